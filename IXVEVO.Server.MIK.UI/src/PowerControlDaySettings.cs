namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// One day of a peak power schedule. All three stay null for a day that is not scheduled.
    /// </summary>
    public class PowerControlDaySettings
    {
        public string day;
        public string startTime;
        public string endTime;
    }
}

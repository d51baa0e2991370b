/*
 * Holds one Work Wise policy as ten string fields, each starting empty. It defines no Equals of
 * its own, so comparing two instances, dynamically or not, falls back to reference equality.
 */
namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// One Work Wise policy, each feature "ENABLED" or "DISABLED".
    /// </summary>
    public class WorkWiseData
    {
        public string allFeatures = string.Empty;
        public string security = string.Empty;
        public string lockUnlock = string.Empty;
        public string tamperDetection = string.Empty;
        public string performance = string.Empty;
        public string pcDashBoard = string.Empty;
        public string dashBoardDetails = string.Empty;
        public string hotPCRemediation = string.Empty;
        public string printer = string.Empty;
        public string printerDriverInstaller = string.Empty;
    }
}

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// One Device Guard policy: "Enable" or "Disable", and the encoded BIOS password.
    /// </summary>
    public class DeviceGuardData
    {
        public string activateDeviceGuard = string.Empty;
        public string base64Password = string.Empty;
    }
}

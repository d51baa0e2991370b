namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// One TPM firmware update policy: the target version and the encoded BIOS password.
    /// </summary>
    public class TPMFirmwareUpdateData
    {
        public string TPMFirmwareVersion = string.Empty;
        public string base64Password = string.Empty;
    }
}

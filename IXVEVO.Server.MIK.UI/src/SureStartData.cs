/*
 * Holds one Sure Start policy as eleven string settings and compares two policies field by field.
 * MIKUICommon's close check calls Equals through dynamic, so this typed overload is the one used
 * when both objects are SureStartData.
 */
namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// One Sure Start policy as the HPSureStart dialog shows it, each setting in its stored string
    /// form ("Enable"/"Disable", the event and recovery policy names).
    /// </summary>
    public class SureStartData
    {
        public string bootImgIntegrityVerification;
        public string bootImgIntegrityVerifcationAtRuntime;
        public string lockBiosVersionUpdating;
        public string biosSettingProtection;
        public string firmwareRuntimeIntrusionPreventionDectection;
        public string securityEventPolicy;
        public string recoveryPolicy;
        public string promptOnNCC;
        public string savePartitionTalbleonHD;
        public string logFlag;
        /// <summary>
        /// This field is compared like the others, so a changed password alone counts as an unsaved
        /// change.
        /// </summary>
        public string base64Password;

        /// <summary>
        /// Each field starts as empty rather than null, so two freshly created policies compare
        /// equal.
        /// </summary>
        public SureStartData()
        {
            bootImgIntegrityVerification = string.Empty;
            bootImgIntegrityVerifcationAtRuntime = string.Empty;
            lockBiosVersionUpdating = string.Empty;
            biosSettingProtection = string.Empty;
            firmwareRuntimeIntrusionPreventionDectection = string.Empty;
            securityEventPolicy = string.Empty;
            recoveryPolicy = string.Empty;
            promptOnNCC = string.Empty;
            savePartitionTalbleonHD = string.Empty;
            logFlag = string.Empty;
            base64Password = string.Empty;
        }

        /// <summary>
        /// Uses ordinal string equality on all eleven fields and is true only when every one
        /// matches; other must not be null. This overload neither overrides object.Equals nor
        /// GetHashCode, so it is picked only when the argument's type resolves to SureStartData.
        /// </summary>
        public bool Equals(SureStartData other)
        {
            return bootImgIntegrityVerification == other.bootImgIntegrityVerification &&
                bootImgIntegrityVerifcationAtRuntime == other.bootImgIntegrityVerifcationAtRuntime &&
                lockBiosVersionUpdating == other.lockBiosVersionUpdating &&
                biosSettingProtection == other.biosSettingProtection &&
                firmwareRuntimeIntrusionPreventionDectection == other.firmwareRuntimeIntrusionPreventionDectection &&
                securityEventPolicy == other.securityEventPolicy &&
                recoveryPolicy == other.recoveryPolicy &&
                promptOnNCC == other.promptOnNCC &&
                savePartitionTalbleonHD == other.savePartitionTalbleonHD &&
                logFlag == other.logFlag &&
                base64Password == other.base64Password;
        }
    }
}

namespace com.hp.siam.tpm
{
    /// <summary>
    /// Status codes returned by the Endpoint Security Controller
    /// </summary>
    public enum enTPM_STATUS_CODE : int
    {
        ///<summary>
        /// TPM updated successfully
        ///</summary>
        TPM_STATUS_SUCCESS = 0,

        ///<summary>
        /// Doublecheck required command line parameters
        ///</summary>
        TPM_STATUS_MISSING_PARAMETERS = 1,

        ///<summary>
        /// The current TPM version is not supported for updates
        ///</summary>
        TPM_STATUS_CURRENT_VERSION_NOT_SUPPORTED = 2,

        ///<summary>
        /// The operating system is not supported
        ///</summary>
        TPM_STATUS_OS_NOT_SUPPORTED = 3,

        ///<summary>
        /// The platform does not support updating the TPM to the
        /// specified version
        ///</summary>
        TPM_STATUS_UPDATE_VERSIONS_NOT_SUPPORTED = 4,

        ///<summary>
        /// An unknown error occured
        ///</summary>
        TPM_STATUS_UNKNOWN_ERROR = 0x7FFFFFFF,

        ///<summary>
        /// The command line option is not valid
        ///</summary>
        TPM_STATUS_INVALID_CMDLINE_OPTION = 128,  

        ///<summary>
        /// The system BIOS does not support updating the TPM
        ///</summary>
        TPM_STATUS_NO_BIOS_SUPPORT = 256,

        ///<summary>
        /// The TPM update file is missing
        ///</summary>
        TPM_STATUS_NO_TPM_BIN_FILE = 257,

        ///<summary>
        /// Unable to create new storage space for the TPM update
        ///</summary>
        TPM_STATUS_CREATE_PARTITION_FAILED = 258,

        ///<summary>
        /// Unable to flash the TPM
        ///</summary>
        TPM_STATUS_FLASH_FAILED = 259,

        ///<summary>
        /// Unable to find the EFI system partition
        ///</summary>
        TPM_STATUS_NO_EFI_PARTITION = 260,

        ///<summary>
        /// The EFI system partition is not configured properly
        ///</summary>
        TPM_STATUS_BAD_EFI_PARTITION = 261,

        ///<summary>
        /// The maximum number of supported storage spaces has been reached
        ///</summary>
        TPM_STATUS_MAX_PARTITIONS_REACHED = 262,

        ///<summary>
        /// The available storage space is not enough for this update
        ///</summary>
        TPM_STATUS_NOT_ENOUGH_SPACE = 263,

        ///<summary>
        /// The operating system does not support updating the TPM
        ///</summary>
        TPM_STATUS_NO_OS_SUPPORT = 264,

        ///<summary>
        /// You must be an Admin to update the TPM
        ///</summary>
        TPM_STATUS_ADMIN_IS_REQUIRED = 265,

        ///<summary>
        /// The chipset does not support updating the TPM
        ///</summary>
        TPM_STATUS_CHIPSET_NOT_SUPPORTED = 273,

        ///<summary>
        /// The maximum number of updates has been reached
        ///</summary>
        TPM_STATUS_MAX_UPDATES_REACHED = 274,

        ///<summary>
        /// The TPM update file has invalid information
        ///</summary>
        TPM_STATUS_INVALID_IMAGE_INFO = 275,

        ///<summary>
        /// BitLocker is enabled, suspend BitLocker before updating the TPM
        ///</summary>
        TPM_STATUS_BITLOCKER_ENABLED = 290,

        ///<summary>
        /// Unable to determine the state of BitLocker, update is not compatible when BitLocker is enabled
        ///</summary>
        TPM_STATUS_BITLOCKER_UNKNOWN = 291,

        ///<summary>
        /// Unable to update the TPM when DriveEncryption is enabled
        ///</summary>
        TPM_STATUS_WINMAGIC_HPDE_ENABLED = 292,

        ///<summary>
        /// Unable to update the TPM when SecureDoc is enabled
        ///</summary>
        TPM_STATUS_WINMAGIC_SECUREDOC_ENABLED = 293,

        ///<summary>
        /// Unable to detect the system information
        ///</summary>
        TPM_STATUS_NO_SYSTEM_INFO = 296,

        ///<summary>
        /// The user cancelled the update process
        ///</summary>
        TPM_STATUS_USER_CANCELLED = 1602,  // 0x00000642

        ///<summary>
        /// The TPM was updated successfully, but a reboot is needed to complete the process
        ///</summary>
        TPM_STATUS_SUCCESS_REBOOT = 3010,

        ///<summary>
        /// The update process has been rolled back
        ///</summary>
        TPM_STATUS_SUCCESS_ROLLBACK = 3011,

        ///<summary>
        ///  The TPM was not updated successfully and roll back of the update process failed 
        ///</summary> 
        TPM_STATUS_FAILED_ROLLBACK = 3012,

        ///<summary>
        /// TPM configuration file not found at the specified location
        ///</summary>
        TPM_STATUS_MISSING_TPM_CONFIG = -104,

        ///<summary>
        /// Invalid signature on TPM configuration file
        ///</summary>
        TPM_STATUS_UNSIGNED_TPM_CONFIG = -105,

        ///<summary>
        /// Invalid signature on TPM binary
        ///</summary>
        TPM_STATUS_UNSIGNED_TPM_FIRMWARE = -106,
    }

}

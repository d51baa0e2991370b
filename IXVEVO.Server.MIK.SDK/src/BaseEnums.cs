namespace IXVEVO.Server.MIK.SDK
{
    /// <summary>
    /// Plugins supported by the MIK
    /// </summary>
    public enum FeatureType
    {
        /// <summary>
        /// These numbers match the numbering of HardwareInventoryFeatureType for the plugin logs,
        /// offset by two; keep both in step when adding a feature.
        /// </summary>
        INVALID_POLICY = 0,             //!< Invalid Policy Type
        SURE_START_POLICY = 1,          //!< Sure Start Policy Type
        DEVICE_GUARD_POLICY = 2,        //!< Device Guard Policy Type
        POWER_MGMT_POLICY = 3,          //!< Power Mgmt Policy Type
        CLIENT_SECURITY_POLICY = 4,     //!< Client Security Policy Type
        DEVICE_ACCESS_MANAGER_POLICY = 5, //!< Device Access Manager Policy Type
        TPM_FIRMWARE_UPDATE_POLICY = 6,    //!< TPM Firmware Update Policy type
        WORK_WISE_POLICY = 7,           //!< Work Wise Policy Type
        BCU_POLICY = 8,                 //!< BIOS Config Utility Policy Type
        BIOS_PASSWORD_POLICY = 9,       //!< BIOS Password Policy Type
        SURE_VIEW_POLICY = 10,          //!< Sure View Policy Type

        // The same values under the names the UI folders use.
        None = INVALID_POLICY,
        SureStart = SURE_START_POLICY, BIOS = SURE_START_POLICY, BiosSecurity = SURE_START_POLICY, UEFI_SS = SURE_START_POLICY,
        DeviceGuard = DEVICE_GUARD_POLICY, Device_Guard = DEVICE_GUARD_POLICY,
        PowerManagement = POWER_MGMT_POLICY, POWER_MGMT = POWER_MGMT_POLICY,
        ClientSecurity = CLIENT_SECURITY_POLICY, WindowsLogon = CLIENT_SECURITY_POLICY, Client_Security_PP = CLIENT_SECURITY_POLICY,
        DeviceAccessManager = DEVICE_ACCESS_MANAGER_POLICY, Client_Security = DEVICE_ACCESS_MANAGER_POLICY,
        DriveSelfEncryption = DEVICE_ACCESS_MANAGER_POLICY, FullRemovableMedia = DEVICE_ACCESS_MANAGER_POLICY,
        TPM = TPM_FIRMWARE_UPDATE_POLICY, TPMFirmwareUpdate = TPM_FIRMWARE_UPDATE_POLICY,
        WorkWise = WORK_WISE_POLICY,
        BCU = BCU_POLICY, BCUConfiguration = BCU_POLICY,
        BIOSPassword = BIOS_PASSWORD_POLICY, BiosPassword = BIOS_PASSWORD_POLICY,
        SureView = SURE_VIEW_POLICY, HPSureView = SURE_VIEW_POLICY,
        All = -1,                       //!< Any feature (baseline selection)
    };

    /// <summary>
    /// Plugins supported by the MIK for HW Inventory
    /// </summary>
    public enum HardwareInventoryFeatureType
    {
        /// <summary>
        /// The log values 3 to 12 follow FeatureType 1 to 10 in the same order, after the two
        /// non-plugin logs.
        /// </summary>
        SS_AUDIT_LOG = 1, //!< Sure Start Audit Log HW Feature
        IPM_PLUS_LOG = 2, //!< IPM Log HW Feature
        SURE_START_PLUGIN_LOG = 3,      //!< Sure Start Plugin Log HW Feature
        DEVICE_GUARD_PLUGIN_LOG = 4,     //!< Device Guard Plugin Log HW Feature
        POWER_MGMT_PLUGIN_LOG = 5,          //!< Power Management Plugin Log HW Feature
        CLIENT_SECURITY_PLUGIN_LOG = 6,     //!< Client Security Plugin Log HW Feature
        DEVICE_ACCESS_MANAGER_PLUGIN_LOG = 7, //!< Device Access Manager Plugin Log HW Feature
        TPM_FIRMWARE_UPDATE_PLUGIN_LOG = 8,    //!< TPM Firmware Update Plugin Log HW Feature
        WORK_WISE_PLUGIN_LOG = 9,           //!< Work Wise Plugin Log HW Feature
        BCU_PLUGIN_LOG = 10,                 //!< BIOS Config Utility Plugin Log HW Feature
        BIOS_PASSWORD_PLUGIN_LOG = 11,       //!< BIOS Password Plugin Log HW Feature
        SURE_VIEW_PLUGIN_LOG = 12,          //!< Sure View Plugin Log HW Feature
    };

    /// <summary>
    /// Values are ordered from 0 and are not flags.
    /// </summary>
    public enum BaselineInputType
    {
        BASELINE_PROPERTY = 0,
        BASELINE_ITEM = 1,
    }

    /// <summary>
    /// Return codes of the MIK for the operations performed by Plugins
    /// </summary>
    public enum MIKResult
    {
        /// <summary>
        /// Zero is the only success code; every other value names one failure.
        /// </summary>
        SUCCESS = 0,				//!< Success
        FAILED = 1,			        //!< Failed
        Success = SUCCESS, Failed = FAILED,   // names used by the UI folders
        INVALID_FEATURE_TYPE = 2,              //!< Invalid Feature
        INVALID_BASELINE_NAME = 3,             //!< Invalid Baseline
        INVALID_POLICY_NAME = 4,               //!< Invalid Policy
        FAILED_TO_RETRIEVE_PATHS_FROM_REGISTRY = 5,        //!< Failed to retrieve paths from Registry
        FAILED_TO_CONNECT_WITH_SCCM_SERVER = 6,            //!< Failed to connect with SCCM Server
        FAILED_TO_CREATE_BASELINE = 7,                     //!< Failed to create Baseline
        FAILED_TO_CREATE_POLICY = 8,               //!< Failed to create Policy
        FAILED_TO_MODIFY_POLICY = 9,               //!< Failed to modify Policy
        /// <summary>
        /// Kept separate from FAILED_TO_MODIFY_POLICY so a caller can tell a missing policy apart
        /// from a failed edit.
        /// </summary>
        FAILED_TO_MODIFY_POLICY_AS_NO_POLICY_EXISTS = 10,  //!< Failed to modify Policy as no Policy exists
        FAILED_TO_CLONE_POLICY = 11,               //!< Failed to clone Policy
        /// <summary>
        /// Codes are fixed numbers, so new results must be appended rather than inserted.
        /// </summary>
        FAILED_TO_DEPLOY_POLICY = 12,              //!< Failed to Deploy Policy
        FAILED_TO_RETRIEVE_POLICY = 13,            //!< Failed to retrieve Policy
        FAILED_TO_ENABLE_COMPLIANCE_CLIENT_SETTINGS = 14,  //!< Failed to Enable Compliance Client Settings
        FAILED_TO_DEPLOY_COMPLIANCE_CLIENT_SETTINGS = 15,  //!< Failed to Deploy Compliance Client Settings
        INVALID_COLLECTION_POOL = 16,                      //!< Invalid Collection Pool
        SAME_BASELINE_ALREADY_EXISTS = 17,                  //!< Same Baseline already exists
        SAME_FEATURE_TYPE_POLICY_ALREADY_EXISTS = 18,       //!< Same Feature Type Policy already exists
        INVALID_INVENTORY_FEATURE_TYPE = 19,                //!< Invalid Inventory Feature Type
        INVALID_SITE_CODE = 20,                             //!< Invalid Site Code
        FAILED_TO_GET_MOF_FILE = 21,                        //!< Failed to get Mof File
        FAILED_TO_ADD_DATA_CLASS_MOF_FILE = 22,             //!< Failed to add data class Mof File
        FAILED_TO_IMPORT_MOF_FILE = 23,                     //!< Failed to import Mof File
        FAILED_TO_CREATE_CUSTOM_CLIENT_SETTINGS = 24,       //!< Failed to create CUstom Client Settings
        FAILED_TO_DEPLOY_CUSTOM_CLIENT_SETTINGS = 25,       //!< Failed to Deploy Client settings
        BIOS_PASSWORD_NOT_YET_SET = 26,                     //!< BIOS Password not yet set
        BCU_NOT_INSTALLED = 27,                             //!< BCU not Installed
        UNABLE_TO_RETRIEVE_PASSWORD_UTILITY = 28,           //!< Unable to retrieve passowrd utility
        UNABLE_TO_INVOKE_PASSWORD_UTILITY = 29,             //!< Unable to invoke passowrd utility
        TIMEOUT_OCCURRED_WHILE_CREATING_PASSWORD = 30,      //!< Timeout occurred while creating password
        FAILED_TO_CREATE_BIOS_PASSWORD = 31,                //!< Failed to create BIOS password
        FAILED_TO_STORE_BIOS_PASSWORD = 32,                 //!< Failed to store BIOS password
        FAILED_TO_RETRIEVE_BIOS_PASSWORD = 33,              //!< Failed to retrieve BIOS password
        FAILED_TO_STORE_IA_CERTIFICATE = 34,                //!< Failed to store Intel Authenticate Certificate
        FAILED_TO_RETRIEVE_IA_CERTIFICATE = 35,             //!< Failed to retrieve Intel Authenticate Certificate
        FAILED_TO_STORE_IA_POLICY_VERSION = 36,             //!< Failed to store Intel Authenticate Policy Version
        FAILED_TO_RETRIEVE_IA_POLICY_VERSION = 37,          //!< Failed to retrieve Intel Authenticate Policy Version
    };

    /// <summary>
    /// Enum defining Plugin operations with Policies
    /// </summary>
    public enum PluginOperation
    {
        /// <summary>
        /// Operations are numbered from 0 in the order a policy normally goes through.
        /// </summary>
        CREATE = 0,     //!< Create Policy
        EDIT = 1,       //!< Edit Policy
        CLONE = 2,      //!< Clone Policy
        DEPLOY = 3      //!< Deploy Policy        
        , MODIFY_POLICY = EDIT // name used by the UI folders
    };

    /// <summary>
    /// Access mode for properties registered with the Plugin
    /// </summary>
    public enum PropertyAccessMode
    {
        /// <summary>
        /// Starts at 1, so a default zero value is not a valid mode; the later members become 2, 3
        /// and 4.
        /// </summary>
        RD_ONLY = 1,    //!< Read Only
        WR_ONLY,        //!< Write Only
        RD_WR,          //!< Read-Write
        STORE_ONLY      //!< Store Only
        , Read_Only = RD_ONLY, Write_Only = WR_ONLY, Access_Type_Private = STORE_ONLY, Access_Type_Public = WR_ONLY // names used by the UI folders
    };

    /// <summary>
    /// Inventory Import Type
    /// </summary>
    public enum InventoryImportType
    {
        /// <summary>
        /// Starts at 1, so BOTH_CLASS_AND_REPORT is 3.
        /// </summary>
        CLASS_ONLY = 1,         //!< Inventory Import Type: Class Only
        REPORT_ONLY,            //!< Inventory Import Type: Report Only
        BOTH_CLASS_AND_REPORT   //!< Inventory Import Type: Both Class and Report
    };

    /// <summary>
    /// Hardware Inventory status
    /// </summary>
    public enum HardwareInventoryStatus
    {
        /// <summary>
        /// Zero means disabled, so a default value reads as DISABLE.
        /// </summary>
        DISABLE = 0,            //!< HW Inventory Status: Disable
        ENABLE                  //!< HW Inventory Status: Enable
    };

    /// <summary>
    /// CI Setting Types
    /// </summary>
    public enum CISettingType
    {
        /// <summary>
        /// Starts at 1, so SCRIPT is 2 and a default zero matches no setting type.
        /// </summary>
        WQL_QUERY = 1,          //!< CI Setting Type: WQL Query
        SCRIPT                  //!< CI Setting Type: PS Script
    };

    /// <summary>
    /// Compliance Setting status
    /// </summary>
    public enum ComplianceSettingStatus
    {
        /// <summary>
        /// Zero means disabled, so a default value reads as DISABLE.
        /// </summary>
        DISABLE = 0,            //!< Compliance Setting Status: Disable
        ENABLE                  //!< Compliance Setting Status: Enable
    };

    /// <summary>
    /// Plugin Names supported by the MIK
    /// </summary>
    public static class PluginNames
    {
        /// <summary>
        /// Display names for the plugins, in the same order as FeatureType.
        /// </summary>
        public const string SureStartPluginName = "Sure Start";
        public const string DeviceGuardPluginName = "Device Guard";
        public const string PowerMgmtPluginName = "Power Management";
        public const string ClientSecurityPluginName = "Client Security";
        public const string DeviceAccessManagerPluginName = "Device Access Manager";
		public const string TPMPluginName = "TPM";
        public const string WorkWisePluginName = "Work Wise";
        public const string BCUPluginName = "BCU";
        public const string BIOSPasswordPluginName = "BIOS Password";
        public const string SureViewPluginName = "Sure View";
    };
}

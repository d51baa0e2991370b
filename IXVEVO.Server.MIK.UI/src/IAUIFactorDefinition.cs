using System.Collections.Generic;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// IA UI factor name
    /// </summary>
    public class UIFactorName
    {
        public UIFactorName() { }

        /// <summary>
        /// Display names for each factor. The same field names appear in FactorDefinitionName and
        /// FactorDeclarationName, so a factor is matched across the three classes by field name.
        /// </summary>
        public static string Password           = "Password";
        public static string FingerPrint        = "Fingerprint";
        public static string SmartCard          = "Smart Card";
        public static string SpareKey           = "Spare Key";
        public static string ContactlessCard    = "Contactless Card";
        public static string PIN                = "PIN";
        public static string ProximityCard      = "Proximity Card";
        public static string Bluetooth          = "Bluetooth";
        public static string VirtualSmartCard   = "Virtual Smart Card";
        public static string RSASecureID        = "RSA SecureID";

        public static string IAPin              = "Intel PIN";
        public static string IABluetooth        = "Intel Bluetooth";
        public static string IAFingerPrint      = "Intel Fingerprint";

        /// <summary>
        /// This entry has no counterpart in the definition or declaration names.
        /// </summary>
        public static string NoCredential = "No credential at all";
    }

    /// <summary>
    /// IA factor definition name
    /// </summary>
    public class FactorDefinitionName
    {
        public FactorDefinitionName() { }

        /// <summary>
        /// The DP_ entries here are identical to those in FactorDeclarationName. Edit both
        /// together.
        /// </summary>
        public static string Password           = "DP_Password";
        public static string FingerPrint        = "DP_Fingerprint";
        public static string SmartCard          = "DP_SmartCard";
        public static string SpareKey           = "DP_SpareKey";
        public static string ContactlessCard    = "DP_ContactlessCard";
        public static string PIN                = "DP_PIN";
        public static string ProximityCard      = "DP_ProximityCard";
        public static string Bluetooth          = "DP_Bluetooth";
        public static string VirtualSmartCard   = "DP_VirtualCard";
        public static string RSASecureID        = "DP_RSA";

        public static string IAPin              = "PtdFactor";
        public static string IABluetooth        = "SecureBT";
        public static string IAFingerPrint      = "SecureFP";
        
    }

    /// <summary>
    /// IA factor declaration name
    /// </summary>
    public class FactorDeclarationName
    {
        public FactorDeclarationName() { }

        public static string Password           = "DP_Password";
        public static string FingerPrint        = "DP_Fingerprint";
        public static string SmartCard          = "DP_SmartCard";
        public static string SpareKey           = "DP_SpareKey";
        public static string ContactlessCard    = "DP_ContactlessCard";
        public static string PIN                = "DP_PIN";
        public static string ProximityCard      = "DP_ProximityCard";
        public static string Bluetooth          = "DP_Bluetooth";
        public static string VirtualSmartCard   = "DP_VirtualCard";
        public static string RSASecureID        = "DP_RSA";

        /// <summary>
        /// Only IAPin differs from its definition name. The definition and declaration classes
        /// cannot be swapped for each other.
        /// </summary>
        public static string IAPin              = "PtdFactor_Decl";
        public static string IABluetooth        = "SecureBT";
        public static string IAFingerPrint      = "SecureFP";

    }

    /// <summary>
    /// IA action definition name
    /// </summary>
    public class ActionDefinitionName
    {
        public ActionDefinitionName() { }

        /// <summary>
        /// Names of the two action definitions that a factor combination is built for: logon and
        /// session.
        /// </summary>
        public static string LogonPolicy = "OSLogin";
        public static string SessionPolicy = "SessLogin";
    }

    // IAFactorDefinition and IAParameterDefinition stand also in the Client Security wizard's
    // IntelAuthenticate.cs, beside the enums they use (its Constants.cs); that copy is the one built.
#if false
    /// <summary>
    /// IA factor definition item
    /// </summary>
    public class IAFactorDefinition
    {
        public string name;
        public IAUISettingType ui;
        public bool isContinuous;
        public bool isHardened;
        public IAFactorSecurityType factorType;
        public Dictionary<string, IAParameterDefinition> iaParameterDefinitions;

        /// <summary>
        /// iaParameterDefinitions defaults to null rather than an empty dictionary, so readers must
        /// check for null before enumerating it.
        /// </summary>
        public IAFactorDefinition(string name, IAUISettingType ui, bool isContinuous, bool isHardened, IAFactorSecurityType factorType, Dictionary<string, IAParameterDefinition> iaParameterDefinitions = null) 
        {
            this.name = name;
            this.ui = ui;
            this.isContinuous = isContinuous;
            this.isHardened = isHardened;
            this.factorType = factorType;
            // The caller's dictionary is kept by reference, so later changes to it show through
            // this definition.
            this.iaParameterDefinitions = iaParameterDefinitions;
        }
    }

    /// <summary>
    /// IA authentication parameter definition item
    /// </summary>
    public class IAParameterDefinition
    {
       public string name;
       public bool isEnrollment;
       public IAParameterType type;
       public string defaultValue;
       /// <summary>
       /// The min and max bounds are kept as text, like defaultValue, and how they are read depends
       /// on type. Nothing here checks that min is at most max or that the default lies between
       /// them.
       /// </summary>
       public string min;
       public string max;

       public IAParameterDefinition(string name, bool isEnrollment, IAParameterType type, string defaultValue, string min, string max)
       {
           this.name = name;
           this.isEnrollment = isEnrollment;
           this.type = type;
           this.defaultValue = defaultValue;
           this.min = min;
           this.max = max;
       }
    }
#endif
}

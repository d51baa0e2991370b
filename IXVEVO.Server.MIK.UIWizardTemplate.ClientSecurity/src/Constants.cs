namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Node names are used as values for Bookmark Name, Title, Context Name, ContextID.
    /// </summary>
    internal static class NodeName
    {
        // Client Security
        public const string StartPage = "Client Security Manager";
        /// <summary>
        /// Per the class summary, each node name doubles as bookmark name, title, context name and
        /// context ID, so renaming a value changes all four.
        /// </summary>
        public const string Authentication = "Authentication";
        public const string IntelAuthenticate = "Intel Authenticate (TM)";
        public const string WindowsLogonPolicy = "Windows Logon Policy";
        public const string WindowsSessionPolicy = "Windows Session Policy";
        public const string Advanced = "Advanced Options";

        // Device Access manager
        public const string DamStartPage = "Device Access Manager";
        public const string Hardware = "Hardware";
        public const string RemovableMedia = "Removable Media";
    }

    #region Intel Authenticate

    /// <summary>
    /// Types of credentials supported by Intel Authenticate
    /// </summary>
    internal enum IAFactorSecurityType
    {
        /// <summary>
        /// Numbering starts at 1, so a zero or unset value matches no member; later members follow
        /// as 2 to 5.
        /// </summary>
        OPEN = 1,
            
        SOFT,
        
        TRUSTED_CERT,
            
        SECURE,
            
        INTERNAL
    }

    /// <summary>
    /// Types of parameter required while taking credentials through Intel Authenticate Policy
    /// </summary>
    internal enum IAParameterType
    {
        /// <summary>
        /// Starts at 1 like the factor types, leaving 0 outside the defined range.
        /// </summary>
        TEXT = 1,
        
        NUMERIC,
        
        BOOL,
        
        LEVEL3,
        
        NAME
    }

    /// <summary>
    /// Types of settings Yes or No or configurable. if configurable, PC owner can decide if the policy should be enabled or not.
    /// </summary>
    internal enum IAUISettingType
    {
        /// <summary>
        /// Yes is 1, No is 2 and Optional is 3; Optional leaves the choice to the PC owner.
        /// </summary>
        Yes = 1,
        
        No,
        
        Optional
    }

    #endregion
}

/*
 * Holds default session and logon policy strings as comma-separated number lists, each with a
 * shorter variant for when IA is disabled.
 */
namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
	/// <summary>
    /// Default strings.
	/// </summary>
    internal static class DefaultCredentialString
    {
        public const string SessionPolicyString = "1,4,32,256,4096,2,32768,8192,16384";
        /// <summary>
        /// Keeps the first six values of the full session list and replaces the last three with
        /// 640.
        /// </summary>
        public const string SessionPolicyStringIADisbled = "1,4,32,256,4096,2,640";
        public const string LogonPolicyString = "1,4,32,256,4096,2,8,32768,8192,16384";
        public const string LogonPolicyStringIADisbled = "1,4,32,2,640,4096";
    }
}

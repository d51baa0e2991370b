using ClientSecurityNodeName = IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity.NodeName;
using SureStartNodeName = IXVEVO.Server.MIK.UIWizardTemplate.SureStart.NodeName;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// String forms of the Client Security settings as the HPClientSecuritySuite dialog stores them.
    /// </summary>
    public static class CsConstant
    {
        public const string TrueNString = "True";
        public const string FalseNString = "False";
        public const string ZeroNString = "0";
        public const string OneNString = "1";
        public const string TwoNString = "2";
        public const string ThreeNString = "3";

        /// <summary>
        /// Property holding the name of a distribution point or collection.
        /// </summary>
        public const string NameTag = "Name";
    }

    public static class UIResultCode
    {
        public const int UIResultSuccess = 0;
    }

    /// <summary>
    /// Which credential policy a row of the credential panels belongs to.
    /// </summary>
    public enum POLICY_INFO
    {
    }

    /// <summary>
    /// Tree node names of the HPSureStart dialog; the wizard's node names where they agree.
    /// </summary>
    public static class SureStartTreeNodeName
    {
        public const string HpSureStart = SureStartNodeName.StartPage;
        public const string BIOSSecurity = SureStartNodeName.BiosSecurity;
        public const string EventsAndRecovery = SureStartNodeName.EventsAndRecovery;
        public const string AuditLog = "Audit Log";
        public const string Summary = "Summary";
    }

    /// <summary>
    /// Tree node names of the HPClientSecuritySuite dialog: the Client Security wizard's node names.
    /// </summary>
    public static class ClientSecurityTreeNodeName
    {
        public const string ClientSecurityManager = ClientSecurityNodeName.StartPage;
        public const string Authentication = ClientSecurityNodeName.Authentication;
        public const string IntelAuthentication = ClientSecurityNodeName.IntelAuthenticate;
        public const string LogonPolicyCred = ClientSecurityNodeName.WindowsLogonPolicy;
        public const string SessionPolicyCred = ClientSecurityNodeName.WindowsSessionPolicy;
        public const string CredentialsOption = ClientSecurityNodeName.Advanced;
        public const string DamHardware = ClientSecurityNodeName.Hardware;
        public const string DamRemovableMedia = ClientSecurityNodeName.RemovableMedia;
        public const string SummaryReview = "Summary";
    }
}

/*
 * Holds one Client Security policy as strings plus two credential policy lists, on top of the
 * device access fields inherited from DAMData, and turns those lists to and from the policy text
 * forms. The constructor sets every string to empty and creates both lists, so no field starts
 * null and Equals and the converter calls can read them at once. getIAPolicyString needs a core
 * object so that the Intel Authenticate helper is initialised before the policy document is built.
 * Equals checks the DAMData part first and then each field here by value.
 */
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// One Client Security policy as the HPClientSecuritySuite dialog shows it: the authentication
    /// and credential settings, and in its DAMData part the Device Access Manager settings. The
    /// credential policy strings are the Client Security wizard's (CredentialConverter).
    /// </summary>
    public class ClientSecuritySuiteData : DAMData
    {
        /// <summary>
        /// Settings are kept as raw strings; nothing in this class parses or range-checks them,
        /// except minAllowedPINLength in getIAPolicyString.
        /// </summary>
        public string authWindowsLogin;
        public string authOneStepLogon;
        public string authPowerOnAuthentication;
        public string authPasswordManager;
        public string authSpareKey;

        public string forceFingerPrintBeEnrolled;
        public string minimumNumberOfFingerPrints;
        public string maximumNumberOfFingerPrints;
        public string fingerPrintsRecognitionAccuracy;
        public string lockPCWhenSmartCardRemoved;
        public string minAllowedPINLength;
        public string maxAllowedPINLength;
        public string useLogonPolicyFlag;

        /// <summary>
        /// The two credential policies, each a list of credential pairs that the methods below
        /// convert to and from policy strings.
        /// </summary>
        public CredentialPolicyList logonPolicy;
        public CredentialPolicyList sessionPolicy;

        public string enableIntelAuth;
        public string iaCertificateLocation;
        public string iaCertificatePasswordFlag;
        public string iaCertificatePassword;

        public ClientSecuritySuiteData()
        {
            authWindowsLogin = string.Empty;
            authOneStepLogon = string.Empty;
            authPowerOnAuthentication = string.Empty;
            authPasswordManager = string.Empty;
            authSpareKey = string.Empty;
            forceFingerPrintBeEnrolled = string.Empty;
            minimumNumberOfFingerPrints = string.Empty;
            maximumNumberOfFingerPrints = string.Empty;
            fingerPrintsRecognitionAccuracy = string.Empty;
            lockPCWhenSmartCardRemoved = string.Empty;
            minAllowedPINLength = string.Empty;
            maxAllowedPINLength = string.Empty;
            useLogonPolicyFlag = string.Empty;
            logonPolicy = new CredentialPolicyList();
            sessionPolicy = new CredentialPolicyList();
            enableIntelAuth = string.Empty;
            iaCertificateLocation = string.Empty;
            iaCertificatePasswordFlag = string.Empty;
            iaCertificatePassword = string.Empty;
        }

        /// <summary>
        /// The Intel Authenticate policy document for both credential policies; takes the next IA
        /// policy version from the site.
        /// </summary>
        public string getIAPolicyString(MIKCore objMIKCore)
        {
            // Init runs on every call, before the string is built, so the helper works on the core
            // object passed here.
            IntelAuthenticateHelper.Init(objMIKCore);
            // minAllowedPINLength must hold a whole number by now: int.Parse throws
            // FormatException on the constructor's empty default and on text such as "4a", while
            // "6" passes as 6.
            return IntelAuthenticate.GetIAPolicyString(logonPolicy.getCredentialPairList(), sessionPolicy.getCredentialPairList(), int.Parse(minAllowedPINLength));
        }

        public string getAdminLogonAuthPolicyListString()
        {
            // Reads the current logon list; the session list goes through the same converter in
            // the next method.
            return CredentialConverter.ConvertCredentialListToString(logonPolicy.getCredentialPairList());
        }

        public string getAdminSessionAuthPolicyListString()
        {
            return CredentialConverter.ConvertCredentialListToString(sessionPolicy.getCredentialPairList());
        }

        /// <summary>
        /// Builds and returns a new list and leaves logonPolicy unchanged; the session variant
        /// below is the same conversion, so both give equal lists for one string.
        /// </summary>
        public CredentialPolicyList getAdminLogonAuthPolicyListFromString(string policyString, bool intelAuthenticate = true)
        {
            return new CredentialPolicyList(CredentialConverter.ConvertStringToCredentialList(policyString, intelAuthenticate));
        }

        public CredentialPolicyList getAdminSessionAuthPolicyListFromString(string policyString, bool intelAuthenticate = true)
        {
            return new CredentialPolicyList(CredentialConverter.ConvertStringToCredentialList(policyString, intelAuthenticate));
        }

        public bool Equals(ClientSecuritySuiteData other)
        {
            // The cast selects the DAMData comparison for the inherited fields; the strings then
            // compare by value with ==, and the two lists use CredentialPolicyList.Equals.
            return base.Equals((DAMData)other) &&
                authWindowsLogin == other.authWindowsLogin &&
                authOneStepLogon == other.authOneStepLogon &&
                authPowerOnAuthentication == other.authPowerOnAuthentication &&
                authPasswordManager == other.authPasswordManager &&
                authSpareKey == other.authSpareKey &&
                forceFingerPrintBeEnrolled == other.forceFingerPrintBeEnrolled &&
                minimumNumberOfFingerPrints == other.minimumNumberOfFingerPrints &&
                maximumNumberOfFingerPrints == other.maximumNumberOfFingerPrints &&
                fingerPrintsRecognitionAccuracy == other.fingerPrintsRecognitionAccuracy &&
                lockPCWhenSmartCardRemoved == other.lockPCWhenSmartCardRemoved &&
                minAllowedPINLength == other.minAllowedPINLength &&
                maxAllowedPINLength == other.maxAllowedPINLength &&
                useLogonPolicyFlag == other.useLogonPolicyFlag &&
                logonPolicy.Equals(other.logonPolicy) &&
                sessionPolicy.Equals(other.sessionPolicy) &&
                enableIntelAuth == other.enableIntelAuth &&
                iaCertificateLocation == other.iaCertificateLocation &&
                iaCertificatePasswordFlag == other.iaCertificatePasswordFlag &&
                iaCertificatePassword == other.iaCertificatePassword;
        }
    }
}

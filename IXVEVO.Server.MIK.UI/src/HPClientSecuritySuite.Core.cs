/*
 * Builds the Client Security editor: the constructor lays out the designer controls and tags the
 * startup data with the ClientSecurity feature type, and the fields hold the two policy
 * dictionaries, their defaults and the credential editors. InitializeCredentialsLists reads the
 * Intel Authenticate check box and rebuilds the four credential choice lists, then binds copies of
 * them to the administrator combo boxes. The two Apply methods parse a default policy string
 * chosen by that same check box into a CredentialPolicyList and hand it to a flow panel. Both
 * depend on InitializeComponent having run, so they can only be called after the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity;
using log4net;

namespace IXVEVO.Server.MIK.UI
{
    // Core of HPClientSecuritySuite: its constructor, state, and the credential lists of the Windows
    // logon and session policies (the factor choices and defaults of the Client Security wizard).
    public partial class HPClientSecuritySuite
    {
        /// <summary>
        /// The logger is named after the declaring type, found through reflection, so this line
        /// needs no class name written into it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer components;
        private MIKCore objMIKCore;
        private PluginStartupData startupData;
        private MIKUICommon mikUICommonObj;
        private SearchController searchController;

        private List<string> distributionPoint = new List<string>();
        private List<string> deviceCollection = new List<string>();
        /// <summary>
        /// Marked volatile so that a value written on one thread is seen by reads on another, with
        /// no stale cached copy.
        /// </summary>
        private volatile bool threadCompleteFlag;
        private bool certificateSaved;

        public TreeNode previousSelectedNode;
        /// <summary>
        /// Copy of the Windows Logon Policy node, put back when Windows logon is enabled again.
        /// </summary>
        private TreeNode logonPolicyCredNode;

        /// <summary>
        /// Index 0: the Client Security dictionary, index 1: the Device Access Manager dictionary.
        /// </summary>
        private List<Dictionary<string, object>> pluginPropertiesDictionaryList = new List<Dictionary<string, object>>();

        /// <summary>
        /// Keys of both policies with their default values, used to top up a stored policy that lacks
        /// some of them. "IA" is left out: its presence is what turns Intel Authenticate on.
        /// </summary>
        private Dictionary<string, object> pluginDefaultDictionaryData = new Dictionary<string, object>()
        {
            { "MFAWindowsLogonEnabled", "True" },
            { "MFAOneStepLogonEnabled", "True" },
            { "MFAPreBootLogonEnabled", "False" },
            { "PasswordManagerDisabled", "False" },
            { "SpareKeyEnabled", "True" },
            { "LogonPolicyAdmin", DefaultCredentialString.LogonPolicyString },
            { "LogonPolicyUser", DefaultCredentialString.LogonPolicyString },
            { "UseLogonPolicy", "False" },
            { "RuntimePolicyAdmin", DefaultCredentialString.SessionPolicyString },
            { "RuntimePolicyUser", DefaultCredentialString.SessionPolicyString },
            { "ForceFingerPrintEnrolled", "1" },
            { "FingerprintsMinFingers", "2" },
            { "FingerprintsMaxFingers", "7" },
            { "FingerprintsFalseAcceptRate", "100000" },
            { "SmartcardLockUponRemoval", "True" },
            { "PinMinLength", "5" },
            { "PinMaxLength", "10" },
            { "BiometricAccessAdmin", "1" },
            { "BiometricAccessUser", "1" },
            { "BluetoothAccessAdmin", "1" },
            { "BluetoothAccessUser", "1" },
            { "ImagingDevicesAccessAdmin", "1" },
            { "ImagingDevicesAccessUser", "1" },
            { "NetworkAccessAdmin", "1" },
            { "NetworkAccessUser", "1" },
            { "PortsAccessAdmin", "1" },
            { "PortsAccessUser", "1" },
            { "RemovableStorageAccessAdmin", "3" },
            { "RemovableStorageAccessUser", "3" },
            { "CdDvdAccessAdmin", "3" },
            { "CdDvdAccessUser", "3" },
            { "RemovableStorageJitaDurationAdmin", "15" },
            { "RemovableStorageJitaDurationUser", "15" },
            { "CdDvdJitaDurationAdmin", "15" },
            { "CdDvdJitaDurationUser", "15" }
        };

        /// <summary>
        /// Holds the logon policy credential rows; ApplyLogonAdminPolicyDefaultCredentials refills
        /// it and shows it in flowLayoutPanel1.
        /// </summary>
        private CredentialPolicyList winLogCredBox = new CredentialPolicyList();
        /// <summary>
        /// The session policy counterpart of winLogCredBox, shown in flowLayoutPanel2.
        /// </summary>
        private CredentialPolicyList winSessionCredBox = new CredentialPolicyList();

        /// <summary>
        /// These four lists are rebuilt from nothing on each InitializeCredentialsLists call. The
        /// combo boxes are given copies, so editing these lists later does not change the items
        /// shown until the method runs again.
        /// </summary>
        private List<string> winLoginPolicyPrimaryCredentialsList = new List<string>();
        private List<string> winLoginPolicyAuxiliaryCredentialsList = new List<string>();
        private List<string> sessionPolicyPrimaryCredentialsList = new List<string>();
        private List<string> sessionPolicyAuxiliaryCredentialsList = new List<string>();

        /// <summary>
        /// InitializeComponent runs before any field is set, so the controls exist before later
        /// methods read them, such as enableIntelAuthenticateCheckBox.
        /// </summary>
        public HPClientSecuritySuite(PluginStartupData psData)
        {
            MIKUIGlobals.LogStartupInfo();
            InitializeComponent();
            this.startupData = psData;
            this.startupData.editFeatureType = FeatureType.ClientSecurity;
            this.mikUICommonObj = new MIKUICommon();
        }

        /// <summary>
        /// Fills the credential choices of both policies: the Intel Authenticate factors while it is
        /// enabled, otherwise the plain Bluetooth and PIN.
        /// </summary>
        private void InitializeCredentialsLists()
        {
            // The check box is read once, so all four lists are built for the same Intel
            // Authenticate state even if it changes during the call.
            bool intelAuthEnabled = this.enableIntelAuthenticateCheckBox.Checked;

            // Clearing first keeps a repeat call, such as after the check box is toggled, from
            // adding every factor a second time.
            winLoginPolicyPrimaryCredentialsList.Clear();
            winLoginPolicyAuxiliaryCredentialsList.Clear();
            sessionPolicyPrimaryCredentialsList.Clear();
            sessionPolicyAuxiliaryCredentialsList.Clear();

            // These base factors go in for both states; the order of the arrays is the order the
            // combo boxes show.
            winLoginPolicyPrimaryCredentialsList.AddRange(new[] { UIFactorName.Password, UIFactorName.FingerPrint, UIFactorName.SmartCard, UIFactorName.ContactlessCard, UIFactorName.SpareKey, UIFactorName.VirtualSmartCard });
            winLoginPolicyAuxiliaryCredentialsList.AddRange(new[] { UIFactorName.NoCredential, UIFactorName.Password, UIFactorName.FingerPrint, UIFactorName.SmartCard, UIFactorName.ContactlessCard, UIFactorName.ProximityCard, UIFactorName.VirtualSmartCard });
            sessionPolicyPrimaryCredentialsList.AddRange(new[] { UIFactorName.Password, UIFactorName.FingerPrint, UIFactorName.SmartCard, UIFactorName.VirtualSmartCard, UIFactorName.ContactlessCard, UIFactorName.ProximityCard });
            sessionPolicyAuxiliaryCredentialsList.AddRange(new[] { UIFactorName.NoCredential, UIFactorName.Password, UIFactorName.FingerPrint, UIFactorName.SmartCard, UIFactorName.VirtualSmartCard, UIFactorName.ContactlessCard, UIFactorName.ProximityCard });
            // Example with Intel Authenticate on: logon primary holds 6 + 4 = 10 factors, logon
            // auxiliary 7 + 3 = 10, session primary 6 + 3 = 9 and session auxiliary 7 + 3 = 10.
            // With it off the counts are 7, 9, 8 and 9.
            if (intelAuthEnabled)
            {
                // ProximityCard is added to the logon primary list only in this branch, while the
                // session lists always hold it.
                winLoginPolicyPrimaryCredentialsList.AddRange(new[] { UIFactorName.ProximityCard, UIFactorName.IABluetooth, UIFactorName.IAFingerPrint, UIFactorName.IAPin });
                winLoginPolicyAuxiliaryCredentialsList.AddRange(new[] { UIFactorName.IABluetooth, UIFactorName.IAFingerPrint, UIFactorName.IAPin });
                sessionPolicyPrimaryCredentialsList.AddRange(new[] { UIFactorName.IABluetooth, UIFactorName.IAFingerPrint, UIFactorName.IAPin });
                sessionPolicyAuxiliaryCredentialsList.AddRange(new[] { UIFactorName.IABluetooth, UIFactorName.IAFingerPrint, UIFactorName.IAPin });
            }
            else
            {
                // Logon primary gains Bluetooth but not PIN; the other three lists gain both.
                winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.Bluetooth);
                winLoginPolicyAuxiliaryCredentialsList.AddRange(new[] { UIFactorName.Bluetooth, UIFactorName.PIN });
                sessionPolicyPrimaryCredentialsList.AddRange(new[] { UIFactorName.Bluetooth, UIFactorName.PIN });
                sessionPolicyAuxiliaryCredentialsList.AddRange(new[] { UIFactorName.Bluetooth, UIFactorName.PIN });
            }

            // Copies, so each combo box sees a new list and refreshes its items.
            logonAdminPrimaryCredComboBox.DataSource = new List<string>(winLoginPolicyPrimaryCredentialsList);
            // Only the administrator combo boxes are bound here. Two WinForms controls bound to
            // one list in the same binding context share a current position, so separate copies
            // also keep each box's selection separate.
            logonAdminAuxiliaryCredComboBox.DataSource = new List<string>(winLoginPolicyAuxiliaryCredentialsList);
            spAdminPrimaryCredComboBox.DataSource = new List<string>(sessionPolicyPrimaryCredentialsList);
            spAdminAuxiliaryCredComboBox.DataSource = new List<string>(sessionPolicyAuxiliaryCredentialsList);
        }

        private void ApplyLogonAdminPolicyDefaultCredentials()
        {
            // The default string and the flag passed to the parser both follow the check box, so
            // the parsed defaults match the factors that InitializeCredentialsLists offers.
            string defaultPolicy = enableIntelAuthenticateCheckBox.Checked ? DefaultCredentialString.LogonPolicyString : DefaultCredentialString.LogonPolicyStringIADisbled;
            // A new ClientSecuritySuiteData is made only to parse the string. Its result goes into
            // the existing winLogCredBox through Copy, and the field keeps the same object.
            this.winLogCredBox.Copy(new ClientSecuritySuiteData().getAdminLogonAuthPolicyListFromString(defaultPolicy, enableIntelAuthenticateCheckBox.Checked));
            this.winLogCredBox.updatePanel(this.flowLayoutPanel1);
        }

        private void ApplySessionAdminPolicyDefaultCredentials()
        {
            // The same steps as for the logon policy, using the session default strings,
            // winSessionCredBox and flowLayoutPanel2.
            string defaultPolicy = enableIntelAuthenticateCheckBox.Checked ? DefaultCredentialString.SessionPolicyString : DefaultCredentialString.SessionPolicyStringIADisbled;
            this.winSessionCredBox.Copy(new ClientSecuritySuiteData().getAdminSessionAuthPolicyListFromString(defaultPolicy, enableIntelAuthenticateCheckBox.Checked));
            this.winSessionCredBox.updatePanel(this.flowLayoutPanel2);
        }

        /// <summary>
        /// Hands the work on to the given ClientSecuritySuiteData. Unlike the Apply methods, which
        /// make a new instance, this one uses the instance the caller supplies.
        /// </summary>
        private CredentialPolicyList getAdminLogonAuthPolicyListFromString(ClientSecuritySuiteData data, string policyString, bool intelAuthenticate)
        {
            return data.getAdminLogonAuthPolicyListFromString(policyString, intelAuthenticate);
        }

        private CredentialPolicyList getAdminSessionAuthPolicyListFromString(ClientSecuritySuiteData data, string policyString, bool intelAuthenticate)
        {
            return data.getAdminSessionAuthPolicyListFromString(policyString, intelAuthenticate);
        }

        /// <summary>
        /// Adds no members; it uses RetrievePolicy.TablessTabControl under a name nested in this
        /// class.
        /// </summary>
        private class TablessTabControl : RetrievePolicy.TablessTabControl
        {
        }
    }
}

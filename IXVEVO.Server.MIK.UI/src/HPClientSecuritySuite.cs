/*
 * Prepares the client security policy dialog when it loads. It gets an MIK core object and checks
 * the baseline, closing the dialog if that check fails. It then sets the default values of the
 * controls. For a new policy it applies the default logon and session credential policies. When
 * editing, it reads the stored Client Security and Device Access Manager property dictionaries
 * into a ClientSecuritySuiteData and pushes that into the controls. Finally it wires up search,
 * checks for an existing certificate, records the starting data for the summary comparison and
 * starts a thread that fetches distribution points and device collections.
 */
namespace IXVEVO.Server.MIK.UI
{
    using IXVEVO.Server.MIK.BCU.UI;
    using IXVEVO.Server.MIK.SDK;
    using log4net;
    using Microsoft.ConfigurationManagement.AdminConsole;
    using Microsoft.ConfigurationManagement.ManagementProvider;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading;
    using System.Windows;
    using System.Windows.Forms;
    using WPFUserControls;
    using Microsoft.CSharp.RuntimeBinder;

    public partial class HPClientSecuritySuite : SmsCustomDialog
    {
        private void HPClientSecuritySuite_Load(object sender, EventArgs e)
        {
            try
            {
                // The dialog's own ConnectionManager is tried first; if that path throws, the
                // catch falls back to the connection already held in startupData.cmBase.
                this.objMIKCore = PluginHelper.InitialiseSDK(this, this.ConnectionManager);
                // Storing the connection here means every later read of startupData.cmBase, such
                // as the server name lookup and GetInstance, uses this same connection.
                this.startupData.cmBase = this.ConnectionManager;

            }
            catch
            {
                this.objMIKCore = PluginHelper.InitialiseSDK(this, this.startupData.cmBase);
            }

            // A false result closes the dialog and returns at once, so none of the control
            // defaults or policy data below are set.
            if (!PluginHelper.InitialiseBaseline(this, this.startupData, this.objMIKCore))
            {
                this.Close();
                return;
            }

            this.clientSecurityTreeView.ExpandAll();

            // load combo box values.
            InitializeCredentialsLists();

            // PPAPI section limit comboboxes to correct data range
            this.clientSecurityTab.Multiline = true;
            // Clone returns a detached copy of the node, so the stored copy is kept apart from the
            // node that stays in the tree.
            this.logonPolicyCredNode = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.LogonPolicyCred).Clone() as TreeNode;
            // These are positions in the item lists rather than values: index 1 selects the second
            // entry and index 6 selects the seventh.
            this.pinMinComboBox.SelectedIndex = 1;
            this.pinMaxComboBox.SelectedIndex = 6;

            // The same duration string is selected in all four just-in-time access duration combo
            // boxes.
            this.setJITADurRemAdminComboBox.SelectedItem = "15 Min";
            this.setJITADurRemUserComboBox.SelectedItem = "15 Min";
            this.setJITADurCdAdminComboBox.SelectedItem = "15 Min";
            this.setJITADurCdUserComboBox.SelectedItem = "15 Min";

            // RBS section limit comboboxes to correct data range
            this.minNumFingerPrintComboBox.SelectedIndex = 1;
            this.maxNumFingerPrintComboBox.SelectedIndex = 4;

            // Both values are cast straight to string, so a non-string value in the dictionary
            // throws InvalidCastException here.
            string servername = (string)this.startupData.cmBase.NamedValueDictionary["ServerName"];
            string sitecode = (string)this.startupData.cmBase.NamedValueDictionary["ConnectedSiteCode"];
            log.Info(string.Format("Server Name = {0}, Site Code = {1}", servername, sitecode));
            log.Info("MIKCore get Instance called.");
            // This replaces the object obtained from InitialiseSDK above; if it is null the
            // handler logs and returns, which skips the policy loading, the search setup and the
            // fetch thread.
            objMIKCore = MIKCore.GetInstance(this.startupData.cmBase);

            if (objMIKCore == null)
            {
                log.Error("Unable to create MIK instance");
                return;
            }

            TreeNode clientSecurityManagerNode = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.ClientSecurityManager);
            if (clientSecurityManagerNode != null)
            {
                clientSecurityManagerNode.ForeColor = System.Drawing.Color.Black;
            }

            // When editPolicyFlag is false a new policy is being created and only the defaults are
            // shown; otherwise the existing baseline item is read back.
            if (this.startupData.editPolicyFlag == false)
            {
                // display the default policies
                this.ApplyLogonAdminPolicyDefaultCredentials();
                this.ApplySessionAdminPolicyDefaultCredentials();
            }
            else
            {
                ClientSecuritySuiteData clientSecurityData = new ClientSecuritySuiteData();
                Dictionary<string, dynamic> damProperties;
                // The properties are read for the configuration baseline item that is being
                // edited.
                objMIKCore.RetrievePluginProperties(FeatureType.DeviceAccessManager, startupData.configurationBaselineItem, out damProperties, true);

                Dictionary<string, dynamic> clientSecurityProperties;
                objMIKCore.RetrievePluginProperties(FeatureType.ClientSecurity, this.startupData.configurationBaselineItem, out clientSecurityProperties, true);

                // Index 0 holds the Client Security properties and index 1 the Device Access
                // Manager properties, so keep this order.
                this.pluginPropertiesDictionaryList.Add(clientSecurityProperties);
                this.pluginPropertiesDictionaryList.Add(damProperties);

                // validate dictionary data, generating log data is dictionary does not contain proper key-value pairs.
                if(!mikUICommonObj.validateDictionaryData(this.pluginDefaultDictionaryData,clientSecurityProperties))
                {
                    log.Error(string.Format("MIK SDK Client Security plugin properties dictionary validation failed due to missing key-value pair."));
                    mikUICommonObj.updateDictionaryData(this.pluginDefaultDictionaryData, clientSecurityProperties);
                }

                // The Device Access Manager dictionary is checked against the same default
                // dictionary as the Client Security one.
                if (!mikUICommonObj.validateDictionaryData(this.pluginDefaultDictionaryData, damProperties))
                {
                    log.Error(string.Format("MIK SDK Client Security plugin properties dictionary validation failed due to missing key-value pair."));
                    mikUICommonObj.updateDictionaryData(this.pluginDefaultDictionaryData, damProperties);
                }

                try
                {
                    // These reads use the dictionary indexer, so a missing key throws
                    // KeyNotFoundException. The catch below logs it, the rest of the assignments
                    // are skipped, and the partly filled object is still stored and shown.
                    clientSecurityData.authWindowsLogin = clientSecurityProperties["MFAWindowsLogonEnabled"];
                    clientSecurityData.authOneStepLogon = clientSecurityProperties["MFAOneStepLogonEnabled"];
                    clientSecurityData.authPowerOnAuthentication = clientSecurityProperties["MFAPreBootLogonEnabled"];
                    clientSecurityData.authPasswordManager = clientSecurityProperties["PasswordManagerDisabled"];
                    clientSecurityData.authSpareKey = clientSecurityProperties["SpareKeyEnabled"];
                    // This key is optional; when it is absent the value "0" is used in its place.
                    if (clientSecurityProperties.ContainsKey("ForceFingerPrintEnrolled"))
                        clientSecurityData.forceFingerPrintBeEnrolled = clientSecurityProperties["ForceFingerPrintEnrolled"];
                    else
                        clientSecurityData.forceFingerPrintBeEnrolled = "0";
                    clientSecurityData.minimumNumberOfFingerPrints = clientSecurityProperties["FingerprintsMinFingers"];
                    clientSecurityData.maximumNumberOfFingerPrints = clientSecurityProperties["FingerprintsMaxFingers"];
                    clientSecurityData.fingerPrintsRecognitionAccuracy = clientSecurityProperties["FingerprintsFalseAcceptRate"];
                    clientSecurityData.lockPCWhenSmartCardRemoved = clientSecurityProperties["SmartcardLockUponRemoval"];
                    clientSecurityData.minAllowedPINLength = clientSecurityProperties["PinMinLength"];
                    clientSecurityData.maxAllowedPINLength = clientSecurityProperties["PinMaxLength"];
                    // When the key is absent the flag is set to the string "Unknown" rather than
                    // to a yes or no value.
                    if (clientSecurityProperties.ContainsKey("UseLogonPolicy"))
                        clientSecurityData.useLogonPolicyFlag = clientSecurityProperties["UseLogonPolicy"];
                    else
                        clientSecurityData.useLogonPolicyFlag = "Unknown";
                    bool intelAuthenticate = false;
                    // The presence of the "IA" key alone turns the check box on, whatever its
                    // value, and the same flag is passed to both policy parsers.
                    if (clientSecurityProperties.ContainsKey("IA"))
                    {
                        this.enableIntelAuthenticateCheckBox.Checked = true;
                        intelAuthenticate = true;
                    }
                    else
                    {
                        this.enableIntelAuthenticateCheckBox.Checked = false;
                    }
                    // A separate try means a failure while parsing the policies loses only the two
                    // policies; the device access reads that follow still run.
                    try
                    {
                        // The logon and session policies are built from the stored admin policy
                        // strings, with the Intel Authenticate flag passed to both.
                        clientSecurityData.logonPolicy = getAdminLogonAuthPolicyListFromString(clientSecurityData, clientSecurityProperties["LogonPolicyAdmin"], intelAuthenticate);
                        clientSecurityData.sessionPolicy = getAdminSessionAuthPolicyListFromString(clientSecurityData, clientSecurityProperties["RuntimePolicyAdmin"], intelAuthenticate);
                    }
                    catch
                    {
                        log.Error(string.Format("Failed to get Logon/Session policy."));
                    }
                    clientSecurityData.biometricDevicesAllowForAdmin = damProperties["BiometricAccessAdmin"];
                    clientSecurityData.biometricDevicesAllowForUser = damProperties["BiometricAccessUser"];
                    clientSecurityData.bluetoothAllowForAdmin = damProperties["BluetoothAccessAdmin"];
                    clientSecurityData.bluetoothAllowForUser = damProperties["BluetoothAccessUser"];
                    clientSecurityData.imagingDevicesAllowForAdmin = damProperties["ImagingDevicesAccessAdmin"];
                    clientSecurityData.imagingDevicesAllowForUser = damProperties["ImagingDevicesAccessUser"];
                    clientSecurityData.networkAdaptersAllowForAdmin = damProperties["NetworkAccessAdmin"];
                    clientSecurityData.networkAdaptersAllowForUser = damProperties["NetworkAccessUser"];
                    clientSecurityData.portCOMLPTAllowForAdmin = damProperties["PortsAccessAdmin"];
                    clientSecurityData.portCOMLPTAllowForUser = damProperties["PortsAccessUser"];
                    clientSecurityData.removableStorageAllowForAdmin = damProperties["RemovableStorageAccessAdmin"];
                    clientSecurityData.removableStorageAllowForUser = damProperties["RemovableStorageAccessUser"];
                    clientSecurityData.cdDvdRomDriveAllowForAdmin = damProperties["CdDvdAccessAdmin"];
                    clientSecurityData.cdDvdRomDriveAllowForUser = damProperties["CdDvdAccessUser"];
                    clientSecurityData.CdDvdJitaDurationAdmin = damProperties["CdDvdJitaDurationAdmin"];
                    clientSecurityData.CdDvdJitaDurationUser = damProperties["CdDvdJitaDurationUser"];
                    clientSecurityData.RemovableStorageJitaDurationAdmin = damProperties["RemovableStorageJitaDurationAdmin"];
                    clientSecurityData.RemovableStorageJitaDurationUser = damProperties["RemovableStorageJitaDurationUser"];
                    // If policy parsing failed, these fields receive whatever logonPolicy and
                    // sessionPolicy already held in clientSecurityData.
                    this.winLogCredBox = clientSecurityData.logonPolicy;
                    this.winSessionCredBox = clientSecurityData.sessionPolicy;
                }
                catch
                {
                    log.Error(string.Format("Failed to fetch the MIK SDK Client Security plugin properties dictionary data."));
                }
                // The object is stored even when reading failed partway, so the controls show
                // whatever fields were filled.
                this.startupData.pluginData = clientSecurityData;
                this.setUIScreenFromData((ClientSecuritySuiteData)startupData.pluginData);
                // In edit mode the create button is relabelled and the summary tab is opened
                // first.
                this.createPolicyButton.Text = "Save Policy";
                this.clientSecurityTab.SelectedTab = this.summaryReviewTabPage;
            }

            this.searchBox.PromptText = "Search";
            this.searchBox.TextChanged += new SearchBox.TextChangedDelegate(this.searchBox_TextChanged);
            this.searchController = new SearchController();
            SearchHelper.InitializeSearch(this.clientSecurityTab, this.clientSecurityTreeView, this.searchController);
            this.policySaveCompletionForm.ContainerForm = this;

            // Because of the short-circuit, RetrieveIACertificate is called only when the Intel
            // Authenticate check box is checked.
            if (this.enableIntelAuthenticateCheckBox.Checked && this.objMIKCore.RetrieveIACertificate() == MIKResult.Success)
            {
                this.certificateSaved = true;
                this.certSaveStatusLabel.Visible = true;
                this.certSaveStatusLabel.ForeColor = Color.Green;
                this.certSaveStatusLabel.Text = "Certificate file already available.";
            }

            // enforcing base data for summary comparison irrespective of edit or create case
            this.mikUICommonObj.setPluginBaseData(this.gatherClientSecurityData());

            // Updating the common drop-down
            Thread fetchData = new Thread(new ThreadStart(this.FetchDistributionPointAndDeviceCollection));
            // The thread is started and not joined, so Load returns at once. As a new Thread it is
            // a foreground thread by default and keeps the process alive until it finishes.
            fetchData.Start();                          
        }
    }
}

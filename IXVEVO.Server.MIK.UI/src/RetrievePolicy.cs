/*
 * Opens an existing policy in a baseline for editing, and also holds a grid view for browsing a
 * baseline's policies. On Load it resolves a connection, gets the MIKCore instance, maps the
 * custom form data to a FeatureType and asks for a baseline. It checks that the baseline holds
 * that policy, fills PluginStartupData, opens the matching editor form and closes itself. The
 * browse path starts a worker thread that fills ciGridView through Invoke and switches tabs, then
 * turns the chosen row into plugin-specific data objects. mikCore and baselineConfigurationItem
 * must be set by Load before any fetch or selection runs; TablessTabControl lets the code switch
 * views only through SelectedTab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.AdminConsole;
using log4net;
using System.Reflection;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.BCU.UI;

namespace IXVEVO.Server.MIK.UI
{
    public partial class RetrievePolicy : SmsCustomDialog
    {
        /// <summary>
        /// One logger shared by every instance, named after the declaring type found through
        /// reflection at type initialization.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set in RetrievePolicy_Load from the resolved connection;
        /// FetchConfigurationItemInfoAndCIView and selectedConfigurationItemAction both call
        /// through it, so they depend on Load having run and got a non-null instance.
        /// </summary>
        MIKCore mikCore;
        /// <summary>
        /// The baseline picked in RetrievePolicy_Load; it is the source for every policy lookup and
        /// property read in this form.
        /// </summary>
        BaselineConfigurationItem baselineConfigurationItem;       
        /// <summary>
        /// Filled by FetchConfigurationItemInfoAndCIView in grid order, so the hidden Index column
        /// of ciGridView is a direct position in this list.
        /// </summary>
        List<ConfigurationItemInfo> configurationItemInfoList;
        /// <summary>
        /// Read from the fifth cell of the chosen cbGridView row. As an int field it starts at 0,
        /// and refreshButton_Click refetches the policy view only when it is not -1.
        /// </summary>
        int selectedCBIndex;
        /// <summary>
        /// Position in configurationItemInfoList of the policy row last acted on, taken from the
        /// hidden sixth cell of ciGridView.
        /// </summary>
        int selectedCIIndex;
        /// <summary>
        /// Remembered during the fetch when a row's featureType equals "Device Access Manager"
        /// exactly; it keeps the last such item if several match.
        /// </summary>
        ConfigurationItemInfo deviceAccessManagerConfigItem;
        /// <summary>
        /// Remembered during the fetch when a row's featureType equals "Client Security" exactly;
        /// it keeps the last such item if several match.
        /// </summary>
        ConfigurationItemInfo clientSecurityConfigItem;
        /// <summary>
        /// Startup data handed to the editor form. Load fills its connection and edit fields before
        /// passing it on.
        /// </summary>
        PluginStartupData psData;
        /// <summary>
        /// Feature name that selects which policy to edit. It comes from the constructor, and Load
        /// overwrites it with CustomFormData when reading that property does not throw.
        /// </summary>
        string customDataParam;
        /// <summary>
        /// FormClosing aborts this thread if it is set.
        /// </summary>
        Thread fetchCBThread;
        /// <summary>
        /// Assigned only by the cbGridView double-click path; FormClosing aborts it if it is still
        /// set.
        /// </summary>
        Thread fetchCIThread;

        /// <summary>
        /// With no connection given, cmBase stays null, so RetrievePolicy_Load falls back to the
        /// dialog's own ConnectionManager.
        /// </summary>
        public RetrievePolicy()
        {
            InitializeComponent();
            psData = new PluginStartupData();
            psData.cmBase = null;
        }

        /// <summary>
        /// Passing the connection here makes Load use it instead of the dialog's ConnectionManager.
        /// The customData value may still be replaced by CustomFormData in Load.
        /// </summary>
        public RetrievePolicy(ConnectionManagerBase connectionManagerParam, string customData)
        {
            InitializeComponent();
            psData = new PluginStartupData();
            psData.cmBase = connectionManagerParam;
            customDataParam = customData;
        }        

        private void FetchConfigurationBaselineInfoAndCBView() 
        {
        }

        /// <summary>
        /// Runs on a worker thread, so every access to a control goes through Invoke, which blocks
        /// until the UI thread has done the work. Flow: reset the grid, load the baseline's items,
        /// add one row per item, then show the policy tab.
        /// </summary>
        private void FetchConfigurationItemInfoAndCIView()
        {
            // Clearing the rows first stops a refresh from adding rows twice. The sixth column
            // holds the item's list position; it is hidden and read back by
            // selectedConfigurationItemAction.
            ciGridView.Invoke((MethodInvoker)delegate
            {
                ciGridView.Rows.Clear();
                ciGridView.ColumnCount = 6;
                ciGridView.Columns[0].HeaderText = "Name";
                ciGridView.Columns[1].HeaderText = "Plugin Type";
                ciGridView.Columns[2].HeaderText = "Revision";
                ciGridView.Columns[3].HeaderText = "Date Modified";
                ciGridView.Columns[4].HeaderText = "Modified By";
                ciGridView.Columns[5].HeaderText = "Index";
                ciGridView.Columns[5].Visible = false;
            });

            // A null result returns at once and leaves the loading tab on screen, since the tab
            // switch at the end is never reached.
            ConfigurationBaselineInfo configurationItemForBaselineInfo = mikCore.GetAllConfigurationItemsFromBaseline(baselineConfigurationItem);
            if (configurationItemForBaselineInfo == null)
            {
                return;
            }
            configurationItemInfoList = configurationItemForBaselineInfo.configurationItemInfoList;
            if (configurationItemInfoList != null && configurationItemInfoList.Count > 0)
            {
                // One array is reused for every row. This works because Invoke is synchronous, so
                // each row is added before the next pass overwrites the array.
                string[] rowArr = new string[6];
                int ciGridViewIndex = 0;
                foreach (ConfigurationItemInfo configurationItemInfoObj in configurationItemInfoList)
                {
                    rowArr[0] = configurationItemInfoObj.configurationItemName;
                    rowArr[1] = configurationItemInfoObj.featureType;
                    rowArr[2] = configurationItemInfoObj.configurationItem.PackageVersion.ToString();
                    rowArr[3] = configurationItemInfoObj.configurationItem.LastModifiedDate.ToString();
                    rowArr[4] = configurationItemInfoObj.configurationItem.LastModifiedBy;
                    // Records the running position. For example, the third item gets "2", which
                    // later maps back to configurationItemInfoList[2].
                    rowArr[5] = ciGridViewIndex.ToString();
                    ciGridViewIndex++;
                    ciGridView.Invoke((MethodInvoker)delegate
                    {
                        ciGridView.Rows.Add(rowArr);
                    });
                    // Exact string equality is used here, while the selection code matches the
                    // Plugin Type text with Contains.
                    if (configurationItemInfoObj.featureType == "Client Security")
                    {
                        clientSecurityConfigItem = configurationItemInfoObj;
                    }
                    else if (configurationItemInfoObj.featureType == "Device Access Manager")
                    {
                        deviceAccessManagerConfigItem = configurationItemInfoObj;
                    }
                }
            }
            else
            {
                // An empty or null list shows a message naming the baseline. Close is queued with
                // BeginInvoke because this runs off the UI thread, and the return skips the tab
                // switch.
                MessageBox.Show(string.Format("The baseline \"{0}\" does not contain any policy.", baselineConfigurationItem.Name));
                this.BeginInvoke((MethodInvoker)delegate
                {
                    this.Close();
                });
                return;
            }

            // Selecting the policy tab raises SelectedIndexChanged, which sets the heading to
            // "Policy Details".
            viewTabControl.Invoke((MethodInvoker)delegate
            {
                viewTabControl.SelectedTab = ciTabPage;
            });
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Load either hands off to an editor form and closes, or returns early. If the connection
        /// or the MIKCore instance is missing, it returns without closing and the form stays on the
        /// loading tab.
        /// </summary>
        private void RetrievePolicy_Load(object sender, EventArgs e)
        {
            // Shows the loading view before the slow steps that follow.
            viewTabControl.SelectedTab = loadStatusTab;
            // Only the parameterless constructor leaves this null. It is the one case where the
            // dialog's own ConnectionManager is used.
            if (psData.cmBase == null)
            {
                psData.cmBase = this.ConnectionManager;
            }
            if (psData.cmBase != null)
            {
                // Reads the server name and site code from the connection's named values only to
                // log them. The casts assume both entries are strings.
                string serverName = (string)psData.cmBase.NamedValueDictionary["ServerName"];
                string siteCode = (string)psData.cmBase.NamedValueDictionary["ConnectedSiteCode"];
                log.Info(string.Format("Server Name = {0}, Site Code = {1}", serverName, siteCode));
            }
            else
            {
                log.Error("Faild to get this.ConnectionManager");
                return;
            }
            
            log.Info("MIKCore get Instance called.");
            // Every later baseline and policy call in this form goes through this instance.
            mikCore = MIKCore.GetInstance(psData.cmBase);

            if (mikCore == null)
            {
                log.Error("Unable to create MIK instance");
                return;
            }

            // An exception from CustomFormData is swallowed, which keeps the value that came from
            // the constructor.
            try
            {
                 customDataParam = this.CustomFormData;
            }
            catch
            {
            }
            // Only the exact texts "Sure Start" and "Client Security" map to a feature. Any other
            // value, null included, leaves FeatureType.None.
            FeatureType editFeatureType = FeatureType.None;
            switch(customDataParam)
            {
                case "Sure Start":
                    editFeatureType = FeatureType.SureStart;
                    break;
                case "Client Security":
                    editFeatureType = FeatureType.ClientSecurity;
                    break;
            }
            
            // Asks for a baseline for the chosen feature. A null result means no baseline to work
            // on, so the form closes.
            baselineConfigurationItem = BaselineHelper.SelectBaseline( psData.cmBase, mikCore, editFeatureType, false ); 
            if (baselineConfigurationItem == null)
            {
                this.Close();
                return;
            }

            //Check that the policy element exists in the selected baseline
            ConfigurationItemInfo editConfigurationItemInfo = mikCore.GetSpecificConfigurationItemFromBaseline(editFeatureType, baselineConfigurationItem);
            // The baseline exists but holds no policy for this feature. The message uses the
            // plugin's display name and the baseline name, and the form closes.
            if (editConfigurationItemInfo == null)		
            {
                MessageBox.Show(string.Format("{0} policy does not exist in the baseline \"{1}\". \nPlease select a baseline where the policy exists.", MIKPlugin.GetPluginName(editFeatureType), baselineConfigurationItem.Name));
                this.Close();
                return;
            }            

            // Marks the startup data for edit mode and gives the editor the baseline and the
            // policy item to load.
            psData.editPolicyFlag = true;
            psData.baselineName = baselineConfigurationItem.Name;
            psData.editFeatureType = editFeatureType;
            psData.configurationBaselineItem = baselineConfigurationItem;
            psData.configurationItemInfoForEdit = editConfigurationItemInfo;
            // Hides this dialog so that only the editor form is visible while this one closes.
            this.Visible = false;
            if (editFeatureType == FeatureType.SureStart)
            {
                HPSureStart hpSS = new HPSureStart(psData);
                if (hpSS != null)
                {
                    hpSS.Show();
                }
            }
            else if (editFeatureType == FeatureType.ClientSecurity)
            {
                HPClientSecuritySuite hpCS = new HPClientSecuritySuite(psData);
                if (hpCS != null)
                {
                    hpCS.Show();
                }
            }
            // Closes in every case, including when the feature matched neither editor. Closing
            // here also raises FormClosing, where both thread fields are still null on this path.
            this.Close();
            return;            
        }

        private void RetrievePolicy_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the policy list for the double-clicked baseline on a background thread.
        /// </summary>
        private void cbGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, which has no data row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The fifth cell of a baseline row is parsed as an int. A non-numeric value throws
            // here.
            selectedCBIndex = int.Parse(cbGridView.Rows[e.RowIndex].Cells[4].Value.ToString());
            this.loadStatusLabel.Text = "Loading Policy Details ....";            
            viewTabControl.SelectedTab = loadStatusTab;

            // The thread is kept in fetchCIThread so that FormClosing can abort it.
            fetchCIThread = new Thread(FetchConfigurationItemInfoAndCIView);
            fetchCIThread.Start();
        }

        /// <summary>
        /// Keeps the heading in step with the visible view. Selecting the loading tab matches
        /// neither branch, so the heading and button stay as they were.
        /// </summary>
        private void viewTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(viewTabControl.SelectedTab==ciTabPage)//CI tab page
            {
                previousPageButton.Visible = false;
                headingLabel.Text = "Policy Details";
            }
            else if(viewTabControl.SelectedTab == cbTabPage)//CB tab page
            {
                previousPageButton.Visible = false;
                headingLabel.Text = "Baseline Details";            
            }
        }

        /// <summary>
        /// Returns to the baseline list view.
        /// </summary>
        private void previousPageButton_Click(object sender, EventArgs e)
        {
            viewTabControl.SelectedTab = cbTabPage;
        }

        /// <summary>
        /// Reloads whichever list is showing. It shows the loading tab first, then fetches on a new
        /// thread.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            if(viewTabControl.SelectedTab==ciTabPage)
            {
                // The policy view is reloaded only when a baseline index other than -1 is
                // recorded.
                if (selectedCBIndex != -1)
                {
                    this.loadStatusLabel.Text = "Loading Policy Details ....";
                    viewTabControl.SelectedTab = loadStatusTab;
                    Thread ThreadInstance = new Thread(FetchConfigurationItemInfoAndCIView);
                    ThreadInstance.Start();
                }
            }
            else if(viewTabControl.SelectedTab==cbTabPage)
            {
                this.loadStatusLabel.Text = "Loading Configuration Baselines ....";               
                viewTabControl.SelectedTab = loadStatusTab;
                Thread ThreadInstance = new Thread(FetchConfigurationBaselineInfoAndCBView);
                ThreadInstance.Start();
            }            
        }


        /// <summary>
        /// Closing raises FormClosing, which stops any tracked fetch thread.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the NEXT button and a ciGridView double-click. On the policy tab it turns the
        /// current row into DeploymentData and summary data. On the baseline tab it starts loading
        /// that baseline's policies instead.
        /// </summary>
        private void selectedConfigurationItemAction(object sender, EventArgs e)
        {
            if (viewTabControl.SelectedTab == ciTabPage)
            {
                RetrivePolicySummaryData summaryData = new RetrivePolicySummaryData();
                DeploymentData depData = new DeploymentData();
                // The hidden sixth cell holds the row's position in configurationItemInfoList, so
                // the lookup below gets the matching item even if the grid is re-sorted.
                selectedCIIndex = int.Parse(ciGridView.CurrentRow.Cells[5].Value.ToString());
                ConfigurationItemInfo baselineInfo;
                ConfigurationItemInfo ciInfo = configurationItemInfoList[selectedCIIndex];
                summaryData.sccmConnection = this.ConnectionManager;
                depData.configurationItemInfoForEdit = ciInfo;
                depData.objMIKCore = mikCore;
                depData.rdialog = this;
                depData.baselineConfigurationItem = baselineConfigurationItem;

                // Branches are tested in order on the Plugin Type text with Contains, so the first
                // one that matches wins.
                if (ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("Sure Start"))
                {
                    //Invoke MIK SDK API to get Configuration Item (policy) from baseline
                    baselineInfo = mikCore.GetSpecificConfigurationItemFromBaseline(FeatureType.SureStart, baselineConfigurationItem);
                    // In each branch a null policy returns before any plugin data is built or
                    // attached.
                    if (baselineInfo == null)
                    {
                        return;
                    }
                    depData.baselineInfo = baselineInfo;
                    depData.baselineString = baselineConfigurationItem.Name;
                    depData.policyName = ciInfo.configurationItemName;
                    //Sure Start Policy
                    depData.type = FeatureType.SureStart;

                    // The last argument is passed as true in every RetrievePluginProperties call
                    // here. Each property is then read by its key; a missing key makes the
                    // Dictionary indexer throw KeyNotFoundException.
                    mikCore.RetrievePluginProperties(FeatureType.SureStart, baselineConfigurationItem, out Dictionary<string, dynamic> pluginPropertiesDictionary,true);
                    depData.pluginPropertiesDictionary = pluginPropertiesDictionary;
                    SureStartData ssdata = new SureStartData()
                    {
                        bootImgIntegrityVerification = pluginPropertiesDictionary["BootImagePreBootVerification"],
                        bootImgIntegrityVerifcationAtRuntime = pluginPropertiesDictionary["BootImageRuntimeVerification"],
                        lockBiosVersionUpdating = pluginPropertiesDictionary["LockBIOSVersion"],
                        biosSettingProtection = pluginPropertiesDictionary["SureStartBIOSSettingsProtection"],
                        firmwareRuntimeIntrusionPreventionDectection = pluginPropertiesDictionary["RuntimeFWIntrusionPreventionAndOrDetection"],
                        securityEventPolicy = pluginPropertiesDictionary["SureStartSecurityEventPolicy"],
                        recoveryPolicy = pluginPropertiesDictionary["SureStartRecoveryPolicy"],
                        promptOnNCC = pluginPropertiesDictionary["PromptOnNetworkControllerConfigChange"],
                        savePartitionTalbleonHD = pluginPropertiesDictionary["SaveRestoreSystemHardDrivePartitionTable"],
                        logFlag = pluginPropertiesDictionary["AuditLog"]
                    };                                         
                    // The dictionary values are dynamic, so each one is converted to its field
                    // type at runtime and a mismatch throws then.
                    summaryData.pluginData = ssdata;
                }
                else if (ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("TPM"))
                {
                    //Invoke MIK SDK API to get Configuration Item (policy) from baseline
                    baselineInfo = mikCore.GetSpecificConfigurationItemFromBaseline(FeatureType.TPM, baselineConfigurationItem);
                    if (baselineInfo == null)
                    {
                        return;
                    }
                    depData.baselineInfo = baselineInfo;
                    depData.baselineString = baselineConfigurationItem.Name;
                    depData.policyName = ciInfo.configurationItemName;
                    //TPM Policy
                    depData.type = FeatureType.TPM;
                    // Only the TPMVersion property is copied into the TPM data object.
                    mikCore.RetrievePluginProperties(FeatureType.TPM, baselineConfigurationItem, out Dictionary<string, dynamic> pluginPropertiesDictionary, true);
                    depData.pluginPropertiesDictionary = pluginPropertiesDictionary;
                    TPMFirmwareUpdateData tpmData = new TPMFirmwareUpdateData()
                    {                        
                        TPMFirmwareVersion=pluginPropertiesDictionary["TPMVersion"]
                    };
                    summaryData.pluginData = tpmData;
                }
                else if (ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("Device Guard"))
                {
                    //Invoke MIK SDK API to get Configuration Item (policy) from baseline
                    baselineInfo = mikCore.GetSpecificConfigurationItemFromBaseline(FeatureType.DeviceGuard, baselineConfigurationItem);
                    if (baselineInfo == null)
                    {
                        return;
                    }
                    depData.baselineInfo = baselineInfo;
                    depData.baselineString = baselineConfigurationItem.Name;
                    depData.policyName = ciInfo.configurationItemName;
                    //Device Guard Policy
                    depData.type = FeatureType.DeviceGuard;
                    // Only the DeviceGuardStatus property is copied into the Device Guard data
                    // object.
                    mikCore.RetrievePluginProperties(FeatureType.DeviceGuard, baselineConfigurationItem, out Dictionary<string, dynamic> pluginPropertiesDictionary, true);
                    depData.pluginPropertiesDictionary = pluginPropertiesDictionary;
                    DeviceGuardData dgData = new DeviceGuardData()
                    {
                        activateDeviceGuard = pluginPropertiesDictionary["DeviceGuardStatus"],
                    };
                    summaryData.pluginData = dgData;
                }
                else if ((ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("Device Access Manager")) || (ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("Client Security")))
                {                 
                    List<Dictionary<string, object>> pluginPropertiesDictionaryList = new List<Dictionary<string, object>>();
                    ClientSecuritySuiteData dataObj = new ClientSecuritySuiteData();
                    mikCore.RetrievePluginProperties(FeatureType.DeviceAccessManager, baselineConfigurationItem, out Dictionary<string, dynamic> pluginPropertiesDictionaryDAM, true);
                    mikCore.RetrievePluginProperties(FeatureType.ClientSecurity, baselineConfigurationItem, out Dictionary<string, dynamic> pluginPropertiesDictionaryCS, true);                    
                    
                    // Only the policy lookup and depData.type depend on which of the two rows was
                    // chosen.
                    if (ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("Device Access Manager"))
                    {                        
                        baselineInfo = mikCore.GetSpecificConfigurationItemFromBaseline(FeatureType.DeviceAccessManager, baselineConfigurationItem);
                        depData.type = FeatureType.DeviceAccessManager;
                    }
                    else
                    {                        
                        baselineInfo = mikCore.GetSpecificConfigurationItemFromBaseline(FeatureType.ClientSecurity, baselineConfigurationItem);
                        depData.type = FeatureType.ClientSecurity;
                    }
                    if (baselineInfo == null)
                    {
                        return;
                    }
                    
                    // List order is Client Security first, then Device Access Manager. The single
                    // dictionary is set to null, so DeploymentData users must read the list for
                    // these two features.
                    pluginPropertiesDictionaryList.Add(pluginPropertiesDictionaryCS);
                    pluginPropertiesDictionaryList.Add(pluginPropertiesDictionaryDAM);
                    depData.pluginPropertiesDictionary = null;
                    depData.pluginPropertiesDictionaryList = pluginPropertiesDictionaryList;
                    depData.baselineInfo = baselineInfo;
                    depData.baselineString = baselineConfigurationItem.Name;
                    depData.policyName = ciInfo.configurationItemName;
                    dataObj.authWindowsLogin = pluginPropertiesDictionaryCS["MFAWindowsLogonEnabled"];
                    dataObj.authOneStepLogon = pluginPropertiesDictionaryCS["MFAOneStepLogonEnabled"];
                    dataObj.authPowerOnAuthentication = pluginPropertiesDictionaryCS["MFAPreBootLogonEnabled"];
                    dataObj.authPasswordManager = pluginPropertiesDictionaryCS["PasswordManagerDisabled"];
                    dataObj.authSpareKey = pluginPropertiesDictionaryCS["SpareKeyEnabled"];
                    dataObj.minimumNumberOfFingerPrints = pluginPropertiesDictionaryCS["FingerprintsMinFingers"];
                    dataObj.maximumNumberOfFingerPrints = pluginPropertiesDictionaryCS["FingerprintsMaxFingers"];
                    dataObj.fingerPrintsRecognitionAccuracy = pluginPropertiesDictionaryCS["FingerprintsFalseAcceptRate"];
                    dataObj.lockPCWhenSmartCardRemoved = pluginPropertiesDictionaryCS["SmartcardLockUponRemoval"];
                    dataObj.minAllowedPINLength = pluginPropertiesDictionaryCS["PinMinLength"];
                    dataObj.maxAllowedPINLength = pluginPropertiesDictionaryCS["PinMaxLength"];
                    // The admin logon and session policies are stored as text and turned into
                    // lists by helper methods on the data object.
                    dataObj.logonPolicy = dataObj.getAdminLogonAuthPolicyListFromString(pluginPropertiesDictionaryCS["LogonPolicyAdmin"]);
                    dataObj.sessionPolicy = dataObj.getAdminSessionAuthPolicyListFromString(pluginPropertiesDictionaryCS["RuntimePolicyAdmin"]);
                    // Device access settings come in admin and user pairs, each copied from its
                    // own key in the Device Access Manager properties.
                    dataObj.biometricDevicesAllowForAdmin = pluginPropertiesDictionaryDAM["BiometricAccessAdmin"];
                    dataObj.biometricDevicesAllowForUser = pluginPropertiesDictionaryDAM["BiometricAccessUser"];
                    dataObj.bluetoothAllowForAdmin = pluginPropertiesDictionaryDAM["BluetoothAccessAdmin"];
                    dataObj.bluetoothAllowForUser = pluginPropertiesDictionaryDAM["BluetoothAccessUser"];
                    dataObj.imagingDevicesAllowForAdmin = pluginPropertiesDictionaryDAM["ImagingDevicesAccessAdmin"];
                    dataObj.imagingDevicesAllowForUser = pluginPropertiesDictionaryDAM["ImagingDevicesAccessUser"];
                    dataObj.networkAdaptersAllowForAdmin = pluginPropertiesDictionaryDAM["NetworkAccessAdmin"];
                    dataObj.networkAdaptersAllowForUser = pluginPropertiesDictionaryDAM["NetworkAccessUser"];
                    dataObj.portCOMLPTAllowForAdmin = pluginPropertiesDictionaryDAM["PortsAccessAdmin"];
                    dataObj.portCOMLPTAllowForUser = pluginPropertiesDictionaryDAM["PortsAccessUser"];
                    dataObj.removableStorageAllowForAdmin = pluginPropertiesDictionaryDAM["RemovableStorageAccessAdmin"];
                    dataObj.removableStorageAllowForUser = pluginPropertiesDictionaryDAM["RemovableStorageAccessUser"];
                    dataObj.cdDvdRomDriveAllowForAdmin = pluginPropertiesDictionaryDAM["CdDvdAccessAdmin"];
                    dataObj.cdDvdRomDriveAllowForUser = pluginPropertiesDictionaryDAM["CdDvdAccessUser"];
                    dataObj.CdDvdJitaDurationAdmin = pluginPropertiesDictionaryDAM["CdDvdJitaDurationAdmin"];
                    dataObj.CdDvdJitaDurationUser = pluginPropertiesDictionaryDAM["CdDvdJitaDurationUser"];
                    dataObj.RemovableStorageJitaDurationAdmin = pluginPropertiesDictionaryDAM["RemovableStorageJitaDurationAdmin"];
                    dataObj.RemovableStorageJitaDurationUser = pluginPropertiesDictionaryDAM["RemovableStorageJitaDurationUser"];
                    summaryData.pluginData = dataObj;
                }
                else if (ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("Power Management"))
                {                                       
                    //Invoke MIK SDK API to get Configuration Item (policy) from baseline
                    baselineInfo = mikCore.GetSpecificConfigurationItemFromBaseline(FeatureType.PowerManagement, baselineConfigurationItem);
                    if (baselineInfo == null)
                    {
                        return;
                    }
                    depData.baselineInfo = baselineInfo;
                    depData.baselineString = baselineConfigurationItem.Name;
                    depData.policyName = ciInfo.configurationItemName;
                    depData.type = FeatureType.PowerManagement;
                    // Each Power Management property is read by its key, and its dynamic value is
                    // converted to the matching field type at runtime.
                    mikCore.RetrievePluginProperties(FeatureType.PowerManagement, baselineConfigurationItem, out Dictionary<string, dynamic> pluginPropertiesDictionary, true);
                    depData.pluginPropertiesDictionary = pluginPropertiesDictionary;
                    PowerManagementData powerData = new PowerManagementData()
                    {
                        energySavingScheme = pluginPropertiesDictionary["PowerSchemeName"],
                        autoBrightness = pluginPropertiesDictionary["AutoBrightnessFlag"],
                        brightnessSettingsSystemWorking = pluginPropertiesDictionary["WorkingBrightnessValue"],
                        brightnessSettingsSystemIdle = pluginPropertiesDictionary["IdleBrightnessValue"],
                        dimMonitorBrightness = pluginPropertiesDictionary["DimTime"],
                        turnOffMonitor = pluginPropertiesDictionary["MonitorTime"],
                        lockScreen = pluginPropertiesDictionary["LockScreentime"],                        
                        screenSaver = pluginPropertiesDictionary["Screensaver"],
                        turnOffHardDiskAfter = pluginPropertiesDictionary["HardDiskTimeout"],
                        logOffAfter = pluginPropertiesDictionary["LogoffTime"],
                        systemStandByAfter = pluginPropertiesDictionary["StandByTime"],
                        hibernateAfter = pluginPropertiesDictionary["HibernateTime"],
                        passwordProtectOnResume = pluginPropertiesDictionary["PowerOffPasswordProtect"],
                        notStandByIfCPUUtilizationAbove = pluginPropertiesDictionary["IdleCpuLoad"],
                        notStandByIfAnyActivity = pluginPropertiesDictionary["IdleCPULoadFlag"],
                        notStandByIfConPrinterOn = pluginPropertiesDictionary["TrackingPrinterFlag"],
                        cpuPowerSavingMode = pluginPropertiesDictionary["CpuSpeed"],
                        applicationSensorPolicy = pluginPropertiesDictionary["AppSensorName"],
                        logFlag=pluginPropertiesDictionary["IPMLog"]
                    };
                    summaryData.pluginData = powerData;
                }
                else if (ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("Work Wise"))
                {
                    //Invoke MIK SDK API to get Configuration Item (policy) from baseline
                    baselineInfo = mikCore.GetSpecificConfigurationItemFromBaseline(FeatureType.WorkWise, baselineConfigurationItem);
                    if (baselineInfo == null)
                    {
                        return;
                    }
                    depData.baselineInfo = baselineInfo;
                    depData.baselineString = baselineConfigurationItem.Name;
                    depData.policyName = ciInfo.configurationItemName;
                    //Work wise policy
                    depData.type = FeatureType.WorkWise;
                    // Each Work Wise property is read by its key, and its dynamic value is
                    // converted to the matching field type at runtime.
                    mikCore.RetrievePluginProperties(FeatureType.WorkWise, baselineConfigurationItem, out Dictionary<string, dynamic> pluginPropertiesDictionary, true);
                    depData.pluginPropertiesDictionary = pluginPropertiesDictionary;
                    WorkWiseData workWiseData = new WorkWiseData()
                    {
                        allFeatures = pluginPropertiesDictionary["AllFeatures"],                        
                        security = pluginPropertiesDictionary["Security"],
                        lockUnlock = pluginPropertiesDictionary["LockUnlock"],
                        tamperDetection = pluginPropertiesDictionary["Tampering"],                        
                        performance = pluginPropertiesDictionary["Performance"],
                        pcDashBoard = pluginPropertiesDictionary["PcDashboard"],
                        dashBoardDetails = pluginPropertiesDictionary["DashboardDetails"],
                        hotPCRemediation = pluginPropertiesDictionary["TempPc"],
                        printer = pluginPropertiesDictionary["Print"],
                        printerDriverInstaller = pluginPropertiesDictionary["AddPrinter"]
                    };
                    summaryData.pluginData = workWiseData;
                }
                else if (ciGridView.CurrentRow.Cells[1].Value.ToString().Contains("BCU"))
                {
                    //Invoke MIK SDK API to get Configuration Item (policy) from baseline
                    baselineInfo = mikCore.GetSpecificConfigurationItemFromBaseline(FeatureType.BCU, baselineConfigurationItem);
                    if (baselineInfo == null)
                    {
                        return;
                    }
                    depData.baselineInfo = baselineInfo;
                    depData.baselineString = baselineConfigurationItem.Name;
                    depData.policyName = ciInfo.configurationItemName;
                    //BCU Setting policy
                    depData.type = FeatureType.BCU;
                    mikCore.RetrievePluginProperties(FeatureType.BCU, baselineConfigurationItem, out Dictionary<string, dynamic> pluginPropertiesDictionary, true);
                    depData.pluginPropertiesDictionary = pluginPropertiesDictionary;
                    // BCU has no typed data object, so the raw property dictionary itself becomes
                    // the plugin data.
                    summaryData.pluginData = pluginPropertiesDictionary;
                }
                
                // If no branch matched, deploymentData is still attached but pluginData stays
                // unset.
                summaryData.deploymentData = depData;
                return;
            }
            else if ((viewTabControl.SelectedTab == cbTabPage)&&(cbGridView.CurrentRow != null))
            {
                this.loadStatusLabel.Text = "Loading Policy Details ....";                
                viewTabControl.SelectedTab = loadStatusTab;

                selectedCBIndex = int.Parse(cbGridView.CurrentRow.Cells[4].Value.ToString());
                // This thread is held only in a local variable, so FormClosing cannot abort it.
                Thread ThreadInstance = new Thread(FetchConfigurationItemInfoAndCIView);
                ThreadInstance.Start();                
            }
        }

        /// <summary>
        /// Uses the same action as a double-click on a policy row.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            selectedConfigurationItemAction(sender, e);
        }

        /// <summary>
        /// Unlike the baseline grid handler, this one has no RowIndex check, so the action runs on
        /// whatever CurrentRow is.
        /// </summary>
        private void ciGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            selectedConfigurationItemAction(sender, e);
        }
        /// <summary>
        /// The TabPages stay as containers, but the code switches between them only through
        /// SelectedTab.
        /// </summary>
        internal class TablessTabControl : TabControl
        {
            /// <summary>
            /// The DesignMode check keeps the tab strip visible in the designer. At runtime the
            /// message is answered with 1 and never reaches the base TabControl.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                // Hide tabs by trapping the TCM_ADJUSTRECT message
                if (m.Msg == 0x1328 && !DesignMode) m.Result = (IntPtr)1;
                else base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Aborts the tracked fetch threads so they do not go on calling Invoke on controls after
        /// the form is gone.
        /// </summary>
        private void RetrievePolicy_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (fetchCBThread != null)
            {
                fetchCBThread.Abort();
            }
            if(fetchCIThread!=null)
            {
                fetchCIThread.Abort();
            }
        }
    }
}

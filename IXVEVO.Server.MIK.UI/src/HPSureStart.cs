/*
 * Runs a wizard-style dialog for building or editing a firmware security policy: a tree on the
 * left selects pages in a tab control whose tab strip is hidden, and Next/Previous buttons move
 * along the same pages. HPSureStart_Load creates the SDK object objMIKCore. When editing, it loads
 * the stored properties and pushes them onto the radio buttons. It then records a baseline
 * snapshot and starts a worker thread that lists device collections. GetDataFromScreen turns the
 * control states into a SureStartData of "Enable"/"Disable"-style strings, and the summary page,
 * the save, the baseline and the close-time change check all go through it. Saving turns that data
 * into a keyed property dictionary for PluginHelper.SavePolicyHandler and then shows the Deploy
 * page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using Microsoft.ConfigurationManagement.ManagementProvider;
using IXVEVO.Server.MIK.UI.Summary;
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.Common;
using System.Security.Principal;
using log4net;
using WPFUserControls;
using System.Drawing;
using IXVEVO.Server.MIK.UI.Properties;


namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Dialog built on the admin console library's SmsCustomDialog, whose ConnectionManager is read
    /// in Load. The control fields below are created only in InitializeComponent, so every
    /// constructor calls it before anything touches them.
    /// </summary>
    public class HPSureStart : Microsoft.ConfigurationManagement.AdminConsole.SmsCustomDialog
    {
        /// <summary>
        /// Created in HPSureStart_Load. GetDataFromScreen, save, deploy and the collection thread
        /// all call into it, so none of them can run before Load has assigned it.
        /// </summary>
        MIKCore objMIKCore;
        /// <summary>
        /// Policy properties keyed by name. In edit mode it is replaced by the dictionary that
        /// RetrievePluginProperties returns through its out parameter.
        /// GenerateSureStartPropertiesDictionary clears and refills it before each save.
        /// </summary>
        Dictionary<string, object> pluginPropertiesDictionary;
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Fallback value for each of the ten property keys, using the same key names that
        /// GenerateSureStartPropertiesDictionary writes and the edit-mode reads expect. It is used
        /// only when a retrieved policy fails validation.
        /// </summary>
        Dictionary<string, object> pluginDefaultDictionaryData = new Dictionary<string, object>() {
                                                                                    { "BootImagePreBootVerification",       "Enable" },
                                                                                    { "BootImageRuntimeVerification",     "Enable" },
                                                                                    { "LockBIOSVersion",             "Enable" },
                                                                                    { "SureStartBIOSSettingsProtection", "Enable" },
                                                                                    { "RuntimeFWIntrusionPreventionAndOrDetection",       "Enable" },
                                                                                    { "SureStartSecurityEventPolicy",        "Log Event Only" },
                                                                                    { "SureStartRecoveryPolicy",         "Automatic" },
                                                                                    { "PromptOnNetworkControllerConfigChange",       "Enable" },
                                                                                    { "SaveRestoreSystemHardDrivePartitionTable",       "Enable" },
                                                                                    { "AuditLog",                "Enable" }
        };
        /// <summary>
        /// Collection names added by FetchDistributionPointAndDeviceCollection on a worker thread.
        /// List&lt;T&gt; has no locking, so readers should wait for threadCompleteFlag first.
        /// </summary>
        List<String> deviceCollection = new List<String>();
        /// <summary>
        /// Holds the connection (cmBase), the edit flag, the baseline item and the SureStartData
        /// for this session. Every constructor leaves pluginData non-null.
        /// </summary>
        PluginStartupData startupData;
        /// <summary>
        /// Helper that keeps the baseline and changed snapshots used by the close-time modification
        /// check.
        /// </summary>
        MIKUICommon mikUICommonObj;
        /// <summary>
        /// Written only by the worker thread when it finishes. It is volatile so the polling loop
        /// in WaitForThreadCompletion sees the write without a lock.
        /// </summary>
        private volatile bool threadCompleteFlag;
        /// <summary>
        /// Node that was selected before the current one. BeforeSelect records it so AfterSelect
        /// can reset its colours.
        /// </summary>
        public TreeNode previousSelectedNode;
        private bool doNotShowHomePage;
        /// <summary>
        /// True while the five security-page help labels are hidden, which matches their designer
        /// Visible=false. A click shows them and sets this to false.
        /// </summary>
        private bool biosSecuritySettingShowInfo = true;
        /// <summary>
        /// Same meaning for the four help labels on the Events and Recovery page.
        /// </summary>
        private bool biosEmailRecoveryShowInfo = true;
        /// <summary>
        /// Created in Load and given the search text on each change. SearchHelper.InitializeSearch
        /// ties it to the tab control and the tree.
        /// </summary>
        SearchController searchController;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private IXVEVO.Server.MIK.UI.Controls.NavigationTreeView sureStartTreeView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private IXVEVO.Server.MIK.UI.Controls.FilterableTabPage sureStartEmailRecoveryTabPage;
        private System.Windows.Forms.PictureBox biosEmailRecoveryShowInfoPicBox;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label sureStartEmailRecoveryInfoStr3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.RadioButton nccChangeDRB;
        private System.Windows.Forms.RadioButton nccChangeERB;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label sureStartEmailRecoveryInfoStr4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton sMbrHDDRB;
        private System.Windows.Forms.RadioButton sMbrHDERB;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ComboBox securityEventPolicyCB;
        private System.Windows.Forms.Label sureStartEmailRecoveryInfoStr1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton recoveryPolicyManualRB;
        private System.Windows.Forms.RadioButton recoveryPolicyAutoRB;
        private System.Windows.Forms.Label sureStartEmailRecoveryInfoStr2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label53;
        private IXVEVO.Server.MIK.UI.Controls.FilterableTabPage sureStartSecuritySettingsTabPage;
        private System.Windows.Forms.PictureBox biosSecuritySettingShowInfoPicBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton lockBiosDRB;
        private System.Windows.Forms.RadioButton lockBiosERB;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton settingProtectionDRB;
        private System.Windows.Forms.RadioButton settingProtectionERB;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton runTimeIntrusionPdDRB;
        private System.Windows.Forms.RadioButton runTimeIntrusionPdERB;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton bootImageIntegrityDRB;
        private System.Windows.Forms.RadioButton bootImageIntegrityERB;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton priorToBootResumeRestartRB;
        private System.Windows.Forms.RadioButton priorToBootResumeRB;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button biosSecuritySettingNextButton;
        private System.Windows.Forms.Label label4;
        private IXVEVO.Server.MIK.UI.Controls.FilterableTabPage sureStartTabPage;
        private System.Windows.Forms.CheckBox sureStartDoNotShowHomePageCheckbox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button startPolicyButton;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private TablessTabControl sureStartTab;
        private IXVEVO.Server.MIK.UI.Controls.FilterableTabPage sureStartAuditLogTabPage;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.CheckBox sureStartAuditLogcheckBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button emailRecoveryNextButton;
        private System.Windows.Forms.Button emailRecoveryPreviousButton;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button eventAndRecoveryPreviousButton;
        private IXVEVO.Server.MIK.UI.Controls.FilterableTabPage summaryTabPage;
        private System.Windows.Forms.Button auditLogNextButton;
        private System.Windows.Forms.Button summaryPreviousButton;
        private System.Windows.Forms.Button savePolicyButton;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TableLayoutPanel leftPanel;
        private System.Windows.Forms.Integration.ElementHost searchBoxHost;
        private WPFUserControls.SearchBox searchBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label disclaimerLb1;
        private IXVEVO.Server.MIK.UI.Controls.SummaryView summaryView;
        private System.Windows.Forms.TabPage tabPageDeploy;
        private IXVEVO.Server.MIK.UI.Controls.PolicySaveCompletionDialog policySaveCompletionForm;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label disclaimerLb3;
        private System.Windows.Forms.Label disclaimerLb2;
        private System.Windows.Forms.Label disclaimerLb4;
        private System.Windows.Forms.PictureBox biosAdminPassWarningPicBox;


        /// <summary>
        /// Takes caller-supplied startup data, which may carry editPolicyFlag and the baseline
        /// item. A null pluginData is replaced so that later casts to SureStartData have an object
        /// to work on.
        /// </summary>
        public HPSureStart(PluginStartupData psData)
        {
            MIKUIGlobals.LogStartupInfo();
            this.pluginPropertiesDictionary = new Dictionary<string, object>();
            InitializeComponent();
            this.startupData = psData;
            if (this.startupData.pluginData == null)
                this.startupData.pluginData = new SureStartData();


            this.mikUICommonObj = new MIKUICommon();
        }
        /// <summary>
        /// Builds fresh startup data without setting cmBase, so Load relies on the base dialog's
        /// ConnectionManager succeeding.
        /// </summary>
        public HPSureStart()
        {
            MIKUIGlobals.LogStartupInfo();
            this.pluginPropertiesDictionary = new Dictionary<string, object>();
            InitializeComponent();

            startupData = new PluginStartupData();
            startupData.pluginData = new SureStartData();
            this.mikUICommonObj = new MIKUICommon();
        }

        /// <summary>
        /// Keeps the given connection in startupData.cmBase. Load falls back to it when reading or
        /// initialising with ConnectionManager throws.
        /// </summary>
        public HPSureStart(ConnectionManagerBase connectionManagerParam)
        {
            MIKUIGlobals.LogStartupInfo();
            this.pluginPropertiesDictionary = new Dictionary<string, object>();
            InitializeComponent();

            startupData = new PluginStartupData();
            startupData.pluginData = new SureStartData();
            this.startupData.cmBase = connectionManagerParam;
            this.mikUICommonObj = new MIKUICommon();
        }

        /// <summary>
        /// Runs on the thread started at the end of Load. The Name of each collection that
        /// GetAllCollections returns is added to deviceCollection and logged. The flag is set even
        /// when the query returns null, so a waiter is not left waiting just because nothing came
        /// back.
        /// </summary>
        public void FetchDistributionPointAndDeviceCollection()
        {
            IResultObject DeviceCollections = objMIKCore.GetAllCollections();
            if (DeviceCollections != null)
            {
                foreach (IResultObject DeviceCollection in DeviceCollections) 
                {
                    deviceCollection.Add(DeviceCollection["Name"].StringValue);
                    log
                        .Info($"deviceCollection = {DeviceCollection["Name"].StringValue}");
                }
            }
            threadCompleteFlag = true;
        }

        /// <summary>
        /// Polls the worker's flag every 200 ms for at most 3000 ms, which is 15 sleeps. A thread
        /// finishing at 2.9 s is seen after the last sleep and gives success. One finishing at 3.1
        /// s gives -1. The flag is checked again after the loop, so completion during the final
        /// sleep still counts.
        /// </summary>
        private int WaitForThreadCompletion()
        {
            int waitTime = 0;
            while (!threadCompleteFlag && waitTime < 3000)
            {
                Thread.Sleep(200);
                waitTime = waitTime + 200;
            }
            if (threadCompleteFlag)
                return UIResultCode.UIResultSuccess;
            else
                return -1;
        }

        /// <summary>
        /// The order of steps matters here. The SDK object must exist before InitialiseBaseline and
        /// GetDataFromScreen. Edit-mode values reach the controls before the baseline snapshot is
        /// taken, so an untouched edited policy does not look changed. The worker thread starts
        /// last.
        /// </summary>
        private void HPSureStart_Load(object sender, EventArgs e)

        {
            // If reading ConnectionManager or initialising with it throws, the catch retries with
            // the connection given to the constructor and leaves startupData.cmBase as it was.
            try
            {
                objMIKCore = PluginHelper.InitialiseSDK(this, ConnectionManager);

                startupData.cmBase = ConnectionManager;
            }
            catch
            {
                objMIKCore = PluginHelper.InitialiseSDK(this, startupData.cmBase);
            }

            startupData.editFeatureType = FeatureType.SureStart;
            // A false result closes the dialog before any control is populated or the worker
            // thread is started.
            if (PluginHelper.InitialiseBaseline(this, startupData, objMIKCore) != true)
            {

                this.Close();
                return;
            }


            // Expanded once here. BeforeCollapse cancels every collapse, so the tree stays fully
            // open.
            sureStartTreeView.ExpandAll();


            // Selects the first combo item, "Log Event Only". In edit mode setSureStartUIScreen
            // may change it, and a stored string it does not match leaves this default in place.
            securityEventPolicyCB.SelectedIndex = 0;


            // Only the exact string "Disable" skips the intro page. A missing value, or any other
            // text, keeps the home page.
            String homePageDisplay = WinRegistry.Read(Microsoft.Win32.RegistryHive.LocalMachine,
            "SOFTWARE\\IXVEVO\\MIKUI\\SURESTART", "HomePageDisplay");

            if ("Disable" == homePageDisplay)

            {

                this.doNotShowHomePage = true;
                sureStartTab.SelectTab("sureStartSecuritySettingsTabPage");
                // Changing Checked from false to true raises CheckedChanged, which writes
                // "Disable" back to the same registry value.
                sureStartDoNotShowHomePageCheckbox.Checked = true;
            }

            else
            {
                sureStartDoNotShowHomePageCheckbox.Checked = false;
            }

            // Both values are used only for the log line below.
            string serverName = (string)startupData.cmBase.NamedValueDictionary["ServerName"];
            string siteCode = (string)startupData.cmBase.NamedValueDictionary["ConnectedSiteCode"];
            log
                .Info($"Server Name = {serverName}, Site Code = {siteCode}");
            // Forced to black, a colour BeforeSelect lets through; it refuses nodes drawn in
            // GrayText.
            TreeNode homeNode = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.HpSureStart);
            if (homeNode != null)
            {
                homeNode.ForeColor = Color.Black;
            }


            searchBox.PromptText = "Search";
            // Text typed in the WPF box goes through searchBox_TextChanged into
            // searchController.Filter.
            searchBox.TextChanged += new SearchBox.TextChangedDelegate(searchBox_TextChanged);
            searchController = new SearchController();
            SearchHelper.InitializeSearch(sureStartTab, sureStartTreeView, searchController);

            if (startupData.editPolicyFlag == true)
            {
                // A failed retrieval closes the dialog. On success the out parameter replaces the
                // dictionary created in the constructor.
                if (objMIKCore.RetrievePluginProperties(FeatureType.SureStart, startupData.configurationBaselineItem, out pluginPropertiesDictionary, true) != MIKResult.Success)
                {
                    this.Close();
                    return;
                }

                SureStartData tempData = new SureStartData();
                // If any expected key is missing, the error is logged and both dictionaries are
                // passed to updateDictionaryData before the reads below.
                if (!mikUICommonObj.validateDictionaryData(pluginDefaultDictionaryData, pluginPropertiesDictionary))
                {
                    log
                        .Error($"MIK SDK Sure Start plugin properties dictionary validation failed due to missing key-value pair.");
                    mikUICommonObj.updateDictionaryData(pluginDefaultDictionaryData, pluginPropertiesDictionary);
                }

                // Each value is cast to string. A non-string value throws InvalidCastException,
                // which is caught below, and that field and every field after it stay unassigned
                // in tempData.
                try
                {
                    tempData.bootImgIntegrityVerification = (string)pluginPropertiesDictionary["BootImagePreBootVerification"];
                    tempData.bootImgIntegrityVerifcationAtRuntime = (string)pluginPropertiesDictionary["BootImageRuntimeVerification"];
                    tempData.lockBiosVersionUpdating = (string)pluginPropertiesDictionary["LockBIOSVersion"];
                    tempData.biosSettingProtection = (string)pluginPropertiesDictionary["SureStartBIOSSettingsProtection"];
                    tempData.firmwareRuntimeIntrusionPreventionDectection = (string)pluginPropertiesDictionary["RuntimeFWIntrusionPreventionAndOrDetection"];
                    tempData.securityEventPolicy = (string)pluginPropertiesDictionary["SureStartSecurityEventPolicy"];
                    tempData.recoveryPolicy = (string)pluginPropertiesDictionary["SureStartRecoveryPolicy"];
                    tempData.promptOnNCC = (string)pluginPropertiesDictionary["PromptOnNetworkControllerConfigChange"];
                    tempData.savePartitionTalbleonHD = (string)pluginPropertiesDictionary["SaveRestoreSystemHardDrivePartitionTable"];
                    tempData.logFlag = (string)pluginPropertiesDictionary["AuditLog"];
                }
                catch
                {
                    log
                        .Error($"Failed to fetch the MIK SDK Sure Start plugin properties dictionary data.");
                }
                // tempData replaces pluginData even after a failed read. setSureStartUIScreen then
                // checks the Enable button only for the exact string "Enable" and checks Disable
                // for anything else, including null.
                this.startupData.pluginData = tempData;
                setSureStartUIScreen((SureStartData)startupData.pluginData);

                savePolicyButton.Text = "Save Policy";
            }
            // Lets the completion control on the Deploy page refer back to this dialog.
            policySaveCompletionForm.ContainerForm = this;
            // Baseline snapshot for the close-time check. It is taken after setSureStartUIScreen,
            // so loaded values are the starting point.
            SureStartData data = GetDataFromScreen();
            mikUICommonObj.setPluginBaseData(data);

            sureStartTab.Multiline = true;

            if (startupData.editPolicyFlag == true)
            {
                // Editing opens directly on the summary page. Changing the tab raises
                // SelectedIndexChanged, which fills the summary view.
                sureStartTab.SelectedTab = this.summaryTabPage;
                TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.Summary);
                if (node != null)
                {
                    sureStartTreeView.SelectedNode = node;
                }
            }
            // Started without a join, so the worker writes deviceCollection and the flag while the
            // UI keeps running. A new Thread is a foreground thread by default, so process exit
            // waits for it.
            Thread oThread = new Thread(new ThreadStart(this.FetchDistributionPointAndDeviceCollection));
            oThread.Start();
        }

        private void searchBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Runs on every text change in the search box.
            searchController.Filter(searchBox.Text);
        }

        /// <summary>
        /// Routes the selected node to a page by comparing node Text with fixed strings.
        /// SelectTab(string) finds pages by Name, so these literals, the node texts and the tab
        /// page names in InitializeComponent must stay in step.
        /// </summary>
        void sureStartTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {

            if (previousSelectedNode != null)
            {
                // Change the previous selected node's back color back to the tree 
                // view's background color.
                previousSelectedNode.BackColor = sureStartTreeView.BackColor;
                previousSelectedNode.ForeColor = Color.Black;
                // Force a repaint of the entire tree view so any collapsed tree nodes
                // appear correctly.
                sureStartTreeView.Refresh();
            }

            // The checks are separate ifs, but the node texts are distinct, so at most one
            // matches. An unmatched text leaves the current page showing.
            if (sureStartTreeView.SelectedNode.Text == "IXVEVO Sure Start")
            {

                sureStartTab.SelectTab("sureStartTabPage");


            }


            if (sureStartTreeView.SelectedNode.Text == "BIOS Security Settings")
            {

                sureStartTab.SelectTab("sureStartSecuritySettingsTabPage");

            }


            if (sureStartTreeView.SelectedNode.Text == "Events and Recovery Settings")
            {

                sureStartTab.SelectTab("sureStartEmailRecoveryTabPage");

            }


            if (sureStartTreeView.SelectedNode.Text == "Audit Log")
            {

                sureStartTab.SelectTab("sureStartAuditLogTabPage");

            }


            if (sureStartTreeView.SelectedNode.Text == "Summary")
            {

                sureStartTab.SelectTab("summaryTabPage");


            }

        }

        /// <summary>
        /// Selects the page and then its tree node. Selecting the node also fires AfterSelect,
        /// which selects the same page again. If the node is not found, the tree gets no focus and
        /// ActiveControl is cleared instead.
        /// </summary>
        private void startPolicyButtonClicked(object sender, EventArgs e)
        {

            sureStartTab.SelectTab(sureStartSecuritySettingsTabPage);
            TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.BIOSSecurity);
            sureStartTreeView.SelectedNode = node;
            if (node != null)
            {

                sureStartTreeView.Focus();

            }
            else
            {

                this.ActiveControl = null;
            }

        }

        /// <summary>
        /// Same pattern as startPolicyButtonClicked, moving forward to the Events and Recovery
        /// page.
        /// </summary>
        private void biosSecuritySettingNextButton_Click(object sender, EventArgs e)
        {


            sureStartTab.SelectTab(sureStartEmailRecoveryTabPage);
            TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.EventsAndRecovery);
            sureStartTreeView.SelectedNode = node;
            if (node != null)
            {

                sureStartTreeView.Focus();

            }
            else
            {

                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Flips doNotShowHomePage on each click. The registry write happens in the CheckedChanged
        /// handler.
        /// </summary>
        private void sureStartDoNotShowHomePageCheckbox_Click(object sender, EventArgs e)
        {

            if (doNotShowHomePage == false)
            {
                doNotShowHomePage = true;
            }
            else
            {
                doNotShowHomePage = false;
            }



        }

        private void sureStartTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {

            // Cancelling every collapse keeps the tree expanded, even on double-click.
            e.Cancel = true;

        }

        /// <summary>
        /// While the flag is true, a click shows the five help labels, swaps the icon to
        /// hide_button and clears the flag. The next click hides the labels and restores
        /// show_button.
        /// </summary>
        private void biosSecuritySettingShowInfoPicBox_Click(object sender, EventArgs e)
        {

            if (biosSecuritySettingShowInfo == false)
            {

                biosSecuritySettingShowInfo = true;
                biosSecuritySettingShowInfoPicBox.Image = Resources.show_button;
                sureStartSecuritySettingInfoStr1.Hide();
                sureStartSecuritySettingInfoStr2.Hide();
                sureStartSecuritySettingInfoStr3.Hide();
                sureStartSecuritySettingInfoStr4.Hide();
                sureStartSecuritySettingInfoStr5.Hide();
                return;
            }
            else
            {
                biosSecuritySettingShowInfo = false;
                biosSecuritySettingShowInfoPicBox.Image = Resources.hide_button;
                sureStartSecuritySettingInfoStr1.Show();
                sureStartSecuritySettingInfoStr2.Show();
                sureStartSecuritySettingInfoStr3.Show();
                sureStartSecuritySettingInfoStr4.Show();
                sureStartSecuritySettingInfoStr5.Show();
                return;
            }

        }

        /// <summary>
        /// Same toggle for the four help labels on the Events and Recovery page.
        /// </summary>
        private void biosEmailRecoveryShowInfoPicBox_Click(object sender, EventArgs e)
        {

            if (biosEmailRecoveryShowInfo == false)
            {

                biosEmailRecoveryShowInfo = true;
                biosEmailRecoveryShowInfoPicBox.Image = Resources.show_button;
                sureStartEmailRecoveryInfoStr1.Hide();
                sureStartEmailRecoveryInfoStr2.Hide();
                sureStartEmailRecoveryInfoStr3.Hide();
                sureStartEmailRecoveryInfoStr4.Hide();

                return;
            }
            else
            {
                biosEmailRecoveryShowInfo = false;
                biosEmailRecoveryShowInfoPicBox.Image = Resources.hide_button;
                sureStartEmailRecoveryInfoStr1.Show();
                sureStartEmailRecoveryInfoStr2.Show();
                sureStartEmailRecoveryInfoStr3.Show();
                sureStartEmailRecoveryInfoStr4.Show();
                return;
            }

        }

        /// <summary>
        /// Walks the eight radio-button pairs in page order. At the first pair with neither button
        /// checked, it shows an error box naming that setting and returns false. It returns true
        /// when every pair has a choice. The combo box and the audit checkbox are not examined.
        /// </summary>
        private Boolean validateSureStartSelectedSetting(System.Object sender, System.EventArgs e)
        {

            if (priorToBootResumeRB.Checked == false && priorToBootResumeRestartRB.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Please selection option for IXVEVO Firmware Boot Image Integrity Verification", "ERROR ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (bootImageIntegrityERB.Checked == false && bootImageIntegrityDRB.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Please selection option for IXVEVO Firmware Boot Image Integrity Verification during Runtime", "ERROR ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (lockBiosERB.Checked == false && lockBiosDRB.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Please selection option for Lock BIOS Version", "ERROR ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (settingProtectionERB.Checked == false && settingProtectionDRB.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Please selection option for Sure Start BIOS Setting Protection", "ERROR ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (runTimeIntrusionPdERB.Checked == false && runTimeIntrusionPdDRB.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Please selection option for Enhanced IXVEVO Firmware Runtime Intrusion Prevention & Detection", "ERROR ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (recoveryPolicyAutoRB.Checked == false && recoveryPolicyManualRB.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Please selection option for Sure Start Recovery Policy", "ERROR ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (nccChangeERB.Checked == false && nccChangeDRB.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Please selection option for Prompt on Network Controller Configuration Change", "ERROR ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (sMbrHDERB.Checked == false && sMbrHDDRB.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Please selection option for Save/Restore MBR of System Hard Drive", "ERROR ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads each control into a fresh SureStartData. A checked Enable button gives "Enable"
        /// and anything else gives "Disable", even when neither button is checked. Recovery gives
        /// "Automatic" or "Manual". The method also fetches the BIOS password through objMIKCore on
        /// every call, so it cannot run before Load has created that object.
        /// </summary>
        SureStartData GetDataFromScreen()
        {
            SureStartData tempData = new SureStartData();


            if (priorToBootResumeRB.Checked == true)
            {
                tempData.bootImgIntegrityVerification = "Enable";
            }
            else
            {
                tempData.bootImgIntegrityVerification = "Disable";
            }

            if (bootImageIntegrityERB.Checked == true)
            {
                tempData.bootImgIntegrityVerifcationAtRuntime = "Enable";
            }
            else
            {
                tempData.bootImgIntegrityVerifcationAtRuntime = "Disable";
            }

            if (lockBiosERB.Checked == true)
            {
                tempData.lockBiosVersionUpdating = "Enable";
            }
            else
            {
                tempData.lockBiosVersionUpdating = "Disable";
            }

            if (settingProtectionERB.Checked == true)
            {
                tempData.biosSettingProtection = "Enable";
            }
            else
            {
                tempData.biosSettingProtection = "Disable";
            }

            if (runTimeIntrusionPdERB.Checked == true)
            {
                tempData.firmwareRuntimeIntrusionPreventionDectection = "Enable";
            }
            else
            {
                tempData.firmwareRuntimeIntrusionPreventionDectection = "Disable";
            }

            // Stored as the displayed item text, e.g. "Log Event Only", which is the same string
            // setSureStartUIScreen matches on reload.
            tempData.securityEventPolicy = securityEventPolicyCB.Text;

            if (recoveryPolicyAutoRB.Checked == true)
            {
                tempData.recoveryPolicy = "Automatic";
            }
            else
            {
                tempData.recoveryPolicy = "Manual";
            }

            if (nccChangeERB.Checked == true)
            {
                tempData.promptOnNCC = "Enable";
            }
            else
            {
                tempData.promptOnNCC = "Disable";
            }

            if (sMbrHDERB.Checked == true)
            {
                tempData.savePartitionTalbleonHD = "Enable";
            }
            else
            {
                tempData.savePartitionTalbleonHD = "Disable";
            }

            if (sureStartAuditLogcheckBox.Checked == true)
            {
                tempData.logFlag = "Enable";
            }
            else
            {
                tempData.logFlag = "Disable";
            }

            string tempPassword = "";
            // RetrieveBiosPassword fills tempPassword by ref. This code stores the result in
            // base64Password without changing it.
            objMIKCore.RetrieveBiosPassword(ref tempPassword);
            tempData.base64Password = tempPassword;
            return tempData;
        }

        /// <summary>
        /// Returns GenerateSureStartPropertiesDictionary's result for the current screen values.
        /// </summary>
        bool SetSureStartProperties()
        {
            SureStartData currentData = GetDataFromScreen();
            return (GenerateSureStartPropertiesDictionary(currentData));
        }

        /// <summary>
        /// Clears and then adds the ten keys, whose names must match pluginDefaultDictionaryData
        /// and the edit-mode reads in Load. Because of the Clear, Add never meets a duplicate key.
        /// Null values are stored as null. Any exception is logged and false is returned, possibly
        /// leaving a partly filled dictionary.
        /// </summary>
        public Boolean GenerateSureStartPropertiesDictionary(SureStartData data)
        {
            // Reset controller data dictionary on any new data
            this.pluginPropertiesDictionary.Clear();
            try
            {
                this.pluginPropertiesDictionary.Add("BootImagePreBootVerification", data.bootImgIntegrityVerification);
                this.pluginPropertiesDictionary.Add("BootImageRuntimeVerification", data.bootImgIntegrityVerifcationAtRuntime);
                this.pluginPropertiesDictionary.Add("LockBIOSVersion", data.lockBiosVersionUpdating);
                this.pluginPropertiesDictionary.Add("SureStartBIOSSettingsProtection", data.biosSettingProtection);
                this.pluginPropertiesDictionary.Add("RuntimeFWIntrusionPreventionAndOrDetection", data.firmwareRuntimeIntrusionPreventionDectection);
                this.pluginPropertiesDictionary.Add("SureStartSecurityEventPolicy", data.securityEventPolicy);
                this.pluginPropertiesDictionary.Add("SureStartRecoveryPolicy", data.recoveryPolicy);
                this.pluginPropertiesDictionary.Add("PromptOnNetworkControllerConfigChange", data.promptOnNCC);
                this.pluginPropertiesDictionary.Add("SaveRestoreSystemHardDrivePartitionTable", data.savePartitionTalbleonHD);
                this.pluginPropertiesDictionary.Add("AuditLog", data.logFlag);

                return true;
            }
            catch (Exception e)
            {
                log
                    .Error("Exception occurred", e);
                return false;
            }
        }
        private void createPolicyButton_Click(object sender, EventArgs e)
        {

            // Rebuilds the dictionary from the screen. SavePolicyHandler then receives it along
            // with lblStatus.
            SetSureStartProperties();
            MIKResult saveResult = PluginHelper.SavePolicyHandler(startupData, pluginPropertiesDictionary, lblStatus, objMIKCore);

            // On success the baseline is refreshed to the saved values, so the close-time check
            // starts from what was stored.
            if (saveResult == MIKResult.Success)
            {
                SureStartData data = GetDataFromScreen();
                mikUICommonObj.setPluginBaseData(data);
            }



            // The tree selection is cleared because the Deploy page has no tree node. The page is
            // then shown with the status label hidden.
            if (saveResult == MIKResult.Success)
            {
                sureStartTreeView.SelectedNode = null;
                sureStartTab.SelectedTab = tabPageDeploy;
                lblStatus.Visible = false;

            }
        }

        /// <summary>
        /// Persists the checkbox to HKLM: "Disable" when checked and "Enable" when cleared. Load
        /// and Shown read this value the next time the dialog opens. Load's own assignment of
        /// Checked also lands here.
        /// </summary>
        private void sureStartDoNotShowHomePageCheckbox_CheckedChanged(object sender, EventArgs e)
        {



            if (sureStartDoNotShowHomePageCheckbox.Checked)

            {

                doNotShowHomePage = true;
                WinRegistry.Write<string>(Microsoft.Win32.RegistryHive.LocalMachine,
                "SOFTWARE\\IXVEVO\\MIKUI\\SURESTART", "HomePageDisplay", "Disable");

            }

            else
            {
                doNotShowHomePage = true;
                WinRegistry.Write<string>(Microsoft.Win32.RegistryHive.LocalMachine,
                "SOFTWARE\\IXVEVO\\MIKUI\\SURESTART", "HomePageDisplay", "Enable");


            }





        }

        /// <summary>
        /// Maps stored strings onto the controls. Checking one radio button in a panel unchecks its
        /// partner, so only the chosen button is set. Comparisons are exact and case-sensitive:
        /// "enable" selects Disable.
        /// </summary>
        private void setSureStartUIScreen(SureStartData data)
        {

            if (data.bootImgIntegrityVerification == "Enable")
            {

                priorToBootResumeRB.Checked = true;
            }
            else
            {
                priorToBootResumeRestartRB.Checked = true;
            }

            if (data.bootImgIntegrityVerifcationAtRuntime == "Enable")
            {
                bootImageIntegrityERB.Checked = true;
            }
            else
            {
                bootImageIntegrityDRB.Checked = true;
            }

            if (data.lockBiosVersionUpdating == "Enable")
            {
                lockBiosERB.Checked = true;
            }
            else
            {
                lockBiosDRB.Checked = true;
            }

            if (data.biosSettingProtection == "Enable")
            {
                settingProtectionERB.Checked = true;
            }
            else
            {
                settingProtectionDRB.Checked = true;
            }

            if (data.firmwareRuntimeIntrusionPreventionDectection == "Enable")
            {
                runTimeIntrusionPdERB.Checked = true;
            }
            else
            {
                runTimeIntrusionPdDRB.Checked = true;
            }

            // The designer's items are "Log Event Only" at index 0 and "Log Event and Power Off
            // System" at index 1. Two strings lead to index 1, and any other string keeps the
            // current selection.
            if (data.securityEventPolicy == "Log Event Only")
            {
                securityEventPolicyCB.SelectedIndex = 0;
            }
            else if (data.securityEventPolicy == "Log Event and Notify User")
            {
                securityEventPolicyCB.SelectedIndex = 1;
            }
            else if (data.securityEventPolicy == "Log Event and Power Off System")
            {
                securityEventPolicyCB.SelectedIndex = 1;
            }

            if (data.recoveryPolicy == "Automatic")
            {
                recoveryPolicyAutoRB.Checked = true;
            }
            else
            {
                recoveryPolicyManualRB.Checked = true;
            }

            if (data.promptOnNCC == "Enable")
            {
                nccChangeERB.Checked = true;
            }
            else
            {
                nccChangeDRB.Checked = true;
            }

            if (data.savePartitionTalbleonHD == "Enable")
            {
                sMbrHDERB.Checked = true;
            }
            else
            {
                sMbrHDDRB.Checked = true;
            }

            // The audit setting is a single checkbox, so "Enable" checks it and anything else
            // clears it.
            if (data.logFlag == "Enable")
            {
                sureStartAuditLogcheckBox.Checked = true;
            }
            else
            {
                sureStartAuditLogcheckBox.Checked = false;
            }





        }

        /// <summary>
        /// Moves forward to the Audit Log page and its tree node, with the same focus fallback as
        /// the other navigation buttons.
        /// </summary>
        private void emailRecoveryNextButton_Click(object sender, EventArgs e)
        {
            sureStartTab.SelectTab(sureStartAuditLogTabPage);
            TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.AuditLog);
            sureStartTreeView.SelectedNode = node;
            if (node != null)
            {

                sureStartTreeView.Focus();

            }
            else
            {

                this.ActiveControl = null;
            }


        }

        /// <summary>
        /// Rebuilt each time the summary page becomes selected, so it reflects the controls at that
        /// moment. data maps a display label to its value, and groupDic maps the same label to a
        /// section heading, so the labels must match in both dictionaries.
        /// </summary>
        private void sureStartTab_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (sureStartTab.SelectedTab == this.summaryTabPage)
            {
                Dictionary<string, object> data = new Dictionary<string, object>();
                Dictionary<string, string> groupDic = new Dictionary<string, string>();

                SureStartData tempdata = GetDataFromScreen();

                data.Add("Verify Boot Block on every boot", tempdata.bootImgIntegrityVerification);
                data.Add("Dynamic Runtime Scanning of Boot Block", tempdata.bootImgIntegrityVerifcationAtRuntime);
                data.Add("Lock BIOS version", tempdata.lockBiosVersionUpdating);
                data.Add("SureStart BIOS setting protection", tempdata.biosSettingProtection);
                data.Add("Enhanced IXVEVO Firmware runtime intrusion prevention and detection", tempdata.firmwareRuntimeIntrusionPreventionDectection);

                groupDic.Add("Verify Boot Block on every boot", "BIOS Security Settings");
                groupDic.Add("Dynamic Runtime Scanning of Boot Block", "BIOS Security Settings");
                groupDic.Add("Lock BIOS version", "BIOS Security Settings");
                groupDic.Add("SureStart BIOS setting protection", "BIOS Security Settings");
                groupDic.Add("Enhanced IXVEVO Firmware runtime intrusion prevention and detection", "BIOS Security Settings");


                data.Add("SureStart security event policy", tempdata.securityEventPolicy);
                data.Add("SureStart recovery policy", tempdata.recoveryPolicy);
                data.Add("Prompt on network controller configuration change", tempdata.promptOnNCC);
                data.Add("Save/Restore hard drive partition table", tempdata.savePartitionTalbleonHD);
                groupDic.Add("SureStart security event policy", "Events and Recovery Settings");
                groupDic.Add("SureStart recovery policy", "Events and Recovery Settings");
                groupDic.Add("Prompt on network controller configuration change", "Events and Recovery Settings");
                groupDic.Add("Save/Restore hard drive partition table", "Events and Recovery Settings");

                data.Add("Gather event logs", tempdata.logFlag);
                groupDic.Add("Gather event logs", "Audit Logs");


                SummaryData summaryData = new SummaryData(data);
                // The header is turned on and the groups are assigned before the property list.
                summaryView.DisplayHeader = true;
                summaryView.PropertyGroups = groupDic;
                summaryView.PropertyList = summaryData;
            }
        }

        /// <summary>
        /// Returns from the summary to the Audit Log page and selects its node.
        /// </summary>
        private void summaryPreviousButton_Click(object sender, EventArgs e)
        {
            sureStartTab.SelectTab(sureStartAuditLogTabPage);
            TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.AuditLog);
            sureStartTreeView.SelectedNode = node;
            if (node != null)
            {

                sureStartTreeView.Focus();

            }
            else
            {

                this.ActiveControl = null;
            }

        }

        /// <summary>
        /// Returns to the security settings page and selects its node.
        /// </summary>
        private void eventAndRecoveryPreviousButton_Click(object sender, EventArgs e)
        {
            sureStartTab.SelectTab(sureStartSecuritySettingsTabPage);
            TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.BIOSSecurity);
            sureStartTreeView.SelectedNode = node;
            if (node != null)
            {

                sureStartTreeView.Focus();

            }
            else
            {

                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Moves to the summary page. The tab change there triggers the summary rebuild.
        /// </summary>
        private void auditLogNextButton_Click(object sender, EventArgs e)
        {
            sureStartTab.SelectTab(summaryTabPage);
            TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.Summary);
            sureStartTreeView.SelectedNode = node;
            if (node != null)
            {

                sureStartTreeView.Focus();

            }
            else
            {

                this.ActiveControl = null;
            }

        }

        /// <summary>
        /// Nodes painted in SystemColors.GrayText cannot be selected. For any other node, the
        /// currently selected node is saved first so AfterSelect can reset its colours.
        /// </summary>
        private void sureStartTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (System.Drawing.SystemColors.GrayText == e.Node.ForeColor)
            {
                e.Cancel = true;
            }
            else
            {
                previousSelectedNode = sureStartTreeView.SelectedNode;
            }
        }

        /// <summary>
        /// Runs after the form first appears and repeats Load's registry check. With "Disable" it
        /// also selects and focuses the security settings node, which Load's SelectTab alone does
        /// not do.
        /// </summary>
        private void HPSureStart_Shown(object sender, EventArgs e)

        {
            String homePageDisplay = WinRegistry.Read(Microsoft.Win32.RegistryHive.LocalMachine,
            "SOFTWARE\\IXVEVO\\MIKUI\\SURESTART", "HomePageDisplay");

            if ("Disable" == homePageDisplay)

            {

                sureStartTab.SelectTab(sureStartSecuritySettingsTabPage);
                TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.BIOSSecurity);
                sureStartTreeView.SelectedNode = node;
                if (node != null)
                {

                    sureStartTreeView.Focus();

                }
                else
                {

                    this.ActiveControl = null;
                }

            }
        }

        /// <summary>
        /// Returns from the Audit Log page to the Events and Recovery page and selects its node.
        /// </summary>
        private void auditLogPreviousButton_Click(object sender, EventArgs e)
        {
            sureStartTab.SelectTab(sureStartEmailRecoveryTabPage);
            TreeNode node = sureStartTreeView.FindNodeFromName(SureStartTreeNodeName.EventsAndRecovery);
            sureStartTreeView.SelectedNode = node;
            if (node != null)
            {

                sureStartTreeView.Focus();

            }
            else
            {

                this.ActiveControl = null;
            }

        }
        /// <summary>
        /// Raised by the completion control on the Deploy page. Deployment is handed to
        /// PluginHelper.DeployHandler together with startupData and this dialog.
        /// </summary>
        void policySaveCompletionForm_DeployButtonClicked()
        {
            PluginHelper.DeployHandler(startupData, objMIKCore, this);
        }

        private void HPSureStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The current controls become the changed snapshot. e is passed on, so the
            // modification check can cancel the close through e.Cancel.
            SureStartData data = GetDataFromScreen();
            mikUICommonObj.setPluginChangedData(data);
            mikUICommonObj.checkWhetherPluginDataModified(e);
        }

        private void biosAdminPassWarningPicBox_MouseHover(object sender, EventArgs e)
        {
            // Creates a new ToolTip on each hover and attaches the password notice to the warning
            // icon beside the settings-protection option.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(biosAdminPassWarningPicBox, "BIOS Admin Password requires for applying this setting");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then lets the base dialog release
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GroupBox with a border colour that can be set (black by default). OnPaint draws the
        /// border and the caption itself instead of the base painting.
        /// </summary>
        public class myGroupBox : GroupBox
        {
            Color borderColor = Color.Black;

            public Color BorderColor
            {
                get
                {
                    return borderColor;
                }
                set
                {
                    borderColor = value;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                // Get the size of Text
                Size tSize = TextRenderer.MeasureText(this.Text, this.Font);

                // Init the bounding rectangle excluding the top area for the Header Text (based on height)
                Rectangle borderBounds = e.ClipRectangle;
                // Drops the border by half the caption height so it runs through the text's
                // middle. For a 20-pixel caption it starts 10 pixels lower and is 10 pixels
                // shorter.
                borderBounds.Y = borderBounds.Y + (tSize.Height / 2);
                borderBounds.Height = borderBounds.Height - (tSize.Height / 2);

                // Draw Border
                ControlPaint.DrawBorder(e.Graphics, borderBounds, borderColor, ButtonBorderStyle.Solid);

                // Now Clear behind the Text...
                Rectangle textBackgroundRectangle = e.ClipRectangle;

                // setup a padding from the left
                textBackgroundRectangle.X = textBackgroundRectangle.X + 6;

                // set the width to the measured length of the Text
                textBackgroundRectangle.Width = tSize.Width;

                // same top - so it covers over the middle of the border
                textBackgroundRectangle.Height = tSize.Height;
                // Fills the caption area in BackColor, 6 pixels in and the measured text size, to
                // erase the border behind the caption before the text is drawn on top.
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), textBackgroundRectangle);

                // Display the Text itself over the background
                e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), textBackgroundRectangle);
            }
        }
        /// <summary>
        /// TabControl whose tab strip is hidden at run time, so pages change only through SelectTab
        /// and SelectedTab calls from the tree and buttons. In the designer, DesignMode is true and
        /// the message passes through, so the tabs stay visible for editing.
        /// </summary>
        private class TablessTabControl : TabControl
        {
            protected override void WndProc(ref Message m)
            {
                // Hide tabs by trapping the TCM_ADJUSTRECT message
                if (m.Msg == 0x1328 && !this.DesignMode)
                {
                    // Answering the message with 1 without calling the base keeps the control from
                    // reserving the header area, so pages fill the whole control.
                    m.Result = (IntPtr)1;
                }
                else
                {
                    // Every other message is handled as usual.
                    base.WndProc(ref m);
                }


            }
        }

        /// <summary>
        /// Builds the layout. The tree has one parent node with three child pages plus a separate
        /// Summary node, and each node's Name equals its Text, which FindNodeFromName and
        /// AfterSelect rely on. Tab page Names match the strings passed to SelectTab. The Enable or
        /// Automatic buttons and the audit checkbox start checked, the event combo gets two items,
        /// and every handler in this class is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("BIOS Security Settings");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Events and Recovery Settings");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Audit Log");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("IXVEVO Sure Start", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Summary");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HPSureStart));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.leftPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sureStartTreeView = new IXVEVO.Server.MIK.UI.Controls.NavigationTreeView();
            this.sureStartEmailRecoveryTabPage = new IXVEVO.Server.MIK.UI.Controls.FilterableTabPage();
            this.disclaimerLb4 = new System.Windows.Forms.Label();
            this.disclaimerLb3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.eventAndRecoveryPreviousButton = new System.Windows.Forms.Button();
            this.emailRecoveryNextButton = new System.Windows.Forms.Button();
            this.biosEmailRecoveryShowInfoPicBox = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.sureStartEmailRecoveryInfoStr3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.nccChangeDRB = new System.Windows.Forms.RadioButton();
            this.nccChangeERB = new System.Windows.Forms.RadioButton();
            this.label37 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.sureStartEmailRecoveryInfoStr4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.sMbrHDDRB = new System.Windows.Forms.RadioButton();
            this.sMbrHDERB = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.securityEventPolicyCB = new System.Windows.Forms.ComboBox();
            this.sureStartEmailRecoveryInfoStr1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.recoveryPolicyManualRB = new System.Windows.Forms.RadioButton();
            this.recoveryPolicyAutoRB = new System.Windows.Forms.RadioButton();
            this.sureStartEmailRecoveryInfoStr2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label53 = new System.Windows.Forms.Label();
            this.sureStartAuditLogTabPage = new IXVEVO.Server.MIK.UI.Controls.FilterableTabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.auditLogNextButton = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.emailRecoveryPreviousButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.sureStartAuditLogcheckBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.summaryTabPage = new IXVEVO.Server.MIK.UI.Controls.FilterableTabPage();
            this.lblStatus = new System.Windows.Forms.Label();
            this.summaryView = new IXVEVO.Server.MIK.UI.Controls.SummaryView();
            this.summaryPreviousButton = new System.Windows.Forms.Button();
            this.savePolicyButton = new System.Windows.Forms.Button();
            this.tabPageDeploy = new System.Windows.Forms.TabPage();
            this.policySaveCompletionForm = new IXVEVO.Server.MIK.UI.Controls.PolicySaveCompletionDialog();
            this.searchBoxHost = new System.Windows.Forms.Integration.ElementHost();
            this.searchBox = new WPFUserControls.SearchBox();
            this.label19 = new System.Windows.Forms.Label();
            this.sureStartTab = new TablessTabControl();
            this.sureStartTabPage = new IXVEVO.Server.MIK.UI.Controls.FilterableTabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.sureStartDoNotShowHomePageCheckbox = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.startPolicyButton = new System.Windows.Forms.Button();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.sureStartSecuritySettingsTabPage = new IXVEVO.Server.MIK.UI.Controls.FilterableTabPage();
            this.disclaimerLb2 = new System.Windows.Forms.Label();
            this.disclaimerLb1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.biosSecuritySettingShowInfoPicBox = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lockBiosDRB = new System.Windows.Forms.RadioButton();
            this.lockBiosERB = new System.Windows.Forms.RadioButton();
            this.sureStartSecuritySettingInfoStr3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.biosAdminPassWarningPicBox = new System.Windows.Forms.PictureBox();
            this.settingProtectionDRB = new System.Windows.Forms.RadioButton();
            this.settingProtectionERB = new System.Windows.Forms.RadioButton();
            this.sureStartSecuritySettingInfoStr4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.runTimeIntrusionPdDRB = new System.Windows.Forms.RadioButton();
            this.runTimeIntrusionPdERB = new System.Windows.Forms.RadioButton();
            this.sureStartSecuritySettingInfoStr5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bootImageIntegrityDRB = new System.Windows.Forms.RadioButton();
            this.bootImageIntegrityERB = new System.Windows.Forms.RadioButton();
            this.sureStartSecuritySettingInfoStr2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.sureStartSecuritySettingInfoStr1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.priorToBootResumeRestartRB = new System.Windows.Forms.RadioButton();
            this.priorToBootResumeRB = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.biosSecuritySettingNextButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.leftPanel.SuspendLayout();
            this.sureStartEmailRecoveryTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosEmailRecoveryShowInfoPicBox)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.sureStartAuditLogTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.summaryTabPage.SuspendLayout();
            this.tabPageDeploy.SuspendLayout();
            this.sureStartTab.SuspendLayout();
            this.sureStartTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.sureStartSecuritySettingsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosSecuritySettingShowInfoPicBox)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosAdminPassWarningPicBox)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 76);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.sure_start_logo;
            this.pictureBox1.Location = new System.Drawing.Point(26, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(78, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "IXVEVO Sure Start";
            // 
            // leftPanel
            // 
            this.leftPanel.ColumnCount = 1;
            this.leftPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.leftPanel.Controls.Add(this.sureStartTreeView, 0, 1);
            this.leftPanel.Controls.Add(this.searchBoxHost, 0, 0);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 76);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.RowCount = 2;
            this.leftPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.leftPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.leftPanel.Size = new System.Drawing.Size(273, 567);
            this.leftPanel.TabIndex = 3;
            // 
            // sureStartTreeView
            // 
            this.sureStartTreeView.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.sureStartTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sureStartTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sureStartTreeView.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartTreeView.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sureStartTreeView.FullRowSelect = true;
            this.sureStartTreeView.HideSelection = false;
            this.sureStartTreeView.Indent = 19;
            this.sureStartTreeView.ItemHeight = 35;
            this.sureStartTreeView.Location = new System.Drawing.Point(3, 39);
            this.sureStartTreeView.Name = "sureStartTreeView";
            treeNode1.ForeColor = System.Drawing.Color.Black;
            treeNode1.Name = "BIOS Security Settings";
            treeNode1.Text = "BIOS Security Settings";
            treeNode2.ForeColor = System.Drawing.Color.Black;
            treeNode2.Name = "Events and Recovery Settings";
            treeNode2.Text = "Events and Recovery Settings";
            treeNode3.ForeColor = System.Drawing.Color.Black;
            treeNode3.Name = "Audit Log";
            treeNode3.Text = "Audit Log";
            treeNode4.ForeColor = System.Drawing.Color.Black;
            treeNode4.Name = "IXVEVO Sure Start";
            treeNode4.Text = "IXVEVO Sure Start";
            treeNode5.ForeColor = System.Drawing.Color.Black;
            treeNode5.Name = "Summary";
            treeNode5.Text = "Summary";
            this.sureStartTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            this.sureStartTreeView.SearchMap = null;
            this.sureStartTreeView.ShowLines = false;
            this.sureStartTreeView.ShowPlusMinus = false;
            this.sureStartTreeView.ShowRootLines = false;
            this.sureStartTreeView.Size = new System.Drawing.Size(267, 525);
            this.sureStartTreeView.TabIndex = 1;
            this.sureStartTreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.sureStartTreeView_BeforeCollapse);
            this.sureStartTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.sureStartTreeView_BeforeSelect);
            this.sureStartTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sureStartTreeView_AfterSelect);
            // 
            // sureStartEmailRecoveryTabPage
            // 
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.disclaimerLb4);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.disclaimerLb3);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.label2);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.label44);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.label35);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.eventAndRecoveryPreviousButton);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.emailRecoveryNextButton);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.biosEmailRecoveryShowInfoPicBox);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.panel7);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.panel8);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.panel11);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.panel10);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.label51);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.pictureBox6);
            this.sureStartEmailRecoveryTabPage.Controls.Add(this.label53);
            this.sureStartEmailRecoveryTabPage.Location = new System.Drawing.Point(4, 30);
            this.sureStartEmailRecoveryTabPage.Name = "sureStartEmailRecoveryTabPage";
            this.sureStartEmailRecoveryTabPage.SearchMap = ((System.Collections.Generic.Dictionary<object, System.Collections.Generic.List<string>>)(resources.GetObject("sureStartEmailRecoveryTabPage.SearchMap")));
            this.sureStartEmailRecoveryTabPage.Size = new System.Drawing.Size(666, 533);
            this.sureStartEmailRecoveryTabPage.TabIndex = 4;
            this.sureStartEmailRecoveryTabPage.Text = "Events and Recovery Settings";
            this.sureStartEmailRecoveryTabPage.UseVisualStyleBackColor = true;
            // 
            // disclaimerLb4
            // 
            this.disclaimerLb4.AutoSize = true;
            this.disclaimerLb4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.disclaimerLb4.ForeColor = System.Drawing.Color.DimGray;
            this.disclaimerLb4.Location = new System.Drawing.Point(75, 478);
            this.disclaimerLb4.Name = "disclaimerLb4";
            this.disclaimerLb4.Size = new System.Drawing.Size(541, 19);
            this.disclaimerLb4.TabIndex = 31;
            this.disclaimerLb4.Text = "Some versions of IXVEVO Sure Start may require a user to accept the change during rebo" +
    "ot.";
            // 
            // disclaimerLb3
            // 
            this.disclaimerLb3.AutoSize = true;
            this.disclaimerLb3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.disclaimerLb3.ForeColor = System.Drawing.Color.DimGray;
            this.disclaimerLb3.Location = new System.Drawing.Point(184, 456);
            this.disclaimerLb3.Name = "disclaimerLb3";
            this.disclaimerLb3.Size = new System.Drawing.Size(272, 19);
            this.disclaimerLb3.TabIndex = 0;
            this.disclaimerLb3.Text = "Some settings may not apply to all devices.";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label2.Location = new System.Drawing.Point(77, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(622, 2);
            this.label2.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.Location = new System.Drawing.Point(73, 143);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(622, 1);
            this.label44.TabIndex = 4;
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label35.Location = new System.Drawing.Point(73, 52);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(587, 42);
            this.label35.TabIndex = 2;
            this.label35.Text = "These settings control IXVEVO Sure Start behavior upon identifying a critical securit" +
    "y event around BIOS attacked or corrupted.";
            // 
            // eventAndRecoveryPreviousButton
            // 
            this.eventAndRecoveryPreviousButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.eventAndRecoveryPreviousButton.FlatAppearance.BorderSize = 0;
            this.eventAndRecoveryPreviousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eventAndRecoveryPreviousButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventAndRecoveryPreviousButton.ForeColor = System.Drawing.Color.Black;
            this.eventAndRecoveryPreviousButton.Location = new System.Drawing.Point(448, 501);
            this.eventAndRecoveryPreviousButton.Name = "eventAndRecoveryPreviousButton";
            this.eventAndRecoveryPreviousButton.Size = new System.Drawing.Size(102, 29);
            this.eventAndRecoveryPreviousButton.TabIndex = 10;
            this.eventAndRecoveryPreviousButton.Text = "Previous";
            this.eventAndRecoveryPreviousButton.UseVisualStyleBackColor = false;
            this.eventAndRecoveryPreviousButton.Click += new System.EventHandler(this.eventAndRecoveryPreviousButton_Click);
            // 
            // emailRecoveryNextButton
            // 
            this.emailRecoveryNextButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.emailRecoveryNextButton.FlatAppearance.BorderSize = 0;
            this.emailRecoveryNextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.emailRecoveryNextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailRecoveryNextButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.emailRecoveryNextButton.Location = new System.Drawing.Point(560, 501);
            this.emailRecoveryNextButton.Name = "emailRecoveryNextButton";
            this.emailRecoveryNextButton.Size = new System.Drawing.Size(102, 29);
            this.emailRecoveryNextButton.TabIndex = 11;
            this.emailRecoveryNextButton.Text = "Next";
            this.emailRecoveryNextButton.UseVisualStyleBackColor = false;
            this.emailRecoveryNextButton.Click += new System.EventHandler(this.emailRecoveryNextButton_Click);
            // 
            // biosEmailRecoveryShowInfoPicBox
            // 
            this.biosEmailRecoveryShowInfoPicBox.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.show_button;
            this.biosEmailRecoveryShowInfoPicBox.Location = new System.Drawing.Point(188, 120);
            this.biosEmailRecoveryShowInfoPicBox.Name = "biosEmailRecoveryShowInfoPicBox";
            this.biosEmailRecoveryShowInfoPicBox.Size = new System.Drawing.Size(20, 20);
            this.biosEmailRecoveryShowInfoPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.biosEmailRecoveryShowInfoPicBox.TabIndex = 30;
            this.biosEmailRecoveryShowInfoPicBox.TabStop = false;
            this.biosEmailRecoveryShowInfoPicBox.Click += new System.EventHandler(this.biosEmailRecoveryShowInfoPicBox_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.sureStartEmailRecoveryInfoStr3);
            this.panel7.Controls.Add(this.label22);
            this.panel7.Controls.Add(this.nccChangeDRB);
            this.panel7.Controls.Add(this.nccChangeERB);
            this.panel7.Controls.Add(this.label37);
            this.panel7.Location = new System.Drawing.Point(8, 269);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(655, 77);
            this.panel7.TabIndex = 6;
            // 
            // sureStartEmailRecoveryInfoStr3
            // 
            this.sureStartEmailRecoveryInfoStr3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartEmailRecoveryInfoStr3.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartEmailRecoveryInfoStr3.Location = new System.Drawing.Point(64, 31);
            this.sureStartEmailRecoveryInfoStr3.Name = "sureStartEmailRecoveryInfoStr3";
            this.sureStartEmailRecoveryInfoStr3.Size = new System.Drawing.Size(363, 39);
            this.sureStartEmailRecoveryInfoStr3.TabIndex = 2;
            this.sureStartEmailRecoveryInfoStr3.Text = "Monitor network controller configuration and prompt the local user if any changes" +
    " are detected compared to the factory configuration";
            this.sureStartEmailRecoveryInfoStr3.Visible = false;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(64, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(358, 21);
            this.label22.TabIndex = 1;
            this.label22.Text = "Prompt on Network Controller Configuration Change";
            // 
            // nccChangeDRB
            // 
            this.nccChangeDRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nccChangeDRB.Location = new System.Drawing.Point(570, 7);
            this.nccChangeDRB.Name = "nccChangeDRB";
            this.nccChangeDRB.Size = new System.Drawing.Size(82, 28);
            this.nccChangeDRB.TabIndex = 4;
            this.nccChangeDRB.Text = "Disable";
            this.nccChangeDRB.UseVisualStyleBackColor = true;
            // 
            // nccChangeERB
            // 
            this.nccChangeERB.Checked = true;
            this.nccChangeERB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nccChangeERB.Location = new System.Drawing.Point(433, 3);
            this.nccChangeERB.Name = "nccChangeERB";
            this.nccChangeERB.Size = new System.Drawing.Size(101, 36);
            this.nccChangeERB.TabIndex = 3;
            this.nccChangeERB.TabStop = true;
            this.nccChangeERB.Text = "Enable";
            this.nccChangeERB.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label37.Location = new System.Drawing.Point(12, -27);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(708, 27);
            this.label37.TabIndex = 0;
            this.label37.Text = "__________________________________________________________";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.sureStartEmailRecoveryInfoStr4);
            this.panel8.Controls.Add(this.label18);
            this.panel8.Controls.Add(this.sMbrHDDRB);
            this.panel8.Controls.Add(this.sMbrHDERB);
            this.panel8.Controls.Add(this.label40);
            this.panel8.Location = new System.Drawing.Point(8, 349);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(655, 56);
            this.panel8.TabIndex = 7;
            // 
            // sureStartEmailRecoveryInfoStr4
            // 
            this.sureStartEmailRecoveryInfoStr4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartEmailRecoveryInfoStr4.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartEmailRecoveryInfoStr4.Location = new System.Drawing.Point(64, 22);
            this.sureStartEmailRecoveryInfoStr4.Name = "sureStartEmailRecoveryInfoStr4";
            this.sureStartEmailRecoveryInfoStr4.Size = new System.Drawing.Size(358, 33);
            this.sureStartEmailRecoveryInfoStr4.TabIndex = 2;
            this.sureStartEmailRecoveryInfoStr4.Text = "Save the partition table of system hard drive";
            this.sureStartEmailRecoveryInfoStr4.Visible = false;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(64, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(289, 18);
            this.label18.TabIndex = 1;
            this.label18.Text = "Save/Restore Hard Drive Partition Table";
            // 
            // sMbrHDDRB
            // 
            this.sMbrHDDRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sMbrHDDRB.Location = new System.Drawing.Point(570, 5);
            this.sMbrHDDRB.Name = "sMbrHDDRB";
            this.sMbrHDDRB.Size = new System.Drawing.Size(82, 31);
            this.sMbrHDDRB.TabIndex = 4;
            this.sMbrHDDRB.Text = "Disable";
            this.sMbrHDDRB.UseVisualStyleBackColor = true;
            // 
            // sMbrHDERB
            // 
            this.sMbrHDERB.Checked = true;
            this.sMbrHDERB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sMbrHDERB.Location = new System.Drawing.Point(433, 5);
            this.sMbrHDERB.Name = "sMbrHDERB";
            this.sMbrHDERB.Size = new System.Drawing.Size(101, 31);
            this.sMbrHDERB.TabIndex = 3;
            this.sMbrHDERB.TabStop = true;
            this.sMbrHDERB.Text = "Enable";
            this.sMbrHDERB.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label40.Location = new System.Drawing.Point(12, -27);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(708, 27);
            this.label40.TabIndex = 0;
            this.label40.Text = "__________________________________________________________";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.securityEventPolicyCB);
            this.panel11.Controls.Add(this.sureStartEmailRecoveryInfoStr1);
            this.panel11.Controls.Add(this.label24);
            this.panel11.Controls.Add(this.label48);
            this.panel11.Location = new System.Drawing.Point(8, 147);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(655, 61);
            this.panel11.TabIndex = 24;
            // 
            // securityEventPolicyCB
            // 
            this.securityEventPolicyCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.securityEventPolicyCB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.securityEventPolicyCB.FormattingEnabled = true;
            this.securityEventPolicyCB.Items.AddRange(new object[] {
            "Log Event Only",
            "Log Event and Power Off System"});
            this.securityEventPolicyCB.Location = new System.Drawing.Point(420, 10);
            this.securityEventPolicyCB.Name = "securityEventPolicyCB";
            this.securityEventPolicyCB.Size = new System.Drawing.Size(233, 25);
            this.securityEventPolicyCB.TabIndex = 3;
            // 
            // sureStartEmailRecoveryInfoStr1
            // 
            this.sureStartEmailRecoveryInfoStr1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartEmailRecoveryInfoStr1.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartEmailRecoveryInfoStr1.Location = new System.Drawing.Point(64, 25);
            this.sureStartEmailRecoveryInfoStr1.Name = "sureStartEmailRecoveryInfoStr1";
            this.sureStartEmailRecoveryInfoStr1.Size = new System.Drawing.Size(358, 33);
            this.sureStartEmailRecoveryInfoStr1.TabIndex = 17;
            this.sureStartEmailRecoveryInfoStr1.Text = "Control IXVEVO behavior upon identifying a critical security event (any modification " +
    "to IXVEVO firmware) during operating system runtime";
            this.sureStartEmailRecoveryInfoStr1.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(64, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(197, 17);
            this.label24.TabIndex = 1;
            this.label24.Text = "Sure Start Security Event Policy";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label48.Location = new System.Drawing.Point(12, -27);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(708, 27);
            this.label48.TabIndex = 0;
            this.label48.Text = "__________________________________________________________";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.recoveryPolicyManualRB);
            this.panel10.Controls.Add(this.recoveryPolicyAutoRB);
            this.panel10.Controls.Add(this.sureStartEmailRecoveryInfoStr2);
            this.panel10.Controls.Add(this.label20);
            this.panel10.Location = new System.Drawing.Point(8, 211);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(655, 56);
            this.panel10.TabIndex = 5;
            // 
            // recoveryPolicyManualRB
            // 
            this.recoveryPolicyManualRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recoveryPolicyManualRB.Location = new System.Drawing.Point(570, 7);
            this.recoveryPolicyManualRB.Name = "recoveryPolicyManualRB";
            this.recoveryPolicyManualRB.Size = new System.Drawing.Size(82, 26);
            this.recoveryPolicyManualRB.TabIndex = 3;
            this.recoveryPolicyManualRB.Text = "Manual";
            this.recoveryPolicyManualRB.UseVisualStyleBackColor = true;
            // 
            // recoveryPolicyAutoRB
            // 
            this.recoveryPolicyAutoRB.Checked = true;
            this.recoveryPolicyAutoRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recoveryPolicyAutoRB.Location = new System.Drawing.Point(433, 1);
            this.recoveryPolicyAutoRB.Name = "recoveryPolicyAutoRB";
            this.recoveryPolicyAutoRB.Size = new System.Drawing.Size(113, 38);
            this.recoveryPolicyAutoRB.TabIndex = 2;
            this.recoveryPolicyAutoRB.TabStop = true;
            this.recoveryPolicyAutoRB.Text = "Automatic";
            this.recoveryPolicyAutoRB.UseVisualStyleBackColor = true;
            // 
            // sureStartEmailRecoveryInfoStr2
            // 
            this.sureStartEmailRecoveryInfoStr2.AutoSize = true;
            this.sureStartEmailRecoveryInfoStr2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartEmailRecoveryInfoStr2.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartEmailRecoveryInfoStr2.Location = new System.Drawing.Point(64, 29);
            this.sureStartEmailRecoveryInfoStr2.Name = "sureStartEmailRecoveryInfoStr2";
            this.sureStartEmailRecoveryInfoStr2.Size = new System.Drawing.Size(344, 13);
            this.sureStartEmailRecoveryInfoStr2.TabIndex = 1;
            this.sureStartEmailRecoveryInfoStr2.Text = "Repair any firmware integrity issues in non-volatile (flash) memory";
            this.sureStartEmailRecoveryInfoStr2.Visible = false;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(64, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(275, 19);
            this.label20.TabIndex = 0;
            this.label20.Text = "BIOS Data Recovery Policy";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(69, 13);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(334, 32);
            this.label51.TabIndex = 0;
            this.label51.Text = "Events and Recovery Settings";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.events_recovery_icon;
            this.pictureBox6.Location = new System.Drawing.Point(22, 13);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(45, 45);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 21;
            this.pictureBox6.TabStop = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(72, 121);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(110, 17);
            this.label53.TabIndex = 3;
            this.label53.Text = "Show Information";
            // 
            // sureStartAuditLogTabPage
            // 
            this.sureStartAuditLogTabPage.Controls.Add(this.label9);
            this.sureStartAuditLogTabPage.Controls.Add(this.label11);
            this.sureStartAuditLogTabPage.Controls.Add(this.label38);
            this.sureStartAuditLogTabPage.Controls.Add(this.auditLogNextButton);
            this.sureStartAuditLogTabPage.Controls.Add(this.label15);
            this.sureStartAuditLogTabPage.Controls.Add(this.emailRecoveryPreviousButton);
            this.sureStartAuditLogTabPage.Controls.Add(this.label7);
            this.sureStartAuditLogTabPage.Controls.Add(this.pictureBox4);
            this.sureStartAuditLogTabPage.Controls.Add(this.textBox2);
            this.sureStartAuditLogTabPage.Controls.Add(this.sureStartAuditLogcheckBox);
            this.sureStartAuditLogTabPage.Controls.Add(this.label6);
            this.sureStartAuditLogTabPage.Location = new System.Drawing.Point(4, 30);
            this.sureStartAuditLogTabPage.Name = "sureStartAuditLogTabPage";
            this.sureStartAuditLogTabPage.SearchMap = ((System.Collections.Generic.Dictionary<object, System.Collections.Generic.List<string>>)(resources.GetObject("sureStartAuditLogTabPage.SearchMap")));
            this.sureStartAuditLogTabPage.Size = new System.Drawing.Size(666, 533);
            this.sureStartAuditLogTabPage.TabIndex = 6;
            this.sureStartAuditLogTabPage.Text = "Audit Log";
            this.sureStartAuditLogTabPage.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label9.Location = new System.Drawing.Point(76, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(622, 2);
            this.label9.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(72, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(622, 1);
            this.label11.TabIndex = 2;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label38.Location = new System.Drawing.Point(72, 52);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(588, 85);
            this.label38.TabIndex = 41;
            this.label38.Text = resources.GetString("label38.Text");
            // 
            // auditLogNextButton
            // 
            this.auditLogNextButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.auditLogNextButton.FlatAppearance.BorderSize = 0;
            this.auditLogNextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.auditLogNextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.auditLogNextButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.auditLogNextButton.Location = new System.Drawing.Point(558, 501);
            this.auditLogNextButton.Name = "auditLogNextButton";
            this.auditLogNextButton.Size = new System.Drawing.Size(102, 29);
            this.auditLogNextButton.TabIndex = 8;
            this.auditLogNextButton.Text = "Next";
            this.auditLogNextButton.UseVisualStyleBackColor = false;
            this.auditLogNextButton.Click += new System.EventHandler(this.auditLogNextButton_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(72, 403);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(313, 17);
            this.label15.TabIndex = 6;
            this.label15.Text = "Device > Resource Explorer > Hardware Inventory";
            // 
            // emailRecoveryPreviousButton
            // 
            this.emailRecoveryPreviousButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.emailRecoveryPreviousButton.FlatAppearance.BorderSize = 0;
            this.emailRecoveryPreviousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.emailRecoveryPreviousButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailRecoveryPreviousButton.ForeColor = System.Drawing.Color.Black;
            this.emailRecoveryPreviousButton.Location = new System.Drawing.Point(450, 501);
            this.emailRecoveryPreviousButton.Name = "emailRecoveryPreviousButton";
            this.emailRecoveryPreviousButton.Size = new System.Drawing.Size(102, 29);
            this.emailRecoveryPreviousButton.TabIndex = 7;
            this.emailRecoveryPreviousButton.Text = "Previous";
            this.emailRecoveryPreviousButton.UseVisualStyleBackColor = false;
            this.emailRecoveryPreviousButton.Click += new System.EventHandler(this.auditLogPreviousButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(70, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(121, 32);
            this.label7.TabIndex = 0;
            this.label7.Text = "Audit Log";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.audit_log_icon;
            this.pictureBox4.Location = new System.Drawing.Point(22, 13);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(45, 45);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 9;
            this.pictureBox4.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(72, 380);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(588, 23);
            this.textBox2.TabIndex = 5;
            this.textBox2.Text = "You can retrieve the audit log data from this location:";
            // 
            // sureStartAuditLogcheckBox
            // 
            this.sureStartAuditLogcheckBox.AutoSize = true;
            this.sureStartAuditLogcheckBox.Checked = true;
            this.sureStartAuditLogcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sureStartAuditLogcheckBox.Location = new System.Drawing.Point(316, 188);
            this.sureStartAuditLogcheckBox.Name = "sureStartAuditLogcheckBox";
            this.sureStartAuditLogcheckBox.Size = new System.Drawing.Size(15, 14);
            this.sureStartAuditLogcheckBox.TabIndex = 4;
            this.sureStartAuditLogcheckBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(72, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 17);
            this.label6.TabIndex = 3;
            this.label6.Text = "Gather Sure Start event logs";
            // 
            // summaryTabPage
            // 
            this.summaryTabPage.Controls.Add(this.lblStatus);
            this.summaryTabPage.Controls.Add(this.summaryView);
            this.summaryTabPage.Controls.Add(this.summaryPreviousButton);
            this.summaryTabPage.Controls.Add(this.savePolicyButton);
            this.summaryTabPage.Location = new System.Drawing.Point(4, 30);
            this.summaryTabPage.Name = "summaryTabPage";
            this.summaryTabPage.SearchMap = ((System.Collections.Generic.Dictionary<object, System.Collections.Generic.List<string>>)(resources.GetObject("summaryTabPage.SearchMap")));
            this.summaryTabPage.Size = new System.Drawing.Size(666, 533);
            this.summaryTabPage.TabIndex = 7;
            this.summaryTabPage.Text = "Summary";
            this.summaryTabPage.UseVisualStyleBackColor = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(79, 504);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(127, 17);
            this.lblStatus.TabIndex = 40;
            this.lblStatus.Text = "Policy status message";
            this.lblStatus.Visible = false;
            // 
            // summaryView
            // 
            this.summaryView.AutoSize = true;
            this.summaryView.BackColor = System.Drawing.Color.White;
            this.summaryView.DisplayHeader = false;
            this.summaryView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryView.Location = new System.Drawing.Point(4, 5);
            this.summaryView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.summaryView.Name = "summaryView";
            this.summaryView.Size = new System.Drawing.Size(656, 488);
            this.summaryView.TabIndex = 39;
            // 
            // summaryPreviousButton
            // 
            this.summaryPreviousButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.summaryPreviousButton.FlatAppearance.BorderSize = 0;
            this.summaryPreviousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.summaryPreviousButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryPreviousButton.ForeColor = System.Drawing.Color.Black;
            this.summaryPreviousButton.Location = new System.Drawing.Point(429, 501);
            this.summaryPreviousButton.Name = "summaryPreviousButton";
            this.summaryPreviousButton.Size = new System.Drawing.Size(102, 29);
            this.summaryPreviousButton.TabIndex = 0;
            this.summaryPreviousButton.Text = "Previous";
            this.summaryPreviousButton.UseVisualStyleBackColor = false;
            this.summaryPreviousButton.Click += new System.EventHandler(this.summaryPreviousButton_Click);
            // 
            // savePolicyButton
            // 
            this.savePolicyButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.savePolicyButton.FlatAppearance.BorderSize = 0;
            this.savePolicyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.savePolicyButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.savePolicyButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.savePolicyButton.Location = new System.Drawing.Point(537, 501);
            this.savePolicyButton.Name = "savePolicyButton";
            this.savePolicyButton.Size = new System.Drawing.Size(111, 29);
            this.savePolicyButton.TabIndex = 1;
            this.savePolicyButton.Text = "Save Policy";
            this.savePolicyButton.UseVisualStyleBackColor = false;
            this.savePolicyButton.Click += new System.EventHandler(this.createPolicyButton_Click);
            // 
            // tabPageDeploy
            // 
            this.tabPageDeploy.Controls.Add(this.policySaveCompletionForm);
            this.tabPageDeploy.Location = new System.Drawing.Point(4, 30);
            this.tabPageDeploy.Name = "tabPageDeploy";
            this.tabPageDeploy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDeploy.Size = new System.Drawing.Size(666, 533);
            this.tabPageDeploy.TabIndex = 8;
            this.tabPageDeploy.Text = "Deploy";
            this.tabPageDeploy.UseVisualStyleBackColor = true;
            // 
            // policySaveCompletionForm
            // 
            this.policySaveCompletionForm.ContainerForm = null;
            this.policySaveCompletionForm.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.policySaveCompletionForm.Location = new System.Drawing.Point(7, 101);
            this.policySaveCompletionForm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.policySaveCompletionForm.Name = "policySaveCompletionForm";
            this.policySaveCompletionForm.Size = new System.Drawing.Size(631, 180);
            this.policySaveCompletionForm.TabIndex = 0;
            this.policySaveCompletionForm.DeployButtonClicked += new IXVEVO.Server.MIK.UI.Controls.PolicySaveCompletionDialog.DeployDelegate(this.policySaveCompletionForm_DeployButtonClicked);
            // 
            // searchBoxHost
            // 
            this.searchBoxHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchBoxHost.Location = new System.Drawing.Point(3, 3);
            this.searchBoxHost.Name = "searchBoxHost";
            this.searchBoxHost.Size = new System.Drawing.Size(267, 30);
            this.searchBoxHost.TabIndex = 0;
            this.searchBoxHost.Text = "searchBoxHost";
            this.searchBoxHost.Child = this.searchBox;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(452, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 17);
            this.label19.TabIndex = 2;
            this.label19.Text = "Text";
            // 
            // sureStartTab
            // 
            this.sureStartTab.Controls.Add(this.sureStartTabPage);
            this.sureStartTab.Controls.Add(this.sureStartSecuritySettingsTabPage);
            this.sureStartTab.Controls.Add(this.sureStartEmailRecoveryTabPage);
            this.sureStartTab.Controls.Add(this.sureStartAuditLogTabPage);
            this.sureStartTab.Controls.Add(this.summaryTabPage);
            this.sureStartTab.Controls.Add(this.tabPageDeploy);
            this.sureStartTab.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartTab.Location = new System.Drawing.Point(272, 76);
            this.sureStartTab.Name = "sureStartTab";
            this.sureStartTab.SelectedIndex = 0;
            this.sureStartTab.Size = new System.Drawing.Size(674, 567);
            this.sureStartTab.TabIndex = 1;
            this.sureStartTab.SelectedIndexChanged += new System.EventHandler(this.sureStartTab_SelectedIndexChanged);
            // 
            // sureStartTabPage
            // 
            this.sureStartTabPage.BackColor = System.Drawing.Color.White;
            this.sureStartTabPage.Controls.Add(this.label29);
            this.sureStartTabPage.Controls.Add(this.sureStartDoNotShowHomePageCheckbox);
            this.sureStartTabPage.Controls.Add(this.label27);
            this.sureStartTabPage.Controls.Add(this.pictureBox2);
            this.sureStartTabPage.Controls.Add(this.startPolicyButton);
            this.sureStartTabPage.Controls.Add(this.richTextBox2);
            this.sureStartTabPage.ImageIndex = 0;
            this.sureStartTabPage.Location = new System.Drawing.Point(4, 30);
            this.sureStartTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.sureStartTabPage.Name = "sureStartTabPage";
            this.sureStartTabPage.SearchMap = ((System.Collections.Generic.Dictionary<object, System.Collections.Generic.List<string>>)(resources.GetObject("sureStartTabPage.SearchMap")));
            this.sureStartTabPage.Size = new System.Drawing.Size(666, 533);
            this.sureStartTabPage.TabIndex = 5;
            this.sureStartTabPage.Text = "IXVEVO Sure Start";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label29.Location = new System.Drawing.Point(73, 48);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(625, 2);
            this.label29.TabIndex = 1;
            // 
            // sureStartDoNotShowHomePageCheckbox
            // 
            this.sureStartDoNotShowHomePageCheckbox.AutoSize = true;
            this.sureStartDoNotShowHomePageCheckbox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartDoNotShowHomePageCheckbox.Location = new System.Drawing.Point(79, 481);
            this.sureStartDoNotShowHomePageCheckbox.Name = "sureStartDoNotShowHomePageCheckbox";
            this.sureStartDoNotShowHomePageCheckbox.Size = new System.Drawing.Size(161, 21);
            this.sureStartDoNotShowHomePageCheckbox.TabIndex = 4;
            this.sureStartDoNotShowHomePageCheckbox.Text = "Do not show this again";
            this.sureStartDoNotShowHomePageCheckbox.UseVisualStyleBackColor = true;
            this.sureStartDoNotShowHomePageCheckbox.Visible = false;
            this.sureStartDoNotShowHomePageCheckbox.CheckedChanged += new System.EventHandler(this.sureStartDoNotShowHomePageCheckbox_CheckedChanged);
            this.sureStartDoNotShowHomePageCheckbox.Click += new System.EventHandler(this.sureStartDoNotShowHomePageCheckbox_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(70, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(163, 32);
            this.label27.TabIndex = 0;
            this.label27.Text = "IXVEVO Sure Start";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.sure_start_icon1;
            this.pictureBox2.Location = new System.Drawing.Point(22, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(45, 45);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // startPolicyButton
            // 
            this.startPolicyButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.startPolicyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.startPolicyButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startPolicyButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.startPolicyButton.Location = new System.Drawing.Point(302, 253);
            this.startPolicyButton.Name = "startPolicyButton";
            this.startPolicyButton.Size = new System.Drawing.Size(107, 31);
            this.startPolicyButton.TabIndex = 3;
            this.startPolicyButton.Text = "Start Policy";
            this.startPolicyButton.UseVisualStyleBackColor = false;
            this.startPolicyButton.Click += new System.EventHandler(this.startPolicyButtonClicked);
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.Color.White;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox2.Location = new System.Drawing.Point(79, 66);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(571, 160);
            this.richTextBox2.TabIndex = 2;
            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // sureStartSecuritySettingsTabPage
            // 
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.disclaimerLb2);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.disclaimerLb1);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.label30);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.label41);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.label21);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.biosSecuritySettingShowInfoPicBox);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.panel5);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.panel4);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.panel6);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.panel3);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.panel2);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.label28);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.pictureBox3);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.biosSecuritySettingNextButton);
            this.sureStartSecuritySettingsTabPage.Controls.Add(this.label4);
            this.sureStartSecuritySettingsTabPage.Location = new System.Drawing.Point(4, 30);
            this.sureStartSecuritySettingsTabPage.Name = "sureStartSecuritySettingsTabPage";
            this.sureStartSecuritySettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.sureStartSecuritySettingsTabPage.SearchMap = ((System.Collections.Generic.Dictionary<object, System.Collections.Generic.List<string>>)(resources.GetObject("sureStartSecuritySettingsTabPage.SearchMap")));
            this.sureStartSecuritySettingsTabPage.Size = new System.Drawing.Size(666, 533);
            this.sureStartSecuritySettingsTabPage.TabIndex = 3;
            this.sureStartSecuritySettingsTabPage.Text = "BIOS Security Settings";
            this.sureStartSecuritySettingsTabPage.UseVisualStyleBackColor = true;
            // 
            // disclaimerLb2
            // 
            this.disclaimerLb2.AutoSize = true;
            this.disclaimerLb2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.disclaimerLb2.ForeColor = System.Drawing.Color.DimGray;
            this.disclaimerLb2.Location = new System.Drawing.Point(75, 478);
            this.disclaimerLb2.Name = "disclaimerLb2";
            this.disclaimerLb2.Size = new System.Drawing.Size(541, 19);
            this.disclaimerLb2.TabIndex = 20;
            this.disclaimerLb2.Text = "Some versions of IXVEVO Sure Start may require a user to accept the change during reb" +
    "oot.";
            // 
            // disclaimerLb1
            // 
            this.disclaimerLb1.AutoSize = true;
            this.disclaimerLb1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.disclaimerLb1.ForeColor = System.Drawing.Color.DimGray;
            this.disclaimerLb1.Location = new System.Drawing.Point(184, 456);
            this.disclaimerLb1.Name = "disclaimerLb1";
            this.disclaimerLb1.Size = new System.Drawing.Size(272, 19);
            this.disclaimerLb1.TabIndex = 0;
            this.disclaimerLb1.Text = "Some settings may not apply to all devices.";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label30.Location = new System.Drawing.Point(74, 49);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(622, 2);
            this.label30.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.Location = new System.Drawing.Point(74, 143);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(622, 1);
            this.label41.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label21.Location = new System.Drawing.Point(74, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(586, 64);
            this.label21.TabIndex = 19;
            this.label21.Text = resources.GetString("label21.Text");
            // 
            // biosSecuritySettingShowInfoPicBox
            // 
            this.biosSecuritySettingShowInfoPicBox.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.show_button;
            this.biosSecuritySettingShowInfoPicBox.Location = new System.Drawing.Point(188, 120);
            this.biosSecuritySettingShowInfoPicBox.Name = "biosSecuritySettingShowInfoPicBox";
            this.biosSecuritySettingShowInfoPicBox.Size = new System.Drawing.Size(20, 20);
            this.biosSecuritySettingShowInfoPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.biosSecuritySettingShowInfoPicBox.TabIndex = 18;
            this.biosSecuritySettingShowInfoPicBox.TabStop = false;
            this.biosSecuritySettingShowInfoPicBox.Click += new System.EventHandler(this.biosSecuritySettingShowInfoPicBox_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lockBiosDRB);
            this.panel5.Controls.Add(this.lockBiosERB);
            this.panel5.Controls.Add(this.sureStartSecuritySettingInfoStr3);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.label33);
            this.panel5.Location = new System.Drawing.Point(9, 276);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(654, 53);
            this.panel5.TabIndex = 6;
            // 
            // lockBiosDRB
            // 
            this.lockBiosDRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lockBiosDRB.Location = new System.Drawing.Point(540, 3);
            this.lockBiosDRB.Name = "lockBiosDRB";
            this.lockBiosDRB.Size = new System.Drawing.Size(98, 33);
            this.lockBiosDRB.TabIndex = 3;
            this.lockBiosDRB.Text = "Disable";
            this.lockBiosDRB.UseVisualStyleBackColor = true;
            // 
            // lockBiosERB
            // 
            this.lockBiosERB.Checked = true;
            this.lockBiosERB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lockBiosERB.Location = new System.Drawing.Point(414, 3);
            this.lockBiosERB.Name = "lockBiosERB";
            this.lockBiosERB.Size = new System.Drawing.Size(99, 33);
            this.lockBiosERB.TabIndex = 2;
            this.lockBiosERB.TabStop = true;
            this.lockBiosERB.Text = "Enable";
            this.lockBiosERB.UseVisualStyleBackColor = true;
            // 
            // sureStartSecuritySettingInfoStr3
            // 
            this.sureStartSecuritySettingInfoStr3.AutoSize = true;
            this.sureStartSecuritySettingInfoStr3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartSecuritySettingInfoStr3.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartSecuritySettingInfoStr3.Location = new System.Drawing.Point(64, 28);
            this.sureStartSecuritySettingInfoStr3.Name = "sureStartSecuritySettingInfoStr3";
            this.sureStartSecuritySettingInfoStr3.Size = new System.Drawing.Size(228, 13);
            this.sureStartSecuritySettingInfoStr3.TabIndex = 4;
            this.sureStartSecuritySettingInfoStr3.Text = "Control whether BIOS updates are allowed";
            this.sureStartSecuritySettingInfoStr3.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(63, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(116, 17);
            this.label12.TabIndex = 1;
            this.label12.Text = "Lock BIOS Version";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label33.Location = new System.Drawing.Point(12, -27);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(708, 27);
            this.label33.TabIndex = 0;
            this.label33.Text = "__________________________________________________________";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.biosAdminPassWarningPicBox);
            this.panel4.Controls.Add(this.settingProtectionDRB);
            this.panel4.Controls.Add(this.settingProtectionERB);
            this.panel4.Controls.Add(this.sureStartSecuritySettingInfoStr4);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Location = new System.Drawing.Point(9, 331);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(654, 52);
            this.panel4.TabIndex = 7;
            // 
            // biosAdminPassWarningPicBox
            // 
            this.biosAdminPassWarningPicBox.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.OrangeBangMedium;
            this.biosAdminPassWarningPicBox.Location = new System.Drawing.Point(290, 4);
            this.biosAdminPassWarningPicBox.Name = "biosAdminPassWarningPicBox";
            this.biosAdminPassWarningPicBox.Size = new System.Drawing.Size(17, 17);
            this.biosAdminPassWarningPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.biosAdminPassWarningPicBox.TabIndex = 5;
            this.biosAdminPassWarningPicBox.TabStop = false;
            this.biosAdminPassWarningPicBox.MouseHover += new System.EventHandler(this.biosAdminPassWarningPicBox_MouseHover);
            // 
            // settingProtectionDRB
            // 
            this.settingProtectionDRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingProtectionDRB.Location = new System.Drawing.Point(540, 3);
            this.settingProtectionDRB.Name = "settingProtectionDRB";
            this.settingProtectionDRB.Size = new System.Drawing.Size(111, 21);
            this.settingProtectionDRB.TabIndex = 3;
            this.settingProtectionDRB.Text = "Disable";
            this.settingProtectionDRB.UseVisualStyleBackColor = true;
            // 
            // settingProtectionERB
            // 
            this.settingProtectionERB.Checked = true;
            this.settingProtectionERB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingProtectionERB.Location = new System.Drawing.Point(414, 1);
            this.settingProtectionERB.Name = "settingProtectionERB";
            this.settingProtectionERB.Size = new System.Drawing.Size(99, 23);
            this.settingProtectionERB.TabIndex = 2;
            this.settingProtectionERB.TabStop = true;
            this.settingProtectionERB.Text = "Enable";
            this.settingProtectionERB.UseVisualStyleBackColor = true;
            // 
            // sureStartSecuritySettingInfoStr4
            // 
            this.sureStartSecuritySettingInfoStr4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartSecuritySettingInfoStr4.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartSecuritySettingInfoStr4.Location = new System.Drawing.Point(64, 21);
            this.sureStartSecuritySettingInfoStr4.Name = "sureStartSecuritySettingInfoStr4";
            this.sureStartSecuritySettingInfoStr4.Size = new System.Drawing.Size(340, 29);
            this.sureStartSecuritySettingInfoStr4.TabIndex = 4;
            this.sureStartSecuritySettingInfoStr4.Text = "Lock all critical BIOS settings and provide enhanced protection for these setting" +
    "s via the IXVEVO Sure Start non-volatile memory";
            this.sureStartSecuritySettingInfoStr4.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(63, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 17);
            this.label10.TabIndex = 1;
            this.label10.Text = "Sure Start BIOS Settings Protection";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label32.Location = new System.Drawing.Point(12, -27);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(708, 27);
            this.label32.TabIndex = 0;
            this.label32.Text = "__________________________________________________________";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.runTimeIntrusionPdDRB);
            this.panel6.Controls.Add(this.runTimeIntrusionPdERB);
            this.panel6.Controls.Add(this.sureStartSecuritySettingInfoStr5);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Location = new System.Drawing.Point(9, 385);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(655, 67);
            this.panel6.TabIndex = 8;
            // 
            // runTimeIntrusionPdDRB
            // 
            this.runTimeIntrusionPdDRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runTimeIntrusionPdDRB.Location = new System.Drawing.Point(545, 3);
            this.runTimeIntrusionPdDRB.Name = "runTimeIntrusionPdDRB";
            this.runTimeIntrusionPdDRB.Size = new System.Drawing.Size(106, 43);
            this.runTimeIntrusionPdDRB.TabIndex = 3;
            this.runTimeIntrusionPdDRB.Text = "Disable";
            this.runTimeIntrusionPdDRB.UseVisualStyleBackColor = true;
            // 
            // runTimeIntrusionPdERB
            // 
            this.runTimeIntrusionPdERB.Checked = true;
            this.runTimeIntrusionPdERB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runTimeIntrusionPdERB.Location = new System.Drawing.Point(414, 6);
            this.runTimeIntrusionPdERB.Name = "runTimeIntrusionPdERB";
            this.runTimeIntrusionPdERB.Size = new System.Drawing.Size(109, 36);
            this.runTimeIntrusionPdERB.TabIndex = 2;
            this.runTimeIntrusionPdERB.TabStop = true;
            this.runTimeIntrusionPdERB.Text = "Enable";
            this.runTimeIntrusionPdERB.UseVisualStyleBackColor = true;
            // 
            // sureStartSecuritySettingInfoStr5
            // 
            this.sureStartSecuritySettingInfoStr5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartSecuritySettingInfoStr5.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartSecuritySettingInfoStr5.Location = new System.Drawing.Point(63, 38);
            this.sureStartSecuritySettingInfoStr5.Name = "sureStartSecuritySettingInfoStr5";
            this.sureStartSecuritySettingInfoStr5.Size = new System.Drawing.Size(341, 26);
            this.sureStartSecuritySettingInfoStr5.TabIndex = 4;
            this.sureStartSecuritySettingInfoStr5.Text = "Monitor IXVEVO system firmware executing out of main memory while the user operating " +
    "system is running";
            this.sureStartSecuritySettingInfoStr5.Visible = false;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(63, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(238, 34);
            this.label14.TabIndex = 1;
            this.label14.Text = "Enhanced IXVEVO Firmware Runtime Intrusion Prevention and Detection";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label34.Location = new System.Drawing.Point(12, -27);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(708, 27);
            this.label34.TabIndex = 0;
            this.label34.Text = "__________________________________________________________";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bootImageIntegrityDRB);
            this.panel3.Controls.Add(this.bootImageIntegrityERB);
            this.panel3.Controls.Add(this.sureStartSecuritySettingInfoStr2);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Location = new System.Drawing.Point(9, 209);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(654, 66);
            this.panel3.TabIndex = 5;
            // 
            // bootImageIntegrityDRB
            // 
            this.bootImageIntegrityDRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bootImageIntegrityDRB.Location = new System.Drawing.Point(540, 1);
            this.bootImageIntegrityDRB.Name = "bootImageIntegrityDRB";
            this.bootImageIntegrityDRB.Size = new System.Drawing.Size(98, 36);
            this.bootImageIntegrityDRB.TabIndex = 3;
            this.bootImageIntegrityDRB.Text = "Disable";
            this.bootImageIntegrityDRB.UseVisualStyleBackColor = true;
            // 
            // bootImageIntegrityERB
            // 
            this.bootImageIntegrityERB.Checked = true;
            this.bootImageIntegrityERB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bootImageIntegrityERB.Location = new System.Drawing.Point(414, 3);
            this.bootImageIntegrityERB.Name = "bootImageIntegrityERB";
            this.bootImageIntegrityERB.Size = new System.Drawing.Size(108, 29);
            this.bootImageIntegrityERB.TabIndex = 2;
            this.bootImageIntegrityERB.TabStop = true;
            this.bootImageIntegrityERB.Text = "Enable";
            this.bootImageIntegrityERB.UseVisualStyleBackColor = true;
            // 
            // sureStartSecuritySettingInfoStr2
            // 
            this.sureStartSecuritySettingInfoStr2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartSecuritySettingInfoStr2.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartSecuritySettingInfoStr2.Location = new System.Drawing.Point(62, 28);
            this.sureStartSecuritySettingInfoStr2.Name = "sureStartSecuritySettingInfoStr2";
            this.sureStartSecuritySettingInfoStr2.Size = new System.Drawing.Size(342, 31);
            this.sureStartSecuritySettingInfoStr2.TabIndex = 4;
            this.sureStartSecuritySettingInfoStr2.Text = "Verify the integrity of the IXVEVO firmware boot image periodically while system in t" +
    "he On state with user operating system active";
            this.sureStartSecuritySettingInfoStr2.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(63, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(345, 17);
            this.label8.TabIndex = 1;
            this.label8.Text = "Dynamic Runtime Scanning of Boot Block";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label31.Location = new System.Drawing.Point(12, -27);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(708, 27);
            this.label31.TabIndex = 0;
            this.label31.Text = "__________________________________________________________";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.sureStartSecuritySettingInfoStr1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.priorToBootResumeRestartRB);
            this.panel2.Controls.Add(this.priorToBootResumeRB);
            this.panel2.Location = new System.Drawing.Point(9, 145);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(654, 63);
            this.panel2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(12, -27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(708, 27);
            this.label3.TabIndex = 0;
            this.label3.Text = "__________________________________________________________";
            // 
            // sureStartSecuritySettingInfoStr1
            // 
            this.sureStartSecuritySettingInfoStr1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartSecuritySettingInfoStr1.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartSecuritySettingInfoStr1.Location = new System.Drawing.Point(63, 28);
            this.sureStartSecuritySettingInfoStr1.Margin = new System.Windows.Forms.Padding(0);
            this.sureStartSecuritySettingInfoStr1.Name = "sureStartSecuritySettingInfoStr1";
            this.sureStartSecuritySettingInfoStr1.Size = new System.Drawing.Size(313, 27);
            this.sureStartSecuritySettingInfoStr1.TabIndex = 2;
            this.sureStartSecuritySettingInfoStr1.Text = "Check on startup for unauthorized modification to the system firmware boot image " +
    "stored in the non-volatile (flash) memory";
            this.sureStartSecuritySettingInfoStr1.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(63, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(345, 19);
            this.label5.TabIndex = 1;
            this.label5.Text = "Verify Boot Block on every boot";
            // 
            // priorToBootResumeRestartRB
            // 
            this.priorToBootResumeRestartRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.priorToBootResumeRestartRB.Location = new System.Drawing.Point(538, 2);
            this.priorToBootResumeRestartRB.Name = "priorToBootResumeRestartRB";
            this.priorToBootResumeRestartRB.Size = new System.Drawing.Size(113, 49);
            this.priorToBootResumeRestartRB.TabIndex = 4;
            this.priorToBootResumeRestartRB.Text = "Disable";
            this.priorToBootResumeRestartRB.UseVisualStyleBackColor = true;
            // 
            // priorToBootResumeRB
            // 
            this.priorToBootResumeRB.Checked = true;
            this.priorToBootResumeRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.priorToBootResumeRB.Location = new System.Drawing.Point(414, 2);
            this.priorToBootResumeRB.Name = "priorToBootResumeRB";
            this.priorToBootResumeRB.Size = new System.Drawing.Size(109, 47);
            this.priorToBootResumeRB.TabIndex = 3;
            this.priorToBootResumeRB.TabStop = true;
            this.priorToBootResumeRB.Text = "Enable";
            this.priorToBootResumeRB.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(69, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(274, 31);
            this.label28.TabIndex = 0;
            this.label28.Text = "BIOS Security Settings";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.bios_icon;
            this.pictureBox3.Location = new System.Drawing.Point(23, 13);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(45, 45);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // biosSecuritySettingNextButton
            // 
            this.biosSecuritySettingNextButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.biosSecuritySettingNextButton.FlatAppearance.BorderSize = 0;
            this.biosSecuritySettingNextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.biosSecuritySettingNextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.biosSecuritySettingNextButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.biosSecuritySettingNextButton.Location = new System.Drawing.Point(562, 501);
            this.biosSecuritySettingNextButton.Name = "biosSecuritySettingNextButton";
            this.biosSecuritySettingNextButton.Size = new System.Drawing.Size(102, 29);
            this.biosSecuritySettingNextButton.TabIndex = 9;
            this.biosSecuritySettingNextButton.Text = "Next";
            this.biosSecuritySettingNextButton.UseVisualStyleBackColor = false;
            this.biosSecuritySettingNextButton.Click += new System.EventHandler(this.biosSecuritySettingNextButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(72, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Show Information";
            // 
            // HPSureStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(949, 643);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.sureStartTab);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "HPSureStart";
            this.Text = "Create Policy Wizard";
            this.Title = "Create Policy Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HPSureStart_FormClosing);
            this.Load += new System.EventHandler(this.HPSureStart_Load);
            this.Shown += new System.EventHandler(this.HPSureStart_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.leftPanel.ResumeLayout(false);
            this.sureStartEmailRecoveryTabPage.ResumeLayout(false);
            this.sureStartEmailRecoveryTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosEmailRecoveryShowInfoPicBox)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.sureStartAuditLogTabPage.ResumeLayout(false);
            this.sureStartAuditLogTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.summaryTabPage.ResumeLayout(false);
            this.summaryTabPage.PerformLayout();
            this.tabPageDeploy.ResumeLayout(false);
            this.sureStartTab.ResumeLayout(false);
            this.sureStartTabPage.ResumeLayout(false);
            this.sureStartTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.sureStartSecuritySettingsTabPage.ResumeLayout(false);
            this.sureStartSecuritySettingsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosSecuritySettingShowInfoPicBox)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosAdminPassWarningPicBox)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Implements a console dialog for building or editing a power-management policy: choosing an
 * energy-saving scheme, customizing settings on tab pages reached through a tree view, and
 * producing the policy XML. The constructor caches the navigation tree nodes in order. The Load
 * handler sets default combo selections, obtains the MIKCore instance, fills the pages from
 * existing policy data when editing, and then starts a worker thread that lists distribution
 * points and collections. That worker sets a volatile flag that WaitForThreadCompletion polls.
 * genratePowerManagementSettingXml gathers the page values through collectAndStoreUISettings and
 * hands them to MIKUIXmlBuilder to get the XML string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using IXVEVO.Server.MIK.SDK;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IXVEVO.Server.MIK.UI
{
    public partial class HPPowerManagement : SmsCustomDialog
    {
        /// <summary>
        /// Names of distribution points, appended by FetchDistributionPointAndDeviceCollection on
        /// the worker thread started at the end of Load.
        /// </summary>
        private List<string> distributionPoint = new List<string>();
        /// <summary>
        /// Names of collections, appended on the same worker thread as distributionPoint.
        /// </summary>
        private List<string> deviceCollection = new List<string>();

        /// <summary>
        /// Child nodes of the tree root, cached in the constructor in sibling order so the
        /// customize buttons and edit mode can jump straight to a page.
        /// </summary>
        TreeNode displayControlNode,powerOffOptionsNode,peakPowerManagerNode,generalSettingsNode,ipmLogNode,summaryNode;
        /// <summary>
        /// Scheme name shown on the per-page selectedES labels. Only the moderate customize handler
        /// assigns it here.
        /// </summary>
        string selectedES;

        /// <summary>
        /// Created empty in the constructor. Nothing in this file reads or fills it.
        /// </summary>
        Dictionary<String, Object> pluginPropertiesDictionary;
        /// <summary>
        /// Console startup data: cmBase for the connection, baselineName for the title,
        /// editPolicyFlag to pick edit mode, and pluginData holding the saved settings when
        /// editing.
        /// </summary>
        PluginStartupData psData;

        /// <summary>
        /// Assigned in Load. FetchDistributionPointAndDeviceCollection dereferences it, so the
        /// worker thread must not start before this is set.
        /// </summary>
        MIKCore objMIKCore;
        /// <summary>
        /// Written by the worker thread and polled by WaitForThreadCompletion on another thread.
        /// The volatile modifier makes the poller see the worker's write instead of a cached value.
        /// </summary>
        volatile bool threadCompleteFlag = false;

        /// <summary>
        /// Node whose highlight AfterSelect resets before switching pages.
        /// </summary>
        public TreeNode previousSelectedNode;
        /// <summary>
        /// Set to true once a customize button is clicked or an existing policy is opened for
        /// editing.
        /// </summary>
        private bool customizeClicked;

        private IContainer components;
        private TablessTabControl powerManagementTab;
        private TabPage powerManagement;
        private Label label27;
        private PictureBox pictureBox2;
        private Label label2;
        private RichTextBox richTextBox2;
        private TabPage displayControl;
        private Label label30;
        private RichTextBox richTextBox1;
        private PictureBox pictureBox3;
        private Button displayControlNextButton;
        private Label label4;
        private MyTreeView powerManagementTreeView;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label label1;
        private Panel panel2;
        private RadioButton highEnergySavingRB;
        private RadioButton moderateEnergySavingRB;
        private RadioButton lowEnergySavingRB;
        private Button createPolicyButton;
        private Button lowEnergySavingsCustomizeButton;
        private Label label16;
        private PictureBox lowEnergySavingPictureBox;
        private Label lowEnergySavingLabel;
        private Button moderateEnergySavingsCustomizeButton;
        private Label label14;
        private PictureBox moderateEnergySavingPictureBox;
        private Label moderateEnergySavingLabel;
        private Button highEnergySavingsCustomizeButton;
        private Label label13;
        private PictureBox highEnergySavingPictureBox;
        private Label highEnergySavingLabel;
        private Label dispalyControlRestoreDeafultLabel;
        private Label label10;
        private Label label9;
        private CheckBox enableScreenSaverCheckBox;
        private ComboBox lockScreenComboBox;
        private Label label8;
        private ComboBox turnOffMonitorComboBox;
        private Label label7;
        private ComboBox dimMonitorBrightnessComboBox;
        private Label label6;
        private Label label3;
        private Label label5;
        private CheckBox enableAutoBrightnessCheckBox;
        private PictureBox pictureBox10;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private PictureBox pictureBox4;
        private TrackBar idleSystemTrackBar;
        private TrackBar workingSystemTrackBar;
        private TabPage powerOffOptions;
        private Button powerOffOptionsPreviousButton;
        private Label powerOffOptionsRestoreDeafultLabel;
        private Button powerOffOptionsNextButton;
        private CheckBox connectedPrinterCheckBox;
        private CheckBox anyActivityCheckBox;
        private ComboBox cpuUtilizationAboveComboBox;
        private Label label25;
        private Label label24;
        private CheckBox enablePasswordProtectionOnResumeCheckBox;
        private ComboBox hibernateComboBox;
        private Label label23;
        private ComboBox systemStandbyComboBox;
        private Label label22;
        private ComboBox logOffAterComboBox;
        private Label label21;
        private ComboBox turnOffHardDiskComboBox;
        private Label label20;
        private RichTextBox richTextBox3;
        private PictureBox pictureBox11;
        private TabPage generalSettings;
        private TabPage peakPowerManager;
        private PictureBox pictureBox12;
        private ComboBox switchToACPowerAtComboBox;
        private Label label40;
        private Button peakPowerManagerPreviousButton;
        private Label peakPowerManagerRestoreDeafultLabel;
        private Button peakPowerManagerNextButton;
        private Label label34;
        private Label label33;
        private Button generalSettingsPreviousButton;
        private Label generalSettingsRestoreDeafultLabel;
        private Button generalSettingsCreatePolicyButton;
        private Label label47;
        private Label label46;
        private ComboBox applicationSensorPolicyComboBox;
        private Label label45;
        private ComboBox cpuPowerSavingMode;
        private Label label44;
        private Label label43;
        private PictureBox pictureBox13;
        private Panel batteryChargePanel;
        private Label label38;
        private Label label37;
        private ComboBox bccSunEndComboBox;
        private ComboBox bccSunStartComboBox;
        private CheckBox bccSunCheckBox;
        private ComboBox bccSatEndComboBox;
        private ComboBox bccSatStartComboBox;
        private CheckBox bccSatCheckBox;
        private ComboBox bccFriEndComboBox;
        private ComboBox bccFriStartComboBox;
        private CheckBox bccFriCheckBox;
        private ComboBox bccThuEndComboBox;
        private ComboBox bccThuStartComboBox;
        private CheckBox bccThuCheckBox;
        private ComboBox bccWedEndComboBox;
        private ComboBox bccWedStartComboBox;
        private CheckBox bccWedCheckBox;
        private ComboBox bccTueEndComboBox;
        private ComboBox bccTueStartComboBox;
        private CheckBox bccTueCheckBox;
        private ComboBox bccMonEndComboBox;
        private ComboBox bccMonStartComboBox;
        private CheckBox bccMonCheckBox;
        private Panel acPowerPanel;
        private Label label36;
        private Label label35;
        private ComboBox acpcSunEndComboBox;
        private ComboBox acpcSunStartComboBox;
        private CheckBox acpcSunCheckBox;
        private ComboBox acpcSatEndComboBox;
        private ComboBox acpcSatStartComboBox;
        private CheckBox acpcSatCheckBox;
        private ComboBox acpcFriEndComboBox;
        private ComboBox acpcFriStartComboBox;
        private CheckBox acpcFriCheckBox;
        private ComboBox acpcThuEndComboBox;
        private ComboBox acpcThuStartComboBox;
        private CheckBox acpcThuCheckBox;
        private ComboBox acpcWedEndComboBox;
        private ComboBox acpcWedStartComboBox;
        private CheckBox acpcWedCheckBox;
        private ComboBox acpcTueEndComboBox;
        private ComboBox acpcTueStartComboBox;
        private CheckBox acpcTueCheckBox;
        private ComboBox acpcMonEndComboBox;
        private ComboBox acpcMonStartComboBox;
        private CheckBox acpcMonCheckBox;
        private Label label12;
        private Label label11;
        private Label selectedESLabel1;
        private Label label15;
        private Label selectedESLabel2;
        private Label label19;
        private Label label26;
        private Label label28;
        private Label label48;
        private Label selectedESLabel3;
        private Label label31;
        private Label label32;
        private Label label39;
        private CheckBox batteryChargeControlCheckBox;
        private CheckBox acPowerControlCheckBox;
        private Label selectedESLabel4;
        private Label label42;
        private Label label49;
        private Label label50;
        private TabPage summary;
        private Label label53;
        private Label label54;
        private Button summaryPreviousButton;
        private Button customizedCreatePolicyButton;
        private Label label55;
        private PictureBox pictureBox5;
        private Label label51;
        private Panel summaryPanel;
        private Panel panel4;
        private Label selectedESLabel5;
        private Panel panel5;
        private Label label61;
        private Label label60;
        private Label label59;
        private Label label58;
        private Label label57;
        private Label label56;
        private Label label52;
        private Label label41;
        private Label label29;
        private Label label17;
        private Panel panel7;
        private Label label73;
        private Label label80;
        private Panel panel6;
        private Label label69;
        private Label label68;
        private Label label18;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label70;
        private Label label102;
        private Label label92;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label label91;
        private Label label81;
        private Label label79;
        private Label label78;
        private Label label77;
        private Label label76;
        private Label label75;
        private Label label74;
        private Label label72;
        private Label label71;
        private Label summarySwitchACpowerAtLabel;
        private Label summaryEndBCCSunLabel;
        private Label summaryEndBCCSatLabel;
        private Label summaryEndBCCFriLabel;
        private Label summaryEndBCCThuLabel;
        private Label summaryEndBCCWedLabel;
        private Label summaryEndBCCTueLabel;
        private Label summaryEndBCCMonLabel;
        private Label summaryStartBCCSunLabel;
        private Label summaryStartBCCSatLabel;
        private Label summaryStartBCCFriLabel;
        private Label summaryStartBCCThuLabel;
        private Label summaryStartBCCWedLabel;
        private Label summaryStartBCCTueLabel;
        private Label summaryStartBCCMonLabel;
        private Label summaryEndACPCSunLabel;
        private Label summaryEndACPCSatLabel;
        private Label summaryEndACPCFriLabel;
        private Label summaryEndACPCThuLabel;
        private Label summaryEndACPCWedLabel;
        private Label summaryEndACPCTueLabel;
        private Label summaryEndACPCMonLabel;
        private Label summaryStartACPCSunLabel;
        private Label summaryStartACPCSatLabel;
        private Label summaryStartACPCFriLabel;
        private Label summaryStartACPCThuLabel;
        private Label summaryStartACPCWedLabel;
        private Label summaryStartACPCTueLabel;
        private Label summaryStartACPCMonLabel;
        private Label summaryPrinterOnLabel;
        private Label summaryDuringAnyActLabel;
        private Label summaryCpuUtilIsAboveLabel;
        private Label summaryEnablePassProtectOnResumeLabel;
        private Label summaryHibernateLabel;
        private Label summarySystemStandbyLabel;
        private Label summaryLogOfAfterLabel;
        private Label summaryTurnOffHDAfterLabel;
        private Label summaryEnableScreenLabel;
        private Label summaryLockScreenLabel;
        private Label summaryTurnOffMonitorLabel;
        private Label summarydimMonitorBrightnessLabel;
        private Label summaryWhileSystemIdleLabel;
        private Label summaryWhileSystemWorkingLabel;
        private Label summaryEnableAutoBrightLabel;
        private TabPage ipmLog;
        private Button ipmLogPreviousButton;
        private Button ipmLogNextButton;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label93;
        private PictureBox pictureBox7;
        private TextBox textBox2;
        private CheckBox powerManagementLogcheckBox;
        private Label label98;
        private Button button1;
        private Button button3;
        private Panel panel3;
        private Label summaryAuditLogLabel;
        private Label label105;
        private Label label106;
        private Panel panel8;
        private Label summaryApplicationSensorPolicyLabel;
        private Label summaryCpuPowerSavingModeLabel;
        private Label label100;
        private Label label101;
        private CheckBox sureStartAuditLogcheckBox;
        private Label selectedESLabel6;
        private Label label103;
        private Label ipmLogRestoreDefault;
        private Button button2;

        /// <summary>
        /// The tree must hold at least six children under its first root node, in the order display
        /// control, power-off, peak power, general settings, log, summary. If it has fewer, one of
        /// the NextNode steps yields null and the next one throws.
        /// </summary>
        public HPPowerManagement(PluginStartupData psData)
        {
            // Must run first, because the node lookups below read the tree built by the designer
            // code.
            InitializeComponent();

            MIKUIGlobals.LogStartupInfo();
            this.displayControlNode = powerManagementTreeView.Nodes[0].FirstNode;
            this.powerOffOptionsNode = displayControlNode.NextNode;
            this.peakPowerManagerNode = powerOffOptionsNode.NextNode;
            this.generalSettingsNode = peakPowerManagerNode.NextNode;
            this.ipmLogNode = generalSettingsNode.NextNode;
            this.summaryNode = ipmLogNode.NextNode;
            
            this.pluginPropertiesDictionary = new Dictionary<String, Object>();
            this.psData = psData;
            log.Info("IXVEVO Power Management UI instance is created.");
        }

        /// <summary>
        /// Runs on the worker thread. Each query that returns null leaves its list empty but still
        /// reaches the completion flag. Each call appends to the lists without clearing them, so a
        /// second call would add the same names again. If a query or a Name read throws, the flag
        /// is never set and WaitForThreadCompletion reports -1.
        /// </summary>
        public void FetchDistributionPointAndDeviceCollection()
        {
            IResultObject distributionPoints = objMIKCore.GetAllDistributionPoints();
            if (distributionPoints != null)
            {
                foreach (IResultObject distributionPt in distributionPoints)
                {
                    distributionPoint.Add(distributionPt["Name"].StringValue);
                    log.Info(string.Format("distributionPoint = {0}", distributionPt["Name"].StringValue));
                }
            }

            IResultObject collections = objMIKCore.GetAllCollections();
            if (collections != null)
            {
                foreach (IResultObject collection in collections)
                {
                    deviceCollection.Add(collection["Name"].StringValue);
                    log.Info(string.Format("deviceCollection = {0}", collection["Name"].StringValue));
                }
            }

            // Set only after both lists are filled, so a waiter that sees true can read both
            // lists.
            threadCompleteFlag = true;
        }

        /// <summary>
        /// Polls every 200 ms while the counter is below 3000. That gives at most 15 sleeps, about
        /// 3 seconds, before giving up. Returns UIResultCode.UIResultSuccess if the worker finished
        /// in time, otherwise -1. The flag is checked again after the loop, so completion during
        /// the last sleep still counts as success.
        /// </summary>
        private int WaitForThreadCompletion()
        {
            int cnt;

            // Wait for a fixed amount of time but check every 200ms if the thread completion flag has been set.
            for (cnt = 0; !threadCompleteFlag && cnt < 3000; cnt += 200)
            {
                System.Threading.Thread.Sleep(200);
            }

            if (threadCompleteFlag)
            {
                return UIResultCode.UIResultSuccess;
            }
            else
            {
                return -1;
            }
        }

        private void HPPowerManagement_Load(object sender, EventArgs e)
        {
            
            // Expands the tree so every page node is visible. BeforeCollapse later stops it from
            // collapsing again.
            powerManagementTreeView.ExpandAll();
            this.powerManagementTab.Multiline = true;
            // The window title comes from the policy name the SDK builds from the baseline name.
            this.Text = IXVEVO.Server.MIK.SDK.MIKPlugin.GetPolicyName(FeatureType.PowerManagement, psData.baselineName);

       /****************************Initial the ComboBox*************************************/
            acpcMonStartComboBox.SelectedIndex = 0;
            // Every AC power and battery charge start-time list begins at its first entry. Edit
            // mode does not change these afterwards.
            acpcTueStartComboBox.SelectedIndex = 0;
            acpcWedStartComboBox.SelectedIndex = 0;
            acpcThuStartComboBox.SelectedIndex = 0;
            acpcFriStartComboBox.SelectedIndex = 0;
            acpcSatStartComboBox.SelectedIndex = 0;
            acpcSunStartComboBox.SelectedIndex = 0;

            // Every end-time list begins at its ninth entry (index 8), so each list must hold at
            // least nine items or this assignment throws.
            acpcMonEndComboBox.SelectedIndex = 8;
            acpcTueEndComboBox.SelectedIndex = 8;
            acpcWedEndComboBox.SelectedIndex = 8;
            acpcThuEndComboBox.SelectedIndex = 8;
            acpcFriEndComboBox.SelectedIndex = 8;
            acpcSatEndComboBox.SelectedIndex = 8;
            acpcSunEndComboBox.SelectedIndex = 8;

            bccMonStartComboBox.SelectedIndex = 0;
            bccTueStartComboBox.SelectedIndex = 0;
            bccWedStartComboBox.SelectedIndex = 0;
            bccThuStartComboBox.SelectedIndex = 0;
            bccFriStartComboBox.SelectedIndex = 0;
            bccSatStartComboBox.SelectedIndex = 0;
            bccSunStartComboBox.SelectedIndex = 0;

            bccMonEndComboBox.SelectedIndex = 8;
            bccTueEndComboBox.SelectedIndex = 8;
            bccWedEndComboBox.SelectedIndex = 8;
            bccThuEndComboBox.SelectedIndex = 8;
            bccFriEndComboBox.SelectedIndex = 8;
            bccSatEndComboBox.SelectedIndex = 8;
            bccSunEndComboBox.SelectedIndex = 8;

            // Single-value combos start at their first item. On a new policy the moderate
            // customize handler later replaces most of them by item text.
            applicationSensorPolicyComboBox.SelectedIndex = 0;
            cpuUtilizationAboveComboBox.SelectedIndex = 0;
            dimMonitorBrightnessComboBox.SelectedIndex = 0;
            switchToACPowerAtComboBox.SelectedIndex = 0;
            turnOffHardDiskComboBox.SelectedIndex = 0;
            turnOffMonitorComboBox.SelectedIndex = 0;
            lockScreenComboBox.SelectedIndex = 0;
            logOffAterComboBox.SelectedIndex = 0;
            systemStandbyComboBox.SelectedIndex = 0;
            hibernateComboBox.SelectedIndex = 0;
            cpuPowerSavingMode.SelectedIndex = 0;

            // The server name and site code are read from the console's named values only to be
            // logged. A missing key or a non-string value would throw here.
            string serverName = (string)psData.cmBase.NamedValueDictionary["ServerName"];
            string siteCode = (string)psData.cmBase.NamedValueDictionary["ConnectedSiteCode"];
            log.Info(string.Format("Server Name = {0}, Site Code = {1}", serverName, siteCode));

            log.Info("MIKCore get Instance called.");
            // If no instance is returned, Load stops here. Edit-mode filling and the fetch thread
            // are then skipped, which keeps the worker from touching a null objMIKCore.
            objMIKCore = MIKCore.GetInstance(psData.cmBase);

            if (null == objMIKCore)
            {

                log.Error("Unable to create MIK instance");
                return;

            }

            // A new policy opens on the root node, which AfterSelect maps to the scheme-selection
            // tab.
            powerManagementTreeView.SelectedNode = powerManagementTreeView.Nodes[0];
            powerManagementTreeView.Focus();

            // Turning AutoScroll off first lets the HorizontalScroll settings take effect. Turning
            // it back on then leaves the summary panel scrolling only vertically.
            summaryPanel.AutoScroll = false;
            // set the HorizontalScroll.Maximum property to zero
            summaryPanel.HorizontalScroll.Enabled = false;
            summaryPanel.HorizontalScroll.Visible = false;
            summaryPanel.HorizontalScroll.Maximum = 0;
            summaryPanel.AutoScroll = true;

            if (psData.editPolicyFlag)
            {
                // Cast without a type check: pluginData must be a PowerManagementData when
                // editPolicyFlag is set, otherwise this throws InvalidCastException.
                PowerManagementData uiData = (PowerManagementData)psData.pluginData;

                // Edit mode behaves like a customize click: it jumps to the first settings page
                // and marks the policy as customized before loading the saved values.
                powerManagementTreeView.SelectedNode = displayControlNode;
                powerManagementTreeView.Focus();
                this.customizeClicked = true;
                powerManagementTreeView.ExpandAll();
                setUIData(uiData);
                // Both the scheme-page button and the summary-page button are relabelled, because
                // either can finish the policy.
                createPolicyButton.Text = "Save Policy";
                customizedCreatePolicyButton.Text = "Save Policy";
            }

            // Started last, so objMIKCore is already set. Load returns without waiting for it, so
            // distributionPoint and deviceCollection may still be filling while the user works in
            // the dialog.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(FetchDistributionPointAndDeviceCollection));
            thread.Start();
        }

        /// <summary>
        /// Copies saved policy values into the controls. String fields act as flags only on an
        /// exact match ("Yes", "Enable"); any other value, including null, clears the check box.
        /// </summary>
        private void setUIData(PowerManagementData uiData)
        {

            // The scheme name must match one of three exact strings. With any other value no radio
            // button is changed.
            if (uiData.energySavingScheme == "High Energy Savings")
            {
                highEnergySavingRB.Checked = true;
            }
            else if (uiData.energySavingScheme == "Moderate Energy Savings")
            {
                moderateEnergySavingRB.Checked = true;
            }
            else if (uiData.energySavingScheme == "Low Energy Savings")
            {
                lowEnergySavingRB.Checked = true;
            }

            // Saved brightness is on a 0–100 style scale and the track bars use tenths. For
            // example, "70" becomes 7. A non-numeric string makes Int32.Parse throw
            // FormatException. A result outside the track bar's range makes the Value setter
            // throw.
            int barValue = Int32.Parse(uiData.brightnessSettingsSystemWorking);
            workingSystemTrackBar.Value = barValue / 10; // 10 because we send values of the form 10,20 for the UI.
            barValue = Int32.Parse(uiData.brightnessSettingsSystemIdle);
            idleSystemTrackBar.Value = barValue / 10;

            if (uiData.autoBrightness == "Yes")
            {
                enableAutoBrightnessCheckBox.Checked = true;
            }
            else {
                enableAutoBrightnessCheckBox.Checked = false;
            }

            if (uiData.screenSaver == "Yes")
            {
                enableScreenSaverCheckBox.Checked = true;
            }
            else
            {
                enableScreenSaverCheckBox.Checked = false;
            }

            if (uiData.passwordProtectOnResume == "Yes")
            {
                enablePasswordProtectionOnResumeCheckBox.Checked = true;
            }
            else
            {
                enablePasswordProtectionOnResumeCheckBox.Checked = false;
            }

            // Combo selections are matched by item text, so saved values must equal the list
            // entries exactly.
            cpuUtilizationAboveComboBox.SelectedItem = uiData.notStandByIfCPUUtilizationAbove;

            if (uiData.notStandByIfAnyActivity == "Yes")
            {
                anyActivityCheckBox.Checked = true;
            }
            else
            {
                anyActivityCheckBox.Checked = false;
            }

            if (uiData.notStandByIfConPrinterOn == "Yes")
            {
                connectedPrinterCheckBox.Checked = true;
            }
            else
            {
                connectedPrinterCheckBox.Checked = false;
            }

            // The threshold is stored without the percent sign, but the list items include it. For
            // example, "30" selects "30%".
            switchToACPowerAtComboBox.SelectedItem = uiData.switchACPowerAt + "%";

            cpuPowerSavingMode.SelectedItem = uiData.cpuPowerSavingMode;

            applicationSensorPolicyComboBox.SelectedItem = uiData.applicationSensorPolicy;

            if (uiData.logFlag == "Enable")
            {
                powerManagementLogcheckBox.Checked = true;
            }
            else
            {
                powerManagementLogcheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Restores the default colours of the previously highlighted node (grey text for the root,
        /// black for page nodes), then shows the tab that matches the selected node.
        /// </summary>
        private void powerManagementTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (previousSelectedNode != null)
            {
                previousSelectedNode.BackColor = powerManagementTreeView.BackColor;
                if (previousSelectedNode == powerManagementTreeView.Nodes[0])
                {
                    previousSelectedNode.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    previousSelectedNode.ForeColor = Color.Black;
                }
                powerManagementTreeView.Refresh();
            }

            // Pages are chosen by comparing node text to fixed captions and by tab page Name.
            // Renaming a node or a tab page breaks that page's navigation. Text that matches no
            // caption leaves the current tab showing.
            if (powerManagementTreeView.SelectedNode.Text.ToString() == "IXVEVO Power Management")
            {
                this.powerManagementTab.SelectTab("powerManagement");
            }
            else if (powerManagementTreeView.SelectedNode.Text.ToString() == "Power-off Options")
            {
                this.powerManagementTab.SelectTab("powerOffOptions");
            }
            else if (powerManagementTreeView.SelectedNode.Text.ToString() == "Peak Power Manager")
            {
                this.powerManagementTab.SelectTab("peakPowerManager");
            }
            else if (powerManagementTreeView.SelectedNode.Text.ToString() == "General Settings")
            {
                this.powerManagementTab.SelectTab("generalSettings");
            }
            else if (powerManagementTreeView.SelectedNode.Text.ToString() == "Display Control")
            {
                this.powerManagementTab.SelectTab("displayControl");
            }
            else if (powerManagementTreeView.SelectedNode.Text.ToString() == "Power Management Log")
            {
                this.powerManagementTab.SelectTab("ipmLog");
            }
            else if (powerManagementTreeView.SelectedNode.Text.ToString() == "Summary")
            {
                this.powerManagementTab.SelectTab("summary");
            }
        }

        /// <summary>
        /// Cancelling every collapse keeps all page nodes visible, because the tree is the only way
        /// to move between pages.
        /// </summary>
        private void powerManagementTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Checks the high scheme, then selecting displayControlNode raises AfterSelect, which
        /// shows the display control tab.
        /// </summary>
        private void highEnergySavingsCustomizeButton_Click(object sender, EventArgs e)
        {
            highEnergySavingRB.Checked = true;

            powerManagementTreeView.SelectedNode = displayControlNode;
            powerManagementTreeView.Focus();
            this.customizeClicked = true;
            powerManagementTreeView.ExpandAll();
        }

        /// <summary>
        /// Like the other customize handlers, it selects the scheme and opens the display control
        /// page. In addition, it labels every page with the scheme name and, on a new policy, loads
        /// default values.
        /// </summary>
        private void moderateEnergySavingsCustomizeButton_Click(object sender, EventArgs e)
        {
            moderateEnergySavingRB.Checked = true;

            powerManagementTreeView.SelectedNode = displayControlNode;
            powerManagementTreeView.Focus();
            this.customizeClicked = true;
            powerManagementTreeView.ExpandAll();

            selectedES = "Moderate Energy Settings";
            this.selectedESLabel1.Text = selectedES;
            this.selectedESLabel2.Text = selectedES;
            this.selectedESLabel3.Text = selectedES;
            this.selectedESLabel4.Text = selectedES;
            // Only the summary page shows the " - Customized" suffix.
            this.selectedESLabel5.Text = selectedES + " - Customized";
            this.selectedESLabel6.Text = selectedES;

            // On a new policy, Customize fills the pages with these defaults.
            if (!psData.editPolicyFlag)
            {
                // Track bar values are in tenths, matching the division by 10 in setUIData. For
                // example, 10 corresponds to a stored 100 and 3 to a stored 30.
                workingSystemTrackBar.Value = 10;
                idleSystemTrackBar.Value = 3;
                enableAutoBrightnessCheckBox.Checked = false;
                // Defaults are chosen by item text. If a string is not one of the list's entries,
                // the combo keeps its earlier selection from Load.
                dimMonitorBrightnessComboBox.SelectedItem = "Never";
                turnOffMonitorComboBox.SelectedItem = "10 Mins";
                lockScreenComboBox.SelectedItem = "Never";
                enableScreenSaverCheckBox.Checked = false;

                turnOffHardDiskComboBox.SelectedItem = "30 Mins";
                logOffAterComboBox.SelectedItem = "Never";
                systemStandbyComboBox.SelectedItem = "20 Mins";
                hibernateComboBox.SelectedItem = "1 Hour";
                enablePasswordProtectionOnResumeCheckBox.Checked = true;

                cpuUtilizationAboveComboBox.SelectedItem = "OFF";
                anyActivityCheckBox.Checked = false;
                connectedPrinterCheckBox.Checked = false;

                cpuPowerSavingMode.SelectedItem = "Adaptive";
                applicationSensorPolicyComboBox.SelectedItem = "Default";

                // By default only the customized settings button should be enabled (by default customized is unchecked)
                moderateEnergySavingsCustomizeButton.Enabled = true;
                highEnergySavingsCustomizeButton.Enabled = false;
                lowEnergySavingsCustomizeButton.Enabled = false;
            }
        }

        /// <summary>
        /// Same path as the high customize handler, but it checks the low scheme radio button.
        /// </summary>
        private void lowEnergySavingsCustomizeButton_Click(object sender, EventArgs e)
        {
            lowEnergySavingRB.Checked = true;

            powerManagementTreeView.SelectedNode = displayControlNode;
            powerManagementTreeView.Focus();
            this.customizeClicked = true;
            powerManagementTreeView.ExpandAll();
        }

        /// <summary>
        /// Passes the click's sender and arguments to collectAndStoreUISettings. The returned
        /// PowerManagementData is what MIKUIXmlBuilder turns into the returned XML string, so the
        /// XML reflects the control values at the moment of the call.
        /// </summary>
        private string genratePowerManagementSettingXml(object sender, EventArgs e)
        {
            MIKUIXmlBuilder powerManagentMIKXmlBuilder = new MIKUIXmlBuilder();
            PowerManagementData uiData = collectAndStoreUISettings(sender, e);
            string xmlHPPowerManagement = powerManagentMIKXmlBuilder.getPowerManagementXmlString(uiData);
            return xmlHPPowerManagement;
        }

    }
}

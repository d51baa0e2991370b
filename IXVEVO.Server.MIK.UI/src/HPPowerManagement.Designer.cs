using System.Windows.Forms;
using log4net;

namespace IXVEVO.Server.MIK.UI
{
    // Designer part of HPPowerManagement: the controls its other pieces read and write, laid out
    // one settings page per tree node, with the tree, tab and logger it declares.
    public partial class HPPowerManagement
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private class MyTreeView : TreeView
        {
        }

        private class TablessTabControl : RetrievePolicy.TablessTabControl
        {
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Display Control");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Power-off Options");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Peak Power Manager");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("General Settings");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Power Management Log");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Summary");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("IXVEVO Power Management", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6 });
            treeNode1.Name = "Display Control";
            treeNode2.Name = "Power-off Options";
            treeNode3.Name = "Peak Power Manager";
            treeNode4.Name = "General Settings";
            treeNode5.Name = "Power Management Log";
            treeNode6.Name = "Summary";
            treeNode7.Name = "IXVEVO Power Management";
            treeNode7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label27 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.highEnergySavingRB = new System.Windows.Forms.RadioButton();
            this.highEnergySavingLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.highEnergySavingsCustomizeButton = new System.Windows.Forms.Button();
            this.moderateEnergySavingRB = new System.Windows.Forms.RadioButton();
            this.moderateEnergySavingLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.moderateEnergySavingsCustomizeButton = new System.Windows.Forms.Button();
            this.lowEnergySavingRB = new System.Windows.Forms.RadioButton();
            this.lowEnergySavingLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lowEnergySavingsCustomizeButton = new System.Windows.Forms.Button();
            this.createPolicyButton = new System.Windows.Forms.Button();
            this.powerManagement = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.selectedESLabel1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.workingSystemTrackBar = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.idleSystemTrackBar = new System.Windows.Forms.TrackBar();
            this.enableAutoBrightnessCheckBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dimMonitorBrightnessComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.turnOffMonitorComboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lockScreenComboBox = new System.Windows.Forms.ComboBox();
            this.enableScreenSaverCheckBox = new System.Windows.Forms.CheckBox();
            this.dispalyControlRestoreDeafultLabel = new System.Windows.Forms.Label();
            this.displayControlNextButton = new System.Windows.Forms.Button();
            this.displayControl = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.selectedESLabel2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.turnOffHardDiskComboBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.logOffAterComboBox = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.systemStandbyComboBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.hibernateComboBox = new System.Windows.Forms.ComboBox();
            this.enablePasswordProtectionOnResumeCheckBox = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cpuUtilizationAboveComboBox = new System.Windows.Forms.ComboBox();
            this.anyActivityCheckBox = new System.Windows.Forms.CheckBox();
            this.connectedPrinterCheckBox = new System.Windows.Forms.CheckBox();
            this.powerOffOptionsRestoreDeafultLabel = new System.Windows.Forms.Label();
            this.powerOffOptionsPreviousButton = new System.Windows.Forms.Button();
            this.powerOffOptionsNextButton = new System.Windows.Forms.Button();
            this.powerOffOptions = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.selectedESLabel3 = new System.Windows.Forms.Label();
            this.acPowerControlCheckBox = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.acpcMonCheckBox = new System.Windows.Forms.CheckBox();
            this.acpcMonStartComboBox = new System.Windows.Forms.ComboBox();
            this.acpcMonEndComboBox = new System.Windows.Forms.ComboBox();
            this.acpcTueCheckBox = new System.Windows.Forms.CheckBox();
            this.acpcTueStartComboBox = new System.Windows.Forms.ComboBox();
            this.acpcTueEndComboBox = new System.Windows.Forms.ComboBox();
            this.acpcWedCheckBox = new System.Windows.Forms.CheckBox();
            this.acpcWedStartComboBox = new System.Windows.Forms.ComboBox();
            this.acpcWedEndComboBox = new System.Windows.Forms.ComboBox();
            this.acpcThuCheckBox = new System.Windows.Forms.CheckBox();
            this.acpcThuStartComboBox = new System.Windows.Forms.ComboBox();
            this.acpcThuEndComboBox = new System.Windows.Forms.ComboBox();
            this.acpcFriCheckBox = new System.Windows.Forms.CheckBox();
            this.acpcFriStartComboBox = new System.Windows.Forms.ComboBox();
            this.acpcFriEndComboBox = new System.Windows.Forms.ComboBox();
            this.acpcSatCheckBox = new System.Windows.Forms.CheckBox();
            this.acpcSatStartComboBox = new System.Windows.Forms.ComboBox();
            this.acpcSatEndComboBox = new System.Windows.Forms.ComboBox();
            this.acpcSunCheckBox = new System.Windows.Forms.CheckBox();
            this.acpcSunStartComboBox = new System.Windows.Forms.ComboBox();
            this.acpcSunEndComboBox = new System.Windows.Forms.ComboBox();
            this.acPowerPanel = new System.Windows.Forms.Panel();
            this.batteryChargeControlCheckBox = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.bccMonCheckBox = new System.Windows.Forms.CheckBox();
            this.bccMonStartComboBox = new System.Windows.Forms.ComboBox();
            this.bccMonEndComboBox = new System.Windows.Forms.ComboBox();
            this.bccTueCheckBox = new System.Windows.Forms.CheckBox();
            this.bccTueStartComboBox = new System.Windows.Forms.ComboBox();
            this.bccTueEndComboBox = new System.Windows.Forms.ComboBox();
            this.bccWedCheckBox = new System.Windows.Forms.CheckBox();
            this.bccWedStartComboBox = new System.Windows.Forms.ComboBox();
            this.bccWedEndComboBox = new System.Windows.Forms.ComboBox();
            this.bccThuCheckBox = new System.Windows.Forms.CheckBox();
            this.bccThuStartComboBox = new System.Windows.Forms.ComboBox();
            this.bccThuEndComboBox = new System.Windows.Forms.ComboBox();
            this.bccFriCheckBox = new System.Windows.Forms.CheckBox();
            this.bccFriStartComboBox = new System.Windows.Forms.ComboBox();
            this.bccFriEndComboBox = new System.Windows.Forms.ComboBox();
            this.bccSatCheckBox = new System.Windows.Forms.CheckBox();
            this.bccSatStartComboBox = new System.Windows.Forms.ComboBox();
            this.bccSatEndComboBox = new System.Windows.Forms.ComboBox();
            this.bccSunCheckBox = new System.Windows.Forms.CheckBox();
            this.bccSunStartComboBox = new System.Windows.Forms.ComboBox();
            this.bccSunEndComboBox = new System.Windows.Forms.ComboBox();
            this.batteryChargePanel = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.switchToACPowerAtComboBox = new System.Windows.Forms.ComboBox();
            this.peakPowerManagerRestoreDeafultLabel = new System.Windows.Forms.Label();
            this.peakPowerManagerPreviousButton = new System.Windows.Forms.Button();
            this.peakPowerManagerNextButton = new System.Windows.Forms.Button();
            this.peakPowerManager = new System.Windows.Forms.TabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.selectedESLabel4 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cpuPowerSavingMode = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.applicationSensorPolicyComboBox = new System.Windows.Forms.ComboBox();
            this.generalSettingsRestoreDeafultLabel = new System.Windows.Forms.Label();
            this.generalSettingsPreviousButton = new System.Windows.Forms.Button();
            this.generalSettingsCreatePolicyButton = new System.Windows.Forms.Button();
            this.generalSettings = new System.Windows.Forms.TabPage();
            this.label93 = new System.Windows.Forms.Label();
            this.selectedESLabel6 = new System.Windows.Forms.Label();
            this.powerManagementLogcheckBox = new System.Windows.Forms.CheckBox();
            this.ipmLogRestoreDefault = new System.Windows.Forms.Label();
            this.ipmLogPreviousButton = new System.Windows.Forms.Button();
            this.ipmLogNextButton = new System.Windows.Forms.Button();
            this.ipmLog = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.selectedESLabel5 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.summaryEnableAutoBrightLabel = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.summaryWhileSystemWorkingLabel = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.summaryWhileSystemIdleLabel = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.summarydimMonitorBrightnessLabel = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.summaryTurnOffMonitorLabel = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.summaryLockScreenLabel = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.summaryEnableScreenLabel = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.summaryTurnOffHDAfterLabel = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.summaryLogOfAfterLabel = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.summarySystemStandbyLabel = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.summaryHibernateLabel = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.summaryEnablePassProtectOnResumeLabel = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.summaryCpuUtilIsAboveLabel = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.summaryDuringAnyActLabel = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.summaryPrinterOnLabel = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.summaryStartACPCMonLabel = new System.Windows.Forms.Label();
            this.summaryEndACPCMonLabel = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.summaryStartACPCTueLabel = new System.Windows.Forms.Label();
            this.summaryEndACPCTueLabel = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.summaryStartACPCWedLabel = new System.Windows.Forms.Label();
            this.summaryEndACPCWedLabel = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.summaryStartACPCThuLabel = new System.Windows.Forms.Label();
            this.summaryEndACPCThuLabel = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.summaryStartACPCFriLabel = new System.Windows.Forms.Label();
            this.summaryEndACPCFriLabel = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.summaryStartACPCSatLabel = new System.Windows.Forms.Label();
            this.summaryEndACPCSatLabel = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.summaryStartACPCSunLabel = new System.Windows.Forms.Label();
            this.summaryEndACPCSunLabel = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.summaryStartBCCMonLabel = new System.Windows.Forms.Label();
            this.summaryEndBCCMonLabel = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.summaryStartBCCTueLabel = new System.Windows.Forms.Label();
            this.summaryEndBCCTueLabel = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.summaryStartBCCWedLabel = new System.Windows.Forms.Label();
            this.summaryEndBCCWedLabel = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.summaryStartBCCThuLabel = new System.Windows.Forms.Label();
            this.summaryEndBCCThuLabel = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.summaryStartBCCFriLabel = new System.Windows.Forms.Label();
            this.summaryEndBCCFriLabel = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.summaryStartBCCSatLabel = new System.Windows.Forms.Label();
            this.summaryEndBCCSatLabel = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.summaryStartBCCSunLabel = new System.Windows.Forms.Label();
            this.summaryEndBCCSunLabel = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.summarySwitchACpowerAtLabel = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.summaryCpuPowerSavingModeLabel = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.summaryApplicationSensorPolicyLabel = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.summaryAuditLogLabel = new System.Windows.Forms.Label();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.summaryPreviousButton = new System.Windows.Forms.Button();
            this.customizedCreatePolicyButton = new System.Windows.Forms.Button();
            this.summary = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.powerManagementTreeView = new MyTreeView();
            this.powerManagementTab = new TablessTabControl();
            this.powerManagement.SuspendLayout();
            this.displayControl.SuspendLayout();
            this.powerOffOptions.SuspendLayout();
            this.acPowerPanel.SuspendLayout();
            this.batteryChargePanel.SuspendLayout();
            this.peakPowerManager.SuspendLayout();
            this.generalSettings.SuspendLayout();
            this.ipmLog.SuspendLayout();
            this.summaryPanel.SuspendLayout();
            this.summary.SuspendLayout();
            this.panel1.SuspendLayout();
            this.powerManagementTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workingSystemTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idleSystemTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(20, 15);
            this.label27.AutoSize = true;
            this.label27.Text = "IXVEVO Power Management";
            this.label27.TabIndex = 1;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label27.Name = "label27";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.AutoSize = true;
            this.label2.Text = "Select an energy saving scheme, then create the policy or customize its settings.";
            this.label2.TabIndex = 2;
            this.label2.Name = "label2";
            // 
            // highEnergySavingRB
            // 
            this.highEnergySavingRB.Location = new System.Drawing.Point(20, 95);
            this.highEnergySavingRB.Size = new System.Drawing.Size(18, 20);
            this.highEnergySavingRB.TabIndex = 3;
            this.highEnergySavingRB.UseVisualStyleBackColor = true;
            this.highEnergySavingRB.Name = "highEnergySavingRB";
            this.highEnergySavingRB.CheckedChanged += new System.EventHandler(this.highEnergySavingRB_CheckedChanged);
            // 
            // highEnergySavingLabel
            // 
            this.highEnergySavingLabel.Location = new System.Drawing.Point(42, 95);
            this.highEnergySavingLabel.AutoSize = true;
            this.highEnergySavingLabel.Text = "High Energy Savings";
            this.highEnergySavingLabel.TabIndex = 4;
            this.highEnergySavingLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.highEnergySavingLabel.Name = "highEnergySavingLabel";
            this.highEnergySavingLabel.Click += new System.EventHandler(this.highEnergySavingLabel_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(42, 120);
            this.label13.AutoSize = true;
            this.label13.Text = "Brightness 80%, dim after 2 mins, monitor off after 3 mins, standby after 15 mins, hibernate after 30 mins.";
            this.label13.TabIndex = 5;
            this.label13.Name = "label13";
            // 
            // highEnergySavingsCustomizeButton
            // 
            this.highEnergySavingsCustomizeButton.Location = new System.Drawing.Point(42, 145);
            this.highEnergySavingsCustomizeButton.Size = new System.Drawing.Size(90, 28);
            this.highEnergySavingsCustomizeButton.Text = "Customize";
            this.highEnergySavingsCustomizeButton.TabIndex = 6;
            this.highEnergySavingsCustomizeButton.UseVisualStyleBackColor = true;
            this.highEnergySavingsCustomizeButton.Name = "highEnergySavingsCustomizeButton";
            this.highEnergySavingsCustomizeButton.Click += new System.EventHandler(this.highEnergySavingsCustomizeButton_Click);
            // 
            // moderateEnergySavingRB
            // 
            this.moderateEnergySavingRB.Location = new System.Drawing.Point(20, 190);
            this.moderateEnergySavingRB.Size = new System.Drawing.Size(18, 20);
            this.moderateEnergySavingRB.TabIndex = 7;
            this.moderateEnergySavingRB.UseVisualStyleBackColor = true;
            this.moderateEnergySavingRB.Name = "moderateEnergySavingRB";
            this.moderateEnergySavingRB.CheckedChanged += new System.EventHandler(this.moderateEnergySavingRB_CheckedChanged);
            // 
            // moderateEnergySavingLabel
            // 
            this.moderateEnergySavingLabel.Location = new System.Drawing.Point(42, 190);
            this.moderateEnergySavingLabel.AutoSize = true;
            this.moderateEnergySavingLabel.Text = "Moderate Energy Savings";
            this.moderateEnergySavingLabel.TabIndex = 8;
            this.moderateEnergySavingLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.moderateEnergySavingLabel.Name = "moderateEnergySavingLabel";
            this.moderateEnergySavingLabel.Click += new System.EventHandler(this.moderateEnergySavingLabel_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(42, 215);
            this.label14.AutoSize = true;
            this.label14.Text = "Monitor off after 10 mins, standby after 20 mins, hibernate after 1 hour.";
            this.label14.TabIndex = 9;
            this.label14.Name = "label14";
            // 
            // moderateEnergySavingsCustomizeButton
            // 
            this.moderateEnergySavingsCustomizeButton.Location = new System.Drawing.Point(42, 240);
            this.moderateEnergySavingsCustomizeButton.Size = new System.Drawing.Size(90, 28);
            this.moderateEnergySavingsCustomizeButton.Text = "Customize";
            this.moderateEnergySavingsCustomizeButton.TabIndex = 10;
            this.moderateEnergySavingsCustomizeButton.UseVisualStyleBackColor = true;
            this.moderateEnergySavingsCustomizeButton.Name = "moderateEnergySavingsCustomizeButton";
            this.moderateEnergySavingsCustomizeButton.Click += new System.EventHandler(this.moderateEnergySavingsCustomizeButton_Click);
            // 
            // lowEnergySavingRB
            // 
            this.lowEnergySavingRB.Location = new System.Drawing.Point(20, 285);
            this.lowEnergySavingRB.Size = new System.Drawing.Size(18, 20);
            this.lowEnergySavingRB.TabIndex = 11;
            this.lowEnergySavingRB.UseVisualStyleBackColor = true;
            this.lowEnergySavingRB.Name = "lowEnergySavingRB";
            this.lowEnergySavingRB.CheckedChanged += new System.EventHandler(this.lowEnergySavingRB_CheckedChanged);
            // 
            // lowEnergySavingLabel
            // 
            this.lowEnergySavingLabel.Location = new System.Drawing.Point(42, 285);
            this.lowEnergySavingLabel.AutoSize = true;
            this.lowEnergySavingLabel.Text = "Low Energy Savings";
            this.lowEnergySavingLabel.TabIndex = 12;
            this.lowEnergySavingLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lowEnergySavingLabel.Name = "lowEnergySavingLabel";
            this.lowEnergySavingLabel.Click += new System.EventHandler(this.lowEnergySavingLabel_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(42, 310);
            this.label16.AutoSize = true;
            this.label16.Text = "Dim after 5 mins, monitor off after 10 mins, standby after 1 hour, hibernate after 2 hours.";
            this.label16.TabIndex = 13;
            this.label16.Name = "label16";
            // 
            // lowEnergySavingsCustomizeButton
            // 
            this.lowEnergySavingsCustomizeButton.Location = new System.Drawing.Point(42, 335);
            this.lowEnergySavingsCustomizeButton.Size = new System.Drawing.Size(90, 28);
            this.lowEnergySavingsCustomizeButton.Text = "Customize";
            this.lowEnergySavingsCustomizeButton.TabIndex = 14;
            this.lowEnergySavingsCustomizeButton.UseVisualStyleBackColor = true;
            this.lowEnergySavingsCustomizeButton.Name = "lowEnergySavingsCustomizeButton";
            this.lowEnergySavingsCustomizeButton.Click += new System.EventHandler(this.lowEnergySavingsCustomizeButton_Click);
            // 
            // createPolicyButton
            // 
            this.createPolicyButton.Location = new System.Drawing.Point(600, 480);
            this.createPolicyButton.Size = new System.Drawing.Size(110, 28);
            this.createPolicyButton.Text = "Create Policy";
            this.createPolicyButton.TabIndex = 15;
            this.createPolicyButton.UseVisualStyleBackColor = true;
            this.createPolicyButton.Name = "createPolicyButton";
            this.createPolicyButton.Click += new System.EventHandler(this.createPolicyButton_Click);
            // 
            // powerManagement
            // 
            this.powerManagement.Controls.Add(this.label27);
            this.powerManagement.Controls.Add(this.label2);
            this.powerManagement.Controls.Add(this.highEnergySavingRB);
            this.powerManagement.Controls.Add(this.highEnergySavingLabel);
            this.powerManagement.Controls.Add(this.label13);
            this.powerManagement.Controls.Add(this.highEnergySavingsCustomizeButton);
            this.powerManagement.Controls.Add(this.moderateEnergySavingRB);
            this.powerManagement.Controls.Add(this.moderateEnergySavingLabel);
            this.powerManagement.Controls.Add(this.label14);
            this.powerManagement.Controls.Add(this.moderateEnergySavingsCustomizeButton);
            this.powerManagement.Controls.Add(this.lowEnergySavingRB);
            this.powerManagement.Controls.Add(this.lowEnergySavingLabel);
            this.powerManagement.Controls.Add(this.label16);
            this.powerManagement.Controls.Add(this.lowEnergySavingsCustomizeButton);
            this.powerManagement.Controls.Add(this.createPolicyButton);
            this.powerManagement.Text = "powerManagement";
            this.powerManagement.BackColor = System.Drawing.Color.White;
            this.powerManagement.AutoScroll = true;
            this.powerManagement.Padding = new System.Windows.Forms.Padding(3);
            this.powerManagement.TabIndex = 16;
            this.powerManagement.Name = "powerManagement";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(20, 15);
            this.label30.AutoSize = true;
            this.label30.Text = "Display Control";
            this.label30.TabIndex = 17;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label30.Name = "label30";
            // 
            // selectedESLabel1
            // 
            this.selectedESLabel1.Location = new System.Drawing.Point(20, 45);
            this.selectedESLabel1.AutoSize = true;
            this.selectedESLabel1.Text = "";
            this.selectedESLabel1.TabIndex = 18;
            this.selectedESLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.selectedESLabel1.ForeColor = System.Drawing.Color.SteelBlue;
            this.selectedESLabel1.Name = "selectedESLabel1";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 80);
            this.label5.AutoSize = true;
            this.label5.Text = "Brightness";
            this.label5.TabIndex = 19;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.Name = "label5";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 115);
            this.label6.AutoSize = true;
            this.label6.Text = "While system is working";
            this.label6.TabIndex = 20;
            this.label6.Name = "label6";
            // 
            // workingSystemTrackBar
            // 
            this.workingSystemTrackBar.Location = new System.Drawing.Point(250, 105);
            this.workingSystemTrackBar.Size = new System.Drawing.Size(250, 45);
            this.workingSystemTrackBar.Maximum = 10;
            this.workingSystemTrackBar.TabIndex = 21;
            this.workingSystemTrackBar.Name = "workingSystemTrackBar";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 165);
            this.label7.AutoSize = true;
            this.label7.Text = "While system is idle";
            this.label7.TabIndex = 22;
            this.label7.Name = "label7";
            // 
            // idleSystemTrackBar
            // 
            this.idleSystemTrackBar.Location = new System.Drawing.Point(250, 155);
            this.idleSystemTrackBar.Size = new System.Drawing.Size(250, 45);
            this.idleSystemTrackBar.Maximum = 10;
            this.idleSystemTrackBar.TabIndex = 23;
            this.idleSystemTrackBar.Name = "idleSystemTrackBar";
            // 
            // enableAutoBrightnessCheckBox
            // 
            this.enableAutoBrightnessCheckBox.Location = new System.Drawing.Point(20, 210);
            this.enableAutoBrightnessCheckBox.AutoSize = true;
            this.enableAutoBrightnessCheckBox.Text = "Enable auto brightness";
            this.enableAutoBrightnessCheckBox.TabIndex = 24;
            this.enableAutoBrightnessCheckBox.UseVisualStyleBackColor = true;
            this.enableAutoBrightnessCheckBox.Name = "enableAutoBrightnessCheckBox";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(20, 253);
            this.label8.AutoSize = true;
            this.label8.Text = "Dim monitor brightness after";
            this.label8.TabIndex = 25;
            this.label8.Name = "label8";
            // 
            // dimMonitorBrightnessComboBox
            // 
            this.dimMonitorBrightnessComboBox.Location = new System.Drawing.Point(250, 250);
            this.dimMonitorBrightnessComboBox.Size = new System.Drawing.Size(150, 23);
            this.dimMonitorBrightnessComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dimMonitorBrightnessComboBox.FormattingEnabled = true;
            this.dimMonitorBrightnessComboBox.Items.AddRange(new object[] { "Never", "2 Mins", "3 Mins", "5 Mins", "10 Mins", "15 Mins", "20 Mins", "30 Mins", "1 Hour", "2 Hours", "3 Hours", "5 Hours" });
            this.dimMonitorBrightnessComboBox.TabIndex = 26;
            this.dimMonitorBrightnessComboBox.Name = "dimMonitorBrightnessComboBox";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 288);
            this.label9.AutoSize = true;
            this.label9.Text = "Turn off monitor after";
            this.label9.TabIndex = 27;
            this.label9.Name = "label9";
            // 
            // turnOffMonitorComboBox
            // 
            this.turnOffMonitorComboBox.Location = new System.Drawing.Point(250, 285);
            this.turnOffMonitorComboBox.Size = new System.Drawing.Size(150, 23);
            this.turnOffMonitorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnOffMonitorComboBox.FormattingEnabled = true;
            this.turnOffMonitorComboBox.Items.AddRange(new object[] { "Never", "2 Mins", "3 Mins", "5 Mins", "10 Mins", "15 Mins", "20 Mins", "30 Mins", "1 Hour", "2 Hours", "3 Hours", "5 Hours" });
            this.turnOffMonitorComboBox.TabIndex = 28;
            this.turnOffMonitorComboBox.Name = "turnOffMonitorComboBox";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 323);
            this.label10.AutoSize = true;
            this.label10.Text = "Lock screen after";
            this.label10.TabIndex = 29;
            this.label10.Name = "label10";
            // 
            // lockScreenComboBox
            // 
            this.lockScreenComboBox.Location = new System.Drawing.Point(250, 320);
            this.lockScreenComboBox.Size = new System.Drawing.Size(150, 23);
            this.lockScreenComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lockScreenComboBox.FormattingEnabled = true;
            this.lockScreenComboBox.Items.AddRange(new object[] { "Never", "2 Mins", "3 Mins", "5 Mins", "10 Mins", "15 Mins", "20 Mins", "30 Mins", "1 Hour", "2 Hours", "3 Hours", "5 Hours" });
            this.lockScreenComboBox.TabIndex = 30;
            this.lockScreenComboBox.Name = "lockScreenComboBox";
            // 
            // enableScreenSaverCheckBox
            // 
            this.enableScreenSaverCheckBox.Location = new System.Drawing.Point(20, 360);
            this.enableScreenSaverCheckBox.AutoSize = true;
            this.enableScreenSaverCheckBox.Text = "Enable screen saver";
            this.enableScreenSaverCheckBox.TabIndex = 31;
            this.enableScreenSaverCheckBox.UseVisualStyleBackColor = true;
            this.enableScreenSaverCheckBox.Name = "enableScreenSaverCheckBox";
            // 
            // dispalyControlRestoreDeafultLabel
            // 
            this.dispalyControlRestoreDeafultLabel.Location = new System.Drawing.Point(20, 485);
            this.dispalyControlRestoreDeafultLabel.AutoSize = true;
            this.dispalyControlRestoreDeafultLabel.Text = "Restore Default";
            this.dispalyControlRestoreDeafultLabel.TabIndex = 32;
            this.dispalyControlRestoreDeafultLabel.ForeColor = System.Drawing.Color.Blue;
            this.dispalyControlRestoreDeafultLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dispalyControlRestoreDeafultLabel.Name = "dispalyControlRestoreDeafultLabel";
            this.dispalyControlRestoreDeafultLabel.Click += new System.EventHandler(this.dispalyControlRestoreDeafultLabel_Click);
            // 
            // displayControlNextButton
            // 
            this.displayControlNextButton.Location = new System.Drawing.Point(620, 480);
            this.displayControlNextButton.Size = new System.Drawing.Size(90, 28);
            this.displayControlNextButton.Text = "Next";
            this.displayControlNextButton.TabIndex = 33;
            this.displayControlNextButton.UseVisualStyleBackColor = true;
            this.displayControlNextButton.Name = "displayControlNextButton";
            this.displayControlNextButton.Click += new System.EventHandler(this.displayControlNextButton_Click);
            // 
            // displayControl
            // 
            this.displayControl.Controls.Add(this.label30);
            this.displayControl.Controls.Add(this.selectedESLabel1);
            this.displayControl.Controls.Add(this.label5);
            this.displayControl.Controls.Add(this.label6);
            this.displayControl.Controls.Add(this.workingSystemTrackBar);
            this.displayControl.Controls.Add(this.label7);
            this.displayControl.Controls.Add(this.idleSystemTrackBar);
            this.displayControl.Controls.Add(this.enableAutoBrightnessCheckBox);
            this.displayControl.Controls.Add(this.label8);
            this.displayControl.Controls.Add(this.dimMonitorBrightnessComboBox);
            this.displayControl.Controls.Add(this.label9);
            this.displayControl.Controls.Add(this.turnOffMonitorComboBox);
            this.displayControl.Controls.Add(this.label10);
            this.displayControl.Controls.Add(this.lockScreenComboBox);
            this.displayControl.Controls.Add(this.enableScreenSaverCheckBox);
            this.displayControl.Controls.Add(this.dispalyControlRestoreDeafultLabel);
            this.displayControl.Controls.Add(this.displayControlNextButton);
            this.displayControl.Text = "displayControl";
            this.displayControl.BackColor = System.Drawing.Color.White;
            this.displayControl.AutoScroll = true;
            this.displayControl.Padding = new System.Windows.Forms.Padding(3);
            this.displayControl.TabIndex = 34;
            this.displayControl.Name = "displayControl";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(20, 15);
            this.label15.AutoSize = true;
            this.label15.Text = "Power-off Options";
            this.label15.TabIndex = 35;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label15.Name = "label15";
            // 
            // selectedESLabel2
            // 
            this.selectedESLabel2.Location = new System.Drawing.Point(20, 45);
            this.selectedESLabel2.AutoSize = true;
            this.selectedESLabel2.Text = "";
            this.selectedESLabel2.TabIndex = 36;
            this.selectedESLabel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.selectedESLabel2.ForeColor = System.Drawing.Color.SteelBlue;
            this.selectedESLabel2.Name = "selectedESLabel2";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(20, 83);
            this.label20.AutoSize = true;
            this.label20.Text = "Turn off hard disk after";
            this.label20.TabIndex = 37;
            this.label20.Name = "label20";
            // 
            // turnOffHardDiskComboBox
            // 
            this.turnOffHardDiskComboBox.Location = new System.Drawing.Point(250, 80);
            this.turnOffHardDiskComboBox.Size = new System.Drawing.Size(150, 23);
            this.turnOffHardDiskComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnOffHardDiskComboBox.FormattingEnabled = true;
            this.turnOffHardDiskComboBox.Items.AddRange(new object[] { "Never", "2 Mins", "3 Mins", "5 Mins", "10 Mins", "15 Mins", "20 Mins", "30 Mins", "1 Hour", "2 Hours", "3 Hours", "5 Hours" });
            this.turnOffHardDiskComboBox.TabIndex = 38;
            this.turnOffHardDiskComboBox.Name = "turnOffHardDiskComboBox";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(20, 118);
            this.label21.AutoSize = true;
            this.label21.Text = "Log off after";
            this.label21.TabIndex = 39;
            this.label21.Name = "label21";
            // 
            // logOffAterComboBox
            // 
            this.logOffAterComboBox.Location = new System.Drawing.Point(250, 115);
            this.logOffAterComboBox.Size = new System.Drawing.Size(150, 23);
            this.logOffAterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logOffAterComboBox.FormattingEnabled = true;
            this.logOffAterComboBox.Items.AddRange(new object[] { "Never", "2 Mins", "3 Mins", "5 Mins", "10 Mins", "15 Mins", "20 Mins", "30 Mins", "1 Hour", "2 Hours", "3 Hours", "5 Hours" });
            this.logOffAterComboBox.TabIndex = 40;
            this.logOffAterComboBox.Name = "logOffAterComboBox";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(20, 153);
            this.label22.AutoSize = true;
            this.label22.Text = "System standby after";
            this.label22.TabIndex = 41;
            this.label22.Name = "label22";
            // 
            // systemStandbyComboBox
            // 
            this.systemStandbyComboBox.Location = new System.Drawing.Point(250, 150);
            this.systemStandbyComboBox.Size = new System.Drawing.Size(150, 23);
            this.systemStandbyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.systemStandbyComboBox.FormattingEnabled = true;
            this.systemStandbyComboBox.Items.AddRange(new object[] { "Never", "2 Mins", "3 Mins", "5 Mins", "10 Mins", "15 Mins", "20 Mins", "30 Mins", "1 Hour", "2 Hours", "3 Hours", "5 Hours" });
            this.systemStandbyComboBox.TabIndex = 42;
            this.systemStandbyComboBox.Name = "systemStandbyComboBox";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(20, 188);
            this.label23.AutoSize = true;
            this.label23.Text = "Hibernate after";
            this.label23.TabIndex = 43;
            this.label23.Name = "label23";
            // 
            // hibernateComboBox
            // 
            this.hibernateComboBox.Location = new System.Drawing.Point(250, 185);
            this.hibernateComboBox.Size = new System.Drawing.Size(150, 23);
            this.hibernateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hibernateComboBox.FormattingEnabled = true;
            this.hibernateComboBox.Items.AddRange(new object[] { "Never", "2 Mins", "3 Mins", "5 Mins", "10 Mins", "15 Mins", "20 Mins", "30 Mins", "1 Hour", "2 Hours", "3 Hours", "5 Hours" });
            this.hibernateComboBox.TabIndex = 44;
            this.hibernateComboBox.Name = "hibernateComboBox";
            // 
            // enablePasswordProtectionOnResumeCheckBox
            // 
            this.enablePasswordProtectionOnResumeCheckBox.Location = new System.Drawing.Point(20, 225);
            this.enablePasswordProtectionOnResumeCheckBox.AutoSize = true;
            this.enablePasswordProtectionOnResumeCheckBox.Text = "Enable password protection on resume";
            this.enablePasswordProtectionOnResumeCheckBox.TabIndex = 45;
            this.enablePasswordProtectionOnResumeCheckBox.UseVisualStyleBackColor = true;
            this.enablePasswordProtectionOnResumeCheckBox.Name = "enablePasswordProtectionOnResumeCheckBox";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(20, 270);
            this.label24.AutoSize = true;
            this.label24.Text = "Do not go to standby if";
            this.label24.TabIndex = 46;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label24.Name = "label24";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(20, 303);
            this.label25.AutoSize = true;
            this.label25.Text = "CPU utilization is above";
            this.label25.TabIndex = 47;
            this.label25.Name = "label25";
            // 
            // cpuUtilizationAboveComboBox
            // 
            this.cpuUtilizationAboveComboBox.Location = new System.Drawing.Point(250, 300);
            this.cpuUtilizationAboveComboBox.Size = new System.Drawing.Size(150, 23);
            this.cpuUtilizationAboveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpuUtilizationAboveComboBox.FormattingEnabled = true;
            this.cpuUtilizationAboveComboBox.Items.AddRange(new object[] { "OFF", "10%", "20%", "30%", "40%", "50%", "60%", "70%", "80%", "90%" });
            this.cpuUtilizationAboveComboBox.TabIndex = 48;
            this.cpuUtilizationAboveComboBox.Name = "cpuUtilizationAboveComboBox";
            // 
            // anyActivityCheckBox
            // 
            this.anyActivityCheckBox.Location = new System.Drawing.Point(20, 335);
            this.anyActivityCheckBox.AutoSize = true;
            this.anyActivityCheckBox.Text = "There is any activity";
            this.anyActivityCheckBox.TabIndex = 49;
            this.anyActivityCheckBox.UseVisualStyleBackColor = true;
            this.anyActivityCheckBox.Name = "anyActivityCheckBox";
            // 
            // connectedPrinterCheckBox
            // 
            this.connectedPrinterCheckBox.Location = new System.Drawing.Point(20, 365);
            this.connectedPrinterCheckBox.AutoSize = true;
            this.connectedPrinterCheckBox.Text = "A connected printer is on";
            this.connectedPrinterCheckBox.TabIndex = 50;
            this.connectedPrinterCheckBox.UseVisualStyleBackColor = true;
            this.connectedPrinterCheckBox.Name = "connectedPrinterCheckBox";
            // 
            // powerOffOptionsRestoreDeafultLabel
            // 
            this.powerOffOptionsRestoreDeafultLabel.Location = new System.Drawing.Point(20, 485);
            this.powerOffOptionsRestoreDeafultLabel.AutoSize = true;
            this.powerOffOptionsRestoreDeafultLabel.Text = "Restore Default";
            this.powerOffOptionsRestoreDeafultLabel.TabIndex = 51;
            this.powerOffOptionsRestoreDeafultLabel.ForeColor = System.Drawing.Color.Blue;
            this.powerOffOptionsRestoreDeafultLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.powerOffOptionsRestoreDeafultLabel.Name = "powerOffOptionsRestoreDeafultLabel";
            this.powerOffOptionsRestoreDeafultLabel.Click += new System.EventHandler(this.powerOffOptionsRestoreDeafultLabel_Click);
            // 
            // powerOffOptionsPreviousButton
            // 
            this.powerOffOptionsPreviousButton.Location = new System.Drawing.Point(520, 480);
            this.powerOffOptionsPreviousButton.Size = new System.Drawing.Size(90, 28);
            this.powerOffOptionsPreviousButton.Text = "Previous";
            this.powerOffOptionsPreviousButton.TabIndex = 52;
            this.powerOffOptionsPreviousButton.UseVisualStyleBackColor = true;
            this.powerOffOptionsPreviousButton.Name = "powerOffOptionsPreviousButton";
            this.powerOffOptionsPreviousButton.Click += new System.EventHandler(this.powerOffOptionsPreviousButton_Click);
            // 
            // powerOffOptionsNextButton
            // 
            this.powerOffOptionsNextButton.Location = new System.Drawing.Point(620, 480);
            this.powerOffOptionsNextButton.Size = new System.Drawing.Size(90, 28);
            this.powerOffOptionsNextButton.Text = "Next";
            this.powerOffOptionsNextButton.TabIndex = 53;
            this.powerOffOptionsNextButton.UseVisualStyleBackColor = true;
            this.powerOffOptionsNextButton.Name = "powerOffOptionsNextButton";
            this.powerOffOptionsNextButton.Click += new System.EventHandler(this.powerOffOptionsNextButton_Click);
            // 
            // powerOffOptions
            // 
            this.powerOffOptions.Controls.Add(this.label15);
            this.powerOffOptions.Controls.Add(this.selectedESLabel2);
            this.powerOffOptions.Controls.Add(this.label20);
            this.powerOffOptions.Controls.Add(this.turnOffHardDiskComboBox);
            this.powerOffOptions.Controls.Add(this.label21);
            this.powerOffOptions.Controls.Add(this.logOffAterComboBox);
            this.powerOffOptions.Controls.Add(this.label22);
            this.powerOffOptions.Controls.Add(this.systemStandbyComboBox);
            this.powerOffOptions.Controls.Add(this.label23);
            this.powerOffOptions.Controls.Add(this.hibernateComboBox);
            this.powerOffOptions.Controls.Add(this.enablePasswordProtectionOnResumeCheckBox);
            this.powerOffOptions.Controls.Add(this.label24);
            this.powerOffOptions.Controls.Add(this.label25);
            this.powerOffOptions.Controls.Add(this.cpuUtilizationAboveComboBox);
            this.powerOffOptions.Controls.Add(this.anyActivityCheckBox);
            this.powerOffOptions.Controls.Add(this.connectedPrinterCheckBox);
            this.powerOffOptions.Controls.Add(this.powerOffOptionsRestoreDeafultLabel);
            this.powerOffOptions.Controls.Add(this.powerOffOptionsPreviousButton);
            this.powerOffOptions.Controls.Add(this.powerOffOptionsNextButton);
            this.powerOffOptions.Text = "powerOffOptions";
            this.powerOffOptions.BackColor = System.Drawing.Color.White;
            this.powerOffOptions.AutoScroll = true;
            this.powerOffOptions.Padding = new System.Windows.Forms.Padding(3);
            this.powerOffOptions.TabIndex = 54;
            this.powerOffOptions.Name = "powerOffOptions";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(20, 15);
            this.label26.AutoSize = true;
            this.label26.Text = "Peak Power Manager";
            this.label26.TabIndex = 55;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label26.Name = "label26";
            // 
            // selectedESLabel3
            // 
            this.selectedESLabel3.Location = new System.Drawing.Point(20, 45);
            this.selectedESLabel3.AutoSize = true;
            this.selectedESLabel3.Text = "";
            this.selectedESLabel3.TabIndex = 56;
            this.selectedESLabel3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.selectedESLabel3.ForeColor = System.Drawing.Color.SteelBlue;
            this.selectedESLabel3.Name = "selectedESLabel3";
            // 
            // acPowerControlCheckBox
            // 
            this.acPowerControlCheckBox.Location = new System.Drawing.Point(20, 75);
            this.acPowerControlCheckBox.AutoSize = true;
            this.acPowerControlCheckBox.Text = "AC Power Control";
            this.acPowerControlCheckBox.TabIndex = 57;
            this.acPowerControlCheckBox.UseVisualStyleBackColor = true;
            this.acPowerControlCheckBox.Name = "acPowerControlCheckBox";
            this.acPowerControlCheckBox.CheckedChanged += new System.EventHandler(this.acPowerControlCheckBox_CheckedChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(105, 5);
            this.label35.AutoSize = true;
            this.label35.Text = "Start";
            this.label35.TabIndex = 58;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label35.Name = "label35";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(210, 5);
            this.label36.AutoSize = true;
            this.label36.Text = "End";
            this.label36.TabIndex = 59;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label36.Name = "label36";
            // 
            // acpcMonCheckBox
            // 
            this.acpcMonCheckBox.Location = new System.Drawing.Point(5, 30);
            this.acpcMonCheckBox.AutoSize = true;
            this.acpcMonCheckBox.Text = "Monday";
            this.acpcMonCheckBox.TabIndex = 60;
            this.acpcMonCheckBox.UseVisualStyleBackColor = true;
            this.acpcMonCheckBox.Name = "acpcMonCheckBox";
            this.acpcMonCheckBox.CheckedChanged += new System.EventHandler(this.acpcMonCheckBox_CheckedChanged);
            // 
            // acpcMonStartComboBox
            // 
            this.acpcMonStartComboBox.Location = new System.Drawing.Point(105, 30);
            this.acpcMonStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcMonStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcMonStartComboBox.FormattingEnabled = true;
            this.acpcMonStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcMonStartComboBox.TabIndex = 61;
            this.acpcMonStartComboBox.Enabled = false;
            this.acpcMonStartComboBox.Name = "acpcMonStartComboBox";
            // 
            // acpcMonEndComboBox
            // 
            this.acpcMonEndComboBox.Location = new System.Drawing.Point(210, 30);
            this.acpcMonEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcMonEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcMonEndComboBox.FormattingEnabled = true;
            this.acpcMonEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcMonEndComboBox.TabIndex = 62;
            this.acpcMonEndComboBox.Enabled = false;
            this.acpcMonEndComboBox.Name = "acpcMonEndComboBox";
            // 
            // acpcTueCheckBox
            // 
            this.acpcTueCheckBox.Location = new System.Drawing.Point(5, 60);
            this.acpcTueCheckBox.AutoSize = true;
            this.acpcTueCheckBox.Text = "Tuesday";
            this.acpcTueCheckBox.TabIndex = 63;
            this.acpcTueCheckBox.UseVisualStyleBackColor = true;
            this.acpcTueCheckBox.Name = "acpcTueCheckBox";
            this.acpcTueCheckBox.CheckedChanged += new System.EventHandler(this.acpcTueCheckBox_CheckedChanged);
            // 
            // acpcTueStartComboBox
            // 
            this.acpcTueStartComboBox.Location = new System.Drawing.Point(105, 60);
            this.acpcTueStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcTueStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcTueStartComboBox.FormattingEnabled = true;
            this.acpcTueStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcTueStartComboBox.TabIndex = 64;
            this.acpcTueStartComboBox.Enabled = false;
            this.acpcTueStartComboBox.Name = "acpcTueStartComboBox";
            // 
            // acpcTueEndComboBox
            // 
            this.acpcTueEndComboBox.Location = new System.Drawing.Point(210, 60);
            this.acpcTueEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcTueEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcTueEndComboBox.FormattingEnabled = true;
            this.acpcTueEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcTueEndComboBox.TabIndex = 65;
            this.acpcTueEndComboBox.Enabled = false;
            this.acpcTueEndComboBox.Name = "acpcTueEndComboBox";
            // 
            // acpcWedCheckBox
            // 
            this.acpcWedCheckBox.Location = new System.Drawing.Point(5, 90);
            this.acpcWedCheckBox.AutoSize = true;
            this.acpcWedCheckBox.Text = "Wednesday";
            this.acpcWedCheckBox.TabIndex = 66;
            this.acpcWedCheckBox.UseVisualStyleBackColor = true;
            this.acpcWedCheckBox.Name = "acpcWedCheckBox";
            this.acpcWedCheckBox.CheckedChanged += new System.EventHandler(this.acpcWedCheckBox_CheckedChanged);
            // 
            // acpcWedStartComboBox
            // 
            this.acpcWedStartComboBox.Location = new System.Drawing.Point(105, 90);
            this.acpcWedStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcWedStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcWedStartComboBox.FormattingEnabled = true;
            this.acpcWedStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcWedStartComboBox.TabIndex = 67;
            this.acpcWedStartComboBox.Enabled = false;
            this.acpcWedStartComboBox.Name = "acpcWedStartComboBox";
            // 
            // acpcWedEndComboBox
            // 
            this.acpcWedEndComboBox.Location = new System.Drawing.Point(210, 90);
            this.acpcWedEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcWedEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcWedEndComboBox.FormattingEnabled = true;
            this.acpcWedEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcWedEndComboBox.TabIndex = 68;
            this.acpcWedEndComboBox.Enabled = false;
            this.acpcWedEndComboBox.Name = "acpcWedEndComboBox";
            // 
            // acpcThuCheckBox
            // 
            this.acpcThuCheckBox.Location = new System.Drawing.Point(5, 120);
            this.acpcThuCheckBox.AutoSize = true;
            this.acpcThuCheckBox.Text = "Thursday";
            this.acpcThuCheckBox.TabIndex = 69;
            this.acpcThuCheckBox.UseVisualStyleBackColor = true;
            this.acpcThuCheckBox.Name = "acpcThuCheckBox";
            this.acpcThuCheckBox.CheckedChanged += new System.EventHandler(this.acpcThuCheckBox_CheckedChanged);
            // 
            // acpcThuStartComboBox
            // 
            this.acpcThuStartComboBox.Location = new System.Drawing.Point(105, 120);
            this.acpcThuStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcThuStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcThuStartComboBox.FormattingEnabled = true;
            this.acpcThuStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcThuStartComboBox.TabIndex = 70;
            this.acpcThuStartComboBox.Enabled = false;
            this.acpcThuStartComboBox.Name = "acpcThuStartComboBox";
            // 
            // acpcThuEndComboBox
            // 
            this.acpcThuEndComboBox.Location = new System.Drawing.Point(210, 120);
            this.acpcThuEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcThuEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcThuEndComboBox.FormattingEnabled = true;
            this.acpcThuEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcThuEndComboBox.TabIndex = 71;
            this.acpcThuEndComboBox.Enabled = false;
            this.acpcThuEndComboBox.Name = "acpcThuEndComboBox";
            // 
            // acpcFriCheckBox
            // 
            this.acpcFriCheckBox.Location = new System.Drawing.Point(5, 150);
            this.acpcFriCheckBox.AutoSize = true;
            this.acpcFriCheckBox.Text = "Friday";
            this.acpcFriCheckBox.TabIndex = 72;
            this.acpcFriCheckBox.UseVisualStyleBackColor = true;
            this.acpcFriCheckBox.Name = "acpcFriCheckBox";
            this.acpcFriCheckBox.CheckedChanged += new System.EventHandler(this.acpcFriCheckBox_CheckedChanged);
            // 
            // acpcFriStartComboBox
            // 
            this.acpcFriStartComboBox.Location = new System.Drawing.Point(105, 150);
            this.acpcFriStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcFriStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcFriStartComboBox.FormattingEnabled = true;
            this.acpcFriStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcFriStartComboBox.TabIndex = 73;
            this.acpcFriStartComboBox.Enabled = false;
            this.acpcFriStartComboBox.Name = "acpcFriStartComboBox";
            // 
            // acpcFriEndComboBox
            // 
            this.acpcFriEndComboBox.Location = new System.Drawing.Point(210, 150);
            this.acpcFriEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcFriEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcFriEndComboBox.FormattingEnabled = true;
            this.acpcFriEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcFriEndComboBox.TabIndex = 74;
            this.acpcFriEndComboBox.Enabled = false;
            this.acpcFriEndComboBox.Name = "acpcFriEndComboBox";
            // 
            // acpcSatCheckBox
            // 
            this.acpcSatCheckBox.Location = new System.Drawing.Point(5, 180);
            this.acpcSatCheckBox.AutoSize = true;
            this.acpcSatCheckBox.Text = "Saturday";
            this.acpcSatCheckBox.TabIndex = 75;
            this.acpcSatCheckBox.UseVisualStyleBackColor = true;
            this.acpcSatCheckBox.Name = "acpcSatCheckBox";
            this.acpcSatCheckBox.CheckedChanged += new System.EventHandler(this.acpcSatCheckBox_CheckedChanged);
            // 
            // acpcSatStartComboBox
            // 
            this.acpcSatStartComboBox.Location = new System.Drawing.Point(105, 180);
            this.acpcSatStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcSatStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcSatStartComboBox.FormattingEnabled = true;
            this.acpcSatStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcSatStartComboBox.TabIndex = 76;
            this.acpcSatStartComboBox.Enabled = false;
            this.acpcSatStartComboBox.Name = "acpcSatStartComboBox";
            // 
            // acpcSatEndComboBox
            // 
            this.acpcSatEndComboBox.Location = new System.Drawing.Point(210, 180);
            this.acpcSatEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcSatEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcSatEndComboBox.FormattingEnabled = true;
            this.acpcSatEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcSatEndComboBox.TabIndex = 77;
            this.acpcSatEndComboBox.Enabled = false;
            this.acpcSatEndComboBox.Name = "acpcSatEndComboBox";
            // 
            // acpcSunCheckBox
            // 
            this.acpcSunCheckBox.Location = new System.Drawing.Point(5, 210);
            this.acpcSunCheckBox.AutoSize = true;
            this.acpcSunCheckBox.Text = "Sunday";
            this.acpcSunCheckBox.TabIndex = 78;
            this.acpcSunCheckBox.UseVisualStyleBackColor = true;
            this.acpcSunCheckBox.Name = "acpcSunCheckBox";
            this.acpcSunCheckBox.CheckedChanged += new System.EventHandler(this.acpcSunCheckBox_CheckedChanged);
            // 
            // acpcSunStartComboBox
            // 
            this.acpcSunStartComboBox.Location = new System.Drawing.Point(105, 210);
            this.acpcSunStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcSunStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcSunStartComboBox.FormattingEnabled = true;
            this.acpcSunStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcSunStartComboBox.TabIndex = 79;
            this.acpcSunStartComboBox.Enabled = false;
            this.acpcSunStartComboBox.Name = "acpcSunStartComboBox";
            // 
            // acpcSunEndComboBox
            // 
            this.acpcSunEndComboBox.Location = new System.Drawing.Point(210, 210);
            this.acpcSunEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.acpcSunEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acpcSunEndComboBox.FormattingEnabled = true;
            this.acpcSunEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.acpcSunEndComboBox.TabIndex = 80;
            this.acpcSunEndComboBox.Enabled = false;
            this.acpcSunEndComboBox.Name = "acpcSunEndComboBox";
            // 
            // acPowerPanel
            // 
            this.acPowerPanel.Controls.Add(this.label35);
            this.acPowerPanel.Controls.Add(this.label36);
            this.acPowerPanel.Controls.Add(this.acpcMonCheckBox);
            this.acPowerPanel.Controls.Add(this.acpcMonStartComboBox);
            this.acPowerPanel.Controls.Add(this.acpcMonEndComboBox);
            this.acPowerPanel.Controls.Add(this.acpcTueCheckBox);
            this.acPowerPanel.Controls.Add(this.acpcTueStartComboBox);
            this.acPowerPanel.Controls.Add(this.acpcTueEndComboBox);
            this.acPowerPanel.Controls.Add(this.acpcWedCheckBox);
            this.acPowerPanel.Controls.Add(this.acpcWedStartComboBox);
            this.acPowerPanel.Controls.Add(this.acpcWedEndComboBox);
            this.acPowerPanel.Controls.Add(this.acpcThuCheckBox);
            this.acPowerPanel.Controls.Add(this.acpcThuStartComboBox);
            this.acPowerPanel.Controls.Add(this.acpcThuEndComboBox);
            this.acPowerPanel.Controls.Add(this.acpcFriCheckBox);
            this.acPowerPanel.Controls.Add(this.acpcFriStartComboBox);
            this.acPowerPanel.Controls.Add(this.acpcFriEndComboBox);
            this.acPowerPanel.Controls.Add(this.acpcSatCheckBox);
            this.acPowerPanel.Controls.Add(this.acpcSatStartComboBox);
            this.acPowerPanel.Controls.Add(this.acpcSatEndComboBox);
            this.acPowerPanel.Controls.Add(this.acpcSunCheckBox);
            this.acPowerPanel.Controls.Add(this.acpcSunStartComboBox);
            this.acPowerPanel.Controls.Add(this.acpcSunEndComboBox);
            this.acPowerPanel.Location = new System.Drawing.Point(20, 100);
            this.acPowerPanel.Size = new System.Drawing.Size(330, 245);
            this.acPowerPanel.Enabled = false;
            this.acPowerPanel.TabIndex = 81;
            this.acPowerPanel.Name = "acPowerPanel";
            // 
            // batteryChargeControlCheckBox
            // 
            this.batteryChargeControlCheckBox.Location = new System.Drawing.Point(370, 75);
            this.batteryChargeControlCheckBox.AutoSize = true;
            this.batteryChargeControlCheckBox.Text = "Battery Charge Control";
            this.batteryChargeControlCheckBox.TabIndex = 82;
            this.batteryChargeControlCheckBox.UseVisualStyleBackColor = true;
            this.batteryChargeControlCheckBox.Name = "batteryChargeControlCheckBox";
            this.batteryChargeControlCheckBox.CheckedChanged += new System.EventHandler(this.batteryChargeControlCheckBox_CheckedChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(105, 5);
            this.label37.AutoSize = true;
            this.label37.Text = "Start";
            this.label37.TabIndex = 83;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label37.Name = "label37";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(210, 5);
            this.label38.AutoSize = true;
            this.label38.Text = "End";
            this.label38.TabIndex = 84;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label38.Name = "label38";
            // 
            // bccMonCheckBox
            // 
            this.bccMonCheckBox.Location = new System.Drawing.Point(5, 30);
            this.bccMonCheckBox.AutoSize = true;
            this.bccMonCheckBox.Text = "Monday";
            this.bccMonCheckBox.TabIndex = 85;
            this.bccMonCheckBox.UseVisualStyleBackColor = true;
            this.bccMonCheckBox.Name = "bccMonCheckBox";
            this.bccMonCheckBox.CheckedChanged += new System.EventHandler(this.bccMonCheckBox_CheckedChanged);
            // 
            // bccMonStartComboBox
            // 
            this.bccMonStartComboBox.Location = new System.Drawing.Point(105, 30);
            this.bccMonStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccMonStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccMonStartComboBox.FormattingEnabled = true;
            this.bccMonStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccMonStartComboBox.TabIndex = 86;
            this.bccMonStartComboBox.Enabled = false;
            this.bccMonStartComboBox.Name = "bccMonStartComboBox";
            // 
            // bccMonEndComboBox
            // 
            this.bccMonEndComboBox.Location = new System.Drawing.Point(210, 30);
            this.bccMonEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccMonEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccMonEndComboBox.FormattingEnabled = true;
            this.bccMonEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccMonEndComboBox.TabIndex = 87;
            this.bccMonEndComboBox.Enabled = false;
            this.bccMonEndComboBox.Name = "bccMonEndComboBox";
            // 
            // bccTueCheckBox
            // 
            this.bccTueCheckBox.Location = new System.Drawing.Point(5, 60);
            this.bccTueCheckBox.AutoSize = true;
            this.bccTueCheckBox.Text = "Tuesday";
            this.bccTueCheckBox.TabIndex = 88;
            this.bccTueCheckBox.UseVisualStyleBackColor = true;
            this.bccTueCheckBox.Name = "bccTueCheckBox";
            this.bccTueCheckBox.CheckedChanged += new System.EventHandler(this.bccTueCheckBox_CheckedChanged);
            // 
            // bccTueStartComboBox
            // 
            this.bccTueStartComboBox.Location = new System.Drawing.Point(105, 60);
            this.bccTueStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccTueStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccTueStartComboBox.FormattingEnabled = true;
            this.bccTueStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccTueStartComboBox.TabIndex = 89;
            this.bccTueStartComboBox.Enabled = false;
            this.bccTueStartComboBox.Name = "bccTueStartComboBox";
            // 
            // bccTueEndComboBox
            // 
            this.bccTueEndComboBox.Location = new System.Drawing.Point(210, 60);
            this.bccTueEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccTueEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccTueEndComboBox.FormattingEnabled = true;
            this.bccTueEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccTueEndComboBox.TabIndex = 90;
            this.bccTueEndComboBox.Enabled = false;
            this.bccTueEndComboBox.Name = "bccTueEndComboBox";
            // 
            // bccWedCheckBox
            // 
            this.bccWedCheckBox.Location = new System.Drawing.Point(5, 90);
            this.bccWedCheckBox.AutoSize = true;
            this.bccWedCheckBox.Text = "Wednesday";
            this.bccWedCheckBox.TabIndex = 91;
            this.bccWedCheckBox.UseVisualStyleBackColor = true;
            this.bccWedCheckBox.Name = "bccWedCheckBox";
            this.bccWedCheckBox.CheckedChanged += new System.EventHandler(this.bccWedCheckBox_CheckedChanged);
            // 
            // bccWedStartComboBox
            // 
            this.bccWedStartComboBox.Location = new System.Drawing.Point(105, 90);
            this.bccWedStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccWedStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccWedStartComboBox.FormattingEnabled = true;
            this.bccWedStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccWedStartComboBox.TabIndex = 92;
            this.bccWedStartComboBox.Enabled = false;
            this.bccWedStartComboBox.Name = "bccWedStartComboBox";
            // 
            // bccWedEndComboBox
            // 
            this.bccWedEndComboBox.Location = new System.Drawing.Point(210, 90);
            this.bccWedEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccWedEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccWedEndComboBox.FormattingEnabled = true;
            this.bccWedEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccWedEndComboBox.TabIndex = 93;
            this.bccWedEndComboBox.Enabled = false;
            this.bccWedEndComboBox.Name = "bccWedEndComboBox";
            // 
            // bccThuCheckBox
            // 
            this.bccThuCheckBox.Location = new System.Drawing.Point(5, 120);
            this.bccThuCheckBox.AutoSize = true;
            this.bccThuCheckBox.Text = "Thursday";
            this.bccThuCheckBox.TabIndex = 94;
            this.bccThuCheckBox.UseVisualStyleBackColor = true;
            this.bccThuCheckBox.Name = "bccThuCheckBox";
            this.bccThuCheckBox.CheckedChanged += new System.EventHandler(this.bccThuCheckBox_CheckedChanged);
            // 
            // bccThuStartComboBox
            // 
            this.bccThuStartComboBox.Location = new System.Drawing.Point(105, 120);
            this.bccThuStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccThuStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccThuStartComboBox.FormattingEnabled = true;
            this.bccThuStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccThuStartComboBox.TabIndex = 95;
            this.bccThuStartComboBox.Enabled = false;
            this.bccThuStartComboBox.Name = "bccThuStartComboBox";
            // 
            // bccThuEndComboBox
            // 
            this.bccThuEndComboBox.Location = new System.Drawing.Point(210, 120);
            this.bccThuEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccThuEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccThuEndComboBox.FormattingEnabled = true;
            this.bccThuEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccThuEndComboBox.TabIndex = 96;
            this.bccThuEndComboBox.Enabled = false;
            this.bccThuEndComboBox.Name = "bccThuEndComboBox";
            // 
            // bccFriCheckBox
            // 
            this.bccFriCheckBox.Location = new System.Drawing.Point(5, 150);
            this.bccFriCheckBox.AutoSize = true;
            this.bccFriCheckBox.Text = "Friday";
            this.bccFriCheckBox.TabIndex = 97;
            this.bccFriCheckBox.UseVisualStyleBackColor = true;
            this.bccFriCheckBox.Name = "bccFriCheckBox";
            this.bccFriCheckBox.CheckedChanged += new System.EventHandler(this.bccFriCheckBox_CheckedChanged);
            // 
            // bccFriStartComboBox
            // 
            this.bccFriStartComboBox.Location = new System.Drawing.Point(105, 150);
            this.bccFriStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccFriStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccFriStartComboBox.FormattingEnabled = true;
            this.bccFriStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccFriStartComboBox.TabIndex = 98;
            this.bccFriStartComboBox.Enabled = false;
            this.bccFriStartComboBox.Name = "bccFriStartComboBox";
            // 
            // bccFriEndComboBox
            // 
            this.bccFriEndComboBox.Location = new System.Drawing.Point(210, 150);
            this.bccFriEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccFriEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccFriEndComboBox.FormattingEnabled = true;
            this.bccFriEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccFriEndComboBox.TabIndex = 99;
            this.bccFriEndComboBox.Enabled = false;
            this.bccFriEndComboBox.Name = "bccFriEndComboBox";
            // 
            // bccSatCheckBox
            // 
            this.bccSatCheckBox.Location = new System.Drawing.Point(5, 180);
            this.bccSatCheckBox.AutoSize = true;
            this.bccSatCheckBox.Text = "Saturday";
            this.bccSatCheckBox.TabIndex = 100;
            this.bccSatCheckBox.UseVisualStyleBackColor = true;
            this.bccSatCheckBox.Name = "bccSatCheckBox";
            this.bccSatCheckBox.CheckedChanged += new System.EventHandler(this.bccSatCheckBox_CheckedChanged);
            // 
            // bccSatStartComboBox
            // 
            this.bccSatStartComboBox.Location = new System.Drawing.Point(105, 180);
            this.bccSatStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccSatStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccSatStartComboBox.FormattingEnabled = true;
            this.bccSatStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccSatStartComboBox.TabIndex = 101;
            this.bccSatStartComboBox.Enabled = false;
            this.bccSatStartComboBox.Name = "bccSatStartComboBox";
            // 
            // bccSatEndComboBox
            // 
            this.bccSatEndComboBox.Location = new System.Drawing.Point(210, 180);
            this.bccSatEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccSatEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccSatEndComboBox.FormattingEnabled = true;
            this.bccSatEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccSatEndComboBox.TabIndex = 102;
            this.bccSatEndComboBox.Enabled = false;
            this.bccSatEndComboBox.Name = "bccSatEndComboBox";
            // 
            // bccSunCheckBox
            // 
            this.bccSunCheckBox.Location = new System.Drawing.Point(5, 210);
            this.bccSunCheckBox.AutoSize = true;
            this.bccSunCheckBox.Text = "Sunday";
            this.bccSunCheckBox.TabIndex = 103;
            this.bccSunCheckBox.UseVisualStyleBackColor = true;
            this.bccSunCheckBox.Name = "bccSunCheckBox";
            this.bccSunCheckBox.CheckedChanged += new System.EventHandler(this.bccSunCheckBox_CheckedChanged);
            // 
            // bccSunStartComboBox
            // 
            this.bccSunStartComboBox.Location = new System.Drawing.Point(105, 210);
            this.bccSunStartComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccSunStartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccSunStartComboBox.FormattingEnabled = true;
            this.bccSunStartComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccSunStartComboBox.TabIndex = 104;
            this.bccSunStartComboBox.Enabled = false;
            this.bccSunStartComboBox.Name = "bccSunStartComboBox";
            // 
            // bccSunEndComboBox
            // 
            this.bccSunEndComboBox.Location = new System.Drawing.Point(210, 210);
            this.bccSunEndComboBox.Size = new System.Drawing.Size(95, 23);
            this.bccSunEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bccSunEndComboBox.FormattingEnabled = true;
            this.bccSunEndComboBox.Items.AddRange(new object[] { "12:00 AM", "01:00 AM", "02:00 AM", "03:00 AM", "04:00 AM", "05:00 AM", "06:00 AM", "07:00 AM", "08:00 AM", "09:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "01:00 PM", "02:00 PM", "03:00 PM", "04:00 PM", "05:00 PM", "06:00 PM", "07:00 PM", "08:00 PM", "09:00 PM", "10:00 PM", "11:00 PM" });
            this.bccSunEndComboBox.TabIndex = 105;
            this.bccSunEndComboBox.Enabled = false;
            this.bccSunEndComboBox.Name = "bccSunEndComboBox";
            // 
            // batteryChargePanel
            // 
            this.batteryChargePanel.Controls.Add(this.label37);
            this.batteryChargePanel.Controls.Add(this.label38);
            this.batteryChargePanel.Controls.Add(this.bccMonCheckBox);
            this.batteryChargePanel.Controls.Add(this.bccMonStartComboBox);
            this.batteryChargePanel.Controls.Add(this.bccMonEndComboBox);
            this.batteryChargePanel.Controls.Add(this.bccTueCheckBox);
            this.batteryChargePanel.Controls.Add(this.bccTueStartComboBox);
            this.batteryChargePanel.Controls.Add(this.bccTueEndComboBox);
            this.batteryChargePanel.Controls.Add(this.bccWedCheckBox);
            this.batteryChargePanel.Controls.Add(this.bccWedStartComboBox);
            this.batteryChargePanel.Controls.Add(this.bccWedEndComboBox);
            this.batteryChargePanel.Controls.Add(this.bccThuCheckBox);
            this.batteryChargePanel.Controls.Add(this.bccThuStartComboBox);
            this.batteryChargePanel.Controls.Add(this.bccThuEndComboBox);
            this.batteryChargePanel.Controls.Add(this.bccFriCheckBox);
            this.batteryChargePanel.Controls.Add(this.bccFriStartComboBox);
            this.batteryChargePanel.Controls.Add(this.bccFriEndComboBox);
            this.batteryChargePanel.Controls.Add(this.bccSatCheckBox);
            this.batteryChargePanel.Controls.Add(this.bccSatStartComboBox);
            this.batteryChargePanel.Controls.Add(this.bccSatEndComboBox);
            this.batteryChargePanel.Controls.Add(this.bccSunCheckBox);
            this.batteryChargePanel.Controls.Add(this.bccSunStartComboBox);
            this.batteryChargePanel.Controls.Add(this.bccSunEndComboBox);
            this.batteryChargePanel.Location = new System.Drawing.Point(370, 100);
            this.batteryChargePanel.Size = new System.Drawing.Size(330, 245);
            this.batteryChargePanel.Enabled = false;
            this.batteryChargePanel.TabIndex = 106;
            this.batteryChargePanel.Name = "batteryChargePanel";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(20, 373);
            this.label40.AutoSize = true;
            this.label40.Text = "Switch to AC power at";
            this.label40.TabIndex = 107;
            this.label40.Name = "label40";
            // 
            // switchToACPowerAtComboBox
            // 
            this.switchToACPowerAtComboBox.Location = new System.Drawing.Point(250, 370);
            this.switchToACPowerAtComboBox.Size = new System.Drawing.Size(150, 23);
            this.switchToACPowerAtComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.switchToACPowerAtComboBox.FormattingEnabled = true;
            this.switchToACPowerAtComboBox.Items.AddRange(new object[] { "10%", "20%", "30%", "40%", "50%" });
            this.switchToACPowerAtComboBox.TabIndex = 108;
            this.switchToACPowerAtComboBox.Name = "switchToACPowerAtComboBox";
            // 
            // peakPowerManagerRestoreDeafultLabel
            // 
            this.peakPowerManagerRestoreDeafultLabel.Location = new System.Drawing.Point(20, 485);
            this.peakPowerManagerRestoreDeafultLabel.AutoSize = true;
            this.peakPowerManagerRestoreDeafultLabel.Text = "Restore Default";
            this.peakPowerManagerRestoreDeafultLabel.TabIndex = 109;
            this.peakPowerManagerRestoreDeafultLabel.ForeColor = System.Drawing.Color.Blue;
            this.peakPowerManagerRestoreDeafultLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peakPowerManagerRestoreDeafultLabel.Name = "peakPowerManagerRestoreDeafultLabel";
            this.peakPowerManagerRestoreDeafultLabel.Click += new System.EventHandler(this.peakPowerManagerRestoreDeafultLabel_Click);
            // 
            // peakPowerManagerPreviousButton
            // 
            this.peakPowerManagerPreviousButton.Location = new System.Drawing.Point(520, 480);
            this.peakPowerManagerPreviousButton.Size = new System.Drawing.Size(90, 28);
            this.peakPowerManagerPreviousButton.Text = "Previous";
            this.peakPowerManagerPreviousButton.TabIndex = 110;
            this.peakPowerManagerPreviousButton.UseVisualStyleBackColor = true;
            this.peakPowerManagerPreviousButton.Name = "peakPowerManagerPreviousButton";
            this.peakPowerManagerPreviousButton.Click += new System.EventHandler(this.peakPowerManagerPreviousButton_Click);
            // 
            // peakPowerManagerNextButton
            // 
            this.peakPowerManagerNextButton.Location = new System.Drawing.Point(620, 480);
            this.peakPowerManagerNextButton.Size = new System.Drawing.Size(90, 28);
            this.peakPowerManagerNextButton.Text = "Next";
            this.peakPowerManagerNextButton.TabIndex = 111;
            this.peakPowerManagerNextButton.UseVisualStyleBackColor = true;
            this.peakPowerManagerNextButton.Name = "peakPowerManagerNextButton";
            this.peakPowerManagerNextButton.Click += new System.EventHandler(this.peakPowerManagerNextButton_Click);
            // 
            // peakPowerManager
            // 
            this.peakPowerManager.Controls.Add(this.label26);
            this.peakPowerManager.Controls.Add(this.selectedESLabel3);
            this.peakPowerManager.Controls.Add(this.acPowerControlCheckBox);
            this.peakPowerManager.Controls.Add(this.acPowerPanel);
            this.peakPowerManager.Controls.Add(this.batteryChargeControlCheckBox);
            this.peakPowerManager.Controls.Add(this.batteryChargePanel);
            this.peakPowerManager.Controls.Add(this.label40);
            this.peakPowerManager.Controls.Add(this.switchToACPowerAtComboBox);
            this.peakPowerManager.Controls.Add(this.peakPowerManagerRestoreDeafultLabel);
            this.peakPowerManager.Controls.Add(this.peakPowerManagerPreviousButton);
            this.peakPowerManager.Controls.Add(this.peakPowerManagerNextButton);
            this.peakPowerManager.Text = "peakPowerManager";
            this.peakPowerManager.BackColor = System.Drawing.Color.White;
            this.peakPowerManager.AutoScroll = true;
            this.peakPowerManager.Padding = new System.Windows.Forms.Padding(3);
            this.peakPowerManager.TabIndex = 112;
            this.peakPowerManager.Name = "peakPowerManager";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(20, 15);
            this.label42.AutoSize = true;
            this.label42.Text = "General Settings";
            this.label42.TabIndex = 113;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label42.Name = "label42";
            // 
            // selectedESLabel4
            // 
            this.selectedESLabel4.Location = new System.Drawing.Point(20, 45);
            this.selectedESLabel4.AutoSize = true;
            this.selectedESLabel4.Text = "";
            this.selectedESLabel4.TabIndex = 114;
            this.selectedESLabel4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.selectedESLabel4.ForeColor = System.Drawing.Color.SteelBlue;
            this.selectedESLabel4.Name = "selectedESLabel4";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(20, 83);
            this.label43.AutoSize = true;
            this.label43.Text = "CPU power saving mode";
            this.label43.TabIndex = 115;
            this.label43.Name = "label43";
            // 
            // cpuPowerSavingMode
            // 
            this.cpuPowerSavingMode.Location = new System.Drawing.Point(250, 80);
            this.cpuPowerSavingMode.Size = new System.Drawing.Size(150, 23);
            this.cpuPowerSavingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpuPowerSavingMode.FormattingEnabled = true;
            this.cpuPowerSavingMode.Items.AddRange(new object[] { "Adaptive", "Maximum" });
            this.cpuPowerSavingMode.TabIndex = 116;
            this.cpuPowerSavingMode.Name = "cpuPowerSavingMode";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(20, 118);
            this.label45.AutoSize = true;
            this.label45.Text = "Application sensor policy";
            this.label45.TabIndex = 117;
            this.label45.Name = "label45";
            // 
            // applicationSensorPolicyComboBox
            // 
            this.applicationSensorPolicyComboBox.Location = new System.Drawing.Point(250, 115);
            this.applicationSensorPolicyComboBox.Size = new System.Drawing.Size(150, 23);
            this.applicationSensorPolicyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.applicationSensorPolicyComboBox.FormattingEnabled = true;
            this.applicationSensorPolicyComboBox.Items.AddRange(new object[] { "Default" });
            this.applicationSensorPolicyComboBox.TabIndex = 118;
            this.applicationSensorPolicyComboBox.Name = "applicationSensorPolicyComboBox";
            // 
            // generalSettingsRestoreDeafultLabel
            // 
            this.generalSettingsRestoreDeafultLabel.Location = new System.Drawing.Point(20, 485);
            this.generalSettingsRestoreDeafultLabel.AutoSize = true;
            this.generalSettingsRestoreDeafultLabel.Text = "Restore Default";
            this.generalSettingsRestoreDeafultLabel.TabIndex = 119;
            this.generalSettingsRestoreDeafultLabel.ForeColor = System.Drawing.Color.Blue;
            this.generalSettingsRestoreDeafultLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.generalSettingsRestoreDeafultLabel.Name = "generalSettingsRestoreDeafultLabel";
            this.generalSettingsRestoreDeafultLabel.Click += new System.EventHandler(this.generalSettingsRestoreDeafultLabel_Click);
            // 
            // generalSettingsPreviousButton
            // 
            this.generalSettingsPreviousButton.Location = new System.Drawing.Point(520, 480);
            this.generalSettingsPreviousButton.Size = new System.Drawing.Size(90, 28);
            this.generalSettingsPreviousButton.Text = "Previous";
            this.generalSettingsPreviousButton.TabIndex = 120;
            this.generalSettingsPreviousButton.UseVisualStyleBackColor = true;
            this.generalSettingsPreviousButton.Name = "generalSettingsPreviousButton";
            this.generalSettingsPreviousButton.Click += new System.EventHandler(this.generalSettingsPreviousButton_Click);
            // 
            // generalSettingsCreatePolicyButton
            // 
            this.generalSettingsCreatePolicyButton.Location = new System.Drawing.Point(620, 480);
            this.generalSettingsCreatePolicyButton.Size = new System.Drawing.Size(90, 28);
            this.generalSettingsCreatePolicyButton.Text = "Next";
            this.generalSettingsCreatePolicyButton.TabIndex = 121;
            this.generalSettingsCreatePolicyButton.UseVisualStyleBackColor = true;
            this.generalSettingsCreatePolicyButton.Name = "generalSettingsCreatePolicyButton";
            this.generalSettingsCreatePolicyButton.Click += new System.EventHandler(this.generalSettingsCreatePolicyButton_Click);
            // 
            // generalSettings
            // 
            this.generalSettings.Controls.Add(this.label42);
            this.generalSettings.Controls.Add(this.selectedESLabel4);
            this.generalSettings.Controls.Add(this.label43);
            this.generalSettings.Controls.Add(this.cpuPowerSavingMode);
            this.generalSettings.Controls.Add(this.label45);
            this.generalSettings.Controls.Add(this.applicationSensorPolicyComboBox);
            this.generalSettings.Controls.Add(this.generalSettingsRestoreDeafultLabel);
            this.generalSettings.Controls.Add(this.generalSettingsPreviousButton);
            this.generalSettings.Controls.Add(this.generalSettingsCreatePolicyButton);
            this.generalSettings.Text = "generalSettings";
            this.generalSettings.BackColor = System.Drawing.Color.White;
            this.generalSettings.AutoScroll = true;
            this.generalSettings.Padding = new System.Windows.Forms.Padding(3);
            this.generalSettings.TabIndex = 122;
            this.generalSettings.Name = "generalSettings";
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(20, 15);
            this.label93.AutoSize = true;
            this.label93.Text = "Power Management Log";
            this.label93.TabIndex = 123;
            this.label93.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label93.Name = "label93";
            // 
            // selectedESLabel6
            // 
            this.selectedESLabel6.Location = new System.Drawing.Point(20, 45);
            this.selectedESLabel6.AutoSize = true;
            this.selectedESLabel6.Text = "";
            this.selectedESLabel6.TabIndex = 124;
            this.selectedESLabel6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.selectedESLabel6.ForeColor = System.Drawing.Color.SteelBlue;
            this.selectedESLabel6.Name = "selectedESLabel6";
            // 
            // powerManagementLogcheckBox
            // 
            this.powerManagementLogcheckBox.Location = new System.Drawing.Point(20, 80);
            this.powerManagementLogcheckBox.AutoSize = true;
            this.powerManagementLogcheckBox.Text = "Enable power management log";
            this.powerManagementLogcheckBox.TabIndex = 125;
            this.powerManagementLogcheckBox.UseVisualStyleBackColor = true;
            this.powerManagementLogcheckBox.Checked = true;
            this.powerManagementLogcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.powerManagementLogcheckBox.Name = "powerManagementLogcheckBox";
            // 
            // ipmLogRestoreDefault
            // 
            this.ipmLogRestoreDefault.Location = new System.Drawing.Point(20, 485);
            this.ipmLogRestoreDefault.AutoSize = true;
            this.ipmLogRestoreDefault.Text = "Restore Default";
            this.ipmLogRestoreDefault.TabIndex = 126;
            this.ipmLogRestoreDefault.ForeColor = System.Drawing.Color.Blue;
            this.ipmLogRestoreDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ipmLogRestoreDefault.Name = "ipmLogRestoreDefault";
            this.ipmLogRestoreDefault.Click += new System.EventHandler(this.ipmLogRestoreDefault_Click);
            // 
            // ipmLogPreviousButton
            // 
            this.ipmLogPreviousButton.Location = new System.Drawing.Point(520, 480);
            this.ipmLogPreviousButton.Size = new System.Drawing.Size(90, 28);
            this.ipmLogPreviousButton.Text = "Previous";
            this.ipmLogPreviousButton.TabIndex = 127;
            this.ipmLogPreviousButton.UseVisualStyleBackColor = true;
            this.ipmLogPreviousButton.Name = "ipmLogPreviousButton";
            this.ipmLogPreviousButton.Click += new System.EventHandler(this.ipmLogPreviousButton_Click);
            // 
            // ipmLogNextButton
            // 
            this.ipmLogNextButton.Location = new System.Drawing.Point(620, 480);
            this.ipmLogNextButton.Size = new System.Drawing.Size(90, 28);
            this.ipmLogNextButton.Text = "Next";
            this.ipmLogNextButton.TabIndex = 128;
            this.ipmLogNextButton.UseVisualStyleBackColor = true;
            this.ipmLogNextButton.Name = "ipmLogNextButton";
            this.ipmLogNextButton.Click += new System.EventHandler(this.ipmLogNextButton_Click);
            // 
            // ipmLog
            // 
            this.ipmLog.Controls.Add(this.label93);
            this.ipmLog.Controls.Add(this.selectedESLabel6);
            this.ipmLog.Controls.Add(this.powerManagementLogcheckBox);
            this.ipmLog.Controls.Add(this.ipmLogRestoreDefault);
            this.ipmLog.Controls.Add(this.ipmLogPreviousButton);
            this.ipmLog.Controls.Add(this.ipmLogNextButton);
            this.ipmLog.Text = "ipmLog";
            this.ipmLog.BackColor = System.Drawing.Color.White;
            this.ipmLog.AutoScroll = true;
            this.ipmLog.Padding = new System.Windows.Forms.Padding(3);
            this.ipmLog.TabIndex = 129;
            this.ipmLog.Name = "ipmLog";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(20, 15);
            this.label51.AutoSize = true;
            this.label51.Text = "Summary";
            this.label51.TabIndex = 130;
            this.label51.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label51.Name = "label51";
            // 
            // selectedESLabel5
            // 
            this.selectedESLabel5.Location = new System.Drawing.Point(20, 45);
            this.selectedESLabel5.AutoSize = true;
            this.selectedESLabel5.Text = "";
            this.selectedESLabel5.TabIndex = 131;
            this.selectedESLabel5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.selectedESLabel5.ForeColor = System.Drawing.Color.SteelBlue;
            this.selectedESLabel5.Name = "selectedESLabel5";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(5, 5);
            this.label56.AutoSize = true;
            this.label56.Text = "Display Control";
            this.label56.TabIndex = 132;
            this.label56.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label56.Name = "label56";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(15, 30);
            this.label57.AutoSize = true;
            this.label57.Text = "Enable auto brightness";
            this.label57.TabIndex = 133;
            this.label57.Name = "label57";
            // 
            // summaryEnableAutoBrightLabel
            // 
            this.summaryEnableAutoBrightLabel.Location = new System.Drawing.Point(300, 30);
            this.summaryEnableAutoBrightLabel.AutoSize = true;
            this.summaryEnableAutoBrightLabel.Text = "----";
            this.summaryEnableAutoBrightLabel.TabIndex = 134;
            this.summaryEnableAutoBrightLabel.Name = "summaryEnableAutoBrightLabel";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(15, 52);
            this.label58.AutoSize = true;
            this.label58.Text = "Brightness while system is working";
            this.label58.TabIndex = 135;
            this.label58.Name = "label58";
            // 
            // summaryWhileSystemWorkingLabel
            // 
            this.summaryWhileSystemWorkingLabel.Location = new System.Drawing.Point(300, 52);
            this.summaryWhileSystemWorkingLabel.AutoSize = true;
            this.summaryWhileSystemWorkingLabel.Text = "----";
            this.summaryWhileSystemWorkingLabel.TabIndex = 136;
            this.summaryWhileSystemWorkingLabel.Name = "summaryWhileSystemWorkingLabel";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(15, 74);
            this.label59.AutoSize = true;
            this.label59.Text = "Brightness while system is idle";
            this.label59.TabIndex = 137;
            this.label59.Name = "label59";
            // 
            // summaryWhileSystemIdleLabel
            // 
            this.summaryWhileSystemIdleLabel.Location = new System.Drawing.Point(300, 74);
            this.summaryWhileSystemIdleLabel.AutoSize = true;
            this.summaryWhileSystemIdleLabel.Text = "----";
            this.summaryWhileSystemIdleLabel.TabIndex = 138;
            this.summaryWhileSystemIdleLabel.Name = "summaryWhileSystemIdleLabel";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(15, 96);
            this.label60.AutoSize = true;
            this.label60.Text = "Dim monitor brightness after";
            this.label60.TabIndex = 139;
            this.label60.Name = "label60";
            // 
            // summarydimMonitorBrightnessLabel
            // 
            this.summarydimMonitorBrightnessLabel.Location = new System.Drawing.Point(300, 96);
            this.summarydimMonitorBrightnessLabel.AutoSize = true;
            this.summarydimMonitorBrightnessLabel.Text = "----";
            this.summarydimMonitorBrightnessLabel.TabIndex = 140;
            this.summarydimMonitorBrightnessLabel.Name = "summarydimMonitorBrightnessLabel";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(15, 118);
            this.label61.AutoSize = true;
            this.label61.Text = "Turn off monitor after";
            this.label61.TabIndex = 141;
            this.label61.Name = "label61";
            // 
            // summaryTurnOffMonitorLabel
            // 
            this.summaryTurnOffMonitorLabel.Location = new System.Drawing.Point(300, 118);
            this.summaryTurnOffMonitorLabel.AutoSize = true;
            this.summaryTurnOffMonitorLabel.Text = "----";
            this.summaryTurnOffMonitorLabel.TabIndex = 142;
            this.summaryTurnOffMonitorLabel.Name = "summaryTurnOffMonitorLabel";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(15, 140);
            this.label62.AutoSize = true;
            this.label62.Text = "Lock screen after";
            this.label62.TabIndex = 143;
            this.label62.Name = "label62";
            // 
            // summaryLockScreenLabel
            // 
            this.summaryLockScreenLabel.Location = new System.Drawing.Point(300, 140);
            this.summaryLockScreenLabel.AutoSize = true;
            this.summaryLockScreenLabel.Text = "----";
            this.summaryLockScreenLabel.TabIndex = 144;
            this.summaryLockScreenLabel.Name = "summaryLockScreenLabel";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(15, 162);
            this.label63.AutoSize = true;
            this.label63.Text = "Enable screen saver";
            this.label63.TabIndex = 145;
            this.label63.Name = "label63";
            // 
            // summaryEnableScreenLabel
            // 
            this.summaryEnableScreenLabel.Location = new System.Drawing.Point(300, 162);
            this.summaryEnableScreenLabel.AutoSize = true;
            this.summaryEnableScreenLabel.Text = "----";
            this.summaryEnableScreenLabel.TabIndex = 146;
            this.summaryEnableScreenLabel.Name = "summaryEnableScreenLabel";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(5, 184);
            this.label64.AutoSize = true;
            this.label64.Text = "Power-off Options";
            this.label64.TabIndex = 147;
            this.label64.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label64.Name = "label64";
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(15, 209);
            this.label65.AutoSize = true;
            this.label65.Text = "Turn off hard disk after";
            this.label65.TabIndex = 148;
            this.label65.Name = "label65";
            // 
            // summaryTurnOffHDAfterLabel
            // 
            this.summaryTurnOffHDAfterLabel.Location = new System.Drawing.Point(300, 209);
            this.summaryTurnOffHDAfterLabel.AutoSize = true;
            this.summaryTurnOffHDAfterLabel.Text = "----";
            this.summaryTurnOffHDAfterLabel.TabIndex = 149;
            this.summaryTurnOffHDAfterLabel.Name = "summaryTurnOffHDAfterLabel";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(15, 231);
            this.label66.AutoSize = true;
            this.label66.Text = "Log off after";
            this.label66.TabIndex = 150;
            this.label66.Name = "label66";
            // 
            // summaryLogOfAfterLabel
            // 
            this.summaryLogOfAfterLabel.Location = new System.Drawing.Point(300, 231);
            this.summaryLogOfAfterLabel.AutoSize = true;
            this.summaryLogOfAfterLabel.Text = "----";
            this.summaryLogOfAfterLabel.TabIndex = 151;
            this.summaryLogOfAfterLabel.Name = "summaryLogOfAfterLabel";
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(15, 253);
            this.label67.AutoSize = true;
            this.label67.Text = "System standby after";
            this.label67.TabIndex = 152;
            this.label67.Name = "label67";
            // 
            // summarySystemStandbyLabel
            // 
            this.summarySystemStandbyLabel.Location = new System.Drawing.Point(300, 253);
            this.summarySystemStandbyLabel.AutoSize = true;
            this.summarySystemStandbyLabel.Text = "----";
            this.summarySystemStandbyLabel.TabIndex = 153;
            this.summarySystemStandbyLabel.Name = "summarySystemStandbyLabel";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(15, 275);
            this.label68.AutoSize = true;
            this.label68.Text = "Hibernate after";
            this.label68.TabIndex = 154;
            this.label68.Name = "label68";
            // 
            // summaryHibernateLabel
            // 
            this.summaryHibernateLabel.Location = new System.Drawing.Point(300, 275);
            this.summaryHibernateLabel.AutoSize = true;
            this.summaryHibernateLabel.Text = "----";
            this.summaryHibernateLabel.TabIndex = 155;
            this.summaryHibernateLabel.Name = "summaryHibernateLabel";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(15, 297);
            this.label69.AutoSize = true;
            this.label69.Text = "Enable password protection on resume";
            this.label69.TabIndex = 156;
            this.label69.Name = "label69";
            // 
            // summaryEnablePassProtectOnResumeLabel
            // 
            this.summaryEnablePassProtectOnResumeLabel.Location = new System.Drawing.Point(300, 297);
            this.summaryEnablePassProtectOnResumeLabel.AutoSize = true;
            this.summaryEnablePassProtectOnResumeLabel.Text = "----";
            this.summaryEnablePassProtectOnResumeLabel.TabIndex = 157;
            this.summaryEnablePassProtectOnResumeLabel.Name = "summaryEnablePassProtectOnResumeLabel";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(15, 319);
            this.label70.AutoSize = true;
            this.label70.Text = "No standby if CPU utilization is above";
            this.label70.TabIndex = 158;
            this.label70.Name = "label70";
            // 
            // summaryCpuUtilIsAboveLabel
            // 
            this.summaryCpuUtilIsAboveLabel.Location = new System.Drawing.Point(300, 319);
            this.summaryCpuUtilIsAboveLabel.AutoSize = true;
            this.summaryCpuUtilIsAboveLabel.Text = "----";
            this.summaryCpuUtilIsAboveLabel.TabIndex = 159;
            this.summaryCpuUtilIsAboveLabel.Name = "summaryCpuUtilIsAboveLabel";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(15, 341);
            this.label71.AutoSize = true;
            this.label71.Text = "No standby during any activity";
            this.label71.TabIndex = 160;
            this.label71.Name = "label71";
            // 
            // summaryDuringAnyActLabel
            // 
            this.summaryDuringAnyActLabel.Location = new System.Drawing.Point(300, 341);
            this.summaryDuringAnyActLabel.AutoSize = true;
            this.summaryDuringAnyActLabel.Text = "----";
            this.summaryDuringAnyActLabel.TabIndex = 161;
            this.summaryDuringAnyActLabel.Name = "summaryDuringAnyActLabel";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(15, 363);
            this.label72.AutoSize = true;
            this.label72.Text = "No standby while a connected printer is on";
            this.label72.TabIndex = 162;
            this.label72.Name = "label72";
            // 
            // summaryPrinterOnLabel
            // 
            this.summaryPrinterOnLabel.Location = new System.Drawing.Point(300, 363);
            this.summaryPrinterOnLabel.AutoSize = true;
            this.summaryPrinterOnLabel.Text = "----";
            this.summaryPrinterOnLabel.TabIndex = 163;
            this.summaryPrinterOnLabel.Name = "summaryPrinterOnLabel";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(5, 385);
            this.label73.AutoSize = true;
            this.label73.Text = "Peak Power Manager: AC Power Control (start, end)";
            this.label73.TabIndex = 164;
            this.label73.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label73.Name = "label73";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(15, 410);
            this.label74.AutoSize = true;
            this.label74.Text = "Monday";
            this.label74.TabIndex = 165;
            this.label74.Name = "label74";
            // 
            // summaryStartACPCMonLabel
            // 
            this.summaryStartACPCMonLabel.Location = new System.Drawing.Point(300, 410);
            this.summaryStartACPCMonLabel.AutoSize = true;
            this.summaryStartACPCMonLabel.Text = "----";
            this.summaryStartACPCMonLabel.TabIndex = 166;
            this.summaryStartACPCMonLabel.Name = "summaryStartACPCMonLabel";
            // 
            // summaryEndACPCMonLabel
            // 
            this.summaryEndACPCMonLabel.Location = new System.Drawing.Point(420, 410);
            this.summaryEndACPCMonLabel.AutoSize = true;
            this.summaryEndACPCMonLabel.Text = "----";
            this.summaryEndACPCMonLabel.TabIndex = 167;
            this.summaryEndACPCMonLabel.Name = "summaryEndACPCMonLabel";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(15, 432);
            this.label75.AutoSize = true;
            this.label75.Text = "Tuesday";
            this.label75.TabIndex = 168;
            this.label75.Name = "label75";
            // 
            // summaryStartACPCTueLabel
            // 
            this.summaryStartACPCTueLabel.Location = new System.Drawing.Point(300, 432);
            this.summaryStartACPCTueLabel.AutoSize = true;
            this.summaryStartACPCTueLabel.Text = "----";
            this.summaryStartACPCTueLabel.TabIndex = 169;
            this.summaryStartACPCTueLabel.Name = "summaryStartACPCTueLabel";
            // 
            // summaryEndACPCTueLabel
            // 
            this.summaryEndACPCTueLabel.Location = new System.Drawing.Point(420, 432);
            this.summaryEndACPCTueLabel.AutoSize = true;
            this.summaryEndACPCTueLabel.Text = "----";
            this.summaryEndACPCTueLabel.TabIndex = 170;
            this.summaryEndACPCTueLabel.Name = "summaryEndACPCTueLabel";
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(15, 454);
            this.label76.AutoSize = true;
            this.label76.Text = "Wednesday";
            this.label76.TabIndex = 171;
            this.label76.Name = "label76";
            // 
            // summaryStartACPCWedLabel
            // 
            this.summaryStartACPCWedLabel.Location = new System.Drawing.Point(300, 454);
            this.summaryStartACPCWedLabel.AutoSize = true;
            this.summaryStartACPCWedLabel.Text = "----";
            this.summaryStartACPCWedLabel.TabIndex = 172;
            this.summaryStartACPCWedLabel.Name = "summaryStartACPCWedLabel";
            // 
            // summaryEndACPCWedLabel
            // 
            this.summaryEndACPCWedLabel.Location = new System.Drawing.Point(420, 454);
            this.summaryEndACPCWedLabel.AutoSize = true;
            this.summaryEndACPCWedLabel.Text = "----";
            this.summaryEndACPCWedLabel.TabIndex = 173;
            this.summaryEndACPCWedLabel.Name = "summaryEndACPCWedLabel";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(15, 476);
            this.label77.AutoSize = true;
            this.label77.Text = "Thursday";
            this.label77.TabIndex = 174;
            this.label77.Name = "label77";
            // 
            // summaryStartACPCThuLabel
            // 
            this.summaryStartACPCThuLabel.Location = new System.Drawing.Point(300, 476);
            this.summaryStartACPCThuLabel.AutoSize = true;
            this.summaryStartACPCThuLabel.Text = "----";
            this.summaryStartACPCThuLabel.TabIndex = 175;
            this.summaryStartACPCThuLabel.Name = "summaryStartACPCThuLabel";
            // 
            // summaryEndACPCThuLabel
            // 
            this.summaryEndACPCThuLabel.Location = new System.Drawing.Point(420, 476);
            this.summaryEndACPCThuLabel.AutoSize = true;
            this.summaryEndACPCThuLabel.Text = "----";
            this.summaryEndACPCThuLabel.TabIndex = 176;
            this.summaryEndACPCThuLabel.Name = "summaryEndACPCThuLabel";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(15, 498);
            this.label78.AutoSize = true;
            this.label78.Text = "Friday";
            this.label78.TabIndex = 177;
            this.label78.Name = "label78";
            // 
            // summaryStartACPCFriLabel
            // 
            this.summaryStartACPCFriLabel.Location = new System.Drawing.Point(300, 498);
            this.summaryStartACPCFriLabel.AutoSize = true;
            this.summaryStartACPCFriLabel.Text = "----";
            this.summaryStartACPCFriLabel.TabIndex = 178;
            this.summaryStartACPCFriLabel.Name = "summaryStartACPCFriLabel";
            // 
            // summaryEndACPCFriLabel
            // 
            this.summaryEndACPCFriLabel.Location = new System.Drawing.Point(420, 498);
            this.summaryEndACPCFriLabel.AutoSize = true;
            this.summaryEndACPCFriLabel.Text = "----";
            this.summaryEndACPCFriLabel.TabIndex = 179;
            this.summaryEndACPCFriLabel.Name = "summaryEndACPCFriLabel";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(15, 520);
            this.label79.AutoSize = true;
            this.label79.Text = "Saturday";
            this.label79.TabIndex = 180;
            this.label79.Name = "label79";
            // 
            // summaryStartACPCSatLabel
            // 
            this.summaryStartACPCSatLabel.Location = new System.Drawing.Point(300, 520);
            this.summaryStartACPCSatLabel.AutoSize = true;
            this.summaryStartACPCSatLabel.Text = "----";
            this.summaryStartACPCSatLabel.TabIndex = 181;
            this.summaryStartACPCSatLabel.Name = "summaryStartACPCSatLabel";
            // 
            // summaryEndACPCSatLabel
            // 
            this.summaryEndACPCSatLabel.Location = new System.Drawing.Point(420, 520);
            this.summaryEndACPCSatLabel.AutoSize = true;
            this.summaryEndACPCSatLabel.Text = "----";
            this.summaryEndACPCSatLabel.TabIndex = 182;
            this.summaryEndACPCSatLabel.Name = "summaryEndACPCSatLabel";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(15, 542);
            this.label80.AutoSize = true;
            this.label80.Text = "Sunday";
            this.label80.TabIndex = 183;
            this.label80.Name = "label80";
            // 
            // summaryStartACPCSunLabel
            // 
            this.summaryStartACPCSunLabel.Location = new System.Drawing.Point(300, 542);
            this.summaryStartACPCSunLabel.AutoSize = true;
            this.summaryStartACPCSunLabel.Text = "----";
            this.summaryStartACPCSunLabel.TabIndex = 184;
            this.summaryStartACPCSunLabel.Name = "summaryStartACPCSunLabel";
            // 
            // summaryEndACPCSunLabel
            // 
            this.summaryEndACPCSunLabel.Location = new System.Drawing.Point(420, 542);
            this.summaryEndACPCSunLabel.AutoSize = true;
            this.summaryEndACPCSunLabel.Text = "----";
            this.summaryEndACPCSunLabel.TabIndex = 185;
            this.summaryEndACPCSunLabel.Name = "summaryEndACPCSunLabel";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(5, 564);
            this.label81.AutoSize = true;
            this.label81.Text = "Peak Power Manager: Battery Charge Control (start, end)";
            this.label81.TabIndex = 186;
            this.label81.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label81.Name = "label81";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(15, 589);
            this.label82.AutoSize = true;
            this.label82.Text = "Monday";
            this.label82.TabIndex = 187;
            this.label82.Name = "label82";
            // 
            // summaryStartBCCMonLabel
            // 
            this.summaryStartBCCMonLabel.Location = new System.Drawing.Point(300, 589);
            this.summaryStartBCCMonLabel.AutoSize = true;
            this.summaryStartBCCMonLabel.Text = "----";
            this.summaryStartBCCMonLabel.TabIndex = 188;
            this.summaryStartBCCMonLabel.Name = "summaryStartBCCMonLabel";
            // 
            // summaryEndBCCMonLabel
            // 
            this.summaryEndBCCMonLabel.Location = new System.Drawing.Point(420, 589);
            this.summaryEndBCCMonLabel.AutoSize = true;
            this.summaryEndBCCMonLabel.Text = "----";
            this.summaryEndBCCMonLabel.TabIndex = 189;
            this.summaryEndBCCMonLabel.Name = "summaryEndBCCMonLabel";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(15, 611);
            this.label83.AutoSize = true;
            this.label83.Text = "Tuesday";
            this.label83.TabIndex = 190;
            this.label83.Name = "label83";
            // 
            // summaryStartBCCTueLabel
            // 
            this.summaryStartBCCTueLabel.Location = new System.Drawing.Point(300, 611);
            this.summaryStartBCCTueLabel.AutoSize = true;
            this.summaryStartBCCTueLabel.Text = "----";
            this.summaryStartBCCTueLabel.TabIndex = 191;
            this.summaryStartBCCTueLabel.Name = "summaryStartBCCTueLabel";
            // 
            // summaryEndBCCTueLabel
            // 
            this.summaryEndBCCTueLabel.Location = new System.Drawing.Point(420, 611);
            this.summaryEndBCCTueLabel.AutoSize = true;
            this.summaryEndBCCTueLabel.Text = "----";
            this.summaryEndBCCTueLabel.TabIndex = 192;
            this.summaryEndBCCTueLabel.Name = "summaryEndBCCTueLabel";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(15, 633);
            this.label84.AutoSize = true;
            this.label84.Text = "Wednesday";
            this.label84.TabIndex = 193;
            this.label84.Name = "label84";
            // 
            // summaryStartBCCWedLabel
            // 
            this.summaryStartBCCWedLabel.Location = new System.Drawing.Point(300, 633);
            this.summaryStartBCCWedLabel.AutoSize = true;
            this.summaryStartBCCWedLabel.Text = "----";
            this.summaryStartBCCWedLabel.TabIndex = 194;
            this.summaryStartBCCWedLabel.Name = "summaryStartBCCWedLabel";
            // 
            // summaryEndBCCWedLabel
            // 
            this.summaryEndBCCWedLabel.Location = new System.Drawing.Point(420, 633);
            this.summaryEndBCCWedLabel.AutoSize = true;
            this.summaryEndBCCWedLabel.Text = "----";
            this.summaryEndBCCWedLabel.TabIndex = 195;
            this.summaryEndBCCWedLabel.Name = "summaryEndBCCWedLabel";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(15, 655);
            this.label85.AutoSize = true;
            this.label85.Text = "Thursday";
            this.label85.TabIndex = 196;
            this.label85.Name = "label85";
            // 
            // summaryStartBCCThuLabel
            // 
            this.summaryStartBCCThuLabel.Location = new System.Drawing.Point(300, 655);
            this.summaryStartBCCThuLabel.AutoSize = true;
            this.summaryStartBCCThuLabel.Text = "----";
            this.summaryStartBCCThuLabel.TabIndex = 197;
            this.summaryStartBCCThuLabel.Name = "summaryStartBCCThuLabel";
            // 
            // summaryEndBCCThuLabel
            // 
            this.summaryEndBCCThuLabel.Location = new System.Drawing.Point(420, 655);
            this.summaryEndBCCThuLabel.AutoSize = true;
            this.summaryEndBCCThuLabel.Text = "----";
            this.summaryEndBCCThuLabel.TabIndex = 198;
            this.summaryEndBCCThuLabel.Name = "summaryEndBCCThuLabel";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(15, 677);
            this.label86.AutoSize = true;
            this.label86.Text = "Friday";
            this.label86.TabIndex = 199;
            this.label86.Name = "label86";
            // 
            // summaryStartBCCFriLabel
            // 
            this.summaryStartBCCFriLabel.Location = new System.Drawing.Point(300, 677);
            this.summaryStartBCCFriLabel.AutoSize = true;
            this.summaryStartBCCFriLabel.Text = "----";
            this.summaryStartBCCFriLabel.TabIndex = 200;
            this.summaryStartBCCFriLabel.Name = "summaryStartBCCFriLabel";
            // 
            // summaryEndBCCFriLabel
            // 
            this.summaryEndBCCFriLabel.Location = new System.Drawing.Point(420, 677);
            this.summaryEndBCCFriLabel.AutoSize = true;
            this.summaryEndBCCFriLabel.Text = "----";
            this.summaryEndBCCFriLabel.TabIndex = 201;
            this.summaryEndBCCFriLabel.Name = "summaryEndBCCFriLabel";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(15, 699);
            this.label87.AutoSize = true;
            this.label87.Text = "Saturday";
            this.label87.TabIndex = 202;
            this.label87.Name = "label87";
            // 
            // summaryStartBCCSatLabel
            // 
            this.summaryStartBCCSatLabel.Location = new System.Drawing.Point(300, 699);
            this.summaryStartBCCSatLabel.AutoSize = true;
            this.summaryStartBCCSatLabel.Text = "----";
            this.summaryStartBCCSatLabel.TabIndex = 203;
            this.summaryStartBCCSatLabel.Name = "summaryStartBCCSatLabel";
            // 
            // summaryEndBCCSatLabel
            // 
            this.summaryEndBCCSatLabel.Location = new System.Drawing.Point(420, 699);
            this.summaryEndBCCSatLabel.AutoSize = true;
            this.summaryEndBCCSatLabel.Text = "----";
            this.summaryEndBCCSatLabel.TabIndex = 204;
            this.summaryEndBCCSatLabel.Name = "summaryEndBCCSatLabel";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(15, 721);
            this.label88.AutoSize = true;
            this.label88.Text = "Sunday";
            this.label88.TabIndex = 205;
            this.label88.Name = "label88";
            // 
            // summaryStartBCCSunLabel
            // 
            this.summaryStartBCCSunLabel.Location = new System.Drawing.Point(300, 721);
            this.summaryStartBCCSunLabel.AutoSize = true;
            this.summaryStartBCCSunLabel.Text = "----";
            this.summaryStartBCCSunLabel.TabIndex = 206;
            this.summaryStartBCCSunLabel.Name = "summaryStartBCCSunLabel";
            // 
            // summaryEndBCCSunLabel
            // 
            this.summaryEndBCCSunLabel.Location = new System.Drawing.Point(420, 721);
            this.summaryEndBCCSunLabel.AutoSize = true;
            this.summaryEndBCCSunLabel.Text = "----";
            this.summaryEndBCCSunLabel.TabIndex = 207;
            this.summaryEndBCCSunLabel.Name = "summaryEndBCCSunLabel";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(15, 743);
            this.label89.AutoSize = true;
            this.label89.Text = "Switch to AC power at";
            this.label89.TabIndex = 208;
            this.label89.Name = "label89";
            // 
            // summarySwitchACpowerAtLabel
            // 
            this.summarySwitchACpowerAtLabel.Location = new System.Drawing.Point(300, 743);
            this.summarySwitchACpowerAtLabel.AutoSize = true;
            this.summarySwitchACpowerAtLabel.Text = "----";
            this.summarySwitchACpowerAtLabel.TabIndex = 209;
            this.summarySwitchACpowerAtLabel.Name = "summarySwitchACpowerAtLabel";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(5, 765);
            this.label90.AutoSize = true;
            this.label90.Text = "General Settings";
            this.label90.TabIndex = 210;
            this.label90.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label90.Name = "label90";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(15, 790);
            this.label91.AutoSize = true;
            this.label91.Text = "CPU power saving mode";
            this.label91.TabIndex = 211;
            this.label91.Name = "label91";
            // 
            // summaryCpuPowerSavingModeLabel
            // 
            this.summaryCpuPowerSavingModeLabel.Location = new System.Drawing.Point(300, 790);
            this.summaryCpuPowerSavingModeLabel.AutoSize = true;
            this.summaryCpuPowerSavingModeLabel.Text = "----";
            this.summaryCpuPowerSavingModeLabel.TabIndex = 212;
            this.summaryCpuPowerSavingModeLabel.Name = "summaryCpuPowerSavingModeLabel";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(15, 812);
            this.label92.AutoSize = true;
            this.label92.Text = "Application sensor policy";
            this.label92.TabIndex = 213;
            this.label92.Name = "label92";
            // 
            // summaryApplicationSensorPolicyLabel
            // 
            this.summaryApplicationSensorPolicyLabel.Location = new System.Drawing.Point(300, 812);
            this.summaryApplicationSensorPolicyLabel.AutoSize = true;
            this.summaryApplicationSensorPolicyLabel.Text = "----";
            this.summaryApplicationSensorPolicyLabel.TabIndex = 214;
            this.summaryApplicationSensorPolicyLabel.Name = "summaryApplicationSensorPolicyLabel";
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(5, 834);
            this.label100.AutoSize = true;
            this.label100.Text = "Power Management Log";
            this.label100.TabIndex = 215;
            this.label100.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label100.Name = "label100";
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(15, 859);
            this.label101.AutoSize = true;
            this.label101.Text = "Enable power management log";
            this.label101.TabIndex = 216;
            this.label101.Name = "label101";
            // 
            // summaryAuditLogLabel
            // 
            this.summaryAuditLogLabel.Location = new System.Drawing.Point(300, 859);
            this.summaryAuditLogLabel.AutoSize = true;
            this.summaryAuditLogLabel.Text = "----";
            this.summaryAuditLogLabel.TabIndex = 217;
            this.summaryAuditLogLabel.Name = "summaryAuditLogLabel";
            // 
            // summaryPanel
            // 
            this.summaryPanel.Controls.Add(this.label56);
            this.summaryPanel.Controls.Add(this.label57);
            this.summaryPanel.Controls.Add(this.summaryEnableAutoBrightLabel);
            this.summaryPanel.Controls.Add(this.label58);
            this.summaryPanel.Controls.Add(this.summaryWhileSystemWorkingLabel);
            this.summaryPanel.Controls.Add(this.label59);
            this.summaryPanel.Controls.Add(this.summaryWhileSystemIdleLabel);
            this.summaryPanel.Controls.Add(this.label60);
            this.summaryPanel.Controls.Add(this.summarydimMonitorBrightnessLabel);
            this.summaryPanel.Controls.Add(this.label61);
            this.summaryPanel.Controls.Add(this.summaryTurnOffMonitorLabel);
            this.summaryPanel.Controls.Add(this.label62);
            this.summaryPanel.Controls.Add(this.summaryLockScreenLabel);
            this.summaryPanel.Controls.Add(this.label63);
            this.summaryPanel.Controls.Add(this.summaryEnableScreenLabel);
            this.summaryPanel.Controls.Add(this.label64);
            this.summaryPanel.Controls.Add(this.label65);
            this.summaryPanel.Controls.Add(this.summaryTurnOffHDAfterLabel);
            this.summaryPanel.Controls.Add(this.label66);
            this.summaryPanel.Controls.Add(this.summaryLogOfAfterLabel);
            this.summaryPanel.Controls.Add(this.label67);
            this.summaryPanel.Controls.Add(this.summarySystemStandbyLabel);
            this.summaryPanel.Controls.Add(this.label68);
            this.summaryPanel.Controls.Add(this.summaryHibernateLabel);
            this.summaryPanel.Controls.Add(this.label69);
            this.summaryPanel.Controls.Add(this.summaryEnablePassProtectOnResumeLabel);
            this.summaryPanel.Controls.Add(this.label70);
            this.summaryPanel.Controls.Add(this.summaryCpuUtilIsAboveLabel);
            this.summaryPanel.Controls.Add(this.label71);
            this.summaryPanel.Controls.Add(this.summaryDuringAnyActLabel);
            this.summaryPanel.Controls.Add(this.label72);
            this.summaryPanel.Controls.Add(this.summaryPrinterOnLabel);
            this.summaryPanel.Controls.Add(this.label73);
            this.summaryPanel.Controls.Add(this.label74);
            this.summaryPanel.Controls.Add(this.summaryStartACPCMonLabel);
            this.summaryPanel.Controls.Add(this.summaryEndACPCMonLabel);
            this.summaryPanel.Controls.Add(this.label75);
            this.summaryPanel.Controls.Add(this.summaryStartACPCTueLabel);
            this.summaryPanel.Controls.Add(this.summaryEndACPCTueLabel);
            this.summaryPanel.Controls.Add(this.label76);
            this.summaryPanel.Controls.Add(this.summaryStartACPCWedLabel);
            this.summaryPanel.Controls.Add(this.summaryEndACPCWedLabel);
            this.summaryPanel.Controls.Add(this.label77);
            this.summaryPanel.Controls.Add(this.summaryStartACPCThuLabel);
            this.summaryPanel.Controls.Add(this.summaryEndACPCThuLabel);
            this.summaryPanel.Controls.Add(this.label78);
            this.summaryPanel.Controls.Add(this.summaryStartACPCFriLabel);
            this.summaryPanel.Controls.Add(this.summaryEndACPCFriLabel);
            this.summaryPanel.Controls.Add(this.label79);
            this.summaryPanel.Controls.Add(this.summaryStartACPCSatLabel);
            this.summaryPanel.Controls.Add(this.summaryEndACPCSatLabel);
            this.summaryPanel.Controls.Add(this.label80);
            this.summaryPanel.Controls.Add(this.summaryStartACPCSunLabel);
            this.summaryPanel.Controls.Add(this.summaryEndACPCSunLabel);
            this.summaryPanel.Controls.Add(this.label81);
            this.summaryPanel.Controls.Add(this.label82);
            this.summaryPanel.Controls.Add(this.summaryStartBCCMonLabel);
            this.summaryPanel.Controls.Add(this.summaryEndBCCMonLabel);
            this.summaryPanel.Controls.Add(this.label83);
            this.summaryPanel.Controls.Add(this.summaryStartBCCTueLabel);
            this.summaryPanel.Controls.Add(this.summaryEndBCCTueLabel);
            this.summaryPanel.Controls.Add(this.label84);
            this.summaryPanel.Controls.Add(this.summaryStartBCCWedLabel);
            this.summaryPanel.Controls.Add(this.summaryEndBCCWedLabel);
            this.summaryPanel.Controls.Add(this.label85);
            this.summaryPanel.Controls.Add(this.summaryStartBCCThuLabel);
            this.summaryPanel.Controls.Add(this.summaryEndBCCThuLabel);
            this.summaryPanel.Controls.Add(this.label86);
            this.summaryPanel.Controls.Add(this.summaryStartBCCFriLabel);
            this.summaryPanel.Controls.Add(this.summaryEndBCCFriLabel);
            this.summaryPanel.Controls.Add(this.label87);
            this.summaryPanel.Controls.Add(this.summaryStartBCCSatLabel);
            this.summaryPanel.Controls.Add(this.summaryEndBCCSatLabel);
            this.summaryPanel.Controls.Add(this.label88);
            this.summaryPanel.Controls.Add(this.summaryStartBCCSunLabel);
            this.summaryPanel.Controls.Add(this.summaryEndBCCSunLabel);
            this.summaryPanel.Controls.Add(this.label89);
            this.summaryPanel.Controls.Add(this.summarySwitchACpowerAtLabel);
            this.summaryPanel.Controls.Add(this.label90);
            this.summaryPanel.Controls.Add(this.label91);
            this.summaryPanel.Controls.Add(this.summaryCpuPowerSavingModeLabel);
            this.summaryPanel.Controls.Add(this.label92);
            this.summaryPanel.Controls.Add(this.summaryApplicationSensorPolicyLabel);
            this.summaryPanel.Controls.Add(this.label100);
            this.summaryPanel.Controls.Add(this.label101);
            this.summaryPanel.Controls.Add(this.summaryAuditLogLabel);
            this.summaryPanel.Location = new System.Drawing.Point(20, 75);
            this.summaryPanel.Size = new System.Drawing.Size(690, 390);
            this.summaryPanel.AutoScroll = true;
            this.summaryPanel.TabIndex = 218;
            this.summaryPanel.Name = "summaryPanel";
            // 
            // summaryPreviousButton
            // 
            this.summaryPreviousButton.Location = new System.Drawing.Point(500, 480);
            this.summaryPreviousButton.Size = new System.Drawing.Size(90, 28);
            this.summaryPreviousButton.Text = "Previous";
            this.summaryPreviousButton.TabIndex = 219;
            this.summaryPreviousButton.UseVisualStyleBackColor = true;
            this.summaryPreviousButton.Name = "summaryPreviousButton";
            this.summaryPreviousButton.Click += new System.EventHandler(this.summaryPreviousButton_Click);
            // 
            // customizedCreatePolicyButton
            // 
            this.customizedCreatePolicyButton.Location = new System.Drawing.Point(600, 480);
            this.customizedCreatePolicyButton.Size = new System.Drawing.Size(110, 28);
            this.customizedCreatePolicyButton.Text = "Create Policy";
            this.customizedCreatePolicyButton.TabIndex = 220;
            this.customizedCreatePolicyButton.UseVisualStyleBackColor = true;
            this.customizedCreatePolicyButton.Name = "customizedCreatePolicyButton";
            this.customizedCreatePolicyButton.Click += new System.EventHandler(this.customizedCreatePolicyButton_Click);
            // 
            // summary
            // 
            this.summary.Controls.Add(this.label51);
            this.summary.Controls.Add(this.selectedESLabel5);
            this.summary.Controls.Add(this.summaryPanel);
            this.summary.Controls.Add(this.summaryPreviousButton);
            this.summary.Controls.Add(this.customizedCreatePolicyButton);
            this.summary.Text = "summary";
            this.summary.BackColor = System.Drawing.Color.White;
            this.summary.AutoScroll = true;
            this.summary.Padding = new System.Windows.Forms.Padding(3);
            this.summary.TabIndex = 221;
            this.summary.Name = "summary";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.AutoSize = true;
            this.label1.Text = "IXVEVO Power Management";
            this.label1.TabIndex = 222;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(976, 76);
            this.panel1.TabIndex = 223;
            this.panel1.Name = "panel1";
            // 
            // powerManagementTreeView
            // 
            this.powerManagementTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.powerManagementTreeView.HideSelection = false;
            this.powerManagementTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode7 });
            this.powerManagementTreeView.Size = new System.Drawing.Size(235, 576);
            this.powerManagementTreeView.TabIndex = 224;
            this.powerManagementTreeView.Name = "powerManagementTreeView";
            this.powerManagementTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.powerManagementTreeView_AfterSelect);
            this.powerManagementTreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.powerManagementTreeView_BeforeCollapse);
            this.powerManagementTreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.powerManagementTreeView_BeforeExpand);
            this.powerManagementTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.powerManagementTreeView_BeforeSelect);
            this.powerManagementTreeView.Validating += new System.ComponentModel.CancelEventHandler(this.powerManagementTreeView_Validating);
            // 
            // powerManagementTab
            // 
            this.powerManagementTab.Controls.Add(this.powerManagement);
            this.powerManagementTab.Controls.Add(this.displayControl);
            this.powerManagementTab.Controls.Add(this.powerOffOptions);
            this.powerManagementTab.Controls.Add(this.peakPowerManager);
            this.powerManagementTab.Controls.Add(this.generalSettings);
            this.powerManagementTab.Controls.Add(this.ipmLog);
            this.powerManagementTab.Controls.Add(this.summary);
            this.powerManagementTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerManagementTab.SelectedIndex = 0;
            this.powerManagementTab.TabIndex = 225;
            this.powerManagementTab.Name = "powerManagementTab";
            this.powerManagementTab.SelectedIndexChanged += new System.EventHandler(this.powerManagementTab_SelectedIndexChanged);
            // 
            // HPPowerManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 652);
            this.Controls.Add(this.powerManagementTab);
            this.Controls.Add(this.powerManagementTreeView);
            this.Controls.Add(this.panel1);
            this.Name = "HPPowerManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HPPowerManagement_FormClosing);
            this.Load += new System.EventHandler(this.HPPowerManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.workingSystemTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idleSystemTrackBar)).EndInit();
            this.powerManagementTab.ResumeLayout(false);
            this.powerManagementTab.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.summary.ResumeLayout(false);
            this.summary.PerformLayout();
            this.summaryPanel.ResumeLayout(false);
            this.summaryPanel.PerformLayout();
            this.ipmLog.ResumeLayout(false);
            this.ipmLog.PerformLayout();
            this.generalSettings.ResumeLayout(false);
            this.generalSettings.PerformLayout();
            this.peakPowerManager.ResumeLayout(false);
            this.peakPowerManager.PerformLayout();
            this.batteryChargePanel.ResumeLayout(false);
            this.batteryChargePanel.PerformLayout();
            this.acPowerPanel.ResumeLayout(false);
            this.acPowerPanel.PerformLayout();
            this.powerOffOptions.ResumeLayout(false);
            this.powerOffOptions.PerformLayout();
            this.displayControl.ResumeLayout(false);
            this.displayControl.PerformLayout();
            this.powerManagement.ResumeLayout(false);
            this.powerManagement.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

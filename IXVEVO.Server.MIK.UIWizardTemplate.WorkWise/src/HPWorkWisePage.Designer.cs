namespace IXVEVO.Server.MIK.UIWizardTemplate.WorkWise
{
    partial class HPWorkWisePage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.performanceGB = new System.Windows.Forms.GroupBox();
            this.dashboardDetailsPanel = new System.Windows.Forms.Panel();
            this.dashboardDetailsOffRB = new System.Windows.Forms.RadioButton();
            this.dashboardDetailsOnRB = new System.Windows.Forms.RadioButton();
            this.lblDashboard = new System.Windows.Forms.Label();
            this.hotPCPanel = new System.Windows.Forms.Panel();
            this.hotPCOffRB = new System.Windows.Forms.RadioButton();
            this.hotPCOnRB = new System.Windows.Forms.RadioButton();
            this.lblHotPC = new System.Windows.Forms.Label();
            this.pcDashboardPanel = new System.Windows.Forms.Panel();
            this.pcDashboardOffRB = new System.Windows.Forms.RadioButton();
            this.pcDashboardOnRB = new System.Windows.Forms.RadioButton();
            this.lblPCDashboard = new System.Windows.Forms.Label();
            this.performanceCheckBox = new System.Windows.Forms.CheckBox();
            this.printerDriverInsPanel = new System.Windows.Forms.Panel();
            this.printerDriverInstallerOffRB = new System.Windows.Forms.RadioButton();
            this.lblPrinterDriver = new System.Windows.Forms.Label();
            this.printerDriverInstallerOnRB = new System.Windows.Forms.RadioButton();
            this.allFeaturesCheckBox = new System.Windows.Forms.CheckBox();
            this.printerCheckBox = new System.Windows.Forms.CheckBox();
            this.securityGB = new System.Windows.Forms.GroupBox();
            this.tamperDetectionPanel = new System.Windows.Forms.Panel();
            this.tamperDetectionOffRB = new System.Windows.Forms.RadioButton();
            this.tamperDetectionOnRB = new System.Windows.Forms.RadioButton();
            this.lblTamper = new System.Windows.Forms.Label();
            this.lockUnlockPanel = new System.Windows.Forms.Panel();
            this.lockUnlockOffRB = new System.Windows.Forms.RadioButton();
            this.lockUnlockOnRB = new System.Windows.Forms.RadioButton();
            this.lblLockUnlock = new System.Windows.Forms.Label();
            this.securityCheckBox = new System.Windows.Forms.CheckBox();
            this.allFeaturesGB = new System.Windows.Forms.GroupBox();
            this.printerGB = new System.Windows.Forms.GroupBox();
            this.performanceGB.SuspendLayout();
            this.dashboardDetailsPanel.SuspendLayout();
            this.hotPCPanel.SuspendLayout();
            this.pcDashboardPanel.SuspendLayout();
            this.printerDriverInsPanel.SuspendLayout();
            this.securityGB.SuspendLayout();
            this.tamperDetectionPanel.SuspendLayout();
            this.lockUnlockPanel.SuspendLayout();
            this.allFeaturesGB.SuspendLayout();
            this.printerGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // performanceGB
            // 
            this.performanceGB.Controls.Add(this.dashboardDetailsPanel);
            this.performanceGB.Controls.Add(this.hotPCPanel);
            this.performanceGB.Controls.Add(this.pcDashboardPanel);
            this.performanceGB.Controls.Add(this.performanceCheckBox);
            this.performanceGB.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.performanceGB.Location = new System.Drawing.Point(21, 194);
            this.performanceGB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.performanceGB.Name = "performanceGB";
            this.performanceGB.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.performanceGB.Size = new System.Drawing.Size(920, 217);
            this.performanceGB.TabIndex = 2;
            this.performanceGB.TabStop = false;
            // 
            // dashboardDetailsPanel
            // 
            this.dashboardDetailsPanel.Controls.Add(this.dashboardDetailsOffRB);
            this.dashboardDetailsPanel.Controls.Add(this.dashboardDetailsOnRB);
            this.dashboardDetailsPanel.Controls.Add(this.lblDashboard);
            this.dashboardDetailsPanel.Location = new System.Drawing.Point(25, 86);
            this.dashboardDetailsPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dashboardDetailsPanel.Name = "dashboardDetailsPanel";
            this.dashboardDetailsPanel.Size = new System.Drawing.Size(861, 57);
            this.dashboardDetailsPanel.TabIndex = 3;
            // 
            // dashboardDetailsOffRB
            // 
            this.dashboardDetailsOffRB.AutoSize = true;
            this.dashboardDetailsOffRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dashboardDetailsOffRB.Location = new System.Drawing.Point(690, 15);
            this.dashboardDetailsOffRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dashboardDetailsOffRB.Name = "dashboardDetailsOffRB";
            this.dashboardDetailsOffRB.Size = new System.Drawing.Size(44, 21);
            this.dashboardDetailsOffRB.TabIndex = 2;
            this.dashboardDetailsOffRB.Text = "Off";
            this.dashboardDetailsOffRB.UseVisualStyleBackColor = true;
            // 
            // dashboardDetailsOnRB
            // 
            this.dashboardDetailsOnRB.AutoSize = true;
            this.dashboardDetailsOnRB.Checked = true;
            this.dashboardDetailsOnRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dashboardDetailsOnRB.Location = new System.Drawing.Point(436, 15);
            this.dashboardDetailsOnRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dashboardDetailsOnRB.Name = "dashboardDetailsOnRB";
            this.dashboardDetailsOnRB.Size = new System.Drawing.Size(43, 21);
            this.dashboardDetailsOnRB.TabIndex = 1;
            this.dashboardDetailsOnRB.TabStop = true;
            this.dashboardDetailsOnRB.Text = "On";
            this.dashboardDetailsOnRB.UseVisualStyleBackColor = true;
            // 
            // lblDashboard
            // 
            this.lblDashboard.AutoSize = true;
            this.lblDashboard.Location = new System.Drawing.Point(91, 18);
            this.lblDashboard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDashboard.Name = "lblDashboard";
            this.lblDashboard.Size = new System.Drawing.Size(118, 17);
            this.lblDashboard.TabIndex = 0;
            this.lblDashboard.Text = "Dashboard Details";
            // 
            // hotPCPanel
            // 
            this.hotPCPanel.Controls.Add(this.hotPCOffRB);
            this.hotPCPanel.Controls.Add(this.hotPCOnRB);
            this.hotPCPanel.Controls.Add(this.lblHotPC);
            this.hotPCPanel.Location = new System.Drawing.Point(25, 146);
            this.hotPCPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hotPCPanel.Name = "hotPCPanel";
            this.hotPCPanel.Size = new System.Drawing.Size(861, 57);
            this.hotPCPanel.TabIndex = 2;
            // 
            // hotPCOffRB
            // 
            this.hotPCOffRB.AutoSize = true;
            this.hotPCOffRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotPCOffRB.Location = new System.Drawing.Point(690, 11);
            this.hotPCOffRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hotPCOffRB.Name = "hotPCOffRB";
            this.hotPCOffRB.Size = new System.Drawing.Size(44, 21);
            this.hotPCOffRB.TabIndex = 2;
            this.hotPCOffRB.Text = "Off";
            this.hotPCOffRB.UseVisualStyleBackColor = true;
            // 
            // hotPCOnRB
            // 
            this.hotPCOnRB.AutoSize = true;
            this.hotPCOnRB.Checked = true;
            this.hotPCOnRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotPCOnRB.Location = new System.Drawing.Point(436, 11);
            this.hotPCOnRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hotPCOnRB.Name = "hotPCOnRB";
            this.hotPCOnRB.Size = new System.Drawing.Size(43, 21);
            this.hotPCOnRB.TabIndex = 1;
            this.hotPCOnRB.TabStop = true;
            this.hotPCOnRB.Text = "On";
            this.hotPCOnRB.UseVisualStyleBackColor = true;
            // 
            // lblHotPC
            // 
            this.lblHotPC.AutoSize = true;
            this.lblHotPC.Location = new System.Drawing.Point(91, 11);
            this.lblHotPC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHotPC.Name = "lblHotPC";
            this.lblHotPC.Size = new System.Drawing.Size(128, 17);
            this.lblHotPC.TabIndex = 0;
            this.lblHotPC.Text = "Hot PC remediation";
            // 
            // pcDashboardPanel
            // 
            this.pcDashboardPanel.Controls.Add(this.pcDashboardOffRB);
            this.pcDashboardPanel.Controls.Add(this.pcDashboardOnRB);
            this.pcDashboardPanel.Controls.Add(this.lblPCDashboard);
            this.pcDashboardPanel.Location = new System.Drawing.Point(25, 26);
            this.pcDashboardPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pcDashboardPanel.Name = "pcDashboardPanel";
            this.pcDashboardPanel.Size = new System.Drawing.Size(861, 57);
            this.pcDashboardPanel.TabIndex = 1;
            // 
            // pcDashboardOffRB
            // 
            this.pcDashboardOffRB.AutoSize = true;
            this.pcDashboardOffRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcDashboardOffRB.Location = new System.Drawing.Point(690, 15);
            this.pcDashboardOffRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pcDashboardOffRB.Name = "pcDashboardOffRB";
            this.pcDashboardOffRB.Size = new System.Drawing.Size(44, 21);
            this.pcDashboardOffRB.TabIndex = 2;
            this.pcDashboardOffRB.Text = "Off";
            this.pcDashboardOffRB.UseVisualStyleBackColor = true;
            // 
            // pcDashboardOnRB
            // 
            this.pcDashboardOnRB.AutoSize = true;
            this.pcDashboardOnRB.Checked = true;
            this.pcDashboardOnRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcDashboardOnRB.Location = new System.Drawing.Point(436, 15);
            this.pcDashboardOnRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pcDashboardOnRB.Name = "pcDashboardOnRB";
            this.pcDashboardOnRB.Size = new System.Drawing.Size(43, 21);
            this.pcDashboardOnRB.TabIndex = 1;
            this.pcDashboardOnRB.TabStop = true;
            this.pcDashboardOnRB.Text = "On";
            this.pcDashboardOnRB.UseVisualStyleBackColor = true;
            this.pcDashboardOnRB.CheckedChanged += new System.EventHandler(this.pcDashboardOnRB_CheckedChanged);
            // 
            // lblPCDashboard
            // 
            this.lblPCDashboard.AutoSize = true;
            this.lblPCDashboard.Location = new System.Drawing.Point(38, 18);
            this.lblPCDashboard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPCDashboard.Name = "lblPCDashboard";
            this.lblPCDashboard.Size = new System.Drawing.Size(94, 17);
            this.lblPCDashboard.TabIndex = 0;
            this.lblPCDashboard.Text = "PC Dashboard";
            // 
            // performanceCheckBox
            // 
            this.performanceCheckBox.AutoSize = true;
            this.performanceCheckBox.Checked = true;
            this.performanceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.performanceCheckBox.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.performanceCheckBox.Location = new System.Drawing.Point(22, -3);
            this.performanceCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.performanceCheckBox.Name = "performanceCheckBox";
            this.performanceCheckBox.Size = new System.Drawing.Size(115, 24);
            this.performanceCheckBox.TabIndex = 0;
            this.performanceCheckBox.Text = "Performance";
            this.performanceCheckBox.UseVisualStyleBackColor = true;
            this.performanceCheckBox.CheckedChanged += new System.EventHandler(this.performanceCheckBox_CheckedChanged);
            // 
            // printerDriverInsPanel
            // 
            this.printerDriverInsPanel.Controls.Add(this.printerDriverInstallerOffRB);
            this.printerDriverInsPanel.Controls.Add(this.lblPrinterDriver);
            this.printerDriverInsPanel.Controls.Add(this.printerDriverInstallerOnRB);
            this.printerDriverInsPanel.Location = new System.Drawing.Point(25, 31);
            this.printerDriverInsPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.printerDriverInsPanel.Name = "printerDriverInsPanel";
            this.printerDriverInsPanel.Size = new System.Drawing.Size(861, 57);
            this.printerDriverInsPanel.TabIndex = 1;
            // 
            // printerDriverInstallerOffRB
            // 
            this.printerDriverInstallerOffRB.AutoSize = true;
            this.printerDriverInstallerOffRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerDriverInstallerOffRB.Location = new System.Drawing.Point(690, 14);
            this.printerDriverInstallerOffRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.printerDriverInstallerOffRB.Name = "printerDriverInstallerOffRB";
            this.printerDriverInstallerOffRB.Size = new System.Drawing.Size(44, 21);
            this.printerDriverInstallerOffRB.TabIndex = 2;
            this.printerDriverInstallerOffRB.Text = "Off";
            this.printerDriverInstallerOffRB.UseVisualStyleBackColor = true;
            // 
            // lblPrinterDriver
            // 
            this.lblPrinterDriver.AutoSize = true;
            this.lblPrinterDriver.Location = new System.Drawing.Point(38, 17);
            this.lblPrinterDriver.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrinterDriver.Name = "lblPrinterDriver";
            this.lblPrinterDriver.Size = new System.Drawing.Size(141, 17);
            this.lblPrinterDriver.TabIndex = 0;
            this.lblPrinterDriver.Text = "Printer Driver Installer";
            // 
            // printerDriverInstallerOnRB
            // 
            this.printerDriverInstallerOnRB.AutoSize = true;
            this.printerDriverInstallerOnRB.Checked = true;
            this.printerDriverInstallerOnRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerDriverInstallerOnRB.Location = new System.Drawing.Point(436, 14);
            this.printerDriverInstallerOnRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.printerDriverInstallerOnRB.Name = "printerDriverInstallerOnRB";
            this.printerDriverInstallerOnRB.Size = new System.Drawing.Size(43, 21);
            this.printerDriverInstallerOnRB.TabIndex = 1;
            this.printerDriverInstallerOnRB.TabStop = true;
            this.printerDriverInstallerOnRB.Text = "On";
            this.printerDriverInstallerOnRB.UseVisualStyleBackColor = true;
            // 
            // allFeaturesCheckBox
            // 
            this.allFeaturesCheckBox.AutoSize = true;
            this.allFeaturesCheckBox.Checked = true;
            this.allFeaturesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allFeaturesCheckBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allFeaturesCheckBox.Location = new System.Drawing.Point(21, -5);
            this.allFeaturesCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.allFeaturesCheckBox.Name = "allFeaturesCheckBox";
            this.allFeaturesCheckBox.Size = new System.Drawing.Size(118, 25);
            this.allFeaturesCheckBox.TabIndex = 0;
            this.allFeaturesCheckBox.Text = "All Features";
            this.allFeaturesCheckBox.UseVisualStyleBackColor = true;
            this.allFeaturesCheckBox.CheckedChanged += new System.EventHandler(this.allFeaturesCheckBox_CheckedChanged);
            // 
            // printerCheckBox
            // 
            this.printerCheckBox.AutoSize = true;
            this.printerCheckBox.Checked = true;
            this.printerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.printerCheckBox.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerCheckBox.Location = new System.Drawing.Point(22, -3);
            this.printerCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.printerCheckBox.Name = "printerCheckBox";
            this.printerCheckBox.Size = new System.Drawing.Size(75, 24);
            this.printerCheckBox.TabIndex = 0;
            this.printerCheckBox.Text = "Printer";
            this.printerCheckBox.UseVisualStyleBackColor = true;
            this.printerCheckBox.CheckedChanged += new System.EventHandler(this.printerCheckBox_CheckedChanged);
            // 
            // securityGB
            // 
            this.securityGB.Controls.Add(this.tamperDetectionPanel);
            this.securityGB.Controls.Add(this.lockUnlockPanel);
            this.securityGB.Controls.Add(this.securityCheckBox);
            this.securityGB.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.securityGB.Location = new System.Drawing.Point(21, 33);
            this.securityGB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.securityGB.Name = "securityGB";
            this.securityGB.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.securityGB.Size = new System.Drawing.Size(920, 145);
            this.securityGB.TabIndex = 1;
            this.securityGB.TabStop = false;
            // 
            // tamperDetectionPanel
            // 
            this.tamperDetectionPanel.Controls.Add(this.tamperDetectionOffRB);
            this.tamperDetectionPanel.Controls.Add(this.tamperDetectionOnRB);
            this.tamperDetectionPanel.Controls.Add(this.lblTamper);
            this.tamperDetectionPanel.Location = new System.Drawing.Point(25, 86);
            this.tamperDetectionPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tamperDetectionPanel.Name = "tamperDetectionPanel";
            this.tamperDetectionPanel.Size = new System.Drawing.Size(861, 51);
            this.tamperDetectionPanel.TabIndex = 2;
            // 
            // tamperDetectionOffRB
            // 
            this.tamperDetectionOffRB.AutoSize = true;
            this.tamperDetectionOffRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tamperDetectionOffRB.Location = new System.Drawing.Point(690, 8);
            this.tamperDetectionOffRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tamperDetectionOffRB.Name = "tamperDetectionOffRB";
            this.tamperDetectionOffRB.Size = new System.Drawing.Size(44, 21);
            this.tamperDetectionOffRB.TabIndex = 2;
            this.tamperDetectionOffRB.Text = "Off";
            this.tamperDetectionOffRB.UseVisualStyleBackColor = true;
            // 
            // tamperDetectionOnRB
            // 
            this.tamperDetectionOnRB.AutoSize = true;
            this.tamperDetectionOnRB.Checked = true;
            this.tamperDetectionOnRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tamperDetectionOnRB.Location = new System.Drawing.Point(436, 8);
            this.tamperDetectionOnRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tamperDetectionOnRB.Name = "tamperDetectionOnRB";
            this.tamperDetectionOnRB.Size = new System.Drawing.Size(43, 21);
            this.tamperDetectionOnRB.TabIndex = 1;
            this.tamperDetectionOnRB.TabStop = true;
            this.tamperDetectionOnRB.Text = "On";
            this.tamperDetectionOnRB.UseVisualStyleBackColor = true;
            // 
            // lblTamper
            // 
            this.lblTamper.AutoSize = true;
            this.lblTamper.Location = new System.Drawing.Point(38, 9);
            this.lblTamper.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTamper.Name = "lblTamper";
            this.lblTamper.Size = new System.Drawing.Size(115, 17);
            this.lblTamper.TabIndex = 0;
            this.lblTamper.Text = "Tamper Detection";
            // 
            // lockUnlockPanel
            // 
            this.lockUnlockPanel.Controls.Add(this.lockUnlockOffRB);
            this.lockUnlockPanel.Controls.Add(this.lockUnlockOnRB);
            this.lockUnlockPanel.Controls.Add(this.lblLockUnlock);
            this.lockUnlockPanel.Location = new System.Drawing.Point(25, 32);
            this.lockUnlockPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lockUnlockPanel.Name = "lockUnlockPanel";
            this.lockUnlockPanel.Size = new System.Drawing.Size(861, 46);
            this.lockUnlockPanel.TabIndex = 1;
            // 
            // lockUnlockOffRB
            // 
            this.lockUnlockOffRB.AutoSize = true;
            this.lockUnlockOffRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lockUnlockOffRB.Location = new System.Drawing.Point(690, 6);
            this.lockUnlockOffRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lockUnlockOffRB.Name = "lockUnlockOffRB";
            this.lockUnlockOffRB.Size = new System.Drawing.Size(44, 21);
            this.lockUnlockOffRB.TabIndex = 2;
            this.lockUnlockOffRB.Text = "Off";
            this.lockUnlockOffRB.UseVisualStyleBackColor = true;
            // 
            // lockUnlockOnRB
            // 
            this.lockUnlockOnRB.AutoSize = true;
            this.lockUnlockOnRB.Checked = true;
            this.lockUnlockOnRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lockUnlockOnRB.Location = new System.Drawing.Point(436, 6);
            this.lockUnlockOnRB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lockUnlockOnRB.Name = "lockUnlockOnRB";
            this.lockUnlockOnRB.Size = new System.Drawing.Size(43, 21);
            this.lockUnlockOnRB.TabIndex = 1;
            this.lockUnlockOnRB.TabStop = true;
            this.lockUnlockOnRB.Text = "On";
            this.lockUnlockOnRB.UseVisualStyleBackColor = true;
            // 
            // lblLockUnlock
            // 
            this.lblLockUnlock.AutoSize = true;
            this.lblLockUnlock.Location = new System.Drawing.Point(38, 9);
            this.lblLockUnlock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLockUnlock.Name = "lblLockUnlock";
            this.lblLockUnlock.Size = new System.Drawing.Size(81, 17);
            this.lblLockUnlock.TabIndex = 0;
            this.lblLockUnlock.Text = "Lock/Unlock";
            // 
            // securityCheckBox
            // 
            this.securityCheckBox.AutoSize = true;
            this.securityCheckBox.Checked = true;
            this.securityCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.securityCheckBox.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.securityCheckBox.Location = new System.Drawing.Point(22, -3);
            this.securityCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.securityCheckBox.Name = "securityCheckBox";
            this.securityCheckBox.Size = new System.Drawing.Size(83, 24);
            this.securityCheckBox.TabIndex = 0;
            this.securityCheckBox.Text = "Security";
            this.securityCheckBox.UseVisualStyleBackColor = true;
            this.securityCheckBox.CheckedChanged += new System.EventHandler(this.securityCheckBox_CheckedChanged);
            // 
            // allFeaturesGB
            // 
            this.allFeaturesGB.BackColor = System.Drawing.Color.White;
            this.allFeaturesGB.Controls.Add(this.printerGB);
            this.allFeaturesGB.Controls.Add(this.performanceGB);
            this.allFeaturesGB.Controls.Add(this.allFeaturesCheckBox);
            this.allFeaturesGB.Controls.Add(this.securityGB);
            this.allFeaturesGB.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allFeaturesGB.Location = new System.Drawing.Point(18, 5);
            this.allFeaturesGB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.allFeaturesGB.Name = "allFeaturesGB";
            this.allFeaturesGB.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.allFeaturesGB.Size = new System.Drawing.Size(964, 548);
            this.allFeaturesGB.TabIndex = 44;
            this.allFeaturesGB.TabStop = false;
            // 
            // printerGB
            // 
            this.printerGB.Controls.Add(this.printerDriverInsPanel);
            this.printerGB.Controls.Add(this.printerCheckBox);
            this.printerGB.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerGB.Location = new System.Drawing.Point(21, 427);
            this.printerGB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.printerGB.Name = "printerGB";
            this.printerGB.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.printerGB.Size = new System.Drawing.Size(920, 103);
            this.printerGB.TabIndex = 3;
            this.printerGB.TabStop = false;
            // 
            // HPWorkWisePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.allFeaturesGB);
            this.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HPWorkWisePage";
            this.Size = new System.Drawing.Size(1000, 580);
            this.Load += new System.EventHandler(this.HPWorkWisePage_Load);
            this.performanceGB.ResumeLayout(false);
            this.performanceGB.PerformLayout();
            this.dashboardDetailsPanel.ResumeLayout(false);
            this.dashboardDetailsPanel.PerformLayout();
            this.hotPCPanel.ResumeLayout(false);
            this.hotPCPanel.PerformLayout();
            this.pcDashboardPanel.ResumeLayout(false);
            this.pcDashboardPanel.PerformLayout();
            this.printerDriverInsPanel.ResumeLayout(false);
            this.printerDriverInsPanel.PerformLayout();
            this.securityGB.ResumeLayout(false);
            this.securityGB.PerformLayout();
            this.tamperDetectionPanel.ResumeLayout(false);
            this.tamperDetectionPanel.PerformLayout();
            this.lockUnlockPanel.ResumeLayout(false);
            this.lockUnlockPanel.PerformLayout();
            this.allFeaturesGB.ResumeLayout(false);
            this.allFeaturesGB.PerformLayout();
            this.printerGB.ResumeLayout(false);
            this.printerGB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox performanceGB;
        private System.Windows.Forms.Panel dashboardDetailsPanel;
        private System.Windows.Forms.RadioButton dashboardDetailsOffRB;
        private System.Windows.Forms.RadioButton dashboardDetailsOnRB;
        private System.Windows.Forms.Label lblDashboard;
        private System.Windows.Forms.Panel hotPCPanel;
        private System.Windows.Forms.RadioButton hotPCOffRB;
        private System.Windows.Forms.RadioButton hotPCOnRB;
        private System.Windows.Forms.Label lblHotPC;
        private System.Windows.Forms.Panel pcDashboardPanel;
        private System.Windows.Forms.RadioButton pcDashboardOffRB;
        private System.Windows.Forms.RadioButton pcDashboardOnRB;
        private System.Windows.Forms.Label lblPCDashboard;
        private System.Windows.Forms.CheckBox performanceCheckBox;
        private System.Windows.Forms.Panel printerDriverInsPanel;
        private System.Windows.Forms.RadioButton printerDriverInstallerOffRB;
        private System.Windows.Forms.Label lblPrinterDriver;
        private System.Windows.Forms.RadioButton printerDriverInstallerOnRB;
        private System.Windows.Forms.CheckBox allFeaturesCheckBox;
        private System.Windows.Forms.CheckBox printerCheckBox;
        private System.Windows.Forms.GroupBox securityGB;
        private System.Windows.Forms.Panel tamperDetectionPanel;
        private System.Windows.Forms.RadioButton tamperDetectionOffRB;
        private System.Windows.Forms.RadioButton tamperDetectionOnRB;
        private System.Windows.Forms.Label lblTamper;
        private System.Windows.Forms.Panel lockUnlockPanel;
        private System.Windows.Forms.RadioButton lockUnlockOffRB;
        private System.Windows.Forms.RadioButton lockUnlockOnRB;
        private System.Windows.Forms.Label lblLockUnlock;
        private System.Windows.Forms.CheckBox securityCheckBox;
        private System.Windows.Forms.GroupBox allFeaturesGB;
        private System.Windows.Forms.GroupBox printerGB;
    }
}

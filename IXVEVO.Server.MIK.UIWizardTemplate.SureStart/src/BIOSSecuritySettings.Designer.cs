namespace IXVEVO.Server.MIK.UIWizardTemplate.SureStart
{
    partial class BIOSSecuritySettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BIOSSecuritySettings));
            this.lblDisclaimer2 = new System.Windows.Forms.Label();
            this.lblDisclaimer1 = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.biosSecuritySettingShowInfoPicBox = new System.Windows.Forms.PictureBox();
            this.panelLockBIOS = new System.Windows.Forms.Panel();
            this.lockBiosDRB = new System.Windows.Forms.RadioButton();
            this.lockBiosERB = new System.Windows.Forms.RadioButton();
            this.sureStartSecuritySettingInfoStr3 = new System.Windows.Forms.Label();
            this.lblLockBIOS = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panelProtection = new System.Windows.Forms.Panel();
            this.biosAdminPassWarningPicBox = new System.Windows.Forms.PictureBox();
            this.settingProtectionDRB = new System.Windows.Forms.RadioButton();
            this.settingProtectionERB = new System.Windows.Forms.RadioButton();
            this.sureStartSecuritySettingInfoStr4 = new System.Windows.Forms.Label();
            this.lblBiosProtection = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panelEnhanced = new System.Windows.Forms.Panel();
            this.runTimeIntrusionPdDRB = new System.Windows.Forms.RadioButton();
            this.runTimeIntrusionPdERB = new System.Windows.Forms.RadioButton();
            this.sureStartSecuritySettingInfoStr5 = new System.Windows.Forms.Label();
            this.lblEnhanced = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.panelDRS = new System.Windows.Forms.Panel();
            this.bootImageIntegrityDRB = new System.Windows.Forms.RadioButton();
            this.bootImageIntegrityERB = new System.Windows.Forms.RadioButton();
            this.sureStartSecuritySettingInfoStr2 = new System.Windows.Forms.Label();
            this.lblDRS = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panelVerifyBoot = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.sureStartSecuritySettingInfoStr1 = new System.Windows.Forms.Label();
            this.lblVerifyBoot = new System.Windows.Forms.Label();
            this.priorToBootResumeRestartRB = new System.Windows.Forms.RadioButton();
            this.priorToBootResumeRB = new System.Windows.Forms.RadioButton();
            this.lblShowInfo = new System.Windows.Forms.Label();
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            ((System.ComponentModel.ISupportInitialize)(this.biosSecuritySettingShowInfoPicBox)).BeginInit();
            this.panelLockBIOS.SuspendLayout();
            this.panelProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosAdminPassWarningPicBox)).BeginInit();
            this.panelEnhanced.SuspendLayout();
            this.panelDRS.SuspendLayout();
            this.panelVerifyBoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDisclaimer2
            // 
            this.lblDisclaimer2.AutoSize = true;
            this.lblDisclaimer2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDisclaimer2.ForeColor = System.Drawing.Color.DimGray;
            this.lblDisclaimer2.Location = new System.Drawing.Point(69, 475);
            this.lblDisclaimer2.Name = "lblDisclaimer2";
            this.lblDisclaimer2.Size = new System.Drawing.Size(541, 19);
            this.lblDisclaimer2.TabIndex = 34;
            this.lblDisclaimer2.Text = "Some versions of IXVEVO Sure Start may require a user to accept the change during reb" +
    "oot.";
            // 
            // lblDisclaimer1
            // 
            this.lblDisclaimer1.AutoSize = true;
            this.lblDisclaimer1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDisclaimer1.ForeColor = System.Drawing.Color.DimGray;
            this.lblDisclaimer1.Location = new System.Drawing.Point(178, 453);
            this.lblDisclaimer1.Name = "lblDisclaimer1";
            this.lblDisclaimer1.Size = new System.Drawing.Size(272, 19);
            this.lblDisclaimer1.TabIndex = 21;
            this.lblDisclaimer1.Text = "Some settings may not apply to all devices.";
            // 
            // lblLine
            // 
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine.Location = new System.Drawing.Point(68, 140);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(622, 1);
            this.lblLine.TabIndex = 25;
            // 
            // biosSecuritySettingShowInfoPicBox
            // 
            this.biosSecuritySettingShowInfoPicBox.Image = ((System.Drawing.Image)(resources.GetObject("biosSecuritySettingShowInfoPicBox.Image")));
            this.biosSecuritySettingShowInfoPicBox.Location = new System.Drawing.Point(182, 117);
            this.biosSecuritySettingShowInfoPicBox.Name = "biosSecuritySettingShowInfoPicBox";
            this.biosSecuritySettingShowInfoPicBox.Size = new System.Drawing.Size(20, 20);
            this.biosSecuritySettingShowInfoPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.biosSecuritySettingShowInfoPicBox.TabIndex = 32;
            this.biosSecuritySettingShowInfoPicBox.TabStop = false;
            this.biosSecuritySettingShowInfoPicBox.Click += new System.EventHandler(this.biosSecuritySettingShowInfoPicBox_Click);
            // 
            // panelLockBIOS
            // 
            this.panelLockBIOS.Controls.Add(this.lockBiosDRB);
            this.panelLockBIOS.Controls.Add(this.lockBiosERB);
            this.panelLockBIOS.Controls.Add(this.sureStartSecuritySettingInfoStr3);
            this.panelLockBIOS.Controls.Add(this.lblLockBIOS);
            this.panelLockBIOS.Controls.Add(this.label33);
            this.panelLockBIOS.Location = new System.Drawing.Point(3, 273);
            this.panelLockBIOS.Name = "panelLockBIOS";
            this.panelLockBIOS.Size = new System.Drawing.Size(654, 53);
            this.panelLockBIOS.TabIndex = 28;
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
            // lblLockBIOS
            // 
            this.lblLockBIOS.AutoSize = true;
            this.lblLockBIOS.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLockBIOS.Location = new System.Drawing.Point(63, 11);
            this.lblLockBIOS.Name = "lblLockBIOS";
            this.lblLockBIOS.Size = new System.Drawing.Size(116, 17);
            this.lblLockBIOS.TabIndex = 1;
            this.lblLockBIOS.Text = "Lock BIOS Version";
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
            // panelProtection
            // 
            this.panelProtection.Controls.Add(this.biosAdminPassWarningPicBox);
            this.panelProtection.Controls.Add(this.settingProtectionDRB);
            this.panelProtection.Controls.Add(this.settingProtectionERB);
            this.panelProtection.Controls.Add(this.sureStartSecuritySettingInfoStr4);
            this.panelProtection.Controls.Add(this.lblBiosProtection);
            this.panelProtection.Controls.Add(this.label32);
            this.panelProtection.Location = new System.Drawing.Point(3, 328);
            this.panelProtection.Name = "panelProtection";
            this.panelProtection.Size = new System.Drawing.Size(654, 52);
            this.panelProtection.TabIndex = 29;
            // 
            // biosAdminPassWarningPicBox
            // 
            this.biosAdminPassWarningPicBox.Image = ((System.Drawing.Image)(resources.GetObject("biosAdminPassWarningPicBox.Image")));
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
            // lblBiosProtection
            // 
            this.lblBiosProtection.AutoSize = true;
            this.lblBiosProtection.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBiosProtection.Location = new System.Drawing.Point(63, 4);
            this.lblBiosProtection.Name = "lblBiosProtection";
            this.lblBiosProtection.Size = new System.Drawing.Size(221, 17);
            this.lblBiosProtection.TabIndex = 1;
            this.lblBiosProtection.Text = "Sure Start BIOS Settings Protection";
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
            // panelEnhanced
            // 
            this.panelEnhanced.Controls.Add(this.runTimeIntrusionPdDRB);
            this.panelEnhanced.Controls.Add(this.runTimeIntrusionPdERB);
            this.panelEnhanced.Controls.Add(this.sureStartSecuritySettingInfoStr5);
            this.panelEnhanced.Controls.Add(this.lblEnhanced);
            this.panelEnhanced.Controls.Add(this.label34);
            this.panelEnhanced.Location = new System.Drawing.Point(3, 382);
            this.panelEnhanced.Name = "panelEnhanced";
            this.panelEnhanced.Size = new System.Drawing.Size(655, 67);
            this.panelEnhanced.TabIndex = 30;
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
            // lblEnhanced
            // 
            this.lblEnhanced.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnhanced.Location = new System.Drawing.Point(63, 4);
            this.lblEnhanced.Name = "lblEnhanced";
            this.lblEnhanced.Size = new System.Drawing.Size(238, 34);
            this.lblEnhanced.TabIndex = 1;
            this.lblEnhanced.Text = "Enhanced IXVEVO Firmware Runtime Intrusion Prevention and Detection";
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
            // panelDRS
            // 
            this.panelDRS.Controls.Add(this.bootImageIntegrityDRB);
            this.panelDRS.Controls.Add(this.bootImageIntegrityERB);
            this.panelDRS.Controls.Add(this.sureStartSecuritySettingInfoStr2);
            this.panelDRS.Controls.Add(this.lblDRS);
            this.panelDRS.Controls.Add(this.label31);
            this.panelDRS.Location = new System.Drawing.Point(3, 206);
            this.panelDRS.Name = "panelDRS";
            this.panelDRS.Size = new System.Drawing.Size(654, 66);
            this.panelDRS.TabIndex = 27;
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
            // lblDRS
            // 
            this.lblDRS.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDRS.Location = new System.Drawing.Point(63, 8);
            this.lblDRS.Name = "lblDRS";
            this.lblDRS.Size = new System.Drawing.Size(345, 17);
            this.lblDRS.TabIndex = 1;
            this.lblDRS.Text = "Dynamic Runtime Scanning of Boot Block";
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
            // panelVerifyBoot
            // 
            this.panelVerifyBoot.Controls.Add(this.label3);
            this.panelVerifyBoot.Controls.Add(this.sureStartSecuritySettingInfoStr1);
            this.panelVerifyBoot.Controls.Add(this.lblVerifyBoot);
            this.panelVerifyBoot.Controls.Add(this.priorToBootResumeRestartRB);
            this.panelVerifyBoot.Controls.Add(this.priorToBootResumeRB);
            this.panelVerifyBoot.Location = new System.Drawing.Point(3, 142);
            this.panelVerifyBoot.Name = "panelVerifyBoot";
            this.panelVerifyBoot.Size = new System.Drawing.Size(654, 63);
            this.panelVerifyBoot.TabIndex = 26;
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
            // lblVerifyBoot
            // 
            this.lblVerifyBoot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerifyBoot.Location = new System.Drawing.Point(63, 9);
            this.lblVerifyBoot.Name = "lblVerifyBoot";
            this.lblVerifyBoot.Size = new System.Drawing.Size(345, 19);
            this.lblVerifyBoot.TabIndex = 1;
            this.lblVerifyBoot.Text = "Verify Boot Block on every boot";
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
            // lblShowInfo
            // 
            this.lblShowInfo.AutoSize = true;
            this.lblShowInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowInfo.ForeColor = System.Drawing.Color.Black;
            this.lblShowInfo.Location = new System.Drawing.Point(66, 117);
            this.lblShowInfo.Name = "lblShowInfo";
            this.lblShowInfo.Size = new System.Drawing.Size(110, 17);
            this.lblShowInfo.TabIndex = 24;
            this.lblShowInfo.Text = "Show Information";
            // 
            // pageHeader
            // 
            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Image = ((System.Drawing.Image)(resources.GetObject("pageHeader.Image")));
            this.pageHeader.Info = resources.GetString("pageHeader.Info");
            this.pageHeader.Location = new System.Drawing.Point(3, 5);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(687, 107);
            this.pageHeader.TabIndex = 35;
            this.pageHeader.Title = "BIOS Security Settings";
            // 
            // BIOSSecuritySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pageHeader);
            this.Controls.Add(this.lblDisclaimer2);
            this.Controls.Add(this.lblDisclaimer1);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.biosSecuritySettingShowInfoPicBox);
            this.Controls.Add(this.panelLockBIOS);
            this.Controls.Add(this.panelProtection);
            this.Controls.Add(this.panelEnhanced);
            this.Controls.Add(this.panelDRS);
            this.Controls.Add(this.panelVerifyBoot);
            this.Controls.Add(this.lblShowInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "BIOSSecuritySettings";
            this.Size = new System.Drawing.Size(694, 533);
            ((System.ComponentModel.ISupportInitialize)(this.biosSecuritySettingShowInfoPicBox)).EndInit();
            this.panelLockBIOS.ResumeLayout(false);
            this.panelLockBIOS.PerformLayout();
            this.panelProtection.ResumeLayout(false);
            this.panelProtection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosAdminPassWarningPicBox)).EndInit();
            this.panelEnhanced.ResumeLayout(false);
            this.panelEnhanced.PerformLayout();
            this.panelDRS.ResumeLayout(false);
            this.panelDRS.PerformLayout();
            this.panelVerifyBoot.ResumeLayout(false);
            this.panelVerifyBoot.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDisclaimer2;
        private System.Windows.Forms.Label lblDisclaimer1;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.PictureBox biosSecuritySettingShowInfoPicBox;
        private System.Windows.Forms.Panel panelLockBIOS;
        private System.Windows.Forms.RadioButton lockBiosDRB;
        private System.Windows.Forms.RadioButton lockBiosERB;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr3;
        private System.Windows.Forms.Label lblLockBIOS;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panelProtection;
        private System.Windows.Forms.PictureBox biosAdminPassWarningPicBox;
        private System.Windows.Forms.RadioButton settingProtectionDRB;
        private System.Windows.Forms.RadioButton settingProtectionERB;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr4;
        private System.Windows.Forms.Label lblBiosProtection;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panelEnhanced;
        private System.Windows.Forms.RadioButton runTimeIntrusionPdDRB;
        private System.Windows.Forms.RadioButton runTimeIntrusionPdERB;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr5;
        private System.Windows.Forms.Label lblEnhanced;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panelDRS;
        private System.Windows.Forms.RadioButton bootImageIntegrityDRB;
        private System.Windows.Forms.RadioButton bootImageIntegrityERB;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr2;
        private System.Windows.Forms.Label lblDRS;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panelVerifyBoot;
        private System.Windows.Forms.Label sureStartSecuritySettingInfoStr1;
        private System.Windows.Forms.Label lblVerifyBoot;
        private System.Windows.Forms.RadioButton priorToBootResumeRestartRB;
        private System.Windows.Forms.RadioButton priorToBootResumeRB;
        private System.Windows.Forms.Label lblShowInfo;
        private IXVEVO.Server.MIK.UI.Controls.PageHeader pageHeader;
        private System.Windows.Forms.Label label3;
    }
}

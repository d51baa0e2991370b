namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    partial class AuthenticationPage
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthenticationPage));
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lineTop = new System.Windows.Forms.Panel();
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            this.panelAuth = new System.Windows.Forms.TableLayoutPanel();
            this.panelSpareKey = new System.Windows.Forms.TableLayoutPanel();
            this.authDescLabel5 = new System.Windows.Forms.Label();
            this.spareKeyLabel = new System.Windows.Forms.Label();
            this.panelPwdMan = new System.Windows.Forms.TableLayoutPanel();
            this.authDescLabel4 = new System.Windows.Forms.Label();
            this.lblPwdMan = new System.Windows.Forms.Label();
            this.panelOneStepLogon = new System.Windows.Forms.TableLayoutPanel();
            this.authDescLabel3 = new System.Windows.Forms.Label();
            this.lblOneSteppLogon = new System.Windows.Forms.Label();
            this.panelPowerOnAuth = new System.Windows.Forms.TableLayoutPanel();
            this.authDescLabel2 = new System.Windows.Forms.Label();
            this.lblPowerOnAuth = new System.Windows.Forms.Label();
            this.lblEnabled = new System.Windows.Forms.Label();
            this.panelWinLogon = new System.Windows.Forms.TableLayoutPanel();
            this.authDescLabel1 = new System.Windows.Forms.Label();
            this.lblWinLogon = new System.Windows.Forms.Label();
            this.authWinLogonCheckBox = new System.Windows.Forms.CheckBox();
            this.authPowOnAuthCheckBox = new System.Windows.Forms.CheckBox();
            this.authOneStepLogonCheckBox = new System.Windows.Forms.CheckBox();
            this.authPassMgrCheckBox = new System.Windows.Forms.CheckBox();
            this.authSpareKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.mainPanel.SuspendLayout();
            this.panelAuth.SuspendLayout();
            this.panelSpareKey.SuspendLayout();
            this.panelPwdMan.SuspendLayout();
            this.panelOneStepLogon.SuspendLayout();
            this.panelPowerOnAuth.SuspendLayout();
            this.panelWinLogon.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 2;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Controls.Add(this.lineTop, 1, 1);
            this.mainPanel.Controls.Add(this.pageHeader, 0, 0);
            this.mainPanel.Controls.Add(this.panelAuth, 1, 3);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 4;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Size = new System.Drawing.Size(745, 600);
            this.mainPanel.TabIndex = 0;
            // 
            // lineTop
            // 
            this.lineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineTop.BackColor = System.Drawing.Color.LightGray;
            this.lineTop.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.lineTop.Location = new System.Drawing.Point(66, 116);
            this.lineTop.Margin = new System.Windows.Forms.Padding(1);
            this.lineTop.Name = "lineTop";
            this.lineTop.Size = new System.Drawing.Size(678, 1);
            this.lineTop.TabIndex = 4;
            // 
            // pageHeader
            // 
            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.mainPanel.SetColumnSpan(this.pageHeader, 2);
            this.pageHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Image = ((System.Drawing.Image)(resources.GetObject("pageHeader.Image")));
            this.pageHeader.Info = "Let's start with authentication options. Here you can manage your users authentication environment.";
            this.pageHeader.Location = new System.Drawing.Point(4, 5);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(737, 105);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Title = "Authentication";
            // 
            // panelAuth
            // 
            this.panelAuth.AutoSize = true;
            this.panelAuth.ColumnCount = 3;
            this.panelAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.panelAuth.Controls.Add(this.panelSpareKey, 0, 6);
            this.panelAuth.Controls.Add(this.panelPwdMan, 0, 5);
            this.panelAuth.Controls.Add(this.panelOneStepLogon, 0, 4);
            this.panelAuth.Controls.Add(this.panelPowerOnAuth, 0, 3);
            this.panelAuth.Controls.Add(this.lblEnabled, 1, 0);
            this.panelAuth.Controls.Add(this.panelWinLogon, 0, 2);
            this.panelAuth.Controls.Add(this.authWinLogonCheckBox, 1, 2);
            this.panelAuth.Controls.Add(this.authPowOnAuthCheckBox, 1, 3);
            this.panelAuth.Controls.Add(this.authOneStepLogonCheckBox, 1, 4);
            this.panelAuth.Controls.Add(this.authPassMgrCheckBox, 1, 5);
            this.panelAuth.Controls.Add(this.authSpareKeyCheckBox, 1, 6);
            this.panelAuth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAuth.Location = new System.Drawing.Point(68, 171);
            this.panelAuth.Name = "panelAuth";
            this.panelAuth.RowCount = 7;
            this.panelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAuth.Size = new System.Drawing.Size(674, 426);
            this.panelAuth.TabIndex = 1;
            // 
            // panelSpareKey
            // 
            this.panelSpareKey.AutoSize = true;
            this.panelSpareKey.ColumnCount = 1;
            this.panelSpareKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelSpareKey.Controls.Add(this.authDescLabel5, 0, 1);
            this.panelSpareKey.Controls.Add(this.spareKeyLabel, 0, 0);
            this.panelSpareKey.Location = new System.Drawing.Point(3, 228);
            this.panelSpareKey.Name = "panelSpareKey";
            this.panelSpareKey.RowCount = 2;
            this.panelSpareKey.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelSpareKey.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelSpareKey.Size = new System.Drawing.Size(324, 36);
            this.panelSpareKey.TabIndex = 2;
            this.panelSpareKey.Visible = false;
            // 
            // authDescLabel5
            // 
            this.authDescLabel5.AutoSize = true;
            this.authDescLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authDescLabel5.ForeColor = System.Drawing.Color.Black;
            this.authDescLabel5.Location = new System.Drawing.Point(3, 21);
            this.authDescLabel5.Name = "authDescLabel5";
            this.authDescLabel5.Size = new System.Drawing.Size(318, 15);
            this.authDescLabel5.TabIndex = 43;
            this.authDescLabel5.Text = "Allows secure logon in case of forget password or lose card";
            // 
            // spareKeyLabel
            // 
            this.spareKeyLabel.AutoSize = true;
            this.spareKeyLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spareKeyLabel.Location = new System.Drawing.Point(3, 0);
            this.spareKeyLabel.Name = "spareKeyLabel";
            this.spareKeyLabel.Size = new System.Drawing.Size(83, 21);
            this.spareKeyLabel.TabIndex = 26;
            this.spareKeyLabel.Text = "Spare Key";
            // 
            // panelPwdMan
            // 
            this.panelPwdMan.AutoSize = true;
            this.panelPwdMan.ColumnCount = 1;
            this.panelPwdMan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPwdMan.Controls.Add(this.authDescLabel4, 0, 1);
            this.panelPwdMan.Controls.Add(this.lblPwdMan, 0, 0);
            this.panelPwdMan.Location = new System.Drawing.Point(3, 170);
            this.panelPwdMan.Name = "panelPwdMan";
            this.panelPwdMan.RowCount = 2;
            this.panelPwdMan.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPwdMan.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPwdMan.Size = new System.Drawing.Size(388, 52);
            this.panelPwdMan.TabIndex = 2;
            // 
            // authDescLabel4
            // 
            this.authDescLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authDescLabel4.ForeColor = System.Drawing.Color.Black;
            this.authDescLabel4.Location = new System.Drawing.Point(3, 21);
            this.authDescLabel4.Name = "authDescLabel4";
            this.authDescLabel4.Size = new System.Drawing.Size(382, 31);
            this.authDescLabel4.TabIndex = 42;
            this.authDescLabel4.Text = "Allow users to safely store passwords so that they can be managed and used securely";
            // 
            // lblPwdMan
            // 
            this.lblPwdMan.AutoSize = true;
            this.lblPwdMan.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPwdMan.Location = new System.Drawing.Point(3, 0);
            this.lblPwdMan.Name = "lblPwdMan";
            this.lblPwdMan.Size = new System.Drawing.Size(148, 21);
            this.lblPwdMan.TabIndex = 25;
            this.lblPwdMan.Text = "Password Manager";
            // 
            // panelOneStepLogon
            // 
            this.panelOneStepLogon.AutoSize = true;
            this.panelOneStepLogon.ColumnCount = 1;
            this.panelOneStepLogon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelOneStepLogon.Controls.Add(this.authDescLabel3, 0, 1);
            this.panelOneStepLogon.Controls.Add(this.lblOneSteppLogon, 0, 0);
            this.panelOneStepLogon.Location = new System.Drawing.Point(3, 128);
            this.panelOneStepLogon.Name = "panelOneStepLogon";
            this.panelOneStepLogon.RowCount = 2;
            this.panelOneStepLogon.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelOneStepLogon.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelOneStepLogon.Size = new System.Drawing.Size(297, 36);
            this.panelOneStepLogon.TabIndex = 3;
            // 
            // authDescLabel3
            // 
            this.authDescLabel3.AutoSize = true;
            this.authDescLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authDescLabel3.ForeColor = System.Drawing.Color.Black;
            this.authDescLabel3.Location = new System.Drawing.Point(3, 21);
            this.authDescLabel3.Name = "authDescLabel3";
            this.authDescLabel3.Size = new System.Drawing.Size(291, 15);
            this.authDescLabel3.TabIndex = 41;
            this.authDescLabel3.Text = "Require authentication only once at first login prompt";
            // 
            // lblOneSteppLogon
            // 
            this.lblOneSteppLogon.AutoSize = true;
            this.lblOneSteppLogon.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOneSteppLogon.Location = new System.Drawing.Point(3, 0);
            this.lblOneSteppLogon.Name = "lblOneSteppLogon";
            this.lblOneSteppLogon.Size = new System.Drawing.Size(129, 21);
            this.lblOneSteppLogon.TabIndex = 23;
            this.lblOneSteppLogon.Text = "One Step Logon";
            // 
            // panelPowerOnAuth
            // 
            this.panelPowerOnAuth.AutoSize = true;
            this.panelPowerOnAuth.ColumnCount = 1;
            this.panelPowerOnAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPowerOnAuth.Controls.Add(this.authDescLabel2, 0, 1);
            this.panelPowerOnAuth.Controls.Add(this.lblPowerOnAuth, 0, 0);
            this.panelPowerOnAuth.Location = new System.Drawing.Point(3, 86);
            this.panelPowerOnAuth.Name = "panelPowerOnAuth";
            this.panelPowerOnAuth.RowCount = 2;
            this.panelPowerOnAuth.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPowerOnAuth.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPowerOnAuth.Size = new System.Drawing.Size(234, 36);
            this.panelPowerOnAuth.TabIndex = 2;
            // 
            // authDescLabel2
            // 
            this.authDescLabel2.AutoSize = true;
            this.authDescLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authDescLabel2.ForeColor = System.Drawing.Color.Black;
            this.authDescLabel2.Location = new System.Drawing.Point(3, 21);
            this.authDescLabel2.Name = "authDescLabel2";
            this.authDescLabel2.Size = new System.Drawing.Size(228, 15);
            this.authDescLabel2.TabIndex = 40;
            this.authDescLabel2.Text = "Require authentication before the OS start";
            // 
            // lblPowerOnAuth
            // 
            this.lblPowerOnAuth.AutoSize = true;
            this.lblPowerOnAuth.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerOnAuth.Location = new System.Drawing.Point(3, 0);
            this.lblPowerOnAuth.Name = "lblPowerOnAuth";
            this.lblPowerOnAuth.Size = new System.Drawing.Size(192, 21);
            this.lblPowerOnAuth.TabIndex = 24;
            this.lblPowerOnAuth.Text = "Power On Authentication";
            // 
            // lblEnabled
            // 
            this.lblEnabled.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEnabled.AutoSize = true;
            this.lblEnabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnabled.Location = new System.Drawing.Point(473, 0);
            this.lblEnabled.Name = "lblEnabled";
            this.lblEnabled.Size = new System.Drawing.Size(72, 21);
            this.lblEnabled.TabIndex = 5;
            this.lblEnabled.Text = "Enabled";
            // 
            // panelWinLogon
            // 
            this.panelWinLogon.AutoSize = true;
            this.panelWinLogon.ColumnCount = 1;
            this.panelWinLogon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelWinLogon.Controls.Add(this.authDescLabel1, 0, 1);
            this.panelWinLogon.Controls.Add(this.lblWinLogon, 0, 0);
            this.panelWinLogon.Location = new System.Drawing.Point(3, 44);
            this.panelWinLogon.Name = "panelWinLogon";
            this.panelWinLogon.RowCount = 2;
            this.panelWinLogon.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelWinLogon.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelWinLogon.Size = new System.Drawing.Size(224, 36);
            this.panelWinLogon.TabIndex = 6;
            // 
            // authDescLabel1
            // 
            this.authDescLabel1.AutoSize = true;
            this.authDescLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authDescLabel1.ForeColor = System.Drawing.Color.Black;
            this.authDescLabel1.Location = new System.Drawing.Point(3, 21);
            this.authDescLabel1.Name = "authDescLabel1";
            this.authDescLabel1.Size = new System.Drawing.Size(218, 15);
            this.authDescLabel1.TabIndex = 39;
            this.authDescLabel1.Text = "Require authentication after the OS start";
            // 
            // lblWinLogon
            // 
            this.lblWinLogon.AutoSize = true;
            this.lblWinLogon.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWinLogon.Location = new System.Drawing.Point(3, 0);
            this.lblWinLogon.Name = "lblWinLogon";
            this.lblWinLogon.Size = new System.Drawing.Size(128, 21);
            this.lblWinLogon.TabIndex = 22;
            this.lblWinLogon.Text = "Windows Logon";
            // 
            // authWinLogonCheckBox
            // 
            this.authWinLogonCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.authWinLogonCheckBox.AutoSize = true;
            this.authWinLogonCheckBox.Checked = true;
            this.authWinLogonCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.authWinLogonCheckBox.Location = new System.Drawing.Point(501, 44);
            this.authWinLogonCheckBox.Name = "authWinLogonCheckBox";
            this.authWinLogonCheckBox.Size = new System.Drawing.Size(15, 14);
            this.authWinLogonCheckBox.TabIndex = 7;
            this.authWinLogonCheckBox.UseVisualStyleBackColor = true;
            this.authWinLogonCheckBox.CheckedChanged += new System.EventHandler(this.authWinLogonCheckBox_CheckedChanged);
            // 
            // authPowOnAuthCheckBox
            // 
            this.authPowOnAuthCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.authPowOnAuthCheckBox.AutoSize = true;
            this.authPowOnAuthCheckBox.Location = new System.Drawing.Point(501, 86);
            this.authPowOnAuthCheckBox.Name = "authPowOnAuthCheckBox";
            this.authPowOnAuthCheckBox.Size = new System.Drawing.Size(15, 14);
            this.authPowOnAuthCheckBox.TabIndex = 8;
            this.authPowOnAuthCheckBox.UseVisualStyleBackColor = true;
            // 
            // authOneStepLogonCheckBox
            // 
            this.authOneStepLogonCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.authOneStepLogonCheckBox.AutoSize = true;
            this.authOneStepLogonCheckBox.Checked = true;
            this.authOneStepLogonCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.authOneStepLogonCheckBox.Location = new System.Drawing.Point(501, 128);
            this.authOneStepLogonCheckBox.Name = "authOneStepLogonCheckBox";
            this.authOneStepLogonCheckBox.Size = new System.Drawing.Size(15, 14);
            this.authOneStepLogonCheckBox.TabIndex = 9;
            this.authOneStepLogonCheckBox.UseVisualStyleBackColor = true;
            // 
            // authPassMgrCheckBox
            // 
            this.authPassMgrCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.authPassMgrCheckBox.AutoSize = true;
            this.authPassMgrCheckBox.Checked = true;
            this.authPassMgrCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.authPassMgrCheckBox.Location = new System.Drawing.Point(501, 170);
            this.authPassMgrCheckBox.Name = "authPassMgrCheckBox";
            this.authPassMgrCheckBox.Size = new System.Drawing.Size(15, 14);
            this.authPassMgrCheckBox.TabIndex = 10;
            this.authPassMgrCheckBox.UseVisualStyleBackColor = true;
            // 
            // authSpareKeyCheckBox
            // 
            this.authSpareKeyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.authSpareKeyCheckBox.AutoSize = true;
            this.authSpareKeyCheckBox.Checked = true;
            this.authSpareKeyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.authSpareKeyCheckBox.Location = new System.Drawing.Point(501, 228);
            this.authSpareKeyCheckBox.Name = "authSpareKeyCheckBox";
            this.authSpareKeyCheckBox.Size = new System.Drawing.Size(15, 14);
            this.authSpareKeyCheckBox.TabIndex = 11;
            this.authSpareKeyCheckBox.UseVisualStyleBackColor = true;
            this.authSpareKeyCheckBox.Visible = false;
            // 
            // AuthenticationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mainPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AuthenticationPage";
            this.Size = new System.Drawing.Size(745, 600);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.panelAuth.ResumeLayout(false);
            this.panelAuth.PerformLayout();
            this.panelSpareKey.ResumeLayout(false);
            this.panelSpareKey.PerformLayout();
            this.panelPwdMan.ResumeLayout(false);
            this.panelPwdMan.PerformLayout();
            this.panelOneStepLogon.ResumeLayout(false);
            this.panelOneStepLogon.PerformLayout();
            this.panelPowerOnAuth.ResumeLayout(false);
            this.panelPowerOnAuth.PerformLayout();
            this.panelWinLogon.ResumeLayout(false);
            this.panelWinLogon.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mainPanel;
        private IXVEVO.Server.MIK.UI.Controls.PageHeader pageHeader;
        private System.Windows.Forms.TableLayoutPanel panelAuth;
        private System.Windows.Forms.Label lblEnabled;
        private System.Windows.Forms.TableLayoutPanel panelSpareKey;
        private System.Windows.Forms.TableLayoutPanel panelPwdMan;
        private System.Windows.Forms.TableLayoutPanel panelOneStepLogon;
        private System.Windows.Forms.TableLayoutPanel panelPowerOnAuth;
        private System.Windows.Forms.TableLayoutPanel panelWinLogon;
        private System.Windows.Forms.Label lblWinLogon;
        private System.Windows.Forms.Label authDescLabel1;
        private System.Windows.Forms.Label lblPowerOnAuth;
        private System.Windows.Forms.Label authDescLabel2;
        private System.Windows.Forms.Label lblOneSteppLogon;
        private System.Windows.Forms.Label authDescLabel3;
        private System.Windows.Forms.Label lblPwdMan;
        private System.Windows.Forms.Label authDescLabel4;
        private System.Windows.Forms.Label spareKeyLabel;
        private System.Windows.Forms.Label authDescLabel5;
        private System.Windows.Forms.CheckBox authWinLogonCheckBox;
        private System.Windows.Forms.CheckBox authPowOnAuthCheckBox;
        private System.Windows.Forms.CheckBox authOneStepLogonCheckBox;
        private System.Windows.Forms.CheckBox authPassMgrCheckBox;
        private System.Windows.Forms.CheckBox authSpareKeyCheckBox;
        private System.Windows.Forms.Panel lineTop;
    }
}

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    public partial class IAPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IAPage));
            this.panelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelIA = new System.Windows.Forms.TableLayoutPanel();
            this.enableIntelAuthenticatePanel = new System.Windows.Forms.Panel();
            this.certSaveStatusLabel = new System.Windows.Forms.Label();
            this.saveCertificateButton = new System.Windows.Forms.Button();
            this.lblPassword = new System.Windows.Forms.Label();
            this.certPasswordTextBox = new System.Windows.Forms.TextBox();
            this.noPasswordRB = new System.Windows.Forms.RadioButton();
            this.enterPasswordRB = new System.Windows.Forms.RadioButton();
            this.browserButton = new System.Windows.Forms.Button();
            this.securityCertificateLocationTextBox = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            this.lineTop = new System.Windows.Forms.Panel();
            this.chkEnableIntelAuthenticate = new System.Windows.Forms.CheckBox();
            this.panelMain.SuspendLayout();
            this.panelIA.SuspendLayout();
            this.enableIntelAuthenticatePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.ColumnCount = 2;
            this.panelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.panelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMain.Controls.Add(this.panelIA, 1, 3);
            this.panelMain.Controls.Add(this.pageHeader, 0, 0);
            this.panelMain.Controls.Add(this.lineTop, 1, 1);
            this.panelMain.Controls.Add(this.chkEnableIntelAuthenticate, 1, 2);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.RowCount = 4;
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMain.Size = new System.Drawing.Size(745, 600);
            this.panelMain.TabIndex = 0;
            // 
            // panelIA
            // 
            this.panelIA.ColumnCount = 2;
            this.panelIA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelIA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelIA.Controls.Add(this.enableIntelAuthenticatePanel, 1, 0);
            this.panelIA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIA.Location = new System.Drawing.Point(68, 233);
            this.panelIA.Name = "panelIA";
            this.panelIA.RowCount = 1;
            this.panelIA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelIA.Size = new System.Drawing.Size(674, 364);
            this.panelIA.TabIndex = 1;
            // 
            // enableIntelAuthenticatePanel
            // 
            this.enableIntelAuthenticatePanel.Controls.Add(this.certSaveStatusLabel);
            this.enableIntelAuthenticatePanel.Controls.Add(this.saveCertificateButton);
            this.enableIntelAuthenticatePanel.Controls.Add(this.lblPassword);
            this.enableIntelAuthenticatePanel.Controls.Add(this.certPasswordTextBox);
            this.enableIntelAuthenticatePanel.Controls.Add(this.noPasswordRB);
            this.enableIntelAuthenticatePanel.Controls.Add(this.enterPasswordRB);
            this.enableIntelAuthenticatePanel.Controls.Add(this.browserButton);
            this.enableIntelAuthenticatePanel.Controls.Add(this.securityCertificateLocationTextBox);
            this.enableIntelAuthenticatePanel.Controls.Add(this.lblLocation);
            this.enableIntelAuthenticatePanel.Location = new System.Drawing.Point(23, 3);
            this.enableIntelAuthenticatePanel.Name = "enableIntelAuthenticatePanel";
            this.enableIntelAuthenticatePanel.Size = new System.Drawing.Size(622, 251);
            this.enableIntelAuthenticatePanel.TabIndex = 84;
            // 
            // certSaveStatusLabel
            // 
            this.certSaveStatusLabel.AutoSize = true;
            this.certSaveStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.certSaveStatusLabel.Location = new System.Drawing.Point(340, 224);
            this.certSaveStatusLabel.Name = "certSaveStatusLabel";
            this.certSaveStatusLabel.Size = new System.Drawing.Size(40, 17);
            this.certSaveStatusLabel.TabIndex = 90;
            this.certSaveStatusLabel.Text = "status";
            this.certSaveStatusLabel.Visible = false;
            // 
            // saveCertificateButton
            // 
            this.saveCertificateButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.saveCertificateButton.FlatAppearance.BorderSize = 0;
            this.saveCertificateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveCertificateButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCertificateButton.ForeColor = System.Drawing.Color.White;
            this.saveCertificateButton.Location = new System.Drawing.Point(504, 185);
            this.saveCertificateButton.Name = "saveCertificateButton";
            this.saveCertificateButton.Size = new System.Drawing.Size(92, 27);
            this.saveCertificateButton.TabIndex = 89;
            this.saveCertificateButton.Text = "Save";
            this.saveCertificateButton.UseVisualStyleBackColor = false;
            this.saveCertificateButton.Click += new System.EventHandler(this.saveCertificateButton_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblPassword.Location = new System.Drawing.Point(78, 116);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 17);
            this.lblPassword.TabIndex = 88;
            this.lblPassword.Text = "Password";
            // 
            // certPasswordTextBox
            // 
            this.certPasswordTextBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.certPasswordTextBox.Location = new System.Drawing.Point(170, 115);
            this.certPasswordTextBox.Name = "certPasswordTextBox";
            this.certPasswordTextBox.PasswordChar = '*';
            this.certPasswordTextBox.Size = new System.Drawing.Size(373, 25);
            this.certPasswordTextBox.TabIndex = 87;
            // 
            // noPasswordRB
            // 
            this.noPasswordRB.AutoSize = true;
            this.noPasswordRB.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.noPasswordRB.Location = new System.Drawing.Point(45, 147);
            this.noPasswordRB.Name = "noPasswordRB";
            this.noPasswordRB.Size = new System.Drawing.Size(263, 21);
            this.noPasswordRB.TabIndex = 86;
            this.noPasswordRB.Text = "My certificate does not have a password";
            this.noPasswordRB.UseVisualStyleBackColor = true;
            // 
            // enterPasswordRB
            // 
            this.enterPasswordRB.AutoSize = true;
            this.enterPasswordRB.Checked = true;
            this.enterPasswordRB.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.enterPasswordRB.Location = new System.Drawing.Point(45, 84);
            this.enterPasswordRB.Name = "enterPasswordRB";
            this.enterPasswordRB.Size = new System.Drawing.Size(286, 21);
            this.enterPasswordRB.TabIndex = 85;
            this.enterPasswordRB.TabStop = true;
            this.enterPasswordRB.Text = "Enter the password to unlock your certificate";
            this.enterPasswordRB.UseVisualStyleBackColor = true;
            this.enterPasswordRB.CheckedChanged += new System.EventHandler(this.enterPasswordRB_CheckedChanged);
            // 
            // browserButton
            // 
            this.browserButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.browserButton.Location = new System.Drawing.Point(521, 40);
            this.browserButton.Name = "browserButton";
            this.browserButton.Size = new System.Drawing.Size(75, 25);
            this.browserButton.TabIndex = 84;
            this.browserButton.Text = "Browse...";
            this.browserButton.UseVisualStyleBackColor = true;
            this.browserButton.Click += new System.EventHandler(this.browserButton_Click);
            // 
            // securityCertificateLocationTextBox
            // 
            this.securityCertificateLocationTextBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.securityCertificateLocationTextBox.Location = new System.Drawing.Point(45, 40);
            this.securityCertificateLocationTextBox.Name = "securityCertificateLocationTextBox";
            this.securityCertificateLocationTextBox.Size = new System.Drawing.Size(457, 25);
            this.securityCertificateLocationTextBox.TabIndex = 83;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLocation.Location = new System.Drawing.Point(26, 8);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(257, 17);
            this.lblLocation.TabIndex = 82;
            this.lblLocation.Text = "Type the location of the security certificate:";
            // 
            // pageHeader
            // 
            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.panelMain.SetColumnSpan(this.pageHeader, 2);
            this.pageHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Info = resources.GetString("pageHeader.Info");
            this.pageHeader.Location = new System.Drawing.Point(4, 5);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(737, 186);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Title = "Intel Authenticate (TM)";
            // 
            // lineTop
            // 
            this.lineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineTop.BackColor = System.Drawing.Color.LightGray;
            this.lineTop.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.lineTop.Location = new System.Drawing.Point(66, 197);
            this.lineTop.Margin = new System.Windows.Forms.Padding(1);
            this.lineTop.Name = "lineTop";
            this.lineTop.Size = new System.Drawing.Size(678, 1);
            this.lineTop.TabIndex = 70;
            // 
            // chkEnableIntelAuthenticate
            // 
            this.chkEnableIntelAuthenticate.AutoSize = true;
            this.chkEnableIntelAuthenticate.Checked = true;
            this.chkEnableIntelAuthenticate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableIntelAuthenticate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableIntelAuthenticate.Location = new System.Drawing.Point(68, 202);
            this.chkEnableIntelAuthenticate.Name = "chkEnableIntelAuthenticate";
            this.chkEnableIntelAuthenticate.Size = new System.Drawing.Size(223, 25);
            this.chkEnableIntelAuthenticate.TabIndex = 83;
            this.chkEnableIntelAuthenticate.Text = "Enable Intel Authenticate";
            this.chkEnableIntelAuthenticate.UseVisualStyleBackColor = true;
            this.chkEnableIntelAuthenticate.CheckedChanged += new System.EventHandler(this.chkEnableIntelAuthenticate_CheckedChanged);
            // 
            // IAPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "IAPage";
            this.Size = new System.Drawing.Size(745, 600);
            this.Load += new System.EventHandler(this.IAPage_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelIA.ResumeLayout(false);
            this.enableIntelAuthenticatePanel.ResumeLayout(false);
            this.enableIntelAuthenticatePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel panelMain;
        private IXVEVO.Server.MIK.UI.Controls.PageHeader pageHeader;
        private System.Windows.Forms.Panel lineTop;
        private System.Windows.Forms.CheckBox chkEnableIntelAuthenticate;
        private System.Windows.Forms.TableLayoutPanel panelIA;
        private System.Windows.Forms.Panel enableIntelAuthenticatePanel;
        private System.Windows.Forms.Label certSaveStatusLabel;
        private System.Windows.Forms.Button saveCertificateButton;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox certPasswordTextBox;
        private System.Windows.Forms.RadioButton noPasswordRB;
        private System.Windows.Forms.RadioButton enterPasswordRB;
        private System.Windows.Forms.Button browserButton;
        private System.Windows.Forms.TextBox securityCertificateLocationTextBox;
        private System.Windows.Forms.Label lblLocation;
    }
}

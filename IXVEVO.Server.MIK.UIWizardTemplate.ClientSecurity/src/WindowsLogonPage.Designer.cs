using IXVEVO.Server.MIK.UI.Controls;
namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    partial class WindowsLogonPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsLogonPage));
            this.panelMain = new System.Windows.Forms.TableLayoutPanel();
            this.lineTop = new System.Windows.Forms.Panel();
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            this.lblCredentialOptions = new System.Windows.Forms.Label();
            this.panelCredential = new System.Windows.Forms.Panel();
            this.panelAddCredential = new System.Windows.Forms.TableLayoutPanel();
            this.logonAdminPrimaryCredComboBox = new System.Windows.Forms.ComboBox();
            this.lpAdminAddLabel = new System.Windows.Forms.Label();
            this.logonAdminAuxiliaryCredComboBox = new System.Windows.Forms.ComboBox();
            this.panelAddOrCancelCredentialPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lpAdminAddButton = new System.Windows.Forms.Button();
            this.lpAdminCancelButton = new System.Windows.Forms.Button();
            this.lpAdminRestoreDefaultButton = new System.Windows.Forms.Button();
            this.btnAddCredential = new System.Windows.Forms.Button();
            this.credentialControl = new IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity.CredentialControl();
            this.panelMain.SuspendLayout();
            this.panelCredential.SuspendLayout();
            this.panelAddCredential.SuspendLayout();
            this.panelAddOrCancelCredentialPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.ColumnCount = 2;
            this.panelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.panelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMain.Controls.Add(this.lineTop, 1, 1);
            this.panelMain.Controls.Add(this.pageHeader, 0, 0);
            this.panelMain.Controls.Add(this.lblCredentialOptions, 1, 2);
            this.panelMain.Controls.Add(this.panelCredential, 1, 4);
            this.panelMain.Controls.Add(this.credentialControl, 1, 3);
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.RowCount = 5;
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63.81579F));
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.18421F));
            this.panelMain.Size = new System.Drawing.Size(785, 550);
            this.panelMain.TabIndex = 0;
            // 
            // lineTop
            // 
            this.lineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineTop.BackColor = System.Drawing.Color.LightGray;
            this.lineTop.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.lineTop.Location = new System.Drawing.Point(66, 128);
            this.lineTop.Margin = new System.Windows.Forms.Padding(1);
            this.lineTop.Name = "lineTop";
            this.lineTop.Size = new System.Drawing.Size(718, 1);
            this.lineTop.TabIndex = 8;
            // 
            // pageHeader
            // 
            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.panelMain.SetColumnSpan(this.pageHeader, 2);
            this.pageHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Image = ((System.Drawing.Image)(resources.GetObject("pageHeader.Image")));
            this.pageHeader.Info = "You can configure logon policies for users of this computer. Logon policies set h" +
                "ere govern the credentials required for users to log on to Windows.";
            this.pageHeader.Location = new System.Drawing.Point(4, 5);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(777, 117);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Title = "Windows Logon Policy";
            // 
            // lblCredentialOptions
            // 
            this.lblCredentialOptions.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCredentialOptions.AutoSize = true;
            this.lblCredentialOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredentialOptions.Location = new System.Drawing.Point(338, 130);
            this.lblCredentialOptions.Name = "lblCredentialOptions";
            this.lblCredentialOptions.Size = new System.Drawing.Size(173, 17);
            this.lblCredentialOptions.TabIndex = 5;
            this.lblCredentialOptions.Text = "Allowed Credential Options";
            // 
            // panelCredential
            // 
            this.panelCredential.Controls.Add(this.panelAddCredential);
            this.panelCredential.Controls.Add(this.lpAdminRestoreDefaultButton);
            this.panelCredential.Controls.Add(this.btnAddCredential);
            this.panelCredential.Location = new System.Drawing.Point(68, 407);
            this.panelCredential.Name = "panelCredential";
            this.panelCredential.Size = new System.Drawing.Size(713, 136);
            this.panelCredential.TabIndex = 6;
            // 
            // panelAddCredential
            // 
            this.panelAddCredential.ColumnCount = 3;
            this.panelAddCredential.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddCredential.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddCredential.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddCredential.Controls.Add(this.logonAdminPrimaryCredComboBox, 0, 0);
            this.panelAddCredential.Controls.Add(this.lpAdminAddLabel, 1, 0);
            this.panelAddCredential.Controls.Add(this.logonAdminAuxiliaryCredComboBox, 2, 0);
            this.panelAddCredential.Controls.Add(this.panelAddOrCancelCredentialPanel, 2, 1);
            this.panelAddCredential.Location = new System.Drawing.Point(3, 33);
            this.panelAddCredential.Name = "panelAddCredential";
            this.panelAddCredential.RowCount = 2;
            this.panelAddCredential.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAddCredential.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelAddCredential.Size = new System.Drawing.Size(707, 93);
            this.panelAddCredential.TabIndex = 19;
            this.panelAddCredential.Visible = false;
            // 
            // logonAdminPrimaryCredComboBox
            // 
            this.logonAdminPrimaryCredComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logonAdminPrimaryCredComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logonAdminPrimaryCredComboBox.FormattingEnabled = true;
            this.logonAdminPrimaryCredComboBox.Location = new System.Drawing.Point(3, 3);
            this.logonAdminPrimaryCredComboBox.Name = "logonAdminPrimaryCredComboBox";
            this.logonAdminPrimaryCredComboBox.Size = new System.Drawing.Size(169, 23);
            this.logonAdminPrimaryCredComboBox.TabIndex = 13;
            this.logonAdminPrimaryCredComboBox.SelectionChangeCommitted += new System.EventHandler(this.logonAdminPrimaryCredComboBox_SelectionChangeCommitted);
            this.logonAdminPrimaryCredComboBox.Click += new System.EventHandler(this.logonAdminPrimaryCredComboBox_Click);
            // 
            // lpAdminAddLabel
            // 
            this.lpAdminAddLabel.AutoSize = true;
            this.lpAdminAddLabel.Location = new System.Drawing.Point(178, 0);
            this.lpAdminAddLabel.Name = "lpAdminAddLabel";
            this.lpAdminAddLabel.Size = new System.Drawing.Size(21, 21);
            this.lpAdminAddLabel.TabIndex = 14;
            this.lpAdminAddLabel.Text = "+";
            // 
            // logonAdminAuxiliaryCredComboBox
            // 
            this.logonAdminAuxiliaryCredComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logonAdminAuxiliaryCredComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logonAdminAuxiliaryCredComboBox.FormattingEnabled = true;
            this.logonAdminAuxiliaryCredComboBox.Location = new System.Drawing.Point(205, 3);
            this.logonAdminAuxiliaryCredComboBox.Name = "logonAdminAuxiliaryCredComboBox";
            this.logonAdminAuxiliaryCredComboBox.Size = new System.Drawing.Size(169, 23);
            this.logonAdminAuxiliaryCredComboBox.TabIndex = 15;
            this.logonAdminAuxiliaryCredComboBox.Click += new System.EventHandler(this.logonAdminAuxiliaryCredComboBox_Click);
            // 
            // panelAddOrCancelCredentialPanel
            // 
            this.panelAddOrCancelCredentialPanel.ColumnCount = 3;
            this.panelAddOrCancelCredentialPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelAddOrCancelCredentialPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddOrCancelCredentialPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddOrCancelCredentialPanel.Controls.Add(this.lpAdminAddButton, 1, 0);
            this.panelAddOrCancelCredentialPanel.Controls.Add(this.lpAdminCancelButton, 2, 0);
            this.panelAddOrCancelCredentialPanel.Location = new System.Drawing.Point(205, 32);
            this.panelAddOrCancelCredentialPanel.Name = "panelAddOrCancelCredentialPanel";
            this.panelAddOrCancelCredentialPanel.RowCount = 1;
            this.panelAddOrCancelCredentialPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelAddOrCancelCredentialPanel.Size = new System.Drawing.Size(492, 48);
            this.panelAddOrCancelCredentialPanel.TabIndex = 16;
            // 
            // lpAdminAddButton
            // 
            this.lpAdminAddButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lpAdminAddButton.FlatAppearance.BorderSize = 0;
            this.lpAdminAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lpAdminAddButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lpAdminAddButton.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lpAdminAddButton.Location = new System.Drawing.Point(23, 3);
            this.lpAdminAddButton.Name = "lpAdminAddButton";
            this.lpAdminAddButton.Size = new System.Drawing.Size(67, 34);
            this.lpAdminAddButton.TabIndex = 16;
            this.lpAdminAddButton.Text = "ADD";
            this.lpAdminAddButton.UseVisualStyleBackColor = false;
            this.lpAdminAddButton.Click += new System.EventHandler(this.lpAdminAddButton_Click);
            // 
            // lpAdminCancelButton
            // 
            this.lpAdminCancelButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lpAdminCancelButton.FlatAppearance.BorderSize = 0;
            this.lpAdminCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lpAdminCancelButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lpAdminCancelButton.ForeColor = System.Drawing.Color.Black;
            this.lpAdminCancelButton.Location = new System.Drawing.Point(96, 3);
            this.lpAdminCancelButton.Name = "lpAdminCancelButton";
            this.lpAdminCancelButton.Size = new System.Drawing.Size(67, 34);
            this.lpAdminCancelButton.TabIndex = 17;
            this.lpAdminCancelButton.Text = "CANCEL";
            this.lpAdminCancelButton.UseVisualStyleBackColor = false;
            this.lpAdminCancelButton.Click += new System.EventHandler(this.lpAdminCancelButton_Click);
            // 
            // lpAdminRestoreDefaultButton
            // 
            this.lpAdminRestoreDefaultButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lpAdminRestoreDefaultButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lpAdminRestoreDefaultButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lpAdminRestoreDefaultButton.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lpAdminRestoreDefaultButton.Location = new System.Drawing.Point(528, -1);
            this.lpAdminRestoreDefaultButton.Name = "lpAdminRestoreDefaultButton";
            this.lpAdminRestoreDefaultButton.Size = new System.Drawing.Size(121, 28);
            this.lpAdminRestoreDefaultButton.TabIndex = 18;
            this.lpAdminRestoreDefaultButton.Text = "RESTORE DEFAULT";
            this.lpAdminRestoreDefaultButton.UseVisualStyleBackColor = false;
            this.lpAdminRestoreDefaultButton.Click += new System.EventHandler(this.lpAdminRestoreDefaultButton_Click);
            // 
            // btnAddCredential
            // 
            this.btnAddCredential.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnAddCredential.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCredential.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCredential.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAddCredential.Location = new System.Drawing.Point(11, -1);
            this.btnAddCredential.Name = "btnAddCredential";
            this.btnAddCredential.Size = new System.Drawing.Size(121, 28);
            this.btnAddCredential.TabIndex = 12;
            this.btnAddCredential.Text = "+ ADD CREDENTIAL";
            this.btnAddCredential.UseVisualStyleBackColor = false;
            this.btnAddCredential.Click += new System.EventHandler(this.btnAddCredential_Click);
            // 
            // credentialControl
            // 
            this.credentialControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.credentialControl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.credentialControl.Location = new System.Drawing.Point(69, 152);
            this.credentialControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.credentialControl.Name = "credentialControl";
            this.credentialControl.Size = new System.Drawing.Size(712, 247);
            this.credentialControl.TabIndex = 7;
            // 
            // WindowsLogonPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "WindowsLogonPage";
            this.Size = new System.Drawing.Size(791, 571);
            this.Load += new System.EventHandler(this.WindowsLogonPage_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelCredential.ResumeLayout(false);
            this.panelAddCredential.ResumeLayout(false);
            this.panelAddCredential.PerformLayout();
            this.panelAddOrCancelCredentialPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel panelMain;
        private PageHeader pageHeader;
        private System.Windows.Forms.Label lblCredentialOptions;
        private System.Windows.Forms.Panel panelCredential;        
        private System.Windows.Forms.Button lpAdminRestoreDefaultButton;
        private System.Windows.Forms.Button lpAdminCancelButton;
        private System.Windows.Forms.Button lpAdminAddButton;
        private System.Windows.Forms.Label lpAdminAddLabel;
        private System.Windows.Forms.ComboBox logonAdminAuxiliaryCredComboBox;
        private System.Windows.Forms.ComboBox logonAdminPrimaryCredComboBox;
        private System.Windows.Forms.Button btnAddCredential;
        private CredentialControl credentialControl;
        private System.Windows.Forms.Panel lineTop;
        private System.Windows.Forms.TableLayoutPanel panelAddCredential;
        private System.Windows.Forms.TableLayoutPanel panelAddOrCancelCredentialPanel;
    }
}

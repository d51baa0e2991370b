using System.ComponentModel;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    partial class WindowsSessionPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsSessionPage));
            this.panelMain = new System.Windows.Forms.TableLayoutPanel();
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            this.lineTop = new System.Windows.Forms.Label();
            this.panelUseLogonPolicy = new System.Windows.Forms.TableLayoutPanel();
            this.userLogonPolicyCheckBox = new System.Windows.Forms.CheckBox();
            this.lblAllowedCredentials = new System.Windows.Forms.Label();
            this.credentialControl = new IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity.CredentialControl();
            this.panelCredential = new System.Windows.Forms.Panel();
            this.panelAddCredential = new System.Windows.Forms.TableLayoutPanel();
            this.spAdminPrimaryCredComboBox = new System.Windows.Forms.ComboBox();
            this.lpAdminAddLabel = new System.Windows.Forms.Label();
            this.spAdminAuxiliaryCredComboBox = new System.Windows.Forms.ComboBox();
            this.panelAddOrCancelCredentialPanel = new System.Windows.Forms.TableLayoutPanel();
            this.spAdminAddButton = new System.Windows.Forms.Button();
            this.spAdminCancelButton = new System.Windows.Forms.Button();
            this.spAdminRestoreDefaultButton = new System.Windows.Forms.Button();
            this.spAdminAddCredentialButton = new System.Windows.Forms.Button();
            this.panelMain.SuspendLayout();
            this.panelUseLogonPolicy.SuspendLayout();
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
            this.panelMain.Controls.Add(this.pageHeader, 0, 0);
            this.panelMain.Controls.Add(this.lineTop, 1, 1);
            this.panelMain.Controls.Add(this.panelUseLogonPolicy, 1, 2);
            this.panelMain.Controls.Add(this.credentialControl, 1, 3);
            this.panelMain.Controls.Add(this.panelCredential, 1, 4);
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
            // pageHeader
            // 
            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.panelMain.SetColumnSpan(this.pageHeader, 2);
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Image = ((System.Drawing.Image)(resources.GetObject("pageHeader.Image")));
            this.pageHeader.Info = "You can configure session policies for users of this computer.  Session policies " +
                "set here govern the credentials required for a user to verify identity within a " +
                "Windows session. ";
            this.pageHeader.Location = new System.Drawing.Point(4, 5);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(777, 101);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Title = "Windows Session Policy";
            // 
            // lineTop
            // 
            this.lineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lineTop.BackColor = System.Drawing.Color.LightGray;
            this.lineTop.Location = new System.Drawing.Point(68, 111);
            this.lineTop.Name = "lineTop";
            this.lineTop.Size = new System.Drawing.Size(714, 1);
            this.lineTop.TabIndex = 1;
            // 
            // panelUseLogonPolicy
            // 
            this.panelUseLogonPolicy.ColumnCount = 2;
            this.panelUseLogonPolicy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelUseLogonPolicy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelUseLogonPolicy.Controls.Add(this.userLogonPolicyCheckBox, 0, 0);
            this.panelUseLogonPolicy.Controls.Add(this.lblAllowedCredentials, 1, 0);
            this.panelUseLogonPolicy.Location = new System.Drawing.Point(68, 115);
            this.panelUseLogonPolicy.Name = "panelUseLogonPolicy";
            this.panelUseLogonPolicy.RowCount = 1;
            this.panelUseLogonPolicy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelUseLogonPolicy.Size = new System.Drawing.Size(714, 41);
            this.panelUseLogonPolicy.TabIndex = 2;
            // 
            // userLogonPolicyCheckBox
            // 
            this.userLogonPolicyCheckBox.AutoSize = true;
            this.userLogonPolicyCheckBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.userLogonPolicyCheckBox.Location = new System.Drawing.Point(3, 3);
            this.userLogonPolicyCheckBox.Name = "userLogonPolicyCheckBox";
            this.userLogonPolicyCheckBox.Size = new System.Drawing.Size(130, 21);
            this.userLogonPolicyCheckBox.TabIndex = 43;
            this.userLogonPolicyCheckBox.Text = "Use Logon Policy";
            this.userLogonPolicyCheckBox.UseVisualStyleBackColor = true;
            this.userLogonPolicyCheckBox.CheckedChanged += new System.EventHandler(this.userLogonPolicyCheckBox_CheckedChanged);
            // 
            // lblAllowedCredentials
            // 
            this.lblAllowedCredentials.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAllowedCredentials.AutoSize = true;
            this.lblAllowedCredentials.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedCredentials.Location = new System.Drawing.Point(338, 0);
            this.lblAllowedCredentials.Name = "lblAllowedCredentials";
            this.lblAllowedCredentials.Size = new System.Drawing.Size(173, 17);
            this.lblAllowedCredentials.TabIndex = 42;
            this.lblAllowedCredentials.Text = "Allowed Credential Options";
            // 
            // credentialControl
            // 
            this.credentialControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.credentialControl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.credentialControl.Location = new System.Drawing.Point(69, 164);
            this.credentialControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.credentialControl.Name = "credentialControl";
            this.credentialControl.Size = new System.Drawing.Size(712, 239);
            this.credentialControl.TabIndex = 3;
            // 
            // panelCredential
            // 
            this.panelCredential.Controls.Add(this.panelAddCredential);
            this.panelCredential.Controls.Add(this.spAdminRestoreDefaultButton);
            this.panelCredential.Controls.Add(this.spAdminAddCredentialButton);
            this.panelCredential.Location = new System.Drawing.Point(68, 411);
            this.panelCredential.Name = "panelCredential";
            this.panelCredential.Size = new System.Drawing.Size(713, 117);
            this.panelCredential.TabIndex = 7;
            // 
            // panelAddCredential
            // 
            this.panelAddCredential.ColumnCount = 3;
            this.panelAddCredential.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddCredential.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddCredential.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddCredential.Controls.Add(this.spAdminPrimaryCredComboBox, 0, 0);
            this.panelAddCredential.Controls.Add(this.lpAdminAddLabel, 1, 0);
            this.panelAddCredential.Controls.Add(this.spAdminAuxiliaryCredComboBox, 2, 0);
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
            // spAdminPrimaryCredComboBox
            // 
            this.spAdminPrimaryCredComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.spAdminPrimaryCredComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spAdminPrimaryCredComboBox.FormattingEnabled = true;
            this.spAdminPrimaryCredComboBox.Location = new System.Drawing.Point(3, 3);
            this.spAdminPrimaryCredComboBox.Name = "spAdminPrimaryCredComboBox";
            this.spAdminPrimaryCredComboBox.Size = new System.Drawing.Size(169, 23);
            this.spAdminPrimaryCredComboBox.TabIndex = 13;
            this.spAdminPrimaryCredComboBox.Click += new System.EventHandler(this.spAdminPrimaryCredComboBox_Click);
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
            // spAdminAuxiliaryCredComboBox
            // 
            this.spAdminAuxiliaryCredComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.spAdminAuxiliaryCredComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spAdminAuxiliaryCredComboBox.FormattingEnabled = true;
            this.spAdminAuxiliaryCredComboBox.Location = new System.Drawing.Point(205, 3);
            this.spAdminAuxiliaryCredComboBox.Name = "spAdminAuxiliaryCredComboBox";
            this.spAdminAuxiliaryCredComboBox.Size = new System.Drawing.Size(169, 23);
            this.spAdminAuxiliaryCredComboBox.TabIndex = 15;
            this.spAdminAuxiliaryCredComboBox.Click += new System.EventHandler(this.spAdminAuxiliaryCredComboBox_Click);
            // 
            // panelAddOrCancelCredentialPanel
            // 
            this.panelAddOrCancelCredentialPanel.ColumnCount = 3;
            this.panelAddOrCancelCredentialPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelAddOrCancelCredentialPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddOrCancelCredentialPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAddOrCancelCredentialPanel.Controls.Add(this.spAdminAddButton, 1, 0);
            this.panelAddOrCancelCredentialPanel.Controls.Add(this.spAdminCancelButton, 2, 0);
            this.panelAddOrCancelCredentialPanel.Location = new System.Drawing.Point(205, 32);
            this.panelAddOrCancelCredentialPanel.Name = "panelAddOrCancelCredentialPanel";
            this.panelAddOrCancelCredentialPanel.RowCount = 1;
            this.panelAddOrCancelCredentialPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelAddOrCancelCredentialPanel.Size = new System.Drawing.Size(492, 48);
            this.panelAddOrCancelCredentialPanel.TabIndex = 16;
            // 
            // spAdminAddButton
            // 
            this.spAdminAddButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.spAdminAddButton.FlatAppearance.BorderSize = 0;
            this.spAdminAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spAdminAddButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spAdminAddButton.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.spAdminAddButton.Location = new System.Drawing.Point(23, 3);
            this.spAdminAddButton.Name = "spAdminAddButton";
            this.spAdminAddButton.Size = new System.Drawing.Size(67, 34);
            this.spAdminAddButton.TabIndex = 16;
            this.spAdminAddButton.Text = "ADD";
            this.spAdminAddButton.UseVisualStyleBackColor = false;
            this.spAdminAddButton.Click += new System.EventHandler(this.spAdminAddButton_Click);
            // 
            // spAdminCancelButton
            // 
            this.spAdminCancelButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.spAdminCancelButton.FlatAppearance.BorderSize = 0;
            this.spAdminCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spAdminCancelButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spAdminCancelButton.ForeColor = System.Drawing.Color.Black;
            this.spAdminCancelButton.Location = new System.Drawing.Point(96, 3);
            this.spAdminCancelButton.Name = "spAdminCancelButton";
            this.spAdminCancelButton.Size = new System.Drawing.Size(67, 34);
            this.spAdminCancelButton.TabIndex = 17;
            this.spAdminCancelButton.Text = "CANCEL";
            this.spAdminCancelButton.UseVisualStyleBackColor = false;
            this.spAdminCancelButton.Click += new System.EventHandler(this.spAdminCancelButton_Click);
            // 
            // spAdminRestoreDefaultButton
            // 
            this.spAdminRestoreDefaultButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.spAdminRestoreDefaultButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spAdminRestoreDefaultButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spAdminRestoreDefaultButton.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.spAdminRestoreDefaultButton.Location = new System.Drawing.Point(528, -1);
            this.spAdminRestoreDefaultButton.Name = "spAdminRestoreDefaultButton";
            this.spAdminRestoreDefaultButton.Size = new System.Drawing.Size(121, 28);
            this.spAdminRestoreDefaultButton.TabIndex = 18;
            this.spAdminRestoreDefaultButton.Text = "RESTORE DEFAULT";
            this.spAdminRestoreDefaultButton.UseVisualStyleBackColor = false;
            this.spAdminRestoreDefaultButton.Click += new System.EventHandler(this.spAdminRestoreDefaultButton_Click);
            // 
            // spAdminAddCredentialButton
            // 
            this.spAdminAddCredentialButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.spAdminAddCredentialButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spAdminAddCredentialButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spAdminAddCredentialButton.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.spAdminAddCredentialButton.Location = new System.Drawing.Point(11, -1);
            this.spAdminAddCredentialButton.Name = "spAdminAddCredentialButton";
            this.spAdminAddCredentialButton.Size = new System.Drawing.Size(121, 28);
            this.spAdminAddCredentialButton.TabIndex = 12;
            this.spAdminAddCredentialButton.Text = "+ ADD CREDENTIAL";
            this.spAdminAddCredentialButton.UseVisualStyleBackColor = false;
            this.spAdminAddCredentialButton.Click += new System.EventHandler(this.spAdminAddCredentialButton_Click);
            // 
            // WindowsSessionPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "WindowsSessionPage";
            this.Size = new System.Drawing.Size(791, 571);
            this.Load += new System.EventHandler(this.WindowsSessionPage_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelUseLogonPolicy.ResumeLayout(false);
            this.panelUseLogonPolicy.PerformLayout();
            this.panelCredential.ResumeLayout(false);
            this.panelAddCredential.ResumeLayout(false);
            this.panelAddCredential.PerformLayout();
            this.panelAddOrCancelCredentialPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel panelMain;
        private IXVEVO.Server.MIK.UI.Controls.PageHeader pageHeader;
        private Label lineTop;
        private TableLayoutPanel panelUseLogonPolicy;
        private CheckBox userLogonPolicyCheckBox;
        private Label lblAllowedCredentials;
        private CredentialControl credentialControl;
        private Panel panelCredential;
        private TableLayoutPanel panelAddCredential;
        private ComboBox spAdminPrimaryCredComboBox;
        private Label lpAdminAddLabel;
        private ComboBox spAdminAuxiliaryCredComboBox;
        private TableLayoutPanel panelAddOrCancelCredentialPanel;
        private Button spAdminAddButton;
        private Button spAdminCancelButton;
        private Button spAdminRestoreDefaultButton;
        private Button spAdminAddCredentialButton;
    }
}

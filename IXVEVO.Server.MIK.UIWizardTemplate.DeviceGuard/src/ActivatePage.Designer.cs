using System.Windows.Forms;
using System.Drawing;

namespace IXVEVO.Server.MIK.UIWizardTemplate.DeviceGuard
{
    partial class ActivatePage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivatePage));
            this.lblActivationPolicyMessage = new System.Windows.Forms.Label();
            this.lblDeactivationPolicyMessage = new System.Windows.Forms.Label();
            this.optDeactivationPolicy = new System.Windows.Forms.RadioButton();
            this.optActivationPolicy = new System.Windows.Forms.RadioButton();
            this.picWin10 = new System.Windows.Forms.PictureBox();
            this.lblVirtualization = new System.Windows.Forms.Label();
            this.lblIntelOrAmd = new System.Windows.Forms.Label();
            this.lblTPM = new System.Windows.Forms.Label();
            this.lblWin10 = new System.Windows.Forms.Label();
            this.lblPrereq = new System.Windows.Forms.Label();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.infoLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.prereqLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.picTPM = new System.Windows.Forms.PictureBox();
            this.picVirtualization = new System.Windows.Forms.PictureBox();
            this.activationOptionPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picWin10)).BeginInit();
            this.infoLayoutPanel.SuspendLayout();
            this.prereqLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVirtualization)).BeginInit();
            this.activationOptionPanel.SuspendLayout();
            this.mainLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblActivationPolicyMessage
            // 
            this.lblActivationPolicyMessage.AutoSize = true;
            this.lblActivationPolicyMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivationPolicyMessage.Location = new System.Drawing.Point(3, 30);
            this.lblActivationPolicyMessage.MaximumSize = new System.Drawing.Size(710, 0);
            this.lblActivationPolicyMessage.Name = "lblActivationPolicyMessage";
            this.lblActivationPolicyMessage.Size = new System.Drawing.Size(710, 30);
            this.lblActivationPolicyMessage.TabIndex = 9;
            this.lblActivationPolicyMessage.Text = resources.GetString("lblActivationPolicyMessage.Text");
            // 
            // lblDeactivationPolicyMessage
            // 
            this.lblDeactivationPolicyMessage.AutoSize = true;
            this.lblDeactivationPolicyMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeactivationPolicyMessage.Location = new System.Drawing.Point(3, 90);
            this.lblDeactivationPolicyMessage.MaximumSize = new System.Drawing.Size(710, 0);
            this.lblDeactivationPolicyMessage.Name = "lblDeactivationPolicyMessage";
            this.lblDeactivationPolicyMessage.Size = new System.Drawing.Size(664, 30);
            this.lblDeactivationPolicyMessage.TabIndex = 23;
            this.lblDeactivationPolicyMessage.Text = resources.GetString("lblDeactivationPolicyMessage.Text");
            // 
            // optDeactivationPolicy
            // 
            this.optDeactivationPolicy.AutoSize = true;
            this.optDeactivationPolicy.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDeactivationPolicy.Location = new System.Drawing.Point(3, 63);
            this.optDeactivationPolicy.Name = "optDeactivationPolicy";
            this.optDeactivationPolicy.Size = new System.Drawing.Size(350, 24);
            this.optDeactivationPolicy.TabIndex = 1;
            this.optDeactivationPolicy.Text = "Create policy to deactivate device guard support";
            this.optDeactivationPolicy.UseVisualStyleBackColor = true;
            // 
            // optActivationPolicy
            // 
            this.optActivationPolicy.AutoSize = true;
            this.optActivationPolicy.Checked = true;
            this.optActivationPolicy.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optActivationPolicy.Location = new System.Drawing.Point(3, 3);
            this.optActivationPolicy.Name = "optActivationPolicy";
            this.optActivationPolicy.Size = new System.Drawing.Size(333, 24);
            this.optActivationPolicy.TabIndex = 1;
            this.optActivationPolicy.TabStop = true;
            this.optActivationPolicy.Text = "Create policy to activate device guard support";
            this.optActivationPolicy.UseVisualStyleBackColor = true;
            // 
            // picWin10
            // 
            this.picWin10.Image = ((System.Drawing.Image)(resources.GetObject("picWin10.Image")));
            this.picWin10.Location = new System.Drawing.Point(23, 23);
            this.picWin10.Name = "picWin10";
            this.picWin10.Size = new System.Drawing.Size(20, 14);
            this.picWin10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWin10.TabIndex = 31;
            this.picWin10.TabStop = false;
            // 
            // lblVirtualization
            // 
            this.lblVirtualization.AutoSize = true;
            this.lblVirtualization.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVirtualization.ForeColor = System.Drawing.Color.DimGray;
            this.lblVirtualization.Location = new System.Drawing.Point(49, 60);
            this.lblVirtualization.Name = "lblVirtualization";
            this.lblVirtualization.Size = new System.Drawing.Size(137, 15);
            this.lblVirtualization.TabIndex = 28;
            this.lblVirtualization.Text = "Virtualization extensions:";
            // 
            // lblIntelOrAmd
            // 
            this.lblIntelOrAmd.AutoSize = true;
            this.lblIntelOrAmd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntelOrAmd.ForeColor = System.Drawing.Color.DimGray;
            this.lblIntelOrAmd.Location = new System.Drawing.Point(49, 80);
            this.lblIntelOrAmd.Name = "lblIntelOrAmd";
            this.lblIntelOrAmd.Size = new System.Drawing.Size(121, 15);
            this.lblIntelOrAmd.TabIndex = 29;
            this.lblIntelOrAmd.Text = "- Intel VT-x or AMD-V";
            // 
            // lblTPM
            // 
            this.lblTPM.AutoSize = true;
            this.lblTPM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTPM.ForeColor = System.Drawing.Color.DimGray;
            this.lblTPM.Location = new System.Drawing.Point(49, 40);
            this.lblTPM.Name = "lblTPM";
            this.lblTPM.Size = new System.Drawing.Size(225, 15);
            this.lblTPM.TabIndex = 27;
            this.lblTPM.Text = "Trusted Platform Module (TPM) 1.2 or 2.0";
            // 
            // lblWin10
            // 
            this.lblWin10.AutoSize = true;
            this.lblWin10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWin10.ForeColor = System.Drawing.Color.DimGray;
            this.lblWin10.Location = new System.Drawing.Point(49, 20);
            this.lblWin10.Name = "lblWin10";
            this.lblWin10.Size = new System.Drawing.Size(196, 15);
            this.lblWin10.TabIndex = 26;
            this.lblWin10.Text = "Windows 10 Enterprise or Education";
            // 
            // lblPrereq
            // 
            this.lblPrereq.AutoSize = true;
            this.prereqLayoutPanel.SetColumnSpan(this.lblPrereq, 3);
            this.lblPrereq.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrereq.ForeColor = System.Drawing.Color.DimGray;
            this.lblPrereq.Location = new System.Drawing.Point(0, 0);
            this.lblPrereq.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPrereq.Name = "lblPrereq";
            this.lblPrereq.Size = new System.Drawing.Size(100, 20);
            this.lblPrereq.TabIndex = 25;
            this.lblPrereq.Text = "Prerequisites :";
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.Location = new System.Drawing.Point(3, 40);
            this.lblInfo2.MaximumSize = new System.Drawing.Size(710, 0);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(681, 40);
            this.lblInfo2.TabIndex = 24;
            this.lblInfo2.Text = "This policy helps you configure settings in IXVEVO BIOS and necessary Windows feature" +
    "s to enable Device Guard ";
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(3, 0);
            this.lblInfo1.MaximumSize = new System.Drawing.Size(710, 0);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(674, 40);
            this.lblInfo1.TabIndex = 23;
            this.lblInfo1.Text = "Device Guard delivers hardware and software-based malware protection, requiring a" +
    "pplications and drivers to prove they\'re from a trusted source before they\'re all" +
    "owed to run.";
            // 
            // infoLayoutPanel
            // 
            this.infoLayoutPanel.AutoSize = true;
            this.infoLayoutPanel.ColumnCount = 1;
            this.infoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.infoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.infoLayoutPanel.Controls.Add(this.lblInfo1, 0, 0);
            this.infoLayoutPanel.Controls.Add(this.lblInfo2, 0, 1);
            this.infoLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.infoLayoutPanel.Name = "infoLayoutPanel";
            this.infoLayoutPanel.RowCount = 2;
            this.infoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.infoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.infoLayoutPanel.Size = new System.Drawing.Size(687, 80);
            this.infoLayoutPanel.TabIndex = 34;
            // 
            // prereqLayoutPanel
            // 
            this.prereqLayoutPanel.AutoSize = true;
            this.prereqLayoutPanel.ColumnCount = 3;
            this.prereqLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.prereqLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.417583F));
            this.prereqLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92.58242F));
            this.prereqLayoutPanel.Controls.Add(this.picWin10, 1, 1);
            this.prereqLayoutPanel.Controls.Add(this.picTPM, 1, 2);
            this.prereqLayoutPanel.Controls.Add(this.lblIntelOrAmd, 2, 4);
            this.prereqLayoutPanel.Controls.Add(this.lblVirtualization, 2, 3);
            this.prereqLayoutPanel.Controls.Add(this.picVirtualization, 1, 3);
            this.prereqLayoutPanel.Controls.Add(this.lblWin10, 2, 1);
            this.prereqLayoutPanel.Controls.Add(this.lblTPM, 2, 2);
            this.prereqLayoutPanel.Controls.Add(this.lblPrereq, 0, 0);
            this.prereqLayoutPanel.Location = new System.Drawing.Point(3, 99);
            this.prereqLayoutPanel.Name = "prereqLayoutPanel";
            this.prereqLayoutPanel.RowCount = 5;
            this.prereqLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.prereqLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.prereqLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.prereqLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.prereqLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.prereqLayoutPanel.Size = new System.Drawing.Size(371, 95);
            this.prereqLayoutPanel.TabIndex = 35;
            // 
            // picTPM
            // 
            this.picTPM.Image = ((System.Drawing.Image)(resources.GetObject("picTPM.Image")));
            this.picTPM.Location = new System.Drawing.Point(23, 43);
            this.picTPM.Name = "picTPM";
            this.picTPM.Size = new System.Drawing.Size(20, 14);
            this.picTPM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTPM.TabIndex = 33;
            this.picTPM.TabStop = false;
            // 
            // picVirtualization
            // 
            this.picVirtualization.Image = ((System.Drawing.Image)(resources.GetObject("picVirtualization.Image")));
            this.picVirtualization.Location = new System.Drawing.Point(23, 63);
            this.picVirtualization.Name = "picVirtualization";
            this.picVirtualization.Size = new System.Drawing.Size(20, 14);
            this.picVirtualization.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picVirtualization.TabIndex = 32;
            this.picVirtualization.TabStop = false;
            // 
            // activationOptionPanel
            // 
            this.activationOptionPanel.AutoSize = true;
            this.activationOptionPanel.ColumnCount = 1;
            this.activationOptionPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.activationOptionPanel.Controls.Add(this.lblDeactivationPolicyMessage, 0, 3);
            this.activationOptionPanel.Controls.Add(this.optDeactivationPolicy, 0, 2);
            this.activationOptionPanel.Controls.Add(this.optActivationPolicy, 0, 0);
            this.activationOptionPanel.Controls.Add(this.lblActivationPolicyMessage, 0, 1);
            this.activationOptionPanel.Location = new System.Drawing.Point(3, 210);
            this.activationOptionPanel.Name = "activationOptionPanel";
            this.activationOptionPanel.RowCount = 4;
            this.activationOptionPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.activationOptionPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.activationOptionPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.activationOptionPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.activationOptionPanel.Size = new System.Drawing.Size(716, 120);
            this.activationOptionPanel.TabIndex = 36;
            // 
            // mainLayoutPanel
            // 
            this.mainLayoutPanel.AutoSize = true;
            this.mainLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainLayoutPanel.BackColor = System.Drawing.Color.White;
            this.mainLayoutPanel.ColumnCount = 1;
            this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayoutPanel.Controls.Add(this.infoLayoutPanel, 0, 0);
            this.mainLayoutPanel.Controls.Add(this.prereqLayoutPanel, 0, 2);
            this.mainLayoutPanel.Controls.Add(this.activationOptionPanel, 0, 4);
            this.mainLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainLayoutPanel.Name = "mainLayoutPanel";
            this.mainLayoutPanel.RowCount = 6;
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainLayoutPanel.Size = new System.Drawing.Size(730, 430);
            this.mainLayoutPanel.TabIndex = 37;
            // 
            // ActivatePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mainLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ActivatePage";
            this.Size = new System.Drawing.Size(730, 430);
            ((System.ComponentModel.ISupportInitialize)(this.picWin10)).EndInit();
            this.infoLayoutPanel.ResumeLayout(false);
            this.infoLayoutPanel.PerformLayout();
            this.prereqLayoutPanel.ResumeLayout(false);
            this.prereqLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVirtualization)).EndInit();
            this.activationOptionPanel.ResumeLayout(false);
            this.activationOptionPanel.PerformLayout();
            this.mainLayoutPanel.ResumeLayout(false);
            this.mainLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblActivationPolicyMessage;
        private Label lblDeactivationPolicyMessage;
        private RadioButton optDeactivationPolicy;
        private RadioButton optActivationPolicy;
        private PictureBox picWin10;
        private Label lblVirtualization;
        private Label lblIntelOrAmd;
        private Label lblTPM;
        private Label lblWin10;
        private Label lblPrereq;
        private Label lblInfo2;
        private Label lblInfo1;
        private TableLayoutPanel infoLayoutPanel;
        private TableLayoutPanel prereqLayoutPanel;
        private PictureBox picTPM;
        private PictureBox picVirtualization;
        private TableLayoutPanel activationOptionPanel;
        private TableLayoutPanel mainLayoutPanel;
    }
}

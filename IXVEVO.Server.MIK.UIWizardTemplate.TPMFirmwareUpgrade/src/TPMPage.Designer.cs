using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.TPMFirmwareUpgrade
{
    partial class TPMPage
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblTargetVersion = new System.Windows.Forms.Label();
            this.optTPM20 = new System.Windows.Forms.RadioButton();
            this.optTPM12 = new System.Windows.Forms.RadioButton();
            this.chkReboot = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(3, 3);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(710, 40);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "This policy updates the firmware of the Trusted Platform Module (TPM) to the selected version.";
            // 
            // lblTargetVersion
            // 
            this.lblTargetVersion.AutoSize = true;
            this.lblTargetVersion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetVersion.ForeColor = System.Drawing.Color.DimGray;
            this.lblTargetVersion.Location = new System.Drawing.Point(3, 55);
            this.lblTargetVersion.Name = "lblTargetVersion";
            this.lblTargetVersion.Size = new System.Drawing.Size(160, 20);
            this.lblTargetVersion.TabIndex = 1;
            this.lblTargetVersion.Text = "Target TPM version :";
            // 
            // optTPM20
            // 
            this.optTPM20.AutoSize = true;
            this.optTPM20.Checked = true;
            this.optTPM20.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTPM20.Location = new System.Drawing.Point(23, 85);
            this.optTPM20.Name = "optTPM20";
            this.optTPM20.Size = new System.Drawing.Size(250, 24);
            this.optTPM20.TabIndex = 2;
            this.optTPM20.TabStop = true;
            this.optTPM20.Text = "Update the TPM firmware to TPM 2.0";
            this.optTPM20.UseVisualStyleBackColor = true;
            // 
            // optTPM12
            // 
            this.optTPM12.AutoSize = true;
            this.optTPM12.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTPM12.Location = new System.Drawing.Point(23, 115);
            this.optTPM12.Name = "optTPM12";
            this.optTPM12.Size = new System.Drawing.Size(250, 24);
            this.optTPM12.TabIndex = 3;
            this.optTPM12.Text = "Update the TPM firmware to TPM 1.2";
            this.optTPM12.UseVisualStyleBackColor = true;
            // 
            // chkReboot
            // 
            this.chkReboot.AutoSize = true;
            this.chkReboot.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReboot.Location = new System.Drawing.Point(3, 165);
            this.chkReboot.Name = "chkReboot";
            this.chkReboot.Size = new System.Drawing.Size(360, 24);
            this.chkReboot.TabIndex = 4;
            this.chkReboot.Text = "Reboot the device after the firmware update";
            this.chkReboot.UseVisualStyleBackColor = true;
            // 
            // TPMPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblTargetVersion);
            this.Controls.Add(this.optTPM20);
            this.Controls.Add(this.optTPM12);
            this.Controls.Add(this.chkReboot);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TPMPage";
            this.Size = new System.Drawing.Size(730, 430);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblInfo;
        private Label lblTargetVersion;
        private RadioButton optTPM20;
        private RadioButton optTPM12;
        private CheckBox chkReboot;
    }
}

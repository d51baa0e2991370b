namespace IXVEVO.Server.MIK.UIWizardTemplate.SureView {
    partial class EnableSureView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnableSureView));
            this.sureViewPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.forceSureViewEnablement = new System.Windows.Forms.CheckBox();
            this.addtionalInfoLink = new System.Windows.Forms.LinkLabel();
            this.sureViewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sureViewPanel
            // 
            this.sureViewPanel.ColumnCount = 2;
            this.sureViewPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sureViewPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sureViewPanel.Controls.Add(this.lblInfo1, 1, 0);
            this.sureViewPanel.Controls.Add(this.lblInfo2, 1, 2);
            this.sureViewPanel.Controls.Add(this.lblLine, 1, 3);
            this.sureViewPanel.Controls.Add(this.forceSureViewEnablement, 1, 5);
            this.sureViewPanel.Controls.Add(this.addtionalInfoLink, 1, 7);
            this.sureViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sureViewPanel.Location = new System.Drawing.Point(0, 0);
            this.sureViewPanel.Name = "sureViewPanel";
            this.sureViewPanel.RowCount = 8;
            this.sureViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.sureViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.sureViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.sureViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.sureViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sureViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.sureViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sureViewPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.sureViewPanel.Size = new System.Drawing.Size(670, 300);
            this.sureViewPanel.TabIndex = 0;
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo1.Location = new System.Drawing.Point(23, 0);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(644, 51);
            this.lblInfo1.TabIndex = 0;
            this.lblInfo1.Text = resources.GetString("lblInfo1.Text");
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo2.Location = new System.Drawing.Point(23, 61);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(644, 34);
            this.lblInfo2.TabIndex = 1;
            this.lblInfo2.Text = "This policy will allow for users to be forced into IXVEVO Sure View at all times. Use" +
    "rs will be able to adjust their privacy level to their liking.";
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Black;
            this.lblLine.Location = new System.Drawing.Point(23, 99);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(644, 1);
            this.lblLine.TabIndex = 2;
            // 
            // forceSureViewEnablement
            // 
            this.forceSureViewEnablement.AutoSize = true;
            this.forceSureViewEnablement.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.forceSureViewEnablement.Location = new System.Drawing.Point(23, 181);
            this.forceSureViewEnablement.Name = "forceSureViewEnablement";
            this.forceSureViewEnablement.Size = new System.Drawing.Size(212, 21);
            this.forceSureViewEnablement.TabIndex = 3;
            this.forceSureViewEnablement.Text = "Force enablement IXVEVO Sure View";
            this.forceSureViewEnablement.UseVisualStyleBackColor = true;
            // 
            // addtionalInfoLink
            // 
            this.addtionalInfoLink.AutoSize = true;
            this.addtionalInfoLink.Location = new System.Drawing.Point(23, 283);
            this.addtionalInfoLink.Name = "addtionalInfoLink";
            this.addtionalInfoLink.Size = new System.Drawing.Size(313, 17);
            this.addtionalInfoLink.TabIndex = 4;
            this.addtionalInfoLink.TabStop = true;
            this.addtionalInfoLink.Text = "Click here for additional information in IXVEVO Sure View";
            this.addtionalInfoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addtionalInfoLink_LinkClicked);
            // 
            // EnableSureView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.sureViewPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EnableSureView";
            this.Size = new System.Drawing.Size(670, 300);
            this.Load += new System.EventHandler(this.EnableSureView_Load);
            this.sureViewPanel.ResumeLayout(false);
            this.sureViewPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel sureViewPanel;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.CheckBox forceSureViewEnablement;
        private System.Windows.Forms.LinkLabel addtionalInfoLink;
    }
}

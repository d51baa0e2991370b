namespace IXVEVO.Server.MIK.UIWizardTemplate.SureStart
{
    partial class AuditLog
	{
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditLog));
            this.tableLayoutMainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gatherLogPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sureStartAuditLogcheckBox = new System.Windows.Forms.CheckBox();
            this.lblGatherLogs = new System.Windows.Forms.Label();
            this.linePanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblLine = new System.Windows.Forms.Label();
            this.infoPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblAuditLogLocationLabel = new System.Windows.Forms.TextBox();
            this.lblAuditLogLocation = new System.Windows.Forms.Label();
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            this.tableLayoutMainPanel.SuspendLayout();
            this.gatherLogPanel.SuspendLayout();
            this.linePanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutMainPanel
            // 
            this.tableLayoutMainPanel.AutoSize = true;
            this.tableLayoutMainPanel.ColumnCount = 1;
            this.tableLayoutMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMainPanel.Controls.Add(this.pageHeader, 0, 0);
            this.tableLayoutMainPanel.Controls.Add(this.gatherLogPanel, 0, 2);
            this.tableLayoutMainPanel.Controls.Add(this.linePanel, 0, 1);
            this.tableLayoutMainPanel.Controls.Add(this.infoPanel, 0, 3);
            this.tableLayoutMainPanel.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutMainPanel.Name = "tableLayoutMainPanel";
            this.tableLayoutMainPanel.RowCount = 4;
            this.tableLayoutMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMainPanel.Size = new System.Drawing.Size(668, 538);
            this.tableLayoutMainPanel.TabIndex = 0;
            // 
            // gatherLogPanel
            // 
            this.gatherLogPanel.ColumnCount = 3;
            this.gatherLogPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.gatherLogPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gatherLogPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gatherLogPanel.Controls.Add(this.sureStartAuditLogcheckBox, 2, 1);
            this.gatherLogPanel.Controls.Add(this.lblGatherLogs, 1, 1);
            this.gatherLogPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gatherLogPanel.Location = new System.Drawing.Point(3, 141);
            this.gatherLogPanel.Name = "gatherLogPanel";
            this.gatherLogPanel.RowCount = 3;
            this.gatherLogPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gatherLogPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gatherLogPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gatherLogPanel.Size = new System.Drawing.Size(662, 194);
            this.gatherLogPanel.TabIndex = 29;
            // 
            // sureStartAuditLogcheckBox
            // 
            this.sureStartAuditLogcheckBox.AutoSize = true;
            this.sureStartAuditLogcheckBox.Checked = true;
            this.sureStartAuditLogcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sureStartAuditLogcheckBox.Location = new System.Drawing.Point(369, 90);
            this.sureStartAuditLogcheckBox.Name = "sureStartAuditLogcheckBox";
            this.sureStartAuditLogcheckBox.Size = new System.Drawing.Size(15, 14);
            this.sureStartAuditLogcheckBox.TabIndex = 6;
            this.sureStartAuditLogcheckBox.UseVisualStyleBackColor = true;
            // 
            // lblGatherLogs
            // 
            this.lblGatherLogs.AutoSize = true;
            this.lblGatherLogs.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold)));
            this.lblGatherLogs.Location = new System.Drawing.Point( 73, 87);
            this.lblGatherLogs.Name = "lblGatherLogs";
            this.lblGatherLogs.Size = new System.Drawing.Size(180, 17);
            this.lblGatherLogs.TabIndex = 5;
            this.lblGatherLogs.Text = "Gather Sure Start event logs";
            // 
            // linePanel
            // 
            this.linePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.linePanel.AutoSize = true;
            this.linePanel.ColumnCount = 2;
            this.linePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.linePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.linePanel.Controls.Add(this.lblLine, 1, 0);
            this.linePanel.Location = new System.Drawing.Point(3, 134);
            this.linePanel.Name = "linePanel";
            this.linePanel.RowCount = 1;
            this.linePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.linePanel.Size = new System.Drawing.Size(662, 1);
            this.linePanel.TabIndex = 30;
            // 
            // lblLine
            // 
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine.Location = new System.Drawing.Point(73, 0);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(586, 1);
            this.lblLine.TabIndex = 29;
            // 
            // infoPanel
            // 
            this.infoPanel.ColumnCount = 2;
            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.infoPanel.Controls.Add(this.lblAuditLogLocationLabel, 1, 0);
            this.infoPanel.Controls.Add(this.lblAuditLogLocation, 1, 1);
            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoPanel.Location = new System.Drawing.Point(3, 341);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.RowCount = 2;
            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.infoPanel.Size = new System.Drawing.Size(662, 194);
            this.infoPanel.TabIndex = 31;
            // 
            // lblAuditLogLocationLabel
            // 
            this.lblAuditLogLocationLabel.BorderStyle =  System.Windows.Forms.BorderStyle.None;
            this.lblAuditLogLocationLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuditLogLocationLabel.Location = new System.Drawing.Point( 73, 3);
            this.lblAuditLogLocationLabel.Multiline = true;
            this.lblAuditLogLocationLabel.Name = "lblAuditLogLocationLabel";
            this.lblAuditLogLocationLabel.Size = new System.Drawing.Size(579, 23);
            this.lblAuditLogLocationLabel.TabIndex = 6;
            this.lblAuditLogLocationLabel.Text = "You can retrieve the audit log data from this location:";
            // 
            // lblAuditLogLocation
            // 
            this.lblAuditLogLocation.AutoSize = true;
            this.lblAuditLogLocation.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold)));
            this.lblAuditLogLocation.Location = new System.Drawing.Point( 73, 29);
            this.lblAuditLogLocation.Name = "lblAuditLogLocation";
            this.lblAuditLogLocation.Size = new System.Drawing.Size(313, 17);
            this.lblAuditLogLocation.TabIndex = 7;
            this.lblAuditLogLocation.Text = "Device > Resource Explorer > Hardware Inventory";
            // 
            // pageHeader
            // 
            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.pageHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Image = ((System.Drawing.Image)(resources.GetObject("pageHeader.Image")));
            this.pageHeader.Info = resources.GetString("pageHeader.Info");
            this.pageHeader.Location = new System.Drawing.Point( 4, 5);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(660, 121);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Title = "Audit Log";
            // 
            // AuditLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutMainPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AuditLog";
            this.Size = new System.Drawing.Size(674, 544);
            this.tableLayoutMainPanel.ResumeLayout(false);
            this.tableLayoutMainPanel.PerformLayout();
            this.gatherLogPanel.ResumeLayout(false);
            this.gatherLogPanel.PerformLayout();
            this.linePanel.ResumeLayout(false);
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutMainPanel;
        private IXVEVO.Server.MIK.UI.Controls.PageHeader pageHeader;
        private System.Windows.Forms.TableLayoutPanel gatherLogPanel;
        private System.Windows.Forms.CheckBox sureStartAuditLogcheckBox;
        private System.Windows.Forms.Label lblGatherLogs;
        private System.Windows.Forms.TableLayoutPanel linePanel;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.TableLayoutPanel infoPanel;
        private System.Windows.Forms.TextBox lblAuditLogLocationLabel;
        private System.Windows.Forms.Label lblAuditLogLocation;

    }
}

namespace IXVEVO.Server.MIK.UI
{
    partial class RetrievePolicy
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetrievePolicy));
            this.closeButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.headingLabel = new System.Windows.Forms.Label();
            this.viewTabControl = new RetrievePolicy.TablessTabControl();
            this.cbTabPage = new System.Windows.Forms.TabPage();
            this.cbGridView = new System.Windows.Forms.DataGridView();
            this.ciTabPage = new System.Windows.Forms.TabPage();
            this.ciGridView = new System.Windows.Forms.DataGridView();
            this.loadStatusTab = new System.Windows.Forms.TabPage();
            this.loadStatusLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.previousPageButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.viewTabControl.SuspendLayout();
            this.cbTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbGridView)).BeginInit();
            this.ciTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ciGridView)).BeginInit();
            this.loadStatusTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.closeButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.closeButton.Location = new System.Drawing.Point(729, 423);
            this.closeButton.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(91, 30);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "CLOSE";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.BackColor = System.Drawing.Color.White;
            this.refreshButton.BackgroundImage = global::IXVEVO.Server.MIK.UI.Properties.Resources.refresh_512;
            this.refreshButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.refreshButton.FlatAppearance.BorderSize = 0;
            this.refreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.refreshButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.refreshButton.Location = new System.Drawing.Point(888, 25);
            this.refreshButton.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(30, 30);
            this.refreshButton.TabIndex = 1;
            this.refreshButton.UseVisualStyleBackColor = false;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.headingLabel);
            this.panel1.Controls.Add(this.refreshButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(927, 70);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLabel.Location = new System.Drawing.Point(66, 21);
            this.headingLabel.Margin = new System.Windows.Forms.Padding(0);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.Size = new System.Drawing.Size(148, 25);
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Baseline Details";
            // 
            // viewTabControl
            // 
            this.viewTabControl.Controls.Add(this.cbTabPage);
            this.viewTabControl.Controls.Add(this.ciTabPage);
            this.viewTabControl.Controls.Add(this.loadStatusTab);
            this.viewTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.viewTabControl.Font = new System.Drawing.Font("Segoe UI", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewTabControl.Location = new System.Drawing.Point(0, 70);
            this.viewTabControl.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.viewTabControl.Name = "viewTabControl";
            this.viewTabControl.SelectedIndex = 0;
            this.viewTabControl.Size = new System.Drawing.Size(927, 345);
            this.viewTabControl.TabIndex = 1;
            this.viewTabControl.SelectedIndexChanged += new System.EventHandler(this.viewTabControl_SelectedIndexChanged);
            // 
            // cbTabPage
            // 
            this.cbTabPage.Controls.Add(this.cbGridView);
            this.cbTabPage.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTabPage.Location = new System.Drawing.Point(4, 12);
            this.cbTabPage.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cbTabPage.Name = "cbTabPage";
            this.cbTabPage.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cbTabPage.Size = new System.Drawing.Size(919, 329);
            this.cbTabPage.TabIndex = 0;
            this.cbTabPage.Text = "cb";
            this.cbTabPage.UseVisualStyleBackColor = true;
            // 
            // cbGridView
            // 
            this.cbGridView.AllowUserToAddRows = false;
            this.cbGridView.AllowUserToDeleteRows = false;
            this.cbGridView.AllowUserToResizeRows = false;
            this.cbGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cbGridView.BackgroundColor = System.Drawing.Color.White;
            this.cbGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.cbGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.cbGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cbGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cbGridView.Location = new System.Drawing.Point(0, 5);
            this.cbGridView.Name = "cbGridView";
            this.cbGridView.ReadOnly = true;
            this.cbGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.cbGridView.RowHeadersVisible = false;
            this.cbGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cbGridView.Size = new System.Drawing.Size(919, 319);
            this.cbGridView.TabIndex = 0;
            this.cbGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cbGridView_CellDoubleClick);
            // 
            // ciTabPage
            // 
            this.ciTabPage.Controls.Add(this.ciGridView);
            this.ciTabPage.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ciTabPage.Location = new System.Drawing.Point(4, 12);
            this.ciTabPage.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ciTabPage.Name = "ciTabPage";
            this.ciTabPage.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ciTabPage.Size = new System.Drawing.Size(919, 329);
            this.ciTabPage.TabIndex = 1;
            this.ciTabPage.Text = "ci";
            this.ciTabPage.UseVisualStyleBackColor = true;
            // 
            // ciGridView
            // 
            this.ciGridView.AllowUserToAddRows = false;
            this.ciGridView.AllowUserToDeleteRows = false;
            this.ciGridView.AllowUserToResizeRows = false;
            this.ciGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ciGridView.BackgroundColor = System.Drawing.Color.White;
            this.ciGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ciGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ciGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ciGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ciGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ciGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ciGridView.Location = new System.Drawing.Point(0, 5);
            this.ciGridView.Name = "ciGridView";
            this.ciGridView.ReadOnly = true;
            this.ciGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ciGridView.RowHeadersVisible = false;
            this.ciGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ciGridView.Size = new System.Drawing.Size(919, 319);
            this.ciGridView.TabIndex = 1;
            this.ciGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ciGridView_CellDoubleClick);
            // 
            // loadStatusTab
            // 
            this.loadStatusTab.Controls.Add(this.loadStatusLabel);
            this.loadStatusTab.Controls.Add(this.pictureBox2);
            this.loadStatusTab.Location = new System.Drawing.Point(4, 12);
            this.loadStatusTab.Name = "loadStatusTab";
            this.loadStatusTab.Size = new System.Drawing.Size(919, 329);
            this.loadStatusTab.TabIndex = 2;
            this.loadStatusTab.Text = "loadStatusTab";
            this.loadStatusTab.UseVisualStyleBackColor = true;
            // 
            // loadStatusLabel
            // 
            this.loadStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadStatusLabel.ForeColor = System.Drawing.Color.Black;
            this.loadStatusLabel.Location = new System.Drawing.Point(0, 94);
            this.loadStatusLabel.Name = "loadStatusLabel";
            this.loadStatusLabel.Size = new System.Drawing.Size(914, 19);
            this.loadStatusLabel.TabIndex = 2;
            this.loadStatusLabel.Text = "Loading Configuration Baselines ....";
            this.loadStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.baseline_loading;
            this.pictureBox2.Location = new System.Drawing.Point(443, 72);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // previousPageButton
            // 
            this.previousPageButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.previousPageButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.previousPageButton.FlatAppearance.BorderSize = 0;
            this.previousPageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.previousPageButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.previousPageButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.previousPageButton.Location = new System.Drawing.Point(628, 423);
            this.previousPageButton.Name = "previousPageButton";
            this.previousPageButton.Size = new System.Drawing.Size(89, 30);
            this.previousPageButton.TabIndex = 2;
            this.previousPageButton.Text = "PREVIOUS";
            this.previousPageButton.UseVisualStyleBackColor = false;
            this.previousPageButton.Visible = false;
            this.previousPageButton.Click += new System.EventHandler(this.previousPageButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.nextButton.FlatAppearance.BorderSize = 0;
            this.nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.nextButton.Location = new System.Drawing.Point(829, 422);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(89, 31);
            this.nextButton.TabIndex = 4;
            this.nextButton.Text = "NEXT";
            this.nextButton.UseVisualStyleBackColor = false;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // RetrievePolicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(927, 460);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.previousPageButton);
            this.Controls.Add(this.viewTabControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Name = "RetrievePolicy";
            this.Text = "Edit Policy";
            this.Title = "Edit Policy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RetrievePolicy_FormClosing);
            this.Load += new System.EventHandler(this.RetrievePolicy_Load);
            this.Shown += new System.EventHandler(this.RetrievePolicy_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.viewTabControl.ResumeLayout(false);
            this.cbTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbGridView)).EndInit();
            this.ciTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ciGridView)).EndInit();
            this.loadStatusTab.ResumeLayout(false);
            this.loadStatusTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label headingLabel;
        private System.Windows.Forms.TabPage cbTabPage;
        private System.Windows.Forms.TabPage ciTabPage;
        private System.Windows.Forms.DataGridView cbGridView;
        private System.Windows.Forms.Button previousPageButton;
        private System.Windows.Forms.DataGridView ciGridView;
        private TablessTabControl viewTabControl;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.TabPage loadStatusTab;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label loadStatusLabel;
    }
}

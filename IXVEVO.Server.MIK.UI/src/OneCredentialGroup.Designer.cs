namespace IXVEVO.Server.MIK.UI
{
    partial class OneCredentialGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OneCredentialGroup));
            this.panel1 = new System.Windows.Forms.Panel();
            this.firstCredText = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            this.firstCredPic = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstCredPic)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.deleteButton);
            this.panel1.Controls.Add(this.firstCredText);
            this.panel1.Controls.Add(this.firstCredPic);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(132, 67);
            this.panel1.TabIndex = 0;
            // 
            // firstCredText
            // 
            this.firstCredText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.firstCredText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.firstCredText.ForeColor = System.Drawing.Color.Black;
            this.firstCredText.Location = new System.Drawing.Point(4, 48);
            this.firstCredText.Name = "firstCredText";
            this.firstCredText.Size = new System.Drawing.Size(123, 18);
            this.firstCredText.TabIndex = 10;
            this.firstCredText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deleteButton
            // 
            this.deleteButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteButton.BackgroundImage")));
            this.deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.deleteButton.FlatAppearance.BorderSize = 0;
            this.deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteButton.Location = new System.Drawing.Point(109, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(20, 20);
            this.deleteButton.TabIndex = 11;
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // firstCredPic
            // 
            this.firstCredPic.Location = new System.Drawing.Point(45, 8);
            this.firstCredPic.Name = "firstCredPic";
            this.firstCredPic.Size = new System.Drawing.Size(40, 40);
            this.firstCredPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.firstCredPic.TabIndex = 9;
            this.firstCredPic.TabStop = false;
            this.firstCredPic.MouseHover += new System.EventHandler(this.firstCredPic_MouseHover);
            // 
            // OneCredentialGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Controls.Add(this.panel1);
            this.Name = "OneCredentialGroup";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(134, 69);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.firstCredPic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Label firstCredText;
        private System.Windows.Forms.PictureBox firstCredPic;
    }
}

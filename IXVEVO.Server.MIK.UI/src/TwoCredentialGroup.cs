/*
 * A user control that shows two credentials, each as an icon over a caption, joined by an "AND"
 * label, with a small delete button in the corner. Callers set the captions and icons through the
 * properties and subscribe to deleteButtonClick to learn when the user asks to remove this group.
 * Hovering over either icon shows its caption in a tooltip that is created on first use and
 * disposed when the control is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI
{
    public class TwoCredentialGroup : UserControl
    {
        private IContainer components;
        private Panel twoCredPanel;
        private PictureBox firstCredPic;
        private Label firstCredText;
        private Label andText;
        private Label secondCredText;
        private PictureBox secondCredPic;
        private Button deleteButton;

        public event EventHandler deleteButtonClick;

        private ToolTip credToolTip;

        public TwoCredentialGroup()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it overrides the Font scaling mode set there.
            AutoScaleMode = AutoScaleMode.Inherit;
            // The tooltip is not added to components, so this handler is what disposes it.
            this.Disposed += (s, e) => { if (credToolTip != null) credToolTip.Dispose(); };
        }

        public string firstCredential
        {
            get { return firstCredText.Text; }
            set { firstCredText.Text = value; }
        }

        public string secondCredential
        {
            get { return secondCredText.Text; }
            set { secondCredText.Text = value; }
        }

        public System.Drawing.Image firstCredIcon
        {
            set { firstCredPic.Image = value; }
        }

        public System.Drawing.Image secondCredIcon
        {
            set { secondCredPic.Image = value; }
        }

        private void firstCredPic_MouseHover(object sender, EventArgs e)
        {
            // One lazily created ToolTip is shared by both icons. Each hover re-reads the current
            // caption, so later caption changes are picked up.
            if (credToolTip == null) credToolTip = new ToolTip();
            credToolTip.SetToolTip(firstCredPic, firstCredText.Text);
        }

        private void secondCredPic_MouseHover(object sender, EventArgs e)
        {
            if (credToolTip == null) credToolTip = new ToolTip();
            credToolTip.SetToolTip(secondCredPic, secondCredText.Text);
        }

        private void firstCredText_Click(object sender, EventArgs e)
        {
        }

        private void TwoCredentialGroup_MouseHover(object sender, EventArgs e)
        {
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Passes this control as sender, so a handler subscribed to several groups can tell
            // which one to remove.
            if (deleteButtonClick != null) deleteButtonClick(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TwoCredentialGroup));
            this.twoCredPanel = new Panel();
            this.deleteButton = new Button();
            this.andText = new Label();
            this.secondCredText = new Label();
            this.secondCredPic = new PictureBox();
            this.firstCredText = new Label();
            this.firstCredPic = new PictureBox();
            this.twoCredPanel.SuspendLayout();
            ((ISupportInitialize)this.secondCredPic).BeginInit();
            ((ISupportInitialize)this.firstCredPic).BeginInit();
            this.SuspendLayout();
            // 
            // twoCredPanel
            // 
            this.twoCredPanel.BackColor = Color.White;
            this.twoCredPanel.Controls.Add(this.deleteButton);
            this.twoCredPanel.Controls.Add(this.andText);
            this.twoCredPanel.Controls.Add(this.secondCredText);
            this.twoCredPanel.Controls.Add(this.secondCredPic);
            this.twoCredPanel.Controls.Add(this.firstCredText);
            this.twoCredPanel.Controls.Add(this.firstCredPic);
            this.twoCredPanel.Dock = DockStyle.Fill;
            this.twoCredPanel.Location = new Point(1, 1);
            this.twoCredPanel.Name = "twoCredPanel";
            this.twoCredPanel.Size = new Size(284, 67);
            this.twoCredPanel.TabIndex = 0;
            // 
            // deleteButton
            // 
            this.deleteButton.BackgroundImage = (Image)resources.GetObject("deleteButton.BackgroundImage");
            this.deleteButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.deleteButton.FlatAppearance.BorderSize = 0;
            this.deleteButton.FlatStyle = FlatStyle.Flat;
            this.deleteButton.Location = new Point(262, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new Size(20, 20);
            this.deleteButton.TabIndex = 5;
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            // 
            // andText
            // 
            this.andText.AutoSize = true;
            this.andText.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.andText.Location = new Point(117, 18);
            this.andText.Name = "andText";
            this.andText.Size = new Size(36, 17);
            this.andText.TabIndex = 4;
            this.andText.Text = "AND";
            // 
            // secondCredText
            // 
            this.secondCredText.Anchor = AnchorStyles.None;
            this.secondCredText.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.secondCredText.ForeColor = Color.Black;
            this.secondCredText.Location = new Point(140, 48);
            this.secondCredText.Name = "secondCredText";
            this.secondCredText.Size = new Size(135, 18);
            this.secondCredText.TabIndex = 3;
            this.secondCredText.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // secondCredPic
            // 
            this.secondCredPic.Image = Properties.Resources.audit_log_icon;
            this.secondCredPic.Location = new Point(186, 8);
            this.secondCredPic.Name = "secondCredPic";
            this.secondCredPic.Size = new Size(40, 40);
            this.secondCredPic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.secondCredPic.TabIndex = 2;
            this.secondCredPic.TabStop = false;
            this.secondCredPic.MouseHover += new EventHandler(this.secondCredPic_MouseHover);
            // 
            // firstCredText
            // 
            this.firstCredText.Anchor = AnchorStyles.None;
            this.firstCredText.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.firstCredText.ForeColor = Color.Black;
            this.firstCredText.Location = new Point(4, 48);
            this.firstCredText.Name = "firstCredText";
            this.firstCredText.Size = new Size(130, 18);
            this.firstCredText.TabIndex = 1;
            this.firstCredText.TextAlign = ContentAlignment.MiddleCenter;
            this.firstCredText.Click += new EventHandler(this.firstCredText_Click);
            // 
            // firstCredPic
            // 
            this.firstCredPic.Image = Properties.Resources.in_pin;
            this.firstCredPic.Location = new Point(47, 8);
            this.firstCredPic.Name = "firstCredPic";
            this.firstCredPic.Size = new Size(40, 40);
            this.firstCredPic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.firstCredPic.TabIndex = 0;
            this.firstCredPic.TabStop = false;
            this.firstCredPic.MouseHover += new EventHandler(this.firstCredPic_MouseHover);
            // 
            // TwoCredentialGroup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.CornflowerBlue;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.twoCredPanel);
            this.Name = "TwoCredentialGroup";
            this.Padding = new Padding(1);
            this.Size = new Size(286, 69);
            this.MouseHover += new EventHandler(this.TwoCredentialGroup_MouseHover);
            this.twoCredPanel.ResumeLayout(false);
            this.twoCredPanel.PerformLayout();
            ((ISupportInitialize)this.secondCredPic).EndInit();
            ((ISupportInitialize)this.firstCredPic).EndInit();
            this.ResumeLayout(false);
        }
    }
}

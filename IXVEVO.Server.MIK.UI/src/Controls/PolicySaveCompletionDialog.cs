/*
 * A fixed-layout panel with a message and two buttons: Deploy raises DeployButtonClicked for
 * whoever subscribed, and Close closes ContainerForm. Each click does nothing while there is no
 * subscriber or no ContainerForm, so the owner must subscribe and set ContainerForm before showing
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// Shown on a plugin window once its policy is saved: offers to deploy the baseline now
    /// (DeployButtonClicked, handled by the window) or to close the window (ContainerForm).
    /// </summary>
    public class PolicySaveCompletionDialog : UserControl
    {
        public delegate void DeployDelegate();

        /// <summary>
        /// Raised when the user chooses Deploy.
        /// </summary>
        public event DeployDelegate DeployButtonClicked;

        private Label lblSaved;
        private HPButton btnDeploy;
        private HPButton btnClose;

        public PolicySaveCompletionDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window this control is on; Close closes it.
        /// </summary>
        public Form ContainerForm { get; set; }

        private void btnDeploy_Click(object sender, EventArgs e)
        {
            // Without a subscriber the click is ignored rather than throwing.
            if (DeployButtonClicked != null)
            {
                DeployButtonClicked();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ContainerForm != null)
            {
                ContainerForm.Close();
            }
        }

        /// <summary>
        /// Absolute positions: the buttons sit at y 100, just below the 90-pixel-high label, with
        /// Close 10 pixels to the right of Deploy.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSaved = new Label();
            this.btnDeploy = new HPButton();
            this.btnClose = new HPButton();
            this.SuspendLayout();
            // 
            // lblSaved
            // 
            this.lblSaved.Location = new Point(0, 0);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new Size(620, 90);
            this.lblSaved.Text = "The policy has been saved in the configuration baseline. Deploy the baseline to a device collection now, or close and deploy it later.";
            // 
            // btnDeploy
            // 
            this.btnDeploy.Location = new Point(0, 100);
            this.btnDeploy.Name = "btnDeploy";
            this.btnDeploy.Size = new Size(111, 32);
            this.btnDeploy.TabIndex = 0;
            this.btnDeploy.Text = "Deploy";
            this.btnDeploy.Click += new EventHandler(this.btnDeploy_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(121, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(111, 32);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // PolicySaveCompletionDialog
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.lblSaved);
            this.Controls.Add(this.btnDeploy);
            this.Controls.Add(this.btnClose);
            this.Name = "PolicySaveCompletionDialog";
            this.Size = new Size(631, 180);
            this.ResumeLayout(false);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// The page an older dialog shows once its policy is saved: Deploy hands on to the dialog's
    /// deploy step, Close closes the dialog that holds this control.
    /// </summary>
    public class PolicySaveCompletionDialog : UserControl
    {
        public delegate void DeployDelegate();

        public event DeployDelegate DeployButtonClicked;

        public Form ContainerForm { get; set; }

        public PolicySaveCompletionDialog()
        {
            Label lblSaved = new Label();
            lblSaved.Text = "The policy has been saved. Deploy it to a collection now, or close and deploy it later.";
            lblSaved.Dock = DockStyle.Top;
            lblSaved.Height = 60;

            Button btnDeploy = new Button();
            btnDeploy.Name = "btnDeploy";
            btnDeploy.Text = "Deploy";
            btnDeploy.Size = new Size(110, 34);
            btnDeploy.Location = new Point(0, 70);
            btnDeploy.Click += delegate
            {
                if (DeployButtonClicked != null)
                {
                    DeployButtonClicked();
                }
            };

            Button btnClose = new Button();
            btnClose.Name = "btnClose";
            btnClose.Text = "Close";
            btnClose.Size = new Size(110, 34);
            btnClose.Location = new Point(120, 70);
            btnClose.Click += delegate
            {
                if (ContainerForm != null)
                {
                    ContainerForm.Close();
                }
            };

            Controls.Add(btnDeploy);
            Controls.Add(btnClose);
            Controls.Add(lblSaved);
        }
    }
}

/*
 * Lets the user type a name for a new baseline and passes the trimmed name to the
 * CreateBaselineHandler subscribers when Create is clicked. The Create button is enabled only
 * while EnableCreateButton is true and the trimmed name is not empty. The text handler and the
 * property setter both apply that rule, so whichever ran last decides the button's state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// Takes the name of a new, empty baseline and raises CreateBaselineHandler with it.
    /// </summary>
    public class CreateBaseline : UserControl
    {
        public delegate void CreateBaselineDelegate(string baselineName);

        public event CreateBaselineDelegate CreateBaselineHandler;

        private readonly Label lblName;
        private readonly TextBox txtBaselineName;
        private readonly HPButton btnCreate;

        public CreateBaseline()
        {
            lblName = new Label();
            lblName.Text = "Name of the new configuration baseline:";
            lblName.Location = new Point(10, 60);
            lblName.AutoSize = true;

            txtBaselineName = new TextBox();
            txtBaselineName.Name = "txtBaselineName";
            txtBaselineName.Location = new Point(10, 85);
            txtBaselineName.Width = 330;
            // The lambda reads btnCreate only when the text changes, after the constructor has
            // assigned it; a name of only spaces trims to length 0 and keeps the button off.
            txtBaselineName.TextChanged += (sender, e) => btnCreate.Enabled = EnableCreateButton && txtBaselineName.Text.Trim().Length > 0;

            btnCreate = new HPButton();
            btnCreate.Name = "btnCreate";
            btnCreate.Text = "Create";
            btnCreate.Location = new Point(350, 83);
            btnCreate.Size = new Size(100, 27);
            // Starts disabled because the box starts empty.
            btnCreate.Enabled = false;
            btnCreate.Click += btnCreate_Click;

            Controls.Add(lblName);
            Controls.Add(txtBaselineName);
            Controls.Add(btnCreate);
        }

        private bool enableCreateButton = true;

        /// <summary>
        /// While false the Create button stays disabled, whatever name is typed.
        /// </summary>
        public bool EnableCreateButton
        {
            get { return enableCreateButton; }
            set
            {
                enableCreateButton = value;
                btnCreate.Enabled = value && txtBaselineName.Text.Trim().Length > 0;
            }
        }

        public void ResetControls()
        {
            // Setting the text fires TextChanged, which turns the button off again.
            txtBaselineName.Text = "";
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (CreateBaselineHandler != null)
            {
                // Sends the name without surrounding spaces, so "  Base1 " arrives as "Base1";
                // with no subscriber the click does nothing.
                CreateBaselineHandler(txtBaselineName.Text.Trim());
            }
        }
    }
}

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// Lists baselines by name and lets the user pick one and ask for it to be remembered.
    /// BaselineNames maps each baseline's unique name (key) to its display name (value).
    /// </summary>
    public class SelectBaseline : UserControl
    {
        private readonly Label lblSelect;
        private readonly ListBox lstBaselines;
        private readonly CheckBox chkRemember;
        private Dictionary<string, string> baselineNames = new Dictionary<string, string>();

        public SelectBaseline()
        {
            lblSelect = new Label();
            lblSelect.Text = "Select the configuration baseline for the policy:";
            lblSelect.Dock = DockStyle.Top;
            lblSelect.Height = 24;

            lstBaselines = new ListBox();
            lstBaselines.Name = "lstBaselines";
            lstBaselines.Dock = DockStyle.Fill;
            lstBaselines.IntegralHeight = false;
            lstBaselines.DisplayMember = "Value";

            chkRemember = new CheckBox();
            chkRemember.Name = "chkRemember";
            chkRemember.Text = "Remember the selected baseline";
            chkRemember.Dock = DockStyle.Bottom;
            chkRemember.Height = 28;

            Controls.Add(lstBaselines);
            Controls.Add(chkRemember);
            Controls.Add(lblSelect);
        }

        public Dictionary<string, string> BaselineNames
        {
            get { return baselineNames; }
            set
            {
                baselineNames = value ?? new Dictionary<string, string>();
                lstBaselines.Items.Clear();
                foreach (KeyValuePair<string, string> pair in baselineNames)
                {
                    lstBaselines.Items.Add(pair);
                }
            }
        }

        /// <summary>
        /// The chosen (unique name, name) pair, or the default pair when nothing is chosen.
        /// </summary>
        public KeyValuePair<string, string> SelectedBaseline
        {
            get
            {
                if (lstBaselines.SelectedItem == null)
                {
                    return default(KeyValuePair<string, string>);
                }
                return (KeyValuePair<string, string>)lstBaselines.SelectedItem;
            }
        }

        public bool RememberSelectedBaseline
        {
            get { return chkRemember.Checked; }
            set { chkRemember.Checked = value; }
        }
    }
}

/*
 * A Windows Forms page with an option pair and a reboot check box, exposing the chosen TPM version
 * as one of two fixed strings and the reboot choice as a bool.
 */
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.TPMFirmwareUpgrade
{
    public partial class TPMPage : UserControl
    {
        public const string TPM12 = "TPM1.2";
        public const string TPM20 = "TPM2.0";

        public TPMPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// "TPM1.2" or "TPM2.0"; any other value selects TPM 2.0.
        /// </summary>
        public string TargetVersion
        {
            get
            {
                // Only optTPM12 is read, so the state of optTPM20 never changes the result.
                return optTPM12.Checked ? TPM12 : TPM20;
            }
            set
            {
                optTPM12.Checked = value == TPM12;
                // optTPM20 is set from optTPM12 so that exactly one option ends up checked.
                optTPM20.Checked = !optTPM12.Checked;
            }
        }

        public bool Reboot
        {
            get { return chkReboot.Checked; }
            set { chkReboot.Checked = value; }
        }
    }
}

/*
 * Wizard page where the user picks an activation or deactivation policy; ActivateDeviceGuard reads
 * and sets that choice through the two radio buttons.
 */
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.DeviceGuard
{
    public partial class ActivatePage : UserControl
    {
        public ActivatePage()
        {
            InitializeComponent();
        }

        public bool ActivateDeviceGuard
        {
            get
            {
                return optActivationPolicy.Checked;
            }
            set
            {
                optActivationPolicy.Checked = value;
                // Unchecking a radio button does not check its sibling, so without this line
                // setting false would leave neither option selected.
                optDeactivationPolicy.Checked = !value;
            }
        }
    }
}

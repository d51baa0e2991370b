using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Deploys a saved baseline to a device collection. Only what PluginHelper.DeployHandler
    /// calls is here so far; the dialog itself comes with the deploy step (issue 7).
    /// </summary>
    public class DeploymentDialog2 : Form
    {
        private readonly BaselineConfigurationItem baseline;
        private readonly MIKCore mikCore;
        private readonly bool editPolicyFlag;

        public DeploymentDialog2(BaselineConfigurationItem baseline, MIKCore mikCore, bool editPolicyFlag)
        {
            this.baseline = baseline;
            this.mikCore = mikCore;
            this.editPolicyFlag = editPolicyFlag;
            Text = baseline == null ? "Deploy" : "Deploy " + baseline.Name;
        }
    }
}

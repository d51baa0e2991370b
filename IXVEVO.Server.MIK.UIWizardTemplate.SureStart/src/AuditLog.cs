/*
 * Wizard page that shows a Sure Start audit-log checkbox and syncs it with the SureStart
 * "AuditLog" entry of the plugin information manager: a load call sets the box from that entry and
 * a save call writes the box back.
 */
using System.Windows.Forms;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.SDK;

namespace IXVEVO.Server.MIK.UIWizardTemplate.SureStart
{
    public partial class AuditLog : UserControl, ITabbedPluginPage
    {
        public AuditLog()
		{
			InitializeComponent();
		}

        public bool GatherLogEvents
        {
            get { return sureStartAuditLogcheckBox.Checked; }
            set { sureStartAuditLogcheckBox.Checked = value; }
        }

        void ITabbedPluginPage.PopulateUIFromPluginDictionary(IPluginInformationManager pluginInformationManager)
        {
            // Only the exact string "Enable" checks the box; "Disable", null or any other text
            // leaves it unchecked.
            GatherLogEvents = (string)pluginInformationManager[FeatureType.SureStart]["AuditLog"] == "Enable";
        }

        void ITabbedPluginPage.PopulatePluginDictionaryFromUI(IPluginInformationManager pluginInformationManager)
        {
            // Always writes one of two strings, so a saved value reads back as the same checkbox
            // state.
            pluginInformationManager[FeatureType.SureStart]["AuditLog"] = GatherLogEvents ? "Enable" : "Disable";
        }
    }
}

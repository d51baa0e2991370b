// INTERIM (issue 6): PluginUIFactory.cs needs the wizards of 011 (BCU), 012 (BIOS password)
// and the TPM wizard, which are not in the build yet. Until they are, the UI
// project compiles this copy with the wizards that are (same cases, same namespaces) instead
// of PluginUIFactory.cs, which stays as written. The helper that brings in the last of them
// deletes this file and compiles PluginUIFactory.cs again (IXVEVO.Server.MIK.UI.csproj).
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity;
using IXVEVO.Server.MIK.UIWizardTemplate.SureStart;
using IXVEVO.Server.MIK.UIWizardTemplate.SureView;

namespace IXVEVO.Server.MIK.UI.Templates.PluginFactory
{
    public class PluginUIFactory
    {
        public static IPluginWizardUI CreatePluginUI(FeatureType featureType, MIKCore mikCore)
        {
            switch (featureType)
            {
                case FeatureType.ClientSecurity:
                    return new ClientSecurityUI(mikCore);
                case FeatureType.SureStart:
                    return new SureStartUI();
                case FeatureType.WorkWise:
                    return new IXVEVO.Server.MIK.UIWizardTemplate.WorkWise.WorkWiseUI();
                case FeatureType.DeviceGuard:
                    return new IXVEVO.Server.MIK.UIWizardTemplate.DeviceGuard.DeviceGuardUI();
                case FeatureType.SureView:
                    return new SureViewUI();
                default: return null;
            }
        }
    }
}

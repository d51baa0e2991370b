// INTERIM (issue 6): PluginUIFactory.cs needs the wizard of 013 (Client Security), which is not
// in the build yet. Until it is, the UI project compiles this copy with the wizards that are (same
// cases, same namespaces) instead of PluginUIFactory.cs, which stays as written. The helper that
// brings in 013 deletes this file and compiles PluginUIFactory.cs again (IXVEVO.Server.MIK.UI.csproj).
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.UIWizardTemplate.BCU;
using IXVEVO.Server.MIK.UIWizardTemplate.SureStart;
using IXVEVO.Server.MIK.UIWizardTemplate.TPMFirmwareUpgrade;
using IXVEVO.Server.MIK.UIWizardTemplate.BiosPasswordPlugin;
using IXVEVO.Server.MIK.UIWizardTemplate.SureView;

namespace IXVEVO.Server.MIK.UI.Templates.PluginFactory
{
    public class PluginUIFactory
    {
        public static IPluginWizardUI CreatePluginUI(FeatureType featureType, MIKCore mikCore)
        {
            switch (featureType)
            {
                case FeatureType.SureStart:
                    return new SureStartUI();
                case FeatureType.WorkWise:
                    return new IXVEVO.Server.MIK.UIWizardTemplate.WorkWise.WorkWiseUI();
                case FeatureType.DeviceGuard:
                    return new IXVEVO.Server.MIK.UIWizardTemplate.DeviceGuard.DeviceGuardUI();
                case FeatureType.SureView:
                    return new SureViewUI();
                case FeatureType.BCU:
                    return new BCUPluginUI2();
                case FeatureType.TPMFirmwareUpdate:
                    return new IXVEVO.Server.MIK.UIWizardTemplate.TPMFirmwareUpgrade.TPMUI();
                case FeatureType.BIOSPassword:
                    return new BiosPasswordPluginUIClass(mikCore);
                default: return null;
            }
        }
    }
}

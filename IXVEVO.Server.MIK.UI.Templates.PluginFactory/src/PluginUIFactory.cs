/*
 * Maps a FeatureType value to a new wizard UI object for that feature, handing the MIKCore
 * instance only to the UIs whose constructors take it.
 */
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.UIWizardTemplate.BCU;
using IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity;
using IXVEVO.Server.MIK.UIWizardTemplate.SureStart;
using IXVEVO.Server.MIK.UIWizardTemplate.WorkWise;
using IXVEVO.Server.MIK.UIWizardTemplate.TPMFirmwareUpgrade;
using IXVEVO.Server.MIK.UIWizardTemplate.DeviceGuard;
using IXVEVO.Server.MIK.UIWizardTemplate.BiosPasswordPlugin;
using IXVEVO.Server.MIK.UIWizardTemplate.SureView;

namespace IXVEVO.Server.MIK.UI.Templates.PluginFactory
{
    public class PluginUIFactory
    {
        /// <summary>
        /// Builds a new instance on every call, so no UI object is shared between callers; mikCore
        /// is used only by the ClientSecurity and BIOSPassword cases.
        /// </summary>
        public static IPluginWizardUI CreatePluginUI(FeatureType featureType, MIKCore mikCore)
        {
            switch (featureType)
            {
                case FeatureType.BCU:
                    return new BCUPluginUI2();
                case FeatureType.ClientSecurity:
                    return new ClientSecurityUI(mikCore);
                case FeatureType.SureStart:
                    return new SureStartUI();
                case FeatureType.WorkWise:
                    return new IXVEVO.Server.MIK.UIWizardTemplate.WorkWise.WorkWiseUI();
                case FeatureType.TPMFirmwareUpdate:
                    return new IXVEVO.Server.MIK.UIWizardTemplate.TPMFirmwareUpgrade.TPMUI();
                case FeatureType.DeviceGuard:
                    return new IXVEVO.Server.MIK.UIWizardTemplate.DeviceGuard.DeviceGuardUI();
                    case FeatureType.BIOSPassword:
                    return new BiosPasswordPluginUIClass(mikCore);
                    case FeatureType.SureView:
                    return new SureViewUI();
                    // Any FeatureType without a case here yields null rather than an exception, so
                    // callers must check the result before using it.
                    default: return null;
            }
        }
    }
}

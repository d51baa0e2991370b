namespace IXVEVO.Server.MIK.UI.Templates.WizardTemplate
{
    using IXVEVO.Server.MIK.UI.Templates.WizardTemplate.PluginUI_Implementations;
    using System;
    using SDK = IXVEVO.Server.MIK.SDK;
    using IXVEVO.Server.MIK.SDK;

    /// <summary>
    /// Factory class that returns relevant <see cref="IPluginWizardUI"/> concrete class implementation.
    /// </summary>
    public class PluginUIFactory
    {
        /// <summary>
        /// Method to return concrete implementation of <see cref="IPluginWizardUI"/> type according to feature type.
        /// </summary>
        /// <param name="featureType">Feature or plugin type</param>
        /// <returns>Type of <see cref="IPluginWizardUI"/> concrete implementation</returns>
        public static IPluginWizardUI CreatePluginUI(SDK.FeatureType featureType, MIKCore mikCore)
        {
            // Every call builds a new instance, so no two callers share page state.
            switch (featureType)
            {
                case SDK.FeatureType.BCU:
                    return new BCUPluginUI();
                   
                case SDK.FeatureType.WorkWise:
                    return new WorkWiseUI();

                case SDK.FeatureType.TPM:
                    return new TPMUI();            
                
                // A DeviceGuard feature type always gets a DeviceGuardUI.
                case SDK.FeatureType.DeviceGuard:
                    return new DeviceGuardUI();
            }

            // Feature types with no case here return null, so callers must check for null before
            // using the result.
            return null;
        }
    }
}

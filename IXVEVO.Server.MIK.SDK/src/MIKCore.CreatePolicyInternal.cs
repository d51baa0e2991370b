using System;
using System.Collections.Generic;
using Microsoft.ConfigurationManagement.ApplicationManagement;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.Common;

namespace IXVEVO.Server.MIK.SDK {
    /// <summary>
    /// Represents the operations permitted for the features.
    /// </summary>
    public partial class MIKCore {
        /// <summary>
        /// Builds a configuration item for the feature and links it to the baseline. The baseline
        /// may be a name string, a BaselineConfigurationItem or a ConfigurationBaselineProperties;
        /// any other type returns INVALID_BASELINE_NAME before anything is created.
        /// </summary>
        private MIKResult CreatePolicyInternalCall(FeatureType featureType, dynamic configurationBaseline, Dictionary<string, Object> receivedPluginPropertiesDictionary) {
            log.Info(String.Format("Processing the create plugin request for feature {0}",
                featureType.ToString()));

            // Works on a copy so the caller's dictionary is left unchanged by the plugin.
            Dictionary<string, Object> pluginPropertiesDictionary = Utils.CloneDictionary(receivedPluginPropertiesDictionary);

            string configurationBaselineName = "";

            Type baselineType = configurationBaseline.GetType();

            log.Info(String.Format("Processing the plugin request for feature {0}", featureType.ToString()));

            // The match is on the simple type name only, so a type from another namespace with one
            // of these names also passes this check.
            if (baselineType.Name.Equals("String")) {
                configurationBaselineName = (String)configurationBaseline;
                log.Info(string.Format("Configuration Baseline Name = {0}", configurationBaselineName));
            } else if (baselineType.Name.Equals("BaselineConfigurationItem")) {
                configurationBaselineName = (String)configurationBaseline.Name;
                log.Info(string.Format("Configuration Baseline Name = {0}", configurationBaselineName));
            } else if (baselineType.Name.Equals("ConfigurationBaselineProperties")) {
                configurationBaselineName = (String)configurationBaseline.Name;
                log.Info(string.Format("Configuration Baseline Name = {0}", configurationBaselineName));
            } else {
                log.Error("Invalid Configuration Baseline passed as a parameter");
                return MIKResult.INVALID_BASELINE_NAME;
            }

            log.Info("Plugin Properties =");
            foreach (KeyValuePair<string, Object> entry in pluginPropertiesDictionary) {
                // These keys hold passwords and are kept out of the log; every other setting is
                // logged with its value.
                if (!entry.Key.Equals("withPassword") &&
                    !entry.Key.Equals("CurrentPassword") &&
                    !entry.Key.Equals("_SetupPassword"))
                    log.Info(string.Format("\t{0} => {1}", entry.Key, entry.Value));
            }

            // Hardware inventory is created for each related inventory type before the plugin is
            // built, so it stays in place even if a later step fails.
            List<HardwareInventoryFeatureType> hardwareInventoryFeatures = MIKSDKGlobals.GetHardwareInventoryFeatureType(featureType);
            foreach (HardwareInventoryFeatureType hardwareInventoryFeature in hardwareInventoryFeatures) {
                CreateHardwareInventory(hardwareInventoryFeature, true);
            }


            string sPluginName = null; string sPluginDescription = null;
            MIKResult result = MIKResult.SUCCESS;

            // Obtain the Plugin Object which has the methods to create a Policy and to compare and type the baselines and the policies.
            MIKPlugin mikPlugin = MIKPlugin.CreatePlugin(mikSCCM, featureType, configurationBaselineName);
            if (mikPlugin == null) {
                log.Error(String.Format(@"Unable to instantiate plugin class for feature type ""{0}""", featureType.ToString()));
                return MIKResult.INVALID_FEATURE_TYPE;
            }

            // Update the mikPlugin with the Ci Settings Dictionary.
            if (mikPlugin.InitializeCISettingsDictionary(pluginPropertiesDictionary, "", "") != ReturnType.SUCCESS) {
                log.Error("Unable to initialize CISettingsDictionary");
                return MIKResult.FAILED_TO_CREATE_POLICY;
            }

            // Obtain the actual input for the Constructor : Plugin Name and Plugin Description
            sPluginName = mikPlugin.sPluginName;
            sPluginDescription = mikPlugin.sPluginDescription;

            log.Info(string.Format("Configuration Item Name = {0}", sPluginName));

            // The plugin fills in its name during initialization; without a name no configuration
            // item can be stored.
            if (sPluginName == null) {
                result = MIKResult.INVALID_POLICY_NAME;
                log.Error(String.Format("Error occurred - {0}", result.ToString()));
                return result;
            }

            try {
                // Create and obtain the MIKCI object
                MIKCI mikConfigItem = new MIKCI(mikSCCM);
                if (mikConfigItem == null) {
                    log.Error("Unable to create MIKCI Object");
                    return MIKResult.FAILED;
                }

                // Assignment inside the condition keeps the failing result so the caller receives
                // the exact reason.
                if ((result = CreatePolicy(mikConfigItem, configurationBaseline, sPluginName, mikPlugin)) != MIKResult.SUCCESS) {
                    log.Error(String.Format(@"Failed to create the Configuration Item ""{0}"" and link it to Configuration Baseline ""{1}""",
                        sPluginName, configurationBaselineName));
                    return result;
                }

                // Retrigger the Hardware Inventory Deployment.
                RetriggerHardwareInventoryDeployment(configurationBaseline);

                log.Info(String.Format(@"Successfully stored the Configuration Item ""{0}"" and linked it to Configuration Baseline ""{1}""",
                    sPluginName, configurationBaselineName));
            } catch (Exception ex) {
                log.Error(String.Format(@"Failed to create the Configuration Item ""{0}"" and link it to Configuration Baseline ""{1}""",
                    sPluginName, configurationBaselineName), ex);
                return MIKResult.FAILED_TO_CREATE_POLICY;
            }

            return MIKResult.SUCCESS;
        }
    }
}

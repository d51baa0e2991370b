/*
 * Carries out a request to modify the policy behind a configuration baseline for one feature. It
 * copies the caller's properties, reads the configuration item info and the stored plugin
 * properties from the baseline, builds the feature's plugin and seeds its settings dictionary,
 * then passes everything to MIKCI.ModifyPolicy and retriggers hardware inventory. Each stage
 * returns its failure code at once, so a later stage runs only after the earlier ones have
 * succeeded.
 */
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using System;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.SDK
{
    public partial class MIKCore
    {

        /// <summary>
        /// Returns SUCCESS only when every stage succeeds. Exceptions are caught only around the
        /// MIKCI stage and become FAILED_TO_MODIFY_POLICY; anything thrown by the earlier lookups
        /// or plugin setup leaves this method.
        /// </summary>
        private MIKResult ModifyPolicyInternalCall(FeatureType featureType, dynamic configurationBaseline, Dictionary<string, dynamic> receivedPluginPropertiesDictionary)
        {
            log.Info($"Processing the modify plugin request for feature {featureType.ToString()}");

            // From here on, the clone is what gets logged, handed to the plugin and passed to
            // ModifyPolicy; the received dictionary is not used again.
            Dictionary<string, dynamic> pluginPropertiesDictionary = Utils.CloneDictionary(receivedPluginPropertiesDictionary);

            ConfigurationItemInfo configurationItemInfo;
            MIKResult returnCode = GetConfigurationItemInfoFromBaseline(featureType, configurationBaseline, out configurationItemInfo);
            if (returnCode != MIKResult.SUCCESS)
            {
                return returnCode;
            }

            log.Info("Plugin Properties =");
            foreach (KeyValuePair<string, dynamic> keyValue in pluginPropertiesDictionary)
            {
                // The three password keys are skipped so their values never reach the log; every
                // other key is logged with its value.
                if ((!(keyValue.Key.Equals("withPassword"))) && (!(keyValue.Key.Equals("CurrentPassword"))) && (!(keyValue.Key.Equals("_SetupPassword"))))
                {
                    log.Info(String.Format("\t{0} => {1}", keyValue.Key, keyValue.Value));
                }
            }

            // An empty string stands for "not stored". Unless both keys are present, the plugin
            // gets empty strings for both values: a stored GUID with no stored version still takes
            // the else branch below.
            string PolicyGUID = "";
            string PolicyVersion = "";

            // Retrieve information relevant to the plugin
            returnCode = RetrievePluginProperties(featureType, configurationBaseline, out Dictionary<string, dynamic> storedPluginProperties, false);
            if (returnCode != MIKResult.SUCCESS)
            {
                return returnCode;
            }

            if (storedPluginProperties.ContainsKey("PolicyGUID"))
            {
                PolicyGUID = storedPluginProperties["PolicyGUID"];
            }
            if (storedPluginProperties.ContainsKey("PolicyVersion"))
            {
                PolicyVersion = storedPluginProperties["PolicyVersion"];
            }

            // Create an instance of the plugin class for this feature
            string sPluginName = null;
            string sPluginDescription = null;
            // The plugin is picked by feature type and baseline name. A null result is reported as
            // INVALID_FEATURE_TYPE.
            MIKPlugin mikPlugin = MIKPlugin.CreatePlugin(mikSCCM, featureType, configurationBaseline.Name);
            if (mikPlugin == null)
            {
                log.Error($"Unable to instantiate plugin class for feature type \"{featureType.ToString()}\"");
                return MIKResult.INVALID_FEATURE_TYPE;
            }

            //Initialize instance of Plugin's CISettingsDictionary
            if (PolicyGUID != "" && PolicyVersion != "")
            {
                // Seeds the plugin with the new properties and the existing policy identity. A
                // failure here is reported as FAILED_TO_CREATE_POLICY.
                if (mikPlugin.InitializeCISettingsDictionary(pluginPropertiesDictionary, PolicyGUID, PolicyVersion) != ReturnType.SUCCESS)
                {
                    log.Error("Unable to initialize CISettingsDictionary");
                    return MIKResult.FAILED_TO_CREATE_POLICY;
                }
            }
            else
            {
                if (mikPlugin.InitializeCISettingsDictionary(pluginPropertiesDictionary, "", "") != ReturnType.SUCCESS)
                {
                    log.Error("Unable to initialize CISettingsDictionary");
                    return MIKResult.FAILED_TO_CREATE_POLICY;
                }
            }

            // Save some needed variables
            sPluginName = mikPlugin.sPluginName;
            // These are read only after initialization, so the log messages below use the name set
            // by the plugin.
            sPluginDescription = mikPlugin.sPluginDescription;

            try
            {
                // Instantiate a class instance for performing the modifications to the Configuration Item
                MIKCI mikCI = new MIKCI(mikSCCM);
                if (mikCI == null)
                {
                    log.Error("Unable to create MIKCI Object");
                    return MIKResult.FAILED;
                }

                // Modify the Configuration Item
                returnCode = mikCI.ModifyPolicy(configurationBaseline, configurationItemInfo, pluginPropertiesDictionary, mikPlugin);
                // ModifyPolicy uses the plugin prepared above and the item info from the baseline
                // lookup.
                if (returnCode != MIKResult.SUCCESS)
                {
                    // Failed to modify the Configuration Item
                    log.Error(String.Format("Failed to modify the Configuration Item \"{0}\" which is linked to Configuration Baseline \"{1}\"", sPluginName, configurationBaseline.Name));
                    // MIKCI's own result code is passed back unchanged.
                    return returnCode;
                }

                // Retrigger Hardware Inventory
                RetriggerHardwareInventoryDeployment(configurationBaseline);

                // Successfully modified the Configuration Item
                log.Info(String.Format("Successfully modified the Configuration Item \"{0}\" which is linked to Configuration Baseline \"{1}\"", sPluginName, configurationBaseline.Name));
            }
            catch (Exception e)
            {
                // Failed to modify the Configuration Item
                log.Error(String.Format("Failed to modify the Configuration Item \"{0}\" which is linked to Configuration Baseline \"{1}\"", sPluginName, configurationBaseline.Name), e);
                // Only exceptions, not non-success codes, are mapped to this value.
                return MIKResult.FAILED_TO_MODIFY_POLICY;
            }

            // This is reached once ModifyPolicy succeeded and the inventory retrigger did not
            // throw; the retrigger's outcome is not otherwise checked.
            return MIKResult.SUCCESS;
        }

    }
}

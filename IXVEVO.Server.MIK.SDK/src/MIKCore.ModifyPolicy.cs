using System;
using System.Collections.Generic;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;

namespace IXVEVO.Server.MIK.SDK
{
    public partial class MIKCore
    {
        /// <summary>
        /// Modifies the feature's configuration item in the given baseline with the properties of
        /// the dictionary. Exceptions are logged and reported as FAILED_TO_MODIFY_POLICY.
        /// </summary>
        public MIKResult ModifyPolicy(FeatureType featureType,
            BaselineConfigurationItem configurationBaseline,
            Dictionary<string, object> pluginPropertiesDictionary)
        {
            try
            {
                return ModifyPolicyInternalCall(featureType, configurationBaseline, pluginPropertiesDictionary);
            }
            catch (Exception e)
            {
                log.Error("Exception occurred", e);
                return MIKResult.FAILED_TO_MODIFY_POLICY;
            }
        }

        /// <summary>
        /// Same as the overload above, for a baseline given by its properties.
        /// </summary>
        public MIKResult ModifyPolicy(FeatureType featureType,
            ConfigurationBaselineProperties configurationBaselineProperties,
            Dictionary<string, object> pluginPropertiesDictionary)
        {
            try
            {
                return ModifyPolicyInternalCall(featureType, (object)configurationBaselineProperties, pluginPropertiesDictionary);
            }
            catch (Exception e)
            {
                log.Error("Exception occurred", e);
                return MIKResult.FAILED_TO_MODIFY_POLICY;
            }
        }

        /// <summary>
        /// Creates the plugin's configuration item and links it to the baseline (a name, a
        /// BaselineConfigurationItem or ConfigurationBaselineProperties).
        /// </summary>
        private MIKResult CreatePolicy(MIKCI mikConfigItem, dynamic configurationBaseline, string sPluginName, MIKPlugin mikPlugin)
        {
            return mikConfigItem.CreatePolicy(configurationBaseline, sPluginName, mikPlugin);
        }
    }
}

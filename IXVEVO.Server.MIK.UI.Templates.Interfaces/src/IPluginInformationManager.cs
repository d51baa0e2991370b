using IXVEVO.Server.MIK.SDK;
using System;
using System.Collections.Generic;


namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{


    /// <summary>
    /// Raised with the feature type and the dictionary that was just assigned to it.
    /// </summary>
    public delegate void DictionaryChangedHndler(FeatureType featureType, Dictionary<String, object> featureDictionary);
    /// <summary>
    /// Contract for keeping each feature's settings dictionary and moving those settings into and
    /// out of a configuration baseline.
    /// </summary>
    public interface IPluginInformationManager
    {

        ///<summary>
        /// Loads the feature dictionary of the plugin from a given featureType
        ///</summary>
        Dictionary<String, object> GetDictionary(FeatureType featureType);

        /// <summary>
        /// Saves the feature dictionary of the plugin from a given featureType
        /// </summary>
        void SetDictionary(Dictionary<String, object> pluginDictionary, FeatureType featureType);


        ///<summary>
        /// Loads the default feature dictionary of the plugin from a given featureType
        ///</summary>
        Dictionary<String, object> GetDefaultDictionary(FeatureType featureType);


        /// <summary>
        /// Loads the feature dictionary of the plugin from a given featureType
        /// </summary>
        Dictionary<String, object> this[FeatureType index] { get; set; }

        /// <summary>
        /// A List of FeatureType indicating which feature this plugin supports
        /// </summary>
        List<FeatureType> SupportedFeatureList { get; }
        /// <summary>
        /// Indicates whether to unmanage or manage a plugin
        /// </summary>
        bool Unmanage { get; set; }

        /// <summary>
        /// Notifies that a feature dictionary of the plugin has changed.
        /// </summary>
        event DictionaryChangedHndler FeatureDictionaryChanged;
        /// <summary>
        /// Indicates the policy save handler for saving
        /// </summary>
        PolicySaveHandler SavePolicy { get; }

        /// <summary>
        /// Loads the plugin properties of all supported features from a baseline configuration item
        /// </summary>
        bool RetrievePolicy(MIKCore mikCore, Microsoft.ConfigurationManagement.DesiredConfigurationManagement.BaselineConfigurationItem baselineConfigurationItem, out List<String> failedPolicies);

    }
}

/*
 * Keeps a default and a current property dictionary for each feature type, and moves the current
 * ones to and from the MIK core as policies on a baseline configuration item. Init fills both maps
 * from the same feature dictionaries and records the feature order. GetDictionary, the indexer and
 * SetDictionary then read and replace current dictionaries, and every replacement raises
 * FeatureDictionaryChanged. RetrievePolicy loads each supported feature through the indexer, so
 * each successful load raises that event. SavePolicy hands out a delegate that creates or modifies
 * one policy for each dictionary in the map it is given.
 */
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using System;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    public class CommonInformationManager : IPluginInformationManager
    {
        /// <summary>
        /// Current dictionaries by feature. Until SetDictionary replaces one, it is the same object
        /// as the default dictionary, so edits made through GetDictionary also show in
        /// GetDefaultDictionary.
        /// </summary>
        protected Dictionary<FeatureType, Dictionary<string, object>> pluginDictionaryMap = new Dictionary<FeatureType, Dictionary<string, object>>();
        protected Dictionary<FeatureType, Dictionary<string, object>> defaultDictionaryMap = new Dictionary<FeatureType, Dictionary<string, object>>();
        /// <summary>
        /// Features in the order they enumerate from the default map at Init; Unmanage here and
        /// TabbedPluginUIBase treat the first entry as the primary feature.
        /// </summary>
        protected List<FeatureType> supportedFeatures = new List<FeatureType>();

        public CommonInformationManager(FeatureType featureType, Dictionary<string, object> defaultDictionary)
        {
            Dictionary<FeatureType, Dictionary<string, object>> map = new Dictionary<FeatureType, Dictionary<string, object>>();
            map.Add(featureType, defaultDictionary);
            Init(map);
        }

        /// <summary>
        /// The given map is kept by reference as the default map, not copied.
        /// </summary>
        public CommonInformationManager(Dictionary<FeatureType, Dictionary<string, object>> defaultDictionaryMap)
        {
            Init(defaultDictionaryMap);

        }

        /// <summary>
        /// The plug-in map starts with the same feature dictionaries as the default map but is a
        /// map of its own, so SetDictionary (and a loaded policy) replaces a feature's dictionary
        /// without replacing its defaults.
        /// </summary>
        protected void Init(Dictionary<FeatureType, Dictionary<string, object>> defaultDictionaryMap)
        {
            this.defaultDictionaryMap = defaultDictionaryMap;
            pluginDictionaryMap = new Dictionary<FeatureType, Dictionary<string, object>>(defaultDictionaryMap);
            foreach (KeyValuePair<FeatureType, Dictionary<string, object>> pair in defaultDictionaryMap)
            {
                supportedFeatures.Add(pair.Key);
            }
        }

        /// <summary>
        /// Both this lookup and GetDictionary throw KeyNotFoundException for a feature that was not
        /// in the map given at construction.
        /// </summary>
        public Dictionary<string, object> GetDefaultDictionary(FeatureType featureType)
        {
            return defaultDictionaryMap[featureType];
        }
        public Dictionary<string, object> GetDictionary(FeatureType featureType)
        {
            return pluginDictionaryMap[featureType];
        }

        /// <summary>
        /// Replaces or adds the feature's current dictionary, leaving its default untouched, then
        /// raises FeatureDictionaryChanged with the new dictionary.
        /// </summary>
        public virtual void SetDictionary(Dictionary<string, object> pluginDictionary, FeatureType featureType)
        {
            this.pluginDictionaryMap[featureType] = pluginDictionary;

            if (FeatureDictionaryChanged != null)
            {
                FeatureDictionaryChanged(featureType, pluginDictionary);
            }
        }


        public event DictionaryChangedHndler FeatureDictionaryChanged;

        public Dictionary<string, object> this[FeatureType index]
        {
            get
            {
                return GetDictionary(index);
            }

            // The setter goes through SetDictionary, so assigning through the indexer raises the
            // change event.
            set
            {
                SetDictionary(value, index);
            }
        }


        public List<FeatureType> SupportedFeatureList
        {
            get
            {
                return this.supportedFeatures;
            }
        }

        public virtual Boolean Unmanage
        {
            get
            {
                try
                {
                    // Only the first supported feature decides the result. An empty feature list,
                    // a feature missing from the map, or a value that cannot be compared with a
                    // string all end in the catch and read as false.
                    FeatureType featureType = supportedFeatures[0];
                    Dictionary<string, object> dictionary = pluginDictionaryMap[featureType];
                    if (dictionary.ContainsKey("Unmanage"))
                    {
                        return (dynamic)dictionary["Unmanage"] == "True";
                    }
                    return false;
                }
                catch
                {
                    return false;

                }
            }

            set
            {
                // The setter writes the string "True" or "False" into every current dictionary and
                // raises no change event.
                foreach (KeyValuePair<FeatureType, Dictionary<string, object>> pair in pluginDictionaryMap)
                {
                    Dictionary<string, object> pluginDictionary = pair.Value;
                    if (value)
                    {
                        pluginDictionary["Unmanage"] = "True";
                    }
                    else
                    {
                        pluginDictionary["Unmanage"] = "False";
                    }

                }


            }
        }
        public virtual PolicySaveHandler SavePolicy
        {
            get
            {
                // A new delegate over the private handler is created on each read.
                return new PolicySaveHandler(this.SavePolicyHandler);
            }
        }

        public virtual bool RetrievePolicy(MIKCore mikCore, BaselineConfigurationItem baselineConfigurationItem, out List<string> failedPolicies)
        {
            bool isSucessful = true;
            failedPolicies = new List<string>();
            foreach (FeatureType featureType in SupportedFeatureList)
            {
                Dictionary<string, object> pluginDictionary;
                // A failed feature is named in failedPolicies and skipped, keeping its previous
                // dictionary, while the others still load; the result is false if any failed, and
                // true for an empty feature list.
                if (mikCore.RetrievePluginProperties(featureType, baselineConfigurationItem, out pluginDictionary, true) != MIKResult.Success)
                {
                    string pluginName = MIKPlugin.GetPluginName(featureType);
                    failedPolicies.Add(pluginName);
                    isSucessful = false;
                    continue;
                }
                // Any FeatureType entry in the loaded properties is dropped before the dictionary
                // becomes the feature's current one.
                pluginDictionary.Remove("FeatureType");
                this[featureType] = pluginDictionary;
            }

            return isSucessful;
        }

        private bool SavePolicyHandler(MIKCore mikCore, BaselineConfigurationItem configurationBaselineItem, Dictionary<FeatureType, Dictionary<string, object>> dictionaryMap, out List<string> failedPolicies, bool editFlag)
        {
            failedPolicies = new List<string>();
            bool isSucessful = true;

            // When editFlag is false a policy is created for each entry, and when it is true
            // existing ones are modified. Entries come from the dictionaryMap argument, not from
            // this manager's maps, and a failure is recorded but does not stop the remaining
            // entries. For example, two entries with the second failing return false with one
            // plugin name in failedPolicies.
            if (!editFlag)
            {
                foreach (KeyValuePair<FeatureType, Dictionary<string, object>> pair in dictionaryMap)
                {
                    if (mikCore.CreatePolicy(pair.Key, configurationBaselineItem, pair.Value) != MIKResult.Success)
                    {
                        isSucessful = false;
                        failedPolicies.Add(MIKPlugin.GetPluginName(pair.Key));
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<FeatureType, Dictionary<string, object>> pair in dictionaryMap)
                {
                    if (mikCore.ModifyPolicy(pair.Key, configurationBaselineItem, pair.Value) != MIKResult.Success)
                    {
                        isSucessful = false;
                        failedPolicies.Add(MIKPlugin.GetPluginName(pair.Key));
                    }
                }
            }

            return isSucessful;

        }
    }
}

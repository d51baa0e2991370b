/*
 * Extends the common wizard information manager so one save or load covers both the
 * client-security policy and the Device Access Manager policy. SavePolicy hands the caller a
 * delegate to SavePolicyHandler, which writes client security first and then, if the flag allows,
 * the second policy, collecting the plugin name of each write that fails. RetrievePolicy reads
 * both policies and sets the two flags, so a load before a save decides whether the second policy
 * gets written.
 */
using System.Collections.Generic;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Wizard information manager for the client-security policy; also saves and loads the
    /// Device Access Manager policy kept beside it in the same baseline.
    /// </summary>
    public class CSMInformationManager : CommonInformationManager
    {
        /// <summary>
        /// Set by RetrievePolicy from the result of the Device Access Manager read, and false until
        /// a load has run.
        /// </summary>
        public bool DAMPolicyRetrieved
        {
            get
            {
                return this.damPolicyRetrieved;
            }
            set
            {
                this.damPolicyRetrieved = value;
            }
        }

        /// <summary>
        /// Checked by SavePolicyHandler to decide whether the Device Access Manager policy is
        /// written at all. Callers may also set it directly.
        /// </summary>
        public bool SaveDAMPolicy
        {
            get
            {
                return this.saveDAMPolicy;
            }
            set
            {
                this.saveDAMPolicy = value;
            }
        }

        private bool damPolicyRetrieved = false;
        /// <summary>
        /// Starts true so a new baseline gets the Device Access Manager policy too; RetrievePolicy
        /// resets it to whether that policy loaded.
        /// </summary>
        private bool saveDAMPolicy = true;

        public CSMInformationManager(Dictionary<FeatureType, Dictionary<string, object>> defaultDictionaryMap)
            : base(defaultDictionaryMap)
        {
        }

        /// <summary>
        /// For client security, the "IA" key in the default dictionary is made to follow the
        /// incoming plugin dictionary before the base runs. For example, if the plugin dictionary
        /// has "IA" and the default lacks it, the default gains "IA" with an empty string. If the
        /// plugin dictionary lacks it, the key is removed from the default. Other feature types go
        /// straight to the base.
        /// </summary>
        public override void SetDictionary(Dictionary<string, object> pluginDictionary, FeatureType featureType)
        {
            if (featureType == FeatureType.ClientSecurity)
            {
                if (!pluginDictionary.ContainsKey("IA"))
                {
                    defaultDictionaryMap[featureType].Remove("IA");
                }
                else if (!defaultDictionaryMap[featureType].ContainsKey("IA"))
                {
                    defaultDictionaryMap[featureType].Add("IA", "");
                }
            }
            base.SetDictionary(pluginDictionary, featureType);
        }

        /// <summary>
        /// Each get returns a new delegate bound to this instance, so the handler reads this
        /// instance's saveDAMPolicy.
        /// </summary>
        public override PolicySaveHandler SavePolicy
        {
            get
            {
                return new PolicySaveHandler(SavePolicyHandler);
            }
        }

        /// <summary>
        /// editFlag chooses between modify and create for client security only. A client-security
        /// failure does not stop the Device Access Manager write. The result is true only when
        /// neither write added a name to failedPolicies. When saveDAMPolicy is true, dictionaryMap
        /// must hold a DeviceAccessManager entry, or the indexer throws.
        /// </summary>
        public bool SavePolicyHandler(MIKCore mikCore, BaselineConfigurationItem configurationBaseline, Dictionary<FeatureType, Dictionary<string, object>> dictionaryMap, out List<string> failedPolicies, bool editFlag)
        {
            failedPolicies = new List<string>();
            MIKResult result;
            if (editFlag)
            {
                result = mikCore.ModifyPolicy(FeatureType.ClientSecurity, configurationBaseline, dictionaryMap[FeatureType.ClientSecurity]);
            }
            else
            {
                result = mikCore.CreatePolicy(FeatureType.ClientSecurity, configurationBaseline, dictionaryMap[FeatureType.ClientSecurity]);
            }
            if (result != MIKResult.Success)
            {
                failedPolicies.Add(MIKPlugin.GetPluginName(FeatureType.ClientSecurity));
            }
            else if (dictionaryMap[FeatureType.ClientSecurity].ContainsKey("IA"))
            {
                // The IA version is updated only after a successful client-security write whose
                // dictionary contains "IA".
                IntelAuthenticateHelper.UpdateIAPolicyVersion();
            }


            // The Device Access Manager policy is created or modified by its own presence in the
            // baseline, not by editFlag, since an edited baseline may not yet hold it.
            if (saveDAMPolicy)
            {
                MIKResult damResult;
                if (BaselineHelper.IsPolicyPresent(FeatureType.DeviceAccessManager, configurationBaseline, mikCore))
                {
                    damResult = mikCore.ModifyPolicy(FeatureType.DeviceAccessManager, configurationBaseline, dictionaryMap[FeatureType.DeviceAccessManager]);
                }
                else
                {
                    damResult = mikCore.CreatePolicy(FeatureType.DeviceAccessManager, configurationBaseline, dictionaryMap[FeatureType.DeviceAccessManager]);
                }
                if (damResult != MIKResult.Success)
                {
                    failedPolicies.Add(MIKPlugin.GetPluginName(FeatureType.DeviceAccessManager));
                }
            }

            if (failedPolicies.Count == 0)
            {
                return true;
            }
            return false;
        }

        public override bool RetrievePolicy(MIKCore mikCore, BaselineConfigurationItem baselineConfigurationItem, out List<string> failedPolicies)
        {
            failedPolicies = new List<string>();

            Dictionary<string, object> pluginParams;
            // Both reads run before either result is checked, so the flags follow the Device
            // Access Manager read even when the client-security read fails.
            MIKResult result = mikCore.RetrievePluginProperties(FeatureType.ClientSecurity, baselineConfigurationItem, out pluginParams, true);

            Dictionary<string, object> damParams;
            MIKResult damResult = mikCore.RetrievePluginProperties(FeatureType.DeviceAccessManager, baselineConfigurationItem, out damParams, true);
            DAMPolicyRetrieved = damResult == MIKResult.Success;
            // If the Device Access Manager policy could not be read, later saves skip it rather than
            // overwrite it with defaults.
            SaveDAMPolicy = DAMPolicyRetrieved;

            // Example: if client security loads but Device Access Manager does not, the method
            // returns true with an empty failedPolicies and SaveDAMPolicy set to false, and the
            // stored Device Access Manager dictionary is left unchanged.
            if (result != MIKResult.Success)
            {
                failedPolicies.Add(MIKPlugin.GetPluginName(FeatureType.ClientSecurity));
                return false;
            }
            else
            {
                // The stored dictionaries keep no "FeatureType" entry from the retrieved
                // properties.
                pluginParams.Remove("FeatureType");
                this[FeatureType.ClientSecurity] = pluginParams;
                if (damResult == MIKResult.Success)
                {
                    damParams.Remove("FeatureType");
                    this[FeatureType.DeviceAccessManager] = damParams;
                }
                return true;
            }
        }
    }
}

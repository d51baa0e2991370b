using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using System.Management;

namespace IXVEVO.Server.MIK.SDK
{
    public partial class MIKCore
    {
        #region IA policy version related functions

        //This function will store the policy version in SCCM
        public MIKResult StoreIAPolicyVersion(string policyVersion)
        {
            try
            {
                MIKSiteControlFile siteControlFileClass = new MIKSiteControlFile(mikSCCM);
                return siteControlFileClass.StoreIAPolicyVersionInSCCM(policyVersion);
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
                // Update failures are reported with the same result code as store failures, so
                // callers cannot tell the two apart by the code alone.
                return MIKResult.FAILED_TO_STORE_IA_POLICY_VERSION;
            }
        }

        //This function will update the policy version in SCCM
        public MIKResult UpdateIAPolicyVersion()
        {
            try
            {
                MIKSiteControlFile siteControlFileClass = new MIKSiteControlFile(mikSCCM);
                return siteControlFileClass.UpdateIAPolicyVersionInSCCM();
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
                return MIKResult.FAILED_TO_STORE_IA_POLICY_VERSION;
            }
        }

        //This function will retrieve the policy version from SCCM
        public MIKResult RetrieveIAPolicyVersion(out string policyVersion)
        {
            try
            {
                MIKSiteControlFile siteControlFileClass = new MIKSiteControlFile(mikSCCM);
                return siteControlFileClass.RetrieveIAPolicyVersionFromSCCM(out policyVersion);
            }
            catch (Exception ex)
            {
                // The out parameter must be assigned on every path, and "0" stands for the version
                // when retrieval fails.
                policyVersion = "0";
                log.Error("Exception occurred", ex);
                return MIKResult.FAILED_TO_RETRIEVE_IA_POLICY_VERSION;
            }
        }

        //This function will retrieve the policy version from SCCM
        //and return it incremented in policyVersion
        public MIKResult RetrieveNextIAPolicyVersion(out string policyVersion)
        {
            MIKResult mikResult = MIKResult.SUCCESS;
            // Assigned before the try so the out parameter holds a value even when the constructor
            // throws before the retrieve call.
            policyVersion = "0";
            try
            {
                MIKSiteControlFile siteControlFileClass = new MIKSiteControlFile(mikSCCM);
                mikResult = siteControlFileClass.RetrieveIAPolicyVersionFromSCCM(out policyVersion);
                int currentPolicyVersion = 0;
                try
                {
                    // A missing, empty or non-numeric stored version makes Convert.ToInt32 throw.
                    // It then falls back to 0, so the next version becomes "1". A null string
                    // converts to 0 without throwing.
                    currentPolicyVersion = Convert.ToInt32(policyVersion);
                }
                catch (Exception)
                {
                    currentPolicyVersion = 0;
                }
                // Worked example: a stored "41" yields "42", and any unparsable value yields "1".
                // Incrementing int.MaxValue wraps to int.MinValue, because unchecked arithmetic is
                // the default.
                currentPolicyVersion++;
                policyVersion = currentPolicyVersion.ToString();
                // The result of the retrieve call is returned as-is, so a non-SUCCESS result still
                // comes with an incremented version derived from whatever string came back.
                return mikResult;
            }
            catch (Exception ex)
            {
                // If the site control file could not be read at all, the caller still gets "1" as
                // the next version, matching what an unparsable stored value produces.
                policyVersion = "1";
                log.Error("Exception occurred", ex);
                return MIKResult.FAILED_TO_RETRIEVE_IA_POLICY_VERSION;
            }
        }

        #endregion

        #region Configuration baseline related functions

        /// <summary>
        /// Gets all configuration baselines
        /// </summary>
        /// <returns>
        /// List of BaselineConfigurationItem
        /// </returns>
        public List<BaselineConfigurationItem> GetAllConfigurationBaselines()
        {
            // Stays null if the lookup throws before assigning it, so callers must treat null as
            // failure, distinct from an empty list.
            List<BaselineConfigurationItem> baselineConfigurationItems = null;

            try
            {
                MIKCI mikCI = new MIKCI(mikSCCM);
                if (mikCI == null)
                {
                    log.Error("Unable to create instance of MIKCI");
                    return baselineConfigurationItems;
                }
                mikCI.GetAllConfigurationBaselines(out baselineConfigurationItems);
                return baselineConfigurationItems;
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
                return baselineConfigurationItems;
            }
        }

        /// <summary>
        /// Gets all configuration baselines which has the configuration items
        /// matching with specified plugin.
        /// </summary>
        /// <param name="featureType">Feature type</param>
        /// <param name="enableNotCondition">enable NotCondition to cause function to return baselines with config items not matching the feature type</param>
        /// <returns>
        /// List of BaselineConfigurationItem
        /// </returns>
        public List<BaselineConfigurationItem> GetSpecificConfigurationBaselines(FeatureType featureType, bool enableNotCondition = false)
        {
            // Callers receive null on failure. If an exception is thrown partway through the
            // filtering loop, the partially filtered list is returned instead.
            List<BaselineConfigurationItem> baselineConfigurationItems = null;

            try
            {
                MIKCI mikCI = new MIKCI(mikSCCM);
                if (mikCI == null)
                {
                    log.Error("Unable to create instance of MIKCI");
                    return baselineConfigurationItems;
                }

                //Get all configuration baselines
                mikCI.GetAllConfigurationBaselines(out baselineConfigurationItems);

                //For each configuration baseline, get its configuration item matching the specified plugin.
                if (baselineConfigurationItems != null)
                {
                    // Walks the list backwards so RemoveAt(i) never shifts an entry that has not
                    // been visited yet; a forward loop would skip the item after each removal.
                    for (int i = baselineConfigurationItems.Count - 1; i > -1; i--)
                    {
                        // A null result means no configuration item in this baseline matched the
                        // feature type, and this includes the case where the lookup threw and the
                        // wrapper logged and returned null. Such a baseline is dropped unless the
                        // NOT condition is enabled.
                        ConfigurationItemInfo configurationItem = GetSpecificConfigurationItemFromBaseline(featureType, baselineConfigurationItems[i]);
                        if (!enableNotCondition)
                        {
                            if (configurationItem == null)
                            {
                                //If configuration item is not matching to specified plugin, then
                                //remove the configuration baseline info from the list
                                baselineConfigurationItems.RemoveAt(i);
                            }
                        }
                        else
                        {
                            // this is the NOT condition, we want to return baselines with config items not matching the feature type
                            if (configurationItem != null)
                            {
                                //If configuration item is matching to specified plugin, then
                                //remove the configuration baseline info from the list
                                baselineConfigurationItems.RemoveAt(i);
                            }

                        }
                    }
                }
                return baselineConfigurationItems;
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
                return baselineConfigurationItems;
            }
        }

        //This function will get all the configuration items from the configuration baseline
        public ConfigurationBaselineInfo GetAllConfigurationItemsFromBaseline(BaselineConfigurationItem configurationBaseline)
        {
            try
            {
                return GetAllConfigurationItemsFromBaselineInternalCall(configurationBaseline);
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
                return null;
            }
        }

        //This function will get all the configuration items from the configuration baseline
        public ConfigurationBaselineInfo GetAllConfigurationItemsFromBaseline(ConfigurationBaselineProperties configurationBaselineProperties)
        {
            try
            {
                return GetAllConfigurationItemsFromBaselineInternalCall(configurationBaselineProperties);
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
                return null;
            }
        }

        //This function will get all the configuration items from the configuration baseline
        private ConfigurationBaselineInfo GetAllConfigurationItemsFromBaselineInternalCall(dynamic configurationBaseline)
        {
            // The parameter is dynamic so that one body can serve both public overloads. The
            // branch is chosen by the simple runtime type name, so a type renamed or wrapped under
            // another name falls into the invalid-parameter path.
            Type baselineType = configurationBaseline.GetType();
            if (baselineType.Name.Equals("BaselineConfigurationItem"))
            {
                log.Info(String.Format("Configuration Baseline Name = {0}", configurationBaseline.Name));
            }
            else if (baselineType.Name.Equals("ConfigurationBaselineProperties"))
            {
                log.Info(String.Format("Configuration Baseline Name = {0}", configurationBaseline.Name));
                // Properties alone are not enough for the item lookup, so they are resolved to a
                // full baseline first. From here on, configurationBaseline holds whatever that
                // call returns.
                configurationBaseline = GetConfigurationBaseline(configurationBaseline);
                if (configurationBaseline == null)
                {
                    log.Error("Unable to retrieve configuration baseline");
                    return null;
                }
            }
            else
            {
                log.Error("Invalid Configuration Baseline passed as a parameter");
                return null;
            }

            ConfigurationBaselineInfo configurationBaselineInfo = null;
            MIKCI mikCI = new MIKCI(mikSCCM);
            if (mikCI == null)
            {
                log.Error("Unable to create instance of MIKCI");
                return null;
            }
            // The call binds dynamically on the runtime type of configurationBaseline, so it
            // resolves to the overload matching that type.
            mikCI.GetAllConfigurationItemsFromBaseline(configurationBaseline, out configurationBaselineInfo);
            return configurationBaselineInfo;
        }

        //This function will retrieve the specific configuration item from the configuration baseline
        public ConfigurationItemInfo GetSpecificConfigurationItemFromBaseline(FeatureType featureType, BaselineConfigurationItem configurationBaseline)
        {
            try
            {
                return GetSpecificConfigurationItemFromBaselineInternalCall(featureType, configurationBaseline);
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
                return null;
            }
        }

        //This function will retrieve the specific configuration item from the configuration baseline
        public ConfigurationItemInfo GetSpecificConfigurationItemFromBaseline(FeatureType featureType, ConfigurationBaselineProperties configurationBaselineProperties)
        {
            try
            {
                return GetSpecificConfigurationItemFromBaselineInternalCall(featureType, configurationBaselineProperties);
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
                return null;
            }
        }

        //This function will retrieve the specific configuration item from the configuration baseline
        private ConfigurationItemInfo GetSpecificConfigurationItemFromBaselineInternalCall(FeatureType featureType, dynamic configurationBaseline)
        {
            ConfigurationItemInfo configurationItemInfo = null;
            // An empty string is passed as the third argument. A null plugin means the feature
            // type could not be mapped to a plugin class, and the method returns null just as it
            // does when nothing matches.
            MIKPlugin plugin = MIKPlugin.CreatePlugin(mikSCCM, featureType, "");
            if (plugin == null)
            {
                log.Error(String.Format("Unable to instantiate plugin class for feature type \"{0}\"", featureType.ToString()));
                return configurationItemInfo;
            }

            MIKCI mikCI = new MIKCI(mikSCCM);
            if (mikCI == null)
            {
                log.Error("Unable to create instance of MIKCI");
                return null;
            }
            // Dynamic dispatch picks the MIKCI overload from the runtime type of the baseline,
            // which can be either a BaselineConfigurationItem or ConfigurationBaselineProperties.
            mikCI.GetSpecificConfigurationItemFromBaseline(plugin, configurationBaseline, out configurationItemInfo);
            return configurationItemInfo;
        }
        #endregion
    }
}

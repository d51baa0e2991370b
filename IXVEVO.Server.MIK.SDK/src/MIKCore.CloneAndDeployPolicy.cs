using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using System.Windows;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.ConfigurationManagement.ApplicationManagement;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Management;
using IXVEVO.Server.MIK.Logger;

namespace IXVEVO.Server.MIK.SDK
{
     public partial class MIKCore
    {
        /// <summary>
        /// Clones passed OMW baseline and create new OMW baseline depending on the applicable plugins.
        /// </summary>
        /// <param name="configurationBaseline">baseline object</param>
        /// <params name="featureType">feature type</params>
        /// <returns> success/failed.</returns>
        public MIKResult ClonePolicy(FeatureType featureType, Microsoft.ConfigurationManagement.DesiredConfigurationManagement.BaselineConfigurationItem configurationBaseline)
        {
            // Any exception is logged and turned into FAILED_TO_CLONE_POLICY, so callers get only
            // result codes, never exceptions.
            try
            {
                // The public overloads meet here through a dynamic parameter. Member access on the
                // baseline is bound at run time, so a type mismatch shows up as an exception, and
                // the catch below turns it into a result code.
                return ClonePolicyInternalCall(featureType, configurationBaseline);
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_CLONE_POLICY;
            }
        }

        /// <summary>
        /// Clones passed COSD baseline and create new COSD baseline depending on the applicable plugins.
        /// </summary>
        /// <param name="configurationBaseline"> baseline object</param>
        /// <param name="featureType">feature type</param>
        /// <returns>success/failed.</returns>
        public MIKResult ClonePolicy(FeatureType featureType, ConfigurationBaselineProperties configurationBaselineProperties)
        {
            try
            {
                // Same path as the other overload, but with a properties object instead of a
                // BaselineConfigurationItem.
                return ClonePolicyInternalCall(featureType, configurationBaselineProperties);
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_CLONE_POLICY;
            }
        }        

        /// <summary>
        /// This method will process the clone plugin requests.
        /// </summary>
        /// <params name="featuretype">feature type</params>
        /// <params name="configurationbaselinebaseline">Baseline object</params>
        /// <returns>SUCCESS/FAILED</returns>
        public MIKResult ClonePolicyInternalCall(FeatureType featureType, dynamic configurationBaseline)
        {
            log.Info(string.Format("Processing the clone plugin request for feature {0}", featureType.ToString()));

            ConfigurationItemInfo configurationItemInfo;
            // A non-success code from the lookup is returned as it is, so the caller sees the
            // exact cause. A success that still leaves configurationItemInfo null is reported as an invalid
            // policy name.
            MIKResult result = GetConfigurationItemInfoFromBaseline(featureType, configurationBaseline, out configurationItemInfo);
            if (result != MIKResult.SUCCESS) { return result; }
            if (configurationItemInfo == null)
            {
                log.Error("Invalid policy details. Please send correct policy details.");
                return MIKResult.INVALID_POLICY_NAME;
            }

            Dictionary<string, dynamic> pluginOutputDictionary;
            // Each failed step returns its own code at once, so later steps run only after the
            // earlier ones succeed.
            result = RetrievePluginProperties(featureType, configurationBaseline, out pluginOutputDictionary);
            if (result != MIKResult.SUCCESS) { return result; }
            //Remove PolicyGUID and PolicyVersion from dictionary, there is no use of it.
            if (pluginOutputDictionary.ContainsKey("PolicyGUID"))
            {
                // These two keys are taken out so they are not passed to CreatePolicy along with
                // the plugin settings.
                pluginOutputDictionary.Remove("PolicyGUID");
            }
            if (pluginOutputDictionary.ContainsKey("PolicyVersion"))
            {
                pluginOutputDictionary.Remove("PolicyVersion");
            }

            if (pluginOutputDictionary == null)
            {
                log.Error("Unable to retrieve plugin properties");
                return MIKResult.FAILED_TO_CLONE_POLICY;
            }

            // The stored settings leave the BIOS password out: a plugin that takes it gets the site's
            // one, or an empty one when none is stored, as the wizard's save gives it.
            string sPasswordAttributeName = MIKPlugin.CreatePlugin(mikSCCM, featureType).sPasswordAttributeName;
            if (sPasswordAttributeName != null)
            {
                string base64Password = "";
                if (RetrieveBiosPassword(ref base64Password) != MIKResult.SUCCESS)
                {
                    base64Password = "";
                }
                pluginOutputDictionary[sPasswordAttributeName] = base64Password;
            }

            // The copy goes into a new baseline of the same name (a name makes MIKCI create one).
            result = CreatePolicy(featureType, (string)configurationBaseline.Name, pluginOutputDictionary);
            // Only FAILED_TO_CREATE_POLICY is mapped to the clone failure code, so a clone caller
            // sees a clone error. Every other code from CreatePolicy, success included, is passed
            // back unchanged.
            if (result == MIKResult.FAILED_TO_CREATE_POLICY)
            {
                result = MIKResult.FAILED_TO_CLONE_POLICY;
            }
            return result;
        }
        
        /// <summary>
        /// Function is used to Deploy the baseline on client machines
        /// </summary>
        /// <param name="configurationBaseline"></param>
        /// <param name="sCollectionName"></param>
        /// <returns></returns>
        public MIKResult DeployPolicy(Microsoft.ConfigurationManagement.DesiredConfigurationManagement.BaselineConfigurationItem configurationBaseline, string sCollectionName)
        {
            // Any exception during deployment is logged and reported as FAILED_TO_DEPLOY_POLICY.
            try
            {
                return DeployPolicyInternalCall(configurationBaseline, sCollectionName);
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_DEPLOY_POLICY;
            }
        }

        /// <summary>
        /// Function is used to Deploy the baseline on client machines
        /// </summary>
        /// <param name="configurationBaseline"></param>
        /// <param name="sCollectionName"></param>
        /// <returns></returns>
        public MIKResult DeployPolicy(ConfigurationBaselineProperties configurationBaselineProperties, string sCollectionName)
        {
            try
            {
                // Same deployment path for a properties object, with the same exception handling.
                return DeployPolicyInternalCall(configurationBaselineProperties, sCollectionName);
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_DEPLOY_POLICY;
            }
        }       
    }
}

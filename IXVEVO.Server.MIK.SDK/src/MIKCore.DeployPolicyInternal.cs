/*
 * Deploys a configuration baseline to a collection. It resolves the collection name to an ID,
 * identifies and deploys hardware inventory for the baseline's items, enables the compliance
 * client agent, makes sure a custom client settings object exists, and then deploys those settings
 * and the baseline to the collection. Each step returns its own result code on failure, and any
 * exception becomes FAILED_TO_DEPLOY_POLICY. The two helper overloads differ only in the baseline
 * type they accept.
 */
namespace IXVEVO.Server.MIK.SDK
{
    using System;
    using System.Linq;
    using IXVEVO.Server.MIK.Common;
    using IXVEVO.Server.MIK.Logger;
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
    using Microsoft.ConfigurationManagement.ManagementProvider;

    /// <remarks>Class for IM SDK</remarks>
    public partial class MIKCore
    {
        /// <summary>
        /// Because configurationBaseline is dynamic, the call below binds at runtime to whichever
        /// IdentifyAndDeployHardwareInventory overload matches its actual type. A type matching
        /// neither raises a binder exception, which the catch turns into FAILED_TO_DEPLOY_POLICY.
        /// </summary>
        private MIKResult DeployPolicyInternalCall(dynamic configurationBaseline, string sCollectionName)
        {
            MIKResult returnValue = MIKResult.SUCCESS;

            try
            {
                string collectionID = null;

                // A null name skips the lookup and leaves collectionID null, so both collection
                // deployments further down are skipped. Inventory and client-setting steps still
                // run.
                if (sCollectionName != null)
                {
                    //Get the Collection ID
                    collectionID = GetCollectionID(sCollectionName);
                    if (collectionID == null)
                    {
                        log.Error("Invalid collection pool");
                        return MIKResult.INVALID_COLLECTION_POOL;
                    }
                }

                // Runs before any client-agent or client-settings change, so an inventory failure
                // returns before those settings are touched.
                returnValue = IdentifyAndDeployHardwareInventory(configurationBaseline, sCollectionName);
                if (returnValue != MIKResult.SUCCESS)
                {
                    return returnValue;
                }

                MIKCI mikCI = new MIKCI(mikSCCM);
                if (mikCI == null)
                {
                    log.Error("Unable to create MIKCI Object");
                    return MIKResult.FAILED;
                }

                ComplianceSettingStatus complianceSettingStatus = ComplianceSettingStatus.ENABLE;
                // The compliance agent is enabled at the site before the custom settings are
                // checked, created or deployed.
                IXVEVO.Server.MIK.Common.ReturnType mikReturnTypeValue = mikCI.EnableDisableDCMClientAgent(mikSCCM.GetSiteServerCode(), complianceSettingStatus);
                if (mikReturnTypeValue != Common.ReturnType.SUCCESS)
                {
                    return MIKResult.FAILED_TO_ENABLE_COMPLIANCE_CLIENT_SETTINGS;
                }

                // The same fixed name is used as the lookup key and as the name of newly created
                // settings. Existing settings with this name are reused rather than recreated, so
                // repeated calls do not build duplicates.
                string customClientSettingsName = "MIK CI Deployment";
                bool clientSettingsExist = mikCI.CheckForExistenceOfClientSettings(customClientSettingsName);
                if (!clientSettingsExist)
                {
                    mikReturnTypeValue = mikCI.CreateCustomClientSettingsForComputerAgent(customClientSettingsName);
                    if (mikReturnTypeValue != Common.ReturnType.SUCCESS)
                    {
                        return MIKResult.FAILED_TO_ENABLE_COMPLIANCE_CLIENT_SETTINGS;
                    }
                }

                if (collectionID != null)
                {
                    mikReturnTypeValue = mikCI.DeployCustomClientSettings(customClientSettingsName, collectionID);
                    if (mikReturnTypeValue != Common.ReturnType.SUCCESS)
                    {
                        log.Error("Unable to deploy the custom client settings");
                        return MIKResult.FAILED_TO_DEPLOY_COMPLIANCE_CLIENT_SETTINGS;
                    }
                }

                if (collectionID != null)
                {
                    // The baseline is deployed only after the client settings deployment to the
                    // same collection has succeeded.
                    returnValue = mikCI.DeployPolicy(configurationBaseline, collectionID);
                    if (returnValue != MIKResult.SUCCESS)
                    {
                        log.Error(String.Format("Failed to deploy the Configuration Baseline \"{0}\"", configurationBaseline.Name));
                        return returnValue;
                    }
                }

                // Also reached when no collection was given, so success is logged even though
                // nothing was deployed to a collection.
                log.Info(String.Format("Successfully deployed the Configuration Baseline \"{0}\"", configurationBaseline.Name));
                return MIKResult.SUCCESS;
            }
            catch (Exception e)
            {
                log.Error(String.Format("Failed to deploy the Configuration Baseline \"{0}\"", configurationBaseline.Name), e);
                return MIKResult.FAILED_TO_DEPLOY_POLICY;
            }
        }

        /// <summary>
        /// Collects every configuration item of a BaselineConfigurationItem and hands them, with
        /// the flag set to true, to the three-argument overload. A null result is reported as
        /// INVALID_BASELINE_NAME.
        /// </summary>
        private MIKResult IdentifyAndDeployHardwareInventory(BaselineConfigurationItem configurationBaseline, string sCollectionName)
        {
            ConfigurationBaselineInfo configurationBaselineInfo = GetAllConfigurationItemsFromBaseline(configurationBaseline);
            if (configurationBaselineInfo == null)
            {
                log.Error("Unable to fetch the configuation items from baseline");
                return MIKResult.INVALID_BASELINE_NAME;
            }

            MIKResult result = IdentifyAndDeployHardwareInventory(configurationBaselineInfo, sCollectionName, true);
            return result;
        }

        /// <summary>
        /// Same sequence as the overload above, for a ConfigurationBaselineProperties input.
        /// </summary>
        private MIKResult IdentifyAndDeployHardwareInventory(ConfigurationBaselineProperties configurationBaselineProperties, string sCollectionName)
        {
            ConfigurationBaselineInfo configurationBaselineInfo = GetAllConfigurationItemsFromBaseline(configurationBaselineProperties);
            if (configurationBaselineInfo == null)
            {
                log.Error("Unable to fetch the configuation items from baseline");
                return MIKResult.INVALID_BASELINE_NAME;
            }

            MIKResult result = IdentifyAndDeployHardwareInventory(configurationBaselineInfo, sCollectionName, true);
            return result;
        }
    }
}

/*
 * Runs the SCCM-side work behind several policy features: deploying hardware-inventory client
 * settings, reading plugin properties from configuration items, and storing or reading BIOS
 * passwords and the IA certificate. Baseline methods walk configuration items and map each feature
 * type to inventory feature types, then hand each one to DeployHardwareInventory.
 * DeployHardwareInventory only deploys client settings that already exist, so
 * CreateHardwareInventory must have run earlier for that inventory feature type. The BIOS password
 * and certificate methods build a fresh MIKBIOSPassword or MIKSiteControlFile on the shared
 * mikSCCM connection and turn any exception into a feature-specific failure code. All methods
 * share the mikSCCM and log members.
 */
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management;

namespace IXVEVO.Server.MIK.SDK
{
    public partial class MIKCore
    {
        #region Private Methods

        /// <summary>
        /// Walks the configuration items of one baseline and deploys the matching
        /// hardware-inventory client settings to one collection. The result is SUCCESS unless the
        /// deployment of an audit or IPM log fails.
        /// </summary>
        private MIKResult IdentifyAndDeployHardwareInventory(ConfigurationBaselineInfo configurationBaselineInfo, String sCollectionName, Boolean redeployPolicyLogHardwareInventory = true)
        {
            // One MIKCI over the shared mikSCCM connection serves every property read in the loop
            // below.
            MIKCI mikCI = new MIKCI(mikSCCM);
            if (mikCI == null)
            {
                log.Error("Unable to create instance of MIKCI");
                return MIKResult.INVALID_POLICY_NAME;
            }

            // Keep checking the configuration items defined in the baseline
            foreach (ConfigurationItemInfo configurationItemInfo in configurationBaselineInfo.configurationItemInfoList)
            {
                // This mapped value drives both the switch and the policy-log step. A type matched
                // by neither, for example DEVICE_GUARD_POLICY when
                // redeployPolicyLogHardwareInventory is false, deploys nothing for that item.
                FeatureType featureType = MIKPlugin.GetPluginType(configurationItemInfo.featureType);

                // A failed audit or IPM log deployment returns its result; otherwise, and when the
                // property read fails, "break" leaves only the switch, so the loop goes on to the
                // policy-log step and the next item.
                MIKResult deployResult;
                switch (featureType)
                {
                    case FeatureType.SURE_START_POLICY:
                        {
                            // Name of the configuration item property whose value decides the
                            // enable flag of the audit-log deployment.
                            String auditLogConfigurationItemPropertyName = "AuditLog";

                            Object auditLogEnabledStateObject;
                            ReturnType returnStatus = mikCI.RetrieveConfigurationItemProperty(configurationItemInfo.configurationItem, auditLogConfigurationItemPropertyName, out auditLogEnabledStateObject);
                            if (returnStatus == ReturnType.FAILURE)
                            {
                                log.Error(String.Format("Unable to retrieve the property name \"{0}\"", auditLogConfigurationItemPropertyName));
                                break;
                            }

                            // Only a value equal to the string "Enable" deploys with bEnableFlag
                            // true. Any other value, such as "Disable", still deploys the
                            // SS_AUDIT_LOG client settings to the collection, but with the flag
                            // false.
                            if (auditLogEnabledStateObject.Equals("Enable"))
                            {
                                deployResult = DeployHardwareInventory(HardwareInventoryFeatureType.SS_AUDIT_LOG, sCollectionName);
                            }
                            else
                            {
                                deployResult = DeployHardwareInventory(HardwareInventoryFeatureType.SS_AUDIT_LOG, sCollectionName, false);
                            }
                            // The first failed deployment ends the whole walk. The remaining items
                            // are skipped, and so is this item's own policy-log step.
                            if (deployResult != MIKResult.SUCCESS)
                            {
                                return deployResult;
                            }
                            break;
                        }

                    case FeatureType.POWER_MGMT_POLICY:
                        {
                            // Same pattern as the SureStart case, but it reads "IPMLog" and
                            // deploys the IPM_PLUS_LOG client settings.
                            String ipmLogConfigurationItemPropertyName = "IPMLog";

                            Object ipmLogEnabledStateObject;
                            ReturnType returnStatus = mikCI.RetrieveConfigurationItemProperty(configurationItemInfo.configurationItem, ipmLogConfigurationItemPropertyName, out ipmLogEnabledStateObject);
                            if (returnStatus == ReturnType.FAILURE)
                            {
                                log.Error(String.Format("Unable to retrieve the property name \"{0}\"", ipmLogConfigurationItemPropertyName));
                                break;
                            }

                            // A value equal to "Enable" gives bEnableFlag true; any other value
                            // deploys IPM_PLUS_LOG with the flag false.
                            if (ipmLogEnabledStateObject.Equals("Enable"))
                            {
                                deployResult = DeployHardwareInventory(HardwareInventoryFeatureType.IPM_PLUS_LOG, sCollectionName);
                            }
                            else
                            {
                                deployResult = DeployHardwareInventory(HardwareInventoryFeatureType.IPM_PLUS_LOG, sCollectionName, false);
                            }
                            if (deployResult != MIKResult.SUCCESS)
                            {
                                return deployResult;
                            }
                            break;
                        }

                    default:
                        break;
                }

                // The policy-log result is ignored, so its failure cannot change the SUCCESS
                // return. Example: for a SureStart item and then a power-management item, the
                // deployments run in order SS_AUDIT_LOG, SURE_START_PLUGIN_LOG, IPM_PLUS_LOG,
                // POWER_MGMT_PLUGIN_LOG.
                if (redeployPolicyLogHardwareInventory)
                {
                    DeployPolicyLogHardwareInventory(featureType, sCollectionName);
                }
            }

            // An empty item list reaches here with nothing deployed and still gives SUCCESS.
            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Re-runs the audit and IPM log deployments for each collection the baseline is assigned
        /// to. The parameter is dynamic, so it accepts either a baseline name string or a baseline
        /// object.
        /// </summary>
        private MIKResult RetriggerHardwareInventoryDeployment(dynamic configurationBaseline)
        {
            // A baseline given by name was just created by MIKCI.CreatePolicy and has no assignments.
            if (configurationBaseline is string)
            {
                return MIKResult.SUCCESS;
            }
            // Because the argument is dynamic, the overload of
            // GetAllConfigurationItemsFromBaseline is chosen at runtime from the actual baseline
            // type.
            ConfigurationBaselineInfo configurationBaselineInfo = GetAllConfigurationItemsFromBaseline(configurationBaseline);
            if (configurationBaselineInfo == null)
            {
                log.Error("Unable to fetch the configuation items from baseline");
                return MIKResult.INVALID_BASELINE_NAME;
            }

            // Keep checking the collections defined in the baseline
            foreach (BaselineAssignment baselineAssignment in configurationBaselineInfo.configurationBaseline.Assignments)
            {
                // Passing false skips the per-feature plugin-log redeployment, so only audit and
                // IPM log settings are re-sent. The first failing collection stops the loop.
                // Collections handled before it keep their deployment. A baseline with zero
                // assignments returns SUCCESS.
                MIKResult result = IdentifyAndDeployHardwareInventory(configurationBaselineInfo, baselineAssignment.CollectionName, false);
                if (result != MIKResult.SUCCESS)
                {
                    return result;
                }
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Retrieves the plugin properties.
        /// </summary>
        /// <param name="featureType">Type of the feature.</param>
        /// <param name="configurationBaseline">The configuration item.</param>
        /// <param name="pluginPropertiesDictionary">The plugin properties dictionary.</param>
        /// <param name="removeNonPluginProperties">if set to <c>true</c> [remove non plugin properties].</param>
        public MIKResult RetrievePluginProperties(FeatureType featureType, BaselineConfigurationItem configurationBaseline, out Dictionary<string, Object> pluginPropertiesDictionary, Boolean removeNonPluginProperties = true)
        {
            // Both public overloads forward to the same dynamic internal call; they differ only in
            // the static type of the baseline they accept.
            try
            {
                return RetrievePluginPropertiesInternalCall(featureType, configurationBaseline, out pluginPropertiesDictionary, removeNonPluginProperties);
            }
            catch (Exception exp)
            {
                // The out parameter must be assigned on the catch path. It is reset to null here
                // so that a partly filled dictionary never reaches the caller after an exception.
                pluginPropertiesDictionary = null;
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_RETRIEVE_POLICY;
            }
        }

        /// <param name="featureType">Feature type of the configuration</param>
        /// <param name="configurationBaselineProperties">Configuration baseline</param>
        /// <param name="pluginPropertiesDictionary">Plugin properties dictionay, only for the featureType, which supports this type of call</param>
        /// <param name="removeNonPluginProperties">Remove non plugin properties</param>
        public MIKResult RetrievePluginProperties(FeatureType featureType, ConfigurationBaselineProperties configurationBaselineProperties, out Dictionary<string, Object> pluginPropertiesDictionary, Boolean removeNonPluginProperties = true)
        {
            try
            {
                return RetrievePluginPropertiesInternalCall(featureType, configurationBaselineProperties, out pluginPropertiesDictionary, removeNonPluginProperties);
            }
            catch (Exception exp)
            {
                pluginPropertiesDictionary = null;
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_RETRIEVE_POLICY;
            }
        }

        /// <summary>
        /// Retrieves the plugin properties.
        /// </summary>
        /// <param name="featureType">Type of the feature.</param>
        /// <param name="configurationBaseline">The configuration baseline.</param>
        /// <param name="pluginPropertiesDictionary">The plugin properties dictionary.</param>
        /// <param name="removeNonPluginProperties">if set to <c>true</c> [remove non plugin properties].</param>
        private MIKResult RetrievePluginPropertiesInternalCall(FeatureType featureType, dynamic configurationBaseline, out Dictionary<string, Object> pluginPropertiesDictionary, Boolean removeNonPluginProperties = true)
        {
            // Assigned first so the out parameter is null on every early return before the
            // properties are read. Callers should test the result code, not the dictionary.
            pluginPropertiesDictionary = null;

            ConfigurationItemInfo configurationItemInfo;
            // The dynamic argument makes GetConfigurationItemInfoFromBaseline resolve its overload
            // at runtime, so both public baseline types reach the matching lookup for featureType.
            MIKResult result = GetConfigurationItemInfoFromBaseline(featureType, configurationBaseline, out configurationItemInfo);
            if (result != MIKResult.SUCCESS)
            {
                return result;
            }

            MIKCI mikCI = new MIKCI(mikSCCM);
            if (mikCI == null)
            {
                log.Error("Unable to create instance of MIKCI");
                return MIKResult.FAILED;
            }

            // Retrieving the properties from SCCM
            result = mikCI.RetrieveConfigurationItemProperties(configurationItemInfo, out pluginPropertiesDictionary);
            // The properties read from SCCM are already in the out dictionary at this point. A
            // failure here, or in any later step, returns an error code with that dictionary left
            // as it is.
            if (result != MIKResult.SUCCESS)
            {
                return result;
            }

            // Packaging the plugin properties
            MIKPlugin mikPlugin = MIKPlugin.CreatePlugin(mikSCCM, featureType, "");
            // The plugin for featureType packages the raw configuration item properties into its
            // own form.
            if (mikPlugin == null)
            {
                log.Error(String.Format("Unable to instantiate plugin class for feature type \"{0}\"", featureType.ToString()));
                return MIKResult.FAILED_TO_RETRIEVE_POLICY;
            }

            // No new dictionary is assigned after this call, so the caller receives whatever the
            // plugin leaves in the instance it was given, with non-plugin keys handled according
            // to removeNonPluginProperties.
            ReturnType returnStatus = mikPlugin.PackagePluginProperties(pluginPropertiesDictionary, removeNonPluginProperties);
            if (returnStatus == ReturnType.FAILURE)
            {
                return MIKResult.FAILED_TO_RETRIEVE_POLICY;
            }

            return MIKResult.SUCCESS;
        }

        #endregion

        #region Hardware Inventory

        /// <summary>
        /// Prepares one inventory feature type on the site in this order: enable the client agent,
        /// then, only when the client settings are missing and bEnableFlag is true, import the MOF
        /// and create the custom client settings. This method does not deploy anything to
        /// collections; DeployHardwareInventory does that afterwards.
        /// </summary>
        public MIKResult CreateHardwareInventory(HardwareInventoryFeatureType sFeatureType, Boolean bEnableFlag = true)
        {
            ConnectionManagerBase connectionBase = mikSCCM.GetConnectionObject();

            log.Info("Processing the Hardware Inventory request");

            MsgEventArgs msgEventArgs = new MsgEventArgs();

            // A null result means the feature type has no inventory class, and the method stops
            // before touching SCCM.
            MIKHardwareInventory hardwareInventory = MIKHardwareInventory.CreateInventory(sFeatureType, mikSCCM);
            if (hardwareInventory == null)
            {
                log.Error(String.Format("Unable to instantiate hardware inventory class for feature type \"{0}\"", sFeatureType.ToString()));
                return MIKResult.INVALID_INVENTORY_FEATURE_TYPE;
            }

            String sSiteServerCode = mikSCCM.GetSiteServerCode();
            String logClientSettingsName = hardwareInventory.m_sLogClientSettingsName;
            String wmiClassNameSearchString = hardwareInventory.m_sWMIClassNameSearchString;

            // A site code is needed both for enabling the agent and for the MOF import.
            if (sSiteServerCode == null)
            {
                return MIKResult.INVALID_SITE_CODE;
            }

            // The status is fixed to ENABLE, so the client agent is enabled on every call, even
            // when bEnableFlag is false.
            HardwareInventoryStatus hardwareInventoryStatus = HardwareInventoryStatus.ENABLE;

            // Enable hardware inventory of the client agent
            ReturnType returnStatus = hardwareInventory.EnableOrDisableHardwareInventoryClientAgent(connectionBase, sSiteServerCode, hardwareInventoryStatus);
            if (returnStatus == ReturnType.FAILURE)
            {
                return MIKResult.FAILED;
            }

            // Existence is checked by settings name, so a repeat call only re-enables the agent
            // and skips the import and creation. With bEnableFlag false and no settings, the
            // method returns SUCCESS after the agent step alone.
            Boolean exists = hardwareInventory.CheckForExistenceOfClientSettings(logClientSettingsName);
            if ((exists == false) && (bEnableFlag == true))
            {
                // import mof
                String sMOFPath = hardwareInventory.GetReportingClassMOFFilePath();
                // A null MOF path stops the method before anything is imported.
                if (sMOFPath == null)
                {
                    return MIKResult.FAILED_TO_GET_MOF_FILE;
                }

                // The class and report import comes before the client settings are created. If the
                // import fails, no settings exist yet, so a later call retries both steps.
                returnStatus = hardwareInventory.ImportInventoryReport(sSiteServerCode, sMOFPath, MIKHardwareInventory.sHardwareInventoryReportID, InventoryImportType.BOTH_CLASS_AND_REPORT);
                if (returnStatus == ReturnType.FAILURE)
                {
                    return MIKResult.FAILED_TO_IMPORT_MOF_FILE;
                }
                //create client settings for the class
                returnStatus = hardwareInventory.CreateCustomClientSettings(connectionBase, logClientSettingsName);
                if (returnStatus == ReturnType.FAILURE)
                {
                    return MIKResult.FAILED_TO_CREATE_CUSTOM_CLIENT_SETTINGS;
                }
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Tries every collection in the list without stopping at a failure, and collapses any
        /// failure into the generic FAILED code. Example: with three collections where the second
        /// fails, the first and third are still deployed and FAILED is returned. An empty list
        /// returns SUCCESS.
        /// </summary>
        public MIKResult DeployHardwareInventory(HardwareInventoryFeatureType sFeatureType, List<string> sCollectionList, Boolean bEnableFlag = true)
        {
            Boolean deploymentErrors = false;

            foreach (String collectionName in sCollectionList)
            {
                MIKResult result = DeployHardwareInventory(sFeatureType, collectionName, bEnableFlag);
                if (result != MIKResult.SUCCESS)
                {
                    deploymentErrors = true;
                }
            }

            if (deploymentErrors)
            {
                return MIKResult.FAILED;
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Sends existing custom client settings for one inventory feature type to one collection,
        /// in this order: resolve the collection ID, build the inventory object, read the site
        /// code, check the settings exist, then deploy.
        /// </summary>
        public MIKResult DeployHardwareInventory(HardwareInventoryFeatureType hardwareInventoryFeatureType, String sCollectionName, Boolean bEnableFlag = true)
        {
            ConnectionManagerBase connectionBase = mikSCCM.GetConnectionObject();

            log.Info("Deploying the Hardware Inventory request");
            log.Info(String.Format("Collection Name = {0}", sCollectionName));

            MsgEventArgs msgEventArgs = new MsgEventArgs();

            // A null ID means the collection name could not be resolved. Nothing is deployed in
            // that case.
            String collectionID = GetCollectionID(sCollectionName);
            if (collectionID == null)
            {
                log.Error("Invalid collection pool");
                return MIKResult.INVALID_COLLECTION_POOL;
            }

            MIKHardwareInventory hardwareInventory = MIKHardwareInventory.CreateInventory(hardwareInventoryFeatureType, mikSCCM);
            if (hardwareInventory == null)
            {
                log.Error(String.Format("Unable to instantiate hardware inventory class for feature type \"{0}\"", hardwareInventoryFeatureType.ToString()));
                return MIKResult.INVALID_INVENTORY_FEATURE_TYPE;
            }

            String sSiteServerCode = mikSCCM.GetSiteServerCode();
            String logClientSettingsName = hardwareInventory.m_sLogClientSettingsName;

            if (sSiteServerCode == null)
            {
                return MIKResult.INVALID_SITE_CODE;
            }

            // This method never creates the settings. Unless CreateHardwareInventory has run for
            // this feature type, it fails with FAILED_TO_DEPLOY_CUSTOM_CLIENT_SETTINGS.
            Boolean exists = hardwareInventory.CheckForExistenceOfClientSettings(logClientSettingsName);
            if (exists == false)
            {
                log.Error(String.Format("The client settings \"{0}\" is not yet created. Please create it before deploying", logClientSettingsName));
                return MIKResult.FAILED_TO_DEPLOY_CUSTOM_CLIENT_SETTINGS;
            }

            //deploy custom client settings
            ReturnType returnStatus = hardwareInventory.DeployCustomClientSettings(connectionBase, logClientSettingsName, collectionID, bEnableFlag);
            if (returnStatus == ReturnType.FAILURE)
            {
                return MIKResult.FAILED_TO_DEPLOY_CUSTOM_CLIENT_SETTINGS;
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Maps a policy feature type to its plugin-log inventory type and deploys that to the
        /// collection. Types without a case return SUCCESS without deploying anything. SureStart
        /// and power-management policies get this deployment on top of their audit or IPM log.
        /// </summary>
        private MIKResult DeployPolicyLogHardwareInventory(FeatureType featureType, String sCollectionName, Boolean bEnableFlag = true)
        {
            switch (featureType)
            {
                case FeatureType.SURE_START_POLICY:
                    {
                        return DeployHardwareInventory(HardwareInventoryFeatureType.SURE_START_PLUGIN_LOG, sCollectionName, bEnableFlag);
                    }

                case FeatureType.DEVICE_GUARD_POLICY:
                    {
                        return DeployHardwareInventory(HardwareInventoryFeatureType.DEVICE_GUARD_PLUGIN_LOG, sCollectionName, bEnableFlag);
                    }

                case FeatureType.POWER_MGMT_POLICY:
                    {
                        return DeployHardwareInventory(HardwareInventoryFeatureType.POWER_MGMT_PLUGIN_LOG, sCollectionName, bEnableFlag);
                    }

                case FeatureType.CLIENT_SECURITY_POLICY:
                    {
                        return DeployHardwareInventory(HardwareInventoryFeatureType.CLIENT_SECURITY_PLUGIN_LOG, sCollectionName, bEnableFlag);
                    }

                case FeatureType.DEVICE_ACCESS_MANAGER_POLICY:
                    {
                        return DeployHardwareInventory(HardwareInventoryFeatureType.DEVICE_ACCESS_MANAGER_PLUGIN_LOG, sCollectionName, bEnableFlag);
                    }

                case FeatureType.TPM_FIRMWARE_UPDATE_POLICY:
                    {
                        return DeployHardwareInventory(HardwareInventoryFeatureType.TPM_FIRMWARE_UPDATE_PLUGIN_LOG, sCollectionName, bEnableFlag);
                    }

                case FeatureType.WORK_WISE_POLICY:
                    {
                        return DeployHardwareInventory(HardwareInventoryFeatureType.WORK_WISE_PLUGIN_LOG, sCollectionName, bEnableFlag);
                    }

                case FeatureType.BCU_POLICY:
                    {
                        return DeployHardwareInventory(HardwareInventoryFeatureType.BCU_PLUGIN_LOG, sCollectionName, bEnableFlag);
                    }
            }

            return MIKResult.SUCCESS;
        }

        #endregion

        #region BIOS Password

        /// <summary>
        /// Each BIOS password method builds a new MIKBIOSPassword on mikSCCM for a single call. An
        /// exception becomes the matching FAILED_TO_* code, while a non-success result from the
        /// helper is returned as is.
        /// </summary>
        public MIKResult CreateBiosPassword(string password, ref String base64Password)
        {
            try
            {
                MIKBIOSPassword mikBIOSPassword = new MIKBIOSPassword(mikSCCM);
                // base64Password is passed by ref, so the value written by MIKBIOSPassword reaches
                // the caller directly.
                MIKResult result = mikBIOSPassword.CreateBiosPassword(password, ref base64Password);
                if (result != MIKResult.SUCCESS)
                {
                    log.Error("Failed to create BIOS password");
                    return result;
                }

                return MIKResult.SUCCESS;
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_CREATE_BIOS_PASSWORD;
            }
        }

        /// <summary>
        /// This overload passes the applyPasswordToAllCollections flag on to MIKBIOSPassword; it
        /// defaults to false.
        /// </summary>
        public MIKResult CreateAndStoreBiosPassword(string password, Boolean applyPasswordToAllCollections = false)
        {
            try
            {
                MIKBIOSPassword mikBIOSPassword = new MIKBIOSPassword(mikSCCM);
                MIKResult result = mikBIOSPassword.CreateAndStoreBiosPassword(password, applyPasswordToAllCollections);
                if (result != MIKResult.SUCCESS)
                {
                    log.Error("Failed to create & store BIOS password");
                    return result;
                }

                return MIKResult.SUCCESS;
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_STORE_BIOS_PASSWORD;
            }
        }

        /// <summary>
        /// Same as the flag overload, but it names one collection for the password.
        /// </summary>
        public MIKResult CreateAndStoreBiosPassword(string password, String collectionName)
        {
            try
            {
                MIKBIOSPassword mikBIOSPassword = new MIKBIOSPassword(mikSCCM);
                MIKResult result = mikBIOSPassword.CreateAndStoreBiosPassword(password, collectionName);
                if (result != MIKResult.SUCCESS)
                {
                    log.Error("Failed to create & store BIOS password");
                    return result;
                }

                return MIKResult.SUCCESS;
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_STORE_BIOS_PASSWORD;
            }
        }

        /// <summary>
        /// The helper's result is returned directly, with no extra logging on a non-success code.
        /// </summary>
        public MIKResult RetrieveBiosPassword(ref String base64Password)
        {
            try
            {
                MIKBIOSPassword mikBIOSPassword = new MIKBIOSPassword(mikSCCM);
                return mikBIOSPassword.RetrieveBiosPassword(ref base64Password);
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_RETRIEVE_BIOS_PASSWORD;
            }
        }

        /// <summary>
        /// Collection-specific form of the retrieval; the password comes back through the ref
        /// argument.
        /// </summary>
        public MIKResult RetrieveBiosPassword(ref String base64Password, String collectionName)
        {
            try
            {
                MIKBIOSPassword mikBIOSPassword = new MIKBIOSPassword(mikSCCM);
                return mikBIOSPassword.RetrieveBiosPassword(ref base64Password, collectionName);
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_RETRIEVE_BIOS_PASSWORD;
            }
        }

        #endregion

        #region Certificate

        /// <summary>
        /// The PFX path and the SecureString password are handed unchanged to the site control file
        /// helper, whose result is returned as is.
        /// </summary>
        public MIKResult StoreIACertificate(String pfxPath, System.Security.SecureString password)
        {
            try
            {
                MIKSiteControlFile mikSCF = new MIKSiteControlFile(mikSCCM);
                return mikSCF.StoreIACertificateInSCCM(pfxPath, password);
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_STORE_IA_CERTIFICATE;
            }
        }

        /// <summary>
        /// Only the result code reaches the caller. The certificate bytes land in a local that
        /// exists because the helper's out parameter requires one.
        /// </summary>
        public MIKResult RetrieveIACertificate()
        {
            try
            {
                MIKSiteControlFile mikSCF = new MIKSiteControlFile(mikSCCM);

                byte[] certificateData;

                // Any exception from the helper, including one thrown during the call, becomes
                // FAILED_TO_RETRIEVE_IA_CERTIFICATE in the catch below.
                return mikSCF.RetrieveIACertificateFromSCCM(out certificateData);
            }
            catch (Exception exp)
            {
                log.Error("Exception occurred", exp);
                return MIKResult.FAILED_TO_RETRIEVE_IA_CERTIFICATE;
            }
        }

        #endregion
    }
}

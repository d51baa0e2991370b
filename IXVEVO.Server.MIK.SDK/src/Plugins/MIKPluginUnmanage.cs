/*
 * Turns a plugin's unmanage request into configuration item settings that switch each of its
 * provider setting types between managed and unmanaged mode. The constructor borrows provider
 * information from a plugin of the same feature type and points PSGenerator at the
 * plugin-management templates. AddUnmanagePropertiesInPluginDictionary rewrites the caller's
 * property dictionary into one "__Manage-<setting type>" entry per provider setting type and maps
 * each key to its provider. InitializeCISettingsDictionary then turns those entries into script
 * settings whose remediation sends an exec payload calling SetComponentManagedMode.
 * RemoveUnmanagePropertiesInPluginDictionary strips the generated keys again.
 */
using System;
using System.Collections.Generic;
using System.Management;
using IXVEVO.Server.MIK.Common;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;

namespace IXVEVO.Server.MIK.SDK.Plugins
{
    class MIKPluginUnmanage : MIKPlugin
    {
        /// <summary>
        /// Source plugin, set by the two-argument InitializeCISettingsDictionary. Its provider XML
        /// strings feed the put parameter of each manage call, so it must be set before any
        /// "__Manage-" key is processed.
        /// </summary>
        MIKPlugin mikPlugin = null;

        public MIKPluginUnmanage(MIKSCCM mikSCCM, FeatureType featureType, string sBaselineName) : base(mikSCCM, sBaselineName)
        {
            this.featureType = featureType;
            // The baseline name also becomes the configuration item name passed to the remediation
            // generator.
            sPluginName = sBaselineName;

            // Set Script Template File Name string
            sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.{1}", typeof(MIKPlugin).Namespace, "PluginMgmt-Discovery.ps1");
            // Both names resolve to embedded resources in the MIKPlugin namespace. If either is
            // not found, PSGenerator returns null and the setting is skipped.
            sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.{1}", typeof(MIKPlugin).Namespace, "PluginMgmt-Remediation.ps1");

            // Runs before the mapper dictionary is created. It fills only providerInfoDictionary,
            // which AddUnmanagePropertiesInPluginDictionary later walks.
            FillProviderInfo();
            propertyProviderMapperDictionary = new Dictionary<string, ProviderInfo>();
            // Set the password attribute name
            sPasswordAttributeName = "withPassword";
            // The password attribute goes on the ignore list so that the settings loop never
            // builds a script for it.
            pluginPropertiesIgnoreList.Add(sPasswordAttributeName, 1);
        }

        /// <summary>
        ///  Fills the ProviderInfo
        /// </summary>
        public override void FillProviderInfo()
        {
            // The empty baseline name yields a plugin that is used only to read its provider info.
            // When CreatePlugin returns null, providerInfoDictionary is left unchanged.
            MIKPlugin testPlugin = MIKPlugin.CreatePlugin(m_MIKSCCM, featureType, "");
            if (testPlugin != null)
            {
                this.providerInfoDictionary = testPlugin.GetProviderInfo(); 
            }
        }

        /// <summary>
        /// Take a plugin with setting types A and B that is marked unmanaged: the dictionary ends
        /// with __Manage-A and __Manage-B both set to "False", and without its "Unmanage" entry.
        /// When the plugin is not unmanaged, both are set to "True". Existing __Manage keys in the
        /// caller's dictionary are overwritten rather than duplicated.
        /// </summary>
        public void AddUnmanagePropertiesInPluginDictionary(ref Dictionary<string, object> pluginPropertiesDictionary)
        {
            bool bIsPluginUnmanaged = IsPluginUnmanaged(pluginPropertiesDictionary);
            foreach (KeyValuePair<string, ProviderInfo> kvp in providerInfoDictionary)
            {
                string sSettingTypeKey = kvp.Key;
                ProviderInfo sProviderInfo = kvp.Value;

                // Create key
                string sKey = String.Format("__Manage-{0}",sSettingTypeKey );
                // Dictionary.Add throws on a key that is already present, so this can succeed only
                // once per instance for a given provider set. This mapping is what lets
                // InitializeCISettingsDictionary recognise these keys.
                propertyProviderMapperDictionary.Add(sKey, sProviderInfo);
                string sValue = bIsPluginUnmanaged ? "False":"True";
                if (pluginPropertiesDictionary.ContainsKey(sKey))
                {
                    // Plugin/Setting Name key already exists, just update its value and move to next
                    pluginPropertiesDictionary[sKey] = sValue;
                }
                else
                {
                    // Plugin/Setting Name key was not present, add it to the dictionary
                    pluginPropertiesDictionary.Add(sKey, sValue);
                }
                addOnPluginPropertiesStoreList.Add(sKey, 1);
            }
            // Remove the Unmanage Key
            try
            {
                // Dictionary.Remove returns false rather than throwing when the key is absent. The
                // entry is dropped only after IsPluginUnmanaged has examined the dictionary.
                pluginPropertiesDictionary.Remove("Unmanage");
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Deletes each generated "__Manage-" key whose setting type is in providerInfoDictionary,
        /// skipping keys that are absent. The mapper dictionary and the removed "Unmanage" entry
        /// are not restored.
        /// </summary>
        public void RemoveUnmanagePropertiesInPluginDictionary(ref Dictionary<string, object> pluginPropertiesDictionary)
        {
            bool bIsPluginUnmanaged = IsPluginUnmanaged(pluginPropertiesDictionary);
            foreach (KeyValuePair<string, ProviderInfo> kvp in providerInfoDictionary)
            {
                string sSettingTypeKey = kvp.Key;
                ProviderInfo sProviderInfo = kvp.Value;

                // Create key
                string sKey = String.Format("__Manage-{0}", sSettingTypeKey);
                if (pluginPropertiesDictionary.ContainsKey(sKey))
                {
                    // Plugin/Setting Name key exists, remove it
                    pluginPropertiesDictionary.Remove(sKey);
                }
            }
        }

        /// <summary>
        /// This method creates the ciPropertiesDictionary object.
        /// 
        /// </summary>
        /// <param name="pluginPropertiesDictionary">Plugin properties</param>
        /// <param name="mikPlugin">Plugin holding the provider XML contents</param>
        /// <returns>Return Type</returns>
        public ReturnType InitializeCISettingsDictionary(Dictionary<string, object> pluginPropertiesDictionary, MIKPlugin mikPlugin)
        {
            this.mikPlugin = mikPlugin;
            return InitializeCISettingsDictionary(pluginPropertiesDictionary);
        }


        /// <summary>
        /// This method creates the ciPropertiesDictionary object.
        /// 
        /// </summary>
        /// <param name="pluginPropertiesDictionary">Plugin properties</param>
        /// <param name="policyGUID">Policy GUID String</param>
        /// <param name="policyVersion">Policy Version String</param>
        /// <returns>Return Type</returns>
        public override ReturnType InitializeCISettingsDictionary(Dictionary<string, object> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // Create an instance of the PSGenerator Object only once
            if (psGenerator == null)
            {
                // The generator is kept in psGenerator and reused by later calls, so the registry
                // log folder is read only on this first creation.
                psGenerator = new PSGenerator(this);
                int iRetValue = psGenerator.InitializePSGenerator();
                if (iRetValue > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return ReturnType.FAILURE;
                }
            }

            // Must come before the loop, which relies on the __Manage keys and provider mappings
            // it adds.
            AddUnmanagePropertiesInPluginDictionary(ref pluginPropertiesDictionary);  


            // Iterate over the dictionary
            foreach (KeyValuePair<string, object> kvp in pluginPropertiesDictionary)
            {
                string key = kvp.Key;
                // dynamic lets the value be compared and passed on as a string; for the generated
                // __Manage keys it holds "True" or "False".
                dynamic value = kvp.Value;
                
                string discoveryScriptContent = null;
                string remediationScriptContent = null;

                if (pluginPropertiesIgnoreList.ContainsKey(key))
                {
                    continue;
                }

                ProviderInfo providerInfo;
                bool bIsPropExists = propertyProviderMapperDictionary.TryGetValue(key, out providerInfo);
                // Keys without a provider mapping, including the plugin's own properties, are
                // skipped.
                if (!bIsPropExists)
                {
                    continue;
                }

                if (key.StartsWith("__Manage") )
                {
                    string sStoreContents = "";
                    // Looks up the provider's full XML by class name; it becomes the put argument
                    // only when switching to managed.
                    mikPlugin.providerCompleteXMLStringDictionary.TryGetValue(providerInfo.sProviderClassName, out sStoreContents);
                    string sManageMethodName = "SetComponentManagedMode";
                    string sManageAction = "Manage";
                    // The provider method name is replaced with exec, which the remediation
                    // template receives at {4}.
                    providerInfo.sProviderMethodName = "exec";

                    MIKSiamXml manageModeExecXml = new MIKSiamXml();
                    manageModeExecXml.CreateSiamExecXml(sManageMethodName);
                    manageModeExecXml.CreateSiamExecXmlMethodParameter("mode", value);
                    // Switching to unmanaged ("False") sends an empty put, while switching to
                    // managed ("True") sends the stored provider XML.
                    if (value.Equals("False"))
                    {
                        manageModeExecXml.CreateSiamExecXmlMethodParameter("put", "");
                    }
                    else
                    {
                        manageModeExecXml.CreateSiamExecXmlMethodParameter("put", sStoreContents);
                    }
                    string sManageModeExecPayload = FormatXMLString(manageModeExecXml.GetXMLString());
                    // This output never equals "True" or "False", so the IsEquals rule fails on
                    // each evaluation and the setting reports non-compliant.
                    discoveryScriptContent = @"Write-Output ""Non-Compliant""";
                    // The arguments map to the remediation template as follows: empty discovery
                    // XML at {5}, exec payload at {6}, property name "Manage" at {7} and mode
                    // value at {8}.
                    remediationScriptContent = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, string.Empty, sManageModeExecPayload, sManageAction, value);
                }
                else
                {
                    // Echoes the value as a quoted literal, so the discovery output matches the
                    // rule's value.
                    discoveryScriptContent = string.Format(@"Write-Output '{0}'", QuotePSLiteral(Convert.ToString((object)value)));
                    remediationScriptContent = @"Write-Output ""0""" + Environment.NewLine + "[System.Environment]::Exit(0)";
                }

                // A null script, for example from a missing template, drops only this setting and
                // the loop continues.
                if ((discoveryScriptContent == null) || (remediationScriptContent == null))
                {
                    continue;
                }
                
                // Add powershell script as the CI setting
                ScriptCISetting scriptSetting = new ScriptCISetting(key, CISettingType.SCRIPT, DataType.String, discoveryScriptContent, remediationScriptContent);
                // Create a Compliance Rule
                CIComplianceRule scriptRule = new CIComplianceRule(key, ExpressionOperator.IsEquals, value);
                // Each setting is paired with a rule that expects the discovery output to equal
                // the value, and is stored under its key.
                CIProperty<ScriptCISetting> scriptSettingProperty = new CIProperty<ScriptCISetting>(scriptSetting, scriptRule);
                ciPropertiesDictionary.Add(key, scriptSettingProperty);                
            }

            // Returns SUCCESS even when some settings were skipped.
            return ReturnType.SUCCESS;
        }

        /// <summary>
        /// Applies the same quoting as PSGenerator's helper; for example, it's becomes it''s, so a
        /// value containing quotes stays inside the discovery literal.
        /// </summary>
        private static string QuotePSLiteral(string sText)
        {
            // Double every single-quote character for a PowerShell single-quoted string
            return Regex.Replace(sText ?? string.Empty, "['\u2018\u2019\u201A\u201B]", "$0$0");
        }
    }
}

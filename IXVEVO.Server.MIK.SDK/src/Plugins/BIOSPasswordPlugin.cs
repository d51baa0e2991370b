/*
 * Turns a BIOS password policy's values into script compliance settings for the HP_BIOSConfig
 * provider, one setting per usable dictionary entry. InitializeCISettingsDictionary starts the
 * script generator when needed. It then records each BCUData value's enforcement and access mode
 * as comma-joined strings. For every value sent to the device, it builds a get request and a put
 * request that carries the current password, and the generator turns both into discovery and
 * remediation scripts. Every such put is also gathered in one master document, which
 * GenerateCompleteXMLString receives at the end.
 */
using System;
using System.Collections.Generic;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;

namespace IXVEVO.Server.MIK.SDK.Plugins
{
    /// <summary>
    /// BIOS password policy: the values come as BCUData like BCU settings (CurrentPassword,
    /// IsSetPassword, _SetupPassword). The current password authorises the put requests; the new
    /// setup password is written only when IsSetPassword is "True". Store-only values are kept with
    /// the policy and never sent to the device. Reading back wraps the values into BCUData again
    /// (BCUPlugin.PackagePluginProperties).
    /// </summary>
    internal class BIOSPasswordPlugin : BCUPlugin
    {
        private const string sCurrentPasswordName = "CurrentPassword";
        private const string sApplyPasswordName = "IsSetPassword";
        /// <summary>
        /// Keys looked up in the plugin dictionary; the current password authorises every put built
        /// below.
        /// </summary>
        private const string sNewPasswordName = "_SetupPassword";

        public BIOSPasswordPlugin(MIKSCCM mikSCCM, string sBaselineName = "")
            : base(mikSCCM, sBaselineName)
        {
            featureType = FeatureType.BIOS_PASSWORD_POLICY;
            SetPluginName(featureType, sBaselineName);
            sPluginDescription = "MIK BIOS Password Policy";
            sProgressMessageSubString = "BIOS Password Policy";
            sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.BIOSPassword-Discovery.ps1", typeof(MIKPlugin).Namespace);
            sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.BIOSPassword-Remediation.ps1", typeof(MIKPlugin).Namespace);
        }

        /// <summary>The text of a BCUData or plain string value.</summary>
        private static string ValueText(object value)
        {
            BCUData bcuData = value as BCUData;
            // A BCUData gives its propertyValue, and a string is returned as is. Any other value,
            // such as a bool or a number, gives null, which makes the main loop skip that entry.
            return bcuData != null ? bcuData.propertyValue : value as string;
        }

        public override Common.ReturnType InitializeCISettingsDictionary(
            Dictionary<string, dynamic> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // The generator is made once per plugin object and reused; an InitializePSGenerator
            // result above zero is treated as failure.
            if (psGenerator == null)
            {
                psGenerator = new PSGenerator(this);
                if (psGenerator.InitializePSGenerator() > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return Common.ReturnType.ERROR;
                }
            }

            if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                // The plugin name is stored under FeatureType. As a plain string, it then goes
                // through the main loop like any other string entry unless the ignore or store
                // lists name it.
                pluginPropertiesDictionary.Add("FeatureType", GetPluginName(featureType));
            }
            // When the policy is unmanaged, every value takes the store-only branch below, so
            // nothing is sent to the device.
            bool bUnmanaged = IsPluginUnmanaged(pluginPropertiesDictionary);

            // Without a current password no request can be built, so the method stops before it
            // adds any setting.
            if (!pluginPropertiesDictionary.ContainsKey(sCurrentPasswordName))
            {
                log.Error("Current BIOS password missing from plugin dictionary");
                return Common.ReturnType.ERROR;
            }
            // A null password becomes an empty string, and CreateSiamPutXmlWithPassword then
            // leaves the withPassword attribute out.
            string sPassword = ValueText(pluginPropertiesDictionary[sCurrentPasswordName]) ?? "";
            // Only the exact text "True" counts. "true", or a bool true (which ValueText turns
            // into null), leaves the new password unsent.
            bool bApplyNewPassword = pluginPropertiesDictionary.ContainsKey(sApplyPasswordName)
                && "True".Equals(ValueText(pluginPropertiesDictionary[sApplyPasswordName]));

            // Enforcement and access mode of each BCUData value, stored with the policy as in BCU.
            List<string> enforcementModes = new List<string>();
            List<string> accessModes = new List<string>();
            foreach (KeyValuePair<string, dynamic> kvp in pluginPropertiesDictionary)
            {
                BCUData bcuData = kvp.Value as BCUData;
                if (bcuData != null)
                {
                    enforcementModes.Add(string.Format("{0}={1}", kvp.Key, bcuData.propertyEnforcement));
                    accessModes.Add(string.Format("{0}={1}", kvp.Key, bcuData.propertyAccessMode));
                }
            }
            // Example: BCUData entries CurrentPassword and _SetupPassword give
            // "CurrentPassword=X,_SetupPassword=Y", where X and Y are their enforcement values.
            // Plain strings are left out of both strings.
            pluginPropertiesDictionary["EnforcementKeyValueString"] = string.Join(",", enforcementModes);
            pluginPropertiesDictionary["AccessModeKeyValueString"] = string.Join(",", accessModes);

            // The indexer throws when no HP_BIOSConfig entry has been registered.
            ProviderInfo providerInfo = providerInfoDictionary["HP_BIOSConfig"];
            Dictionary<string, MIKSiamXml> miksiamXmlDictionary = new Dictionary<string, MIKSiamXml>();
            MIKSiamXml masterSiamPutXML = new MIKSiamXml();
            // The master put document is keyed by provider class name, the form
            // GenerateCompleteXMLString takes.
            miksiamXmlDictionary.Add(providerInfo.sProviderClassName, masterSiamPutXML);

            foreach (KeyValuePair<string, dynamic> kvp in pluginPropertiesDictionary)
            {
                string sKeyName = kvp.Key;
                string sValue = ValueText(kvp.Value);
                // Entries without a text value here (null, or neither a string nor a BCUData) and
                // keys on the ignore list get no setting.
                if (sValue == null || pluginPropertiesIgnoreList.ContainsKey(sKeyName))
                {
                    continue;
                }
                BCUData bcuData = kvp.Value as BCUData;
                // Plain string values are treated as both readable and writable.
                PropertyAccessMode propertyAccessMode = bcuData != null ? bcuData.propertyAccessMode : PropertyAccessMode.RD_WR;

                string strDiscoveryScript;
                string strRemediationScript;
                if (addOnPluginPropertiesStoreList.ContainsKey(sKeyName) || sKeyName.Equals("Unmanage") || bUnmanaged
                    || propertyAccessMode == PropertyAccessMode.STORE_ONLY
                    || (sKeyName.Equals(sNewPasswordName) && !bApplyNewPassword))
                {
                    // The discovery script echoes the value itself, so it always matches the
                    // compliance rule. The remediation only outputs 0 and exits with code 0.
                    strDiscoveryScript = string.Format("Write-Host \"{0}\"", sValue);
                    strRemediationScript = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
                }
                else
                {
                    MIKSiamXml getSiamXML = new MIKSiamXml();
                    getSiamXML.CreateSiamGetXml(sKeyName);
                    string sGetXML = FormatXMLString(getSiamXML.GetXMLString());
                    MIKSiamXml putSiamXML = new MIKSiamXml();
                    // Each setting's own put carries just its one value, while the same put is
                    // also added to the master document.
                    putSiamXML.CreateSiamPutXmlWithPassword(sKeyName, sValue, sPassword);
                    masterSiamPutXML.CreateSiamPutXmlWithPassword(sKeyName, sValue, sPassword);
                    string sPutXML = FormatXMLString(putSiamXML.GetXMLString());

                    // A password cannot be read back, so a write-only value is always remediated.
                    strDiscoveryScript = propertyAccessMode == PropertyAccessMode.WR_ONLY
                        ? "Write-Output \"Non-Compliant\""
                        : psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo, sKeyName, sValue, sGetXML);
                    // The remediation gets both requests, the get as well as the put, together
                    // with the key and the value.
                    strRemediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, sGetXML, sPutXML, sKeyName, sValue);
                }
                // A null script from the generator ends the method with ERROR at once, without
                // building the master document.
                if (strDiscoveryScript == null || strRemediationScript == null)
                {
                    return Common.ReturnType.ERROR;
                }

                ScriptCISetting ciSetting = new ScriptCISetting(sKeyName, CISettingType.SCRIPT, DataType.String, strDiscoveryScript, strRemediationScript);
                // The setting complies when the discovery output equals the value text.
                CIComplianceRule ciComplianceRule = new CIComplianceRule(sKeyName, ExpressionOperator.IsEquals, sValue);
                ciPropertiesDictionary.Add(sKeyName, new CIProperty<ScriptCISetting>(ciSetting, ciComplianceRule));
            }

            // Builds the combined put XML from the master documents once every setting exists.
            GenerateCompleteXMLString(miksiamXmlDictionary);
            AddUnmanageProperties(pluginPropertiesDictionary, this);

            return Common.ReturnType.SUCCESS;
        }
    }
}

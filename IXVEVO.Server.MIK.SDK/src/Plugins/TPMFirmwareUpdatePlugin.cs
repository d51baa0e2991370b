/*
 * Turns a dictionary of TPM firmware policy properties into script-based configuration settings.
 * Each property becomes a PowerShell discovery script, a remediation script and an equality
 * compliance rule, stored in ciPropertiesDictionary. The full constructor sets the feature type,
 * script template resource names and property lists, then registers the single HP_TPMFirmware
 * provider. For targetVersion, InitializeCISettingsDictionary reads CurrentTPMVersion and calls
 * UpdateTPMFirmware with the target version and the reboot flag. Other managed keys get a plain
 * get/put pair, and the put XML gathered per provider class is passed to
 * GenerateCompleteXMLString.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Server.MIK.Common;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using ExpressionOperator = Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators.ExpressionOperator;

namespace IXVEVO.Server.MIK.SDK.Plugins
{
    internal class TPMFirmwareUpdatePlugin : MIKPlugin
    {
        /// <summary>
        /// Only registers the provider; featureType, the plugin name, the script templates and the
        /// ignore list are not set by this constructor.
        /// </summary>
        public TPMFirmwareUpdatePlugin()
        {
            FillProviderInfo();
        }

        public TPMFirmwareUpdatePlugin(MIKSCCM mikSCCM, string sBaselineName = "")
            : base(mikSCCM, sBaselineName)
        {
            featureType = FeatureType.TPM_FIRMWARE_UPDATE_POLICY;
            SetPluginName(featureType, sBaselineName);
            sPluginDescription = "MIK TPM Firmware Update Policy";
            sProgressMessageSubString = "TPM Firmware Update Policy";
            sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.TPMFirmware-Discovery.ps1", typeof(MIKPlugin).Namespace);
            sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.TPMFirmware-Remediation.ps1", typeof(MIKPlugin).Namespace);
            FillProviderInfo();
            // The value 1 is not read in this file; the entry is keyed by property name only.
            addOnPluginPropertiesStoreList.Add("FeatureType", 1);
            sPasswordAttributeName = "withPassword";
            // Keys in this list are skipped at the top of the property loop, so no setting or rule
            // is built for the password attribute.
            pluginPropertiesIgnoreList.Add(sPasswordAttributeName, 1);
        }

        public override void FillProviderInfo()
        {
            try
            {
                // Dictionary.Add throws if the key already exists, for example when this method
                // runs a second time on the same instance; the catch only logs, and the first
                // entry stays.
                providerInfoDictionary.Add("HP_TPMFirmware", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "HP_TPMFirmware", "exec"));
            }
            catch (Exception e)
            {
                log.Error("Exception occurred", e);
            }
        }

        public override ReturnType InitializeCISettingsDictionary(Dictionary<string, object> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // The generator is created once per instance and reused by later calls; an
            // initialization result greater than zero counts as failure.
            if (psGenerator == null)
            {
                psGenerator = new PSGenerator(this);
                int initializeResult = psGenerator.InitializePSGenerator();
                if (initializeResult > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return ReturnType.ERROR;
                }
            }

            // Adding the key before the loop matters, since changing the dictionary while
            // enumerating it would throw; FeatureType then passes through the echo branch below.
            if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                pluginPropertiesDictionary.Add("FeatureType", GetPluginName(featureType));
            }

            // When true, every key that is not ignored and not reboot takes the echo branch, so no
            // real get or put scripts are produced.
            bool isUnmanaged = IsPluginUnmanaged(pluginPropertiesDictionary);
            Dictionary<string, MIKSiamXml> siamXmlDictionary = new Dictionary<string, MIKSiamXml>();

            foreach (KeyValuePair<string, object> pluginPropertyEntry in pluginPropertiesDictionary)
            {
                string pluginPropertyKeyName = pluginPropertyEntry.Key;
                dynamic eachParameterValueFromUI = pluginPropertyEntry.Value;

                if (pluginPropertiesIgnoreList.ContainsKey(pluginPropertyKeyName))
                {
                    continue;
                }

                ProviderInfo providerInfo = null;
                string siamGetXmlString;
                string siamSetXmlString;
                string discoveryScript;
                string remediationScript;
                string originalPluginPropertyKeyName;

                #region FillParameterListToBeMapped

                // The loop stops after the first entry; with only HP_TPMFirmware registered, every
                // property maps to that provider.
                foreach (KeyValuePair<string, ProviderInfo> providerInfoEntry in providerInfoDictionary)
                {
                    providerInfo = providerInfoEntry.Value;

                    if (!siamXmlDictionary.ContainsKey(providerInfo.sProviderClassName))
                    {
                        siamXmlDictionary.Add(providerInfo.sProviderClassName, new MIKSiamXml());
                    }

                    break;
                }

                // providerInfo stays null only when providerInfoDictionary is empty.
                if (providerInfo == null)
                {
                    log.Error("Unable to retrieve the provider information");
                    return ReturnType.ERROR;
                }

                MIKSiamXml eachSiamXml;
                siamXmlDictionary.TryGetValue(providerInfo.sProviderClassName, out eachSiamXml);
                #endregion

                originalPluginPropertyKeyName = pluginPropertyKeyName;

                // The reboot value gets no setting of its own; it is read as a method parameter in
                // the targetVersion branch.
                if (pluginPropertyKeyName.Equals("reboot"))
                {
                    continue;
                }
                else if (pluginPropertyKeyName.Equals("FeatureType") || pluginPropertyKeyName.Equals("Unmanage") || isUnmanaged)
                {
                    // The discovery script echoes the supplied value, so the equality rule below
                    // matches it: a value of 1 gives Write-Host "1" and compares against 1.
                    // Remediation writes 0 and exits with code 0.
                    discoveryScript = string.Format("Write-Host \"{0}\"", eachParameterValueFromUI);
                    remediationScript = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
                }
                else if (pluginPropertyKeyName.Equals("targetVersion"))
                {
                    string siamMethodNameToCreate = "UpdateTPMFirmware";
                    dynamic siamMethodMandatoryPropertyValue = eachParameterValueFromUI;

                    dynamic rebootFlagValue;
                    // targetVersion cannot be built without reboot in the same dictionary; the
                    // call returns ERROR, and settings added in earlier iterations remain.
                    if (!pluginPropertiesDictionary.TryGetValue("reboot", out rebootFlagValue))
                    {
                        log.Error("Unable to receive required parameter from UI");
                        return ReturnType.ERROR;
                    }

                    // Discovery reads the current firmware version from the provider, and the rule
                    // compares it with the requested targetVersion value.
                    pluginPropertyKeyName = "CurrentTPMVersion";

                    MIKSiamXml siamXmlGet = new MIKSiamXml();
                    siamXmlGet.CreateSiamGetXml(pluginPropertyKeyName);
                    siamGetXmlString = FormatXMLString(siamXmlGet.GetXMLString());

                    MIKSiamXml siamXmlExec = new MIKSiamXml();
                    siamXmlExec.CreateSiamExecXml(siamMethodNameToCreate);

                    siamXmlExec.CreateSiamExecXmlMethodParameter("targetVersion", siamMethodMandatoryPropertyValue);
                    siamXmlExec.CreateSiamExecXmlMethodParameter("reboot", rebootFlagValue);
                    siamSetXmlString = FormatXMLString(siamXmlExec.GetXMLString());

                    discoveryScript = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo, pluginPropertyKeyName, siamMethodMandatoryPropertyValue, siamGetXmlString);
                    remediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, siamGetXmlString, siamSetXmlString, pluginPropertyKeyName, siamMethodMandatoryPropertyValue);

                    // The key is switched back so the setting, the rule and the dictionary entry
                    // are stored under targetVersion rather than CurrentTPMVersion.
                    pluginPropertyKeyName = originalPluginPropertyKeyName = "targetVersion";
                }
                else
                {
                    MIKSiamXml siamXmlGet = new MIKSiamXml();
                    siamXmlGet.CreateSiamGetXml(pluginPropertyKeyName);
                    siamGetXmlString = FormatXMLString(siamXmlGet.GetXMLString());

                    MIKSiamXml siamXmlPut = new MIKSiamXml();
                    siamXmlPut.CreateSiamPutXml(pluginPropertyKeyName, eachParameterValueFromUI);

                    // Only this branch adds to the shared per-provider XML; the exec and echo
                    // branches contribute nothing to GenerateCompleteXMLString.
                    eachSiamXml.CreateSiamPutXml(pluginPropertyKeyName, eachParameterValueFromUI);
                    siamSetXmlString = FormatXMLString(siamXmlPut.GetXMLString());

                    discoveryScript = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo, pluginPropertyKeyName, eachParameterValueFromUI, siamGetXmlString);
                    remediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, siamGetXmlString, siamSetXmlString, pluginPropertyKeyName, eachParameterValueFromUI);
                }

                // A null script from the generator stops the whole call with ERROR, leaving any
                // settings already added in place.
                if (discoveryScript == null || remediationScript == null)
                {
                    return ReturnType.ERROR;
                }

                ScriptCISetting eachScriptCISetting = new ScriptCISetting(originalPluginPropertyKeyName, CISettingType.SCRIPT, DataType.String, discoveryScript, remediationScript);
                // Compliance holds when the discovered value equals the value supplied for the
                // property.
                CIComplianceRule eachCIComplianceRule = new CIComplianceRule(pluginPropertyKeyName, ExpressionOperator.IsEquals, eachParameterValueFromUI);
                CIProperty<ScriptCISetting> eachCIProperty = new CIProperty<ScriptCISetting>(eachScriptCISetting, eachCIComplianceRule);
                // Add throws if this key is already in ciPropertiesDictionary, for example when
                // this method runs twice on the same instance.
                ciPropertiesDictionary.Add(pluginPropertyKeyName, eachCIProperty);
            } //foreach 'pluginPropertyEntry' in 'pluginPropertiesDictionary'

            // Builds the combined XML from the put entries collected for each provider class
            // during the loop.
            GenerateCompleteXMLString(siamXmlDictionary);

            AddUnmanageProperties(pluginPropertiesDictionary, this);

            return ReturnType.SUCCESS;
        }
    }
}

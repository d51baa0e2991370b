/*
 * Turns a power-management policy's settings into script-based configuration items, each made of a
 * discovery script, a remediation script and an equality compliance rule. The constructor with
 * arguments sets the script and XML templates, registers two provider classes, and maps each known
 * property name to one of them. InitializeCISettingsDictionary then walks the caller's property
 * dictionary. For each mapped property it builds get/put XML, gets scripts from a lazily created
 * PSGenerator, and stores the result in the inherited ciPropertiesDictionary. The put XML is also
 * collected per provider class, and the collected set is handed to GenerateCompleteXMLString once
 * the loop ends.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.SDK.Plugins
{
    class PowerMgmtPlugin : MIKPlugin
    {
        /// <summary>
        /// Maps each policy property name to the provider whose XML group it joins; a property with
        /// no entry here is skipped during initialization.
        /// </summary>
        private Dictionary<string, ProviderInfo> propertyProviderMapperDictionary;
        
        /// <summary>
        /// Only registers the providers; the property-to-provider map is built only by the
        /// constructor that takes arguments.
        /// </summary>
        public PowerMgmtPlugin()
        {
            FillProviderInfo();
        }

        public PowerMgmtPlugin(MIKSCCM mikSCCM, string sBaselineName = "")
            : base(mikSCCM, sBaselineName)
        {
            featureType = FeatureType.POWER_MGMT_POLICY;
            SetPluginName(featureType, sBaselineName);
            sPluginDescription = "MIK Power Management Policy";
            this.sProgressMessageSubString = "Power Management Policy";
            // Resource names are built from MIKPlugin's namespace, giving
            // "<namespace>.Scripts.Templates.PowerMgmt-Discovery.ps1" and the matching Remediation
            // name.
            sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.PowerMgmt-Discovery.ps1", typeof(MIKPlugin).Namespace);
            sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.PowerMgmt-Remediation.ps1", typeof(MIKPlugin).Namespace);

            FillProviderInfo();

            // Must be created before the fill call below, which adds straight into it.
            propertyProviderMapperDictionary = new Dictionary<string, ProviderInfo>();
            FillPropertyProviderMapperDictionary();

            // The get template has one placeholder, {0}, for the value name; the put template
            // below takes the name as {0} and the value as {1}.
            sDiscoveryXMLTemplate = "<?xml version='1.0' encoding='UTF-8'?>\r\n<si:get xmlns:si='http://frameworks.hp.com/siam' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://frameworks.hp.com/siam siam.xsd'>\r\n    <si:header />\r\n    <si:Security>\r\n        <si:blob />\r\n    </si:Security>\r\n    <si:values>\r\n        <si:get_value name='{0}'/>\r\n    </si:values>\r\n</si:get>";

            sRemediationXMLTemplate = "<?xml version='1.0' encoding='UTF-8'?>\r\n    <si:put xmlns:si='http://frameworks.hp.com/siam' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://frameworks.hp.com/siam siam.xsd'>\r\n        <si:header />\r\n        <si:Security>\r\n            <si:blob />\r\n        </si:Security>\r\n        <si:values>\r\n            <si:put_value name='{0}'>{1}</si:put_value>\r\n        </si:values>\r\n    </si:put>";

            this.addOnPluginPropertiesStoreList.Add("FeatureType", 1);
        }

        /// <summary>
        /// Dictionary.Add throws on a key that is already present, so calling this on a dictionary
        /// that already holds these names is caught and logged here instead of failing the
        /// constructor.
        /// </summary>
        public override void FillProviderInfo()
        {
            try
            {
                providerInfoDictionary.Add("VL_IpmPowerSetting", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "VL_IpmPowerSetting", "put"));
                providerInfoDictionary.Add("VL_IpmPeakPower", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "VL_IpmPeakPower", "put"));
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
            }
        }

        /// <summary>
        /// Falls back to creating and registering each provider when the lookup fails, so the map
        /// never holds a null provider even if FillProviderInfo stopped early.
        /// </summary>
        private void FillPropertyProviderMapperDictionary()
        {
            ProviderInfo powerSettingProvider;
            if (!providerInfoDictionary.TryGetValue("VL_IpmPowerSetting", out powerSettingProvider))
            {
                powerSettingProvider = new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "VL_IpmPowerSetting", "put");
                providerInfoDictionary.Add("VL_IpmPowerSetting", powerSettingProvider);
            }
            this.propertyProviderMapperDictionary.Add("PowerSchemeName", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("AutoBrightnessFlag", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("WorkingBrightnessValue", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("IdleBrightnessValue", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("DimTime", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("MonitorTime", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("LockScreentime", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("Screensaver", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("HardDiskTimeout", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("LogoffTime", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("StandByTime", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("HibernateTime", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("PowerOffPasswordProtect", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("IdleCpuLoad", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("IdleCPULoadFlag", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("TrackingPrinterFlag", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("CpuSpeed", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("AppSensorName", powerSettingProvider);

            ProviderInfo peakPowerProvider;
            if (!providerInfoDictionary.TryGetValue("VL_IpmPeakPower", out peakPowerProvider))
            {
                peakPowerProvider = new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "VL_IpmPeakPower", "put");
                providerInfoDictionary.Add("VL_IpmPeakPower", peakPowerProvider);
            }
            this.propertyProviderMapperDictionary.Add("PeakPower", peakPowerProvider);
            // These three non-setting properties join the power-setting group, not the peak-power
            // group, so their put XML is merged into that provider's XML.
            this.propertyProviderMapperDictionary.Add("IPMLog", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("FeatureType", powerSettingProvider);
            this.propertyProviderMapperDictionary.Add("Unmanage", powerSettingProvider);
        }

        /// <summary>
        /// Returns INCOMPLETE_ARGS when the script generator cannot start, when PowerSchemeName is
        /// missing, or when either script for any setting comes back null; otherwise it returns
        /// SUCCESS.
        /// </summary>
        public override Common.ReturnType InitializeCISettingsDictionary(Dictionary<string, object> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // The generator is created once per plugin and reused on later calls; a positive
            // return from its initialization means failure.
            if (psGenerator == null)
            {
                psGenerator = new PSGenerator(this);
                int iRet = psGenerator.InitializePSGenerator();
                if (iRet > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return Common.ReturnType.INCOMPLETE_ARGS;
                }
            }

            // Adds FeatureType to the caller's own dictionary, so it is then processed in the loop
            // like any other mapped property.
            if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                pluginPropertiesDictionary.Add("FeatureType", MIKPlugin.GetPluginName(this.featureType));
            }

            bool bUnmanage = IsPluginUnmanaged(pluginPropertiesDictionary);

            string sSchemeName = null;

            // The scheme name is required because every generated script receives it as
            // sSchemeName.
            if (pluginPropertiesDictionary.ContainsKey("PowerSchemeName"))
                {
                    sSchemeName = (dynamic)pluginPropertiesDictionary["PowerSchemeName"];
                }else{
                    log.Error("Unable to receive required parameter from UI");
                    return Common.ReturnType.INCOMPLETE_ARGS;
                }

            Dictionary<string, MIKSiamXml> policySiamXmlDictionary = new Dictionary<string,MIKSiamXml>();
            // Properties on the ignore list or absent from the provider map produce no
            // configuration item.
            foreach (KeyValuePair<string, object> properties in pluginPropertiesDictionary)
            {
                string settingName = properties.Key;
                dynamic value = properties.Value;
                if (this.pluginPropertiesIgnoreList.ContainsKey(settingName))
                    continue;

                ProviderInfo providerInfo;
                if (!this.propertyProviderMapperDictionary.TryGetValue(settingName, out providerInfo))
                    continue;
                // One accumulating XML object is kept per provider class name, so DimTime and
                // MonitorTime share the power-setting object while PeakPower gets its own.
                if (!policySiamXmlDictionary.ContainsKey(providerInfo.sProviderClassName))
                    policySiamXmlDictionary.Add(providerInfo.sProviderClassName, new MIKSiamXml());

                
                // newValue is the escaped form used only inside the scripts; the raw value is
                // still what goes into both put XMLs.
                var  newValue= value;
                if (settingName.Equals("PeakPower"))
                {
                    newValue = newValue.Replace("\"", "`\"");//replace the  double quotes with `" for the remediation script " given in the template value creation 
                }
                MIKSiamXml siamXml;
                policySiamXmlDictionary.TryGetValue(providerInfo.sProviderClassName, out siamXml);
                // Each setting gets a fresh get XML and a fresh put XML holding only itself for
                // its scripts, while siamXml keeps adding every put to the shared group.
                MIKSiamXml newSettingXml = new MIKSiamXml();
                newSettingXml.CreateSiamGetXml(settingName);
                string strSettingXml = FormatXMLString(newSettingXml.GetXMLString());
                MIKSiamXml newXml = new MIKSiamXml();
                newXml.CreateSiamPutXml(settingName, value);
                siamXml.CreateSiamPutXml(settingName, value);
                string strXml = FormatXMLString(newXml.GetXMLString());
                string discoveryScript, remediationScript;

                // For bookkeeping properties, or when the whole plugin is unmanaged, discovery
                // just echoes the configured value and remediation exits 0. For example, DimTime
                // "10" on an unmanaged plugin writes "10", and that equals the rule's expected
                // value.
                if ((settingName.Equals("IPMLog") || settingName.Equals("FeatureType") || settingName.Equals("PowerSchemeName") || settingName.Equals("Unmanage")) || bUnmanage)
                {
                    discoveryScript = string.Format("Write-Host \"{0}\"", newValue);
                    remediationScript = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
                }
                else
                {
                    discoveryScript = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo, settingName, newValue, strSettingXml, sSchemeName);
                    remediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, strSettingXml, strXml, settingName, newValue, sSchemeName);
                }
                // A null script stops the whole method at once, so settings later in the
                // dictionary are not processed.
                if (discoveryScript == null || remediationScript == null)
                {
                    return Common.ReturnType.INCOMPLETE_ARGS;
                }
                dynamic complianceValue = value;
                // For a managed PeakPower setting, the rule expects the literal "Compliant" rather
                // than the value, so the check passes only when the discovery script outputs that
                // word.
                if (settingName.Equals("PeakPower") && !bUnmanage)
                {
                    complianceValue = "Compliant";
                }
                // Every setting is checked as a string, so the discovery output and the compliance
                // value must match as text.
                ScriptCISetting ciSetting = new ScriptCISetting(settingName, CISettingType.SCRIPT, Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions.DataType.String,discoveryScript, remediationScript);
                CIComplianceRule complianceRule = new CIComplianceRule(settingName, Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators.ExpressionOperator.IsEquals, complianceValue);
                CIProperty<ScriptCISetting> ciKeyValuePair = new CIProperty<ScriptCISetting>(ciSetting, complianceRule);
                ciPropertiesDictionary.Add(settingName, ciKeyValuePair);
            }

            // Runs only after every setting has added its put XML, so each provider group is
            // complete when it is combined.
            GenerateCompleteXMLString(policySiamXmlDictionary);

            AddUnmanageProperties(pluginPropertiesDictionary, this);
            return Common.ReturnType.SUCCESS;
        }
    }
}

/*
 * Makes the Device Guard policy's compliance settings for the HP_DeviceGuard provider class, one
 * script setting per dictionary entry. The constructor that takes a connection sets the feature,
 * the name and the script templates, registers the provider entry, and marks the password key as
 * ignored and FeatureType as stored. InitializeCISettingsDictionary reads the BIOS password from
 * the dictionary and builds a get request for each remaining entry. For managed values it also
 * builds a put request that carries the password. The generator turns these requests into scripts,
 * and every put is gathered in one document per class name for GenerateCompleteXMLString.
 */
namespace IXVEVO.Server.MIK.SDK.Plugins
{
    using IXVEVO.Server.MIK.Common;
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;
    using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Compliance plugin for the HP_DeviceGuard provider class (ActivateDeviceGuard): each property
    /// becomes a script setting whose discovery reads the value and whose remediation puts it with
    /// the BIOS password.
    /// </summary>
    internal class DeviceGuardPlugin : MIKPlugin
    {
        /// <summary>
        /// This constructor registers the provider entry only; the feature type, the name and the
        /// templates keep the values the base class gives them.
        /// </summary>
        public DeviceGuardPlugin()
        {
            FillProviderInfo();
        }

        public DeviceGuardPlugin(MIKSCCM mikSCCM, string sBaselineName = "")
            : base(mikSCCM, sBaselineName)
        {
            featureType = FeatureType.DEVICE_GUARD_POLICY;
            SetPluginName(featureType, sBaselineName);
            sPluginDescription = "MIK Device Guard Policy";
            sProgressMessageSubString = "Device Guard Policy";
            sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.DeviceGuard-Discovery.ps1", typeof(MIKPlugin).Namespace);
            sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.DeviceGuard-Remediation.ps1", typeof(MIKPlugin).Namespace);
            FillProviderInfo();
            // The password arrives as an ordinary dictionary entry under this name. Putting it on
            // the ignore list keeps it from becoming a setting of its own.
            sPasswordAttributeName = "withPassword";
            pluginPropertiesIgnoreList.Add(sPasswordAttributeName, 1);
            addOnPluginPropertiesStoreList.Add("FeatureType", 1);
        }

        public override void FillProviderInfo()
        {
            try
            {
                // When the entry cannot be added, the error is logged and the plugin is still
                // built.
                providerInfoDictionary.Add("HP_DeviceGuard", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "HP_DeviceGuard", "put"));
            }
            catch (Exception e)
            {
                log.Error("Exception occurred", e);
            }
        }

        /// <summary>
        /// Returns FAILURE when the script generator cannot start, the password entry is missing
        /// or a script cannot be generated.
        /// </summary>
        public override ReturnType InitializeCISettingsDictionary(Dictionary<string, object> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // The generator is made once and reused; an InitializePSGenerator result above zero
            // counts as failure.
            if (psGenerator == null)
            {
                psGenerator = new PSGenerator(this);
                if (psGenerator.InitializePSGenerator() > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return ReturnType.FAILURE;
                }
            }
            if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                pluginPropertiesDictionary.Add("FeatureType", GetPluginName(featureType));
            }
            // When the policy is unmanaged, every entry takes the echo branch below and nothing is
            // put on the device.
            bool bIsUnmanagedPolicy = IsPluginUnmanaged(pluginPropertiesDictionary);

            string sBIOSPassword;
            if (pluginPropertiesDictionary.ContainsKey(sPasswordAttributeName))
            {
                // The cast needs a string value; any other type throws InvalidCastException, which
                // this method does not catch.
                sBIOSPassword = (string)pluginPropertiesDictionary[sPasswordAttributeName];
            }
            else
            {
                log.Error("BIOS Password missing from plugin dictionary");
                return ReturnType.FAILURE;
            }

            // The indexer throws when FillProviderInfo failed to register HP_DeviceGuard.
            ProviderInfo providerInfo = providerInfoDictionary["HP_DeviceGuard"];
            Dictionary<string, MIKSiamXml> xmlTableBasedOnClassName = new Dictionary<string, MIKSiamXml>();
            MIKSiamXml siamXml = new MIKSiamXml();
            xmlTableBasedOnClassName.Add(providerInfo.sProviderClassName, siamXml);

            foreach (KeyValuePair<string, object> kvp in pluginPropertiesDictionary)
            {
                string sAttributeName = kvp.Key;
                dynamic oAttributeValue = kvp.Value;
                // The password entry is skipped here, and it only returns as the withPassword
                // attribute of each put.
                if (pluginPropertiesIgnoreList.ContainsKey(sAttributeName))
                {
                    continue;
                }

                MIKSiamXml getSiamXml = new MIKSiamXml();
                getSiamXml.CreateSiamGetXml(sAttributeName);
                string sGetXml = FormatXMLString(getSiamXml.GetXMLString());

                string sDiscoveryScript;
                string sRemediationScript;
                // FeatureType, Unmanage and every value of an unmanaged policy get a script that
                // echoes the value, so it always complies, and a remediation that exits with code
                // 0.
                if (sAttributeName.Equals("FeatureType") || sAttributeName.Equals("Unmanage") || bIsUnmanagedPolicy)
                {
                    sDiscoveryScript = string.Format("Write-Host \"{0}\"", oAttributeValue);
                    sRemediationScript = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
                }
                else
                {
                    MIKSiamXml putSiamXml = new MIKSiamXml();
                    // A non-empty password goes into the withPassword attribute. The same put is
                    // also added to the class document, so that document lists every managed
                    // value.
                    putSiamXml.CreateSiamPutXmlWithPassword(sAttributeName, oAttributeValue, sBIOSPassword);
                    siamXml.CreateSiamPutXmlWithPassword(sAttributeName, oAttributeValue, sBIOSPassword);
                    string sPutXml = FormatXMLString(putSiamXml.GetXMLString());

                    // oAttributeValue is dynamic, so the generator overload is chosen at run time
                    // from the value's actual type.
                    sDiscoveryScript = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo, sAttributeName, oAttributeValue, sGetXml);
                    sRemediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, sGetXml, sPutXml, sAttributeName, oAttributeValue);
                }
                // A null script ends the method with FAILURE at once, before the class document is
                // built.
                if (sDiscoveryScript == null || sRemediationScript == null)
                {
                    return ReturnType.FAILURE;
                }

                ScriptCISetting scriptCISetting = new ScriptCISetting(sAttributeName, CISettingType.SCRIPT, DataType.String, sDiscoveryScript, sRemediationScript);
                CIComplianceRule complianceRule = new CIComplianceRule(sAttributeName, ExpressionOperator.IsEquals, oAttributeValue);
                ciPropertiesDictionary.Add(sAttributeName, new CIProperty<ScriptCISetting>(scriptCISetting, complianceRule));
            }

            // The combined XML is built only after every entry has its setting.
            GenerateCompleteXMLString(xmlTableBasedOnClassName);
            AddUnmanageProperties(pluginPropertiesDictionary, this);

            return ReturnType.SUCCESS;
        }
    }
}

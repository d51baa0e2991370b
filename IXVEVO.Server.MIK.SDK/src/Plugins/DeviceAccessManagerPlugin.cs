/*
 * Builds configuration item settings for a device access manager policy, one per enforced
 * property, each pairing a discovery script, a remediation script and an equality compliance rule.
 * Construction registers a single WMI provider class and the embedded script template names.
 * InitializeCISettingsDictionary then lazily creates the PowerShell generator and chooses an enter
 * or exit managed-mode method. It turns every property not in the ignore list into SIAM get and
 * exec XML for the generator. Results accumulate in the inherited ciPropertiesDictionary keyed by
 * property name.
 */
namespace IXVEVO.Server.MIK.SDK.Plugins
{
    using System;
    using System.Collections.Generic;
    using IXVEVO.Server.MIK.Common;

    class DeviceAccessManagerPlugin : MIKPlugin
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DeviceAccessManagerPlugin()
        {
            // Both constructors fill the provider dictionary, so the provider entry exists before
            // any settings are built.
            FillProviderInfo();
        }

        /// <summary>
        /// Overridden constructor with MIKSCCM and policy name parameters
        /// </summary>
        /// <param name="mikSCCM">MIKSCCM object</param>
        public DeviceAccessManagerPlugin(MIKSCCM mikSCCM, string sBaselineName = "")
            : base(mikSCCM, sBaselineName)
        {
            // The feature type must be set before SetPluginName, which receives it to form the
            // plugin name.
            this.featureType = FeatureType.DEVICE_ACCESS_MANAGER_POLICY;
            SetPluginName(this.featureType, sBaselineName);

            this.sPluginDescription = "MIK Device Access Manager Policy";
            this.sProgressMessageSubString = "Device Access Manager Policy";
            // Resource names are prefixed with the MIKPlugin namespace, giving names such as
            // "<namespace>.Scripts.Templates.DeviceAccessManager-Discovery.ps1".
            this.sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.DeviceAccessManager-Discovery.ps1", typeof(MIKPlugin).Namespace);
            this.sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.DeviceAccessManager-Remediation.ps1", typeof(MIKPlugin).Namespace);

            FillProviderInfo();
            addOnPluginPropertiesStoreList.Add("FeatureType", 1);
        }

        /// <summary>
        /// Fills the WMI Provider Information
        /// </summary>
        public override void FillProviderInfo()
        {
            try
            {
                #region Device Access Manager

                // Calling this twice on one instance makes Add throw on the duplicate key; the
                // catch below only logs it, and the existing entry stays unchanged.
                this.providerInfoDictionary.Add("HP_DeviceAccessManager", new ProviderInfo(@"root\IXVEVO\InstrumentedServices\v1",
                    "HP_DeviceAccessManager", "exec"));

                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the plugin continues with whatever provider
                // entries were added.
                MIKPlugin.log.Error("Exception occurred", ex);
            }
        }

        /// <summary>
        /// Initializes the Configuration Item Settings Dictionary
        /// </summary>
        /// <param name="pluginPropertiesDictionary">Plugin Properties Dictionary</param>
        /// <param name="policyGUID">Policy GUID</param>
        /// <param name="policyVersion">Policy version</param>
        public override ReturnType InitializeCISettingsDictionary(Dictionary<string, object> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // The generator is created once and reused on later calls. Only a positive return from
            // InitializePSGenerator counts as failure.
            if (null == this.psGenerator)
            {
                this.psGenerator = new PSGenerator(this);
                int iRetVal = this.psGenerator.InitializePSGenerator();
                if (0 < iRetVal)
                {
                    MIKPlugin.log.Error("Unable to Initialize PS Generator");
                    return ReturnType.FAILURE;
                }
            }

            // This writes into the caller's dictionary so that FeatureType always becomes its own
            // setting, valued with the plugin name and handled by the echo branch below.
            if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                pluginPropertiesDictionary.Add("FeatureType", GetPluginName(this.featureType));
            }

            bool bIsUnmanaged = this.IsPluginUnmanaged(pluginPropertiesDictionary);
            string sSiamMethodName;
            // An unmanaged policy uses the exit method, and every setting then takes the echo
            // branch.
            if (bIsUnmanaged)
                sSiamMethodName = "@exit-managed-mode";
            else
                sSiamMethodName = "@enter-managed-mode";

            Dictionary<string, MIKSiamXml> siamXmlByClass = new Dictionary<string, MIKSiamXml>();
            foreach (KeyValuePair<string, object> dKVP in pluginPropertiesDictionary)
            {
                string sKey = dKVP.Key;
                dynamic objEnforcedValue = dKVP.Value;
                if (pluginPropertiesIgnoreList.ContainsKey(sKey))
                {
                    continue;
                }

                ProviderInfo providerInfo = null;
                // Only the first provider entry is taken. With the single registered entry, every
                // property targets HP_DeviceAccessManager.
                foreach (KeyValuePair<string, ProviderInfo> ProviderInfoEntry in providerInfoDictionary)
                {
                    providerInfo = ProviderInfoEntry.Value;
                    if (!siamXmlByClass.ContainsKey(providerInfo.sProviderClassName))
                    {
                        siamXmlByClass.Add(providerInfo.sProviderClassName, new MIKSiamXml());
                    }

                    break; // Just need first entry for method names
                }

                // An empty provider dictionary fails on the first non-ignored property.
                if (null == providerInfo)
                {
                    MIKPlugin.log.Error("Unable to retrieve the provider information");
                    return ReturnType.FAILURE;
                }

                // The exec XML calls the managed-mode method with a @put parameter, which carries
                // the put XML writing the enforced value typed as "int". The get XML is built
                // separately so the scripts can read the current value.
                MIKSiamXml miSiamXmlExecSet = new MIKSiamXml();
                miSiamXmlExecSet.CreateSiamExecXml(sSiamMethodName);
                MIKSiamXml miSiamXmlPropertyGet = new MIKSiamXml();
                miSiamXmlPropertyGet.CreateSiamGetXml(sKey);
                string sGetXml = this.FormatXMLString(miSiamXmlPropertyGet.GetXMLString());
                MIKSiamXml miSiamXmlPropertyPut = new MIKSiamXml();
                miSiamXmlPropertyPut.CreateSiamPutXml(sKey, objEnforcedValue, "int");
                miSiamXmlExecSet.CreateSiamExecXmlMethodParameter("@put", this.FormatXMLString(miSiamXmlPropertyPut.GetXMLString()));
                string sExecXml = this.FormatXMLString(miSiamXmlExecSet.GetXMLString());

                string sCustomDiscoveryScript, sCustomRemediationScript;
                if (sKey.Equals("FeatureType") || sKey.Equals("Unmanage") || bIsUnmanaged)
                {
                    // For FeatureType and Unmanage Discovery and Remediation will only echo the value. If Requested to unmanged, just echo the output as it will be unmanged completely
                    sCustomDiscoveryScript = string.Format("Write-Host \"{0}\"", objEnforcedValue);
                    // Remediation for echoed settings only reports 0 and exits with code 0,
                    // without changing the device.
                    sCustomRemediationScript = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
                }
                else
                {
                    sCustomDiscoveryScript = this.psGenerator.GeneratePSDiscoveryContent(this.featureType, this.sPluginName, providerInfo, sKey, objEnforcedValue, sGetXml);
                    sCustomRemediationScript = this.psGenerator.GeneratePSRemediationContent(this.featureType, this.sPluginName, providerInfo, sGetXml, sExecXml, sKey, objEnforcedValue);
                }

                // A null from the generator aborts the whole call, but settings already added for
                // earlier properties stay in ciPropertiesDictionary.
                if (null == sCustomDiscoveryScript || null == sCustomRemediationScript)
                {
                    return ReturnType.FAILURE;
                }

                ScriptCISetting scriptCISetting = new ScriptCISetting(sKey, CISettingType.SCRIPT, Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions.DataType.String, sCustomDiscoveryScript, sCustomRemediationScript);
                // The rule compares the string discovery output with the enforced value. For
                // example, FeatureType's discovery echoes the plugin name, which equals its
                // enforced value, so that setting reports compliant.
                CIComplianceRule ciComplianceRule = new CIComplianceRule(sKey, Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators.ExpressionOperator.IsEquals, objEnforcedValue);
                CIProperty<ScriptCISetting> ciProperty = new CIProperty<ScriptCISetting>(scriptCISetting, ciComplianceRule);
                // Dictionary.Add throws for a key already present, so calling this again on the
                // same plugin instance with the same properties fails at the first repeated key.
                this.ciPropertiesDictionary.Add(sKey, ciProperty);
            }

            return ReturnType.SUCCESS;
        }
    }
}

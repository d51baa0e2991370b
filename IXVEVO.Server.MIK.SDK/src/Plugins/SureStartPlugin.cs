/*
 * Converts a dictionary of Sure Start policy settings into script-based configuration items. For
 * each setting that is not ignored, it builds a SIAM get XML and, for managed settings, a put XML
 * that carries the password. It then has a PSGenerator produce the discovery and remediation
 * PowerShell and stores the resulting ScriptCISetting with an equality compliance rule in
 * ciPropertiesDictionary. The constructors register the HP_SureStartPolicy WMI provider, which
 * supplies the class name and namespace for every setting. After the loop, the accumulated put XML
 * is assembled and unmanage properties are appended.
 */
namespace IXVEVO.Server.MIK.SDK.Plugins
{
    using IXVEVO.Server.MIK.Common;
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;
    using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
    using System;
    using System.Collections.Generic;

    internal class SureStartPlugin : MIKPlugin
    {
        #region Constructors
        public SureStartPlugin()
        {
            FillProviderInfo();
        }

        public SureStartPlugin(MIKSCCM mikSCCM, string sBaselineName = "")
            : base(mikSCCM, sBaselineName)
        {
            // featureType must be set before SetPluginName and before the template paths are used,
            // because both the plugin name and the generated scripts depend on it.
            featureType = FeatureType.SURE_START_POLICY;
            SetPluginName(featureType, sBaselineName);
            sPluginDescription = "MIK Sure Start Policy";
            sProgressMessageSubString = "Sure Start Policy";
            sTemplateResourceNameDiscoveryScript
                = string.Format("{0}.Scripts.Templates.SureStart-Discovery.ps1",
                typeof(MIKPlugin).Namespace);
            sTemplateResourceNameRemediationScript
                = string.Format("{0}.Scripts.Templates.SureStart-Remediation.ps1",
                typeof(MIKPlugin).Namespace);
            FillProviderInfo();
            sPasswordAttributeName = "withPassword";
            // Keeps the password out of the per-attribute loop, so it is only used inside put XML
            // and never becomes a setting of its own.
            pluginPropertiesIgnoreList.Add(sPasswordAttributeName, 1);
            addOnPluginPropertiesStoreList.Add("FeatureType", 1);
        }

        #endregion Constructors

        #region Public

        #region Methods

        public override void FillProviderInfo()
        {
            try
            {
                // Dictionary.Add throws if the key already exists, so a repeated call is caught
                // and logged instead of ending construction.
                providerInfoDictionary.Add("HP_SureStartPolicy",
                    new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "HP_SureStartPolicy",
                    "put"));
            }
            catch (Exception e)
            {
                log.Error("Exception occurred", e);
            }
        }

        public override ReturnType InitializeCISettingsDictionary(
            Dictionary<string, dynamic> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // The generator is created lazily on the first call and reused afterwards; any
            // positive return from InitializePSGenerator is treated as failure.
            if (psGenerator == null)
            {
                psGenerator = new PSGenerator(this);
                int initializePSGenReturnValue = psGenerator.InitializePSGenerator();
                if (initializePSGenReturnValue > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return ReturnType.FAILURE;
                }
            }
            // Injecting FeatureType before the loop means it is processed like any other attribute
            // and takes the report-only branch below.
            if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                pluginPropertiesDictionary.Add("FeatureType",
                    MIKPlugin.GetPluginName(featureType));
            }
            // Computed once, so when the policy is unmanaged every attribute gets a report-only
            // script instead of a put.
            bool bIsUnmanagedPolicy = IsPluginUnmanaged(pluginPropertiesDictionary);

            string sBIOSPassword = "";
            // A missing password aborts the method before any configuration item is created.
            if (pluginPropertiesDictionary.ContainsKey(sPasswordAttributeName))
            {
                sBIOSPassword = pluginPropertiesDictionary[sPasswordAttributeName];
            }
            else
            {
                log.Error("BIOS Password missing from plugin dictionary");
                return ReturnType.FAILURE;
            }

            Dictionary<string, MIKSiamXml> xmlTableBasedOnClassName = new Dictionary<string, MIKSiamXml>();
            foreach (KeyValuePair<string, object> kvp in pluginPropertiesDictionary)
            {
                string sAttributeName = kvp.Key;
                dynamic oAttributeValue = kvp.Value;
                if (pluginPropertiesIgnoreList.ContainsKey(sAttributeName))
                {
                    continue;
                }

                ProviderInfo providerInfo = null;
                // Only the first provider entry is taken before the break, so all attributes map
                // to that one class; providerInfo stays null only when the dictionary is empty.
                foreach (KeyValuePair<string, ProviderInfo> kvpIn in providerInfoDictionary)
                {
                    providerInfo = kvpIn.Value;
                    if (!xmlTableBasedOnClassName.ContainsKey(providerInfo.sProviderClassName))
                    {
                        xmlTableBasedOnClassName.Add(providerInfo.sProviderClassName, new MIKSiamXml());
                    }
                    break;
                }
                if (providerInfo == null)
                {
                    log.Error("Unable to retrieve the provider information");
                    return ReturnType.FAILURE;
                }

                MIKSiamXml siamXml = null;
                // siamXml is the per-class instance shared across iterations and later handed to
                // GenerateCompleteXMLString, while putSiamXml below holds only this attribute's
                // put for its own remediation script.
                xmlTableBasedOnClassName.TryGetValue(providerInfo.sProviderClassName, out siamXml);

                MIKSiamXml getSiamXml = new MIKSiamXml();
                getSiamXml.CreateSiamGetXml(sAttributeName);
                string sGetXml = FormatXMLString(getSiamXml.GetXMLString());

                string sDiscoveryScript;
                string sRemediationScript;
                if (sAttributeName.Equals("AuditLog")
                    || sAttributeName.Equals("FeatureType")
                    || sAttributeName.Equals("Unmanage") || bIsUnmanagedPolicy)
                {
                    // For example, with FeatureType the discovery prints the feature name, so the
                    // IsEquals rule against that same value is satisfied, and remediation just
                    // outputs 0 and exits with code 0.
                    sDiscoveryScript = string.Format("Write-Host \"{0}\"", oAttributeValue);
                    sRemediationScript = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
                }
                else
                {
                    MIKSiamXml putSiamXml = new MIKSiamXml();
                    putSiamXml.CreateSiamPutXmlWithPassword(sAttributeName, oAttributeValue, sBIOSPassword);
                    siamXml.CreateSiamPutXmlWithPassword(sAttributeName, oAttributeValue, sBIOSPassword);
                    string sPutXml = FormatXMLString(putSiamXml.GetXMLString());

                    sDiscoveryScript = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName,
                       providerInfo, sAttributeName, oAttributeValue, sGetXml);

                    sRemediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName,
                        providerInfo, sGetXml, sPutXml, sAttributeName, oAttributeValue);
                }
                // A null script ends the whole call with FAILURE, but any properties already added
                // in earlier iterations stay in ciPropertiesDictionary.
                if (sDiscoveryScript == null || sRemediationScript == null)
                {
                    return ReturnType.FAILURE;
                }
                ScriptCISetting scriptCISetting = new ScriptCISetting(sAttributeName,
                    CISettingType.SCRIPT, DataType.String, sDiscoveryScript, sRemediationScript);

                CIComplianceRule complianceRule = new CIComplianceRule(sAttributeName,
                    ExpressionOperator.IsEquals, oAttributeValue);
                CIProperty<ScriptCISetting> ciProperty = new CIProperty<ScriptCISetting>(scriptCISetting, complianceRule);

                // Add throws if an entry with this attribute name is already present in
                // ciPropertiesDictionary.
                ciPropertiesDictionary.Add(sAttributeName, ciProperty);
            }

            // Runs only after every attribute has contributed its put to the shared per-class XML
            // objects.
            GenerateCompleteXMLString(xmlTableBasedOnClassName);
            AddUnmanageProperties(pluginPropertiesDictionary, this);

            return ReturnType.SUCCESS;
        }
        #endregion Methods

        #endregion Public
    }
}

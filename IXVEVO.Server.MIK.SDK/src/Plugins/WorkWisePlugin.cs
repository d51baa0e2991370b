/*
 * Builds configuration-item settings for the Work Wise feature, one per plugin property. A
 * PowerShell discovery script and a remediation script are generated for each property, and the
 * property's value is added to a put document grouped by provider class name. The constructor with
 * arguments fixes the feature type, the script template resource names and the provider table.
 * InitializeCISettingsDictionary then reads that table, fills ciPropertiesDictionary and passes
 * the collected put documents to GenerateCompleteXMLString.
 */
using IXVEVO.Server.MIK.Common;
using System.Collections.Generic;

using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;
using Microsoft.ConfigurationManagement.ManagementProvider;

namespace IXVEVO.Server.MIK.SDK.Plugins
{
    internal class WorkWisePlugin : MIKPlugin
    {
        #region Constructors

        public WorkWisePlugin()
        {
            FillProviderInfo();
        }

        /// <summary>
        /// Sets the fields that the other methods read later: featureType, the name, and the two
        /// embedded template resource names that the script generator uses.
        /// </summary>
        public WorkWisePlugin(MIKSCCM mikSCCM, string sBaselineName = "")
            : base(mikSCCM, sBaselineName)
        {
            featureType = FeatureType.WORK_WISE_POLICY;
            SetPluginName(featureType, sBaselineName);
            sPluginDescription = "MIK Work Wise Policy";
            sProgressMessageSubString = "Work Wise Policy";

            sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.WorkWise-Discovery.ps1", typeof(MIKPlugin).Namespace);
            sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.WorkWise-Remediation.ps1", typeof(MIKPlugin).Namespace);

            FillProviderInfo();

            // FeatureType is registered as read-only, so it is stored with the policy as an
            // informational value.
            addOnPluginPropertiesStoreList.Add("FeatureType", (int)PropertyAccessMode.RD_ONLY);
        }

        #endregion

        #region Base Virutal Methods Implementation

        /// <summary>
        /// Registers the single WMI class that the generated scripts read and write. Dictionary.Add
        /// throws if the key is already present; the catch logs that case, so the entry is never
        /// added twice.
        /// </summary>
        public override void FillProviderInfo()
        {
            try
            {
                providerInfoDictionary.Add("HP_WorkWiseManagedFeatures", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "HP_WorkWiseManagedFeatures", "put"));
            }
            catch (System.Exception e)
            {
                log.Error("Exception occurred", e);
            }
        }

        /// <summary>
        /// Returns FAILURE if the script generator cannot start, if no provider is registered, or
        /// if a script comes back null. CI properties added before such a failure stay in
        /// ciPropertiesDictionary.
        /// </summary>
        public override ReturnType InitializeCISettingsDictionary(Dictionary<string, object> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // The generator is created once and reused on later calls; a positive return from its
            // initialisation means failure.
            if (null == psGenerator)
            {
                psGenerator = new PSGenerator(this);
                int ret = psGenerator.InitializePSGenerator();
                if (ret > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return ReturnType.FAILURE;
                }
            }

            // An existing caller value for FeatureType is kept; otherwise the plugin name is
            // supplied.
            if (false == pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                pluginPropertiesDictionary.Add("FeatureType", MIKPlugin.GetPluginName(featureType));
            }

            bool unmanage = IsPluginUnmanaged(pluginPropertiesDictionary);

            Dictionary<string, MIKSiamXml> providerNameMIKSiamXmlMapDictionary = new Dictionary<string, MIKSiamXml>();

            foreach (KeyValuePair<string, object> pluginPropertiesKVP in pluginPropertiesDictionary)
            {
                string propertyName = pluginPropertiesKVP.Key;
                dynamic propertyValue = pluginPropertiesKVP.Value;

                if (pluginPropertiesIgnoreList.ContainsKey(propertyName) == true)
                {
                    continue;
                }

                ProviderInfo providerInfo = null;

                // Only the first provider entry is used, because of the break. It gets its own put
                // document, which is created the first time it is seen.
                foreach (KeyValuePair<string, ProviderInfo> providerInfoKVP in providerInfoDictionary)
                {
                    providerInfo = providerInfoKVP.Value;
                    if (false == providerNameMIKSiamXmlMapDictionary.ContainsKey(providerInfo.sProviderClassName))
                    {
                        providerNameMIKSiamXmlMapDictionary.Add(providerInfo.sProviderClassName, new MIKSiamXml());
                    }
                    break;
                }

                if (null == providerInfo)
                {
                    log.Error("Unable to retrieve the provider information");
                    return ReturnType.FAILURE;
                }

                MIKSiamXml siamXml = null;
                providerNameMIKSiamXmlMapDictionary.TryGetValue(providerInfo.sProviderClassName, out siamXml);

                MIKSiamXml siamXmlGet = new MIKSiamXml();
                siamXmlGet.CreateSiamGetXml(propertyName);
                string formattedGetSiamXml = FormatXMLString(siamXmlGet.GetXMLString());

                string discoveryScript, remediationScript;

                // Marker properties, and every property of an unmanaged plugin, get a script that
                // just prints the value, and a remediation script that does nothing and exits 0.
                // With value v, discovery prints v, which satisfies the equals rule below.
                if ((propertyName.Equals("FeatureType") || propertyName.Equals("Unmanage")) || unmanage)
                {
                    discoveryScript = string.Format("Write-Host \"{0}\"", propertyValue);
                    remediationScript = "Write-Output \"0\"" + "\r\n" + "[System.Environment]::Exit(0)";
                }
                else
                {
                    // The conditional put holds this property alone for its remediation script,
                    // while siamXml gathers every managed property for the provider's combined
                    // document.
                    MIKSiamXml siamXmlPutConditional = new MIKSiamXml();
                    siamXmlPutConditional.CreateSiamPutXml(propertyName, propertyValue);
                    siamXml.CreateSiamPutXml(propertyName, propertyValue);
                    string formattedPutConditionalSiamXml = FormatXMLString(siamXmlPutConditional.GetXMLString());
                    discoveryScript = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo, propertyName, propertyValue, formattedGetSiamXml);
                    remediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, formattedGetSiamXml, formattedPutConditionalSiamXml, propertyName, propertyValue);
                }

                if (null == discoveryScript || null == remediationScript)
                {
                    return ReturnType.FAILURE;
                }

                ScriptCISetting ciSetting = new ScriptCISetting(propertyName, CISettingType.SCRIPT, Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions.DataType.String, discoveryScript, remediationScript);
                // A device is compliant only when its discovered string equals the requested
                // value.
                CIComplianceRule ciComplianceRule = new CIComplianceRule(typeof(string), propertyName, ExpressionOperator.IsEquals, propertyValue);

                CIProperty<ScriptCISetting> ciProperty = new CIProperty<ScriptCISetting>(ciSetting, ciComplianceRule);
                ciPropertiesDictionary.Add(propertyName, ciProperty);
            }

            // Builds the combined XML only after the loop, when every managed property has been
            // added to its provider's put document.
            GenerateCompleteXMLString(providerNameMIKSiamXmlMapDictionary);

            AddUnmanageProperties(pluginPropertiesDictionary, this);

            return ReturnType.SUCCESS;
        }

        #endregion
    }
}

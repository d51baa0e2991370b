using IXVEVO.Server.MIK.Common;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.SDK.Plugins
{
    /// <summary>
    /// A concrete plugin class for IXVEVO SureView specific CIs
    /// </summary>
    class SureViewPlugin : MIKPlugin
    {
        /// <summary>
        /// A default constructor that would fill the providerinfo to ensure that the 
        /// WQL string will be constructed while parsing the MOF file
        /// </summary>
        public SureViewPlugin() : base()
        {
            FillProviderInfo();
        }

        /// <summary>
        /// Main overloaded constructor to initialize the plugin
        /// </summary>
        /// <param name="mikSCCM"></param>
        /// <param name="sBaselineName"></param>
        public SureViewPlugin(MIKSCCM mikSCCM, string sBaselineName = "") : base(mikSCCM, sBaselineName)
        {

            // Set various plugin and CI descriptions
            featureType = FeatureType.SURE_VIEW_POLICY;
            SetPluginName(featureType, sBaselineName);

            // Set plugin type specific descriptions
            sPluginDescription = "MIK Sure View Policy";
            sProgressMessageSubString = "Sure View Policy";
            sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.SureView-Discovery.ps1", typeof(MIKPlugin).Namespace);
            sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.SureView-Remediation.ps1", typeof(MIKPlugin).Namespace);
            FillProviderInfo();

            // Initialize elgibility of attributes to be not considered for parsing of CI properties
            sPasswordAttributeName = "withPassword";
            // Listing the password attribute here keeps it out of the settings loop, so it never
            // becomes a CI of its own or shows in a compliance rule.
            pluginPropertiesIgnoreList.Add(sPasswordAttributeName, 1);

            // Add these attributes to stored items
            addOnPluginPropertiesStoreList.Add("FeatureType", 1);
        }


        /// <summary>
        /// Method to fill in the details of the providerinfo that is used for wql
        /// and further script generation
        /// </summary>
        public override void FillProviderInfo()
        {
            try
            {
                // Fill in the inforamtion about HP_SureView
                providerInfoDictionary.Add("HP_SureView", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "HP_SureView", "put"));
            }
            catch(System.Exception ex)
            {
                log.Error("Exception occurred", ex);
            }
        }

        /// <summary>
        /// Public method to initialize CI settings for each class
        /// </summary>
        /// <param name="pluginPropertiesDictionary"></param>
        /// <param name="policyGUID"></param>
        /// <param name="policyVersion"></param>
        public override ReturnType InitializeCISettingsDictionary(Dictionary<string, dynamic> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            bool isPluginUnmanaged;
            string password = "";

            // Check if the ps generator is initialized, if not create and initialize
            if (this.psGenerator == null)
            {
                // The generator is created on the first call and reused after that; a non-zero
                // result from initialization means failure.
                psGenerator = new PSGenerator(this);
                if (psGenerator.InitializePSGenerator() > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return ReturnType.FAILURE;
                }
            }

            // Add in the featureType into the plugin dictionary, this will be required as Unmanage
            // is also part of the dictionary which is not a CI
            if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                // Add the pluginName
                pluginPropertiesDictionary.Add("FeatureType", GetPluginName(featureType));
            }

            // Check if plugin is unmanaged
            isPluginUnmanaged = IsPluginUnmanaged(pluginPropertiesDictionary);

            // Get the BIOS Password from pluginDictionary
            if (pluginPropertiesDictionary.ContainsKey(sPasswordAttributeName))
            {
                password = pluginPropertiesDictionary[sPasswordAttributeName];
            }
            else
            {
                // Every managed setting needs the password to build its put request, so without it
                // no CI can be produced and the whole policy fails.
                log.Error("BIOS Password missing from plugin dictionary");
                return ReturnType.FAILURE;
            }

            // Create a new parent level siamXmlDictionary with Key as the provider class name and Value as MIKSiamXml object
            Dictionary<string, MIKSiamXml> siamXMLdictionary = new Dictionary<string, MIKSiamXml>();

            // Create CIProperties
            foreach (KeyValuePair<string, dynamic> keyValuePair in pluginPropertiesDictionary)
            {
                string sKey = keyValuePair.Key;
                dynamic oValue = keyValuePair.Value;

                ProviderInfo provider = null;

                // Check if the firstLevelSettings are enlisted to be ignored.
                if (pluginPropertiesIgnoreList.ContainsKey(sKey))
                {
                    continue;
                }

                // Check the providerInfoDictionary to figure out what provider this key falls under
                foreach (KeyValuePair<string, ProviderInfo> kvPair in providerInfoDictionary)
                {
                    provider = kvPair.Value;
                    // Check if the key is already existing in the siamXML dictionary, else add it
                    if (!siamXMLdictionary.ContainsKey(provider.sProviderClassName))
                    {
                        siamXMLdictionary.Add(provider.sProviderClassName, new MIKSiamXml());
                    }
                    // The loop takes only the first entry of providerInfoDictionary, so every
                    // setting is mapped to that one provider regardless of its key.
                    break;
                }

                if (provider == null)
                {
                    log.Error("Unable to retrieve the provider information");
                    return ReturnType.FAILURE;
                }

                // Get the first level object that we constructed for this provider.
                // Incremently fill these siamXML instances with the corresponding keyValues
                MIKSiamXml firstLevelMikSiamXML;
                // The entry was added just above, so this lookup always finds it.
                siamXMLdictionary.TryGetValue(provider.sProviderClassName, out firstLevelMikSiamXML);

                // Generate the Get XML string
                MIKSiamXml getMikSiamXML = new MIKSiamXml();
                getMikSiamXML.CreateSiamGetXml(sKey);
                string sGetXMLString = FormatXMLString(getMikSiamXML.GetXMLString());

                // Generate Put XML
                string sPutXMLString = "";
                string sDiscoveryContent;
                string sRemediationContent;

                // FeatureType and Unmanage are bookkeeping entries rather than settings, and an
                // unmanaged plugin must not write anything, so these get placeholder scripts
                // instead of a password-carrying put request.
                if (sKey.Equals("FeatureType") || sKey.Equals("Unmanage") || isPluginUnmanaged)
                {
                    // For settings to ignore, generate dummy ps scripts
                    sDiscoveryContent = string.Format("Write-Host \"{0}\"", oValue);
                    // The placeholder remediation prints 0 and exits with code 0, so running it
                    // changes nothing on the client.
                    sRemediationContent = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
                }
                else
                {
                    // Create a put string
                    MIKSiamXml putMikSiamXML = new MIKSiamXml();
                    putMikSiamXML.CreateSiamPutXmlWithPassword(sKey, oValue, password);
                    // The same put is also appended to the shared per-provider object, which later
                    // feeds GenerateCompleteXMLString; the separate putMikSiamXML holds only this
                    // one setting for its own remediation script.
                    firstLevelMikSiamXML.CreateSiamPutXmlWithPassword(sKey, oValue, password);
                    sPutXMLString = FormatXMLString(putMikSiamXML.GetXMLString());

                    // Launch the topmost BIOS Script generator here
                    sDiscoveryContent = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, provider, sKey, oValue, sGetXMLString);
                    sRemediationContent = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, provider, sGetXMLString, sPutXMLString, sKey, oValue);
                }

                // Quit if the return value is null
                if (sDiscoveryContent == null || sRemediationContent == null)
                {
                    // A null from either generator ends the method before this setting is added,
                    // but CIs added for earlier keys stay in ciPropertiesDictionary.
                    return ReturnType.FAILURE;
                }

                // Now the CISettings and CIComplianceRule objects for this setting should be created
                // Create the CISettings object
                ScriptCISetting scriptCISetting = new ScriptCISetting(sKey, CISettingType.SCRIPT, DataType.String, sDiscoveryContent, sRemediationContent);

                // Create the CIComplianceRule object
                CIComplianceRule ciComplianceRule = new CIComplianceRule(typeof(CIComplianceRule), sKey, ExpressionOperator.IsEquals, oValue);

                // Create the CIProperty object and add it into the list
                CIProperty<ScriptCISetting> ciProperty = new CIProperty<ScriptCISetting>(scriptCISetting, ciComplianceRule);
                // Dictionary.Add throws on a duplicate key, so a second call for the same policy
                // fails unless ciPropertiesDictionary has been cleared.
                ciPropertiesDictionary.Add(sKey, ciProperty);
            } // End of the foreach loop for CISettings creation

            // Generate the Complete XMLString
            GenerateCompleteXMLString(siamXMLdictionary);

            // Add the unmanaged properties only for plugins which have CIs in them
            AddUnmanageProperties(pluginPropertiesDictionary, this);

            return ReturnType.SUCCESS;
        } // End of InitializeCISettingsDictionary
    }
}

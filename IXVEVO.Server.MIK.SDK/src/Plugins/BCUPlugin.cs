/*
 * Turns a dictionary of BIOS setting names and values into script-based configuration items, and
 * turns such a dictionary back again. InitializeCISettingsDictionary stamps the dictionary with a
 * feature type, policy GUID and version. It records each BCUData entry's enforcement flag and
 * access mode as comma-joined "name=value" strings, then builds PowerShell discovery and
 * remediation scripts and an equality compliance rule for each string or BCUData entry.
 * PackagePluginProperties parses those two strings and wraps each remaining value in a BCUData
 * again. Both methods rely on the provider info, ignore list and add-on key list that the
 * parameterized constructor fills, and initialization fails unless the password entry is present.
 */
using System;
using System.Collections.Generic;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;

namespace IXVEVO.Server.MIK.SDK.Plugins
{
    /// <summary>
    /// This class inherits MIKPlugin abstract class and provides the implementations specific to HPBIOSSettingInterface plugin
    /// </summary>
    internal class BCUPlugin : MIKPlugin
    {
        #region constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public BCUPlugin()
        {
            // Only the provider info is filled here; feature type, plugin name, script template
            // names and the ignore and add-on key lists stay unset on this path.
            FillProviderInfo();
        }

        /// <summary>
        /// New instance of BCUPlugin
        /// </summary>
        /// <param name="mikSCCM">An instance of MIKSCCM.</param>
        /// <param name="sBaselineName">Name of the baseline.</param>
        public BCUPlugin(MIKSCCM mikSCCM, string sBaselineName = "")
            : base(mikSCCM, sBaselineName)
        {
            // featureType must be set before SetPluginName, and InitializeCISettingsDictionary
            // later passes it to the script generator.
            featureType = FeatureType.BCU_POLICY;

            SetPluginName(featureType, sBaselineName);
            sPluginDescription = "MIK BCU Policy";
            sProgressMessageSubString = "BCU Policy";

            // The template resource names are built from MIKPlugin's namespace, so the templates
            // must be embedded under "<that namespace>.Scripts.Templates".
            sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.BCU-Discovery.ps1", typeof(MIKPlugin).Namespace);
            sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.BCU-Remediation.ps1", typeof(MIKPlugin).Namespace);

            FillProviderInfo();

            // Listing the password key in the ignore list keeps InitializeCISettingsDictionary
            // from building a CI for it; its value is written into each setting's put XML instead.
            sPasswordAttributeName = "withPassword";
            pluginPropertiesIgnoreList.Add(sPasswordAttributeName, 1);

            // These keys hold policy metadata written by InitializeCISettingsDictionary. They get
            // echo-only scripts there, and PackagePluginProperties never wraps them and can strip
            // them.
            addOnPluginPropertiesStoreList.Add("FeatureType", 1);
            addOnPluginPropertiesStoreList.Add("PolicyGUID", 1);
            addOnPluginPropertiesStoreList.Add("PolicyVersion", 1);
            addOnPluginPropertiesStoreList.Add("EnforcementKeyValueString", 1);
            addOnPluginPropertiesStoreList.Add("AccessModeKeyValueString", 1);
        }

        #endregion

        #region override methods

        /// <summary>
        /// Method for initializing the provider information dictionary
        /// </summary>
        public override void FillProviderInfo()
        {
            //dictionary containing provider name, namespace 
            try             
            {
                // Dictionary.Add throws ArgumentException if this key is already present; the
                // catch below logs it, so a repeated call leaves the single existing entry in
                // place.
                providerInfoDictionary.Add("HP_BIOSConfig", new ProviderInfo(@"root\IXVEVO\InstrumentedServices\v1", "HP_BIOSConfig", "put"));
            }
            catch (Exception ex)
            {
                log.Error("Exception occurred", ex);
            }
        }

        /// <summary>
        /// method to initialize CI settings dictionary
        /// </summary>
        /// <param name="pluginPropertiesDictionary">A dictionary containing CI settings along with its type</param>
        /// <param name="policyGUID">GUID of policy</param>
        /// <param name="policyVersion">policy version</param>
        /// <returns>Return type returned from the called methods</returns>
        public override Common.ReturnType InitializeCISettingsDictionary(
            Dictionary<string, dynamic> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
        {
            // Initialize the PSGenerator
            if (psGenerator == null)
            {
                // The generator is created once and reused on later calls; a positive return from
                // InitializePSGenerator counts as failure.
                psGenerator = new PSGenerator(this);
                int ret = psGenerator.InitializePSGenerator();
                if (ret > 0)
                {
                    log.Error("Unable to Initialize PS Generator");
                    return Common.ReturnType.ERROR;
                }
            }

            // An existing FeatureType entry is kept as it is.
            if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
            {
                pluginPropertiesDictionary.Add(
                        "FeatureType", GetPluginName(featureType));
            }

            // Evaluated once before the loops; when true, every setting gets the echo-only scripts
            // in the second loop.
            bool bUnmanaged = IsPluginUnmanaged(pluginPropertiesDictionary);

            // If a new policy, create a GUID
            if (policyGUID == "")
                policyGUID = System.Guid.NewGuid().ToString();

            // If a new policy, set the version to 1 else increment the version by 1
            if (policyVersion == "")
                policyVersion = "1";
            else
            {
                // Int32.Parse throws FormatException on non-numeric text. Any non-empty version is
                // bumped on every call, e.g. "3" becomes "4".
                int ver = Int32.Parse(policyVersion);
                ver++;
                policyVersion = ver.ToString();
            }

            // Check to see if there is a policy GUID
            if (!pluginPropertiesDictionary.ContainsKey("PolicyGUID"))
            {
                pluginPropertiesDictionary.Add("PolicyGUID", policyGUID);
            }

            // Check to see if there is a policy version
            if (!pluginPropertiesDictionary.ContainsKey("PolicyVersion"))
            {
                pluginPropertiesDictionary.Add("PolicyVersion", policyVersion);
            }
            else
            {
                // Unlike PolicyGUID, an existing PolicyVersion is always replaced with the
                // computed value.
                pluginPropertiesDictionary["PolicyVersion"] = policyVersion;
            }

            // The password value is required; without it no CI is built and ERROR is returned.
            string sPassword = "";
            // Cache the BIOS password
            if (pluginPropertiesDictionary.ContainsKey(sPasswordAttributeName))
                sPassword = pluginPropertiesDictionary[sPasswordAttributeName];
            else
            {
                log.Error("BIOS Password missing from plugin dictionary", "InitializeCISettingsDictionary");
                return Common.ReturnType.ERROR;
            }

            // Example: A as BCUData with enforcement True and RD_WR, and B with False and WR_ONLY,
            // give "A=True,B=False" and "A=RD_WR,B=WR_ONLY". PackagePluginProperties parses these
            // strings back.
            string strEnforcementMode = "";
            string strAccessMode = "";
            // MIKSiamXML object containing xml content for all CI settings
            Dictionary<string, MIKSiamXml> miksiamXmlDictionary = new Dictionary<string, MIKSiamXml>();

            // Collect the enforcement and access mode of every setting
            foreach (KeyValuePair<string, dynamic> kvp in pluginPropertiesDictionary)
            {
                string sKeyName = kvp.Key;
                dynamic sKeyValue = kvp.Value;

                string sEnforcementmode = Boolean.TrueString;
                PropertyAccessMode propertyAccessMode = PropertyAccessMode.RD_WR;

                // Matching is by runtime class name, so only BCUData values add to the mode
                // strings; plain strings and the metadata keys are left out here.
                if (sKeyValue.GetType().Name.Equals("BCUData"))
                {
                    sEnforcementmode = sKeyValue.propertyEnforcement.ToString();
                    propertyAccessMode = sKeyValue.propertyAccessMode;

                    // Form the key/value strings stored with the policy
                    if (strEnforcementMode.Equals(""))
                    {
                        strEnforcementMode = string.Format("{0}={1}", sKeyName, sEnforcementmode);
                    }
                    else
                    {
                        strEnforcementMode = strEnforcementMode + "," + string.Format("{0}={1}", sKeyName, sEnforcementmode);
                    }

                    if (strAccessMode.Equals(""))
                    {
                        strAccessMode = string.Format("{0}={1}", sKeyName, propertyAccessMode);
                    }
                    else
                    {
                        strAccessMode = strAccessMode + "," + string.Format("{0}={1}", sKeyName, propertyAccessMode);
                    }
                }
            }

            // Both strings are written back even when empty. They are add-on keys, so the second
            // loop gives them echo-only scripts.
            if (pluginPropertiesDictionary.ContainsKey("EnforcementKeyValueString"))
            {
                pluginPropertiesDictionary["EnforcementKeyValueString"] = strEnforcementMode;
            }
            else
            {
                pluginPropertiesDictionary.Add("EnforcementKeyValueString", strEnforcementMode);
            }

            if (pluginPropertiesDictionary.ContainsKey("AccessModeKeyValueString"))
            {
                pluginPropertiesDictionary["AccessModeKeyValueString"] = strAccessMode;
            }
            else
            {
                pluginPropertiesDictionary.Add("AccessModeKeyValueString", strAccessMode);
            }

            // Second pass: builds one script CI per string or BCUData entry, including the entries
            // just added above.
            foreach (KeyValuePair<string, dynamic> kvp in pluginPropertiesDictionary)
            {
                string sKeyName = kvp.Key;
                dynamic sKeyValue = kvp.Value;

                dynamic settingValue;
                string sEnforcementmode = Boolean.TrueString;
                PropertyAccessMode propertyAccessMode = PropertyAccessMode.RD_WR;

                if (sKeyValue.GetType().Name.Equals("BCUData"))
                {
                    sEnforcementmode = sKeyValue.propertyEnforcement.ToString();
                    propertyAccessMode = sKeyValue.propertyAccessMode;
                    settingValue = sKeyValue.propertyValue;
                }
                else if (sKeyValue.GetType().Name.Equals("String"))
                {
                    settingValue = sKeyValue;
                }
                else
                {
                    // values of any other type are skipped
                    continue;
                }

                // Ignore the password key as it is appended to every CI's instance value
                if (pluginPropertiesIgnoreList.ContainsKey(sKeyName))
                {
                    continue;
                }

                // Take the first provider info in the dictionary to generate the discovery and remediation content
                ProviderInfo providerInfo = null;
                // Only the first provider in the dictionary is used; the break stops after it. One
                // master MIKSiamXml per provider class name collects the put XML of all settings
                // in this call.
                foreach (KeyValuePair<string, ProviderInfo> pair in providerInfoDictionary)
                {
                    providerInfo = pair.Value;
                    if (!miksiamXmlDictionary.ContainsKey(providerInfo.sProviderClassName))
                    {
                        miksiamXmlDictionary.Add(providerInfo.sProviderClassName, new MIKSiamXml());
                    }
                    break;
                }

                // providerInfo stays null only when providerInfoDictionary is empty.
                if (providerInfo == null)
                {
                    log.Error("Unable to retrieve the provider information");
                    return Common.ReturnType.ERROR;
                }

                // Get the master Siam XML
                MIKSiamXml masterSiamPutXML = null;
                miksiamXmlDictionary.TryGetValue(providerInfo.sProviderClassName, out masterSiamPutXML);

                // Get the config (sub) siamXML
                MIKSiamXml configSiamXML = new MIKSiamXml();
                // The per-setting get XML is passed to both the discovery and the remediation
                // generators.
                configSiamXML.CreateSiamGetXml(sKeyName);

                string siamGetXml = FormatXMLString(configSiamXML.GetXMLString());

                // Form the discovery script
                string strDiscoveryScript = null;

                // Form the remediation script
                string strRemediationScript = null;

                // Metadata keys, the Unmanage key, or an unmanaged plugin get a discovery script
                // that just prints the value. The IsEquals rule against that same value then
                // matches, e.g. PolicyVersion "2" prints 2 and expects "2"; remediation exits with
                // 0.
                if ((addOnPluginPropertiesStoreList.ContainsKey(sKeyName))
                        || (sKeyName.Equals("Unmanage")) || bUnmanaged)
                {
                    strDiscoveryScript = string.Format(
                        @"Write-Host ""{0}""", settingValue);

                    strRemediationScript = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
                }
                else if (propertyAccessMode == PropertyAccessMode.RD_ONLY)
                {
                    // A read-only setting still gets real discovery, but its remediation only
                    // reports 1 and exits with code 1, since nothing can be written.
                    strDiscoveryScript =
                            psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo, sKeyName, settingValue,
                                                                        siamGetXml, sEnforcementmode, propertyAccessMode.ToString(),
                                                                        policyGUID, policyVersion);

                    strRemediationScript = "Write-Output \"1\"\r\n[System.Environment]::Exit(1)";
                }
                else if (propertyAccessMode == PropertyAccessMode.WR_ONLY)
                {
                    // A write-only setting cannot be read back, so it is always reported as non-compliant
                    strDiscoveryScript = "Write-Output \"Non-Compliant\"";

                    // Form the Siam Put XML
                    MIKSiamXml settingSiamPutXml = new MIKSiamXml();
                    // This put XML holds just this setting plus the password and feeds this
                    // setting's remediation. The master XML below gathers every writable setting.
                    settingSiamPutXml.CreateSiamPutXmlWithPassword(sKeyName, settingValue, sPassword);

                    // Append to the existing master Siam Put XML
                    masterSiamPutXML.CreateSiamPutXmlWithPassword(sKeyName, settingValue, sPassword);

                    string settingPutXml = FormatXMLString(settingSiamPutXml.GetXMLString());

                    strRemediationScript =
                        psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, siamGetXml,
                                                                    settingPutXml, sKeyName, settingValue,
                                                                    sEnforcementmode, propertyAccessMode.ToString(),
                                                                    policyGUID, policyVersion);
                }
                else
                {
                    // RD_WR, and any mode not matched above, gets both a generated discovery
                    // script and a generated remediation script.
                    MIKSiamXml settingSiamPutXml = new MIKSiamXml();
                    settingSiamPutXml.CreateSiamPutXmlWithPassword(sKeyName, settingValue, sPassword);

                    // Append to the existing master Siam Put XML
                    masterSiamPutXML.CreateSiamPutXmlWithPassword(sKeyName, settingValue, sPassword);

                    string settingPutXml = FormatXMLString(settingSiamPutXml.GetXMLString());

                    strDiscoveryScript =
                        psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo, sKeyName, settingValue,
                                                                   siamGetXml, sEnforcementmode, propertyAccessMode.ToString(),
                                                                   policyGUID, policyVersion);

                    strRemediationScript =
                        psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo, siamGetXml,
                                                                    settingPutXml, sKeyName, settingValue,
                                                                    sEnforcementmode, propertyAccessMode.ToString(),
                                                                    policyGUID, policyVersion);
                }

                // A null script means generation failed. Returning here leaves CIs added for
                // earlier keys in ciPropertiesDictionary and skips the complete XML and unmanage
                // steps.
                if ((strDiscoveryScript == null) || (strRemediationScript == null))
                {
                    // do not store the corresponding CI.
                    return Common.ReturnType.ERROR;
                }

                // The discovery output is typed as a string and compared with IsEquals to
                // settingValue to decide compliance.
                ScriptCISetting ciSetting = new ScriptCISetting(sKeyName, CISettingType.SCRIPT, DataType.String,
                                                                    strDiscoveryScript, strRemediationScript);

                CIComplianceRule cIComplianceRule = new CIComplianceRule(sKeyName, ExpressionOperator.IsEquals, settingValue);
                CIProperty<ScriptCISetting> cIProperty = new CIProperty<ScriptCISetting>(ciSetting, cIComplianceRule);

                // Dictionary.Add throws if a CI with this key name is already stored.
                ciPropertiesDictionary.Add(sKeyName, cIProperty);
            }

            // generate the complete XML
            GenerateCompleteXMLString(miksiamXmlDictionary);

            AddUnmanageProperties(pluginPropertiesDictionary, this);

            return Common.ReturnType.SUCCESS;
        }

        /// <summary>
        /// updates the plugin properties to dictionary after applying appropraite code needed for plugin
        /// </summary>
        /// <param name="pluginPropertiesDictionary">A dictionary containing CI settings along with their current values</param>
        /// <param name="removeNonPluginProperties">indicates whether remove the non plugin property from plugin property dictionary</param>
        /// <returns>Return type</returns>
        public override Common.ReturnType PackagePluginProperties(Dictionary<string, dynamic> pluginPropertiesDictionary, bool removeNonPluginProperties = true)
        {
            // A missing mode string is logged and treated as empty, so every setting then falls
            // back to the defaults below.
            dynamic objEnforcementMode;
            if (!pluginPropertiesDictionary.TryGetValue("EnforcementKeyValueString", out objEnforcementMode))
            {
                log.Error("Unable to retrieve EnforcementKeyValueString parameter");
                objEnforcementMode = "";
            }

            dynamic objAccessMode;
            if (!pluginPropertiesDictionary.TryGetValue("AccessModeKeyValueString", out objAccessMode))
            {
                log.Error("Unable to retrieve AccessModeKeyValueString parameter");
                objAccessMode = "";
            }

            var EnforcementModeDictionary = new Dictionary<string, bool>();
            // Example: "A=True,B=False" gives {A: true, B: false}. Convert.ToBoolean throws on
            // text other than true or false, a pair without '=' throws IndexOutOfRangeException,
            // and a repeated name makes Add throw.
            if (!objEnforcementMode.Equals(""))
            {
                string[] strCommaSeparatedPairs = objEnforcementMode.Split(new char[] { ',' });
                foreach (string strCommaSeparatedPair in strCommaSeparatedPairs)
                {
                    string[] keyAndValue = strCommaSeparatedPair.Split('=');
                    EnforcementModeDictionary.Add(keyAndValue[0], Convert.ToBoolean(keyAndValue[1]));
                }
            }

            var AccessModeDictionary = new Dictionary<string, PropertyAccessMode>();
            if (!objAccessMode.Equals(""))
            {
                string[] strCommaSeparatedPairs = objAccessMode.Split(new char[] { ',' });
                foreach (string strCommaSeparatedPair in strCommaSeparatedPairs)
                {
                    string[] keyAndValue = strCommaSeparatedPair.Split('=');
                    PropertyAccessMode accessMode;
                    // Unlike enforcement, an unparseable access mode does not throw; it falls back
                    // to RD_WR.
                    bool bSuccess = Enum.TryParse<PropertyAccessMode>(keyAndValue[1], out accessMode);
                    if (!bSuccess)
                    {
                        accessMode = PropertyAccessMode.RD_WR;
                    }
                    AccessModeDictionary.Add(keyAndValue[0], accessMode);
                }
            }

            // get a list of all the keys in the property dictionary
            List<string> keyList = new List<string>(pluginPropertiesDictionary.Keys);
            // Iterating a copy of the keys allows entries to be removed and replaced inside the
            // loop; changing the dictionary while enumerating it directly would throw.
            foreach (string sKeyName in keyList)
            {
                // Add-on metadata keys are never wrapped in BCUData; they are removed only when
                // removeNonPluginProperties is true.
                if (addOnPluginPropertiesStoreList.ContainsKey(sKeyName))
                {
                    if (removeNonPluginProperties)
                    {
                        // Add-on properties are not a part of the plugin properties dictionary
                        pluginPropertiesDictionary.Remove(sKeyName);
                    }
                    continue;
                }

                bool bEnforce;
                // The default of true matches the default that InitializeCISettingsDictionary
                // gives plain string values.
                if (!EnforcementModeDictionary.TryGetValue(sKeyName, out bEnforce))
                {
                    log.Error("Unable to retrieve enforcement parameter from enforcement dictionary");
                    bEnforce = true;
                }

                PropertyAccessMode accessMode;
                if (!AccessModeDictionary.TryGetValue(sKeyName, out accessMode))
                {
                    log.Error("Unable to retrieve Access Mode parameter from Access Mode dictionary");
                    accessMode = PropertyAccessMode.RD_WR;
                }

                // Example: key A holding "Enable" with no recorded modes becomes BCUData(true,
                // RD_WR, "Enable"). Keys never recorded in the strings, such as the password
                // entry, take both defaults and log both errors.
                pluginPropertiesDictionary[sKeyName] = new BCUData(bEnforce, accessMode,
                                                                    pluginPropertiesDictionary[sKeyName]);
            }

            RemoveUnmanageProperties(pluginPropertiesDictionary);

            return Common.ReturnType.SUCCESS;
        }
        #endregion
    }
}

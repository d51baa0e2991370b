/*
 * Serves as the base class for policy plugins. Two static tables translate between feature types,
 * short plugin names and display names, and CreatePlugin picks the concrete subclass for a feature
 * type. Each instance holds the dictionaries that subclasses fill while building configuration
 * item settings. SetPluginName builds sPluginName, which the "Unmanage" helpers created in
 * AddUnmanageProperties and RemoveUnmanageProperties then receive. Property values are filtered
 * per provider through propertyProviderMapperDictionary, and provider XML is pretty-printed by
 * FormatXMLString into providerCompleteXMLStringDictionary.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK.Plugins;
using System.Xml;

namespace IXVEVO.Server.MIK.SDK
{
    public abstract class MIKPlugin
    {
        /// <summary>
        /// Passed to every MIKPluginUnmanage helper this class creates, so it should hold the
        /// plugin's own feature type before the unmanage methods run.
        /// </summary>
        public FeatureType featureType;

        public string sBaselineName;

        public string sPluginPrefixName;
        public string sPluginName;
        public string sPluginDescription;
        public string sProgressMessageSubString;

        /// <summary>
        /// Captured once in the parameterless constructor, so repeated SetPluginName calls on one
        /// instance produce the same timestamp suffix.
        /// </summary>
        public DateTime sCurrentDateTime;

        public string sTemplateResourceNameDiscoveryScript;
        public string sTemplateResourceNameRemediationScript;

        public string sPasswordAttributeName;

        public Dictionary<string, object> ciPropertiesDictionary;
        public Dictionary<string, int> pluginPropertiesIgnoreList;
        /// <summary>
        /// Used only as a set of keys; PackagePluginProperties checks key membership and ignores
        /// the int values.
        /// </summary>
        public Dictionary<string, int> addOnPluginPropertiesStoreList;

        public PSGenerator psGenerator = null;

        public string sDiscoveryXMLTemplate;
        public string sRemediationXMLTemplate;

        /// <summary>
        /// Static and so shared by all plugin instances; every constructor reassigns it from
        /// LogService, so it is null until the first instance is built.
        /// </summary>
        protected static ILogger log = null;

        /// <summary>
        /// Handed to the MIKPluginUnmanage and MIKBIOSPassword helpers; it stays null when only the
        /// parameterless constructor is used.
        /// </summary>
        public MIKSCCM m_MIKSCCM = null;

        /// <summary>
        /// Both maps are built once, by the static constructor, so threads never see them half
        /// built. The two maps must be kept in step. Item1 of this map is the key of
        /// featureNameTypeDictionary.
        /// </summary>
        public static Dictionary<FeatureType, Tuple<string, string>> featureTypeNameDictionary = null; // key = Feature Type, value1 = Plugin Name, value2 = Feature Name
        /// <summary>
        /// Lookup is case-sensitive with the default string comparer, so "tpm" does not match
        /// "TPM".
        /// </summary>
        public static Dictionary<string, FeatureType> featureNameTypeDictionary = null; // key = Plugin Name, value = Feature Type

        /// <summary>
        /// Not created by either constructor; it stays null until something assigns it, and
        /// GetProviderSpecificProperties treats null as "no filtering".
        /// </summary>
        public Dictionary<string, ProviderInfo> propertyProviderMapperDictionary = null; // key = Name Property, value = Provider ClassName or ShortPropertyValue
        public Dictionary<string, string> propertyTypeMapperDictionary = null; // key = Name Property, value = Type Property

        /// <summary>
        /// Starts empty; GetProviderInfo exposes this same instance.
        /// </summary>
        protected Dictionary<string, ProviderInfo> providerInfoDictionary = null;

        //New variables to store XML complete file
        public Dictionary<string, string> providerCompleteXMLStringDictionary = null;

        static MIKPlugin()
        {
            // The two builders are independent of each other, so their order here does not matter.
            InitializeFeatureTypeNameDictionary();
            InitializeFeatureNameTypeDictionary();
        }

        //Write constructor code to initialize some variables
        public MIKPlugin()
        {
            // Runs for every new plugin, so the shared static logger is replaced by whatever the
            // LogService singleton returns at that moment.
            log = LogService.GetInstance(); //Call LogService singleton

            sCurrentDateTime = DateTime.Now; // init package name
            ciPropertiesDictionary = new Dictionary<string, object>();
            pluginPropertiesIgnoreList = new Dictionary<string, int>();
            addOnPluginPropertiesStoreList = new Dictionary<string, int>();

            providerInfoDictionary = new Dictionary<string, ProviderInfo>();

            //New dictionary to restore XML complete file
            providerCompleteXMLStringDictionary = new Dictionary<string, string>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so all dictionaries and the timestamp
        /// exist before the SCCM object and baseline name are stored.
        /// </summary>
        public MIKPlugin(MIKSCCM mikSCCM, string sBaselineName): this()
        {
            m_MIKSCCM = mikSCCM;

            this.sBaselineName = sBaselineName;
        }

        /// <summary>
        /// Initialize this dictionary on demand
        /// </summary>
        static void InitializeFeatureTypeNameDictionary()
        {
            // Add throws if a feature type appears twice, which would make the type initializer
            // fail.
            featureTypeNameDictionary = new Dictionary<FeatureType, Tuple<string, string>>();

            featureTypeNameDictionary.Add(FeatureType.SURE_START_POLICY, new Tuple<string, string>("Sure Start", "Sure Start"));
            featureTypeNameDictionary.Add(FeatureType.DEVICE_GUARD_POLICY, new Tuple<string, string>("Device Guard", "Device Guard"));
            featureTypeNameDictionary.Add(FeatureType.POWER_MGMT_POLICY, new Tuple<string, string>("Power Management", "Power Management"));
            featureTypeNameDictionary.Add(FeatureType.CLIENT_SECURITY_POLICY, new Tuple<string, string>("Client Security", "Client Security"));
            featureTypeNameDictionary.Add(FeatureType.DEVICE_ACCESS_MANAGER_POLICY, new Tuple<string, string>("Device Access Manager", "Device Access Manager"));
            // Item1 is the short name used as the key of the reverse map, while Item2 is the
            // longer display name used in policy names.
            featureTypeNameDictionary.Add(FeatureType.TPM_FIRMWARE_UPDATE_POLICY, new Tuple<string, string>("TPM", "Trusted Platform Module"));
            featureTypeNameDictionary.Add(FeatureType.WORK_WISE_POLICY, new Tuple<string, string>("Work Wise", "Work Wise"));
            featureTypeNameDictionary.Add(FeatureType.BCU_POLICY, new Tuple<string, string>("BCU", "BIOS Configuration"));
            featureTypeNameDictionary.Add(FeatureType.BIOS_PASSWORD_POLICY, new Tuple<string, string>("BIOS Password", "BIOS Password"));
            featureTypeNameDictionary.Add(FeatureType.SURE_VIEW_POLICY, new Tuple<string, string>("Sure View", "Sure View"));
        }

        /// <summary>
        /// Initialize this dictionary on demand
        /// </summary>
        static void InitializeFeatureNameTypeDictionary()
        {
            // Each key here must equal Item1 of the matching entry in featureTypeNameDictionary
            // for GetPluginType to invert GetPluginName.
            featureNameTypeDictionary = new Dictionary<string, FeatureType>();

            featureNameTypeDictionary.Add("Sure Start", FeatureType.SURE_START_POLICY);
            featureNameTypeDictionary.Add("Device Guard", FeatureType.DEVICE_GUARD_POLICY);
            featureNameTypeDictionary.Add("Power Management", FeatureType.POWER_MGMT_POLICY);
            featureNameTypeDictionary.Add("Client Security", FeatureType.CLIENT_SECURITY_POLICY);
            featureNameTypeDictionary.Add("Device Access Manager", FeatureType.DEVICE_ACCESS_MANAGER_POLICY);
            featureNameTypeDictionary.Add("TPM", FeatureType.TPM_FIRMWARE_UPDATE_POLICY);
            featureNameTypeDictionary.Add("Work Wise", FeatureType.WORK_WISE_POLICY);
            featureNameTypeDictionary.Add("BCU", FeatureType.BCU_POLICY);
            featureNameTypeDictionary.Add("BIOS Password", FeatureType.BIOS_PASSWORD_POLICY);
            featureNameTypeDictionary.Add("Sure View", FeatureType.SURE_VIEW_POLICY);
        }

        public static string GetPluginName(FeatureType featureType)
        {
            // Rebuilds only when the public static field has been set to null after type
            // initialization.
            if (featureTypeNameDictionary == null)
            {
                InitializeFeatureTypeNameDictionary();
            }
            Tuple<string, string> tupleResult;
            if (featureTypeNameDictionary.TryGetValue(featureType, out tupleResult) != true)
            {
                return "";
            }
            // Returns the short name, for example "BCU" for BCU_POLICY, rather than the display
            // name "BIOS Configuration".
            return tupleResult.Item1;
        }

        /// <summary>
        /// Set plugin's package name
        /// </summary>
        /// <param name="featureType"></param>
        /// <param name="sBaselineName"></param>
        public void SetPluginName(FeatureType featureType, string sBaselineName)
        {
            // Example: for TPM_FIRMWARE_UPDATE_POLICY with baseline "Office" this yields "Office -
            // Trusted Platform Module", which becomes sPluginName unchanged.
            String policyName = GetPolicyName(featureType, sBaselineName);

            // With an empty baseline the name is "Trusted Platform Module-" followed by the
            // round-trip ("o") timestamp of construction.
            if (sBaselineName.Equals(""))
            {
                String dtSuffix = this.sCurrentDateTime.ToString("o");
                // Colons in the timestamp are turned into dots, so the time part reads like
                // HH.mm.ss rather than HH:mm:ss.
                dtSuffix = dtSuffix.Replace(':', '.');

                sPluginName = policyName + "-" + dtSuffix;
            }
            else
            {
                sPluginName = policyName;

                log.Info(string.Format("Configuration Item Name = {0}", sPluginName));
            }
        }

        public static FeatureType GetPluginType(string featureTypeString)
        {
            if (featureNameTypeDictionary == null)
            {
                InitializeFeatureNameTypeDictionary();
            }
            FeatureType featureType;
            if (featureNameTypeDictionary.TryGetValue(featureTypeString, out featureType) != true)
            {
                // Any unknown string, including a display name such as "BIOS Configuration", maps
                // to INVALID_POLICY rather than throwing.
                featureType = FeatureType.INVALID_POLICY;
            }
            return featureType;
        }

        /// <summary>
        /// Get policy name
        /// </summary>
        /// <param name="featureType"></param>
        /// <param name="baselineName"></param>
        /// <returns></returns>
        public static string GetPolicyName(FeatureType featureType, string baselineName)
        {
            if(featureTypeNameDictionary == null)
            {
                InitializeFeatureTypeNameDictionary();
            }
            Tuple<string, string> tupleResult;
            if (featureTypeNameDictionary.TryGetValue(featureType, out tupleResult) != true)
            {
                // An unknown feature type gives an empty name even when a baseline name is
                // supplied.
                return "";
            }

            if(baselineName.Equals(""))
            {
                return tupleResult.Item2;
            }
            else
            {
                return baselineName + " - " + tupleResult.Item2;
            }            
        }

        /// <summary>
        /// Initialize all elements of CI Settings Dictionary
        /// </summary>
        /// <param name="pluginPropertiesDictionary"></param>
        /// <param name="policyGUID"></param>
        /// <param name="policyVersion"></param>
        /// <returns></returns>
        public abstract ReturnType InitializeCISettingsDictionary(Dictionary<string, Object> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "");

        public abstract void FillProviderInfo();

        /// <summary>
        /// Static method to create instance of IMIK plugin based on type of feature
        /// return the object created
        /// </summary>
        /// <param name="mikSCCM"></param>
        /// <param name="featureType"></param>
        /// <param name="sPolicyName"></param>
        /// <returns></returns>
        public static MIKPlugin CreatePlugin(MIKSCCM mikSCCM, FeatureType featureType, string sPolicyName = "")
        {
            //Declare result object
            MIKPlugin mikPlugin = null;

            // sPolicyName is passed as the second constructor argument of each subclass.
            switch (featureType)
            {
                case FeatureType.SURE_START_POLICY:
                    mikPlugin = new SureStartPlugin(mikSCCM, sPolicyName); //Create the object
                    break;
                case FeatureType.DEVICE_GUARD_POLICY:
                    mikPlugin = new DeviceGuardPlugin(mikSCCM, sPolicyName); //Create the object
                    break;
                case FeatureType.POWER_MGMT_POLICY:
                    mikPlugin = new PowerMgmtPlugin(mikSCCM, sPolicyName); //Create the object
                    break;
                case FeatureType.CLIENT_SECURITY_POLICY:
                    mikPlugin = new ClientSecurityPlugin(mikSCCM, sPolicyName); //Create the object
                    break;
                case FeatureType.TPM_FIRMWARE_UPDATE_POLICY:
                    mikPlugin = new TPMFirmwareUpdatePlugin(mikSCCM, sPolicyName);
                    break;
                case FeatureType.DEVICE_ACCESS_MANAGER_POLICY:
                    mikPlugin = new DeviceAccessManagerPlugin(mikSCCM, sPolicyName);
                    break;
                case FeatureType.WORK_WISE_POLICY:
                    mikPlugin = new WorkWisePlugin(mikSCCM, sPolicyName); //Create the object
                    break;
                case FeatureType.BCU_POLICY:
                    mikPlugin = new BCUPlugin(mikSCCM, sPolicyName);
                    break;
                case FeatureType.BIOS_PASSWORD_POLICY:
                    mikPlugin = new BIOSPasswordPlugin(mikSCCM, sPolicyName);
                    break;
                case FeatureType.SURE_VIEW_POLICY:
                    mikPlugin = new SureViewPlugin(mikSCCM, sPolicyName);
                    break;
                // Unlisted types such as INVALID_POLICY fall through here, so the caller receives
                // null and must check for it.
                default:
                    break;
            }

            return mikPlugin;
        }

        /// <summary>
        /// Method used to create new PropertyProviderDictionary 
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, ProviderInfo> GetProviderInfo()
        {
            // Returns the plugin's own dictionary rather than a copy, so changes made by the
            // caller are seen by this plugin.
            return providerInfoDictionary;
        }

        /// <summary>
        /// Method to add unmanage properties to CI properties dictionary (CAB)
        /// </summary>
        /// <param name="pluginPropertiesDictionary"></param>
        public virtual void AddUnmanageProperties(Dictionary<string, object> pluginPropertiesDictionary, MIKPlugin mikPlugin)
        {
            // Only the "Unmanage" entry is forwarded to the helper, so the helper never sees the
            // plugin's other properties.
            Dictionary<string, object> pluginPropertiesForUnmanage = new Dictionary<string, object>();
            if (pluginPropertiesDictionary.ContainsKey("Unmanage"))
            {
                pluginPropertiesForUnmanage.Add("Unmanage", pluginPropertiesDictionary["Unmanage"]);
            }
            else
            {
                return;
            }
            // The helper gets the current sPluginName, so its value depends on whether
            // SetPluginName has already run.
            MIKPluginUnmanage mikPluginUnmanage = new MIKPluginUnmanage(m_MIKSCCM, featureType, sPluginName);
            mikPluginUnmanage.InitializeCISettingsDictionary(pluginPropertiesForUnmanage, mikPlugin);

            foreach (KeyValuePair<string, object> kvp in mikPluginUnmanage.ciPropertiesDictionary)
            {
                // Dictionary.Add throws if a key from the helper is already in
                // ciPropertiesDictionary, for example when this method runs twice on one plugin.
                ciPropertiesDictionary.Add(kvp.Key, kvp.Value);
            }
        }

        public void RemoveUnmanageProperties(Dictionary<string, object> pluginPropertiesDictionary)
        {
            MIKPluginUnmanage mikPluginUnmanage = new MIKPluginUnmanage(m_MIKSCCM, featureType, sPluginName);
            // Passing by ref only lets the helper replace the local parameter; in-place changes to
            // the dictionary object still reach the caller, but a replacement dictionary would
            // not.
            mikPluginUnmanage.RemoveUnmanagePropertiesInPluginDictionary(ref pluginPropertiesDictionary);
        }

        protected bool IsPluginUnmanaged(Dictionary<string, object> pluginPropertiesDictionary)
        {
            if(pluginPropertiesDictionary.ContainsKey("Unmanage"))
            {
                dynamic unmanageValue = pluginPropertiesDictionary["Unmanage"];
                // Dispatch is by runtime type name, so a BCUData value is read through its
                // propertyValue member and a plain string is used directly.
                Type valueType = ((object)unmanageValue).GetType();
                string unmanageText = "False";
                // Any other value type leaves the text at "False", so the plugin counts as
                // managed.
                if (valueType.Name.Equals("BCUData"))
                {
                    unmanageText = unmanageValue.propertyValue;
                }
                else if (valueType.Name.Equals("String"))
                {
                    unmanageText = (string)unmanageValue;
                }

                // The comparison is exact and case-sensitive, so "true" or "TRUE" count as
                // managed.
                if (unmanageText.Equals("True"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        
        public virtual void GenerateCompleteXMLString(Dictionary<string, MIKSiamXml> providerXMLObjectDictionary)
        {
            //First initialize XML strings dictionary
            if(providerCompleteXMLStringDictionary == null)
            {
                // The constructor already creates this dictionary; the check only matters if it
                // was set to null afterwards.
                providerCompleteXMLStringDictionary = new Dictionary<string, string>();
            }

            foreach (KeyValuePair<string, MIKSiamXml> entry in providerXMLObjectDictionary)
            {
                string sKey = entry.Key;
                dynamic value = entry.Value;
                //Call format method that takes the complete XML formatted and add to this new dictionary
                string formattedXML = this.FormatXMLString(value.GetXMLString());
                // Add throws on a repeated key, so a second call without clearing the dictionary
                // fails on the first provider already present.
                providerCompleteXMLStringDictionary.Add(sKey, formattedXML);
            }

        }
        

        /// <summary>
        /// This method retrieves the BIOS password from the MIKBIOSPassword object.  
        /// If the method returns anything other than success, we return a null string for the password.
        /// This will be handled by the various plugins when they check for a null BIOS password.
        /// </summary>
        /// <returns>The BIOS password (or null) that was retrieved.</returns>
        protected string RetrieveBiosPassword()
        {
            string sBiosPassword = "";
            MIKBIOSPassword mikBiosPassword = new MIKBIOSPassword(m_MIKSCCM);
            // The helper fills sBiosPassword through ref and reports success or failure separately
            // through its result.
            MIKResult result = mikBiosPassword.RetrieveBiosPassword(ref sBiosPassword);

            if (result != MIKResult.Success)
            {
                // Only the result code is logged, never the password text.
                log.Info(string.Format("RetrieveBiosPassword retValue = {0}", result.ToString()), "RetrieveBiosPassword");
                // On any non-success result the password is reset to an empty string, not null, so
                // a value partly written through ref is dropped.
                sBiosPassword = "";
            }

            return sBiosPassword;
        }

        public virtual ReturnType PackagePluginProperties(Dictionary<string, object> pluginPropertiesDictionary, bool removeNonPluginProperties = true)
        {
            // The keys are copied first because removing entries while enumerating the
            // dictionary's own Keys would invalidate the enumerator.
            List<string> keysList = new List<string>(pluginPropertiesDictionary.Keys);
            foreach (string key in keysList)
            {
                if (addOnPluginPropertiesStoreList.ContainsKey(key))
                {
                    // With removeNonPluginProperties false the loop leaves the dictionary
                    // unchanged, and only the unmanage step below modifies it.
                    if (removeNonPluginProperties)
                    {
                        pluginPropertiesDictionary.Remove(key);
                    }
                    continue;
                }
            }
            // This runs whether or not add-on keys were removed.
            RemoveUnmanageProperties(pluginPropertiesDictionary);

            // The shown code has no failure path, so this base version returns SUCCESS in every
            // case that does not throw.
            return ReturnType.SUCCESS;
        }

        /// <summary>
        /// Return dictionary with class specific settings
        /// </summary>
        /// <param name="providerInfo"></param>
        /// <param name="pluginPropertiesDictionary"></param>
        public Dictionary<string, Object> GetProviderSpecificProperties(ProviderInfo providerInfo, Dictionary<string, Object> pluginPropertiesDictionary)
        {
            // When no mapper is set, the caller gets back the very same dictionary, not a filtered
            // copy.
            if(propertyProviderMapperDictionary == null)
            {
                //Exit method
                return pluginPropertiesDictionary;
            }

            //Else, Start normal process
            Dictionary<string, object> pluginResult = new Dictionary<string, object>();

            foreach (KeyValuePair<string, ProviderInfo> entry in propertyProviderMapperDictionary)
            {
                string sKey = entry.Key;
                ProviderInfo nestedProviderInfo = entry.Value;

                // Provider match is by exact class-name string. Example: with mapper {"A"->X,
                // "B"->Y} and input {"A":1, "B":2, "C":3}, asking for provider X returns {"A":1}.
                if (providerInfo.sProviderClassName.Equals(nestedProviderInfo.sProviderClassName))
                {
                    // Mapped properties missing from the input are skipped, so the result can be
                    // smaller than the mapper's entry count for that provider.
                    if (pluginPropertiesDictionary.ContainsKey(sKey))
                    {
                        object propertyValue;
                        pluginPropertiesDictionary.TryGetValue(sKey, out propertyValue);
                        pluginResult.Add(sKey, propertyValue);
                    }
                }
            }
            return pluginResult;
        }

        /// <summary>
        /// Format output SMS_CI_SETTINGS string
        /// </summary>
        /// <param name="xmlString"></param>
        /// <returns></returns>
        protected String FormatXMLString(String xmlString)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The writer targets an in-memory UTF-16 stream that is read back as text below.
            XmlTextWriter writer = new XmlTextWriter(stream, System.Text.Encoding.Unicode);
            XmlDocument document = new XmlDocument();
            // With no resolver, XmlDocument does not fetch external resources such as DTDs while
            // loading.
            document.XmlResolver = null;

            try
            {
                document.LoadXml(xmlString);
                writer.Formatting = Formatting.Indented;
                document.WriteContentTo(writer);
                writer.Flush();
                stream.Flush();
                // The stream is rewound so the reader starts at the first written byte instead of
                // at the end.
                stream.Position = 0;
                System.IO.StreamReader reader = new System.IO.StreamReader(stream);

                // Double quotes become single quotes, so an attribute written as name="x" comes
                // back as name='x'.
                return reader.ReadToEnd().Replace("\"", "'");
            }
            catch (Exception)
            {
                // Any load or write error returns the input unchanged, so malformed XML passes
                // through unformatted.
                return xmlString;
            }
        }
    }
}

/*
 * Reads settings back from the put-style XML that MIKUIXmlBuilder produces and fills the matching
 * data objects. Each loader either returns fixed default values when given a null string, or loads
 * the string into one shared XmlDocument. It then walks every si:put_value element, copying its
 * text into the field matched by its name attribute. The values element is not read, so any
 * withPassword attribute is ignored.
 */
using log4net;
using System.Xml;


namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Keeps one XmlDocument and node list in its fields, so each load replaces the results of the
    /// previous one.
    /// </summary>
    internal class MIKUIXmlParser
    {
        
        /// <summary>
        /// Reused across loads; LoadXml discards its old content each time.
        /// </summary>
        XmlDocument doc = new XmlDocument();
        XmlNodeList putValNodeList;
       

        /// <summary>
        /// A null string leaves the document as it was. Malformed or empty text makes LoadXml throw
        /// XmlException, which the loaders do not catch.
        /// </summary>
        private void LoadXmlDocument(string xmlStr)
        {
            if (xmlStr != null)
            {
                // With no resolver, external DTDs and entities referenced by the input are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.LoadXml(xmlStr);   
            }           
        }
        
        /// <summary>
        /// The lookup is by qualified name, so it only finds elements written with the literal
        /// prefix "si", as the builder writes them; the same namespace under another prefix would
        /// not match.
        /// </summary>
        private void getPutValueNodeList()
        {
            // <si:put_value name="BootImageRuntimeVerification">Enable</si:put_value>
            putValNodeList = doc.GetElementsByTagName("si:put_value");
        }

        /// <summary>
        /// A null string yields the nine defaults below. Otherwise each recognised put_value
        /// overwrites its field, and a setting absent from the XML keeps whatever the SureStartData
        /// constructor left in it.
        /// </summary>
        public SureStartData loadSureStartDataFromXmlString(string xmlStr)
        {
            SureStartData data = new SureStartData();
            // Only null gets defaults; an empty string goes on to LoadXml and throws.
            if (xmlStr == null)
            {
                 data.bootImgIntegrityVerification = "Prior to Boot and Resume";
                 data.bootImgIntegrityVerifcationAtRuntime = "Enable";
                 data.lockBiosVersionUpdating = "Enable";
                 data.biosSettingProtection = "Enable";
                 data.firmwareRuntimeIntrusionPreventionDectection = "Enable";
                 data.securityEventPolicy = "Log event only";
                 data.recoveryPolicy = "Automatic";
                 data.promptOnNCC = "Enable";
                 data.savePartitionTalbleonHD = "Enable";
                return data;
            }
            
            //BootImagePreBootVerification
            LoadXmlDocument(xmlStr);

            // Must follow LoadXmlDocument, because it reads from the document as currently loaded.
            getPutValueNodeList();

            for (int i = 0; i < putValNodeList.Count; i++)
            {
                
                // Each put_value must carry a name attribute, or Attributes["name"] is null and
                // this throws. Unknown names are skipped, and a repeated name keeps the last value
                // read.
                if (putValNodeList[i].Attributes["name"].Value == "BootImagePreBootVerification")
                {
                    data.bootImgIntegrityVerification = putValNodeList[i].InnerText;
                }
                else if (putValNodeList[i].Attributes["name"].Value == "BootImageRuntimeVerification")
                {
                    data.bootImgIntegrityVerifcationAtRuntime = putValNodeList[i].InnerText;
                }
                else if (putValNodeList[i].Attributes["name"].Value == "LockBIOSVersion")
                {
                    data.lockBiosVersionUpdating = putValNodeList[i].InnerText;
                }
                else if (putValNodeList[i].Attributes["name"].Value == "SureStartBIOSSettingsProtection")
                {
                    data.biosSettingProtection = putValNodeList[i].InnerText;
                }
                else if (putValNodeList[i].Attributes["name"].Value == "RuntimeFWIntrusionPreventionAndOrDetection")
                {
                    data.firmwareRuntimeIntrusionPreventionDectection = putValNodeList[i].InnerText;
                }
                else if (putValNodeList[i].Attributes["name"].Value == "SureStartSecurityEventPolicy")
                {
                    data.securityEventPolicy = putValNodeList[i].InnerText;
                }
                else if (putValNodeList[i].Attributes["name"].Value == "PromptOnNetworkControllerConfigChange")
                {
                    data.promptOnNCC = putValNodeList[i].InnerText;
                }
                else if (putValNodeList[i].Attributes["name"].Value == "SaveRestoreSystemHardDrivePartitionTable")
                {
                    data.savePartitionTalbleonHD = putValNodeList[i].InnerText;
                }
                else if (putValNodeList[i].Attributes["name"].Value == "SureStartRecoveryPolicy")
                {
                    data.recoveryPolicy = putValNodeList[i].InnerText;
                }
            }
            return data;
        }


        /// <summary>
        /// Same pattern as the firmware settings loader for one value: null gives "Enable", and
        /// otherwise ActivateDeviceGuard is copied from the XML if present.
        /// </summary>
        public DeviceGuardData loadDeviceGuardDataFromXmlString(string xmlStr)
        {
            DeviceGuardData data = new DeviceGuardData();
            if (xmlStr == null)
            {
                data.activateDeviceGuard = "Enable";
                return data;
            }

            LoadXmlDocument(xmlStr);

            getPutValueNodeList();

            for (int i = 0; i < putValNodeList.Count; i++)
            {

                if (putValNodeList[i].Attributes["name"].Value == "ActivateDeviceGuard")
                {
                    data.activateDeviceGuard = putValNodeList[i].InnerText;
                }
            }
            return data;
        }


    }
}

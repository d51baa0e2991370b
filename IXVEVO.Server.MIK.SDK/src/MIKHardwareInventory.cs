/*
 * Manages custom hardware inventory classes on a Configuration Manager site. It merges MOF class
 * text from embedded resources into the site's configuration.mof, imports inventory reports
 * through SMS_InventoryReport, switches the hardware inventory client agent on or off, and
 * creates, assigns or removes custom client settings. The abstract base holds all of this logic.
 * CreateInventory picks one of ten subclasses, and their constructors only fill in resource file
 * names, a settings name and a class search string. The base resolves the inbox path afresh on
 * each file operation, and results come back as bool or ReturnType values plus log entries.
 */
using System;
using System.Collections.Generic;
using Microsoft.ConfigurationManagement.ManagementProvider;
using System.IO;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using Microsoft.ConfigurationManagement.ApplicationManagement;
using System.Management;
using Microsoft.Win32;

namespace IXVEVO.Server.MIK.SDK
{
    /// <summary>
    /// Hardware inventory plugin will be created in SCCM with the Sites -> ConfigurationManager -> Client settings -> Hardware inventory class setting.
    /// As each plugin will have different hardware inventory class, we will have seperate class types for each one (dervied from this base class).
    /// </summary>
    public abstract class MIKHardwareInventory : MIKClientSettings
    {
        /// <summary>
        /// Gives ImportInventoryReport and DeployCustomClientSettings their connection and query
        /// access, unlike the methods that take a connection as a parameter.
        /// </summary>
        MIKSCCM mikSCCM;


        //Specifies the Inventory Report Id; associated with the inventory SINF file
        public const string sHardwareInventoryReportID = "{00000000-0000-0000-0000-000000000001}";
        //Specifies the SCCM custom client setting configuration file name
        private const string sConfigurationFile = "configuration.mof";
        /// <summary>
        /// The base constructor runs first, then this constructor sets the static logger that every
        /// base method writes to, so no base method can be used before some instance has been
        /// built.
        /// </summary>
        public MIKHardwareInventory(MIKSCCM mikSCCM) : base(mikSCCM) 
        {
             // This assigns the base class's private static field; each subclass's own static log
             // field is a separate variable that the base methods never read.
             log = LogService.GetInstance();
             this.mikSCCM = mikSCCM;
         }

        /// <summary>
        /// Finds the folder holding configuration.mof: a registry value under HKLM is preferred,
        /// and the default path field is used when that value is absent.
        /// </summary>
        private string GetHardwareInventoryInboxPath()
        {
            String sHardwareInventoryInboxPath = WinRegistry.Read(Microsoft.Win32.RegistryHive.LocalMachine,
                MIKSDKGlobals.sPathKey,
                MIKSDKGlobals.sHardwareInventoryInboxPathValue);

            String sDefaultInventoryInboxPath = this.sHardwareInventoryInboxPath;

            // A null read means the registry value was not found; only then is the default inbox
            // path used.
            if (sHardwareInventoryInboxPath == null)
            {
                sHardwareInventoryInboxPath = sDefaultInventoryInboxPath;
            }

            String logString = String.Format("sHardwareInventoryInboxPath = {0}", sHardwareInventoryInboxPath);
            log.Info(logString, "GetHardwareInventoryInboxPath", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 79);

            // Expansion happens after the fallback so both sources may use variables; the default
            // "%ProgramW6432%\..." becomes the 64-bit program files folder followed by the rest of
            // the path.
            sHardwareInventoryInboxPath = System.Environment.ExpandEnvironmentVariables(sHardwareInventoryInboxPath);
            logString = String.Format("Hardware Inventory Inbox Path = {0}", sHardwareInventoryInboxPath);
            log.Info(logString, "GetHardwareInventoryInboxPath", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 83);

            return sHardwareInventoryInboxPath;
        }


        //The following code is generic
        //return bool
        public bool CheckForExistenceofConfigurationMOFFile()
        {
            // Also stores the resolved path in sConfigurationFilePath as a side effect, but
            // AddDataClassToConfigurationMOF recomputes it, so neither method depends on the other
            // having run.
            sConfigurationFilePath = Path.Combine(GetHardwareInventoryInboxPath(), sConfigurationFile);
            if (!File.Exists(sConfigurationFilePath))
            {
                String logString = String.Format("Configuration file \"{0}\" doesn't exist", sConfigurationFilePath);
                log.Error(logString, "CheckForExistenceofConfigurationMOFFile", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 93);
                return false;
            }

            String s = String.Format("Configuration file \"{0}\" exists", sConfigurationFilePath);
            log.Info(s, "CheckForExistenceofConfigurationMOFFile", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 98);
            return true;
        }

        //The following code is generic
        //return bool
        public bool AddDataClassToConfigurationMOF(string sSearchClassString, string sDataClassPath)
        {
            // Recomputed on every call, so a registry change takes effect without rebuilding the
            // object.
            sConfigurationFilePath = Path.Combine(GetHardwareInventoryInboxPath(), sConfigurationFile);
            string sEntireSearchString = null;
            string sMOFFileData = null;
            string sCurrentMOFFileData = null;
            string sMOFFileWithExtensionTags = null;
            string sEndMOFFileData = null;

            String sLogMessage = String.Format("Adding Data Class present at \"{0}\" to configuration.mof", sDataClassPath);
            log.Info(sLogMessage, "AddDataClassToConfigurationMOF", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 114);



            // A failure while reading the existing file and a failure while loading the resource
            // both end here with the same resource error message, and the method returns false
            // before writing anything.
            try
            {
                System.IO.StreamReader configMOFFile = new System.IO.StreamReader(sConfigurationFilePath);
                sEntireSearchString = configMOFFile.ReadToEnd();
                configMOFFile.Close();

                sMOFFileData = Resource.GetEmbeddedResourceStreamData(sDataClassPath);

                if (sMOFFileData == null)
                {             
                    string sError = String.Format("Unable to retrieve embedded resource MOF file \"{0}\"", sDataClassPath);
                    log.Error(sError, "AddDataClassToConfigurationMOF", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 123);
                    return false;
                }
            }
            catch (Exception)
            {
                
                string sError = String.Format("Unable to retrieve embedded resource MOF file \"{0}\"", sDataClassPath);
                log.Error(sError, "AddDataClassToConfigurationMOF", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 128);
                return false;
            }

            // Scan offset into the existing file text. Each extension block that lacks the class
            // moves it past that block's end tag, and once no more tag pairs are found it is set
            // to the text length.
            int start = 0;

            //Seach for the embedded mof file and detect if it already exists if not add it
            //on the nearest available extension structure
            while (start < sEntireSearchString.Length)
            {
                //Start and End Tags like "//<<START IXVEVO MIK EXTENSION>>"
                int iExtStart = sEntireSearchString.IndexOf(sExtensionStartTag, start, StringComparison.CurrentCultureIgnoreCase);
                // Both tags are searched from the same offset independently and without regard to
                // case, so a block is taken as the first start tag and the first end tag at or
                // after start.
                int iExtEnd = sEntireSearchString.IndexOf(sExtensionEndTag, start, StringComparison.CurrentCultureIgnoreCase);

                if (iExtStart != -1 && iExtEnd != -1)
                {
                    sMOFFileWithExtensionTags = sExtensionStartTag + "\n";
                    sEndMOFFileData = sExtensionEndTag + "\n";

                    // The class string is looked for only between the start tag and the beginning
                    // of the end tag, so a match elsewhere in the file does not count as already
                    // present.
                    int iClassStart = sEntireSearchString.IndexOf(sSearchClassString, iExtStart, iExtEnd - iExtStart, StringComparison.CurrentCultureIgnoreCase);


                    if (iClassStart >= 0)
                    {
                        // The whole block, from the start tag to the end of the end tag, is
                        // replaced. For example, with iExtStart=100 and iExtEnd=500, 400+30
                        // characters are removed, the 33-character start tag and newline go back
                        // at 100, the resource text goes at 133, and the end tag follows it. Any
                        // other classes that were inside that block are not kept.
                        sCurrentMOFFileData = sEntireSearchString.Remove(iExtStart, iExtEnd - iExtStart + sExtensionEndTag.Length);
                        sCurrentMOFFileData = sCurrentMOFFileData.Insert(iExtStart, sMOFFileWithExtensionTags);
                        sCurrentMOFFileData = sCurrentMOFFileData.Insert(iExtStart + sMOFFileWithExtensionTags.Length, sMOFFileData);
                        sCurrentMOFFileData = sCurrentMOFFileData.Insert(iExtStart + sMOFFileWithExtensionTags.Length + sMOFFileData.Length, sEndMOFFileData);


                        // The file is overwritten only when a matching block was found, and the
                        // method returns at once, so at most one block is rewritten per call.
                        System.IO.StreamWriter sw = new System.IO.StreamWriter(sConfigurationFilePath);
                        sw.Write(sCurrentMOFFileData);
                        sw.Close();
                        return true;
                    }
                    // Skipping past this block's end tag lets the next pass find a later tag pair.
                    start = iExtEnd + sExtensionEndTag.Length;
                }
                else
                {
                    // No further tag pair exists, so this ends the loop.
                    start = sEntireSearchString.Length;
                }
            }

            // Reached when no block contains the class. Every path out of the loop leaves start
            // equal to the text length, so a new tagged block is appended at the end of the file,
            // including when the file is empty.
            sMOFFileWithExtensionTags = "\n" + sExtensionStartTag + "\n";
            sEndMOFFileData = "\n" + sExtensionEndTag + "\n";

            sCurrentMOFFileData = sEntireSearchString.Insert(start, sMOFFileWithExtensionTags);
            sCurrentMOFFileData = sCurrentMOFFileData.Insert(start + sMOFFileWithExtensionTags.Length, sMOFFileData);
            // Appending at the current length puts the end tag right after the inserted resource
            // text.
            sCurrentMOFFileData = sCurrentMOFFileData.Insert(sCurrentMOFFileData.Length, sEndMOFFileData);

            System.IO.StreamWriter stw = new System.IO.StreamWriter(sConfigurationFilePath);
            stw.Write(sCurrentMOFFileData);
            stw.Close();

            return true;
        }


        //The following code is generic
        public ReturnType EnableOrDisableHardwareInventoryClientAgent(ConnectionManagerBase connection, string sSiteCode, HardwareInventoryStatus enableDisableFlag)
        {
            // The flag only chooses the log message. The same enum value is written whether the
            // agent is being enabled or disabled.
            if (enableDisableFlag == HardwareInventoryStatus.DISABLE)
            {
                log.Info("Disabling the Hardware Inventory Client Agent", "EnableOrDisableHardwareInventoryClientAgent", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 183);
            }
            else
            {
                log.Info("Enabling the Hardware Inventory Client Agent", "EnableOrDisableHardwareInventoryClientAgent", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 185);
            }
            try
            {
                //Enable HW inventory's 'Hardware Inventory Agent' in the Client Agent
                for (int i = 1; i <= 2; i++)
                {
                    // Updates both the FileType 1 and FileType 2 SMS_SCI_ClientComp entries for
                    // the agent at this site. If the second update throws, the first one stays
                    // saved.
                    IResultObject hwInventoryClientAgent = connection.GetInstance("SMS_SCI_ClientComp.FileType=" + i + ",ItemType='Client Component'," +
                        "SiteCode='" + sSiteCode + "',ItemName='Hardware Inventory Agent'");

                    HardwareInventoryStatus bFlag = enableDisableFlag;
                    // Format "D" writes the enum's numeric value as a string into Flags.
                    hwInventoryClientAgent["Flags"].StringValue = enableDisableFlag.ToString("D");
                    hwInventoryClientAgent.Put();
                }
                // Only SmsException is caught, and any other exception type reaches the caller.
                return ReturnType.SUCCESS;
            }
            catch (SmsException ex)
            {
                log.Error("Exception occurred while enabling/disabling hardware inventory client agent", ex, "EnableOrDisableHardwareInventoryClientAgent", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 203);
                return ReturnType.FAILURE;
            }
        }




        //The following is a generic function
        public ReturnType ImportInventoryReport(string sSiteCode, string sMOFFilePath, string sInventoryReportID = sHardwareInventoryReportID, InventoryImportType importOption = InventoryImportType.BOTH_CLASS_AND_REPORT)
        {
            // Loads the MOF text from an embedded resource. sMOFFilePath is a resource name such
            // as those built by GetReportingClassMOFFilePath, not a disk path.
            string sMOFFileData = null;
            try
            {
                sMOFFileData = Resource.GetEmbeddedResourceStreamData(sMOFFilePath);
                if (sMOFFileData == null)
                {
                    String sError = String.Format("Unable to retrieve embedded resource MOF file \"{0}\"", sMOFFilePath);
                    log.Error(sError, "ImportInventoryReport", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 216);
                    return ReturnType.FAILURE;
                }
            }
            catch (Exception)
            {
                String sError = String.Format("Unable to retrieve embedded resource MOF file \"{0}\"", sMOFFilePath);
                log.Error(sError, "ImportInventoryReport", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 221);
                return ReturnType.FAILURE;
            }


            // Turns out we already have a connection; we don't have to call new
            ConnectionManagerBase connection = mikSCCM.GetConnectionObject();
            try
            {
                Dictionary<string, Object> methodParams = new Dictionary<string, Object>();
                methodParams["InventoryReportID"] = sInventoryReportID;
                // The import option is passed as its unsigned numeric value, the form that
                // ImportType expects.
                methodParams["ImportType"] = (UInt32)importOption;
                methodParams["MofBuffer"] = sMOFFileData;

                // The MOF text travels inline in MofBuffer together with the report ID, which
                // defaults to sHardwareInventoryReportID.
                IResultObject methodResult = connection.ExecuteMethod("SMS_InventoryReport", "ImportInventoryReport", methodParams);

                UInt32 retValue = (UInt32)methodResult["StatusCode"].IntegerValue;

                // A StatusCode of 0 counts as success, and any other value is logged and turned
                // into FAILURE.
                if (retValue == 0)
                {
                    String s = String.Format("ImportInventoryReport for file {0} succeed", sMOFFilePath);
                    log.Info(s, "ImportInventoryReport", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 240);
                    return ReturnType.SUCCESS;
                }
                else
                {
                    String sError = String.Format("ImportInventoryReport for file {0} failed with error code:{1} ", sMOFFilePath, retValue);
                    log.Error(sError, "ImportInventoryReport", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 243);
                    return ReturnType.FAILURE;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed to execute ImportInventoryReport for file " + sMOFFilePath, ex, "ImportInventoryReport", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 248);
                return ReturnType.FAILURE;
            }
        }




        //This function is generic
        //Creates the IXVEVO DUMP Plugin Log Settings
        public ReturnType CreateCustomClientSettings(ConnectionManagerBase connection, string sClientSettingsName)
        {
            log.Info("Creating custom client settings with name \"" + sClientSettingsName + "\"", "CreateCustomClientSettings", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 255);
            try
            {
                // The agent configuration is built as an embedded object, because it is stored
                // inside the SMS_ClientSettings instance rather than saved by itself.
                IResultObject agentConfig = connection.CreateEmbeddedObjectInstance("SMS_HardwareInventoryAgentConfig");
                // Ties the agent configuration to the same inventory report ID that
                // ImportInventoryReport uses by default.
                agentConfig["InventoryReportID"].StringValue = sHardwareInventoryReportID;
                agentConfig["MIFCollection"].IntegerValue = 4;
                agentConfig["Enabled"].IntegerValue = 1;
                agentConfig["Schedule"].StringValue = "0001200000100008";

                List<IResultObject> listHWAgentConfig = new List<IResultObject>();
                listHWAgentConfig.Add(agentConfig);

                IResultObject clientSettings = connection.CreateInstance("SMS_ClientSettings");
                clientSettings["Name"].StringValue = sClientSettingsName;
                // The list holds exactly one agent configuration, so the new settings object
                // configures only hardware inventory.
                clientSettings.SetArrayItems("AgentConfigurations", listHWAgentConfig);
                // Nothing is saved on the site until this Put. Creating settings with the same
                // name again is not checked here and is left to the site to accept or reject.
                clientSettings.Put();
                log.Info("Saved custom client settings", "CreateCustomClientSettings", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 285);

                return ReturnType.SUCCESS; ;
            }
            catch (SmsException e)
            {
                // This failure is logged at Info level, not Error. Exceptions other than
                // SmsException are not caught and reach the caller.
                log.Info("Unable to apply custom client settings", e, "CreateCustomClientSettings", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 291);
                return ReturnType.FAILURE;
            }
        }




        //this function is generic
        //Deploys the IXVEVO DUMP Plugin Log Settings
        public ReturnType DeployCustomClientSettings(ConnectionManagerBase connection, string sClientSettingsName, string sTargetCollectionID, bool bEnableFlag = true)
        {
            log.Info("Deploying custom client settings with name \"" + sClientSettingsName + "\"" + " on collection id \"" + sTargetCollectionID + "\"", "DeployCustomClientSettings", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 299);
            IResultObject clientSettings;
            // 0 means no match was found; a settings object whose real ID is 0 could not be told
            // apart from that.
            int iClientSettingsId = 0;

            //Retrieve the client settings ID
            try
            {
                string strQuery = "select * from SMS_ClientSettings";
                clientSettings = mikSCCM.RunQuery(strQuery);
            }
            catch (Exception ex)
            {
                // A failed query returns FAILURE without writing a log entry.
                return ReturnType.FAILURE;
            }

            // Every client settings object is fetched and compared on the client side, and the
            // first one whose name matches exactly, with case counting, is used.
            foreach (IResultObject clientSetting in clientSettings)
            {
                string settingsName = clientSetting["Name"].StringValue;

                if (settingsName.Equals(sClientSettingsName))
                {
                    iClientSettingsId = clientSetting["SettingsID"].IntegerValue;
                    break;
                }
            }

            // For a name that does not exist, a deploy request fails, while a removal request
            // succeeds because there is nothing to remove.
            if (iClientSettingsId == 0)
            {
                if (bEnableFlag == true)
                {
                    log.Info("Please create the client settings before deploying it", "DeployCustomClientSettings", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 324);
                    return ReturnType.FAILURE;
                }
                else
                {
                    return ReturnType.SUCCESS;
                }
            }
            try
            {
                if (bEnableFlag == true)
                {
                    // Deploying creates a new assignment that links the settings ID to the target
                    // collection.
                    IResultObject clientSettingsAssign = connection.CreateInstance("SMS_ClientSettingsAssignment");
                    clientSettingsAssign["ClientSettingsID"].IntegerValue = iClientSettingsId;
                    clientSettingsAssign["CollectionID"].StringValue = sTargetCollectionID;
                    clientSettingsAssign.Put();
                    return ReturnType.SUCCESS;
                }
                else
                {
                    // Removing looks up the existing assignment by its two key values and deletes
                    // it. A missing assignment surfaces as an exception from this lookup.
                    IResultObject clientSettingsAssign = connection.GetInstance("SMS_ClientSettingsAssignment.ClientSettingsID=" + iClientSettingsId + ",CollectionID='" + sTargetCollectionID + "'");
                    clientSettingsAssign.Delete();
                    return ReturnType.SUCCESS;
                }
            }
            catch (SmsException e)
            {
                log.Error("Exception occurred", e, "DeployCustomClientSettings", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 354);
                return ReturnType.FAILURE;
            }
        }
        /// <summary>
        /// Maps each feature type to the subclass that carries its file names, and returns null for
        /// any value not listed, so callers have to check the result.
        /// </summary>
        public static MIKHardwareInventory CreateInventory(HardwareInventoryFeatureType hardwareInventoryFeatureType, MIKSCCM mikSCCM)
        {
            switch (hardwareInventoryFeatureType)
            {
                case HardwareInventoryFeatureType.SS_AUDIT_LOG:
                    return new SSAuditLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.IPM_PLUS_LOG:
                    return new IPMPlusLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.SURE_START_PLUGIN_LOG:
                    return new SureStartPluginLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.DEVICE_GUARD_PLUGIN_LOG:
                    return new DeviceGuardPluginLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.POWER_MGMT_PLUGIN_LOG:
                    return new PowerMgmtPluginLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.CLIENT_SECURITY_PLUGIN_LOG:
                    return new ClientSecurityPluginLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.DEVICE_ACCESS_MANAGER_PLUGIN_LOG:
                    return new DeviceAccessManagerPluginLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.TPM_FIRMWARE_UPDATE_PLUGIN_LOG:
                    return new TPMFirmwareUpdatePluginLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.WORK_WISE_PLUGIN_LOG:
                    return new WorkWisePluginLogInventory(mikSCCM);
                case HardwareInventoryFeatureType.BCU_PLUGIN_LOG:
                    return new BCUPluginLogInventory(mikSCCM);
                default:
                     return null;
            }
        }

        //The following member functions are plugin class implemented members
        protected string m_sLogReportingClassMOFFile;
        protected string  m_sLogDataClassMOFFile;
        public string  m_sWMIClassNameSearchString;
        /// <summary>
        /// Fallback inbox path, still holding unexpanded environment variables.
        /// GetHardwareInventoryInboxPath uses it when the registry value is missing.
        /// </summary>
        private string sHardwareInventoryInboxPath = "%ProgramW6432%\\Microsoft Configuration Manager\\inboxes\\clifiles.src\\hinv";
        public string m_sLogClientSettingsName;
        private string sConfigurationFilePath = "";
        /// <summary>
        /// Marks the start and end of the blocks that AddDataClassToConfigurationMOF manages in
        /// configuration.mof. Both begin with "//", so they read as MOF comments.
        /// </summary>
        private string sExtensionStartTag = "//<<START IXVEVO MIK EXTENSION>>";
        private string sExtensionEndTag = "//<<END IXVEVO MIK EXTENSION>>";

        
        /// <summary>
        /// Shared by every instance and replaced each time any instance is constructed.
        /// </summary>
        private static ILogger log = null;

        /// <summary>
        /// Builds the embedded resource name from the namespace of MIKPlugin plus ".MOFs." plus the
        /// subclass's file name. For the audit subclass that is
        /// "&lt;namespace&gt;.MOFs.SSAuditLogReportingClass.mof".
        /// </summary>
        public string GetReportingClassMOFFilePath()
        {
            if ( m_sLogReportingClassMOFFile != null)
            {
                return String.Format("{0}.MOFs.{1}", typeof(MIKPlugin).Namespace, m_sLogReportingClassMOFFile);
            }
            else
            {
                // Because the field is null on this path, the logged message carries an empty file
                // name. Callers get null and must handle it before passing the name on.
                log.Error(String.Format("MOF File \"{0}\" doesn't exist", m_sLogReportingClassMOFFile), "GetReportingClassMOFFilePath", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 364);
                return null;
            }

        }
        /// <summary>
        /// Same naming scheme as the reporting file, applied to the data class file that
        /// AddDataClassToConfigurationMOF takes as sDataClassPath.
        /// </summary>
        public string GetDataClassMOFFilePath()
        {
            if ( m_sLogDataClassMOFFile != null )
            {
                return String.Format("{0}.MOFs.{1}", typeof(MIKPlugin).Namespace, m_sLogDataClassMOFFile);
            }
            else
            {
                log.Error(String.Format("MOF File \"{0}\" doesn't exist", m_sLogDataClassMOFFile), "GetDataClassMOFFilePath", "C:\\PROG\\MIK\\IXVEVO.Server.MIK.SDK\\MIKHardwareInventory.cs", 374);
                return null;
            }

        }
    }


    //Audit
    class SSAuditLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Like the other subclasses, this one only supplies its resource file names, settings name
        /// and class search string, and all behavior comes from the base.
        /// </summary>
        public SSAuditLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
                log = LogService.GetInstance();
                m_sLogReportingClassMOFFile = "SSAuditLogReportingClass.mof";
                m_sLogDataClassMOFFile = "SSAuditLogDataClass.mof";
                m_sLogClientSettingsName = "IXVEVO Sure Start Audit Log";
                m_sWMIClassNameSearchString = "Class HP_SureStartAuditLogEntry";
        }

        /// <summary>
        /// Hides nothing in the base, because the base field is private. This is a separate static
        /// logger used only inside this subclass.
        /// </summary>
        private static ILogger log = null;
    }





    //IPM+
    class IPMPlusLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the IPM+ log resource names and class search string for the shared base logic.
        /// </summary>
        public IPMPlusLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
             log = LogService.GetInstance();
            m_sLogReportingClassMOFFile = "IPMPlusLogReportingClass.mof";
            m_sLogDataClassMOFFile = "IPMPlusLogDataClass.mof";
            m_sLogClientSettingsName = "IXVEVO IPM+ Event Log";
            m_sWMIClassNameSearchString = "Class HP_IPMPlusLogEntry";
        }

        private static ILogger log = null;
    }



    //Sure Start
    class SureStartPluginLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the Sure Start plugin log resource names. Its search string differs from the
        /// audit subclass, so the two classes are found separately inside extension blocks.
        /// </summary>
        public SureStartPluginLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
             log = LogService.GetInstance();
             m_sLogReportingClassMOFFile = "SureStartLogReportingClass.mof";
             m_sLogDataClassMOFFile = "SureStartLogDataClass.mof";
             m_sLogClientSettingsName = "IXVEVO Sure Start Plugin Log";
             m_sWMIClassNameSearchString = "Class HP_SureStartPluginLogEntry";
        }
        private static ILogger log = null;
    }


    //Device Guard
    class DeviceGuardPluginLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the Device Guard plugin log resource names, settings name and class search
        /// string.
        /// </summary>
        public DeviceGuardPluginLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
             log = LogService.GetInstance();
             m_sLogReportingClassMOFFile = "DeviceGuardLogReportingClass.mof";
             m_sLogDataClassMOFFile = "DeviceGuardLogDataClass.mof";
             m_sLogClientSettingsName = "IXVEVO Device Guard Plugin Log";
             m_sWMIClassNameSearchString = "Class HP_DeviceGuardPluginLogEntry";
        }
        private static ILogger log = null;
    }

    //Power Management
    class PowerMgmtPluginLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the power management plugin log resource names, settings name and class search
        /// string.
        /// </summary>
        public PowerMgmtPluginLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
             log = LogService.GetInstance();
             m_sLogReportingClassMOFFile = "PowerMgmtLogReportingClass.mof";
             m_sLogDataClassMOFFile = "PowerMgmtLogDataClass.mof";
             m_sLogClientSettingsName = "IXVEVO Power Management Plugin Log";
             m_sWMIClassNameSearchString = "Class HP_PowerMgmtPluginLogEntry";
        }
        private static ILogger log = null;
    }

    //Client Hardening
    class ClientSecurityPluginLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the client security plugin log resource names, settings name and class search
        /// string.
        /// </summary>
        public ClientSecurityPluginLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
             log = LogService.GetInstance();
             m_sLogReportingClassMOFFile = "ClientSecurityLogReportingClass.mof";
             m_sLogDataClassMOFFile = "ClientSecurityLogDataClass.mof";
             m_sLogClientSettingsName = "IXVEVO Client Security Plugin Log";
             m_sWMIClassNameSearchString = "Class HP_ClientSecurityPluginLogEntry";
        }
        private static ILogger log = null;
    }


    //Device Access Manager
    class DeviceAccessManagerPluginLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the device access manager plugin log resource names, settings name and class
        /// search string.
        /// </summary>
        public DeviceAccessManagerPluginLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
             log = LogService.GetInstance();
             m_sLogReportingClassMOFFile = "DeviceAccessManagerLogReportingClass.mof";
             m_sLogDataClassMOFFile = "DeviceAccessManagerLogDataClass.mof";
             m_sLogClientSettingsName = "IXVEVO Device Access Manager Plugin Log";
             m_sWMIClassNameSearchString = "Class HP_DeviceAccessManagerPluginLogEntry";
        }
        private static ILogger log = null;
    }


    //TPM Firmware Update
    class TPMFirmwareUpdatePluginLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the TPM firmware update plugin log resource names, settings name and class
        /// search string.
        /// </summary>
        public TPMFirmwareUpdatePluginLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
             log = LogService.GetInstance();
             m_sLogReportingClassMOFFile = "TPMFirmwareUpdateLogReportingClass.mof";
             m_sLogDataClassMOFFile = "TPMFirmwareUpdateLogDataClass.mof";
             m_sLogClientSettingsName = "IXVEVO TPM Firmware Update Plugin Log";
             m_sWMIClassNameSearchString = "Class HP_TPMFirmwareUpdatePluginLogEntry";
        }
        private static ILogger log = null;
    }

    class WorkWisePluginLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the Work Wise plugin log resource names, settings name and class search string.
        /// </summary>
        public WorkWisePluginLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
            log = LogService.GetInstance();
            m_sLogReportingClassMOFFile = "WorkWiseLogReportingClass.mof";
            m_sLogDataClassMOFFile = "WorkWiseLogDataClass.mof";
            m_sLogClientSettingsName = "IXVEVO Work Wise Plugin Log";
            m_sWMIClassNameSearchString = "Class HP_WorkWisePluginLogEntry";
        }
        private static ILogger log = null;
    }

    class BCUPluginLogInventory : MIKHardwareInventory
    {
        /// <summary>
        /// Supplies the BCU plugin log resource names, settings name and class search string. It is
        /// the last case handled by CreateInventory.
        /// </summary>
        public BCUPluginLogInventory(MIKSCCM mikSCCM) : base(mikSCCM)
        {
            log = LogService.GetInstance();
            m_sLogReportingClassMOFFile = "BCULogReportingClass.mof";
            m_sLogDataClassMOFFile = "BCULogDataClass.mof";
            m_sLogClientSettingsName = "IXVEVO BCU Plugin Log";
            m_sWMIClassNameSearchString = "Class HP_BCUPluginLogEntry";
        }
        private static ILogger log = null;
    }
}

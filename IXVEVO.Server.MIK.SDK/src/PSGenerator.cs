/*
 * Builds PowerShell discovery and remediation script text by loading an embedded template named by
 * the owning plugin and filling its numbered placeholders with string.Format. The constructor only
 * stores the plugin and the logger. InitializePSGenerator must run next, because both generators
 * return null until it has set the initialized flag. Initialization may replace the default log
 * folder with a registry value. Each generator turns the configuration item name into a
 * folder-safe name, builds a PowerShell log path from the folder and that name, and places it at
 * placeholder {0}. Failures during generation return null rather than throwing.
 */
using System;
using System.Linq;
using System.Management;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using System.IO;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace IXVEVO.Server.MIK.SDK
{
    /// <summary>
    /// This class is used to generate the remediation & discovery script files
    /// </summary>
    public class PSGenerator
    {
        /// <summary>
        /// Owning plugin. Its template resource name properties decide which embedded script each
        /// generator loads, and a null plugin makes both generators return null.
        /// </summary>
        private MIKPlugin m_MIKPlugin = null;

        /// <summary>
        /// The default is a PowerShell expression, not a literal path, and is evaluated on the
        /// client. The "$Env:" text in it makes GetClientLogFolder append to it instead of quoting
        /// it.
        /// </summary>
        private string m_sPluginLogFolder = @"$Env:ProgramData + '\IXVEVO\IXVEVO MIK\Logs'";

        /// <summary>
        /// Set only by InitializePSGenerator; both generators check it before doing anything else.
        /// </summary>
        bool bIsInstanceInitialized = false;
        /// <summary>
        /// Static, so every instance shares it and each constructor reassigns it.
        /// </summary>
        static ILogger log = null;
            

        /// <summary>
        /// Constructor for the PSGenerator class
        /// </summary>
        public PSGenerator(MIKPlugin mikPlugin)
        {
            log = IXVEVO.Server.MIK.Logger.LogService.GetInstance(); 
            m_MIKPlugin = mikPlugin;
            
            bIsInstanceInitialized = false;
        }

        /// <summary>
        /// This method initializes the PSGenerator Obect
        /// </summary>
        /// <returns></returns>
        public int InitializePSGenerator()
        {
            log.Info("Initializing the PSGenerator Object");
            
            // Retrieve the PluginLog Path from registry
            string sPluginLogPath = WinRegistry.Read(RegistryHive.LocalMachine, MIKSDKGlobals.sPathKey, MIKSDKGlobals.sPluginLogPathValue);
            // A registry value replaces the default: a "$Env:" expression is spliced into the script
            // as written, a plain path is quoted (GetClientLogFolder).
            if (sPluginLogPath != null)
            {
                m_sPluginLogFolder = sPluginLogPath;
            }
            log.Info(string.Format("Plugin Log Folder = {0}", m_sPluginLogFolder));
            
            bIsInstanceInitialized = true;
            // Returns 0 on every path; the caller treats a positive value as failure.
            return 0;
        }

        /// <summary>
        /// Returns the discovery script text, or null when the instance is uninitialized, the
        /// plugin or template is missing, or formatting throws. Placeholders {0} to {6} receive the
        /// log folder, the folder-safe item name, the provider namespace, the provider class, the
        /// property name, the property value and the XML payload. pluginSpecificData follows from
        /// {7}, so two extra strings fill {7} and {8}. The template must write literal braces as {{
        /// and }}, and an index past the array throws FormatException, which the catch turns into
        /// null.
        /// </summary>
        public string GeneratePSDiscoveryContent(FeatureType featureType, string sConfigurationItemName, ProviderInfo providerInfo, string sPropertyName, object sPropertyValue, string sXMLPayload, params string[] pluginSpecificData)
        {
            log.Info(string.Format("Creating the Discovery PowerShell Script for feature \"{0}\" & application name \"{1}\"", featureType.ToString(), sConfigurationItemName));

            if (!bIsInstanceInitialized)
            {
                log.Error("Instance is not initialized");
                return null;
            }

            string sTemplateResourceName = null;

            string sDiscoveryScriptContent = null;

            if (m_MIKPlugin == null)
            {
                log.Error("Policy undefined in MIK SDK");
                return null;
            }

            sTemplateResourceName = m_MIKPlugin.sTemplateResourceNameDiscoveryScript;
           
            try
            {
                string sDiscoveryScriptTemplate = Resource.GetEmbeddedResourceStreamData(sTemplateResourceName);
                if (sDiscoveryScriptTemplate == null)
                {
                    log.Error(string.Format("Unable to retrieve embedded resource discovery script \"{0}\"", sTemplateResourceName));
                    return null;
                }

                // Characters are replaced before the name reaches both the log path and
                // placeholder {1}, so both carry the same name.
                sConfigurationItemName = ConformToFolderNameConventions(sConfigurationItemName);
                string sLogFolder = GetClientLogFolder(sConfigurationItemName);
                object[] objectPSDiscoveryParamArray = new object[] { sLogFolder, sConfigurationItemName, providerInfo.sProviderNamespace, providerInfo.sProviderClassName, 
                                                                      sPropertyName, sPropertyValue, sXMLPayload };
                // Records where the fixed arguments end, so the copied plugin data starts at index
                // 7 even after the resize.
                int iPSDiscoveryParamCount = objectPSDiscoveryParamArray.Length;
                if (pluginSpecificData.Length > 0)
                {
                    Array.Resize<object>(ref objectPSDiscoveryParamArray, objectPSDiscoveryParamArray.Length + pluginSpecificData.Length);
                    for (int i = 0; i < pluginSpecificData.Length; ++i)
                    {
                        objectPSDiscoveryParamArray[iPSDiscoveryParamCount + i] = pluginSpecificData[i];
                    }
                }

                sDiscoveryScriptContent = string.Format(sDiscoveryScriptTemplate, objectPSDiscoveryParamArray);
            }
            catch(Exception)
            {
                // A null providerInfo, a null item name or a bad template also ends here,
                // returning null without a log entry.
                return null;
            }
            return sDiscoveryScriptContent;
        }

        /// <summary>
        /// Follows the same flow as discovery but with a nine-argument layout: {0} log folder, {1}
        /// item name, {2} namespace, {3} class, {4} provider method, {5} discovery XML, {6}
        /// remediation XML, {7} property name and {8} property value. pluginSpecificData starts at
        /// {9}.
        /// </summary>
        public string GeneratePSRemediationContent(FeatureType featureType, string sConfigurationItemName, ProviderInfo providerInfo, string sXMLDiscoveryPayload, 
                                                    string sXMLRemediationPayload, string sPropertyName, object sPropertyValue, params string[] pluginSpecificData)
        {

            log.Info(string.Format("Creating the Remediation PowerShell Script for feature \"{0}\" & application name \"{1}\"", featureType.ToString(), sConfigurationItemName));

            if (!bIsInstanceInitialized)
            {
                log.Error("Instance is not initialized");
                return null;
            }

            string sTemplateResourceName = null;

            string sRemediationScriptContent = null;

            if (m_MIKPlugin == null)
            {
                log.Error("Policy undefined in MIK SDK");
                return null;
            }

            sTemplateResourceName = m_MIKPlugin.sTemplateResourceNameRemediationScript;

           

            try
            {
                string sRemediationScriptTemplate = Resource.GetEmbeddedResourceStreamData(sTemplateResourceName);
                if (sRemediationScriptTemplate == null)
                {
                    log.Error(string.Format("Unable to retrieve embedded resource remediation script \"{0}\"", sTemplateResourceName));
                    return null;
                }

                sConfigurationItemName = ConformToFolderNameConventions(sConfigurationItemName);
                string sLogFolder = GetClientLogFolder(sConfigurationItemName);

                object[] objectPSRemediationParamArray = new object[] { sLogFolder, sConfigurationItemName, providerInfo.sProviderNamespace, providerInfo.sProviderClassName, 
                                                                        providerInfo.sProviderMethodName, sXMLDiscoveryPayload, sXMLRemediationPayload, sPropertyName, sPropertyValue };
                // Index 9 is where the first plugin-specific string lands after the resize.
                int iPSRemediationParamCount = objectPSRemediationParamArray.Length;
                if (pluginSpecificData.Length > 0)
                {
                    Array.Resize<object>(ref objectPSRemediationParamArray, objectPSRemediationParamArray.Length + pluginSpecificData.Length);
                    for (int i = 0; i < pluginSpecificData.Length; ++i)
                    {
                        objectPSRemediationParamArray[iPSRemediationParamCount + i] = pluginSpecificData[i];
                    }
                }

                sRemediationScriptContent = string.Format(sRemediationScriptTemplate, objectPSRemediationParamArray);

            }
            catch(Exception)
            {
                return null;
            }
            return sRemediationScriptContent;

        }

        /// <summary>
        /// Replaces each of \ | * / : ? " &lt; &gt; with a hyphen, so "App/1:x" becomes "App-1-x".
        /// A null name makes Regex.Replace throw, which the callers' catch turns into null.
        /// </summary>
        private string ConformToFolderNameConventions(string sName)
        {
            //Detecting crazy filename and changing with - replacement
            return Regex.Replace(sName, @"[\\|*|/|:|?|""|<|>|||]", "-");
        }

        /// <summary>
        /// Builds the PowerShell text used for placeholder {0}. A plain registry path such as
        /// C:\Logs with the item App-1 becomes the single-quoted literal 'C:\Logs\App-1', with any
        /// quote characters in either part doubled.
        /// </summary>
        private string GetClientLogFolder(string sConfigurationItemName)
        {
            string sClientLogFolder;
            string sPluginLogFolder = m_sPluginLogFolder;
            // With the default folder and the item "App-1", the result is the PowerShell
            // expression $Env:ProgramData + '\IXVEVO\IXVEVO MIK\Logs' + '\App-1'.
            if (m_sPluginLogFolder.Contains("$Env:"))
            {
                // The expression part stays unquoted so PowerShell evaluates it; only the item
                // name sits inside a literal.
                sClientLogFolder = sPluginLogFolder + @" + '\" + QuotePSLiteral(sConfigurationItemName) + @"'";
            }
            else
            {
                sClientLogFolder = @"'" + QuotePSLiteral(sPluginLogFolder) + @"\" + QuotePSLiteral(sConfigurationItemName) + @"'";
            }
            return sClientLogFolder;
        }

        /// <summary>
        /// PowerShell also accepts the typographic single quotes as string delimiters, so they are
        /// doubled as well. The replacement "$0$0" repeats each match, so it's becomes it''s. A
        /// null input becomes the empty string.
        /// </summary>
        private static string QuotePSLiteral(string sText)
        {
            // Double every single-quote character for a PowerShell single-quoted string
            return Regex.Replace(sText ?? string.Empty, "['\u2018\u2019\u201A\u201B]", "$0$0");
        }
    }
}

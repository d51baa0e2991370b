/*
 * Turns a plain BIOS password into the encoded form written by an external password utility, and
 * stores it through MIKSCCM either site-wide under GlobalBiosPassword or per SMS collection.
 * CreateBiosPassword locates the utility, first through the registry and then through the
 * Win32_Product WMI class. It runs the utility silently to write the encoded password into a
 * temporary file, then returns that file's bytes as Base64. The CreateAndStore overloads pass that
 * string to the Store methods, and the Retrieve methods read stored strings back.
 * m_BCUInstallLocation is set by GetBCUBinaryLocation and read by InvokeHPPasswordUtility, so the
 * lookup must run before each invocation.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Management;
using Microsoft.Win32;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;

namespace IXVEVO.Server.MIK.SDK
{
    public class MIKBIOSPassword
    {
        private MIKSCCM m_MIKSCCM;

        /// <summary>
        /// An empty value means no install location is known, which InvokeHPPasswordUtility reports
        /// as BCU_NOT_INSTALLED.
        /// </summary>
        private string m_BCUInstallLocation = "";
        private string m_HPPasswordUtility = "HPQPswd.exe";

        /// <summary>
        /// Set by the process Exited handler and polled by InvokeHPPasswordUtility. It is reset
        /// before each launch so a previous run's exit is not taken for the current one.
        /// </summary>
        private bool m_PasswordUtilityExited = false;

        /// <summary>
        /// Static, so all instances share one logger reference, which each constructor reassigns.
        /// </summary>
        private static ILogger log = null;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="mikSCCM"></param>
        public MIKBIOSPassword(MIKSCCM mikSCCM)
        {
            log = LogService.GetInstance();
            m_MIKSCCM = mikSCCM;
            m_BCUInstallLocation = System.Environment.ExpandEnvironmentVariables(m_BCUInstallLocation);
        }

        /// <summary>
        /// Resolution order is the value under MIKSDKGlobals.sPathKey, then the fixed Wow6432Node
        /// path, then the InstallLocation of the first Win32_Product entry with the utility's
        /// product name. A registry path is accepted only if the password utility file exists
        /// there; otherwise the field is cleared and the WMI query decides. If the registry has no
        /// value and WMI finds nothing, the field keeps whatever it held before the call.
        /// </summary>
        private void GetBCUBinaryLocation()
        {
            string bcuBinaryPath = WinRegistry.Read(RegistryHive.LocalMachine, MIKSDKGlobals.sPathKey, "BcuBinaryPath");
            if (bcuBinaryPath == null)
            {
                bcuBinaryPath = WinRegistry.Read(RegistryHive.LocalMachine, "SOFTWARE\\Wow6432Node\\IXVEVO\\MIK\\Paths", "BcuBinaryPath");
                if (bcuBinaryPath == null)
                {
                    log.Error(String.Format("Failed to read the registry value for BCU binary path from \"IXVEVO\\MIK\\Paths\""), "GetBCUBinaryLocation");
                }
            }

            if (bcuBinaryPath != null)
            {
                // The registry value may contain environment variables, which must be expanded
                // before Path.Combine and File.Exists can use it.
                bcuBinaryPath = System.Environment.ExpandEnvironmentVariables(bcuBinaryPath);
                String hpPasswordUtilityPath = System.IO.Path.Combine(bcuBinaryPath, m_HPPasswordUtility);

                if (false == System.IO.File.Exists(hpPasswordUtilityPath))
                {
                    log.Error(String.Format("\"{0}\" doesn't exist at path \"{1}\". Retrieving from Win32_Product WMI Provider", m_HPPasswordUtility, hpPasswordUtilityPath), "GetBCUBinaryLocation");
                    m_BCUInstallLocation = "";
                }
                else
                {
                    m_BCUInstallLocation = bcuBinaryPath;
                    return;
                }
            }

            ManagementScope scope = new ManagementScope(@"\\localhost\ROOT\CIMV2");
            ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Product WHERE Name='IXVEVO BIOS Configuration Utility'");

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            // Only the first matching product is used; with no match the loop body never runs and
            // the field is left as it was.
            foreach (ManagementObject result in searcher.Get())
            {
                m_BCUInstallLocation = result["InstallLocation"].ToString();
                break;
            }
        }

        /// <summary>
        /// An empty password skips the utility and returns SUCCESS with base64Password unchanged,
        /// which both callers have set to an empty string. Path.GetTempFileName creates an empty
        /// file, and the utility is told to write into that file. The file is deleted only after a
        /// successful read; a utility failure returns its MIKResult as is.
        /// </summary>
        public MIKResult CreateBiosPassword(string password, ref string base64Password)
        {
            string tempPasswordBinFile = System.IO.Path.GetTempFileName();

            GetBCUBinaryLocation();

            if (false == password.Equals(""))
            {
                MIKResult mikResult;
                if ((mikResult = InvokeHPPasswordUtility(password, tempPasswordBinFile)) != MIKResult.SUCCESS)
                {
                    return (mikResult);
                }

                byte[] passwordBytes = ReadPasswordBinFile(tempPasswordBinFile);
                base64Password = System.Convert.ToBase64String(passwordBytes);

                if (System.IO.File.Exists(tempPasswordBinFile))
                    System.IO.File.Delete(tempPasswordBinFile);
            }

            return (MIKResult.SUCCESS);
        }

        private MIKResult StoreBiosPassword(string base64Password)
        {
            return (m_MIKSCCM.StorePropertyInSiteControlFile("GlobalBiosPassword", base64Password));
        }

        private MIKResult StoreBiosPassword(string base64Password, string collectionName)
        {
            return (m_MIKSCCM.StorePasswordInSMSCollection(base64Password, collectionName));
        }

        /// <summary>
        /// Writes the global site-control value first. If applyPasswordToAllCollections is set, the
        /// same encoded password is then written to each collection whose IsBuiltIn is 0. The loop
        /// stops at the first failing collection, and stores already made stay in place.
        /// </summary>
        public MIKResult CreateAndStoreBiosPassword(string password, bool applyPasswordToAllCollections = false)
        {
            string base64Password = "";

            MIKResult mikResult;
            if ((mikResult = CreateBiosPassword(password, ref base64Password)) != MIKResult.SUCCESS)
            {
                log.Error("Failed to create BIOS password", "CreateAndStoreBiosPassword");
                return (mikResult);
            }

            if ((mikResult = StoreBiosPassword(base64Password)) != MIKResult.SUCCESS)
            {
                return (mikResult);
            }

            if (applyPasswordToAllCollections)
            {
                Microsoft.ConfigurationManagement.ManagementProvider.IResultObject collections = null;
                try
                {
                    string query = string.Format("select * from SMS_Collection where IsBuiltIn = 0");
                    collections = m_MIKSCCM.RunQuery(query);
                }
                catch (Exception)
                {
                    // Only exceptions from running the query are mapped to FAILED here.
                    return MIKResult.FAILED;
                }

                foreach (Microsoft.ConfigurationManagement.ManagementProvider.IResultObject collection in collections)
                {
                    string collectionName = collection["Name"].StringValue;

                    if ((mikResult = StoreBiosPassword(base64Password, collectionName)) != MIKResult.SUCCESS)
                    {
                        log.Error("Failed to create & store BIOS password", "CreateAndStoreBiosPassword");
                        return (mikResult);
                    }
                }
            }

            return (MIKResult.SUCCESS);
        }

        /// <summary>
        /// Stores only to the named collection and leaves the global GlobalBiosPassword value
        /// untouched.
        /// </summary>
        public MIKResult CreateAndStoreBiosPassword(string password, string collectionName)
        {
            string base64Password = "";

            MIKResult mikResult;
            if ((mikResult = CreateBiosPassword(password, ref base64Password)) != MIKResult.SUCCESS)
            {
                log.Error("Failed to create BIOS password", "CreateAndStoreBiosPassword");
                return (mikResult);
            }

            if ((mikResult = StoreBiosPassword(base64Password, collectionName)) != MIKResult.SUCCESS)
            {
                return (mikResult);
            }

            return (MIKResult.SUCCESS);
        }

        public MIKResult RetrieveBiosPassword(ref string base64Password)
        {
            return (m_MIKSCCM.RetrievePropertyInSiteControlFile("GlobalBiosPassword", ref base64Password));
        }

        public MIKResult RetrieveBiosPassword(ref string base64Password, string collectionName)
        {
            return (m_MIKSCCM.RetrievePasswordFromSMSCollection(ref base64Password, collectionName));
        }

        private MIKResult InvokeHPPasswordUtility(string password, string passwordBinFile)
        {
            if (true == m_BCUInstallLocation.Equals(""))
            {
                log.Error(String.Format("IXVEVO BIOS Configuration Utility is not found."), "InvokeHPPasswordUtility");
                return (MIKResult.BCU_NOT_INSTALLED);
            }

            string hpPasswordUtilityPath = System.IO.Path.Combine(m_BCUInstallLocation, m_HPPasswordUtility);

            if (false == System.IO.File.Exists(hpPasswordUtilityPath))
            {
                log.Error(String.Format("\"{0}\" doesn't exist at path \"{1}\"", m_HPPasswordUtility, hpPasswordUtilityPath), "InvokeHPPasswordUtility");
                return (MIKResult.UNABLE_TO_RETRIEVE_PASSWORD_UTILITY);
            }

            // Produces /s /p"password" /f"file". The password is escaped so that quotes and
            // backslashes inside it reach the utility literally instead of ending the quoted
            // argument.
            string hpPasswordOptions = string.Format("/s /p\"{0}\" /f\"{1}\"", EscapeQuotedArgument(password), passwordBinFile);

            Process process = null;
            try
            {
                m_PasswordUtilityExited = false;

                process = new Process();
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.FileName = hpPasswordUtilityPath;
                process.StartInfo.Arguments = hpPasswordOptions;
                // EnableRaisingEvents is needed for Exited to fire, and the handler is attached
                // before Start so a quick exit is not missed.
                process.EnableRaisingEvents = true;
                process.Exited += new EventHandler(PasswordUtilityExited);
                process.Start();
            }
            catch (Exception e)
            {
                log.Error(String.Format("Unable to invoke the application \"{0}\"", hpPasswordUtilityPath), e, "InvokeHPPasswordUtility");
                return (MIKResult.UNABLE_TO_INVOKE_PASSWORD_UTILITY);
            }

            // Polls in 100 ms steps. elapsedTime is raised before the check, so the loop sleeps at
            // most 50 times and breaks when elapsedTime reaches 5100, about five seconds in all.
            int elapsedTime = 0;
            while (false == m_PasswordUtilityExited)
            {
                elapsedTime += 100;
                if (elapsedTime > 5000)
                    break;
                Thread.Sleep(100);
            }

            if (elapsedTime > 5000)
            {
                log.Error(String.Format("Timeout occurred while creating password"), "InvokeHPPasswordUtility");
                return (MIKResult.TIMEOUT_OCCURRED_WHILE_CREATING_PASSWORD);
            }
            // Reached only after the Exited event has fired, so ExitCode can be read; any nonzero
            // code is reported as FAILED.
            if (process.ExitCode != 0)
            {
                log.Error(String.Format("\"{0}\" exited with code {1}", m_HPPasswordUtility, process.ExitCode), "InvokeHPPasswordUtility");
                return (MIKResult.FAILED);
            }
            return (MIKResult.SUCCESS);
        }

        /// <summary>
        /// Applies Windows command-line rules for text placed between double quotes. Each run of
        /// backslashes is counted, then written doubled plus one if a quote follows, so the quote
        /// is taken literally, or written unchanged otherwise. Trailing backslashes are doubled so
        /// they do not escape the closing quote. For example, a\"b becomes a\\\"b, and p\ becomes
        /// p\\.
        /// </summary>
        private static string EscapeQuotedArgument(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', backslashes * 2);
            return sb.ToString();
        }

        private void PasswordUtilityExited(object sender, EventArgs e)
        {
            m_PasswordUtilityExited = true; 
        }

        /// <summary>
        /// Reads the whole file into one array. It loops and copies each chunk at the running
        /// offset because ReadBytes may return fewer bytes than requested.
        /// </summary>
        private byte[] ReadPasswordBinFile(string passwordBinFile)
        {
            using (System.IO.BinaryReader reader = new System.IO.BinaryReader(System.IO.File.Open(passwordBinFile, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
            {
                int pos = 0;
                int length = (int)reader.BaseStream.Length;
                byte[] resultBytes = new byte[length];

                while (pos < length)
                {
                    byte[] partialBytes = reader.ReadBytes(length - pos);
                    System.Buffer.BlockCopy(partialBytes, 0, resultBytes, pos, partialBytes.Length);
                    pos += partialBytes.Length;
                }

                return resultBytes;
            }
        }
    }
}

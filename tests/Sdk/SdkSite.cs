/*
 * Gives every SDK test the same starting point and the same ways to inspect results. A new site
 * folder and the registry's most-recent site entry are set before the core is obtained. SDK result
 * codes become test failures, WQL runs directly on the core's connection, and the SDK log is read
 * while it may still be open for writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.Win32;

namespace IXVEVO.Tests.Sdk
{
    /// <summary>Points the site stand-in at a new temp folder, sets the registry's site server and connects.</summary>
    internal static class SdkSite
    {
        public static MIKCore Connect()
        {
            // Each call names a new folder from a GUID in "N" format (32 hex digits, no hyphens).
            Environment.SetEnvironmentVariable("MIK_SITE_DIR", Path.Combine(Path.GetTempPath(), "mik-site-" + Guid.NewGuid().ToString("N")));
            // The site entry is written first so it is in place when the core is obtained. The
            // site code written here is the SiteCode that ApplicationTests expects on the
            // distribution point.
            WinRegistry.Write(RegistryHive.CurrentUser, @"Software\Microsoft\ConfigMgr10\AdminUI\MRU\1", "ServerName", "localhost");
            WinRegistry.Write(RegistryHive.CurrentUser, @"Software\Microsoft\ConfigMgr10\AdminUI\MRU\1", "SiteCode", "MIK");
            return MIKCore.GetInstance();
        }

        public static BaselineConfigurationItem Baseline(MIKCore core, string name)
        {
            Assert(core.CreateEmptyBaseline(name, out BaselineConfigurationItem baseline));
            return baseline;
        }

        public static void Assert(MIKResult result)
        {
            // Fully qualified, because this class's own Assert method would otherwise hide
            // xunit's.
            Xunit.Assert.Equal(MIKResult.SUCCESS, result);
        }

        public static List<IResultObject> Query(MIKCore core, string wql)
        {
            // ToList runs the query once, so callers can enumerate the results several times.
            return core.mikSCCM.GetConnectionObject().QueryProcessor.ExecuteQuery(wql).ToList();
        }

        /// <summary>The values of a read-back dictionary as text (BCUData gives its value).</summary>
        public static Dictionary<string, string> Texts(Dictionary<string, object> properties)
        {
            // A value that is neither BCUData nor a string makes the cast throw
            // InvalidCastException; a null value passes through as null.
            return properties.ToDictionary(p => p.Key, p => p.Value is BCUData ? ((BCUData)p.Value).propertyValue : (string)p.Value);
        }

        public static string LogText()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IXVEVO", "MIK", "Logs", "IXVEVO.Server.MIK.log");
            // FileShare.ReadWrite lets the file open while the SDK still holds it open for
            // writing.
            using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}

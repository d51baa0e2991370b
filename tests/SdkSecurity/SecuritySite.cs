using System;
using System.IO;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.SDK;
using Microsoft.Win32;

namespace IXVEVO.Tests.SdkSecurity
{
    /// <summary>Points the site stand-in at a new temp folder, sets the registry's site server and connects.</summary>
    internal static class SecuritySite
    {
        public static MIKCore Connect()
        {
            Environment.SetEnvironmentVariable("MIK_SITE_DIR", Path.Combine(Path.GetTempPath(), "mik-site-" + Guid.NewGuid().ToString("N")));
            WinRegistry.Write(RegistryHive.CurrentUser, @"Software\Microsoft\ConfigMgr10\AdminUI\MRU\1", "ServerName", "localhost");
            WinRegistry.Write(RegistryHive.CurrentUser, @"Software\Microsoft\ConfigMgr10\AdminUI\MRU\1", "SiteCode", "MIK");
            return MIKCore.GetInstance();
        }

        public static void Assert(MIKResult result)
        {
            Xunit.Assert.Equal(MIKResult.SUCCESS, result);
        }
    }
}

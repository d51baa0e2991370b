// Stands in for what the Configuration Manager site does with applications (part of SiteStore.cs):
// the site server's distribution point role, CI_IDs shared by configuration items and
// applications, and the content package the site makes for an application that has content.
using System;
using System.Linq;

namespace Microsoft.ConfigurationManagement
{
    internal sealed partial class SiteStore
    {
        /// <summary>The distribution point role of the site server (SMS_SystemResourceList).</summary>
        private void SeedDistributionPointRole(string serverName)
        {
            SiteObject role = new SiteObject("SMS_SystemResourceList");
            role.Properties["RoleName"] = "SMS Distribution Point";
            role.Properties["ServerName"] = serverName;
            role.Properties["SiteCode"] = SiteCode;
            role.Properties["NALPath"] = @"\\" + serverName + @"\";
            Insert(role);
        }

        private long NextCiId()
        {
            return Math.Max(NextNumber("SMS_ConfigurationItem", "CI_ID"), NextNumber("SMS_Application", "CI_ID"));
        }

        /// <summary>An application with content gets one content package (SMS_ObjectContentInfo keyed
        /// by the application's ModelName), kept for its later versions.</summary>
        private void DeriveContentPackage(SiteObject application)
        {
            object modelName = application.Get("ModelName");
            if (!true.Equals(application.Get("HasContent")) || objects.Any(o => o.ClassName == "SMS_ObjectContentInfo" && Equals(o.Get("ObjectID"), modelName)))
            {
                return;
            }
            SiteObject content = new SiteObject("SMS_ObjectContentInfo");
            content.Properties["ObjectID"] = modelName;
            content.Properties["PackageID"] = SiteCode + NextNumber("SMS_ObjectContentInfo", "PackageID", SiteCode).ToString("D5");
            Insert(content);
        }
    }
}

/*
 * Checks application distribution and deployment. Each test builds an application through the
 * core's non-public creator, found by reflection, then calls the public method under test and
 * inspects the site objects it leaves behind. Those public methods return 0 on success and 1 when
 * the named application or collection can't be found.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.ManagementProvider;
using IXVEVO.Tests.Sdk;
using Xunit;

namespace IXVEVO.Tests.SdkSecurity
{
    public class ApplicationTests
    {
        /// <summary>An application with a script deployment type, made by the SDK's own (uncalled) creator.</summary>
        private static IResultObject CreateApplication(MIKCore core, string title)
        {
            // The install script goes into its own new temp folder, which the creator is given as
            // the script's path.
            string folder = Path.Combine(Path.GetTempPath(), "mik-app-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Install.ps1"), "Write-Output 0");
            // GetMethod returns null if no non-public instance method has this name, and the
            // Invoke below would then throw NullReferenceException.
            MethodInfo create = typeof(MIKCore).GetMethod("CreateApplicationAndDeploymentType", BindingFlags.Instance | BindingFlags.NonPublic);
            // Invoke returns the result boxed as an object, which is compared with 0.
            Assert.Equal(0, create.Invoke(core, new object[] { title, "MIK agent", Path.Combine(folder, "Install.ps1") }));
            // The title is put into the WQL string as is, and Single() needs exactly one
            // application with that display name.
            return SdkSite.Query(core, "select * from SMS_Application where LocalizedDisplayName = '" + title + "'").Single();
        }

        [Fact]
        public void ApplicationIsDistributedToTheDistributionPointOfItsServer()
        {
            MIKCore core = SdkSite.Connect();
            IResultObject application = CreateApplication(core, "MIK Agent");
            string server = core.GetAllDistributionPoints().First()["ServerName"].StringValue;

            Assert.Equal(0, core.DistributeApplication("MIK Agent", server));

            // SMS_ObjectContentInfo maps the application's ModelName to its content package ID.
            string package = SdkSite.Query(core, "select * from SMS_ObjectContentInfo where ObjectID = '" + application["ModelName"].StringValue + "'").Single()["PackageID"].StringValue;
            IResultObject distribution = SdkSite.Query(core, "select * from SMS_DistributionPoint").Single();
            Assert.Equal(package, distribution["PackageID"].StringValue);
            // The NAL path has the form \\server\.
            Assert.Equal(@"\\" + server + @"\", distribution["ServerNALPath"].StringValue);
            Assert.Equal("MIK", distribution["SiteCode"].StringValue);
            // A name with no matching application gives 1.
            Assert.Equal(1, core.DistributeApplication("No such application", server));
        }

        [Fact]
        public void ApplicationIsDeployedToTheCollection()
        {
            MIKCore core = SdkSite.Connect();
            IResultObject application = CreateApplication(core, "MIK Agent");

            Assert.Equal(0, core.DeployApplication("MIK Agent", "All Systems"));

            IResultObject deployment = SdkSite.Query(core, "select * from SMS_ApplicationAssignment").Single();
            // The assignment name is built as title, underscore, collection name, underscore,
            // "Deployment".
            Assert.Equal("MIK Agent_All Systems_Deployment", deployment["AssignmentName"].StringValue);
            // AssignedCIs holds exactly the application's CI_ID.
            Assert.Equal(new[] { application["CI_ID"].IntegerValue }, deployment["AssignedCIs"].IntegerArrayValue);
            Assert.Equal(application["CI_UniqueID"].StringValue, deployment["AssignedCI_UniqueID"].StringValue);
            Assert.Equal("SMS00001", deployment["TargetCollectionID"].StringValue);
            Assert.Equal(1, core.DeployApplication("MIK Agent", "No such collection"));
            Assert.Equal(1, core.DeployApplication("No such application", "All Systems"));
        }
    }
}

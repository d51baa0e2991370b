using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.ConsoleView;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate;
using IXVEVO.Tests.Ui;
using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.AdminConsole.Views.Common;
using Xunit;

namespace IXVEVO.Tests.Console
{
    /// <summary>
    /// The console extension's links: the controller that MIKConsoleView names, on a console node,
    /// handles a Create or Edit click (the WPF control that raises it does not run under Mono) and
    /// opens the wizard for the node's feature, offering to create a baseline only on Create.
    /// The BIOS Password node's wizard builds a WPF page as it opens, so it is checked by
    /// reading: "BIOS Password, Create" / ",Edit", split and trimmed by WizardTemplateForm.
    /// </summary>
    public class ConsoleControllerTests
    {
        private static WizardTemplateForm Click(WizardDriver driver, string nodeName, string link)
        {
            OverviewControllerBase controller = (OverviewControllerBase)Activator.CreateInstance(new MIKConsoleView().TypeOfViewController);
            controller.ScopeNode = new ScopeNode { DisplayName = nodeName };
            controller.ConnectionManager = driver.Core.mikSCCM.GetConnectionObject();
            typeof(ConsoleController).GetMethod("ConsoleViewCtrl_" + link + "PolicyButtonClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(controller, new object[] { null, EventArgs.Empty });
            return Application.OpenForms.OfType<WizardTemplateForm>().SingleOrDefault();
        }

        [Theory]
        [InlineData("BIOS Configuration", FeatureType.BCU)]
        [InlineData("Microsoft Device Guard", FeatureType.DeviceGuard)]
        [InlineData("Client Security", FeatureType.ClientSecurity)]
        [InlineData("Device Access Manager", FeatureType.DeviceAccessManager)]
        [InlineData("Sure Start", FeatureType.SureStart)]
        [InlineData("Sure View", FeatureType.SureView)]
        [InlineData("TPM Firmware Update", FeatureType.TPMFirmwareUpdate)]
        [InlineData("WorkWise", FeatureType.WorkWise)]
        public void EachNode_CreateAndEdit_OpenItsFeaturesWizard(string nodeName, FeatureType feature)
        {
            foreach (string link in new[] { "Create", "Edit" })
            {
                WizardDriver.Run(driver =>
                {
                    bool? offeredCreate = null;
                    driver.BaselineChoices.Enqueue(dialog =>
                    {
                        offeredCreate = WizardDriver.Find<TabControl>(dialog, "tabBaseline").TabPages.Count == 2;
                        dialog.Close();
                        return true;
                    });
                    WizardTemplateForm wizard = Click(driver, nodeName, link);
                    try
                    {
                        Assert.NotNull(wizard);
                        Assert.Equal(feature, MIKPlugin.GetPluginType(wizard.Text));
                        if (wizard.PluginUI != null)
                        {
                            Assert.Equal((bool?)(link == "Create"), offeredCreate);
                        }
                        else
                        {
                            // The factory has no wizard of its own for Device Access Manager: the window says so.
                            Assert.Equal(string.Format("There is no policy wizard for \"{0}\".", wizard.Text), driver.Messages.Single());
                        }
                    }
                    finally
                    {
                        wizard?.Dispose();
                    }
                });
            }
        }

        [Fact]
        public void UnknownNode_OpensNoWizard()
        {
            WizardDriver.Run(driver =>
            {
                Assert.Null(Click(driver, "Power Management", "Create"));
                Assert.Null(Click(driver, "Power Management", "Edit"));
            });
        }
    }
}

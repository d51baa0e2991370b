/*
 * Drives the TPM firmware update wizard opened from "TPM,Create" and "TPM,Edit" strings. Each test
 * changes the wizard's only page, clicks through, and reads the saved policy back from the
 * baseline. For Create it also checks the remediation script that carries the target version and
 * the reboot choice. For Edit it checks that the saved version is loaded, that a changed one is
 * saved, and that the window ends on the deploy page with no messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate;
using IXVEVO.Server.MIK.UIWizardTemplate.TPMFirmwareUpgrade;
using IXVEVO.Tests.Ui;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Xunit;

namespace IXVEVO.Tests.Wizards
{
    /// <summary>
    /// The TPM firmware update wizard from the program's start: the window for "TPM,Create" or
    /// "TPM,Edit", its one page changed, the policy saved and read back from the stand-in site.
    /// </summary>
    public class TpmWizardTests
    {
        /// <summary>
        /// The TPMPage is tab page control 0, the wizard's only page.
        /// </summary>
        private static TPMPage Page(WizardTemplateForm form)
        {
            return (TPMPage)form.PluginUI.GetTabPageControl(0);
        }

        /// <summary>The request the device gets: the saved script that remediates "targetVersion".</summary>
        private static string RemediationScript(BaselineConfigurationItem baseline)
        {
            // The script is read back through the core instance: the baseline is found by Name and
            // by ModelName as its unique ID. The TPM configuration item is taken from it, and the
            // remediation script comes from the one script setting named "targetVersion". Single
            // throws if there is none or more than one.
            MIKCore core = MIKCore.GetInstance();
            ConfigurationBaselineProperties properties = new ConfigurationBaselineProperties { Name = baseline.Name, UniqueID = baseline.ModelName };
            ConfigurationItem item = core.GetSpecificConfigurationItemFromBaseline(FeatureType.TPMFirmwareUpdate, core.GetConfigurationBaseline(properties)).configurationItem;
            return item.Settings.ChildSimpleSettings.OfType<ScriptSetting>().Single(s => s.Name == "targetVersion").RemediationScript.Script;
        }

        [Fact]
        public void Create_SavesTargetVersionAndReboot()
        {
            WizardDriver.Run(driver =>
            {
                BaselineConfigurationItem baseline = driver.NewBaseline("Fleet");
                WizardTemplateForm form = driver.Open("TPM,Create", WizardDriver.Choose("Fleet"));
                // TPM12 is saved as the string "TPM1.2", as the first assert below shows.
                Page(form).TargetVersion = TPMPage.TPM12;
                Page(form).Reboot = true;
                // Next is clicked before Save, as a user would move off the page.
                driver.Click("btnNext");
                driver.Click("btnSave");

                Assert.Equal("TPM1.2", driver.SavedPolicy(FeatureType.TPMFirmwareUpdate, baseline)["targetVersion"]);
                string script = RemediationScript(baseline);
                Assert.Contains("UpdateTPMFirmware", script);
                // The script carries the reboot choice as a reboot element set to true.
                Assert.Contains("'reboot'>true<", script);
            });
        }

        [Fact]
        public void Edit_LoadsTheSavedVersionAndModifiesIt()
        {
            WizardDriver.Run(driver =>
            {
                BaselineConfigurationItem baseline = driver.NewBaseline("Fleet");
                driver.Core.CreatePolicy(FeatureType.TPMFirmwareUpdate, baseline, new Dictionary<string, object> { { "withPassword", "" }, { "targetVersion", "TPM1.2" }, { "reboot", "true" } });

                WizardTemplateForm form = driver.Open("TPM,Edit", WizardDriver.Choose("Fleet"));
                // Edit loads the stored "TPM1.2" back into the page as TPM12.
                Assert.Equal(TPMPage.TPM12, Page(form).TargetVersion);
                Page(form).TargetVersion = TPMPage.TPM20;
                // A user who takes a while: the closed baseline dialog is collected before the save.
                GC.Collect();
                // Waiting for finalizers makes sure the collected dialog has been finalized before
                // Save is clicked.
                GC.WaitForPendingFinalizers();
                driver.Click("btnSave");

                Assert.Equal("TPM2.0", driver.SavedPolicy(FeatureType.TPMFirmwareUpdate, baseline)["targetVersion"]);
                // After the save the window is on the deploy page and no message was shown.
                Assert.Equal(WizardTemplateForm.DeployPageName, driver.CurrentPage);
                Assert.Empty(driver.Messages);
            });
        }
    }
}

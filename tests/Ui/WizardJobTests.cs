/*
 * Runs each wizard job on the shared UI thread of WizardDriver.Run. A change type string of
 * feature and action opens the wizard, and queued dialog choices pick or create the baseline. Page
 * controls fetched with Page<T> are changed through their properties, and a click on btnSave
 * stores the policy. SavedPolicy then reads the values back through a new core, so the assertions
 * see what reached the site and not the form's state. Edit tests first put a policy in place,
 * either through Core.CreatePolicy or with an earlier Create run, and check that the pages load
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UIWizardTemplate.DeviceGuard;
using IXVEVO.Server.MIK.UIWizardTemplate.SureStart;
using IXVEVO.Server.MIK.UIWizardTemplate.SureView;
using IXVEVO.Server.MIK.UIWizardTemplate.WorkWise;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Xunit;

namespace IXVEVO.Tests.Ui
{
    /// <summary>
    /// Each job from the program's start: the wizard window for a change type, the baseline
    /// chosen (or created) in the dialog, a page changed, the policy saved from the summary; the
    /// saved values are read back from the stand-in site.
    /// </summary>
    public class WizardJobTests
    {
        // A Sure Start policy as the SDK sample writes it: without the partition-table key the
        // wizard has, which the wizard's defaults fill in when it is edited.
        private static Dictionary<string, object> SureStartPolicy()
        {
            // The values are the strings the pages map from. The Edit test expects "Enable" for
            // the boot image check to load as true, "Disable" for the version lock as false, and
            // "Log Event and Power Off System" as EventPolicy.LogEventAndPowerOff.
            return new Dictionary<string, object>
            {
                { "withPassword", "" }, { "BootImagePreBootVerification", "Enable" }, { "BootImageRuntimeVerification", "Enable" },
                { "LockBIOSVersion", "Disable" }, { "SureStartBIOSSettingsProtection", "Enable" }, { "RuntimeFWIntrusionPreventionAndOrDetection", "Enable" },
                { "SureStartSecurityEventPolicy", "Log Event and Power Off System" }, { "SureStartRecoveryPolicy", "Manual" },
                { "PromptOnNetworkControllerConfigChange", "Enable" }, { "AuditLog", "Disable" }
            };
        }

        /// <summary>
        /// Fetches the control of the plugin's page at that index; the Edit test below uses 0 for
        /// BIOS security, 1 for events and recovery, and 2 for the audit log. A control of another
        /// type comes back as null, which then fails at the first property use.
        /// </summary>
        private static T Page<T>(Form form, int index) where T : class
        {
            return ((IXVEVO.Server.MIK.UI.Templates.WizardTemplate.WizardTemplateForm)form).PluginUI.GetTabPageControl(index) as T;
        }

        [Fact]
        public void SureStart_Create_InABaselineCreatedInTheDialog()
        {
            WizardDriver.Run(driver =>
            {
                // No baseline exists yet, so the dialog moves to its Create tab. CreateAndChoose
                // fills in the name there and clicks Create, then tries Choose on each timer tick
                // until the new baseline is listed.
                var form = driver.Open("Sure Start,Create", WizardDriver.CreateAndChoose("Fleet"));
                driver.GoTo("BIOS Security Settings");
                Page<BIOSSecuritySettings>(form, 0).LockBiosVersionUpdating = false;
                driver.GoTo("Summary");
                driver.Click("btnSave");

                // Only the version lock was changed, so the other keys checked carry the wizard's
                // defaults. For example, the event policy is saved as "Log Event Only", not the
                // "Log Event and Power Off System" of SureStartPolicy.
                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.SureStart, form.Baseline);
                Assert.Equal("Fleet", form.Baseline.Name);
                Assert.Equal("Disable", saved["LockBIOSVersion"]);
                Assert.Equal("Enable", saved["BootImagePreBootVerification"]);
                Assert.Equal("Log Event Only", saved["SureStartSecurityEventPolicy"]);
                Assert.False(form.HasUnsavedChanges());
            });
        }

        [Fact]
        public void SureStart_Edit_LoadsTheSavedValuesAndModifiesThem()
        {
            WizardDriver.Run(driver =>
            {
                BaselineConfigurationItem baseline = driver.NewBaseline("Fleet");
                // The policy is written through the core without the wizard, so the Edit run has
                // to load it from the site.
                Assert.Equal(MIKResult.Success, driver.Core.CreatePolicy(FeatureType.SureStart, baseline, SureStartPolicy()));

                var form = driver.Open("Sure Start,Edit", WizardDriver.Choose("Fleet"));
                // An Edit run that has loaded its policy opens on the Summary page, so the pages
                // are checked before any navigation.
                Assert.Equal("Summary", driver.CurrentPage);
                BIOSSecuritySettings bios = Page<BIOSSecuritySettings>(form, 0);
                Assert.True(bios.BootImageIntegrityVerification);
                Assert.False(bios.LockBiosVersionUpdating);
                Assert.Equal(EventPolicy.LogEventAndPowerOff, Page<EventsAndRecoverySettings>(form, 1).SecurityEventPolicy);
                Assert.False(Page<AuditLog>(form, 2).GatherLogEvents);
                driver.GoTo("BIOS Security Settings");
                bios.BiosSettingProtection = false;
                driver.GoTo("Summary");
                driver.Click("btnSave");

                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.SureStart, baseline);
                Assert.Equal("Disable", saved["SureStartBIOSSettingsProtection"]);
                Assert.Equal("Disable", saved["LockBIOSVersion"]);
                Assert.Equal("Manual", saved["SureStartRecoveryPolicy"]);
                // This key is absent from SureStartPolicy, yet the save writes it as "Enable". The
                // untouched "Manual" recovery policy and the loaded "Disable" version lock are
                // kept as well.
                Assert.Equal("Enable", saved["SaveRestoreSystemHardDrivePartitionTable"]);
            });
        }

        [Fact]
        public void DeviceGuard_Create()
        {
            WizardDriver.Run(driver =>
            {
                driver.NewBaseline("Fleet");
                // The baseline is made before Open, so Choose can find it. Choose stays queued,
                // returning false, until the dialog lists the name.
                var form = driver.Open("Device Guard,Create", WizardDriver.Choose("Fleet"));
                Page<ActivatePage>(form, 0).ActivateDeviceGuard = false;
                driver.Click("btnNext");
                driver.Click("btnSave");

                // A false switch is stored as "Disable"; the Edit test below checks the reverse
                // mapping, where true is stored as "Enable".
                Assert.Equal("Disable", driver.SavedPolicy(FeatureType.DeviceGuard, form.Baseline)["ActivateDeviceGuard"]);
            });
        }

        [Fact]
        public void DeviceGuard_Edit()
        {
            WizardDriver.Run(driver =>
            {
                BaselineConfigurationItem baseline = driver.NewBaseline("Fleet");
                // The result of this CreatePolicy is not checked; the page reading false below is
                // what shows that "Disable" was stored and loaded.
                driver.Core.CreatePolicy(FeatureType.DeviceGuard, baseline, new Dictionary<string, object> { { "withPassword", "" }, { "ActivateDeviceGuard", "Disable" } });

                var form = driver.Open("Device Guard,Edit", WizardDriver.Choose("Fleet"));
                ActivatePage page = Page<ActivatePage>(form, 0);
                Assert.False(page.ActivateDeviceGuard);
                page.ActivateDeviceGuard = true;
                driver.Click("btnSave");

                Assert.Equal("Enable", driver.SavedPolicy(FeatureType.DeviceGuard, baseline)["ActivateDeviceGuard"]);
            });
        }

        [Fact]
        public void SureView_Create()
        {
            WizardDriver.Run(driver =>
            {
                driver.NewBaseline("Fleet");
                var form = driver.Open("Sure View,Create", WizardDriver.Choose("Fleet"));
                Page<EnableSureView>(form, 0).ForceEnablementHPSureView = false;
                driver.Click("btnNext");
                driver.Click("btnSave");

                // The switch maps to "Off" when false and, as the Edit test shows, to "On" when
                // true.
                Assert.Equal("Off", driver.SavedPolicy(FeatureType.SureView, form.Baseline)["SureViewState"]);
            });
        }

        [Fact]
        public void SureView_Edit()
        {
            WizardDriver.Run(driver =>
            {
                BaselineConfigurationItem baseline = driver.NewBaseline("Fleet");
                driver.Core.CreatePolicy(FeatureType.SureView, baseline, new Dictionary<string, object> { { "withPassword", "" }, { "SureViewState", "Off" } });

                var form = driver.Open("Sure View,Edit", WizardDriver.Choose("Fleet"));
                EnableSureView page = Page<EnableSureView>(form, 0);
                Assert.False(page.ForceEnablementHPSureView);
                page.ForceEnablementHPSureView = true;
                driver.Click("btnSave");

                Assert.Equal("On", driver.SavedPolicy(FeatureType.SureView, baseline)["SureViewState"]);
            });
        }

        [Fact]
        public void WorkWise_Create()
        {
            WizardDriver.Run(driver =>
            {
                driver.NewBaseline("Fleet");
                var form = driver.Open("Work Wise,Create", WizardDriver.Choose("Fleet"));
                // These page fields hold the stored strings "ENABLED" or "DISABLED" directly but
                // save under other key names, such as Printer as "Print".
                Page<HPWorkWisePage>(form, 0).Printer = "DISABLED";
                driver.Click("btnNext");
                driver.Click("btnSave");

                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.WorkWise, form.Baseline);
                Assert.Equal("DISABLED", saved["Print"]);
                // Security was not touched and keeps its "ENABLED" default.
                Assert.Equal("ENABLED", saved["Security"]);
            });
        }

        [Fact]
        public void WorkWise_Edit()
        {
            WizardDriver.Run(driver =>
            {
                driver.NewBaseline("Fleet");
                var created = driver.Open("Work Wise,Create", WizardDriver.Choose("Fleet"));
                Page<HPWorkWisePage>(created, 0).TamperDetection = "DISABLED";
                driver.Click("btnNext");
                driver.Click("btnSave");
                BaselineConfigurationItem baseline = created.Baseline;
                // Close answers Yes to any unsaved-changes prompt and disposes the first wizard,
                // so the next Open replaces the driver's form. The baseline is taken from the
                // first wizard before that happens.
                driver.Close();

                var form = driver.Open("Work Wise,Edit", WizardDriver.Choose("Fleet"));
                HPWorkWisePage page = Page<HPWorkWisePage>(form, 0);
                // The value set in the Create run comes back through the Edit load.
                Assert.Equal("DISABLED", page.TamperDetection);
                page.TamperDetection = "ENABLED";
                page.PCDashBoard = "DISABLED";
                driver.Click("btnSave");

                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.WorkWise, baseline);
                // TamperDetection is saved as "Tampering" and PCDashBoard as "PcDashboard".
                Assert.Equal("ENABLED", saved["Tampering"]);
                Assert.Equal("DISABLED", saved["PcDashboard"]);
            });
        }

        [Fact]
        public void Unmanage_SavesThePolicyAsUnmanaged()
        {
            WizardDriver.Run(driver =>
            {
                driver.NewBaseline("Fleet");
                var form = driver.Open("Device Guard,Create", WizardDriver.Choose("Fleet"));
                driver.GoTo("Summary");
                WizardDriver.Find<CheckBox>(form, "chkUnmanage").Checked = true;
                driver.Click("btnSave");

                Dictionary<string, dynamic> stored;
                // Reads the raw properties of the feature's configuration item in the baseline,
                // which is where the "__Manage-" keys are found.
                new MIKCI(driver.Core.mikSCCM).RetrieveConfigurationItemProperties(driver.Core.GetSpecificConfigurationItemFromBaseline(FeatureType.DeviceGuard, form.Baseline), out stored);
                // NotEmpty comes first because Assert.All passes on an empty set. Together, the
                // two asserts require at least one "__Manage-" key and every such key to equal
                // "False".
                Assert.NotEmpty(stored.Keys.Where(key => key.StartsWith("__Manage-")));
                Assert.All(stored.Where(pair => pair.Key.StartsWith("__Manage-")), pair => Assert.Equal("False", (string)pair.Value));
            });
        }
    }
}

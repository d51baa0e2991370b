/*
 * Runs wizard windows through WizardDriver and checks four rules: choosing a baseline, refusing to
 * leave a page, skipping a baseline that already holds the policy, and opening nothing for a
 * feature without a wizard. Each test works inside WizardDriver.Run. It opens a window either from
 * a "Feature,Action" string or from a ready-made form, and passes a callback that answers the
 * baseline dialog. It then asserts on the form, the messages the driver collected, and the
 * baselines and policies in the core. One test swaps in a wizard form whose plugin UI implements
 * ITabPageNavigationNotifier, so the navigation check can be controlled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate;
using IXVEVO.Server.MIK.UIWizardTemplate.SureStart;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.Win32;
using Xunit;

namespace IXVEVO.Tests.Ui
{
    /// <summary>
    /// The rules the wizard jobs rest on: a baseline must be chosen, a page the wizard refuses to
    /// leave is kept, a baseline that already holds the feature's policy is not used for a new
    /// one, and a feature without a wizard opens none.
    /// </summary>
    public class WizardRuleTests
    {
        [Fact]
        public void NoBaselineChosen_ClosesTheWizard()
        {
            WizardDriver.Run(driver =>
            {
                // CloseWithoutChoice answers the baseline dialog without picking a baseline, so
                // the window must end disposed and no baseline may exist.
                var form = driver.Open("Sure Start,Create", WizardDriver.CloseWithoutChoice);
                // Pump runs before the asserts so the dialog and the closing it triggers have been
                // handled.
                WizardDriver.Pump();
                Assert.Equal(1, driver.BaselineDialogsShown);
                Assert.True(form.IsDisposed);
                Assert.Empty(driver.Core.GetAllConfigurationBaselines());
            });
        }

        /// <summary>The Sure Start wizard with a navigation check that keeps the BIOS page open
        /// while Lock BIOS version is disabled.</summary>
        private class CheckedSureStartUI : SureStartUI, ITabPageNavigationNotifier
        {
            /// <summary>
            /// Each page name passed to PreInitialise is appended in order, letting the test read
            /// which pages were entered last.
            /// </summary>
            public List<string> Entered = new List<string>();

            /// <summary>
            /// Always returns true: entering a page is never refused here, only recorded.
            /// </summary>
            public bool PreInitialise(string currentTabPageName, object objParam)
            {
                Entered.Add(currentTabPageName);
                return true;
            }

            public bool PostValidate(string tabPageName, out string message)
            {
                message = "Lock BIOS version must stay enabled.";
                // Any page other than "BIOS Security Settings" passes; on that page the result is
                // the LockBiosVersionUpdating flag of tab page control 0, so clearing the flag
                // keeps the wizard there with the message above.
                return tabPageName != "BIOS Security Settings" || ((BIOSSecuritySettings)GetTabPageControl(0)).LockBiosVersionUpdating;
            }

            public bool PreSavePolicyCheck(out string message, out MessageBoxIcon icon)
            {
                // The pre-save check always passes with an empty message and no icon, so saving is
                // never blocked by this UI.
                message = "";
                icon = MessageBoxIcon.None;
                return true;
            }
        }

        private class CheckedWizardForm : WizardTemplateForm
        {
            public CheckedWizardForm(MIKCore core) : base(core.mikSCCM.GetConnectionObject(), "Sure Start,Create") { }

            /// <summary>
            /// Feature type and core are ignored; the form always gets a CheckedSureStartUI, which
            /// is what lets the test reach its navigation check.
            /// </summary>
            protected override IPluginWizardUI CreatePluginUI(FeatureType featureType, MIKCore mikCore)
            {
                return new CheckedSureStartUI();
            }
        }

        [Fact]
        public void PageThatFailsPostValidate_IsKept()
        {
            WizardDriver.Run(driver =>
            {
                driver.NewBaseline("Fleet");
                // Show takes the prepared form instead of a "Feature,Action" string;
                // Choose("Fleet") picks the baseline made just above.
                var form = driver.Show(new CheckedWizardForm(driver.Core), WizardDriver.Choose("Fleet"));
                CheckedSureStartUI ui = (CheckedSureStartUI)form.PluginUI;
                driver.GoTo("BIOS Security Settings");
                ((BIOSSecuritySettings)ui.GetTabPageControl(0)).LockBiosVersionUpdating = false;

                // Both this Next click and the jump to Summary are refused, which is why the same
                // message appears twice below.
                driver.Click("btnNext");
                driver.GoTo("Summary");
                Assert.Equal("BIOS Security Settings", driver.CurrentPage);
                Assert.Equal(new[] { "Lock BIOS version must stay enabled.", "Lock BIOS version must stay enabled." }, driver.Messages);

                ((BIOSSecuritySettings)ui.GetTabPageControl(0)).LockBiosVersionUpdating = true;
                // With the flag set again the check passes, and Next moves on to the following
                // page.
                driver.Click("btnNext");
                Assert.Equal("Events and Recovery Settings", driver.CurrentPage);
                // Only the last two entries are compared, since pages entered on the way to the
                // BIOS page come before them.
                Assert.Equal(new[] { "BIOS Security Settings", "Events and Recovery Settings" }, ui.Entered.Skip(ui.Entered.Count - 2));
            });
        }

        [Fact]
        public void RememberedBaselineThatHoldsThePolicy_IsNotUsedForANewOne()
        {
            WizardDriver.Run(driver =>
            {
                BaselineConfigurationItem baseline = driver.NewBaseline("Fleet");
                driver.NewBaseline("Lab");
                // Fleet already holds a Device Guard policy with ActivateDeviceGuard set to
                // "Disable", so the end of the test can show it was left as it was.
                driver.Core.CreatePolicy(FeatureType.DeviceGuard, baseline, new Dictionary<string, object> { { "withPassword", "" }, { "ActivateDeviceGuard", "Disable" } });
                // The name and the model name written under the current user's key make Fleet the
                // remembered baseline when the wizard opens.
                WinRegistry.Write(RegistryHive.CurrentUser, BaselineHelper.BaselineRegistryPath, BaselineHelper.BaselineName, baseline.Name);
                WinRegistry.Write(RegistryHive.CurrentUser, BaselineHelper.BaselineRegistryPath, BaselineHelper.BaselineUniqueName, baseline.ModelName);

                // The dialog lists only "Lab"; closing it once listed keeps the remembered baseline.
                var form = driver.Open("Device Guard,Create", dialog =>
                {
                    // Returning false while lstBaselines is still empty reports the dialog as not
                    // ready; once it lists a baseline it is closed without a choice.
                    if (WizardDriver.Find<ListBox>(dialog, "lstBaselines").Items.Count == 0)
                    {
                        return false;
                    }
                    dialog.Close();
                    return true;
                });
                WizardDriver.Pump();

                // The message names the remembered baseline and is matched exactly, including the
                // space before the line break.
                Assert.Equal("Device Guard policy already exists in the baseline \"Fleet\". \nPlease select any other baseline or create a new baseline.", driver.Messages.Single());
                Assert.True(form.IsDisposed);
                // The stored value is still "Disable", so the existing policy was not overwritten.
                Assert.Equal("Disable", driver.SavedPolicy(FeatureType.DeviceGuard, baseline)["ActivateDeviceGuard"]);
            });
        }

        [Fact]
        public void FeatureWithoutWizard_OpensNone()
        {
            WizardDriver.Run(driver =>
            {
                // No dialog callback is given, and the asserts expect that no baseline dialog is
                // shown at all.
                var form = driver.Open("Power Management,Create");
                WizardDriver.Pump();

                Assert.Equal("There is no policy wizard for \"Power Management\".", driver.Messages.Single());
                Assert.True(form.IsDisposed);
                Assert.Equal(0, driver.BaselineDialogsShown);
            });
        }
    }
}

/*
 * Exercises the BCU plugin UI built by PluginUIFactory through its interfaces, the way the wizard
 * window does. The first test loads an existing policy with RetrievePolicy, checks the summary
 * text and groups, and saves the settings back. It then calls the form's private static
 * SameDictionaries by reflection to check how kept and freshly read settings compare. The second
 * test checks that the pre-save check refuses a policy with no setting configured.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.UI.Templates.PluginFactory;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate;
using IXVEVO.Tests.Ui;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Xunit;

namespace IXVEVO.Tests.Wizards
{
    /// <summary>
    /// The BCU wizard as the program creates it, driven through its interface as the wizard window
    /// does (load on Edit, save); the settings view itself is WPF and is not shown.
    /// </summary>
    public class BcuWizardTests
    {
        /// <summary>
        /// Wraps a value in a BCUData with only propertyValue set, the shape each setting takes in
        /// the policy dictionary.
        /// </summary>
        private static BCUData Setting(string value)
        {
            return new BCUData { propertyValue = value };
        }

        [Fact]
        public void Edit_SavesTheLoadedSettingsAsTheDeviceNamesThem_AndDropsStaleOnes()
        {
            WizardDriver.Run(driver =>
            {
                BaselineConfigurationItem baseline = driver.NewBaseline("Fleet");
                // "Retired Setting" is stored alongside two current settings; the test expects the
                // save to drop it while keeping the other two.
                driver.Core.CreatePolicy(FeatureType.BCU, baseline, new Dictionary<string, object>
                {
                    { "withPassword", "" }, { "Unmanage", "False" },
                    { "Virtualization Technology", Setting("Enable") }, { "Asset Tag", Setting("A-17") }, { "Retired Setting", Setting("On") }
                });

                IPluginWizardUI ui = PluginUIFactory.CreatePluginUI(FeatureType.BCU, driver.Core);
                List<string> failed;
                Assert.True(ui.PluginDataManager.RetrievePolicy(driver.Core, baseline, out failed));
                // The summary shows "Enabled" for the stored "Enable", so summary text is not the
                // stored value.
                Assert.Equal("Enabled", ui.SummaryDataDictionary["Virtualization Technology"]);
                // SummaryGroups maps each setting name to its group; "Asset Tag" falls under
                // "System Options".
                Assert.Equal("System Options", ui.SummaryGroups["Asset Tag"]);

                // Set before saving, as the window does; empty here, matching the empty
                // withPassword the policy was created with.
                ui.BaselineBiosPassword = "";
                IPluginInformationManager manager = ui.PluginDataManager;
                // SavePolicy takes a map keyed by feature type; only the BCU entry, read through
                // the manager's indexer, is passed.
                Dictionary<FeatureType, Dictionary<string, object>> map = new Dictionary<FeatureType, Dictionary<string, object>> { { FeatureType.BCU, manager[FeatureType.BCU] } };
                Assert.True(manager.SavePolicy(driver.Core, baseline, map, out failed, true));
                // Closed right after the save, the window compares what it kept then with a new
                // read of the page (new BCUData objects): nothing is unsaved, a changed value is.
                MethodInfo same = typeof(WizardTemplateForm).GetMethod("SameDictionaries", BindingFlags.NonPublic | BindingFlags.Static);
                // A copy of the settings as they stood right after the save.
                Dictionary<string, object> kept = new Dictionary<string, object>(ui.PluginDataManager[FeatureType.BCU]);
                Assert.True((bool)same.Invoke(null, new object[] { kept, ui.PluginDataManager[FeatureType.BCU] }));
                kept["Asset Tag"] = Setting("A-18");
                // Replacing one entry with a different propertyValue makes the dictionaries
                // differ.
                Assert.False((bool)same.Invoke(null, new object[] { kept, ui.PluginDataManager[FeatureType.BCU] }));

                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.BCU, baseline);
                // The saved values keep their stored form ("Enable", "A-17"), not the summary
                // text.
                Assert.Equal("Enable", ((BCUData)saved["Virtualization Technology"]).propertyValue);
                Assert.Equal("A-17", ((BCUData)saved["Asset Tag"]).propertyValue);
                // The setting absent from the page's current list is not written back.
                Assert.False(saved.ContainsKey("Retired Setting"));
            });
        }

        [Fact]
        public void PreSavePolicyCheck_RefusesAPolicyWithNoSetting()
        {
            // A null core is enough for this check; the cast shows the BCU UI implements
            // ITabPageNavigationNotifier.
            ITabPageNavigationNotifier notifier = (ITabPageNavigationNotifier)PluginUIFactory.CreatePluginUI(FeatureType.BCU, null);
            string message;
            MessageBoxIcon icon;

            // With nothing configured the check fails, reporting an Error icon and a message that
            // asks for at least one setting.
            Assert.False(notifier.PreSavePolicyCheck(out message, out icon));
            Assert.Equal(MessageBoxIcon.Error, icon);
            Assert.StartsWith("Please configure at least one setting", message);
        }
    }
}

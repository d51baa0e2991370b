/*
 * Runs the policy SDK end to end against a site that SdkSite.Connect prepares afresh for each
 * test. Each test makes one or more baselines, then creates, edits, clones or deploys feature
 * policies, and checks what the site stores and what the SDK reads back. PolicyOf gives a sample
 * dictionary per feature. ReadBack turns what the SDK returns into text, so it can be compared key
 * by key with what was sent. Several tests call Single() on site-wide lists, so they expect each
 * Connect to start without earlier tests' baselines.
 */
using System.Collections.Generic;
using System.Linq;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.Win32;
using Xunit;

namespace IXVEVO.Tests.Sdk
{
    public class MIKCoreTests
    {
        /// <summary>A policy dictionary of each feature, as its wizard hands it over.</summary>
        private static Dictionary<string, object> PolicyOf(FeatureType feature)
        {
            // Values are plain strings except in the BCU and BIOS password cases, which use
            // BCUData. Several features carry an empty withPassword key, and the tests further
            // down treat withPassword as required for some of them.
            switch (feature)
            {
                case FeatureType.SURE_START_POLICY: return new Dictionary<string, object> { { "withPassword", "" }, { "LockBIOSVersion", "Disable" }, { "AuditLog", "Enable" } };
                case FeatureType.DEVICE_GUARD_POLICY: return new Dictionary<string, object> { { "withPassword", "" }, { "ActivateDeviceGuard", "Enable" } };
                case FeatureType.POWER_MGMT_POLICY: return new Dictionary<string, object> { { "PowerSchemeName", "MIK Balanced" }, { "DimTime", "5" }, { "IPMLog", "Enable" } };
                case FeatureType.CLIENT_SECURITY_POLICY: return new Dictionary<string, object> { { "MFAWindowsLogonEnabled", "True" }, { "PinMinLength", "4" } };
                case FeatureType.DEVICE_ACCESS_MANAGER_POLICY: return new Dictionary<string, object> { { "RemovableStorageAdmin", "1" } };
                case FeatureType.TPM_FIRMWARE_UPDATE_POLICY: return new Dictionary<string, object> { { "withPassword", "" }, { "targetVersion", "TPM2.0" }, { "reboot", "false" } };
                case FeatureType.WORK_WISE_POLICY: return new Dictionary<string, object> { { "LockOnWalkAway", "Enable" } };
                // This key contains a space and its value is a BCUData, so comparisons with
                // read-back values go through SdkSite.Texts, which takes its propertyValue.
                case FeatureType.BCU_POLICY: return new Dictionary<string, object> { { "withPassword", "" }, { "Asset Tracking Number", new BCUData(true, PropertyAccessMode.RD_WR, "MIK-42") } };
                // All three entries are BCUData with store-only or write-only access;
                // PasswordKeysAreMaskedInTheLog overwrites two of their values before creating the
                // policy.
                case FeatureType.BIOS_PASSWORD_POLICY:
                    return new Dictionary<string, object>
                    {
                        { "CurrentPassword", new BCUData(true, PropertyAccessMode.STORE_ONLY, "old-secret") },
                        { "IsSetPassword", new BCUData(true, PropertyAccessMode.STORE_ONLY, "True") },
                        { "_SetupPassword", new BCUData(true, PropertyAccessMode.WR_ONLY, "new-secret") }
                    };
                // SURE_VIEW_POLICY is the only feature in the theory below without its own case,
                // so it gets this generic dictionary.
                default: return new Dictionary<string, object> { { "withPassword", "" }, { "Property-1", "Enable" } };
            }
        }

        /// <summary>
        /// SdkSite.Assert fails the test on any result other than SUCCESS, so callers never get
        /// text built from a failed retrieval.
        /// </summary>
        private static Dictionary<string, string> ReadBack(MIKCore core, FeatureType feature, BaselineConfigurationItem baseline)
        {
            SdkSite.Assert(core.RetrievePluginProperties(feature, baseline, out Dictionary<string, object> properties));
            return SdkSite.Texts(properties);
        }

        [Fact]
        public void EmptyBaselineIsStoredAndListed()
        {
            MIKCore core = SdkSite.Connect();
            SdkSite.Baseline(core, "Empty");

            Assert.True(core.CheckIfConfigurationBaselineExists("Empty"));
            // Single() needs exactly one baseline on the site, so a leftover baseline from any
            // other test would fail here.
            BaselineConfigurationItem stored = core.GetAllConfigurationBaselines().Single();
            Assert.Equal("Empty", stored.Name);
            Assert.Empty(stored.ConfigurationItemReferences);
            // A second baseline with the same name is refused with its own result code; the out
            // baseline is discarded.
            Assert.Equal(MIKResult.SAME_BASELINE_ALREADY_EXISTS, core.CreateEmptyBaseline("Empty", out _));
        }

        [Theory]
        [InlineData(FeatureType.SURE_START_POLICY)]
        [InlineData(FeatureType.DEVICE_GUARD_POLICY)]
        [InlineData(FeatureType.POWER_MGMT_POLICY)]
        [InlineData(FeatureType.CLIENT_SECURITY_POLICY)]
        [InlineData(FeatureType.DEVICE_ACCESS_MANAGER_POLICY)]
        [InlineData(FeatureType.TPM_FIRMWARE_UPDATE_POLICY)]
        [InlineData(FeatureType.WORK_WISE_POLICY)]
        [InlineData(FeatureType.BCU_POLICY)]
        [InlineData(FeatureType.BIOS_PASSWORD_POLICY)]
        [InlineData(FeatureType.SURE_VIEW_POLICY)]
        public void PolicyOfEachFeatureIsCreatedAndReadBack(FeatureType feature)
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Features");
            Dictionary<string, object> policy = PolicyOf(feature);

            SdkSite.Assert(core.CreatePolicy(feature, baseline, policy));

            // The expected text is built from what was sent. withPassword and reboot are removed
            // because the read-back is expected not to hold them, and a key present only on this
            // side would fail the comparison. Remove on a missing key just returns false, so the
            // same lines serve every feature. For SURE_START_POLICY, three keys are sent and two
            // are expected: LockBIOSVersion and AuditLog.
            Dictionary<string, string> expected = SdkSite.Texts(policy);
            expected.Remove("withPassword");
            expected.Remove("reboot");
            // Assert.Equal compares the two sequences in order, so both sides are sorted by key
            // first.
            Assert.Equal(expected.OrderBy(p => p.Key), ReadBack(core, feature, baseline).OrderBy(p => p.Key));
            // The item's name is the baseline name, " - ", then the feature's policy name from
            // GetPolicyName with an empty second argument.
            Assert.Equal("Features - " + MIKPlugin.GetPolicyName(feature, ""), core.GetSpecificConfigurationItemFromBaseline(feature, baseline).configurationItemName);
        }

        [Fact]
        public void ModifiedPolicyIsReadBackChanged()
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Edit");
            SdkSite.Assert(core.CreatePolicy(FeatureType.SURE_START_POLICY, baseline, PolicyOf(FeatureType.SURE_START_POLICY)));

            // A new dictionary is used for the edit, so the created policy and the edited one
            // differ only in LockBIOSVersion.
            Dictionary<string, object> edited = PolicyOf(FeatureType.SURE_START_POLICY);
            edited["LockBIOSVersion"] = "Enable";
            SdkSite.Assert(core.ModifyPolicy(FeatureType.SURE_START_POLICY, baseline, edited));

            Assert.Equal("Enable", ReadBack(core, FeatureType.SURE_START_POLICY, baseline)["LockBIOSVersion"]);
            // Single shows that ModifyPolicy replaced the item in the baseline rather than adding
            // a second one.
            Assert.Single(core.GetAllConfigurationItemsFromBaseline(baseline).configurationItemInfoList);
        }

        [Fact]
        public void SecondPolicyOfTheSameFeatureIsRefused()
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Twice");
            SdkSite.Assert(core.CreatePolicy(FeatureType.DEVICE_GUARD_POLICY, baseline, PolicyOf(FeatureType.DEVICE_GUARD_POLICY)));

            // The first policy is already in the baseline, so the same feature is refused with a
            // specific result code instead of a second item.
            Assert.Equal(MIKResult.SAME_FEATURE_TYPE_POLICY_ALREADY_EXISTS,
                core.CreatePolicy(FeatureType.DEVICE_GUARD_POLICY, baseline, PolicyOf(FeatureType.DEVICE_GUARD_POLICY)));
        }

        [Fact]
        public void UnmanagedPolicyOnlyEchoesAndLeavesManagedMode()
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Unmanaged");
            Dictionary<string, object> policy = PolicyOf(FeatureType.SURE_START_POLICY);
            // With Unmanage set, each discovery script only writes back the value that was sent,
            // so "Disable" becomes Write-Host "Disable" rather than a script that inspects the
            // device.
            policy["Unmanage"] = "True";
            SdkSite.Assert(core.CreatePolicy(FeatureType.SURE_START_POLICY, baseline, policy));

            ConfigurationItem item = core.GetSpecificConfigurationItemFromBaseline(FeatureType.SURE_START_POLICY, baseline).configurationItem;
            ScriptSetting lockSetting = item.Settings.ChildSimpleSettings.OfType<ScriptSetting>().Single(s => s.Name == "LockBIOSVersion");
            Assert.Equal("Write-Host \"Disable\"", lockSetting.DiscoveryScript.Script);
            // The extra manage setting's remediation script calls SetComponentManagedMode.
            ScriptSetting manage = item.Settings.ChildSimpleSettings.OfType<ScriptSetting>().Single(s => s.Name == "__Manage-HP_SureStartPolicy");
            Assert.Contains("SetComponentManagedMode", manage.RemediationScript.Script);
            // The read-back keeps Unmanage but hides the manage setting, so it can be sent again
            // as a normal policy dictionary.
            Dictionary<string, string> readBack = ReadBack(core, FeatureType.SURE_START_POLICY, baseline);
            Assert.Equal("True", readBack["Unmanage"]);
            Assert.DoesNotContain("__Manage-HP_SureStartPolicy", readBack.Keys);

            // Unmanaged, PeakPower too is met by its echo.
            Dictionary<string, object> power = PolicyOf(FeatureType.POWER_MGMT_POLICY);
            // A JSON value holds double quotes, which the echoed script must escape.
            power["PeakPower"] = "{\"ShiftToACPower\":\"20\"}";
            power["Unmanage"] = "True";
            SdkSite.Assert(core.CreatePolicy(FeatureType.POWER_MGMT_POLICY, baseline, power));
            item = core.GetSpecificConfigurationItemFromBaseline(FeatureType.POWER_MGMT_POLICY, baseline).configurationItem;
            // Inside the double-quoted Write-Host string, each inner quote is escaped with a
            // PowerShell backtick. {"ShiftToACPower":"20"} becomes {`"ShiftToACPower`":`"20`"}.
            Assert.Equal("Write-Host \"{`\"ShiftToACPower`\":`\"20`\"}\"", item.Settings.ChildSimpleSettings.OfType<ScriptSetting>().Single(s => s.Name == "PeakPower").DiscoveryScript.Script);
            // The read-back returns the original unescaped JSON, so the escaping is undone when
            // properties are retrieved.
            Assert.Equal(power["PeakPower"], ReadBack(core, FeatureType.POWER_MGMT_POLICY, baseline)["PeakPower"]);
        }

        [Theory]
        [InlineData(FeatureType.WORK_WISE_POLICY)]
        [InlineData(FeatureType.SURE_START_POLICY)] // its plugin takes the BIOS password, which is not stored
        public void ClonedPolicyGoesIntoANewBaseline(FeatureType feature)
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Source");
            SdkSite.Assert(core.CreatePolicy(feature, baseline, PolicyOf(feature)));

            // ClonePolicy takes only the feature and the source baseline; the copy appears as a
            // second baseline on the site.
            SdkSite.Assert(core.ClonePolicy(feature, baseline));

            // The copy keeps the name "Source", so it can only be told apart from the original by
            // LogicalName.
            BaselineConfigurationItem copy = core.GetAllConfigurationBaselines().Single(b => b.LogicalName != baseline.LogicalName);
            Assert.Equal("Source", copy.Name);
            // The original and the copy must read back the same properties, compared after sorting
            // by key.
            Assert.Equal(ReadBack(core, feature, baseline).OrderBy(p => p.Key), ReadBack(core, feature, copy).OrderBy(p => p.Key));
        }

        [Fact]
        public void BaselineIsDeployedToACollection()
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Deploy");
            SdkSite.Assert(core.CreatePolicy(FeatureType.SURE_START_POLICY, baseline, PolicyOf(FeatureType.SURE_START_POLICY)));

            // Deploying twice must succeed both times; the Single() on the assignments below shows
            // the second call added no second assignment.
            SdkSite.Assert(core.DeployPolicy(baseline, "All Systems"));
            SdkSite.Assert(core.DeployPolicy(baseline, "All Systems"));

            BaselineConfigurationItem stored = core.GetAllConfigurationBaselines().Single();
            Assert.Equal("All Systems", stored.Assignments.Single().CollectionName);
            // Client settings assigned to collection SMS00001 are collected by ID, and each ID is
            // then looked up in SMS_ClientSettings to get its name.
            List<string> assignedSettings = SdkSite.Query(core, "select * from SMS_ClientSettingsAssignment where CollectionID = 'SMS00001'")
                .Select(a => SdkSite.Query(core, "select * from SMS_ClientSettings where SettingsID = " + a["ClientSettingsID"].IntegerValue).Single()["Name"].StringValue)
                .ToList();
            // Besides the deployment settings, deploying a Sure Start policy also assigns its two
            // log settings to the collection.
            Assert.Contains("MIK CI Deployment", assignedSettings);
            Assert.Contains("IXVEVO Sure Start Audit Log", assignedSettings);
            Assert.Contains("IXVEVO Sure Start Plugin Log", assignedSettings);
            // After deployment, every Configuration Management Agent component row must have Flags
            // "1".
            Assert.All(SdkSite.Query(core, "select * from SMS_SCI_ClientComp where ClientComponentName = 'Configuration Management Agent'"),
                c => Assert.Equal("1", c["Flags"].StringValue));
        }

        [Fact]
        public void BaselinesItemsCollectionsAndDistributionPointsAreListed()
        {
            MIKCore core = SdkSite.Connect();
            SdkSite.Assert(core.CreatePolicy(FeatureType.SURE_START_POLICY, SdkSite.Baseline(core, "With Sure Start"), PolicyOf(FeatureType.SURE_START_POLICY)));
            SdkSite.Assert(core.CreatePolicy(FeatureType.DEVICE_GUARD_POLICY, SdkSite.Baseline(core, "With Device Guard"), PolicyOf(FeatureType.DEVICE_GUARD_POLICY)));

            // Names are sorted before comparing, because the order in which baselines are listed
            // is not relied on.
            Assert.Equal(new[] { "With Device Guard", "With Sure Start" }, core.GetAllConfigurationBaselines().Select(b => b.Name).OrderBy(n => n));
            Assert.Equal("With Sure Start", core.GetSpecificConfigurationBaselines(FeatureType.SURE_START_POLICY).Single().Name);
            // With true as the second argument, the call returns the baselines that lack the
            // feature; here that is only the Device Guard baseline.
            BaselineConfigurationItem other = core.GetSpecificConfigurationBaselines(FeatureType.SURE_START_POLICY, true).Single();
            Assert.Equal("With Device Guard", other.Name);
            // featureType holds display text, not the enum name.
            Assert.Equal("Device Guard", core.GetAllConfigurationItemsFromBaseline(other).configurationItemInfoList.Single().featureType);
            Assert.Contains("All Systems", core.GetAllCollections().Select(c => c["Name"].StringValue));
            // "All Systems" maps to SMS00001, the collection ID the deployment queries in this
            // file use.
            Assert.Equal("SMS00001", core.GetCollectionID("All Systems"));
            Assert.Equal("localhost", core.GetAllDistributionPoints().Single()["ServerName"].StringValue);
        }

        [Fact]
        public void InventoryClassesOfTheFeatureLogsAreCreatedAndDeployed()
        {
            MIKCore core = SdkSite.Connect();
            SdkSite.Assert(core.CreatePolicy(FeatureType.POWER_MGMT_POLICY, SdkSite.Baseline(core, "Power"), PolicyOf(FeatureType.POWER_MGMT_POLICY)));

            // Creating a power management policy registers exactly these two inventory classes and
            // no others.
            Assert.Equal(new[] { "HP_IPMPlusLogEntry", "HP_PowerMgmtPluginLogEntry" },
                SdkSite.Query(core, "select * from SMS_InventoryClass").Select(c => c["ClassName"].StringValue).OrderBy(n => n));
            SdkSite.Assert(core.DeployHardwareInventory(HardwareInventoryFeatureType.IPM_PLUS_LOG, new List<string> { "All Systems" }));
            // Deploying the IPM+ log creates a client settings object with this name; its ID links
            // it to the assignment checked next.
            int settingsId = SdkSite.Query(core, "select * from SMS_ClientSettings where Name = 'IXVEVO IPM+ Event Log'").Single()["SettingsID"].IntegerValue;
            Assert.Single(SdkSite.Query(core, "select * from SMS_ClientSettingsAssignment where ClientSettingsID = " + settingsId + " and CollectionID = 'SMS00001'"));
        }

        [Fact]
        public void MissingBaselineOrCollectionIsReported()
        {
            MIKCore core = SdkSite.Connect();
            // These properties name a baseline that was never created on the site.
            ConfigurationBaselineProperties missing = new ConfigurationBaselineProperties { Name = "Missing", UniqueID = "ScopeId_NONE/Baseline_NONE" };

            Assert.Equal(MIKResult.FAILED_TO_RETRIEVE_POLICY, core.RetrievePluginProperties(FeatureType.SURE_START_POLICY, missing, out Dictionary<string, object> properties));
            // On failure the out dictionary is null rather than empty.
            Assert.Null(properties);
            Assert.Equal(MIKResult.INVALID_BASELINE_NAME, core.DeployPolicy(missing, "All Systems"));
            // The baseline here exists, so only the unknown collection can cause this result.
            Assert.Equal(MIKResult.INVALID_COLLECTION_POOL, core.DeployPolicy(SdkSite.Baseline(core, "Nowhere"), "No Such Collection"));
        }

        [Theory]
        [InlineData(FeatureType.SURE_START_POLICY, "withPassword")]
        [InlineData(FeatureType.POWER_MGMT_POLICY, "PowerSchemeName")]
        [InlineData(FeatureType.BCU_POLICY, "withPassword")]
        public void PolicyWithoutARequiredKeyIsNotStored(FeatureType feature, string requiredKey)
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Incomplete");
            Dictionary<string, object> policy = PolicyOf(feature);
            // The sample dictionary, minus one key that the create call requires for this feature.
            policy.Remove(requiredKey);

            Assert.Equal(MIKResult.FAILED_TO_CREATE_POLICY, core.CreatePolicy(feature, baseline, policy));
            // The failed create leaves no partial configuration item in the baseline.
            Assert.Empty(core.GetAllConfigurationItemsFromBaseline(baseline).configurationItemInfoList);
        }

        [Fact]
        public void EditWithoutARequiredKeyLeavesThePolicyUnchanged()
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Kept");
            SdkSite.Assert(core.CreatePolicy(FeatureType.SURE_START_POLICY, baseline, PolicyOf(FeatureType.SURE_START_POLICY)));
            Dictionary<string, object> edited = PolicyOf(FeatureType.SURE_START_POLICY);
            // The edit both drops a required key and changes a value, so the read-back below shows
            // whether anything was written.
            edited.Remove("withPassword");
            edited["LockBIOSVersion"] = "Enable";

            Assert.NotEqual(MIKResult.SUCCESS, core.ModifyPolicy(FeatureType.SURE_START_POLICY, baseline, edited));
            // The failed modify keeps the value stored at creation.
            Assert.Equal("Disable", ReadBack(core, FeatureType.SURE_START_POLICY, baseline)["LockBIOSVersion"]);
        }

        [Fact]
        public void PlainLogFolderFromTheRegistryIsQuotedInTheScripts()
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Plain");
            // The folder name contains a space, so the scripts must quote it. The finally block
            // removes the value even if the create fails, so later tests do not build their
            // scripts from it.
            WinRegistry.Write(RegistryHive.LocalMachine, @"SOFTWARE\IXVEVO\MIK\Paths", "ClientPluginLogPath", @"C:\MIK Logs");
            try
            {
                SdkSite.Assert(core.CreatePolicy(FeatureType.DEVICE_GUARD_POLICY, baseline, PolicyOf(FeatureType.DEVICE_GUARD_POLICY)));
            }
            finally
            {
                Registry.LocalMachine.OpenSubKey(@"SOFTWARE\IXVEVO\MIK\Paths", true).DeleteValue("ClientPluginLogPath");
            }

            ConfigurationItem item = core.GetSpecificConfigurationItemFromBaseline(FeatureType.DEVICE_GUARD_POLICY, baseline).configurationItem;
            ScriptSetting setting = item.Settings.ChildSimpleSettings.OfType<ScriptSetting>().Single(s => s.Name == "ActivateDeviceGuard");
            // The folder is the registry path joined with the configuration item's name ("Plain -
            // Device Guard"), written as a single-quoted PowerShell literal.
            Assert.Contains(@"$logFolder = 'C:\MIK Logs\Plain - Device Guard'", setting.DiscoveryScript.Script);
        }

        [Fact]
        public void PasswordKeysAreMaskedInTheLog()
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Passwords");
            // Distinctive values are set so the log can be searched for them.
            Dictionary<string, object> policy = PolicyOf(FeatureType.BIOS_PASSWORD_POLICY);
            ((BCUData)policy["CurrentPassword"]).propertyValue = "current-7Qx";
            ((BCUData)policy["_SetupPassword"]).propertyValue = "setup-9Wz";

            SdkSite.Assert(core.CreatePolicy(FeatureType.BIOS_PASSWORD_POLICY, baseline, policy));

            string log = SdkSite.LogText();
            // The key name is still logged with " => ", while neither password value appears
            // anywhere in the log.
            Assert.Contains("IsSetPassword => ", log);
            Assert.DoesNotContain("current-7Qx", log);
            Assert.DoesNotContain("setup-9Wz", log);
        }
    }
}

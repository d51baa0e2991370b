/*
 * Exercises older policy code outside the wizard. The Power Management dialog is shown on a new
 * baseline, saved, and reopened with preset data. Its peak-power JSON builder is called on
 * hand-filled data, and a client security credential list is checked for what it accepts and
 * removes. The client security save handler writes two property sets to one baseline. Results are
 * read back through RetrievePluginProperties or the list's string form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using IXVEVO.Tests.Sdk;
using IXVEVO.Tests.Ui;
using Xunit;

namespace IXVEVO.Tests.OlderDialogs
{
    /// <summary>
    /// The program's older console dialogs: the Power Management dialog as the console opens it, and
    /// what the two WPF dialogs compute without their search box (credential lists, saving).
    /// </summary>
    public class OlderDialogsTests
    {
        [Fact]
        public void PowerManagementDialogSavesThePolicyOfTheChosenScheme()
        {
            WizardDriver.Run(driver =>
            {
                BaselineConfigurationItem baseline = driver.NewBaseline("Power");
                // The same startup data is reused for the second dialog below, after the save has
                // set editPolicyFlag and pluginData has been filled in.
                PluginStartupData startupData = new PluginStartupData() { cmBase = driver.Core.mikSCCM.GetConnectionObject(), baselineName = baseline.Name, configurationBaselineItem = baseline };
                using (HPPowerManagement dialog = new HPPowerManagement(startupData))
                {
                    dialog.Show();
                    // Customize on Moderate Energy Savings picks that scheme. Choosing 3 Hours for
                    // hibernate is saved as 180, that is 3 × 60 minutes. StandByTime is never set
                    // here, so the saved 20 is a value the dialog supplies itself.
                    WizardDriver.Find<Button>(dialog, "moderateEnergySavingsCustomizeButton").PerformClick();
                    WizardDriver.Find<ComboBox>(dialog, "hibernateComboBox").SelectedItem = "3 Hours";
                    WizardDriver.Find<TabControl>(dialog, "powerManagementTab").SelectTab("summary");
                    WizardDriver.Find<Button>(dialog, "customizedCreatePolicyButton").PerformClick();
                    dialog.Close();
                }

                Dictionary<string, object> policy;
                Assert.Equal(MIKResult.Success, driver.Core.RetrievePluginProperties(FeatureType.PowerManagement, baseline, out policy));
                Assert.Equal("Moderate Energy Savings", policy["PowerSchemeName"]);
                Assert.Equal("20", policy["StandByTime"]);
                Assert.Equal("180", policy["HibernateTime"]);
                // A successful save marks the startup data as editing an existing policy.
                Assert.True(startupData.editPolicyFlag);

                // Reopening with pluginData checks loading: switchACPowerAt 30 shows as 30% and
                // Maximum is selected as is, while the brightness values are given but not
                // checked.
                startupData.pluginData = new PowerManagementData { brightnessSettingsSystemWorking = "70", brightnessSettingsSystemIdle = "30", switchACPowerAt = "30", cpuPowerSavingMode = "Maximum" };
                using (HPPowerManagement dialog = new HPPowerManagement(startupData))
                {
                    dialog.Show();
                    Assert.Equal("30%", WizardDriver.Find<ComboBox>(dialog, "switchToACPowerAtComboBox").SelectedItem);
                    Assert.Equal("Maximum", WizardDriver.Find<ComboBox>(dialog, "cpuPowerSavingMode").SelectedItem);
                }
            });
        }

        [Fact]
        public void PeakPowerTakesTheBatteryChargeScheduleFromItsOwnDays()
        {
            PowerManagementData data = new PowerManagementData();
            // The expected JSON shows the mapping. ACPC entry 0 becomes Monday under
            // ChargingTimeSpans, and BCC entry 6 becomes Sunday under PeakShiftTimeSpans. The
            // space before AM or PM is dropped, an unset end time gives StopTime null, and days
            // without times are null.
            data.ppmSettingsACPC[0].startTime = "09:00 AM";
            data.ppmSettingsACPC[0].endTime = "05:00 PM";
            data.ppmSettingsBCC[6].startTime = "01:00 PM";
            data.switchACPowerAt = "10";
            string peakPower = null;

            // The builder is an instance method of the dialog, so the dialog is constructed inside
            // WizardDriver.Run with empty startup data.
            WizardDriver.Run(driver => peakPower = new HPPowerManagement(new PluginStartupData()).GeneratePeakPowerJSONString(data));

            Assert.Equal("{\"ChargingTimeSpans\":{\"Sunday\":null,\"Monday\":{\"StartTime\":\"09:00AM\",\"StopTime\":\"05:00PM\"},\"Tuesday\":null,\"Wednesday\":null,\"Thursday\":null,\"Friday\":null,\"Saturday\":null},"
                + "\"PeakShiftTimeSpans\":{\"Sunday\":{\"StartTime\":\"01:00PM\",\"StopTime\":null},\"Monday\":null,\"Tuesday\":null,\"Wednesday\":null,\"Thursday\":null,\"Friday\":null,\"Saturday\":null},"
                + "\"ShiftToACPower\":\"10\"}", peakPower);
        }

        [Fact]
        public void CredentialListRefusesRepeatedCombinationsAndKeepsItsLastOne()
        {
            ClientSecuritySuiteData data = new ClientSecuritySuiteData();
            // Starts from two codes. Each add returns 0 when accepted, or a
            // CredentialValidationResult value when refused.
            data.logonPolicy = data.getAdminLogonAuthPolicyListFromString("1,4", false);

            // Refused combinations leave the list unchanged, so after three refusals and one
            // acceptance the string holds the two original codes and one new code appended last.
            Assert.Equal((int)CredentialValidationResult.DUPLICATE, data.logonPolicy.addCredentialCombination(UIFactorName.SmartCard, UIFactorName.NoCredential));
            Assert.Equal((int)CredentialValidationResult.INVALID, data.logonPolicy.addCredentialCombination(UIFactorName.PIN, UIFactorName.PIN));
            Assert.Equal((int)CredentialValidationResult.PRIMARY_PRESENT_ALONE, data.logonPolicy.addCredentialCombination(UIFactorName.Password, UIFactorName.PIN));
            Assert.Equal(0, data.logonPolicy.addCredentialCombination(UIFactorName.PIN, UIFactorName.FingerPrint));
            Assert.Equal("1,4,130", data.getAdminLogonAuthPolicyListString());

            // A list holding a single combination will not remove its last pair: the call returns
            // false and the pair stays.
            CredentialPolicyList single = data.getAdminSessionAuthPolicyListFromString("640", false);
            Assert.False(single.removeCredentialCombination(single.getCredentialPairList()[0]));
            Assert.Single(single.getCredentialPairList());
        }

        [Fact]
        public void ClientSecuritySaveHandlerSavesBothPolicies()
        {
            MIKCore core = SdkSite.Connect();
            PluginStartupData startupData = new PluginStartupData() { configurationBaselineItem = SdkSite.Baseline(core, "Client Security") };
            Dictionary<string, object> clientSecurity = new Dictionary<string, object>()
            {
                { "MFAWindowsLogonEnabled", "True" }, { "MFAOneStepLogonEnabled", "True" }, { "MFAPreBootLogonEnabled", "False" },
                { "PasswordManagerDisabled", "False" }, { "SpareKeyEnabled", "True" }, { "ForceFingerPrintEnrolled", "1" },
                { "FingerprintsMinFingers", "2" }, { "FingerprintsMaxFingers", "7" }, { "FingerprintsFalseAcceptRate", "100000" },
                { "SmartcardLockUponRemoval", "True" }, { "PinMinLength", "5" }, { "PinMaxLength", "10" }, { "UseLogonPolicy", "False" },
                { "LogonPolicyAdmin", "1,4,32,2,640,4096" }, { "LogonPolicyUser", "1,4,32,2,640,4096" },
                { "RuntimePolicyAdmin", "1,4,32,256,4096,2,640" }, { "RuntimePolicyUser", "1,4,32,256,4096,2,640" }
            };
            Dictionary<string, object> deviceAccess = new Dictionary<string, object>()
            {
                { "BiometricAccessAdmin", "1" }, { "BiometricAccessUser", "0" }, { "BluetoothAccessAdmin", "1" }, { "BluetoothAccessUser", "1" },
                { "ImagingDevicesAccessAdmin", "1" }, { "ImagingDevicesAccessUser", "1" }, { "NetworkAccessAdmin", "1" }, { "NetworkAccessUser", "1" },
                { "PortsAccessAdmin", "1" }, { "PortsAccessUser", "1" }, { "RemovableStorageAccessAdmin", "3" }, { "RemovableStorageAccessUser", "2" },
                { "CdDvdAccessAdmin", "3" }, { "CdDvdAccessUser", "0" }, { "CdDvdJitaDurationAdmin", "15" }, { "CdDvdJitaDurationUser", "15" },
                { "RemovableStorageJitaDurationAdmin", "20" }, { "RemovableStorageJitaDurationUser", "15" }
            };

            // The handler takes the property sets in order. The first is saved as the
            // ClientSecurity policy and the second as DeviceAccessManager on the same baseline, as
            // the two reads below show.
            MIKResult result = PluginHelper.ClientSecuritySavePolicyHandler(startupData, new List<Dictionary<string, object>>() { clientSecurity, deviceAccess }, null, core);

            Assert.Equal(MIKResult.Success, result);
            // Success also marks the startup data for editing, as the dialog's save did above.
            Assert.True(startupData.editPolicyFlag);
            Dictionary<string, object> saved;
            Assert.Equal(MIKResult.Success, core.RetrievePluginProperties(FeatureType.ClientSecurity, startupData.configurationBaselineItem, out saved));
            Assert.Equal("1,4,32,2,640,4096", saved["LogonPolicyAdmin"]);
            Assert.Equal(MIKResult.Success, core.RetrievePluginProperties(FeatureType.DeviceAccessManager, startupData.configurationBaselineItem, out saved));
            Assert.Equal("20", saved["RemovableStorageJitaDurationAdmin"]);
        }
    }
}

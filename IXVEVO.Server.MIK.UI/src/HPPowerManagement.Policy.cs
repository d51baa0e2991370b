/*
 * Collects the settings of a tree-navigated power-management dialog, turns them into a flat map of
 * named string values with an embedded JSON schedule, and hands that map to
 * PluginHelper.SavePolicyHandler to store as a policy. A save runs createPolicyButton_Click, then
 * SetPowerMgmtProperties, which reads every control into a new PowerManagementData through
 * collectAndStoreUISettings and rebuilds pluginPropertiesDictionary from it;
 * GeneratePeakPowerJSONString and GenerateTimeSpanString supply the peak-power entry. The map and
 * psData, which holds the edit flag and the baseline details, are shared dialog state. The other
 * handlers step between tree pages, load preset values for the chosen energy-saving scheme and
 * enable the time pickers of each ticked day.
 */
namespace IXVEVO.Server.MIK.UI {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using log4net;

    using IXVEVO.Server.MIK.SDK;

    using Microsoft.ConfigurationManagement.AdminConsole;

    public partial class HPPowerManagement : SmsCustomDialog {
        /// <summary>
        /// Builds a DeploymentData from the dialog state and then saves the policy. The save passes
        /// psData.configurationBaselineItem, the edit flag, the feature type, the freshly rebuilt
        /// property map and objMIKCore to PluginHelper.SavePolicyHandler.
        /// </summary>
        private void createPolicyButton_Click(object sender, EventArgs e) {
            this.WaitForThreadCompletion();
            DeploymentData deploymentData = new DeploymentData();
            log.Info("IXVEVO Power Management Create Policy is called.");

            // This must come before the save call below. It clears pluginPropertiesDictionary and
            // refills it from the current controls, so the map passed on reflects what is on
            // screen at the moment of the click.
            this.SetPowerMgmtProperties(sender, e);

            // The audit-log flag follows the same checkbox that collectAndStoreUISettings turns
            // into the "IPMLog" value "Enable" or "Disable".
            bool loggingEnabled = this.powerManagementLogcheckBox.Checked ? true : false;

            deploymentData.objMIKCore = this.objMIKCore;
            deploymentData.pluginPropertiesDictionary = pluginPropertiesDictionary;
            deploymentData.type = FeatureType.PowerManagement;
            deploymentData.deviceCollection = this.deviceCollection;
            deploymentData.auditLogEnable = loggingEnabled;
            deploymentData.baselineInfo = this.psData.configurationBaselineInfo;
            deploymentData.policyName = this.psData.policyName;

            // A new baseline is identified by its name, and an existing one by
            // configurationBaselineInfo.
            if (this.psData.isNewBaseline) {
                deploymentData.baselineInfo = this.psData.baselineName;
            }
            else {
                deploymentData.baselineInfo = this.psData.configurationBaselineInfo;
            }

            // In edit mode the operation becomes MODIFY_POLICY and carries the configuration item
            // being edited. The baseline info is set back to configurationBaselineInfo even when
            // isNewBaseline chose the name above.
            if (psData.editPolicyFlag) {
                deploymentData.pluginOperation = PluginOperation.MODIFY_POLICY;
                deploymentData.configurationItemInfoForEdit = this.psData.configurationItemInfoForEdit;
                deploymentData.baselineInfo = this.psData.configurationBaselineInfo;
            }
            // editPolicyFlag is passed by ref, so the handler can change the dialog's edit state
            // through psData. The sixth argument is null.
            PluginHelper.SavePolicyHandler(this.psData.configurationBaselineItem, ref this.psData.editPolicyFlag, deploymentData.type, deploymentData.pluginPropertiesDictionary, null, deploymentData.objMIKCore);
        }

        /// <summary>
        /// Runs in two steps, collecting the controls and then rebuilding the map. It returns false
        /// only when building the map threw. sender and e are passed through to
        /// collectAndStoreUISettings unused.
        /// </summary>
        private bool SetPowerMgmtProperties(object sender, EventArgs e) {
            PowerManagementData data = collectAndStoreUISettings(sender, e);
            return GeneratePowerMgmtPropertiesDictionary(data);
        }

        /// <summary>
        /// Fills the shared pluginPropertiesDictionary with one entry per setting. Time values
        /// arrive in minutes as strings, flags as "Yes"/"No", and brightness as a percentage
        /// string. Any exception is logged and turned into false, and the entries added before the
        /// failure stay in the map.
        /// </summary>
        public bool GeneratePowerMgmtPropertiesDictionary(PowerManagementData data) {
            // Emptying the map first means each call starts from nothing, so no key from an
            // earlier save survives and no key is added twice.
            pluginPropertiesDictionary.Clear();
            try {
                // The key strings are fixed literals, and the save reads the map by these names.
                // Spelling, including the mixed casing of "IdleCpuLoad" and "IdleCPULoadFlag", has
                // to stay exactly as written.
                pluginPropertiesDictionary.Add("PowerSchemeName", data.energySavingScheme);
                pluginPropertiesDictionary.Add("AutoBrightnessFlag", data.autoBrightness);
                pluginPropertiesDictionary.Add("WorkingBrightnessValue", data.brightnessSettingsSystemWorking);
                pluginPropertiesDictionary.Add("IdleBrightnessValue", data.brightnessSettingsSystemIdle);
                pluginPropertiesDictionary.Add("DimTime", data.dimMonitorBrightness);
                pluginPropertiesDictionary.Add("MonitorTime", data.turnOffMonitor);
                pluginPropertiesDictionary.Add("LockScreentime", data.lockScreen);
                pluginPropertiesDictionary.Add("Screensaver", data.screenSaver);
                pluginPropertiesDictionary.Add("HardDiskTimeout", data.turnOffHardDiskAfter);
                pluginPropertiesDictionary.Add("LogoffTime", data.logOffAfter);
                pluginPropertiesDictionary.Add("StandByTime", data.systemStandByAfter);
                pluginPropertiesDictionary.Add("HibernateTime", data.hibernateAfter);
                pluginPropertiesDictionary.Add("PowerOffPasswordProtect", data.passwordProtectOnResume);
                pluginPropertiesDictionary.Add("IdleCpuLoad", data.notStandByIfCPUUtilizationAbove);
                pluginPropertiesDictionary.Add("IdleCPULoadFlag", data.notStandByIfAnyActivity);
                pluginPropertiesDictionary.Add("TrackingPrinterFlag", data.notStandByIfConPrinterOn);
                pluginPropertiesDictionary.Add("CpuSpeed", data.cpuPowerSavingMode);
                pluginPropertiesDictionary.Add("AppSensorName", data.applicationSensorPolicy);
                pluginPropertiesDictionary.Add("IPMLog", data.logFlag);

                // GeneratePeakPowerJSONString returns null after logging its own exception. In
                // that case "PeakPower" is left out rather than stored as null, and the method
                // still returns true.
                var peakPower = GeneratePeakPowerJSONString(data);
                if (peakPower != null) {
                    pluginPropertiesDictionary.Add("PeakPower", peakPower);
                }

                return true;
            } catch (Exception exception) {
                log.Error("Exception occurred", exception);
                return false;
            }
        }

        /// <summary>
        /// Renders one week of start/stop times as the seven values of template. ppmSettings needs
        /// at least seven entries, indexed Monday 0 to Sunday 6 as collectAndStoreUISettings fills
        /// them. A day with both times null becomes the bare JSON literal null. Otherwise it
        /// becomes an object in which a missing side is written as null, for example
        /// {"StartTime":"09:00 AM","StopTime":null}.
        /// </summary>
        private string GenerateTimeSpanString(PowerControlDaySettings[] ppmSettings, string template) {
            List<string> ppmSettingsList = new List<string>();
            // Sunday, index 6, is handled first because both templates list Sunday as placeholder
            // {0}, ahead of Monday to Saturday.
            if (ppmSettings[6].startTime == null && ppmSettings[6].endTime == null)
                ppmSettingsList.Add("null");
            else if (ppmSettings[6].startTime == null) {
                // The doubled braces are string.Format escapes for literal { and }. Only {0} and
                // {1} are replaced.
                string timespan = "{{\"StartTime\":null,\"StopTime\":\"{0}\"}}";
                timespan = string.Format(timespan, ppmSettings[6].endTime);
                ppmSettingsList.Add(timespan);
            } else if (ppmSettings[6].endTime == null) {
                string timespan = "{{\"StartTime\":\"{0}\",\"StopTime\":null}}";
                timespan = string.Format(timespan, ppmSettings[6].startTime);
                ppmSettingsList.Add(timespan);
            } else {
                string timespan = "{{\"StartTime\":\"{0}\",\"StopTime\":\"{1}\"}}";
                timespan = string.Format(timespan, ppmSettings[6].startTime, ppmSettings[6].endTime);
                ppmSettingsList.Add(timespan);
            }
            // Indexes 0 to 5 (Monday to Saturday) follow, so the list order becomes Sunday,
            // Monday, …, Saturday.
            for (int i = 0; i < 6; i++) {
                if (ppmSettings[i].startTime == null && ppmSettings[i].endTime == null)
                    ppmSettingsList.Add("null");
                else if (ppmSettings[i].startTime == null) {
                    string timespan = "{{\"StartTime\":null,\"StopTime\":\"{0}\"}}";
                    timespan = string.Format(timespan, ppmSettings[i].endTime);
                    ppmSettingsList.Add(timespan);
                } else if (ppmSettings[i].endTime == null) {
                    string timespan = "{{\"StartTime\":\"{0}\",\"StopTime\":null}}";
                    timespan = string.Format(timespan, ppmSettings[i].startTime);
                    ppmSettingsList.Add(timespan);
                } else {
                    string timespan = "{{\"StartTime\":\"{0}\",\"StopTime\":\"{1}\"}}";
                    timespan = string.Format(timespan, ppmSettings[i].startTime, ppmSettings[i].endTime);
                    ppmSettingsList.Add(timespan);
                }
            }
            // The list always holds exactly seven items here, one per day, matching placeholders
            // {0} to {6} of the template.
            return string.Format(template, ppmSettingsList[0], ppmSettingsList[1], ppmSettingsList[2], ppmSettingsList[3],
                ppmSettingsList[4], ppmSettingsList[5], ppmSettingsList[6]);
        }

        /// <summary>
        /// Combines the AC power control schedule (as ChargingTimeSpans), the battery charge
        /// control schedule (as PeakShiftTimeSpans) and the switch threshold into one JSON object.
        /// For example, with only Monday 09:00 AM–05:00 PM set on AC and the threshold at "10", the
        /// result is
        /// {"ChargingTimeSpans":{"Sunday":null,"Monday":{"StartTime":"09:00AM","StopTime":"05:00PM"},…},"PeakShiftTimeSpans":{…all
        /// null…},"ShiftToACPower":"10"}. On any exception it logs and returns null.
        /// </summary>
        public string GeneratePeakPowerJSONString(PowerManagementData data) {
            try {
                string peakPowerString = "{{{0},{1},{2}}}";
                string chargingTemplate = "\"ChargingTimeSpans\":{{\"Sunday\":{0},\"Monday\":{1},\"Tuesday\":{2},\"Wednesday\":{3},\"Thursday\":{4},\"Friday\":{5},\"Saturday\":{6}}}";
                string peakShiftTemplate = "\"PeakShiftTimeSpans\":{{\"Sunday\":{0},\"Monday\":{1},\"Tuesday\":{2},\"Wednesday\":{3},\"Thursday\":{4},\"Friday\":{5},\"Saturday\":{6}}}";
                string shiftToACPowerString = "\"ShiftToACPower\":\"{0}\"";
                // ppmSettingsACPC feeds the charging spans and ppmSettingsBCC feeds the peak-shift
                // spans. Each yields a "Name":{…} fragment that becomes one member of the outer
                // object.
                string chargingJson = this.GenerateTimeSpanString(data.ppmSettingsACPC, chargingTemplate);
                string peakShiftJson = this.GenerateTimeSpanString(data.ppmSettingsBCC, peakShiftTemplate);
                string shiftToACPower = string.Format(shiftToACPowerString, data.switchACPowerAt);
                // Removing every space compacts the JSON, but it also strips spaces inside values.
                // "09:00 AM" is stored as "09:00AM", and any space inside switchACPowerAt
                // disappears as well.
                return string.Format(peakPowerString, chargingJson, peakShiftJson, shiftToACPower).Replace(" ", "");
            } catch (Exception exception) {
                log.Error("Exception occurred", exception);
                return null;
            }
        }

        /// <summary>
        /// The Next and Previous buttons walk the tree in a fixed order: display control, power-off
        /// options, peak power manager, general settings, IPM log. Each one selects the target node
        /// and then gives the tree focus, so the tree's Validating handler runs when focus later
        /// leaves it.
        /// </summary>
        private void displayControlNextButton_Click(object sender, EventArgs e) {
            this.powerManagementTreeView.SelectedNode = this.powerOffOptionsNode;
            this.powerManagementTreeView.Focus();
        }

        private void powerOffOptionsNextButton_Click(object sender, EventArgs e) {
            this.powerManagementTreeView.SelectedNode = this.peakPowerManagerNode;
            this.powerManagementTreeView.Focus();
        }

        private void powerOffOptionsPreviousButton_Click(object sender, EventArgs e) {
            this.powerManagementTreeView.SelectedNode = this.displayControlNode;
            this.powerManagementTreeView.Focus();
        }

        private void powerOffOptionsApplyButton_Click(object sender, EventArgs e) {
        }

        private void peakPowerManagerPreviousButton_Click(object sender, EventArgs e) {
            this.powerManagementTreeView.SelectedNode = this.powerOffOptionsNode;
            this.powerManagementTreeView.Focus();
        }

        private void peakPowerManagerApplyButton_Click(object sender, EventArgs e) {
        }

        private void peakPowerManagerNextButton_Click(object sender, EventArgs e) {
            this.powerManagementTreeView.SelectedNode = this.generalSettingsNode;
            this.powerManagementTreeView.Focus();
        }

        private void generalSettingsPreviousButton_Click(object sender, EventArgs e) {
            this.powerManagementTreeView.SelectedNode = this.peakPowerManagerNode;
            this.powerManagementTreeView.Focus();
        }

        /// <summary>
        /// Despite the name, this only moves on to ipmLogNode. Nothing is collected or saved here;
        /// the save is done by createPolicyButton_Click.
        /// </summary>
        private void generalSettingsCreatePolicyButton_Click(object sender, EventArgs e) {
            this.powerManagementTreeView.SelectedNode = this.ipmLogNode;
            this.powerManagementTreeView.Focus();
        }

        void comboBox32_SelectedIndexChanged(object sender, EventArgs e) {
        }

        void comboBox36_SelectedIndexChanged(object sender, EventArgs e) {
        }

        void comboBox9_SelectedIndexChanged(object sender, EventArgs e) {
        }

        void comboBox16_SelectedIndexChanged(object sender, EventArgs e) {
        }

        void comboBox24_SelectedIndexChanged(object sender, EventArgs e) {
        }

        void comboBox20_SelectedIndexChanged(object sender, EventArgs e) {
        }

        void comboBox28_SelectedIndexChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Reloads the display-page presets of whichever scheme radio button is checked, and does
        /// nothing if none is. Trackbar values are scaled by 10 when collected, so 10 and 3 become
        /// brightness "100" and "30". The selected strings must match combo items in the "N Mins",
        /// "N Hour(s)" or "Never" form that getTimeInMins parses.
        /// </summary>
        private void dispalyControlRestoreDeafultLabel_Click(object sender, EventArgs e) {
            if (moderateEnergySavingRB.Checked) {
                workingSystemTrackBar.Value = 10;
                idleSystemTrackBar.Value = 3;
                enableAutoBrightnessCheckBox.Checked = false;
                dimMonitorBrightnessComboBox.SelectedItem = "Never";
                turnOffMonitorComboBox.SelectedItem = "10 Mins";
                lockScreenComboBox.SelectedItem = "Never";
                enableScreenSaverCheckBox.Checked = false;
            } else if (highEnergySavingRB.Checked) {
                workingSystemTrackBar.Value = 8;
                idleSystemTrackBar.Value = 3;
                enableAutoBrightnessCheckBox.Checked = false;
                dimMonitorBrightnessComboBox.SelectedItem = "2 Mins";
                turnOffMonitorComboBox.SelectedItem = "3 Mins";
                lockScreenComboBox.SelectedItem = "Never";
                enableScreenSaverCheckBox.Checked = false;
            } else if (lowEnergySavingRB.Checked) {
                workingSystemTrackBar.Value = 10;
                idleSystemTrackBar.Value = 3;
                enableAutoBrightnessCheckBox.Checked = false;
                dimMonitorBrightnessComboBox.SelectedItem = "5 Mins";
                turnOffMonitorComboBox.SelectedItem = "10 Mins";
                lockScreenComboBox.SelectedItem = "Never";
                enableScreenSaverCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Power-off presets differ by scheme only in the disk, standby and hibernate times. For
        /// example, the high scheme gives 20, 15 and 30 minutes, and the low scheme gives 30, 60
        /// and 120 minutes once converted by getTimeInMins.
        /// </summary>
        private void powerOffOptionsRestoreDeafultLabel_Click(object sender, EventArgs e) {
            if (moderateEnergySavingRB.Checked) {
                turnOffHardDiskComboBox.SelectedItem = "30 Mins";
                logOffAterComboBox.SelectedItem = "Never";
                systemStandbyComboBox.SelectedItem = "20 Mins";
                hibernateComboBox.SelectedItem = "1 Hour";
                enablePasswordProtectionOnResumeCheckBox.Checked = true;
                cpuUtilizationAboveComboBox.SelectedItem = "OFF";
                anyActivityCheckBox.Checked = false;
                connectedPrinterCheckBox.Checked = false;
            } else if (highEnergySavingRB.Checked) {
                turnOffHardDiskComboBox.SelectedItem = "20 Mins";
                logOffAterComboBox.SelectedItem = "Never";
                systemStandbyComboBox.SelectedItem = "15 Mins";
                hibernateComboBox.SelectedItem = "30 Mins";
                enablePasswordProtectionOnResumeCheckBox.Checked = true;
                cpuUtilizationAboveComboBox.SelectedItem = "OFF";
                anyActivityCheckBox.Checked = false;
                connectedPrinterCheckBox.Checked = false;
            } else if (lowEnergySavingRB.Checked) {
                turnOffHardDiskComboBox.SelectedItem = "30 Mins";
                logOffAterComboBox.SelectedItem = "Never";
                systemStandbyComboBox.SelectedItem = "1 Hour";
                hibernateComboBox.SelectedItem = "2 Hours";
                enablePasswordProtectionOnResumeCheckBox.Checked = true;
                cpuUtilizationAboveComboBox.SelectedItem = "OFF";
                anyActivityCheckBox.Checked = false;
                connectedPrinterCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// These presets do not depend on the scheme. AC power control is set to Monday–Friday
        /// 09:00 AM–05:00 PM with the weekend off, battery charge control is off with no days
        /// ticked, and the switch threshold is 10%. The AC controls tick days but leave weekend
        /// times untouched, and their CheckedChanged handlers enable or disable the matching time
        /// pickers.
        /// </summary>
        private void peakPowerManagerRestoreDeafultLabel_Click(object sender, EventArgs e) {
            acPowerControlCheckBox.Checked = true;
            batteryChargeControlCheckBox.Checked = false;

            acpcMonCheckBox.Checked = true;
            acpcMonStartComboBox.SelectedItem = "09:00 AM";
            acpcMonEndComboBox.SelectedItem = "05:00 PM";

            acpcTueCheckBox.Checked = true;
            acpcTueStartComboBox.SelectedItem = "09:00 AM";
            acpcTueEndComboBox.SelectedItem = "05:00 PM";

            acpcWedCheckBox.Checked = true;
            acpcWedStartComboBox.SelectedItem = "09:00 AM";
            acpcWedEndComboBox.SelectedItem = "05:00 PM";

            acpcThuCheckBox.Checked = true;
            acpcThuStartComboBox.SelectedItem = "09:00 AM";
            acpcThuEndComboBox.SelectedItem = "05:00 PM";

            acpcFriCheckBox.Checked = true;
            acpcFriStartComboBox.SelectedItem = "09:00 AM";
            acpcFriEndComboBox.SelectedItem = "05:00 PM";

            acpcSatCheckBox.Checked = false;
            acpcSunCheckBox.Checked = false;

            bccMonCheckBox.Checked = false;
            bccTueCheckBox.Checked = false;
            bccWedCheckBox.Checked = false;
            bccThuCheckBox.Checked = false;
            bccFriCheckBox.Checked = false;
            bccSatCheckBox.Checked = false;
            bccSunCheckBox.Checked = false;
            switchToACPowerAtComboBox.SelectedItem = "10%";
        }

        /// <summary>
        /// Only the CPU mode differs by scheme: "Maximum" for low, "Adaptive" otherwise. If no
        /// scheme is checked, nothing changes.
        /// </summary>
        private void generalSettingsRestoreDeafultLabel_Click(object sender, EventArgs e) {
            if (moderateEnergySavingRB.Checked) {
                cpuPowerSavingMode.SelectedItem = "Adaptive";
                applicationSensorPolicyComboBox.SelectedItem = "Default";
            } else if (highEnergySavingRB.Checked) {
                cpuPowerSavingMode.SelectedItem = "Adaptive";
                applicationSensorPolicyComboBox.SelectedItem = "Default";
            } else if (lowEnergySavingRB.Checked) {
                cpuPowerSavingMode.SelectedItem = "Maximum";
                applicationSensorPolicyComboBox.SelectedItem = "Default";
            }
        }

        /// <summary>
        /// Converts a combo text to a minute count as a string. "Never" gives "0". Texts containing
        /// "Mins" keep their first word, so "10 Mins" gives "10". Anything else is read as hours,
        /// so "1 Hour" gives "60" and "2 Hours" gives "120". A first word that is not an integer
        /// makes Convert.ToInt32 throw.
        /// </summary>
        private string getTimeInMins(string timeStr) {
            if (timeStr == "Never")
                return "0";
            string timeInMins;
            // The "Mins" check is case-sensitive and looks anywhere in the text. The number is the
            // part before the first space.
            if (timeStr.Contains("Mins"))
                timeInMins = timeStr.Split(new [] { ' ' })[0];
            else {
                // Hours are multiplied by 60, so for example "2 Hours" becomes 2 * 60 = 120.
                int time = Convert.ToInt32(timeStr.Split(new [] { ' ' })[0]);
                time = time * 60;
                timeInMins = time.ToString();
            }
            return timeInMins;
        }

        /// <summary>
        /// Reads every page of the dialog into a new PowerManagementData, normalising the values on
        /// the way. Times become minute counts, checkboxes become "Yes"/"No", percentages lose
        /// their "%" sign, and each ticked day records its start and end text. It only reads the
        /// controls and has no side effects on the dialog.
        /// </summary>
        private PowerManagementData collectAndStoreUISettings(object sender, EventArgs e) {
            PowerManagementData pmData = new PowerManagementData();

            // <Display tab>
            if (this.highEnergySavingRB.Checked) {
                // Only the checked scheme writes energySavingScheme. With no radio button checked,
                // the field keeps whatever a new PowerManagementData holds.
                pmData.energySavingScheme = "High Energy Savings";
            } else if (this.moderateEnergySavingRB.Checked) {
                pmData.energySavingScheme = "Moderate Energy Savings";
            } else if (this.lowEnergySavingRB.Checked) {
                pmData.energySavingScheme = "Low Energy Savings";
            }

            // Trackbar positions are scaled by 10 into a percentage. For example, position 8
            // becomes "80".
            pmData.brightnessSettingsSystemWorking = (workingSystemTrackBar.Value * 10).ToString();
            pmData.brightnessSettingsSystemIdle = (idleSystemTrackBar.Value * 10).ToString();

            if (enableAutoBrightnessCheckBox.Checked) {
                pmData.autoBrightness = "Yes";
            } else {
                pmData.autoBrightness = "No";
            }

            // Text is used rather than SelectedItem, so a value typed into an editable combo is
            // also parsed by getTimeInMins.
            pmData.dimMonitorBrightness = getTimeInMins(dimMonitorBrightnessComboBox.Text);

            pmData.turnOffMonitor = getTimeInMins(turnOffMonitorComboBox.Text);

            pmData.lockScreen = getTimeInMins(lockScreenComboBox.Text);

            if (enableScreenSaverCheckBox.Checked) {
                pmData.screenSaver = "Yes";
            } else {
                pmData.screenSaver = "No";
            }
            // </Display tab>

            // <Power off options tab>
            pmData.turnOffHardDiskAfter = getTimeInMins(turnOffHardDiskComboBox.Text);

            pmData.logOffAfter = getTimeInMins(logOffAterComboBox.Text);

            pmData.systemStandByAfter = getTimeInMins(systemStandbyComboBox.Text);

            pmData.hibernateAfter = getTimeInMins(hibernateComboBox.Text);

            if (enablePasswordProtectionOnResumeCheckBox.Checked) {
                pmData.passwordProtectOnResume = "Yes";
            } else {
                pmData.passwordProtectOnResume = "No";
            }

            // "OFF" is stored as "0", and a percentage such as "80%" becomes "80". TrimEnd removes
            // every trailing '%'.
            pmData.notStandByIfCPUUtilizationAbove = cpuUtilizationAboveComboBox.Text;
            if (pmData.notStandByIfCPUUtilizationAbove == "OFF") {
                pmData.notStandByIfCPUUtilizationAbove = "0";
            } else {
                pmData.notStandByIfCPUUtilizationAbove = pmData.notStandByIfCPUUtilizationAbove.TrimEnd(new [] { '%' });
            }

            if (anyActivityCheckBox.Checked) {
                pmData.notStandByIfAnyActivity = "Yes";
            } else {
                pmData.notStandByIfAnyActivity = "No";
            }

            if (connectedPrinterCheckBox.Checked) {
                pmData.notStandByIfConPrinterOn = "Yes";
            } else {
                pmData.notStandByIfConPrinterOn = "No";
            }
            // </Power off options tab>

            // <Peak power  manager tab>
            pmData.peakPowerManagerPowerControlACPC = "AC Power Control";
            // A day is recorded only when both the section checkbox and that day's checkbox are
            // ticked. Indexes run Monday 0 to Sunday 6. Days not recorded keep what the new
            // PowerManagementData holds, and GenerateTimeSpanString renders null start and end
            // times as JSON null. The two section labels are always set, whether or not their
            // section is ticked.
            if (acPowerControlCheckBox.Checked) {
                if (acpcMonCheckBox.Checked) {
                    pmData.ppmSettingsACPC[0].day = "MON";
                    pmData.ppmSettingsACPC[0].startTime = acpcMonStartComboBox.Text;
                    pmData.ppmSettingsACPC[0].endTime = acpcMonEndComboBox.Text;
                }
                if (acpcTueCheckBox.Checked) {
                    pmData.ppmSettingsACPC[1].day = "TUE";
                    pmData.ppmSettingsACPC[1].startTime = acpcTueStartComboBox.Text;
                    pmData.ppmSettingsACPC[1].endTime = acpcTueEndComboBox.Text;
                }
                if (acpcWedCheckBox.Checked) {
                    pmData.ppmSettingsACPC[2].day = "WED";
                    pmData.ppmSettingsACPC[2].startTime = acpcWedStartComboBox.Text;
                    pmData.ppmSettingsACPC[2].endTime = acpcWedEndComboBox.Text;
                }
                if (acpcThuCheckBox.Checked) {
                    pmData.ppmSettingsACPC[3].day = "THU";
                    pmData.ppmSettingsACPC[3].startTime = acpcThuStartComboBox.Text;
                    pmData.ppmSettingsACPC[3].endTime = acpcThuEndComboBox.Text;
                }
                if (acpcFriCheckBox.Checked) {
                    pmData.ppmSettingsACPC[4].day = "FRI";
                    pmData.ppmSettingsACPC[4].startTime = acpcFriStartComboBox.Text;
                    pmData.ppmSettingsACPC[4].endTime = acpcFriEndComboBox.Text;
                }
                if (acpcSatCheckBox.Checked) {
                    pmData.ppmSettingsACPC[5].day = "SAT";
                    pmData.ppmSettingsACPC[5].startTime = acpcSatStartComboBox.Text;
                    pmData.ppmSettingsACPC[5].endTime = acpcSatEndComboBox.Text;
                }
                if (acpcSunCheckBox.Checked) {
                    pmData.ppmSettingsACPC[6].day = "SUN";
                    pmData.ppmSettingsACPC[6].startTime = acpcSunStartComboBox.Text;
                    pmData.ppmSettingsACPC[6].endTime = acpcSunEndComboBox.Text;
                }
            }

            // Battery charge control follows the same day layout as AC power control, writing into
            // ppmSettingsBCC instead.
            pmData.peakPowerManagerPowerControlBCC = "Battery Charge Control";
            if (batteryChargeControlCheckBox.Checked) {
                if (bccMonCheckBox.Checked) {
                    pmData.ppmSettingsBCC[0].day = "MON";
                    pmData.ppmSettingsBCC[0].startTime = bccMonStartComboBox.Text;
                    pmData.ppmSettingsBCC[0].endTime = bccMonEndComboBox.Text;
                }
                if (bccTueCheckBox.Checked) {
                    pmData.ppmSettingsBCC[1].day = "TUE";
                    pmData.ppmSettingsBCC[1].startTime = bccTueStartComboBox.Text;
                    pmData.ppmSettingsBCC[1].endTime = bccTueEndComboBox.Text;
                }
                if (bccWedCheckBox.Checked) {
                    pmData.ppmSettingsBCC[2].day = "WED";
                    pmData.ppmSettingsBCC[2].startTime = bccWedStartComboBox.Text;
                    pmData.ppmSettingsBCC[2].endTime = bccWedEndComboBox.Text;
                }
                if (bccThuCheckBox.Checked) {
                    pmData.ppmSettingsBCC[3].day = "THU";
                    pmData.ppmSettingsBCC[3].startTime = bccThuStartComboBox.Text;
                    pmData.ppmSettingsBCC[3].endTime = bccThuEndComboBox.Text;
                }
                if (bccFriCheckBox.Checked) {
                    pmData.ppmSettingsBCC[4].day = "FRI";
                    pmData.ppmSettingsBCC[4].startTime = bccFriStartComboBox.Text;
                    pmData.ppmSettingsBCC[4].endTime = bccFriEndComboBox.Text;
                }
                if (bccSatCheckBox.Checked) {
                    pmData.ppmSettingsBCC[5].day = "SAT";
                    pmData.ppmSettingsBCC[5].startTime = bccSatStartComboBox.Text;
                    pmData.ppmSettingsBCC[5].endTime = bccSatEndComboBox.Text;
                }
                if (bccSunCheckBox.Checked) {
                    pmData.ppmSettingsBCC[6].day = "SUN";
                    pmData.ppmSettingsBCC[6].startTime = bccSunStartComboBox.Text;
                    pmData.ppmSettingsBCC[6].endTime = bccSunEndComboBox.Text;
                }
            }

            // The threshold is stored without its "%" sign, so "10%" becomes "10". It is written
            // whether or not either control section is ticked.
            pmData.switchACPowerAt = switchToACPowerAtComboBox.Text;
            pmData.switchACPowerAt = pmData.switchACPowerAt.TrimEnd(new [] { '%' });
            // </Peak power manager tab>

            // <Genral settings tab>
            pmData.cpuPowerSavingMode = cpuPowerSavingMode.Text;

            pmData.applicationSensorPolicy = applicationSensorPolicyComboBox.Text;

            // The logging checkbox is read as "Enable" or "Disable" for the "IPMLog" key.
            // createPolicyButton_Click reads the same checkbox separately as a bool.
            if (powerManagementLogcheckBox.Checked) {
                pmData.logFlag = "Enable";
            } else {
                pmData.logFlag = "Disable";
            }
            // </Genral settings tab>

            return pmData;
        }

        private void acPowerControlRadioButton_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Each day checkbox enables its start and end pickers only while it is ticked. Collection
        /// looks at the checkbox, not at Enabled, so the two stay consistent only through these
        /// handlers.
        /// </summary>
        private void acpcMonCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (acpcMonCheckBox.Checked) {
                acpcMonStartComboBox.Enabled = true;
                acpcMonEndComboBox.Enabled = true;
            } else {
                acpcMonStartComboBox.Enabled = false;
                acpcMonEndComboBox.Enabled = false;
            }
        }

        private void acpcTueCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (acpcTueCheckBox.Checked) {
                acpcTueStartComboBox.Enabled = true;
                acpcTueEndComboBox.Enabled = true;
            } else {
                acpcTueStartComboBox.Enabled = false;
                acpcTueEndComboBox.Enabled = false;
            }
        }

        private void acpcWedCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (acpcWedCheckBox.Checked) {
                acpcWedStartComboBox.Enabled = true;
                acpcWedEndComboBox.Enabled = true;
            } else {
                acpcWedStartComboBox.Enabled = false;
                acpcWedEndComboBox.Enabled = false;
            }
        }

        private void acpcThuCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (acpcThuCheckBox.Checked) {
                acpcThuStartComboBox.Enabled = true;
                acpcThuEndComboBox.Enabled = true;
            } else {
                acpcThuStartComboBox.Enabled = false;
                acpcThuEndComboBox.Enabled = false;
            }
        }

        private void acpcFriCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (acpcFriCheckBox.Checked) {
                acpcFriStartComboBox.Enabled = true;
                acpcFriEndComboBox.Enabled = true;
            } else {
                acpcFriStartComboBox.Enabled = false;
                acpcFriEndComboBox.Enabled = false;
            }
        }

        private void acpcSatCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (acpcSatCheckBox.Checked) {
                acpcSatStartComboBox.Enabled = true;
                acpcSatEndComboBox.Enabled = true;
            } else {
                acpcSatStartComboBox.Enabled = false;
                acpcSatEndComboBox.Enabled = false;
            }
        }

        private void acpcSunCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (acpcSunCheckBox.Checked) {
                acpcSunStartComboBox.Enabled = true;
                acpcSunEndComboBox.Enabled = true;
            } else {
                acpcSunStartComboBox.Enabled = false;
                acpcSunEndComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// The battery charge control day handlers mirror the AC power control ones, acting on the
        /// bcc pickers.
        /// </summary>
        private void bccMonCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (bccMonCheckBox.Checked) {
                bccMonStartComboBox.Enabled = true;
                bccMonEndComboBox.Enabled = true;
            } else {
                bccMonStartComboBox.Enabled = false;
                bccMonEndComboBox.Enabled = false;
            }
        }

        private void bccTueCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (bccTueCheckBox.Checked) {
                bccTueStartComboBox.Enabled = true;
                bccTueEndComboBox.Enabled = true;
            } else {
                bccTueStartComboBox.Enabled = false;
                bccTueEndComboBox.Enabled = false;
            }
        }

        private void bccWedCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (bccWedCheckBox.Checked) {
                bccWedStartComboBox.Enabled = true;
                bccWedEndComboBox.Enabled = true;
            } else {
                bccWedStartComboBox.Enabled = false;
                bccWedEndComboBox.Enabled = false;
            }
        }

        private void bccThuCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (bccThuCheckBox.Checked) {
                bccThuStartComboBox.Enabled = true;
                bccThuEndComboBox.Enabled = true;
            } else {
                bccThuStartComboBox.Enabled = false;
                bccThuEndComboBox.Enabled = false;
            }
        }

        private void bccFriCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (bccFriCheckBox.Checked) {
                bccFriStartComboBox.Enabled = true;
                bccFriEndComboBox.Enabled = true;
            } else {
                bccFriStartComboBox.Enabled = false;
                bccFriEndComboBox.Enabled = false;
            }
        }

        private void bccSatCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (bccSatCheckBox.Checked) {
                bccSatStartComboBox.Enabled = true;
                bccSatEndComboBox.Enabled = true;
            } else {
                bccSatStartComboBox.Enabled = false;
                bccSatEndComboBox.Enabled = false;
            }
        }

        private void bccSunCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (bccSunCheckBox.Checked) {
                bccSunStartComboBox.Enabled = true;
                bccSunEndComboBox.Enabled = true;
            } else {
                bccSunStartComboBox.Enabled = false;
                bccSunEndComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Clicking a scheme's picture or label checks its radio button, which raises that button's
        /// CheckedChanged event. For the moderate scheme, that event loads the preset values.
        /// </summary>
        private void highEnergySavingPictureBox_Click(object sender, EventArgs e) {
            this.highEnergySavingRB.Checked = true;
        }

        private void moderateEnergySavingPictureBox_Click(object sender, EventArgs e) {
            this.moderateEnergySavingRB.Checked = true;
        }

        private void lowEnergySavingPictureBox_Click(object sender, EventArgs e) {
            this.lowEnergySavingRB.Checked = true;
        }

        private void highEnergySavingLabel_Click(object sender, EventArgs e) {
            this.highEnergySavingRB.Checked = true;
        }

        private void moderateEnergySavingLabel_Click(object sender, EventArgs e) {
            this.moderateEnergySavingRB.Checked = true;
        }

        private void lowEnergySavingLabel_Click(object sender, EventArgs e) {
            this.lowEnergySavingRB.Checked = true;
        }

        /// <summary>
        /// Runs when the tree is validated as focus leaves it. It paints the selected node with the
        /// system highlight colours so the current page stays marked, and records that node in
        /// previousSelectedNode.
        /// </summary>
        private void powerManagementTreeView_Validating(object sender, CancelEventArgs e) {
            if (powerManagementTreeView.SelectedNode != null) {
                powerManagementTreeView.SelectedNode.BackColor = SystemColors.Highlight;
                powerManagementTreeView.SelectedNode.ForeColor = Color.White;
                previousSelectedNode = powerManagementTreeView.SelectedNode;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the button is checked and when it is unchecked, so the
        /// work is limited to the checked case.
        /// </summary>
        private void moderateEnergySavingRB_CheckedChanged(object sender, EventArgs e) {
            // While a policy is being edited, the reset is skipped, so the values already loaded
            // into the controls are not replaced by presets.
            if (this.moderateEnergySavingRB.Checked && !psData.editPolicyFlag) {
                selectedES = "Moderate Energy Settings";
                selectedESLabel1.Text = selectedES;
                selectedESLabel2.Text = selectedES;
                selectedESLabel3.Text = selectedES;
                selectedESLabel4.Text = selectedES;
                // Only this label gets the " - Customized" suffix; the other five show the scheme
                // name alone.
                selectedESLabel5.Text = selectedES + " - Customized";
                selectedESLabel6.Text = selectedES;
                workingSystemTrackBar.Value = 10;
                idleSystemTrackBar.Value = 3;
                enableAutoBrightnessCheckBox.Checked = false;
                dimMonitorBrightnessComboBox.SelectedItem = "Never";
                turnOffMonitorComboBox.SelectedItem = "10 Mins";
                lockScreenComboBox.SelectedItem = "Never";
                enableScreenSaverCheckBox.Checked = false;
                turnOffHardDiskComboBox.SelectedItem = "30 Mins";
                logOffAterComboBox.SelectedItem = "Never";
                systemStandbyComboBox.SelectedItem = "20 Mins";
                hibernateComboBox.SelectedItem = "1 Hour";
                enablePasswordProtectionOnResumeCheckBox.Checked = true;
                cpuUtilizationAboveComboBox.SelectedItem = "OFF";
                anyActivityCheckBox.Checked = false;
                connectedPrinterCheckBox.Checked = false;
                cpuPowerSavingMode.SelectedItem = "Adaptive";
                applicationSensorPolicyComboBox.SelectedItem = "Default";
                // Only the moderate scheme's Customize button is left enabled, matching the scheme
                // now selected.
                moderateEnergySavingsCustomizeButton.Enabled = true;
                highEnergySavingsCustomizeButton.Enabled = false;
                lowEnergySavingsCustomizeButton.Enabled = false;
            }
        }
    }
}

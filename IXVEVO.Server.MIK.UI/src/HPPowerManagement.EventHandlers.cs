/*
 * Event handlers for a power-management policy dialog. The preset radio buttons fill every setting
 * control with fixed values, the tree-view handlers limit which wizard pages can be expanded or
 * selected, the Summary tab copies the current control values into read-only labels, and the
 * create-policy button gathers the settings into a deployment record and passes the policy to
 * PluginHelper.SavePolicyHandler. Handlers share state through dialog fields: psData (edit flag,
 * baseline and policy names), customizeClicked, previousSelectedNode, selectedES and
 * pluginPropertiesDictionary. Presets are skipped while psData.editPolicyFlag is true, so editing
 * an existing policy keeps the values already loaded into the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;

using com.hp.dfm.biosalias;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Server.MIK.Common;

using log4net;
namespace IXVEVO.Server.MIK.UI
{
    public partial class HPPowerManagement : SmsCustomDialog
    {
        #region High, Low and Moderate Energy Saving Radio Buttons Check Change Event
        /// <summary>
        /// Applies the high-savings preset. CheckedChanged fires on both the button being checked
        /// and the one being unchecked, so the Checked test makes only the newly chosen preset
        /// write its values. The editPolicyFlag test stops a preset from overwriting settings
        /// loaded for an edit.
        /// </summary>
        private void highEnergySavingRB_CheckedChanged(object sender, EventArgs e)
        {
            if (highEnergySavingRB.Checked == true && psData.editPolicyFlag == false)
            {
                // selectedES is kept as a field and shown on six labels; the fifth adds a suffix,
                // giving "High Energy Settings - Customized".
                selectedES = "High Energy Settings";
                selectedESLabel1.Text = selectedES;
                selectedESLabel2.Text = selectedES;
                selectedESLabel3.Text = selectedES;
                selectedESLabel4.Text = selectedES;
                selectedESLabel5.Text = selectedES + " - Customized";
                selectedESLabel6.Text = selectedES;
                // TrackBar.Value throws ArgumentOutOfRangeException if the value lies outside the
                // bar's Minimum and Maximum, so these preset numbers must stay within the range
                // set on each bar.
                workingSystemTrackBar.Value = 8;
                idleSystemTrackBar.Value = 3;
                enableAutoBrightnessCheckBox.Checked = false;
                // Combo boxes are selected by matching these strings against their items, so each
                // string must equal an item exactly.
                dimMonitorBrightnessComboBox.SelectedItem = "2 Mins";
                turnOffMonitorComboBox.SelectedItem = "3 Mins";
                lockScreenComboBox.SelectedItem = "Never";
                enableScreenSaverCheckBox.Checked = false;
                turnOffHardDiskComboBox.SelectedItem = "20 Mins";
                logOffAterComboBox.SelectedItem = "Never";
                systemStandbyComboBox.SelectedItem = "15 Mins";
                hibernateComboBox.SelectedItem = "30 Mins";
                enablePasswordProtectionOnResumeCheckBox.Checked = true;
                cpuUtilizationAboveComboBox.SelectedItem = "OFF";
                anyActivityCheckBox.Checked = false;
                connectedPrinterCheckBox.Checked = false;
                cpuPowerSavingMode.SelectedItem = "Adaptive";
                applicationSensorPolicyComboBox.SelectedItem = "Default";

                // Only the Customize button beside the chosen preset is enabled; the other two are
                // disabled.
                moderateEnergySavingsCustomizeButton.Enabled = false;
                highEnergySavingsCustomizeButton.Enabled = true;
                lowEnergySavingsCustomizeButton.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the low-savings preset, with the same guards as the high preset. It differs in a
        /// working-system value of 10 instead of 8, longer timeouts (for example standby "1 Hour"
        /// instead of "15 Mins") and CPU mode "Maximum" instead of "Adaptive".
        /// </summary>
        private void lowEnergySavingRB_CheckedChanged(object sender, EventArgs e)
        {
            if (lowEnergySavingRB.Checked == true && psData.editPolicyFlag == false)
            {
                selectedES = "Low Energy Settings";
                selectedESLabel1.Text = selectedES;
                selectedESLabel2.Text = selectedES;
                selectedESLabel3.Text = selectedES;
                selectedESLabel4.Text = selectedES;
                selectedESLabel5.Text = selectedES + " - Customized";
                selectedESLabel6.Text = selectedES;
                workingSystemTrackBar.Value = 10;
                idleSystemTrackBar.Value = 3;
                enableAutoBrightnessCheckBox.Checked = false;
                dimMonitorBrightnessComboBox.SelectedItem = "5 Mins";
                turnOffMonitorComboBox.SelectedItem = "10 Mins";
                lockScreenComboBox.SelectedItem = "Never";
                enableScreenSaverCheckBox.Checked = false;
                turnOffHardDiskComboBox.SelectedItem = "30 Mins";
                logOffAterComboBox.SelectedItem = "Never";
                systemStandbyComboBox.SelectedItem = "1 Hour";
                hibernateComboBox.SelectedItem = "2 Hours";
                enablePasswordProtectionOnResumeCheckBox.Checked = true;
                cpuUtilizationAboveComboBox.SelectedItem = "OFF";
                anyActivityCheckBox.Checked = false;
                connectedPrinterCheckBox.Checked = false;
                cpuPowerSavingMode.SelectedItem = "Maximum";
                applicationSensorPolicyComboBox.SelectedItem = "Default";

                moderateEnergySavingsCustomizeButton.Enabled = false;
                highEnergySavingsCustomizeButton.Enabled = false;
                lowEnergySavingsCustomizeButton.Enabled = true;
            }
        }

        #endregion

        #region Power Management Tree View
        /// <summary>
        /// Cancels every node expansion until customizeClicked is true, so the settings tree stays
        /// collapsed until a Customize button has been used.
        /// </summary>
        private void powerManagementTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (this.customizeClicked == false)
            {
                e.Cancel = true;
            }

        }
        #endregion

        #region Power Management Check Events
        private void powerOffOptions_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enabling or disabling a panel also enables or disables the controls inside it, so the AC
        /// power schedule can be edited only while this box is checked.
        /// </summary>
        private void acPowerControlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (acPowerControlCheckBox.Checked == true)
            {
                acPowerPanel.Enabled = true;
            }
            else
            {
                acPowerPanel.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the AC power box: the battery charge schedule panel follows this checkbox.
        /// </summary>
        private void batteryChargeControlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (batteryChargeControlCheckBox.Checked == true)
            {
                batteryChargePanel.Enabled = true;
            }
            else
            {
                batteryChargePanel.Enabled = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the wizard back to the log page by selecting its tree node; setting SelectedNode
        /// in code raises BeforeSelect with TreeViewAction.Unknown.
        /// </summary>
        private void summaryPreviousButton_Click(object sender, EventArgs e)
        {
            powerManagementTreeView.SelectedNode = this.ipmLogNode;
            powerManagementTreeView.Focus();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Checks only selections that come from the user. Code that sets SelectedNode (the Next
        /// and Previous buttons) raises this event with TreeViewAction.Unknown, so it skips the
        /// grayed-node test and does not update previousSelectedNode.
        /// </summary>
        private void powerManagementTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                // Nodes drawn in SystemColors.GrayText act as disabled: a mouse or keyboard
                // selection of one is cancelled.
                if (e.Node.ForeColor == SystemColors.GrayText)
                {
                    e.Cancel = true;
                    return;
                }

                // Read before the selection changes, so this records the node being left, not the
                // one being entered.
                previousSelectedNode = powerManagementTreeView.SelectedNode;
            }
            return;
        }

        private void powerManagement_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the summary each time the Summary tab is selected, so it always reflects the
        /// controls' current values. The page is found by its key "Summary"; if no page has that
        /// key the indexer gives null and nothing is refreshed.
        /// </summary>
        private void powerManagementTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (powerManagementTab.SelectedTab == powerManagementTab.TabPages["Summary"])
            {
                // Checkbox states are shown as "Yes" or "No".
                if (enableAutoBrightnessCheckBox.Checked == true)
                {
                    summaryEnableAutoBrightLabel.Text = "Yes";
                }
                else
                {
                    summaryEnableAutoBrightLabel.Text = "No";
                }

                // Track bar values are shown as raw numbers, for example "8" after the high
                // preset.
                summaryWhileSystemWorkingLabel.Text = workingSystemTrackBar.Value.ToString();

                summaryWhileSystemIdleLabel.Text = idleSystemTrackBar.Value.ToString();

                // Combo boxes are read through Text, so the summary shows exactly what the box
                // displays.
                summarydimMonitorBrightnessLabel.Text = dimMonitorBrightnessComboBox.Text;

                summaryTurnOffMonitorLabel.Text = turnOffMonitorComboBox.Text;

                summaryLockScreenLabel.Text = lockScreenComboBox.Text;

                if (enableScreenSaverCheckBox.Checked == true)
                {
                    summaryEnableScreenLabel.Text = "Yes";
                }
                else
                {
                    summaryEnableScreenLabel.Text = "No";
                }

                summaryTurnOffHDAfterLabel.Text = turnOffHardDiskComboBox.Text;

                summaryLogOfAfterLabel.Text = logOffAterComboBox.Text;

                summarySystemStandbyLabel.Text = systemStandbyComboBox.Text;

                summaryHibernateLabel.Text = hibernateComboBox.Text;

                if (enablePasswordProtectionOnResumeCheckBox.Checked == true)
                {
                    summaryEnablePassProtectOnResumeLabel.Text = "Yes";
                }
                else
                {
                    summaryEnablePassProtectOnResumeLabel.Text = "No";
                }

                summaryCpuUtilIsAboveLabel.Text = cpuUtilizationAboveComboBox.Text;

                if (anyActivityCheckBox.Checked == true)
                {
                    summaryDuringAnyActLabel.Text = "Yes";
                }
                else
                {
                    summaryDuringAnyActLabel.Text = "No";
                }

                if (connectedPrinterCheckBox.Checked == true)
                {
                    summaryPrinterOnLabel.Text = "Yes";
                }
                else
                {
                    summaryPrinterOnLabel.Text = "No";
                }

                // Every AC schedule label is reset to "----" first, so a day that is unchecked, or
                // the whole schedule when AC power control is off, shows the placeholder rather
                // than a value left from an earlier visit.
                summaryStartACPCMonLabel.Text = "----";
                summaryStartACPCTueLabel.Text = "----";
                summaryStartACPCWedLabel.Text = "----";
                summaryStartACPCThuLabel.Text = "----";
                summaryStartACPCFriLabel.Text = "----";
                summaryStartACPCSatLabel.Text = "----";
                summaryStartACPCSunLabel.Text = "----";
                summaryEndACPCMonLabel.Text = "----";
                summaryEndACPCTueLabel.Text = "----";
                summaryEndACPCWedLabel.Text = "----";
                summaryEndACPCThuLabel.Text = "----";
                summaryEndACPCFriLabel.Text = "----";
                summaryEndACPCSatLabel.Text = "----";
                summaryEndACPCSunLabel.Text = "----";
                // Start and end times are copied only when AC power control is on and that day is
                // checked. For example, with only Monday checked, Monday shows its two times and
                // the other six days keep "----".
                if (acPowerControlCheckBox.Checked == true)
                {
                    if (acpcMonCheckBox.Checked == true)
                    {
                        summaryStartACPCMonLabel.Text = acpcMonStartComboBox.Text;
                        summaryEndACPCMonLabel.Text = acpcMonEndComboBox.Text;
                    }

                    if (acpcTueCheckBox.Checked == true)
                    {
                        summaryStartACPCTueLabel.Text = acpcTueStartComboBox.Text;
                        summaryEndACPCTueLabel.Text = acpcTueEndComboBox.Text;
                    }

                    if (acpcWedCheckBox.Checked == true)
                    {
                        summaryStartACPCWedLabel.Text = acpcWedStartComboBox.Text;
                        summaryEndACPCWedLabel.Text = acpcWedEndComboBox.Text;
                    }

                    if (acpcThuCheckBox.Checked == true)
                    {
                        summaryStartACPCThuLabel.Text = acpcThuStartComboBox.Text;
                        summaryEndACPCThuLabel.Text = acpcThuEndComboBox.Text;
                    }

                    if (acpcFriCheckBox.Checked == true)
                    {
                        summaryStartACPCFriLabel.Text = acpcFriStartComboBox.Text;
                        summaryEndACPCFriLabel.Text = acpcFriEndComboBox.Text;
                    }

                    if (acpcSatCheckBox.Checked == true)
                    {
                        summaryStartACPCSatLabel.Text = acpcSatStartComboBox.Text;
                        summaryEndACPCSatLabel.Text = acpcSatEndComboBox.Text;
                    }

                    if (acpcSunCheckBox.Checked == true)
                    {
                        summaryStartACPCSunLabel.Text = acpcSunStartComboBox.Text;
                        summaryEndACPCSunLabel.Text = acpcSunEndComboBox.Text;
                    }
                }

                // The battery charge schedule follows the same reset-then-fill rule as the AC
                // schedule, driven by the battery checkbox and its day checkboxes.
                summaryStartBCCMonLabel.Text = "----";
                summaryStartBCCTueLabel.Text = "----";
                summaryStartBCCWedLabel.Text = "----";
                summaryStartBCCThuLabel.Text = "----";
                summaryStartBCCFriLabel.Text = "----";
                summaryStartBCCSatLabel.Text = "----";
                summaryStartBCCSunLabel.Text = "----";
                summaryEndBCCMonLabel.Text = "----";
                summaryEndBCCTueLabel.Text = "----";
                summaryEndBCCWedLabel.Text = "----";
                summaryEndBCCThuLabel.Text = "----";
                summaryEndBCCFriLabel.Text = "----";
                summaryEndBCCSatLabel.Text = "----";
                summaryEndBCCSunLabel.Text = "----";
                if (batteryChargeControlCheckBox.Checked == true)
                {
                    if (bccMonCheckBox.Checked == true)
                    {
                        summaryStartBCCMonLabel.Text = bccMonStartComboBox.Text;
                        summaryEndBCCMonLabel.Text = bccMonEndComboBox.Text;
                    }

                    if (bccTueCheckBox.Checked == true)
                    {
                        summaryStartBCCTueLabel.Text = bccTueStartComboBox.Text;
                        summaryEndBCCTueLabel.Text = bccTueEndComboBox.Text;
                    }

                    if (bccWedCheckBox.Checked == true)
                    {
                        summaryStartBCCWedLabel.Text = bccWedStartComboBox.Text;
                        summaryEndBCCWedLabel.Text = bccWedEndComboBox.Text;
                    }

                    if (bccThuCheckBox.Checked == true)
                    {
                        summaryStartBCCThuLabel.Text = bccThuStartComboBox.Text;
                        summaryEndBCCThuLabel.Text = bccThuEndComboBox.Text;
                    }

                    if (bccFriCheckBox.Checked == true)
                    {
                        summaryStartBCCFriLabel.Text = bccFriStartComboBox.Text;
                        summaryEndBCCFriLabel.Text = bccFriEndComboBox.Text;
                    }

                    if (bccSatCheckBox.Checked == true)
                    {
                        summaryStartBCCSatLabel.Text = bccSatStartComboBox.Text;
                        summaryEndBCCSatLabel.Text = bccSatEndComboBox.Text;
                    }

                    if (bccSunCheckBox.Checked == true)
                    {
                        summaryStartBCCSunLabel.Text = bccSunStartComboBox.Text;
                        summaryEndBCCSunLabel.Text = bccSunEndComboBox.Text;
                    }
                }

                // These values are shown whatever state the schedule checkboxes are in.
                summarySwitchACpowerAtLabel.Text = switchToACPowerAtComboBox.Text;

                summaryCpuPowerSavingModeLabel.Text = cpuPowerSavingMode.Text;

                summaryApplicationSensorPolicyLabel.Text = applicationSensorPolicyComboBox.Text;

                if (powerManagementLogcheckBox.Checked == true)
                {
                    summaryAuditLogLabel.Text = "Yes";
                }
                else
                {
                    summaryAuditLogLabel.Text = "No";
                }

            }
        }

        private void HPPowerManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The wizard runs general settings, then the log page, then the summary; these buttons
        /// step through that order by selecting tree nodes.
        /// </summary>
        private void ipmLogNextButton_Click(object sender, EventArgs e)
        {
            powerManagementTreeView.SelectedNode = summaryNode;
            powerManagementTreeView.Focus();
        }

        private void ipmLogPreviousButton_Click(object sender, EventArgs e)
        {
            powerManagementTreeView.SelectedNode = generalSettingsNode;
            powerManagementTreeView.Focus();
        }

        /// <summary>
        /// The log page's default is audit logging switched on.
        /// </summary>
        private void ipmLogRestoreDefault_Click(object sender, EventArgs e)
        {
            powerManagementLogcheckBox.Checked = true;
        }

        /// <summary>
        /// Builds the deployment record for the policy and saves it. WaitForThreadCompletion and
        /// SetPowerMgmtProperties run before any field is read, and SetPowerMgmtProperties comes
        /// before pluginPropertiesDictionary is copied into the record.
        /// </summary>
        private void customizedCreatePolicyButton_Click(object sender, EventArgs e)
        {
            WaitForThreadCompletion();
			DeploymentData deploymentData = new DeploymentData();

            log.Info("IXVEVO Power Management Create Policy is called.");
            SetPowerMgmtProperties(sender, e);

            // The audit flag simply mirrors the log checkbox.
            bool enableAuditLog;
            if (powerManagementLogcheckBox.Checked == true)
            {
                enableAuditLog = true;
            }
            else
            {
                enableAuditLog = false;
            }
			
			//Props to Deployment Call
			deploymentData.objMIKCore = this.objMIKCore;
            deploymentData.pluginPropertiesDictionary = pluginPropertiesDictionary;
            deploymentData.type = FeatureType.POWER_MGMT;
            deploymentData.deviceCollection = deviceCollection;
            deploymentData.auditLogEnable = enableAuditLog;
            deploymentData.baselineInfo = psData.configurationBaselineInfo;
            deploymentData.policyName = psData.policyName;
            // baselineInfo is chosen in steps. A new baseline uses psData.baselineName and an
            // existing one uses configurationBaselineInfo; in edit mode the next block sets it
            // back to configurationBaselineInfo. For example, with isNewBaseline and
            // editPolicyFlag both true, the record ends with configurationBaselineInfo.
            if (psData.isNewBaseline == true)
            {
                deploymentData.baselineInfo = psData.baselineName;
            }
            else
            {
                deploymentData.baselineInfo = psData.configurationBaselineInfo;
            }

            // In edit mode the operation becomes MODIFY_POLICY, and the configuration item being
            // edited is carried into the record.
            if (psData.editPolicyFlag == true) // baseline edit functionality
            {
                deploymentData.pluginOperation = PluginOperation.MODIFY_POLICY;
                deploymentData.configurationItemInfoForEdit = psData.configurationItemInfoForEdit;
                deploymentData.baselineInfo = psData.configurationBaselineInfo;
            }
            // editPolicyFlag is passed by ref, so SavePolicyHandler can change the flag that the
            // preset handlers read. Its arguments are the baseline item, the flag, the feature
            // type, the property dictionary, null and the core object.
            PluginHelper.SavePolicyHandler(psData.configurationBaselineItem, ref psData.editPolicyFlag, deploymentData.type, deploymentData.pluginPropertiesDictionary, null, deploymentData.objMIKCore);
        }
        #endregion

        #region Other methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: designer components are released only on an explicit
            // Dispose (disposing true), while base.Dispose runs on every call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

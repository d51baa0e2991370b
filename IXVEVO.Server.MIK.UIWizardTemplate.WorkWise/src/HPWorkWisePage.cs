/*
 * A settings page that shows feature switches in three groups (Security, Performance, Printer)
 * under an All Features master checkbox, and exposes each switch as an "ENABLED"/"DISABLED" string
 * property. Each header checkbox's CheckedChanged handler enables or disables the panels beneath
 * it, and the master handler does the same for the whole groups. In the Performance group, the PC
 * Dashboard On button also gates the Dashboard Details and Hot PC panels. Setting a property
 * changes a control's Checked state, which raises the same handlers, so loading values through the
 * properties keeps the enabled state in step.
 */
using System;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.WorkWise
{
    public partial class HPWorkWisePage : UserControl
    {
        #region Constructor
        /// <summary>
        /// InitializeComponent sets every checkbox and On button to checked before it wires the
        /// CheckedChanged handlers, so no handler runs during construction and every panel starts
        /// enabled.
        /// </summary>
        public HPWorkWisePage()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events
        private void HPWorkWisePage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the group boxes and their header checkboxes are toggled; the panels inside keep
        /// their own Enabled flags, so re-checking All Features restores each group's earlier
        /// sub-state rather than forcing everything on.
        /// </summary>
        private void allFeaturesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (allFeaturesCheckBox.Checked == true)
            {
                securityGB.Enabled = true;
                performanceGB.Enabled = true;
                printerGB.Enabled = true;
                securityCheckBox.Enabled = true;
                performanceCheckBox.Enabled = true;
                printerCheckBox.Enabled = true;
            }
            else
            {
                securityGB.Enabled = false;
                performanceGB.Enabled = false;
                printerGB.Enabled = false;
                securityCheckBox.Enabled = false;
                performanceCheckBox.Enabled = false;
                printerCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Lock/Unlock and Tamper Detection have no further dependency, so their panels simply
        /// follow the Security checkbox.
        /// </summary>
        private void securityCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (securityCheckBox.Checked == true)
            {
                lockUnlockPanel.Enabled = true;
                tamperDetectionPanel.Enabled = true;
            }
            else
            {
                lockUnlockPanel.Enabled = false;
                tamperDetectionPanel.Enabled = false;
            }
        }

        /// <summary>
        /// When Performance is turned back on, only the PC Dashboard panel is re-enabled
        /// unconditionally; the two dependent panels are re-enabled only if PC Dashboard is set to
        /// On.
        /// </summary>
        private void performanceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (performanceCheckBox.Checked == true)
            {
                pcDashboardPanel.Enabled = true;
                // For example, with Performance checked and PC Dashboard set to Off, both
                // dashboardDetailsPanel and hotPCPanel end up disabled.
                dashboardDetailsPanel.Enabled = pcDashboardOnRB.Checked;
                hotPCPanel.Enabled = pcDashboardOnRB.Checked;
            }
            else
            {
                pcDashboardPanel.Enabled = false;
                dashboardDetailsPanel.Enabled = false;
                hotPCPanel.Enabled = false;
            }
        }

        /// <summary>
        /// The Printer group has a single panel, Printer Driver Installer, which follows this
        /// checkbox.
        /// </summary>
        private void printerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (printerCheckBox.Checked == true)
            {
                printerDriverInsPanel.Enabled = true;
            }
            else
            {
                printerDriverInsPanel.Enabled = false;
            }
        }

        /// <summary>
        /// This handler and performanceCheckBox_CheckedChanged both set the Enabled flag of
        /// dashboardDetailsPanel and hotPCPanel, and each takes the other's state into account,
        /// so the order in which the setters are called does not matter.
        /// </summary>
        private void pcDashboardOnRB_CheckedChanged(object sender, EventArgs e)
        {
            // Only the On button has a handler, but it still runs when Off is chosen, because the
            // panel's radio grouping unchecks On and raises its CheckedChanged.
            if (pcDashboardOnRB.Checked == true)
            {
                dashboardDetailsPanel.Enabled = performanceCheckBox.Checked;
                hotPCPanel.Enabled = performanceCheckBox.Checked;
            }
            else
            {
                dashboardDetailsPanel.Enabled = false;
                hotPCPanel.Enabled = false;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reports and sets the master checkbox; the getter returns only "ENABLED" or "DISABLED".
        /// </summary>
        public string AllFeatures
        {
            get
            {

                if (allFeaturesCheckBox.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }
            // The comparison is exact and case-sensitive, so any other value, including null or
            // "enabled", unchecks the box.
            set
            {
                if (value == "ENABLED")
                {
                    allFeaturesCheckBox.Checked = true;
                }
                else
                {
                    allFeaturesCheckBox.Checked = false;
                }
            }
        }

        public string Security
        {
            get
            {
                if (securityCheckBox.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }

            }

            set
            {
                if (value == "ENABLED")
                {
                    securityCheckBox.Checked = true;
                }
                else
                {
                    securityCheckBox.Checked = false;
                }
            }

        }

        /// <summary>
        /// The getter reads the radio state even when its panel is disabled, so it can report
        /// "ENABLED" while Security is "DISABLED".
        /// </summary>
        public string LockUnlock
        {
            get
            {
                if (lockUnlockOnRB.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }

            set
            {
                if (value == "ENABLED")
                {
                    lockUnlockOnRB.Checked = true;
                }
                else
                {
                    // The Off button is checked instead of setting On to false, so the panel's
                    // radio grouping clears On and one of the pair stays selected.
                    lockUnlockOffRB.Checked = true;
                }
            }
        }

        public string TamperDetection
        {
            get
            {
                if (tamperDetectionOnRB.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }

            set
            {
                if (value == "ENABLED")
                {
                    tamperDetectionOnRB.Checked = true;
                }
                else
                {
                    tamperDetectionOffRB.Checked = true;
                }
            }
        }

        /// <summary>
        /// Setting this drives performanceCheckBox_CheckedChanged, but only when the value actually
        /// changes the checkbox state.
        /// </summary>
        public string Performance
        {
            get
            {
                if (performanceCheckBox.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }

            set
            {
                if (value == "ENABLED")
                {
                    performanceCheckBox.Checked = true;
                }
                else
                {
                    performanceCheckBox.Checked = false;
                }
            }

        }

        /// <summary>
        /// Feeds the enabled state of the Dashboard Details and Hot PC panels through
        /// pcDashboardOnRB_CheckedChanged.
        /// </summary>
        public string PCDashBoard
        {
            get
            {
                if (pcDashboardOnRB.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }

            // Whichever button is checked here, the On button's CheckedChanged fires if its state
            // flips, so the dependent panels update without a separate call.
            set
            {
                if (value == "ENABLED")
                {
                    pcDashboardOnRB.Checked = true;
                }
                else
                {
                    pcDashboardOffRB.Checked = true;
                }
            }
        }

        /// <summary>
        /// Its panel can be disabled by either Performance or PC Dashboard, yet the radio value is
        /// still read and written here.
        /// </summary>
        public string DashBoardDetails
        {
            get
            {
                if (dashboardDetailsOnRB.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }

            set
            {
                if (value == "ENABLED")
                {
                    dashboardDetailsOnRB.Checked = true;
                }
                else
                {
                    dashboardDetailsOffRB.Checked = true;
                }
            }
        }

        /// <summary>
        /// Works like DashBoardDetails; the Hot PC panel shares the same two gating conditions.
        /// </summary>
        public string HotPCRemediation
        {
            get
            {
                if (hotPCOnRB.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }

            set
            {
                if (value == "ENABLED")
                {
                    hotPCOnRB.Checked = true;
                }
                else
                {
                    hotPCOffRB.Checked = true;
                }
            }
        }

        /// <summary>
        /// Setting this re-runs printerCheckBox_CheckedChanged if the state changes, toggling the
        /// driver installer panel.
        /// </summary>
        public string Printer
        {
            get
            {
                if (printerCheckBox.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }

            set
            {
                if (value == "ENABLED")
                {
                    printerCheckBox.Checked = true;
                }
                else
                {
                    printerCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Reads and writes the On/Off pair directly, so its value is independent of whether the
        /// Printer group is enabled.
        /// </summary>
        public string PrinterDriverInstaller
        {
            get
            {
                if (printerDriverInstallerOnRB.Checked)
                {
                    return "ENABLED";
                }
                else
                {
                    return "DISABLED";
                }
            }

            set
            {
                if (value == "ENABLED")
                {
                    printerDriverInstallerOnRB.Checked = true;
                }
                else
                {
                    printerDriverInstallerOffRB.Checked = true;
                }
            }
        }

        #endregion
    }
}

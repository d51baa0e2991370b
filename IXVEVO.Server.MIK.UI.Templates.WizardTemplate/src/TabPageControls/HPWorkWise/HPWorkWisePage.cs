/*
 * Presents wizard settings as "ENABLED"/"DISABLED" strings, each backed by a check box (a group
 * switch) or an On/Off radio pair (a single feature). The designer starts every box checked and
 * every On button selected. CheckedChanged handlers cascade Enabled state downward: All Features
 * gates the three groups, each group box gates its own panels, and the PC Dashboard choice also
 * gates the Dashboard Details and Hot PC panels. Because the Performance and PC Dashboard handlers
 * set the same two panels, each reads the other's state so the result doesn't depend on which
 * changed last.
 */
using System;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Templates.WizardTemplate.TabPageControls.HPWorkWise
{
    public partial class HPWorkWisePage : UserControl
    {
        /// <summary>
        /// The string compare is exact and case-sensitive, so "enabled", null or any other text
        /// unchecks the box. Setting the property raises allFeaturesCheckBox_CheckedChanged only
        /// when the value actually changes.
        /// </summary>
        public string AllFeatures
        {
            get
            {
                if (allFeaturesCheckBox.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    allFeaturesCheckBox.Checked = true;
                else
                    allFeaturesCheckBox.Checked = false;
            }
        }

        public string Security
        {
            get
            {
                if (securityCheckBox.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    securityCheckBox.Checked = true;
                else
                    securityCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// The getter reads only the On button, so "DISABLED" means the Off button is the one
        /// selected.
        /// </summary>
        public string LockUnlock
        {
            get
            {
                if (lockUnlockOnRB.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                // Radio buttons sharing a panel uncheck each other, so checking Off is how On gets
                // cleared; setting On.Checked to false would leave neither selected.
                if (value == "ENABLED")
                    lockUnlockOnRB.Checked = true;
                else
                    lockUnlockOffRB.Checked = true;
            }
        }

        public string TamperDetection
        {
            get
            {
                if (tamperDetectionOnRB.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    tamperDetectionOnRB.Checked = true;
                else
                    tamperDetectionOffRB.Checked = true;
            }
        }

        public string Performance
        {
            get
            {
                if (performanceCheckBox.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    performanceCheckBox.Checked = true;
                else
                    performanceCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Setting this raises pcDashboardOnRB_CheckedChanged on a change, which re-derives the
        /// Dashboard Details and Hot PC panels.
        /// </summary>
        public string PCDashBoard
        {
            get
            {
                if (pcDashboardOnRB.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    pcDashboardOnRB.Checked = true;
                else
                    pcDashboardOffRB.Checked = true;
            }
        }

        public string DashBoardDetails
        {
            get
            {
                if (dashboardDetailsOnRB.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    dashboardDetailsOnRB.Checked = true;
                else
                    dashboardDetailsOffRB.Checked = true;
            }
        }

        public string HotPCRemediation
        {
            get
            {
                if (hotPCOnRB.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    hotPCOnRB.Checked = true;
                else
                    hotPCOffRB.Checked = true;
            }
        }

        public string Printer
        {
            get
            {
                if (printerCheckBox.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    printerCheckBox.Checked = true;
                else
                    printerCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Getters read Checked regardless of Enabled, so a feature inside a disabled group still
        /// reports its last On/Off choice.
        /// </summary>
        public string PrinterDriverInstaller
        {
            get
            {
                if (printerDriverInstallerOnRB.Checked == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }

            set
            {
                if (value == "ENABLED")
                    printerDriverInstallerOnRB.Checked = true;
                else
                    printerDriverInstallerOffRB.Checked = true;
            }
        }

        /// <summary>
        /// Every property reads designer fields, so InitializeComponent must run before any of them
        /// is used.
        /// </summary>
        public HPWorkWisePage()
        {
            InitializeComponent();
        }

        private void HPWorkWisePage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disabling a GroupBox also disables everything inside it, but no Checked value changes.
        /// When re-enabled, each inner panel keeps the Enabled value its own handler last set, so
        /// an unchecked group's panels stay disabled.
        /// </summary>
        private void allFeaturesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (allFeaturesCheckBox.Checked)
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

        private void securityCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (securityCheckBox.Checked)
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
        /// For example, if Performance is checked while PC Dashboard is Off, the PC Dashboard panel
        /// is enabled but Dashboard Details and Hot PC stay disabled.
        /// </summary>
        private void performanceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (performanceCheckBox.Checked)
            {
                pcDashboardPanel.Enabled = true;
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
        /// Only the driver installer panel is gated; the Printer check box itself stays usable so
        /// the group can be switched back on.
        /// </summary>
        private void printerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (printerCheckBox.Checked)
                printerDriverInsPanel.Enabled = true;
            else
                printerDriverInsPanel.Enabled = false;
        }

        /// <summary>
        /// Picking Off unchecks this button and raises this event too, so this handler covers both
        /// choices. The Performance handler sets the same two panels, and each takes the other's
        /// state into account.
        /// </summary>
        private void pcDashboardOnRB_CheckedChanged(object sender, EventArgs e)
        {
            // For example, if PCDashBoard is set to "ENABLED" while Performance is "DISABLED", the
            // dependent panels stay disabled until Performance is checked.
            if (pcDashboardOnRB.Checked)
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
    }
}

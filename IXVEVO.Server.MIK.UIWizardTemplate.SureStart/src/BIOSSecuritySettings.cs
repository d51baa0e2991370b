/*
 * Wizard page that shows five BIOS security options as Enable/Disable radio-button pairs and
 * exchanges them with the BiosSecurity section of the plugin information manager as "Enable" or
 * "Disable" strings. Each bool property reads the pair's Enable button, and its setter checks one
 * button of the pair and unchecks the other. PopulateUIFromPluginDictionary loads the five keys
 * into the properties, and PopulatePluginDictionaryFromUI writes the properties back under the
 * same keys. Clicking the info icon toggles the five description labels, and hovering the warning
 * icon attaches a tooltip.
 */
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IXVEVO.Server.MIK.UIWizardTemplate.SureStart
{
    public partial class BIOSSecuritySettings : UserControl, ITabbedPluginPage
    {
        /// <summary>
        /// Starts true while the designer leaves the description labels hidden; a click while it is
        /// true shows them and sets it false.
        /// </summary>
        private bool biosSecuritySettingShowInfo = true;
        #region properties
        /// <summary>
        /// Reads the Verify Boot pair, whose Enable button is priorToBootResumeRB and whose Disable
        /// button is priorToBootResumeRestartRB.
        /// </summary>
        public bool BootImageIntegrityVerification
        {
            get { return priorToBootResumeRB.Checked; }
            // Both buttons are set explicitly, so the pair always shows exactly one choice,
            // matching value.
            set 
            { 
                priorToBootResumeRB.Checked = value;
                priorToBootResumeRestartRB.Checked = !value;
            }
        }

        public bool BootImagIntegrityVerifcationAtRuntime
        {
            get { return bootImageIntegrityERB.Checked; }
            set
            {
                bootImageIntegrityERB.Checked = value;
                bootImageIntegrityDRB.Checked = !value;
            }
        }

        public bool LockBiosVersionUpdating
        {
            get { return lockBiosERB.Checked; }
            set
            {
                lockBiosERB.Checked = value;
                lockBiosDRB.Checked = !value;
            }
        }

        public bool BiosSettingProtection
        {
            get { return settingProtectionERB.Checked; }
            set
            {
                settingProtectionERB.Checked = value;
                settingProtectionDRB.Checked = !value;
            }
        }

        public bool FirmwareRuntimeIntrusionPreventionDectection
        {
            get { return runTimeIntrusionPdERB.Checked; }
            set
            {
                runTimeIntrusionPdERB.Checked = value;
                runTimeIntrusionPdDRB.Checked = !value;
            }
        }
        #endregion
        /// <summary>
        /// The designer code checks every Enable button, so until the dictionary is loaded all five
        /// properties read true.
        /// </summary>
        public BIOSSecuritySettings()
        {
            InitializeComponent();
        }

        #region UI - Plugin Dictionary Binding

        void ITabbedPluginPage.PopulateUIFromPluginDictionary(IPluginInformationManager pluginInformationManager)
        {
            // Only the exact string "Enable" gives true; "Disable", other casing or null all give
            // false. A stored value that is not a string makes the cast throw
            // InvalidCastException.
            BootImageIntegrityVerification = (((string)pluginInformationManager[FeatureType.BiosSecurity]["BootImagePreBootVerification"] == "Enable") ? true : false);
            BootImagIntegrityVerifcationAtRuntime = (((string)pluginInformationManager[FeatureType.BiosSecurity]["BootImageRuntimeVerification"] == "Enable") ? true : false);
            LockBiosVersionUpdating = (((string)pluginInformationManager[FeatureType.BiosSecurity]["LockBIOSVersion"] == "Enable") ? true : false);
            BiosSettingProtection = (((string)pluginInformationManager[FeatureType.BiosSecurity]["SureStartBIOSSettingsProtection"] == "Enable") ? true : false);
            FirmwareRuntimeIntrusionPreventionDectection = (((string)pluginInformationManager[FeatureType.BiosSecurity]["RuntimeFWIntrusionPreventionAndOrDetection"] == "Enable") ? true : false);
        }

        void ITabbedPluginPage.PopulatePluginDictionaryFromUI(IPluginInformationManager pluginInformationManager)
        {
            // Writes under the same five keys the loader reads, so saving right after loading
            // round-trips "Enable" but turns any other stored text into "Disable".
            pluginInformationManager[FeatureType.BiosSecurity]["BootImagePreBootVerification"] = BootImageIntegrityVerification ? "Enable" : "Disable";
            pluginInformationManager[FeatureType.BiosSecurity]["BootImageRuntimeVerification"] = BootImagIntegrityVerifcationAtRuntime ? "Enable" : "Disable";
            pluginInformationManager[FeatureType.BiosSecurity]["LockBIOSVersion"] = LockBiosVersionUpdating ? "Enable" : "Disable";
            pluginInformationManager[FeatureType.BiosSecurity]["SureStartBIOSSettingsProtection"] = BiosSettingProtection ? "Enable" : "Disable";
            pluginInformationManager[FeatureType.BiosSecurity]["RuntimeFWIntrusionPreventionAndOrDetection"] = FirmwareRuntimeIntrusionPreventionDectection ? "Enable" : "Disable";
        }

        #endregion

        private void biosSecuritySettingShowInfoPicBox_Click(object sender, EventArgs e)
        {
            // Trace: the flag starts true, so the first click takes the else branch, shows all
            // five labels and sets the flag false. The second click hides them again.
            if (!biosSecuritySettingShowInfo)
            {
                biosSecuritySettingShowInfo = true;
                // Swaps the icon so it matches the next action the click will perform.
                biosSecuritySettingShowInfoPicBox.Image = IXVEVO.Server.MIK.UI.Properties.Resources.show_button;
                sureStartSecuritySettingInfoStr1.Hide();
                sureStartSecuritySettingInfoStr2.Hide();
                sureStartSecuritySettingInfoStr3.Hide();
                sureStartSecuritySettingInfoStr4.Hide();
                sureStartSecuritySettingInfoStr5.Hide();
            }
            else
            {
                biosSecuritySettingShowInfo = false;
                biosSecuritySettingShowInfoPicBox.Image = IXVEVO.Server.MIK.UI.Properties.Resources.hide_button;
                sureStartSecuritySettingInfoStr1.Show();
                sureStartSecuritySettingInfoStr2.Show();
                sureStartSecuritySettingInfoStr3.Show();
                sureStartSecuritySettingInfoStr4.Show();
                sureStartSecuritySettingInfoStr5.Show();
            }
        }

        private void biosAdminPassWarningPicBox_MouseHover(object sender, EventArgs e)
        {
            // On each hover, the admin-password warning is attached as the icon's tooltip.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(biosAdminPassWarningPicBox,"BIOS Admin Password requires for applying this setting");
        }
    }
}

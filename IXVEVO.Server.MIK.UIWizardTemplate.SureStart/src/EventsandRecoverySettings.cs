/*
 * Maps four Sure Start settings between the plugin information manager's UEFI_SS entries and this
 * page's controls. PopulateUIFromPluginDictionary reads each stored string and sets the
 * designer-file properties, which select the combo box item and radio buttons.
 * PopulatePluginDictionaryFromUI writes the same four keys back as strings. Clicking the picture
 * box toggles the four grey description labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;

namespace IXVEVO.Server.MIK.UIWizardTemplate.SureStart
{
    public partial class EventsAndRecoverySettings : ITabbedPluginPage
  {
    /// <summary>
    /// True while the description labels are hidden, which matches their Visible = false in the
    /// designer.
    /// </summary>
    private bool biosEmailRecoveryShowInfo = true;
    
    public EventsAndRecoverySettings()
    {
      InitializeComponent();
    }

    void ITabbedPluginPage.PopulateUIFromPluginDictionary(IPluginInformationManager pluginInformationManager)
    {
      SecurityEventPolicy = (EventPolicy)EnumUtils.GetEnumValue((string)pluginInformationManager[FeatureType.UEFI_SS]["SureStartSecurityEventPolicy"], typeof(EventPolicy));

      // The comparison is exact and case-sensitive, so any other value, including null, selects
      // Manual.
      BiosDataRecoveryPolicy = ((string)pluginInformationManager[FeatureType.UEFI_SS]["SureStartRecoveryPolicy"] == "Automatic");

      PromptOnNetworkChange = ((string)pluginInformationManager[FeatureType.UEFI_SS]["PromptOnNetworkControllerConfigChange"] == "Enable");

      // As with the network prompt, only the exact string "Enable" turns the option on.
      SavePartitionTalbleonHardDisk = ((string)pluginInformationManager[FeatureType.UEFI_SS]["SaveRestoreSystemHardDrivePartitionTable"] == "Enable");
    }

    void ITabbedPluginPage.PopulatePluginDictionaryFromUI(IPluginInformationManager pluginInformationManager)
    {
      pluginInformationManager[FeatureType.UEFI_SS]["SureStartSecurityEventPolicy"] = SecurityEventPolicy.GetDescriptionString();
      // These strings are the same ones the read method compares against, so a value written here
      // reads back unchanged.
      pluginInformationManager[FeatureType.UEFI_SS]["SureStartRecoveryPolicy"] = (BiosDataRecoveryPolicy ? "Automatic" : "Manual");
      pluginInformationManager[FeatureType.UEFI_SS]["PromptOnNetworkControllerConfigChange"] = (PromptOnNetworkChange ? "Enable" : "Disable");
      pluginInformationManager[FeatureType.UEFI_SS]["SaveRestoreSystemHardDrivePartitionTable"] = (SavePartitionTalbleonHardDisk ? "Enable" : "Disable");
    }

    private void biosEmailRecoveryShowInfoPicBox_Click(object sender, EventArgs e)
    {
      // Each click flips the flag, so the labels show on the first click and hide on the second.
      if (!biosEmailRecoveryShowInfo)
      {
        biosEmailRecoveryShowInfo = true;
        biosEmailRecoveryShowInfoPicBox.Image = IXVEVO.Server.MIK.UI.Properties.Resources.show_button;

        sureStartEmailRecoveryInfoStr1.Hide();
        sureStartEmailRecoveryInfoStr2.Hide();
        sureStartEmailRecoveryInfoStr3.Hide();
        sureStartEmailRecoveryInfoStr4.Hide();
      }
      else
      {
        biosEmailRecoveryShowInfo = false;
        biosEmailRecoveryShowInfoPicBox.Image = IXVEVO.Server.MIK.UI.Properties.Resources.hide_button;

        sureStartEmailRecoveryInfoStr1.Show();
        sureStartEmailRecoveryInfoStr2.Show();
        sureStartEmailRecoveryInfoStr3.Show();
        sureStartEmailRecoveryInfoStr4.Show();
      }
    }
  }
}

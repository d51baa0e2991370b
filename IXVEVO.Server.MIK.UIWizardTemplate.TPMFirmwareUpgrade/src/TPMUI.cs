using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System.Collections.Generic;
using IXVEVO.Server.MIK.UI.Properties;
using System.Drawing;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK;

namespace IXVEVO.Server.MIK.UIWizardTemplate.TPMFirmwareUpgrade
{
    /// <summary>
    /// UI plugin for the TPM firmware update policy: the TPM version to update to and whether the
    /// device reboots afterwards, under the keys the SDK's TPM plugin reads ("targetVersion",
    /// "reboot"; the wizard adds "withPassword").
    /// </summary>
    public class TPMUI : TabbedPluginUIBase
    {
        private const string TARGET_VERSION = "targetVersion";
        private const string REBOOT = "reboot";

        /// <summary>
        /// Holds the data of the dictionary returned by this plugin
        /// </summary>
        private Dictionary<string, object> pluginDictionary;
        private FeatureType featureType;
        private Dictionary<string, object> pluginDefaultDictionaryData;

        public TPMUI()
        {
            this.featureType = FeatureType.TPMFirmwareUpdate;

            // The device's provider accepts "TPM1.2" or "TPM2.0", and "true" or "false" for reboot.
            this.pluginDefaultDictionaryData = new Dictionary<string, object>()
            {
                { TARGET_VERSION, TPMPage.TPM20 },
                { REBOOT, "false" }
            };

            TPMPage page = new TPMPage();
            page.TargetVersion = TPMPage.TPM20;
            page.Reboot = false;
            this.pageControls.Add(page);

            this.pluginDictionary = new Dictionary<string, object>();
            this.pluginDictionary.Add(TARGET_VERSION, page.TargetVersion);
            this.pluginDictionary.Add(REBOOT, page.Reboot ? "true" : "false");

            this.pluginInfoManager = new CommonInformationManager(this.featureType, this.pluginDefaultDictionaryData);
            this.pluginInfoManager.SetDictionary(this.pluginDictionary, this.featureType);
            this.pluginInfoManager.FeatureDictionaryChanged += new DictionaryChangedHndler(this.FeatureDictionaryChanged);
        }

        public override string PluginTitle
        {
            get { return "IXVEVO TPM Firmware Update"; }
        }

        /// <summary>
        /// The firmware update runs with the BIOS password, handed on as "withPassword".
        /// </summary>
        public override bool BiosPasswordRequired
        {
            get { return true; }
        }

        public override Image PluginImage
        {
            get { return Resources.hplogo; }
        }

        public override int Width
        {
            get { return 730; }
        }

        public override int Height
        {
            get { return 430; }
        }

        protected override void PopulatePluginDictionaryFromUI()
        {
            TPMPage page = pageControls[0] as TPMPage;
            this.pluginDictionary[TARGET_VERSION] = page.TargetVersion;
            this.pluginDictionary[REBOOT] = page.Reboot ? "true" : "false";
        }

        protected override void PopulateUIFromPluginDictionary(IPluginInformationManager plginInformationManager)
        {
            this.pluginDictionary = plginInformationManager[this.featureType];

            TPMPage page = pageControls[0] as TPMPage;
            page.TargetVersion = TPMPage.TPM20;
            page.Reboot = false;

            // A stored policy keeps no "reboot" rule of its own, so a missing key takes its default.
            if (!PluginHelper.ValidateDictionaryData(pluginDefaultDictionaryData, this.pluginDictionary))
            {
                LogService.GetInstance().Error("MIK SDK TPM Firmware Update plugin properties dictionary validation failed due to missing key-value pair.", "PopulateUIFromPluginDictionary");
                PluginHelper.updateDictionaryData(this.pluginDefaultDictionaryData, this.pluginDictionary);
            }

            try
            {
                page.TargetVersion = this.pluginDictionary[TARGET_VERSION].ToString();
                bool reboot;
                bool.TryParse(this.pluginDictionary[REBOOT].ToString(), out reboot);
                page.Reboot = reboot;
            }
            catch
            {
                LogService.GetInstance().Error("Failed to fetch the MIK SDK TPM Firmware Update plugin properties dictionary data.", "PopulateUIFromPluginDictionary");
            }
        }

        public override Dictionary<string, string> SummaryGroups
        {
            get { return new Dictionary<string, string>(); }
        }

        public override Dictionary<string, object> SummaryDataDictionary
        {
            get
            {
                TPMPage page = pageControls[0] as TPMPage;
                return new Dictionary<string, object>()
                {
                    { "Target TPM Version", page.TargetVersion },
                    { "Reboot After Update", page.Reboot ? "Yes" : "No" }
                };
            }
        }
    }
}

using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Server.MIK.UI.Properties;
using System.Drawing;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK;

namespace IXVEVO.Server.MIK.UIWizardTemplate.DeviceGuard
{
    /// <summary>
    /// UI plugin for activating or deactivating Device Guard.
    /// </summary>
    public class DeviceGuardUI : TabbedPluginUIBase
    {
        /// <summary>
        /// Holds the data of all dictionaries returned by this plugin
        /// </summary>
        private Dictionary<string, object> pluginDictionary;
        /// <summary>
        /// Holds the featureType for which this plugin is invoked
        /// </summary>
        private FeatureType featureType;

        private Dictionary<string, object> pluginDefaultDictionaryData;


        /// <summary>
        /// Constructor for DeviceGuardUI plugin. 
        /// This constructor should have all UI flow related initialisation.
        /// </summary> 
        public DeviceGuardUI()
        {
            this.pluginDictionary = new Dictionary<string, object>();
            this.featureType = FeatureType.Device_Guard;

            // "Enable" and "Disable" are the only values this plugin writes, and they are compared
            // case-sensitively when the page is restored.
            this.pluginDefaultDictionaryData = new Dictionary<string, object>()
            {
                { "ActivateDeviceGuard", "Enable" }
            };

            ActivatePage page = new ActivatePage();
            page.ActivateDeviceGuard = true;

            this.pageControls.Add(page);

            // The value is taken from the page rather than written directly, so the stored string
            // and the checkbox state start out identical.
            string value = page.ActivateDeviceGuard ? "Enable" : "Disable";
            this.pluginDictionary.Add("ActivateDeviceGuard", value);

            // The defaults dictionary is the reference set of keys used when restored settings are
            // validated, so any new setting needs a default entry here.
            this.pluginInfoManager = new CommonInformationManager(this.featureType, this.pluginDefaultDictionaryData);
            // The dictionary must already hold its key when registered, so the manager starts with
            // the same value the page shows.
            this.pluginInfoManager.SetDictionary(this.pluginDictionary, this.featureType);
            this.pluginInfoManager.FeatureDictionaryChanged += new DictionaryChangedHndler(this.FeatureDictionaryChanged);
        }


        /// <summary>
        /// Title of the Plugin
        /// </summary>
        public override string PluginTitle
        {
            get
            {
                return "Microsoft Device Guard";
            }
        }

        /// <summary>
        /// If this UI plugin wants the BIOS Password then return true, else return false.
        /// </summary>
        public override bool BiosPasswordRequired
        {
            get
            {
                return true;
            }
        }        

        /// <summary>
        /// Image to be displayed as part of the main page of the wizard
        /// </summary>
        public override Image PluginImage
        {
            get
            {
                return Resources.device_guard1;
            }
        }

        /// <summary>
        /// Converts a property name to a user friendly string used in the UI display of the plugin.
        /// </summary>
        public string GetPropertyDisplayName(string propertyName)
        {
            if (propertyName == "ActivateDeviceGuard")
            {
                return "Activate Device Guard";
            }

            // An empty string is returned for any key other than ActivateDeviceGuard.
            return "";
        }        

        /// <summary>
        /// User Control width in pixels
        /// </summary>
        public override int Width
        {
            get
            {
                return 730;
            }
        }

        /// <summary>
        /// User Control height in pixels
        /// </summary>
        public override int Height
        {
            get
            {
                return 430;
            }
        }
        /// <summary>
        /// Stores the current UI selection in the plugin's dictionary.
        /// </summary> 
        protected override void PopulatePluginDictionaryFromUI()
        {
            // The base class holds one page, added in the constructor, so index 0 is always the
            // ActivatePage.
            ActivatePage page = pageControls[0] as ActivatePage;
            string value = page.ActivateDeviceGuard ? "Enable" : "Disable";
            this.pluginDictionary["ActivateDeviceGuard"] = value;
        }

        /// <summary>
        /// When this plugin is invoked again in rollback / cancel scenario, MIK device calls
        /// this function.
        /// </summary>
        /// <param name="plginInformationManager"></param>
        protected override void PopulateUIFromPluginDictionary(IPluginInformationManager plginInformationManager)
        {
            // The dictionary held by the information manager replaces the local one, so later
            // writes from PopulatePluginDictionaryFromUI go into that instance.
            this.pluginDictionary = plginInformationManager[this.featureType];

            //Reset page1
            ActivatePage page = pageControls[0] as ActivatePage;
            // The page is reset to enabled before reading the dictionary, so if the read below
            // fails the page shows enabled rather than the earlier selection.
            page.ActivateDeviceGuard =  true;

            // Keys listed in the defaults but missing from the restored dictionary are logged and
            // then filled in with their default values before the read below.
            if (!PluginHelper.ValidateDictionaryData(pluginDefaultDictionaryData, this.pluginDictionary))
            {
                LogService.GetInstance().Error(String.Format("MIK SDK Device Guard plugin properties dictionary validation failed due to missing key-value pair."), "PopulateUIFromPluginDictionary");
                PluginHelper.updateDictionaryData(this.pluginDefaultDictionaryData, this.pluginDictionary);
            }

            try
            {
                // The dynamic cast lets a non-string value fail at runtime, so a wrongly typed
                // entry lands in the catch block below and leaves the page at its reset state.
                string active = (dynamic)this.pluginDictionary["ActivateDeviceGuard"];
                // Any stored value other than the exact string "Enable", including "enable" or
                // "Disabled", turns the feature off here.
                page.ActivateDeviceGuard = active == "Enable" ? true : false;
            }
            catch
            {
                LogService.GetInstance().Error(String.Format("Failed to fetch the MIK SDK Device Guard plugin properties dictionary data."), "PopulateUIFromPluginDictionary");
            }
        }

        /// <summary>
        /// UI plugin can return the data as a table.
        /// The rows of the table are the key of the dictionary & value of the table row is value of the dictionary.
        /// The row is further sub grouped and each subgroup is notified using this dictionary.
        /// The key of the dictionary is the subgroup and the value is the subgroup title for display. 
        /// This is display only dictionary and not used for dictionary data comparison.
        /// </summary>
        public override Dictionary<string, string> SummaryGroups
        {
            get
            {
                return new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// UI plugin can return the data as a table. The rows of the table are the key of the dictionary & 
        /// value of the table row is value of the dictionary.
        /// This is display only dictionary and not used for dictionary data comparison.
        /// </summary>
        public override Dictionary<string, object> SummaryDataDictionary
        {
            get
            {
                ActivatePage page = pageControls[0] as ActivatePage;              
  
                // The summary reads the page, not the dictionary, so it reflects the current
                // selection even before PopulatePluginDictionaryFromUI has run.
                return new Dictionary<string, object>() 
                { 
                    {
                        "Activate Device Guard", page.ActivateDeviceGuard ? "Enable" : "Disable" 
                    }
                };
            }
        }
    }
}

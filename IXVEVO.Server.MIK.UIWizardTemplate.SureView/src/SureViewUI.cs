/*
 * Provides a one-page wizard plugin that holds a single on/off setting and keeps it in step with a
 * shared feature dictionary. The constructor builds the page with the flag checked, puts "On" into
 * both a working dictionary and a defaults dictionary, and registers them with a
 * CommonInformationManager under the feature type. PopulatePluginDictionaryFromUI writes the
 * checkbox state back as "On" or "Off". PopulateUIFromPluginDictionary reads the manager's
 * dictionary, checks it against the defaults and sets the page. Both populate methods and the
 * summary assume the first page control is an EnableSureView.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Properties;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.Logger;

namespace IXVEVO.Server.MIK.UIWizardTemplate.SureView
{
    internal static class PropertyName
    {
        /// <summary>
        /// Key under which the flag is stored, shared by the defaults and working dictionaries so
        /// that validation can match them.
        /// </summary>
        public static string ForceEnablementHPSureView = "SureViewState";
    }

    internal static class ForceEnablementHPSureViewValue
    {
        /// <summary>
        /// The flag is stored as a string, not a bool; when reading back, only an exact "On" maps
        /// to true.
        /// </summary>
        public static string On = "On";
        public static string Off = "Off";
    }

    public class SureViewUI : TabbedPluginUIBase
    {
        private Dictionary<string, object> pluginDictionary;
        private FeatureType featureType;
        private Dictionary<string, object> pluginDefaultDictionaryData;

        public override bool BiosPasswordRequired
        {
            get { return true; }
        }

        public override int Height
        {
            get { return 300; }
        }

        public override Image PluginImage
        {
            get { return Resources.device_guard1; }
        }

        public override string PluginTitle
        {
            get { return "IXVEVO Sure View"; }
        }

        public override Dictionary<string, string> SummaryGroups
        {
            get { return new Dictionary<string, string>(); }
        }

        public override Dictionary<string, object> SummaryDataDictionary
        {
            get
            {
                // Relies on the page added in the constructor still being at index 0; any other
                // type there makes enablePage null and the next line throws.
                var enablePage = (pageControls[0] as EnableSureView);
                var data = new Dictionary<string, object>()
                               {
                                   {
                                       "Force Sure View Enablement",
                                       enablePage.ForceEnablementHPSureView ? ForceEnablementHPSureViewValue.On : ForceEnablementHPSureViewValue.Off
                                       }
                               };

                return data;
            }
        }

        public override int Width
        {
            get { return 670; }
        }

        public SureViewUI()
        {
            pluginDictionary = new Dictionary<string, object>();
            featureType = FeatureType.HPSureView;
            // Defaults that loaded data is validated against, so a dictionary lacking the
            // SureViewState key is compared with an "On" entry.
            pluginDefaultDictionaryData = new Dictionary<string, object>()
            {
                { PropertyName.ForceEnablementHPSureView, ForceEnablementHPSureViewValue.On }
            };
            var enablepage = new EnableSureView();
            enablepage.ForceEnablementHPSureView = true;
            pageControls.Add(enablepage);
            string value = enablepage.ForceEnablementHPSureView ? ForceEnablementHPSureViewValue.On : ForceEnablementHPSureViewValue.Off;
            pluginDictionary.Add(PropertyName.ForceEnablementHPSureView, value);

            pluginInfoManager = new CommonInformationManager(featureType, pluginDefaultDictionaryData);
            // The working dictionary already holds the key when it is handed to the manager, and
            // the change handler is attached only after that.
            pluginInfoManager.SetDictionary(pluginDictionary, featureType);
            pluginInfoManager.FeatureDictionaryChanged += FeatureDictionaryChanged;
        }

        protected override void PopulatePluginDictionaryFromUI()
        {
            string forceFlag = (pageControls[0] as EnableSureView).ForceEnablementHPSureView ? ForceEnablementHPSureViewValue.On : ForceEnablementHPSureViewValue.Off;
            pluginDictionary[PropertyName.ForceEnablementHPSureView] = forceFlag;
        }

        protected override void PopulateUIFromPluginDictionary(IPluginInformationManager plginInformationManager)
        {
            // Replaces the working dictionary with the manager's, so later writes from
            // PopulatePluginDictionaryFromUI go into that object.
            this.pluginDictionary = plginInformationManager[featureType];
            var enablepage = (pageControls[0] as EnableSureView);
            // Reset to checked first, so if reading the value below fails, the page is left
            // showing "On".
            enablepage.ForceEnablementHPSureView = true;

            // When validation against the defaults fails, the failure is logged and
            // updateDictionaryData is called with both dictionaries before the value is read.
            if (!PluginHelper.ValidateDictionaryData(pluginDefaultDictionaryData, pluginDictionary))
            {
                LogService.GetInstance().Error(string.Format("MIK SDK Sure View plugin properties dictionary validation failed due to missing key-value pair."), "PopulateUIFromPluginDictionary");
                PluginHelper.updateDictionaryData(pluginDefaultDictionaryData, pluginDictionary);
            }
            try
            {
                // A non-string value makes this dynamic conversion throw, which the catch logs
                // while the checkbox stays on; any other string, such as "off", gives false.
                string forceFlag = (dynamic)this.pluginDictionary[PropertyName.ForceEnablementHPSureView];
                enablepage.ForceEnablementHPSureView = (forceFlag == ForceEnablementHPSureViewValue.On) ? true : false;
            }
            catch
            {
                LogService.GetInstance().Error(string.Format("Failed to fetch the MIK SDK Sure View plugin properties dictionary data."), "PopulateUIFromPluginDictionary");
            }
        }
    }
}

/*
 * Hosts a single BIOS-configuration page in a tabbed wizard, moving settings between the page and
 * the information manager in both directions and checking them before saving. The constructor
 * hands one dictionary to both the page and the manager. Saving clears earlier BCUData entries
 * before copying the page's current entries in, so settings removed on the page do not linger. The
 * navigation checks always pass, so only the pre-save check can block.
 */
using System.Windows.Forms;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.SDK;
using System.Collections.Generic;
using System.Drawing;
using IXVEVO.Server.MIK.UI.Properties;

namespace IXVEVO.Server.MIK.UIWizardTemplate.BCU
{
    public class BCUPluginUI2 : TabbedPluginUIBase, ITabPageNavigationNotifier
    {

        private BCUPage _bcuPage;
        private Dictionary<string, object> pluginDictionary;
        private FeatureType featureType;

        public BCUPluginUI2()
            : base()
        {
            pluginDictionary = new Dictionary<string, object>();
            featureType = FeatureType.BCUConfiguration;

            // The same dictionary instance is passed to the page here and to the manager's
            // SetDictionary below.
            _bcuPage = new BCUPage(pluginDictionary);
            pageControls.Add(_bcuPage);

            pluginInfoManager = new BCUInformationManager(featureType);
            pluginInfoManager.SetDictionary(pluginDictionary, featureType);
            pluginInfoManager.FeatureDictionaryChanged += FeatureDictionaryChanged;
        }

        public override bool BiosPasswordRequired
        {
            get { return true; }
        }

        public override int Height
        {
            get { return 535; }
        }

        public override Image PluginImage
        {
            get { return Resources.bios_config_logo; }
        }

        public override string PluginTitle
        {
            get { return "IXVEVO BIOS Configuration"; }
        }

        public override Dictionary<string, object> SummaryDataDictionary
        {
            get
            {
                return _bcuPage.GetSummaryProperties();
            }
        }

        public override Dictionary<string, string> SummaryGroups
        {
            get
            {
                return _bcuPage.GetSummaryGroups();
            }
        }
        public override int Width
        {
            get { return 1190; }
        }

        protected override void PopulatePluginDictionaryFromUI()
        {
            (pluginInfoManager as BCUInformationManager).ClearAllBCUData();
            // Values from the page overwrite matching keys; keys not written here keep any
            // non-BCUData value left after the clear.
            foreach (var keyValue in _bcuPage.GetPluginDictionary())
            {
                (pluginInfoManager[featureType])[keyValue.Key] = keyValue.Value;
            }
        }

        protected override void PopulateUIFromPluginDictionary(IPluginInformationManager plginInformationManager)
        {
            // The local variable hides the field, so the page receives the manager's dictionary
            // for this feature rather than the one created in the constructor.
            Dictionary<string, object> pluginDictionary = plginInformationManager[featureType];
            _bcuPage.SetPluginDictionary(pluginDictionary);
        }

        bool ITabPageNavigationNotifier.PostValidate(string tabPageName, out string message)
        {
            message = string.Empty;
            return true;
        }

        bool ITabPageNavigationNotifier.PreInitialise(string currentTabPageName, object objParam)
        {
            return true;
        }

        bool ITabPageNavigationNotifier.PreSavePolicyCheck(out string message, out MessageBoxIcon icon)
        {
            icon = MessageBoxIcon.Error;
            message = string.Empty;
            bool isValid = true;
            // Emptiness is checked before ValidateSettings, so an empty page always reports the
            // configure-at-least-one message; the icon is Error in every case, including success.
            if (_bcuPage.GetPluginDictionary().Count == 0)
            {
                message = "Please configure at least one setting to continue...";
                isValid = false;
            }
            else if (!_bcuPage.ValidateSettings())
            {
                message = "Validation has failed for one or more settings. Please recheck the input(s) provided.";
                isValid = false;
            }
            return isValid;
        }
    }
}

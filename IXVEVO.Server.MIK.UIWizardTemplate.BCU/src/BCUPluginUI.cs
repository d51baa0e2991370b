using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.BCU
{
    /// <summary>
    /// This class provides the UI considerations for the BCU feature plugin
    /// </summary>
    public class BCUPluginUI : IPluginWizardUI, ITabPageNavigationNotifier
    {
        #region Private Member Variables
        private Dictionary<string, Object> _pluginDictionary = new Dictionary<string, object>();
        private IXVEVO.Server.MIK.SDK.FeatureType featureType = SDK.FeatureType.BCU;
        private List<UserControl> _pageControls;
        private BCUPage _bcuPage;
        private IPluginInformationManager pluginInfoManager;
        private string baselineBiosPassword = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BCUPluginUI()
        {
            // The manager is created with a null second argument and only receives the page
            // dictionary later, once the page exists.
            pluginInfoManager = new CommonInformationManager(featureType, null);
            _pageControls = new List<UserControl>();
            // The page is built over this class's dictionary before the manager is linked to it,
            // since the call below reads the page's dictionary.
            _bcuPage = new BCUPage(_pluginDictionary);
            _pageControls.Add(_bcuPage);
            pluginInfoManager.SetDictionary(_bcuPage.GetPluginDictionary(), featureType);
            // Changes pushed by the manager flow back into the page, keeping page and manager on
            // the same data.
            pluginInfoManager.FeatureDictionaryChanged += new DictionaryChangedHndler(FeatureDictionaryChanged);
        }
        #endregion

        #region ITabPageNavigationNotifier Members
        /// <summary>
        /// Called before the tab page is initialised.
        /// </summary>
        /// <param name="currentTabPageName"></param>
        /// <param name="objParam">currentPolicyID,isNewPolicy,CeObject</param>
        /// <returns></returns>
        bool ITabPageNavigationNotifier.PreInitialise(String currentTabPageName, Object objParam)
        {
            return true;
        }

        /// <summary>
        /// PreSavePolicyCheck is called before the policy is saved
        /// </summary>
        /// <param name="message">The message to be shown to the user</param>
        /// <param name="icon">The icon of the message</param>
        /// <returns></returns>
        bool ITabPageNavigationNotifier.PreSavePolicyCheck(out string message, out MessageBoxIcon icon)
        {
            icon = MessageBoxIcon.Error;
            string warningMessage = "";
            // An empty page dictionary means nothing was configured, so saving is refused with an
            // error; any entry, even only "Unmanage" or "withPassword", lets the save go ahead.
            if (_bcuPage.GetPluginDictionary().Count == 0)
            {
                message = "Please configure at least one setting to continue...";
                return false;
            }
            // On success the message is empty, though the icon stays Error.
            message = warningMessage;

            return true;
        }

        /// <summary>
        /// PostValidate is called after the new tab is initialised and before the selected tab is activated 
        /// </summary>
        /// <param name="tabPageName"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool ITabPageNavigationNotifier.PostValidate(String tabPageName, out string message)
        {
            // Nothing yet covered for BCU fully which affecting the condition(s) of the Policy
            message = String.Empty;
            return true;
        }

        /// <summary>
        /// Event to notify NavTree Changed Eent
        /// </summary>
        public event NavigationTreeChangedHandler NavigationTreeChanged;
        #endregion

        #region IPluginWizardUI Members

        /// <summary>
        /// This property should return a DictionaryCompareHandler method.
        /// </summary>
        public DictionaryCompareHandler DictionaryComparer
        {
            get
            {
                //Not used at this point.
                return null;
            }
        }

        /// <summary>
        /// This property must be true to enable 'Custom Password' field for user input.
        /// </summary>
        public Boolean BiosPasswordRequired
        {
            get
            {
                // Always true, so the wizard always shows the password field for this plugin.
                return true;
            }
        }

        /// <summary>
        /// The baseline BIOS password passed to the backend with the settings.
        /// </summary>
        public string BaselineBiosPassword
        {
            set
            {
                baselineBiosPassword = value;
            }
        }

        /// <summary>
        /// Common plugin information manager (CommonInformationManager.cs), secures and passes the dictionary to the backend.
        /// </summary>
        public IPluginInformationManager PluginDataManager
        {
            get
            {
                // The getter rebuilds the BCU entry from the page each time it is read, so the
                // manager always reflects the page's current dictionary rather than a snapshot.
                pluginInfoManager[FeatureType.BCU] = _bcuPage.GetPluginDictionary();

                // The password is written only once a value has been set; while it is null the
                // "withPassword" key is left unwritten, and setting the property again overwrites
                // the earlier value.
                if (baselineBiosPassword != null)
                    pluginInfoManager[FeatureType.BCU]["withPassword"] = baselineBiosPassword;

                return pluginInfoManager;
            }
            set
            {
                // A replacement manager is not subscribed to FeatureDictionaryChanged and is not
                // given the page dictionary until the getter runs.
                pluginInfoManager = value;
            }
        }

        /// <summary>
        /// Used to indicate the list of FeatureTypes that are supported for this wizard.
        /// </summary>
        public List<FeatureType> SupportedFeatureList
        {
            // A new list is returned on each read, so changing it has no effect on the plugin.
            get { return new List<FeatureType> { FeatureType.BCU }; }
        }

        /// <summary>
        /// Used to return the Plugin Title
        /// </summary>
        public string PluginTitle
        {
            get { return "IXVEVO BIOS Configuration"; }
        }

        /// <summary>
        /// Used to set the plugin image 
        /// </summary>
        public Image PluginImage
        {
            get { return IXVEVO.Server.MIK.UI.Properties.Resources.bios_config_logo; }
        }

        /// <summary>
        /// The UI Height
        /// </summary>
        public int Height
        {
            get { return 535; }
        }

        /// <summary>
        /// The UI Width
        /// </summary>
        public int Width
        {
            get { return 1190; }
        }

        /// <summary>
        /// To unmanage the settings, values from the dictionary is to be considered.
        /// </summary>
        public bool Unmanage
        {
            get
            {
                Dictionary<string, object> page = _bcuPage.GetPluginDictionary();

                if (page.ContainsKey("Unmanage"))
                {
                    // The flag is stored as the string "True" or "False", not a bool; the dynamic
                    // comparison matches only the exact string "True", so any other stored value
                    // reads as managed.
                    if ((dynamic)page["Unmanage"] == "True")
                        return true;
                    else
                        return false;
                }
                // A dictionary with no "Unmanage" key counts as managed.
                return false;
            }
            set
            {
                Dictionary<string, object> page = _bcuPage.GetPluginDictionary();
                // Both branches write the key, so after any set the key exists and counts toward
                // the dictionary size that the pre-save check tests.
                if (value == true)
                {
                    page["Unmanage"] = "True";
                }
                else
                {
                    page["Unmanage"] = "False";
                }
            }
        }

        /// <summary>
        /// Used to get the page counts in the list Instance
        /// </summary>
        public int PagesCount
        {
            // Always 1, since the constructor adds one page and nothing else changes the list.
            get { return _pageControls.Count; }
        }

        /// <summary>
        /// The Summary groups to be displayed on the summary page
        /// </summary>
        public Dictionary<string, string> SummaryGroups
        {
            get
            {
                return _bcuPage.GetSummaryGroups();
            }
        }

        /// <summary>
        /// The Summary Page to be loaded with dictionary key value pair
        /// </summary>
        public Dictionary<string, object> SummaryDataDictionary
        {
            get
            {
                return _bcuPage.GetSummaryProperties();
            }
        }

        /// <summary>
        /// The navigation control used by the Navigation tree
        /// </summary>
        public NavigationController NavigationController
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// StartPageInfo information for plugin, hence returned NULL.
        /// </summary>
        public PluginStartupPageInfo StartPageInfo
        {
            get { return null; }
        }

        /// <summary>
        /// The method to get which page to be shown to the user.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public UserControl GetTabPageControl(int index)
        {
            // Only index 0 is valid, as the list holds a single page; other indexes throw
            // ArgumentOutOfRangeException.
            return _pageControls[index];
        }

        /// <summary>
        /// PluginDictionaryChanged event method
        /// </summary>
        /// <param name="featureType"></param>
        /// <param name="featureDictionary"></param>
        private void FeatureDictionaryChanged(FeatureType featureType, Dictionary<string, object> featureDictionary)
        {
            // Replaces the page's data with the dictionary supplied by the manager.
            _bcuPage.SetPluginDictionary(featureDictionary);
        }
        #endregion
    }
}

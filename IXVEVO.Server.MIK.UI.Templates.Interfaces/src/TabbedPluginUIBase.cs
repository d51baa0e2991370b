/*
 * Abstract base for a tabbed plug-in wizard. Subclasses fill pageControls and supply the title,
 * image and sizes, while the base holds the information manager and moves data between it and the
 * pages. Reading PluginDataManager first pulls every page's values into the manager's
 * dictionaries. PopulateUIFromPluginDictionary adopts a manager, passes any dictionary that fails
 * validation against its defaults to PluginHelper, then pushes the data to every page.
 * SupportedFeatureList and Unmanage dereference pluginInfoManager, so a manager must be set before
 * they are used.
 */
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    public delegate void NavigationTreeChangedHandler();

    /// <summary>
    /// Base plug-in class provides implmentation for wizard framework.
    /// Supporting multiple tabbed pages
    /// </summary>
    public abstract class TabbedPluginUIBase : IPluginWizardUI
    {
        /// <summary>
        /// The list position is the page index used by GetTabPageControl. Pages that do not
        /// implement ITabbedPluginPage are skipped when data is moved.
        /// </summary>
        protected List<UserControl> pageControls = new List<UserControl>();

        protected Dictionary<string, string> summaryGroups = new Dictionary<string, string>();

        #region Constructor

        public TabbedPluginUIBase()
        {
        }
        #endregion Constructor

        #region Protected Member

        /// <summary>
        /// In this class it is assigned only by PopulateUIFromPluginDictionary.
        /// </summary>
        protected IPluginInformationManager pluginInfoManager;

        protected NavigationController navController;

        /// <summary>
        /// With custom add and remove accessors the event itself cannot be invoked, so it is raised
        /// by invoking this field, which is null while nothing is subscribed.
        /// </summary>
        protected NavigationTreeChangedHandler notifyNavigationTreeChanged;

        #endregion Protected Member
        #region Public Abstract Methods
        public abstract Image PluginImage { get; }
        public abstract String PluginTitle { get; }
        public abstract Dictionary<String, object> SummaryDataDictionary { get; }

        public abstract Int32 Width { get; }

        public abstract Int32 Height { get; }

        public abstract Boolean BiosPasswordRequired { get; }

        /// <summary>
        /// Delegate notifies the framework that the underlying plugin
        /// has changed the tree structure. The framework needs to refresh the
        /// whole navigation panel.
        /// </summary>
        /// <remarks>Plugin MUST AVOID the old pages referenced by navigation controller.</remarks>
        public event NavigationTreeChangedHandler NavigationTreeChanged
        {
            add
            {
                notifyNavigationTreeChanged += value;
            }

            remove
            {
                notifyNavigationTreeChanged -= value;
            }
        }

        #endregion Public Abstract Methods

        public String BaselineBiosPassword {
            set
            {
                // Writes into the first supported feature's dictionary only. An empty feature
                // list, a missing manager (the exception is thrown inside the try) or
                // FeatureType.None makes the setter return without writing.
                FeatureType featureType = FeatureType.None;
                try
                {
                    featureType = SupportedFeatureList[0];
                }
                catch
                {
                    return;
                }
                if(featureType == FeatureType.None)
                {
                    return;
                }
                // This edits the dictionary in place rather than calling SetDictionary, so no
                // change event is raised.
                pluginInfoManager[featureType]["withPassword"] = value;
            }
        }

        public List<FeatureType> SupportedFeatureList {
            get
            {
                return pluginInfoManager.SupportedFeatureList;
            }
        }

        public Boolean Unmanage
        {
            get
            {
                return pluginInfoManager.Unmanage;
            }
            set
            {
                pluginInfoManager.Unmanage = value;
            }
        }

        public NavigationController NavigationController
        {
            set
            {
                navController = value;
            }

            get
            {
                return navController;
            }
        }

        #region IPluginWizardUI Member

        /// <summary>
        /// Null by default; a subclass overrides this to supply a comparison.
        /// </summary>
        public virtual DictionaryCompareHandler DictionaryComparer
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Valid indexes run from 0 to PagesCount - 1; others throw ArgumentOutOfRangeException.
        /// </summary>
        public UserControl GetTabPageControl(int index)
        {
            return pageControls[index];
        }

        /// <summary>
        /// Number of tab pages within the rollout tab control.
        /// </summary>
        public int PagesCount
        {
            get
            {
                return pageControls.Count;
            }
        }

        /// <summary>
        /// Retrieves the plug-in data information to the framework.
        /// The data retrieve operation is delegated to all child pages,
        /// so all properties are updated when this property returns.
        /// </summary>
        public virtual IPluginInformationManager PluginDataManager
        {
            get
            {
                // Each read pushes the current UI values into the dictionaries before returning
                // the manager.
                PopulatePluginDictionaryFromUI();
                return pluginInfoManager;
            }
        }


        public virtual Dictionary<string, string> SummaryGroups
        {
            get
            {
                return summaryGroups;
            }
        }

        public virtual PluginStartupPageInfo StartPageInfo
        {
            get
            {
                return null;
            }
        }

        #endregion IPluginWizardUI Member

        #region Protected Method

        /// <summary>
        /// Helper method pulling all child pages' data to the dictionary
        /// </summary>
        protected virtual void PopulatePluginDictionaryFromUI()
        {
            try
            {
                // The first page that throws stops the loop for the remaining pages; the error is
                // logged with the plugin title, not rethrown.
                foreach (UserControl page in pageControls)
                {
                    ITabbedPluginPage tPage = page as ITabbedPluginPage;
                    if (tPage != null)
                    {
                        tPage.PopulatePluginDictionaryFromUI(pluginInfoManager);
                    }
                }
            }
            catch (Exception e)
            {
                LogService.GetInstance().Error(string.Format("Failed to load {0} policy data from UI.", PluginTitle), e);
            }

        }

        /// <summary>
        /// Helper method pushing all child pages' data to UI
        /// </summary>
        protected virtual void PopulateUIFromPluginDictionary(IPluginInformationManager pluginInformationManager)
        {
            // The manager passed here becomes the one that every other member uses.
            pluginInfoManager = pluginInformationManager;
            // This check runs outside the try, so an exception from a dictionary lookup here
            // reaches the caller.
            foreach (FeatureType featureType in pluginInformationManager.SupportedFeatureList)
            {
                Dictionary<string, object> defaultPluginDictionary = pluginInformationManager.GetDefaultDictionary(featureType);

                Dictionary<string, object> pluginDictionary = pluginInformationManager.GetDictionary(featureType);

                if (!PluginHelper.ValidateDictionaryData(defaultPluginDictionary, pluginDictionary))
                {
                    LogService.GetInstance().Error(string.Format("MIK SDK {0} plugin properties dictionary validation failed due to missing key-value pair.", PluginTitle));
                    PluginHelper.updateDictionaryData(defaultPluginDictionary, pluginDictionary);
                }
            }
            try
            {
                foreach (UserControl page in pageControls)
                {
                    ITabbedPluginPage tPage = page as ITabbedPluginPage;
                    if (tPage != null)
                    {
                        tPage.PopulateUIFromPluginDictionary(pluginInfoManager);
                    }
                }
            }
            catch (Exception e)
            {
                LogService.GetInstance().Error(string.Format("Failed to load {0} policy data from dictionary.", PluginTitle), e);
            }
        }
        protected virtual void FeatureDictionaryChanged(FeatureType featureType, Dictionary<string, object> featureDictionary)
        {
            // Ignores both arguments and refreshes every page from the whole manager, not just the
            // changed feature.
            PopulateUIFromPluginDictionary(pluginInfoManager);
        }

        #endregion Protected Method

    }
}

using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    /// <summary>
    /// Implemented by pages that report single key changes instead of replacing the whole
    /// dictionary.
    /// </summary>
    public interface IPluginDictionaryChangeNotifier
    { 
        /// <summary>
        /// Notification event when plugin dictionary key changed
        /// </summary>
        event NotifyHandler KeyValueChanged;
    }

    /// <summary>
    /// Delegate compares an original dictionary with another dictionary
    /// </summary>
    /// <param name="dict1"></param>
    /// <param name="dict2"></param>
    /// <returns></returns>
    public delegate Boolean DictionaryCompareHandler(Dictionary<String, object> dict1, Dictionary<String, object> dict2);

    /// <summary>
    /// Interface base wizard, user control, dialog plugin.
    /// Primary UI exports data to framework.
    /// </summary>
    public interface IPluginWizardUI
    {
        #region reference

        String PluginTitle { get; }

        PluginStartupPageInfo StartPageInfo { get; }

        Image PluginImage { get; }

		// Supported plugin pages
		int PagesCount { get; }
        /// <summary>
        /// Interface retrieving the plugin data and package to MIKCore.
        /// </summary>
        IPluginInformationManager PluginDataManager { get; }

		// Framework window width takes from the plugin.
		int Width { get; }
		// Framework window height takes from the plugin.
		int Height { get; }

        Dictionary<String, string> SummaryGroups { get; }

        Dictionary<String, Object> SummaryDataDictionary { get; }

        /// <summary>
        /// Valid indexes run from 0 to PagesCount minus 1.
        /// </summary>
        UserControl GetTabPageControl(int index);

        /// <summary>
        /// Navigation controller used by the plugin to construct
        /// proper navigation.
        /// </summary>
        NavigationController NavigationController {set; get; }

        /// <summary>
        /// Property indicates that whether current base disables target device to be managed.
        /// </summary>
        Boolean Unmanage { get; set; }

        /// <summary>
        /// Null means the plug-in supplies no dictionary comparison of its own.
        /// </summary>
        DictionaryCompareHandler DictionaryComparer
        {
            get;
        }

        /// <summary>
        /// Event which is fired by the plug-in to notify the framework UI
        /// that the plug-in has changed the UI tree.
        /// Framework UI (MUST) re-populate the whole navigation panel.
        /// </summary>
        event NavigationTreeChangedHandler NavigationTreeChanged;

        /// <summary>
        /// Tells the framework whether it has to collect a BIOS password for the baseline before
        /// saving.
        /// </summary>
        Boolean BiosPasswordRequired { get; }

        /// <summary>
        /// Write-only; the value is put into the settings of the first supported feature.
        /// </summary>
        String BaselineBiosPassword { set; }

        List<FeatureType> SupportedFeatureList { get; }
        #endregion

    }
}

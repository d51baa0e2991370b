/*
 * Holds the wizard UI for the Device Guard plugin: a single ActivatePage with one on/off setting,
 * mirrored in a dictionary under "ActivateDeviceGuard" as "Enable" or "Disable". Reading
 * PluginDictionary first copies the page state into the dictionary. Assigning it adopts the given
 * dictionary, adds any missing defaults through HelperFunctions, then pushes the value onto the
 * page. Every member that reads the page assumes pageControls[0] is the ActivatePage added in the
 * constructor.
 */
using System.Collections.Generic;
using System.Drawing;
using System;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate.TabPageControls.HPDeviceGuard;
using log4net;
using System.Reflection;

namespace IXVEVO.Server.MIK.UI.Templates.WizardTemplate
{
    class DeviceGuardUI : IPluginWizardUI
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        List<System.Windows.Forms.UserControl> pageControls;
        Dictionary<string, object> pluginDictionary = new Dictionary<string, object>();
        HelperFunctions utils = new HelperFunctions();
        /// <summary>
        /// Used only to fill keys missing from an incoming dictionary, so a missing setting becomes
        /// "Enable", matching the constructor's initial page state.
        /// </summary>
        private Dictionary<string, object> pluginDefaultDictionaryData = new Dictionary<string, object>() { { "ActivateDeviceGuard", "Enable" } };

        public DeviceGuardUI()
        {
            pageControls = new List<System.Windows.Forms.UserControl>();
            ActivatePage ActivateHPDeviceGuard = new ActivatePage();
            ActivateHPDeviceGuard.ActivateDeviceGuard = true;
            pageControls.Add(ActivateHPDeviceGuard);

            // Seeds the dictionary from the page, so the key exists before any assignment or read.
            string ActivateHPDeviceGuardPropertyVal = ActivateHPDeviceGuard.ActivateDeviceGuard ? "Enable" : "Disable";
            pluginDictionary.Add("ActivateDeviceGuard", ActivateHPDeviceGuardPropertyVal);
        }

        public string PluginTitle
        {
            get
            {
                return "Microsoft Device Guard";
            }
        }

        public Image PluginImage
        {
            get
            {
                return Properties.Resources.device_guard1;
            }
        }


        public int PagesCount
        {
            get
            {
                return pageControls.Count;
            }
        }

        public System.Windows.Forms.UserControl GetTabPageControl(int index)
        {
            return pageControls[index];
        }

        public Dictionary<string, object> PluginDictionary
        {

            get
            {
                // Refreshes from the page on every read, so callers get the current UI state; the
                // same dictionary instance is returned each time.
                PopulatePluginDictionaryFromUI();
                return pluginDictionary;
            }
            set
            {
                // The passed dictionary is not copied: it becomes the backing store and may gain
                // default keys.
                PopulateUIFromPluginDictionary(value);
            }
        }

        public string GetPropertyDisplayName(string propertyName)
        {
            if (propertyName == "ActivateDeviceGuard")
            {
                return "Activate Device Guard";
            }
            else
            {
                // Any property name other than "ActivateDeviceGuard" gets an empty display name.
                return "";
            }
        }

        public int Width
        {
            get { return 730; }
        }
        public int Height
        {
            get { return 430; }
        }

        private void PopulatePluginDictionaryFromUI()
        {
            string ActivateDeviceGuard = (pageControls[0] as ActivatePage).ActivateDeviceGuard ? "Enable" : "Disable";
            pluginDictionary["ActivateDeviceGuard"] = ActivateDeviceGuard;
        }

        /// <summary>
        /// Populates the plugin UI component page controls from the plugin property dictionary.
        /// </summary>
        /// <param name="dict">SDK plugin property dictionary</param>
        private void PopulateUIFromPluginDictionary(Dictionary<string, object> dict)
        {
            // Later getter writes and default insertions land in the caller's own dictionary
            // object.
            pluginDictionary = dict;
            ActivatePage ActivateHPDeviceGuard = pageControls[0] as ActivatePage;
            // Resetting to true first means a failed lookup below leaves the page enabled rather
            // than keeping a stale value.
            ActivateHPDeviceGuard.ActivateDeviceGuard = true;

            // Only a missing key triggers the default fill; a present key with an odd value passes
            // validation.
            if (!utils.validateDictionaryData(pluginDefaultDictionaryData, pluginDictionary))
            {
                log.Error(String.Format("MIK SDK Device Guard plugin properties dictionary validation failed due to missing key-value pair."));
                utils.updateDictionaryData(pluginDefaultDictionaryData, pluginDictionary);
            }
            try
            {                
                // A non-string value throws on this cast and is caught below, leaving the page
                // true; any string except exactly "Enable", e.g. "Disable" or "enable", gives
                // false.
                string activateDeviceGuard = (string)pluginDictionary["ActivateDeviceGuard"];
                ActivateHPDeviceGuard.ActivateDeviceGuard = (activateDeviceGuard == "Enable") ? true : false;

            }
            catch
            {
                log.Error(String.Format("Failed to fetch the MIK SDK Device Guard plugin properties dictionary data."));
            }
        }

        public Dictionary<string, string> SummaryGroups
        {
            get
            {
                // No summary groups are defined, so the summary is an empty mapping.
                return new Dictionary<string, string>();
            }
        }

        public Dictionary<string, object> SummaryDataDictionary
        {
            get
            {
                ActivatePage ActivateHPDeviceGuard = pageControls[0] as ActivatePage;
                // Built fresh on each read and keyed by the display name, not by the dictionary
                // key.
                return new Dictionary<string, object>
                {
                    { "Activate Device Guard", ActivateHPDeviceGuard.ActivateDeviceGuard ? "Enable" : "Disable" }
                };
            }
        }

        public bool PasswordRequired
        {
            get
            {
                return true;
            }
        }
    }
}

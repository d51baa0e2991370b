using com.hp.dfm.biosalias;
using IXVEVO.Server.MIK.BCU.UI;
using IXVEVO.Server.MIK.SDK;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace IXVEVO.Server.MIK.UIWizardTemplate.BCU
{
    /// <summary>
    /// The BCU wizard page. It hosts the BCU settings view (WPF) over the alias settings and turns
    /// the settings selected there into the plug-in dictionary, one BCUData per alias name, and back.
    /// </summary>
    public partial class BCUPage : UserControl
    {
        private const string ALIAS_FILE_NAME = "aliases.xml";

        /// <summary>
        /// The settings the view shows; the view edits this same collection.
        /// </summary>
        private CollectionOf<AliasSetting> aliasSettings;

        public BCUPage(Dictionary<string, object> pluginDictionary)
        {
            InitializeComponent();

            // The alias file next to the program, else the copy embedded in the alias library, as
            // the view's own helpers load it.
            Builder aliasBuilder = new Builder(string.Empty);
            aliasSettings = aliasBuilder.FromAliasFile(AppDomain.CurrentDomain.BaseDirectory + ALIAS_FILE_NAME, false);
            if (aliasSettings == null)
            {
                aliasSettings = aliasBuilder.FromEmbeddedAliasFile(false);
            }

            SetPluginDictionary(pluginDictionary);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GetView();
        }

        /// <summary>
        /// The view is put on the page, in an ElementHost, the first time the page is shown or its
        /// settings are validated.
        /// </summary>
        private BCUAdvancedView GetView()
        {
            if (Controls.Count == 0)
            {
                ElementHost elementHost = new ElementHost();
                elementHost.Dock = DockStyle.Fill;
                elementHost.Child = new BCUAdvancedView(aliasSettings);
                Controls.Add(elementHost);
            }
            return (BCUAdvancedView)((ElementHost)Controls[0]).Child;
        }

        public bool ValidateSettings()
        {
            return GetView().ValidateSettings();
        }

        /// <summary>
        /// A new dictionary on each call, holding the selected settings only. A drop-down holds the
        /// label of its value; the dictionary gets the value's name, which the device maps.
        /// </summary>
        public Dictionary<string, object> GetPluginDictionary()
        {
            Dictionary<string, object> pluginDictionary = new Dictionary<string, object>();
            foreach (AliasSetting aliasSetting in aliasSettings)
            {
                AliasSetting.SettingDefinition setting = aliasSetting.Settings[0];
                if (!setting.IsSelected)
                {
                    continue;
                }

                string value = Convert.ToString(setting.SelectedValue);
                if (setting.Type == DatatypeEnumeration.@enum && setting.Values != null)
                {
                    foreach (SettingValue settingValue in setting.Values)
                    {
                        if (settingValue.Label == value)
                        {
                            value = settingValue.Name;
                            break;
                        }
                    }
                }

                BCUData bcuData = new BCUData();
                bcuData.propertyValue = value;
                if (aliasSetting.AccessPermissions == AccessEnumeration.@readonly)
                {
                    bcuData.propertyAccessMode = PropertyAccessMode.RD_ONLY;
                }
                else if (aliasSetting.AccessPermissions == AccessEnumeration.writeonly)
                {
                    bcuData.propertyAccessMode = PropertyAccessMode.WR_ONLY;
                }
                pluginDictionary[aliasSetting.Name] = bcuData;
            }
            return pluginDictionary;
        }

        /// <summary>
        /// Selects the settings the dictionary holds as BCUData and clears the others; keys that
        /// name no alias setting are not shown.
        /// </summary>
        public void SetPluginDictionary(Dictionary<string, object> pluginDictionary)
        {
            foreach (AliasSetting aliasSetting in aliasSettings)
            {
                AliasSetting.SettingDefinition setting = aliasSetting.Settings[0];
                object value;
                BCUData bcuData = null;
                if (pluginDictionary != null && pluginDictionary.TryGetValue(aliasSetting.Name, out value))
                {
                    bcuData = value as BCUData;
                }

                setting.IsSelected = bcuData != null;
                if (bcuData != null)
                {
                    if (setting.Type == DatatypeEnumeration.@enum)
                    {
                        setting.SelectedValue = CascadeHelper.GetValueLabelString(setting, bcuData.propertyValue);
                    }
                    else
                    {
                        setting.SelectedValue = bcuData.propertyValue;
                    }
                }
            }
        }

        /// <summary>
        /// Setting label -> the value shown for it, for the selected settings; passwords are masked.
        /// </summary>
        public Dictionary<string, object> GetSummaryProperties()
        {
            Dictionary<string, object> summaryProperties = new Dictionary<string, object>();
            foreach (AliasSetting aliasSetting in aliasSettings)
            {
                AliasSetting.SettingDefinition setting = aliasSetting.Settings[0];
                if (setting.IsSelected)
                {
                    summaryProperties[GetText(aliasSetting.Labels, aliasSetting.Name)] =
                        setting.Type == DatatypeEnumeration.password ? "********" : Convert.ToString(setting.SelectedValue);
                }
            }
            return summaryProperties;
        }

        /// <summary>
        /// Setting label -> title of its category, for the selected settings.
        /// </summary>
        public Dictionary<string, string> GetSummaryGroups()
        {
            Dictionary<string, string> summaryGroups = new Dictionary<string, string>();
            foreach (AliasSetting aliasSetting in aliasSettings)
            {
                if (!aliasSetting.Settings[0].IsSelected)
                {
                    continue;
                }

                string title = aliasSetting.Category;
                if (aliasSettings.Categories != null)
                {
                    foreach (CategorySetting category in aliasSettings.Categories)
                    {
                        if (category.Name == aliasSetting.Category)
                        {
                            title = GetText(category.Titles, category.Name);
                            break;
                        }
                    }
                }
                summaryGroups[GetText(aliasSetting.Labels, aliasSetting.Name)] = title;
            }
            return summaryGroups;
        }

        /// <summary>
        /// The text in the current language, else in English, else the given name.
        /// </summary>
        private static string GetText(Dictionary<string, string> texts, string name)
        {
            string language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            if (texts != null && texts.ContainsKey(language))
            {
                return texts[language];
            }
            if (texts != null && texts.ContainsKey("en"))
            {
                return texts["en"];
            }
            return name;
        }
    }
}

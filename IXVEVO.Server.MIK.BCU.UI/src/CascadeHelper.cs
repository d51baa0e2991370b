/*
 * Static helpers behind the cascade feature. They split a culture name into its language, resolve
 * value and setting labels, run a regex to derive a cascaded value, and list cascade targets and
 * target values from a setting's cascade tuples. Label and visibility lookups reload the alias
 * definitions on each call. They read aliases.xml from the application base directory and fall
 * back to the embedded copy when that load returns null.
 */
using com.hp.dfm.biosalias;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace IXVEVO.Server.MIK.BCU.UI
{
    public static class CascadeHelper
    {
        private const string ALIAS_FILE_NAME = "aliases.xml";

        /// <summary>
        /// The language part of a culture name, e.g. "de-CH" gives "de"; a name with no hyphen is
        /// used whole.
        /// </summary>
        internal static string GetLanguage(string cultureName)
        {
            int hyphenIndex = cultureName.IndexOf('-');
            // An empty culture name returns an empty string.
            return hyphenIndex < 0 ? cultureName : cultureName.Substring(0, hyphenIndex);
        }

        private static CollectionOf<AliasSetting> GetAliasSettings()
        {
            // Nothing is cached: every caller of GetSettingLabelString or IsSettingVisible
            // triggers a fresh load.
            Builder aliasBuilder = new Builder(string.Empty);
            CollectionOf<AliasSetting> aliasSettings = aliasBuilder.FromAliasFile((AppDomain.CurrentDomain.BaseDirectory + CascadeHelper.ALIAS_FILE_NAME), false);

            if (aliasSettings == null)
            {
                aliasSettings = aliasBuilder.FromEmbeddedAliasFile(false);
            }

            return aliasSettings;
        }

        public static string GetValueLabelString(AliasSetting.SettingDefinition settingDef, string valueName)
        {
            // Returns the label of the first value whose Name matches, or "" when none does.
            foreach (SettingValue item in settingDef.Values)
            {
                if (item.Name == valueName)
                {
                    return item.Label;
                }
            }
            return "";
        }

        public static string ComputeValueFromRegex(string completeValue, string regEx)
        {
            try
            {
                Regex rx = new Regex(regEx);
                // Match.Value holds only the first match, or "" when nothing matches. Example:
                // "\d+" on "Slot 12 of 14" gives "12". An invalid pattern also returns "".
                return rx.Match(completeValue).Value;
            }
            catch (Exception)
            {
                return "";
            }

        }

        /// <summary>
        /// The loop does not stop at a match, so the last setting with that name decides the label.
        /// The current language is preferred over "en", and the result is "" when neither exists.
        /// </summary>
        public static string GetSettingLabelString(string settingName)
        {
            string returnString = string.Empty;
            // find label for given settingName

            foreach (AliasSetting aliasSetting in CascadeHelper.GetAliasSettings())
            {
                if (aliasSetting.Name == settingName)
                {
                    Dictionary<string, string> _labels = aliasSetting.Labels;

                    // extract culture e.g. "de-CH" -> "de"
                    string _currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                    string _currentLanguage = GetLanguage(_currentCulture);

                    // get label (localized)
                    if (_labels.ContainsKey(_currentLanguage))
                        returnString = _labels[_currentLanguage];
                    else if (_labels.ContainsKey("en"))
                        returnString = _labels["en"];
                }
            }
            return returnString;
        }
        /// <summary>
        /// True only if some setting with that name is marked visible, so a duplicate name with one
        /// visible entry still counts.
        /// </summary>
        public static bool IsSettingVisible(string settingName)
        {
            foreach (AliasSetting aliasSetting in CascadeHelper.GetAliasSettings())
            {                
                if (aliasSetting.Name == settingName && aliasSetting.Visible)
                {
                    return true;                    
                }
            }
            return false;
        }

        /// <summary>
        /// Collects the distinct target names from every value's cascade tuples, in first-seen
        /// order. A null definition gives an empty list.
        /// </summary>
        public static List<string> GetCascadeSettingList(AliasSetting.SettingDefinition settingDef)
        {
           List<string> cascadeSettingNames = new List<string>();

           if (settingDef != null)
           {
                foreach (SettingValue sourceValue in settingDef.Values)
                {
                    if (sourceValue.Cascade.Count != 0)
                    {
                        foreach (Tuple<string, string, string> cascade in sourceValue.Cascade)
                        {
                            string targetSettingName = cascade.Item1;
                            if (!cascadeSettingNames.Contains(targetSettingName))
                            {
                                cascadeSettingNames.Add(targetSettingName);
                            }
                        }
                    }
                }
           }
           return cascadeSettingNames;
        }

        /// <summary>
        /// Uses the first tuple aimed at targetSetting. It returns the target value name if one is
        /// set, otherwise the extraction regex, and "" when no tuple targets that setting.
        /// </summary>
        public static string GetCascadeTargetValueForSourceValue(AliasSetting.SettingDefinition settingDef, string targetSetting, SettingValue sourceValue)
        {
            foreach (Tuple<string, string, string> cascade in sourceValue.Cascade)
            {
                if (cascade.Item1 == targetSetting)
                {
                    if (cascade.Item2 != null)
                        return cascade.Item2;
                    else
                        return cascade.Item3;
                }
            }
            return "";
        }

    }

    /// <summary>
    /// Holds a target setting name together with a list of value strings.
    /// </summary>
    class CascadeInfo
    {
        public string Target { get; set; }
        public List<string> Values { get; set; }
    }
}

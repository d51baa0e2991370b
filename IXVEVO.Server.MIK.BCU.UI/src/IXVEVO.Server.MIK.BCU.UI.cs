/*
 * Builds the WPF pieces for viewing and editing alias settings. CascadeTableViewer forwards a
 * setting definition to its CascadeTable, which builds a grid with one row per cascade target and
 * one column per source value. PopupBootOrder lets the user reorder a copy of a boot device list
 * and hands the new order to BootOrderUpdated subscribers on OK. A DataTemplateSelector picks an
 * editor template from the first setting's type. One-way value converters turn definitions,
 * booleans, category names, localized dictionaries and comma lists into visibility, tooltips and
 * display text, and CategoryNameToLabelConverter caches categories and language in static fields
 * on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows;
using com.hp.dfm.biosalias;
using SettingDefinition = com.hp.dfm.biosalias.AliasSetting.SettingDefinition;
using System.Windows.Input;
using System.Windows.Data;
using System.Threading;
using System.Windows.Markup;
namespace IXVEVO.Server.MIK.BCU.UI
{
    /// <summary>
    /// Interaction logic for CascadeTable.xaml
    /// </summary>
    public partial class CascadeTable : UserControl, IComponentConnector
    {
        /// <summary>
        /// Holds the most recent definition passed to CascadeSource; only the setter writes it.
        /// </summary>
        SettingDefinition cascadeSource;
        /// <summary>
        /// Write-only, and assigning it builds the table at once by calling PopulateListView with
        /// the new definition.
        /// </summary>
        public SettingDefinition CascadeSource
        {
            set
            {
                cascadeSource = value;
                PopulateListView(cascadeSource);
            }
        }
        /// <summary>
        /// Row data for the list view, one CascadeInfo per cascade target; PopulateListView adds to
        /// it and then sets it as the ItemsSource.
        /// </summary>
        List<CascadeInfo> cascadeList = new List<CascadeInfo>();
        public CascadeTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are cascade targets and columns are the source setting's values, and both loops
        /// walk settingDef.Values in the same order, so a row's Values[i] lines up with column i.
        /// For example, values A and B with targets X and Y give two rows of two entries each and
        /// three columns: "Cascade Target", A bound to Values[0], and B bound to Values[1].
        /// </summary>
        void PopulateListView(SettingDefinition settingDef)
        {
            // cascade target is a row.  each cascade target has a cascaded value for each value in the setting in the columns
            List<string> cascadeTargets = CascadeHelper.GetCascadeSettingList(settingDef);
            foreach (string targetSettingName in cascadeTargets)
            {
                CascadeInfo info = new CascadeInfo()
                {
                    Target = CascadeHelper.GetSettingLabelString(targetSettingName)
                };
                // Stays empty when the definition has no values, which matches the single unbound
                // column added in that case.
                info.Values = new List<string>();
                if (settingDef.Values != null)
                {
                    foreach (SettingValue value in settingDef.Values)
                    {
                        // Each entry is the value the target setting takes when the source holds
                        // this value, as resolved by CascadeHelper.
                        string cascadeTargetValue = CascadeHelper.GetCascadeTargetValueForSourceValue(settingDef, targetSettingName, value);
                        info.Values.Add(cascadeTargetValue);
                    }
                }

                // add it to list
                cascadeList.Add(info);
            }

            // Create the GridView.
            GridView gridView = new GridView();
            this.cascadeInformationListview.View = gridView;

            // Create the columns for the GridView.
            gridView.Columns.Add(new GridViewColumn() { Header = "Cascade Target", DisplayMemberBinding = new System.Windows.Data.Binding("Target") });

            // use the values in the cascading information
            if (settingDef.Values != null)
            {
                // Counts columns so that each binding path points at the Values entry the first
                // loop added for the same source value.
                int index = 0;
                foreach (SettingValue value in settingDef.Values)
                {
                    // Uses an indexer binding path, so a row whose Values list is shorter than the
                    // column count shows that cell blank.
                    Binding myBinding = new Binding("Values[" + index.ToString() + "]");

                    string label = "";
                    // A value with no label is shown under the header "Regular Expression".
                    if (value.Label != null)
                    {
                        label = value.Label;
                    }
                    else
                    {
                        label = "Regular Expression";
                    }

                    gridView.Columns.Add(new GridViewColumn() { Header = label, DisplayMemberBinding = myBinding });
                    index++;
                }
            }
            else
            {
                // no values, add a single regular expression column
                gridView.Columns.Add(new GridViewColumn() { Header = "Regular expression" });
            }


            // attach items
            this.cascadeInformationListview.ItemsSource = cascadeList;
        }
    }


    /// <summary>
    /// Interaction logic for CascadeTableViewer.xaml
    /// </summary>
    public partial class CascadeTableViewer : Window, IComponentConnector
    {
        /// <summary>
        /// Write-only, and it passes straight to the hosted cascadeTable, which fills itself at
        /// once; it can only be set after the constructor has run InitializeComponent and created
        /// cascadeTable.
        /// </summary>
        public SettingDefinition CascadeSetting
        {
            set
            {
                this.cascadeTable.CascadeSource = value;
            }
        }
        public CascadeTableViewer()
        {
            InitializeComponent();
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }
    }

    /// <summary>
    /// Interaction logic for PopupBootOrder.xaml
    /// </summary>
    public partial class PopupBootOrder : Window, IComponentConnector
    {
        #region Private
        /// <summary>
        /// Working copy of the caller's list, so moves here never reorder the list passed in; being
        /// observable, each RemoveAt and Insert shows up in the ListBox.
        /// </summary>
        private ObservableCollection<string> _bootDevices;
        #endregion

        #region Public
        /// <summary>
        /// Raised only from the OK handler, with a snapshot of the current order.
        /// </summary>
        public event BootOrderSaved BootOrderUpdated;
        #endregion

        #region Constructor
        public PopupBootOrder(List<string> bootDevices)
        {
            InitializeComponent();

            _bootDevices = new ObservableCollection<string>(bootDevices);

            // The ItemsSource is attached when the window loads, not in the constructor.
            this.Loaded += PopupBootOrder_Loaded;
        }

        private void PopupBootOrder_Loaded(object sender, RoutedEventArgs e)
        {
            lstBoxBootDevices.ItemsSource = _bootDevices;
        }
        #endregion

        #region Events
        /// <summary>
        /// Moves the selected item one place up by removing it and inserting it one index lower;
        /// the check curIndex &gt; 0 skips the first item and the no-selection value -1. For
        /// example, [A,B,C] with C selected at index 2 becomes [A,C,B].
        /// </summary>
        private void btnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var curIndex = lstBoxBootDevices.SelectedIndex;
                if (curIndex > 0)
                {
                    var newIndex = curIndex - 1;
                    var curItem = _bootDevices[curIndex];

                    _bootDevices.RemoveAt(curIndex);
                    _bootDevices.Insert(newIndex, curItem);
                    // Removing the selected item clears the ListBox selection, so it is set again
                    // to keep the moved item selected for repeated clicks.
                    lstBoxBootDevices.SelectedIndex = newIndex;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the selected item one place down the same way; the bound check leaves the last
        /// item in place. For example, [A,B,C] with A selected becomes [B,A,C] with selection at
        /// index 1.
        /// </summary>
        private void btnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var curIndex = lstBoxBootDevices.SelectedIndex;
                if (curIndex + 1 < _bootDevices.Count)
                {
                    var newIndex = curIndex + 1;
                    var curItem = _bootDevices[curIndex];

                    _bootDevices.RemoveAt(curIndex);
                    _bootDevices.Insert(newIndex, curItem);
                    lstBoxBootDevices.SelectedIndex = newIndex;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The window closes after the subscribers run, or at once if there are none; if a
        /// subscriber throws, the empty catch absorbs it and Close is skipped, so the window stays
        /// open.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (null != BootOrderUpdated)
                {
                    // ToList gives subscribers a separate list rather than the collection bound to
                    // the ListBox.
                    var updatedBootOrder = _bootDevices.ToList<string>();
                    BootOrderUpdated(updatedBootOrder);
                }
                this.Close();
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }

    /// <summary>
    /// Template properties are filled by whoever declares the selector, and SelectTemplate returns
    /// one of them.
    /// </summary>
    public class UserInterfaceControlTemplateSelector : DataTemplateSelector
    {

        #region Public Properties - DataTemplates
        public DataTemplate CheckBoxTemplate
        {
            get;
            set;
        }
        public DataTemplate TextBlockTemplate
        {
            get;
            set;
        }
        public DataTemplate TextBoxTemplate
        {
            get;
            set;
        }
        public DataTemplate PasswordTemplate
        {
            get;
            set;
        }
        public DataTemplate ComboBoxTemplate
        {
            get;
            set;
        }
        public DataTemplate IntegerUpDownTemplate
        {
            get;
            set;
        }

        public DataTemplate OrderedListTemplate
        {
            get;
            set;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Looks only at the type of Settings[0] of the AliasSetting; a type with no case returns
        /// null, which leaves WPF to its default presentation.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            AliasSetting settingItem = item as AliasSetting;
            DataTemplate dataTemplate = null;

            //Determines the data template to be used based on setting type
            switch (settingItem.Settings[0].Type)
            {
                case DatatypeEnumeration.@string:
                    dataTemplate = TextBoxTemplate;
                    break;
                case DatatypeEnumeration.password:
                    dataTemplate = PasswordTemplate;
                    break;
                case DatatypeEnumeration.@int:
                    dataTemplate = IntegerUpDownTemplate;
                    break;
                case DatatypeEnumeration.@enum:
                    dataTemplate = ComboBoxTemplate;
                    break;
                case DatatypeEnumeration.list:
                    dataTemplate = OrderedListTemplate;
                    break;
            }
            return dataTemplate;
        }
        #endregion
    }
}

namespace IXVEVO.Server.MIK.BCU.UI.Converters
{
    /// <summary>
    /// Collapsed for a null definition or null Values; otherwise Visible as soon as any value has a
    /// cascade entry whose target name, Item1, passes CascadeHelper.IsSettingVisible.
    /// </summary>
    public class SettingDefinitionToCascadeVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A direct cast, so a bound value of any other type throws InvalidCastException.
            SettingDefinition def = (SettingDefinition)value;
            Visibility visibility = Visibility.Collapsed;
            if (def != null && def.Values != null)
            {
                foreach (SettingValue val in def.Values)
                {
                    // if the current value has a cascade value
                    if (val.Cascade.Count != 0)
                    {
                        // check to see if it's in the category filter
                        bool show = false;
                        foreach (Tuple<string, string, string> cascadeTuple in val.Cascade)
                        {
                            if (CascadeHelper.IsSettingVisible(cascadeTuple.Item1))
                            {
                                show = true;
                                // One visible target is enough, so both loops stop at the first
                                // match.
                                break;
                            }
                        }

                        if (show)
                        {
                            visibility = Visibility.Visible;
                            break;
                        }
                     
                    }
                }

            }

            return visibility;
        }

        /// <summary>
        /// Converters here are one-way; writing back through them throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }

    /// <summary>
    /// Lists the labels of every cascade target across all values of the definition, each label
    /// once and in first-seen order, between a fixed header and footer. For example, A cascading to
    /// X and Y and B cascading to X gives the lines X and Y. Unlike the visibility converter, it
    /// does not filter targets through IsSettingVisible.
    /// </summary>
    public class SettingDefinitionToCascadeTooltipConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SettingDefinition def = (SettingDefinition)value;
            string tooltip = "This setting affects the following other setting(s):\n";
            List<string> affectedSettings = new List<string>();
            if (def != null && def.Values != null)
            {
                foreach (SettingValue val in def.Values)
                {
                    // if the current value has a cascade value
                    if (val.Cascade.Count != 0)
                    {
                        foreach (Tuple<string, string, string> cascadeTuple in val.Cascade)
                        {
                            string cascadedSetting = CascadeHelper.GetSettingLabelString(cascadeTuple.Item1);
                            // Duplicates are judged by label, not setting name, so two settings
                            // sharing a label show as one line.
                            if (!(affectedSettings.Contains(cascadedSetting)))
                            {
                                affectedSettings.Add(cascadedSetting);
                            }
                        }

                    }

                }

            }

            // add these to the tooltip
            foreach (string setting in affectedSettings)
            {
                tooltip += setting + "\n";
            }

            tooltip += "Click on the icon to view detailed cascading information";

            return tooltip;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }

    }

    /// <summary>
    /// Unboxes the value directly, so null or a non-bool value throws rather than mapping to a
    /// visibility.
    /// </summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool boolValue = (bool)value;
            Visibility val = Visibility.Collapsed;

            if (boolValue)
                val = Visibility.Visible;

            return val;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
        #endregion
    }
    /// <summary>
    /// Mirror of BoolToVisibilityConverter: true collapses, false shows.
    /// </summary>
    public class BoolToVisibilityInverseConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool boolValue = (bool)value;
            Visibility val = Visibility.Visible;

            if (boolValue)
                val = Visibility.Collapsed;

            return val;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
        #endregion
    }

    /// <summary>
    /// Maps a category name to its title in the current language, falling back to the "en" title,
    /// and returns an empty string for blank names, unknown categories or any failure.
    /// </summary>
    public class CategoryNameToLabelConverter : IValueConverter
    {
        #region Private Members
        /// <summary>
        /// Static, so every instance shares one category list, loaded on the first non-blank call
        /// and never reloaded.
        /// </summary>
        private static List<CategorySetting> _lstCategories;
        /// <summary>
        /// Resolved once from the thread culture on first use, so a later culture change does not
        /// alter the titles returned.
        /// </summary>
        private static string _currentLanguage;
        private const string ALIAS_FILE_NAME = "aliases.xml";
        #endregion
        #region IValueConverter
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            String convertedName = string.Empty;

            try
            {
                var categoryName = value as string;

                if (!string.IsNullOrWhiteSpace(categoryName))
                {
                    if (_lstCategories == null)
                    {
                        // Reads aliases.xml from the application base directory and uses the
                        // embedded alias file when that read yields null.
                        var builder = new com.hp.dfm.biosalias.Builder(string.Empty);
                        var aliasSettings = builder.FromAliasFile(AppDomain.CurrentDomain.BaseDirectory + ALIAS_FILE_NAME, false);
                        if (aliasSettings == null)
                        {
                            aliasSettings = builder.FromEmbeddedAliasFile(false);
                        }
                        _lstCategories = aliasSettings.Categories;
                    }

                    if (string.IsNullOrWhiteSpace(_currentLanguage))
                    {
                        var currentCulture = Thread.CurrentThread.CurrentCulture.Name;
                        _currentLanguage = CascadeHelper.GetLanguage(currentCulture);
                    }

                    // The name must match exactly, case included; no match leaves the result
                    // empty.
                    var categorySetting = _lstCategories.Where<CategorySetting>(category => category.Name == categoryName).FirstOrDefault<CategorySetting>();

                    if (categorySetting != null)
                    {
                        if (categorySetting.Titles.ContainsKey(_currentLanguage))
                        {
                            convertedName = categorySetting.Titles[_currentLanguage];
                        }
                        else
                        {
                            // If the category has no "en" title either, the indexer throws
                            // KeyNotFoundException, which the catch below turns into an empty
                            // result.
                            convertedName = categorySetting.Titles["en"];
                        }
                    }
                }
            }
            catch (Exception)
            {
                //returns empty
            }
            return convertedName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }

    /// <summary>
    /// Picks the entry for the current thread language from a language-keyed dictionary, then "en",
    /// else an empty string. The language is looked up on every call, not cached. A value that is
    /// not a Dictionary&lt;string,string&gt; becomes null and the resulting exception is caught, so
    /// the result is empty.
    /// </summary>
    public class SettingTextLocaleConverter : IValueConverter
    {
        #region IValueConverter
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string convertedName = string.Empty;

            try
            {
                var localizedText = value as Dictionary<string, string>;

                var currentCulture = Thread.CurrentThread.CurrentCulture.Name;
                var langCode = CascadeHelper.GetLanguage(currentCulture);

                if (localizedText.ContainsKey(langCode))
                {
                    convertedName = localizedText[langCode];
                }
                else if (localizedText.ContainsKey("en"))
                {
                    convertedName = localizedText["en"];
                }
            }
            catch (Exception)
            {
                //returns empty
            }
            return convertedName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }

    /// <summary>
    /// Turns a comma-separated string into one item per line, dropping empty pieces but keeping
    /// spaces: "a,,b" becomes "a\nb" and "a, b" becomes "a\n b". Null or blank input gives an empty
    /// string.
    /// </summary>
    public class SingleLineToMultilineConverter : IValueConverter
    {
        #region IValueConverter
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var sourceString = value as string;
            string targetString = string.Empty;

            if (!string.IsNullOrWhiteSpace(sourceString))
            {
                var splitString = sourceString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                targetString = string.Join("\n", splitString);
            }
            return targetString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}

namespace IXVEVO.Server.MIK.BCU.UI
{
    #region Public Delegate Declarations
    /// <summary>
    /// Signature of PopupBootOrder.BootOrderUpdated, which receives the device order as it stands
    /// when OK is clicked.
    /// </summary>
    public delegate void BootOrderSaved(List<string> orderedBootDevices);
    public delegate void DeployPolicyDelegate();
    public delegate void SavePolicyDelegate(CollectionOf<AliasSetting> aliasSettings);
    #endregion
}

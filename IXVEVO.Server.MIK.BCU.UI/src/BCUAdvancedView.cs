/*
 * Hosts an editable list of alias settings. The constructor's collection is copied into an
 * ObservableCollection that feeds the lvSettings list view, and that collection's default view
 * carries the search or show-selected filter, optional Category grouping and header-click sorting.
 * Every edit works on Settings[0] of each AliasSetting. Because the copy holds the same objects,
 * GetCurrentUISettings and ValidateSettings see the user's changes. Text and password inputs are
 * coloured against a regex held in each control's Tag, and combo or text changes push values into
 * other visible settings through their cascade tuples. The boot-order button opens a modal popup
 * whose callback writes the reordered list back as one comma-separated value.
 */
using com.hp.dfm.biosalias;
using IXVEVO.Server.MIK.BCU.UI.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace IXVEVO.Server.MIK.BCU.UI
{
    /// <summary>
    /// Interaction logic for BCUAdvancedView.xaml
    /// </summary>
    public partial class BCUAdvancedView : UserControl
    {
        public event SavePolicyDelegate SavePolicy;
        public event DeployPolicyDelegate DeployPolicy;

        /// <summary>
        /// Captured once, when the control is constructed, so a later change to the thread culture
        /// does not affect searching.
        /// </summary>
        private string _currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
        /// <summary>
        /// Language part of the culture, used by FilterSearchText to pick the localized label and
        /// description before it falls back to "en".
        /// </summary>
        private string _currentLanguage = string.Empty;

        /// <summary>
        /// Header that currently carries the sort arrow. The next header click reads it to decide
        /// whether to flip the direction and to remove the old adorner.
        /// </summary>
        GridViewColumnHeader _listViewSortCol = null;
        SortAdorner _listViewSortAdorner = null;

        /// <summary>
        /// The same collection instance is handed back by GetCurrentUISettings, and it is walked by
        /// ValidateSettings and the cascade helpers.
        /// </summary>
        CollectionOf<AliasSetting> _aliasSettings;
        /// <summary>
        /// Set when the boot-order button is clicked and read later by the popup callback, so the
        /// callback knows which setting to write into.
        /// </summary>
        private AliasSetting _tempAliasSetting; //to store selected aliasSetting value

        public BCUAdvancedView(CollectionOf<AliasSetting> aliasSettings)
        {
            // The language must be derived before InitializeComponent, because XAML events such as
            // TextChanged may already fire and run the search filter.
            _aliasSettings = aliasSettings;

            // extract culture e.g. "de-CH" -> "de"
            _currentLanguage = CascadeHelper.GetLanguage(_currentCulture);

            InitializeComponent();

            // Binding and filtering are deferred to Loaded so that lvSettings and txtSearchTerm
            // exist. Loaded can fire again when the control re-enters the visual tree, and then
            // Initialize rebuilds the items source.
            this.Loaded += new System.Windows.RoutedEventHandler(BCUAdvancedView_Loaded);
        }

        private void BCUAdvancedView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Initialize();
        }

        #region BCUAdvancedView related Controls events

        /// <summary>
        /// Only one filter can live on a collection view at a time, so the search filter and the
        /// show-selected filter take turns. While search text exists, the toggle is disabled and
        /// search wins.
        /// </summary>
        private void txtSearchTerm_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!String.IsNullOrEmpty(txtSearchTerm.Text))
            {
                tbShowOnlySelected.IsEnabled = false;
                AssignFilterForSearchText();
            }
            else
            {
                // With the search box emptied, the search filter left in place passes everything,
                // unless the toggle is checked, in which case the selected-only filter takes over
                // again.
                tbShowOnlySelected.IsEnabled = true;
                if (tbShowOnlySelected.IsChecked == true)
                    AssignFilterForShowOnlySelectedSettings();
            }
            // Assigning a filter does not re-evaluate it as the text changes, so the view is
            // refreshed on every keystroke.
            CollectionViewSource.GetDefaultView(lvSettings.ItemsSource).Refresh();
        }

        private void tbListOrCategoryView_Checked(object sender, RoutedEventArgs e)
        {
            CreateGroup();
        }

        /// <summary>
        /// Validate whether all the value fields' inputs matching the regex or not.
        /// The regex is mentioned in the datamask attribute of the settings labels/values.
        /// </summary>
        /// <returns>False if any setting's value not matching with regex</returns>
        public bool ValidateSettings()
        {
            // Only Settings[0] of each setting is checked, and only when it is selected. Example:
            // with mask "^\d+$" and value "12a", the result is false and the loop stops. A mask
            // without ^ and $ accepts any value that merely contains a match.
            bool result = true;

            foreach (AliasSetting setting in _aliasSettings)
            {
                // check only the selected settings
                if (setting.Settings[0].IsSelected)
                {
                    if (setting.Settings[0].Type == DatatypeEnumeration.@string)
                    {
                        // For string settings, a blank mask counts as valid.
                        if (string.IsNullOrWhiteSpace(setting.DisplayMask) || new Regex(setting.DisplayMask).IsMatch(setting.Settings[0].SelectedValue.ToString()))
                        {
                            //valid
                            continue;
                        }

                        result = false;
                        break; // break on first error.
                    }
                    else if (setting.Settings[0].Type == DatatypeEnumeration.list)
                    {
                        // List settings fail only when a mask exists and the selected value does
                        // not match it. Any other type is not checked at all.
                        if (!string.IsNullOrWhiteSpace(setting.DisplayMask)  && !new Regex(setting.DisplayMask).IsMatch(setting.Settings[0].SelectedValue.ToString()))
                        {
                            result = false;
                            break; // break on first error.
                        }
                    }
                }
            }
            return result;
        }
        private void tbListOrCategoryView_Unchecked(object sender, RoutedEventArgs e)
        {
            RemoveGroup();
        }

        private void tbShowOnlySelected_Checked(object sender, RoutedEventArgs e)
        {
            AssignFilterForShowOnlySelectedSettings();
        }

        /// <summary>
        /// With the toggle off, the search filter is restored. Since the toggle is only enabled
        /// while the search box is empty, this shows every item.
        /// </summary>
        private void tbShowOnlySelected_Unchecked(object sender, RoutedEventArgs e)
        {
            // to apply search filter when Filter Settings is not checked
            AssignFilterForSearchText();
        }

        /// <summary>
        /// Walks the items source rather than the filtered view, so items hidden by the current
        /// filter are selected too. The same holds for Unchecked.
        /// </summary>
        private void chkSelectAll_Checked(object sender, RoutedEventArgs e)
        {
            //select all settings in lstview 
            foreach (AliasSetting aliasSetting in lvSettings.ItemsSource)
            {
                aliasSetting.Settings[0].IsSelected = true;
            }
        }

        private void chkSelectAll_Unchecked(object sender, RoutedEventArgs e)
        {
            //uncheck all settings in lstview 
            foreach (AliasSetting aliasSetting in lvSettings.ItemsSource)
            {
                aliasSetting.Settings[0].IsSelected = false;
            }
        }

        /// <summary>
        /// Header Tag names the property to sort by. The first click on a header sorts ascending,
        /// and a second click on the same header flips to descending. A third click returns to
        /// ascending, because only an ascending adorner triggers the flip. Clicking a different
        /// header restarts at ascending.
        /// </summary>
        private void gvchSettingName_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GridViewColumnHeader column = (sender as GridViewColumnHeader);

                string sortBy = column.Tag.ToString();
                if (_listViewSortCol != null)
                {
                    // The old arrow is removed and existing sorts are cleared, so only one column
                    // sort is ever active.
                    AdornerLayer.GetAdornerLayer(_listViewSortCol).Remove(_listViewSortAdorner);
                    lvSettings.Items.SortDescriptions.Clear();
                }

                ListSortDirection newDir = ListSortDirection.Ascending;

                if (_listViewSortCol == column && _listViewSortAdorner.Direction == newDir)
                {
                    newDir = ListSortDirection.Descending;
                }

                _listViewSortCol = column;
                // The new adorner keeps its direction so the next click can compare against it.
                _listViewSortAdorner = new SortAdorner(_listViewSortCol, newDir);
                AdornerLayer.GetAdornerLayer(_listViewSortCol).Add(_listViewSortAdorner);
                lvSettings.Items.SortDescriptions.Add(new SortDescription(sortBy, newDir));
            }
            catch (Exception)
            {
                //nothing to do
            }
        }

        private void btnOrderedListValueTemplate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                _tempAliasSetting = ( sender as Button).DataContext as AliasSetting;

                // The popup starts from the current comma-separated value, or from the setting's
                // value names when that value is blank.
                PopupBootOrder popupWindow = new PopupBootOrder(CreateBootDevicesList(_tempAliasSetting));

                popupWindow.BootOrderUpdated += new BootOrderSaved(PopupBootOrder_BootOrderUpdated);
                // Modal: the BootOrderUpdated callback, if raised, runs while _tempAliasSetting
                // still points at this row.
                popupWindow.ShowDialog();
            }
            catch
            {

            }
        }

        private void PopupBootOrder_BootOrderUpdated(List<string> orderedBootDevices)
        {
            try
            {
                //write selectedvalue with combined string of bootdevices
                _tempAliasSetting.Settings[0].SelectedValue = CreateBootOrderString(orderedBootDevices);
               
            }
            catch
            {
                //nothing to do
            }
        }
        #endregion

        #region Text Field's Data Template events

        /// <summary>
        /// PreviewTextInput fires before the character is inserted, so the candidate text is built
        /// by appending the typed text to the current text.
        /// </summary>
        private void txtBoxDataTemplate_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (textBox != null)
                {
                    ValidateUserTextInput(textBox, textBox.Text + e.Text);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-checks the final text when the user leaves the field.
        /// </summary>
        private void txtBoxDataTemplate_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (textBox != null)
                {
                    ValidateUserTextInput(textBox, textBox.Text);
                }
            }
            catch
            {
            }
        }

        private void txtBoxDataTemplate_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (textBox != null)
                {
                    // Backspace and Delete raise no text input, so they are handled on key-up,
                    // after the deletion has already changed Text.
                    if (e.Key == Key.Back || e.Key == Key.Delete)
                    {
                        ValidateUserTextInput(textBox, textBox.Text);
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region ComboBox/Dropdown Data-Template events

        /// <summary>
        /// Each cascade tuple holds a target setting name, a target value name and an extraction
        /// regex. With no regex, the target receives the label of the named value. With a regex,
        /// the target receives the part of the chosen value's label that the regex matches.
        /// </summary>
        void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox changedCombo = sender as ComboBox;

                if (changedCombo == null)
                    return;

                SettingValue selectedValue = changedCombo.SelectedItem as SettingValue;

                if (selectedValue == null)
                    return;

                // A value with no cascade ends here, leaving other settings untouched.
                if (selectedValue.Cascade == null)
                    return;

                foreach (Tuple<string, string, string> cascade in selectedValue.Cascade)
                {
                    string targetSettingName = cascade.Item1;
                    string targetValue = cascade.Item2;
                    string sourceExtractingRegEx = cascade.Item3;

                    if(sourceExtractingRegEx == null)
                    {
                        CascadeByValue(targetSettingName, targetValue);
                    }
                    else
                    {
                        CascadeByExtraction(targetSettingName, selectedValue.Label, sourceExtractingRegEx);
                    }
                }
            }
            catch(Exception)
            {

            }
        }

        #endregion

        #region value's Text box events (which has Cascade)

        /// <summary>
        /// Same cascade rules as the combo box, but the tuples come from the first value of the
        /// bound setting. Extraction runs on the typed text, so each keystroke re-derives the
        /// target. Example: regex "\d+" on "Slot 12" writes "12".
        /// </summary>
        private void txtBoxDataTemplate_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;

                if (textBox == null)
                    return;

                // A DataContext that is not an AliasSetting throws here, and the catch below ends
                // the handler silently.
                SettingValue value = (textBox.DataContext as AliasSetting).Settings[0].Values[0];

                if (value == null)
                    return;

                if (value.Cascade == null)
                    return;

                foreach (Tuple<string, string, string> cascade in value.Cascade)
                {
                    string targetSettingName = cascade.Item1;
                    string targetValue = cascade.Item2;
                    string sourceExtractingRegEx = cascade.Item3;

                    if (sourceExtractingRegEx == null)
                    {
                        CascadeByValue(targetSettingName, targetValue);
                    }
                    else
                    {
                        CascadeByExtraction(targetSettingName, textBox.Text , sourceExtractingRegEx);
                    }
                }
            }
            catch(Exception)
            {

            }
        }

        #endregion

        /// <summary>
        /// Passwwords Data Template events
        /// </summary>
        /// validate password against Tag regular expression then show value on green background
        /// <param name="passwordBox"></param>
        /// <param name="text"></param>
        #region Password Text box Data Template events

        private void ValidateUserPasswordInput(PasswordBox passwordBox, string text)
        {
            // The regex pattern comes from the box's Tag. An empty entry shows white, a match
            // light green and a mismatch light salmon. A missing Tag or a bad pattern throws
            // inside the try, which leaves the colour as it was.
            try
            {
                Regex rex = new Regex(passwordBox.Tag.ToString());
                if (String.IsNullOrEmpty(text))
                    passwordBox.Background = Brushes.White;
                else if (rex.IsMatch(text))
                    passwordBox.Background = Brushes.LightGreen;
                else if (!rex.IsMatch(text))
                    passwordBox.Background = Brushes.LightSalmon;
            }
            catch
            {
            }        
        }

        /// <summary>
        /// As with text boxes, the typed text is appended to the current password to validate the
        /// candidate before insertion.
        /// </summary>
        private void passwordValueTemplate_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                PasswordBox passwordBox =(sender as PasswordBox);
                if (passwordBox != null)
                {
                    ValidateUserPasswordInput(passwordBox, passwordBox.Password + e.Text);
                }
            }
            catch
            {
            }
        }

        private void passwordValueTemplate_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                PasswordBox passwordBox = sender as PasswordBox;
                if (passwordBox != null)
                {
                    ValidateUserPasswordInput(passwordBox, passwordBox.Password);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletions raise no text input, so the password is re-checked on key-up after Backspace
        /// or Delete.
        /// </summary>
        private void passwordValueTemplate_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                PasswordBox passwordBox = sender as PasswordBox;
                if (passwordBox != null)
                {
                    if (e.Key == Key.Back || e.Key == Key.Delete)
                    {
                        ValidateUserPasswordInput(passwordBox, passwordBox.Password);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region Helper functions
        private void Initialize()
        {
            try
            {
                // use settings as you own UI Data Contract
                lvSettings.DataContext = this._aliasSettings;

                // create ObservableCollection, so the user can use a filter etc
                lvSettings.ItemsSource = new ObservableCollection<AliasSetting>(_aliasSettings);

                // Starts with the search filter, which passes all items while the search box is
                // empty.
                AssignFilterForSearchText();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Groups by Category and orders by InCategoryOrdering within each group. Earlier groupings
        /// are cleared first, but existing sort descriptions are kept.
        /// </summary>
        private void CreateGroup()
        {
            try
            {
                // add category grouping
                CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(lvSettings.ItemsSource);
                view.GroupDescriptions.Clear();
                PropertyGroupDescription groupDescription = new PropertyGroupDescription("Category");
                view.GroupDescriptions.Add(groupDescription);
                view.SortDescriptions.Add(new SortDescription("InCategoryOrdering", ListSortDirection.Ascending));
            }
            catch
            {
            }
        }

        private void RemoveGroup()
        {
            try
            {
                // remove grouping
                CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(lvSettings.ItemsSource);
                // Clears sorting as well as grouping, which also drops any sort set by a header
                // click.
                view.GroupDescriptions.Clear();
                view.SortDescriptions.Clear();
            }
            catch
            {
            }
        }

        private void SortSettingsAlphabeticallyAscending()
        {
            try
            {
                // Replaces every sort on the view with an ascending sort by Name. The descending
                // variant below differs only in direction.
                CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(lvSettings.ItemsSource);
                view.SortDescriptions.Clear();
                view.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
            }
            catch
            {
            }
        }

        private void SortSettingsAlphabeticallyDescending()
        {
            try
            {
                CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(lvSettings.ItemsSource);
                view.SortDescriptions.Clear();
                view.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Descending));
            }
            catch
            {
            }
        }

        private void AssignFilterForShowOnlySelectedSettings()
        {
            try
            {
                // Replaces the search filter, so search text is ignored while this filter is
                // active.
                CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(lvSettings.ItemsSource);
                view.Filter = FilterShowSelected;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes every item while the toggle is unchecked. Otherwise an item is kept only when its
        /// first definition is selected. Anything that throws, such as a non-AliasSetting item, is
        /// still shown.
        /// </summary>
        private bool FilterShowSelected(object item)
        {
            bool returnValue = true;
            try
            {
                if (tbShowOnlySelected.IsChecked == true)
                    returnValue = (item as AliasSetting).Settings[0].IsSelected;
            }
            catch
            {
            }

            return returnValue;
        }

        private void AssignFilterForSearchText()
        {
            try
            {
                CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(lvSettings.ItemsSource);
                view.Filter = FilterSearchText;
            }
            catch (Exception)
            {
                // nothing to do
            }
        }

        /// <summary>
        /// Case-insensitive substring match on the label or the description. The current language
        /// is tried first, then "en", and each pair needs both keys present. Example: "boot"
        /// matches the label "Boot Order". Empty search text, or a setting with neither language
        /// pair, passes.
        /// </summary>
        private bool FilterSearchText(object item)
        {
            bool result = true;

            try
            {
                if (!String.IsNullOrEmpty(txtSearchTerm.Text))
                {
                    AliasSetting setting = item as AliasSetting;

                    if (setting != null && setting.Labels.ContainsKey(_currentLanguage) && setting.Descriptions.ContainsKey(_currentLanguage))
                    {
                        result = (setting.Labels[_currentLanguage].IndexOf(txtSearchTerm.Text, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                         (setting.Descriptions[_currentLanguage].IndexOf(txtSearchTerm.Text, StringComparison.OrdinalIgnoreCase) >= 0);
                    }
                    else if (setting != null && setting.Labels.ContainsKey("en") && setting.Descriptions.ContainsKey("en"))
                    {
                        result = (setting.Labels["en"].IndexOf(txtSearchTerm.Text, StringComparison.OrdinalIgnoreCase) >= 0) ||
                                         (setting.Descriptions["en"].IndexOf(txtSearchTerm.Text, StringComparison.OrdinalIgnoreCase) >= 0);
                    }
                }
            }
            catch (Exception)
            {
                // nothing to do
            }

            return result;
        }

        /// <summary>
        /// initializes the order of all bootdevices as it appears in the uri
        /// </summary>
        /// <param name="aliasSetting">AliasSetting to retrieve bootdevices enrolled in the order they appear in the uri</param>
        /// <returns> List of boot devices</returns>
        private List<string> CreateBootDevicesList(AliasSetting aliasSetting)
        {
            List<string> data = null;
            try
            {
                // A non-blank value is split on commas, trimmed, and empty pieces dropped.
                // Example: "A, B,,C " gives [A, B, C]. A null SelectedValue throws, is caught, and
                // yields null.
                if (!string.IsNullOrWhiteSpace(aliasSetting.Settings[0].SelectedValue.ToString()))
                {
                    data = aliasSetting.Settings[0].SelectedValue.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
                }
                else if (aliasSetting.Settings[0].Values != null && aliasSetting.Settings[0].Values.Count > 0)
                {
                    // With a blank value, the definition's value names are used in their stored
                    // order. If there are no values either, null is returned.
                    data = aliasSetting.Settings[0].Values.Select(s => s.Name).ToList();
                }
            }
            catch
            {
            }
            return data;
        }
        /// <summary>
        /// combines boot devices to a string as accepted by control 
        /// </summary>
        /// <param name="orderedBootDevices">updated List of boot devices</param>
        /// <returns>combined devices string</returns>
        private string CreateBootOrderString(List<string> orderedBootDevices)
        {          
            // Joins with ", ". Example: [A, B, C] gives "A, B, C". Aggregate without a seed throws
            // on an empty list.
            return orderedBootDevices.Aggregate((string current, string next) =>
            {
                return current + ", " + next;
            });
        }

        private void ValidateUserTextInput(TextBox textBox, string text)
        {
            try
            {
                // Tag holds the data-mask pattern for the field. The colour rules match
                // ValidateUserPasswordInput, and a missing Tag or bad pattern leaves the colour
                // unchanged.
                Regex rex = new Regex(textBox.Tag.ToString());
                if (String.IsNullOrEmpty(text))
                    textBox.Background = Brushes.White;
                else if (rex.IsMatch(text))
                    textBox.Background = Brushes.LightGreen;
                else if (!rex.IsMatch(text))
                    textBox.Background = Brushes.LightSalmon;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the first setting with a matching name that is also visible is changed, so hidden
        /// targets are skipped. An unknown value name writes the empty string returned by
        /// GetValueLabelString.
        /// </summary>
        private void CascadeByValue(string settingName, string valueName)
        {
            foreach (AliasSetting aliasSetting in _aliasSettings)
            {
                if (aliasSetting.Name == settingName && aliasSetting.Visible)
                {
                    string cascadeValue = CascadeHelper.GetValueLabelString(aliasSetting.Settings[0], valueName);
                    aliasSetting.Settings[0].SelectedValue = cascadeValue;
                    break;
                }
            }
        }

        private void CascadeByExtraction(string settingName, string completeValue, string regEx)
        {
            foreach (AliasSetting aliasSetting in _aliasSettings)
            {
                if (aliasSetting.Name == settingName && aliasSetting.Visible)
                {
                    // A regex with no match, or an invalid pattern, yields an empty string, which
                    // then becomes the target's value.
                    string cascadeValue = CascadeHelper.ComputeValueFromRegex(completeValue, regEx);
                    aliasSetting.Settings[0].SelectedValue = cascadeValue;
                    break;
                }
            }
        }

        public void EnableSavePolicyButton(bool isEnabled)
        {
            try
            {
                // Invoke blocks the caller until the layout pass has run on the application
                // dispatcher at Background priority, so this can be called from another thread.
                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, (Action)(() =>
                {
                    this.UpdateLayout();
                }));
            }
            catch (Exception)
            {// nothing to do
            }
        }

        public void ShowDeployButton()
        {
        }

        /// <summary>
        /// Same dispatcher pattern as EnableSavePolicyButton: a synchronous layout update queued at
        /// Background priority.
        /// </summary>
        public void ShowStatusMessage(string statusMsg)
        {
            try
            {
                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, (Action)(() =>
                {
                    this.UpdateLayout();
                }));
            }
            catch (Exception)
            {// nothing to do
            }
        }

        public CollectionOf<AliasSetting> GetCurrentUISettings()
        {
            // The instance passed to the constructor, so it reflects every edit made in the list.
            return _aliasSettings;
        }
        #endregion

        private void CascadeImage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            CascadeTableViewer cascadeView = new CascadeTableViewer();

            AliasSetting aliasSetting = ((Image)sender).DataContext as AliasSetting;

            cascadeView.CascadeSetting = aliasSetting.Settings[0];

            // The title label comes from CascadeHelper, which reloads the alias definitions for
            // each lookup.
            cascadeView.Title = "Cascade information for \""+ CascadeHelper.GetSettingLabelString(aliasSetting.Name) +"\"";
            cascadeView.ShowDialog();
        }
    }
}

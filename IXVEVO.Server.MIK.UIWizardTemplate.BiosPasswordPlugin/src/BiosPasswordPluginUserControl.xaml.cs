/*
 * Code-behind for a WPF password form with three PasswordBoxes (current, new, confirm), a checkbox
 * enabling the current password, a checkbox enabling a change, and radio buttons choosing between
 * a new password and removal. String properties translate checkbox and radio states to and from
 * values: an empty string means unchecked, and "True" or "False" carries the change checkbox.
 * Checked and Unchecked handlers enable or dim the related inputs. PasswordChanged handlers show
 * live length and match warnings. Pressing and holding an eye image temporarily reveals a password
 * in a plain TextBox. Pasting into the password boxes is cancelled.
 */
using System;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;

namespace IXVEVO.Server.MIK.UIWizardTemplate.BiosPasswordPlugin
{
    /// <summary>
    /// Interaction logic for BiosPasswordPluginUserControl.xaml
    /// </summary>
    public partial class BiosPasswordPluginUserControl : UserControl
    {
        public BiosPasswordPluginUserControl()
        {
            InitializeComponent();
        }

        #region --Functions--
        /// <summary>
        /// The plain TextBox is refreshed from the PasswordBox on every reveal, so it always shows
        /// the current text rather than a stale copy.
        /// </summary>
        private void ShowPassword(TextBox textBox, PasswordBox passwordBox)
        {
            textBox.Visibility = Visibility.Visible;
            passwordBox.Visibility = Visibility.Hidden;
            textBox.Text = passwordBox.Password;
        }

        /// <summary>
        /// Swaps visibility back to the PasswordBox; the TextBox keeps the text it was given by
        /// ShowPassword.
        /// </summary>
        private void HidePassword(TextBox textBox, PasswordBox passwordBox)
        {
            textBox.Visibility = Visibility.Hidden;
            passwordBox.Visibility = Visibility.Visible;
            textBox.Focus();
        }

        /// <summary>
        /// The getter returns "" whenever the checkbox is unticked, whatever the box holds. The
        /// setter, given "", only unticks the checkbox and leaves the old box content in place.
        /// </summary>
        public string CurrentPassword
        {
            get
            {
                if (!currentBiosPassCB.IsChecked.Value)
                {
                    return string.Empty;
                }
                return currentPasswordBox.Password;
            }
            set
            {
                if (value.Equals(string.Empty))
                {
                    currentBiosPassCB.IsChecked = false;
                }
                else
                {
                    currentBiosPassCB.IsChecked = true;
                    currentPasswordBox.Password = value;
                }
            }
        }

        /// <summary>
        /// The setter drives both radio buttons explicitly: "" selects removal, and any other value
        /// selects a new password and stores it.
        /// </summary>
        public string NewPassword
        {
            get
            {
                if (!newPassRB.IsChecked.Value)
                {
                    return string.Empty;
                }
                return newPasswordBox.Password;
            }
            set
            {
                if (value.Equals(string.Empty))
                {
                    newPassRB.IsChecked = false;
                    removePassRB.IsChecked = true;
                }
                else
                {
                    newPassRB.IsChecked = true;
                    newPasswordBox.Password = value;
                    removePassRB.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// The setter also toggles newPassRB. Calling it with "" after NewPassword was set to a
        /// non-empty value leaves newPassRB unchecked without selecting removePassRB, so the order
        /// and values of these setter calls interact.
        /// </summary>
        public string ConfirmNewPassword
        {
            get
            {
                if (!newPassRB.IsChecked.Value)
                {
                    return string.Empty;
                }
                return confirmNewPasswordBox.Password;
            }
            set
            {
                if (value.Equals(string.Empty))
                {
                    newPassRB.IsChecked = false;
                }
                else
                {
                    newPassRB.IsChecked = true;
                    confirmNewPasswordBox.Password = value;
                }
            }
        }

        /// <summary>
        /// Uses ordinal string comparison, so only "True" ticks the checkbox; "true", "False" or
        /// any other text unticks it.
        /// </summary>
        public string ApplyNewPassword
        {
            get
            {
                if (changePasswordCB.IsChecked.Value)
                    return "True";
                else
                    return "False";
            }
            set
            {
                if (value.Equals("True"))
                {
                    changePasswordCB.IsChecked = true;
                }
                else
                {
                    changePasswordCB.IsChecked = false;
                }
            }
        }
        #endregion

        #region --Current Event Handler--
        /// <summary>
        /// The eye image is shown for lengths 1 to 32; the bound 33 matches maxPasswordLength in
        /// BiosPasswordPluginUI, so longer passwords cannot be revealed.
        /// </summary>
        private void PasswordChangedHandler(PasswordBox passwordBox, Image image)
        {
            Int32 passwordLength = passwordBox.Password.Length;
            if (passwordBox.Password.Length > 0 && passwordLength < 33)
            {
                image.Visibility = Visibility.Visible;
            }
            else
            {
                image.Visibility = Visibility.Hidden;
            }
        }

        private void currentPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordChangedHandler(currentPasswordBox, imageCurrentPassword);
            // The threshold 4 mirrors minPasswordLength, so an empty box also shows the red
            // warning.
            if (currentPasswordBox.Password.Length < 4)
            {
                currentPassWarning.Text = "*Current Password length must be more than three.";
                currentPassWarning.Foreground = new SolidColorBrush(Colors.Red);
            }
            else
            {
                currentPassWarning.Text = "";
            }
        }
      
        /// <summary>
        /// MouseLeave hides the text as well, so a reveal ends even if the pointer leaves the image
        /// while the button is still held.
        /// </summary>
        private void imageCurrentPassword_MouseLeave(object sender, MouseEventArgs e)
        {
            HidePassword(txtCurrentVisiblePasswordbox, currentPasswordBox);
        }

        /// <summary>
        /// The reveal lasts only while the button is held: PreviewMouseDown shows, and
        /// PreviewMouseUp or MouseLeave hides.
        /// </summary>
        private void imageCurrentPassword_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            ShowPassword(txtCurrentVisiblePasswordbox, currentPasswordBox);
        }

        private void imageCurrentPassword_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            HidePassword(txtCurrentVisiblePasswordbox, currentPasswordBox);
        }
        #endregion


        #region --New Password Event Handler--
        /// <summary>
        /// Checks only the new password's length first, then exact equality with the confirmation.
        /// Both PasswordChanged handlers call it, so the message follows edits to either box. For
        /// example, new "abcd" with an empty confirmation shows the red not-matching message.
        /// </summary>
        private void validateNewPassword()
        {
            if (newPasswordBox.Password.Length < 4)
            {
                newPassWarning.Text = "*New Password length must be more than three.";
                newPassWarning.Foreground = new SolidColorBrush(Colors.Red);
            }
            else
            {
                if (newPasswordBox.Password.Equals(confirmNewPasswordBox.Password))
                {
                    newPassWarning.Text = "*New Password and Confirm new Password are matching.";
                    newPassWarning.Foreground = new SolidColorBrush(Colors.Green);
                }
                else
                {
                    newPassWarning.Text = "*New Password and Confirm new Password are not matching.";
                    newPassWarning.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
        }

        private void newPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordChangedHandler(newPasswordBox, imageNewPassword);
            validateNewPassword();
        }

        private void imageNewPassword_MouseLeave(object sender, MouseEventArgs e)
        {
            HidePassword(txtNewVisiblePasswordbox, newPasswordBox);
        }

        private void imageNewPassword_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            ShowPassword(txtNewVisiblePasswordbox, newPasswordBox);
        }

        private void imageNewPassword_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            HidePassword(txtNewVisiblePasswordbox, newPasswordBox);
        }
        #endregion

        #region --Confirm New Password Event Handler--
        private void confirmNewPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordChangedHandler(confirmNewPasswordBox, imageConfirmNewPassword);
            validateNewPassword();
        }

        private void imageConfirmNewPassword_MouseLeave(object sender, MouseEventArgs e)
        {
            HidePassword(txtConfirmNewVisiblePasswordbox, confirmNewPasswordBox);
        }

        private void imageConfirmNewPassword_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            ShowPassword(txtConfirmNewVisiblePasswordbox, confirmNewPasswordBox);
        }

        private void imageConfirmNewPassword_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            HidePassword(txtConfirmNewVisiblePasswordbox, confirmNewPasswordBox);
        }
        #endregion

        #region CheckBoxEventHandler


        /// <summary>
        /// All checkbox and radio handlers wrap their bodies in a catch that swallows any
        /// exception, so a failure part-way leaves the remaining controls in their previous state.
        /// </summary>
        private void currentBiosPassCB_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                currentPasswordBox.IsEnabled = true;
                txtCurrentVisiblePasswordbox.IsEnabled = true;
                imageCurrentPassword.Opacity = 1;
                currentPassWarning.Visibility = System.Windows.Visibility.Visible;
            }
            catch
            {
            }
        }

        private void currentBiosPassCB_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                currentPasswordBox.IsEnabled = false;
                txtCurrentVisiblePasswordbox.IsEnabled = false;
                imageCurrentPassword.Opacity = 0.5;
                currentPassWarning.Visibility = System.Windows.Visibility.Hidden;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Radio buttons are re-enabled, but the new-password inputs are enabled only if newPassRB
        /// is already selected; with removal chosen they stay disabled.
        /// </summary>
        private void changePasswordCB_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                newPassRB.IsEnabled = true;
                removePassRB.IsEnabled = true;
                if (newPassRB.IsChecked.Value == true)
                {
                    newPassLabel.IsEnabled = true;
                    cnfNewPassLabel.IsEnabled = true;
                    newPasswordBox.IsEnabled = true;
                    confirmNewPasswordBox.IsEnabled = true;
                    txtNewVisiblePasswordbox.IsEnabled = true;
                    txtConfirmNewVisiblePasswordbox.IsEnabled = true;
                    changePassTB.IsEnabled = true;
                    imageNewPassword.Opacity = 1;
                    imageConfirmNewPassword.Opacity = 1;
                }
                newPassWarning.Visibility = System.Windows.Visibility.Visible;
                // The hint text tracks the checkbox, and changePasswordCB_Unchecked restores the
                // shorter form.
                nextButtonInfoTB.Text = "Press Next to save the current password and create a password change configuration item.";
            }
            catch
            {
            }
        }

        private void changePasswordCB_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                newPassRB.IsEnabled = false;
                removePassRB.IsEnabled = false;
                // Only when the new-password option is selected are its inputs disabled here; with
                // removal selected, removePassRB_Checked has already disabled them.
                if (newPassRB.IsChecked.Value == true)
                {
                    newPassLabel.IsEnabled = false;
                    cnfNewPassLabel.IsEnabled = false;
                    newPasswordBox.IsEnabled = false;
                    confirmNewPasswordBox.IsEnabled = false;
                    txtNewVisiblePasswordbox.IsEnabled = false;
                    txtConfirmNewVisiblePasswordbox.IsEnabled = false;
                    changePassTB.IsEnabled = false;
                    imageNewPassword.Opacity = 0.5;
                    imageConfirmNewPassword.Opacity = 0.5;
                }
                newPassWarning.Visibility = System.Windows.Visibility.Hidden;
                nextButtonInfoTB.Text = "Press Next to save the current password.";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enables the new-password inputs whatever the change checkbox's state; unlike
        /// changePasswordCB_Checked, it does not touch changePassTB.
        /// </summary>
        private void newPassRB_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                newPassLabel.IsEnabled = true;
                cnfNewPassLabel.IsEnabled = true;
                newPasswordBox.IsEnabled = true;
                confirmNewPasswordBox.IsEnabled = true;
                txtNewVisiblePasswordbox.IsEnabled = true;
                txtConfirmNewVisiblePasswordbox.IsEnabled = true;
                imageNewPassword.Opacity = 1;
                imageConfirmNewPassword.Opacity = 1;
            }
            catch
            {
            }
        }

        private void newPassRB_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                newPassLabel.IsEnabled = false;
                cnfNewPassLabel.IsEnabled = false;
                newPasswordBox.IsEnabled = false;
                confirmNewPasswordBox.IsEnabled = false;
                txtNewVisiblePasswordbox.IsEnabled = false;
                txtConfirmNewVisiblePasswordbox.IsEnabled = false;
                imageNewPassword.Opacity = 0.5;
                imageConfirmNewPassword.Opacity = 0.5;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selecting removal disables and dims the new-password inputs; no removePassRB Unchecked
        /// handler is shown, and newPassRB_Checked is what re-enables them.
        /// </summary>
        private void removePassRB_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                newPassLabel.IsEnabled = false;
                cnfNewPassLabel.IsEnabled = false;
                newPasswordBox.IsEnabled = false;
                confirmNewPasswordBox.IsEnabled = false;
                txtNewVisiblePasswordbox.IsEnabled = false;
                txtConfirmNewVisiblePasswordbox.IsEnabled = false;
                imageNewPassword.Opacity = 0.5;
                imageConfirmNewPassword.Opacity = 0.5;
            }
            catch
            {
            }
        }


        private void biosPassword_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Cancels every paste, so passwords can only be typed.
        /// </summary>
        private void OnPasteCommand(object sender, DataObjectPastingEventArgs e)
        {
            e.CancelCommand();
        }

        #endregion

        /// <summary>
        /// Paste blocking is attached at Loaded, only to the three PasswordBoxes.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            DataObject.AddPastingHandler(currentPasswordBox, OnPasteCommand);
            DataObject.AddPastingHandler(newPasswordBox, OnPasteCommand);
            DataObject.AddPastingHandler(confirmNewPasswordBox, OnPasteCommand);
        }
    }
}

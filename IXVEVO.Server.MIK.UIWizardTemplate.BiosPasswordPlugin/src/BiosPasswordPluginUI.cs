/*
 * Hosts the WPF BiosPasswordPluginUserControl inside a WinForms UserControl and turns its fields
 * into BCUData values for the MIK SDK. Each property getter builds a fresh BCUData with an access
 * mode, enforcement set to true and a string value read from the WPF control. Password getters
 * encode through MIKCore.CreateBiosPassword. Setters push values back into the WPF control through
 * DecodePassword. PreSavePolicyErrorCheck validates the raw password boxes and checkbox states.
 * PreSavePolicyWarningCheck reads the encoded CurrentPassword and NewPassword properties to warn
 * about an absent current password or a removal.
 */
using System;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
namespace IXVEVO.Server.MIK.UIWizardTemplate.BiosPasswordPlugin
{
    public partial class BiosPasswordPluginUI : UserControl
    {
        /// <summary>
        /// SDK core object supplied by the constructor; only EncodePassword uses it.
        /// </summary>
        MIKCore mikCoreObj;
        /// <summary>
        /// Length bounds for current and new passwords; the error messages show them as "greater
        /// than 3" and "equal or less than 32", and the getters below use the upper bound to decide
        /// whether to encode.
        /// </summary>
        private const int minPasswordLength = 4;
        private const int maxPasswordLength = 32;

        public BiosPasswordPluginUI(MIKCore mikCore)
        {
            // Must run before mikCoreObj or any property is used, because every property reads
            // biosPasswordPluginUserControl1, which InitializeComponent creates.
            InitializeComponent();
            mikCoreObj = mikCore;
        }

        /// <summary>
        /// An empty string comes back unchanged without calling the SDK. Otherwise the text goes to
        /// CreateBiosPassword and the produced data is returned only on MIKResult.Success; any
        /// other result falls back to the plain text. The caller therefore cannot tell from the
        /// returned string whether encoding happened.
        /// </summary>
        private string EncodePassword(string plainText)
        {
            String createdBiosData = null;
            if (!plainText.Equals(string.Empty))
            {
                if (mikCoreObj.CreateBiosPassword(plainText, ref createdBiosData) == MIKResult.Success)
                {
                    return createdBiosData;
                }
                return plainText;
            }
            return plainText;
        }

        /// <summary>
        /// Returns its input unchanged, so every setter that routes through it hands the incoming
        /// value to the WPF control exactly as given.
        /// </summary>
        private static string DecodePassword(string base64EncodedData)
        {
            return base64EncodedData;
        }

        /// <summary>
        /// Every read builds a new BCUData, and when the current-password checkbox is ticked it
        /// calls EncodePassword, and so the SDK, again. For example, "abcd" with the box ticked is
        /// encoded, 33 or more characters pass through as typed, and an unticked box yields "".
        /// </summary>
        public BCUData CurrentPassword
        {
            get
            {
                BCUData bcuData = new BCUData();
                bcuData.propertyAccessMode = PropertyAccessMode.Write_Only;
                bcuData.propertyEnforcement = true;
                if (biosPasswordPluginUserControl1.currentBiosPassCB.IsChecked.Value)
                {
                    if (biosPasswordPluginUserControl1.CurrentPassword.Length <= maxPasswordLength)
                    {
                        bcuData.propertyValue = EncodePassword(biosPasswordPluginUserControl1.CurrentPassword);
                    }
                    else
                    {
                        bcuData.propertyValue = biosPasswordPluginUserControl1.CurrentPassword; //no limit.
                    }
                }
                else
                {
                    bcuData.propertyValue = "";
                }
                return bcuData;
            }
            set
            {
                // Reads value.propertyValue directly, so value must not be null here, unlike the
                // ConfirmNewPassword and ApplyNewPassword setters, which map null to "".
                string passToSet = DecodePassword(value.propertyValue);
                biosPasswordPluginUserControl1.CurrentPassword = passToSet;
            }
        }

        /// <summary>
        /// Same pattern as CurrentPassword but keyed on the new-password radio button; when the
        /// remove option is chosen the value is "", which PreSavePolicyWarningCheck treats as a
        /// removal request.
        /// </summary>
        public BCUData NewPassword
        {
            get
            {
                BCUData bcuData = new BCUData();
                bcuData.propertyAccessMode = PropertyAccessMode.Read_Only;
                bcuData.propertyEnforcement = true;
                if (biosPasswordPluginUserControl1.newPassRB.IsChecked.Value)
                {
                    if (biosPasswordPluginUserControl1.NewPassword.Length <= maxPasswordLength)
                    {
                        bcuData.propertyValue = EncodePassword(biosPasswordPluginUserControl1.NewPassword);
                    }
                    else
                    {
                        bcuData.propertyValue = biosPasswordPluginUserControl1.NewPassword; //no limit.
                    }
                }
                else
                {
                    bcuData.propertyValue = "";
                }
                return bcuData;
            }
            set
            {
                string passToSet = DecodePassword(value.propertyValue);
                biosPasswordPluginUserControl1.NewPassword = passToSet;
            }
        }

        /// <summary>
        /// The confirmation is returned as typed and never passed through EncodePassword.
        /// </summary>
        public BCUData ConfirmNewPassword
        {
            get
            {
                BCUData bcuData = new BCUData();
                bcuData.propertyAccessMode = PropertyAccessMode.Write_Only;
                bcuData.propertyEnforcement = true;

                if (biosPasswordPluginUserControl1.newPassRB.IsChecked.Value)
                {
                    bcuData.propertyValue = biosPasswordPluginUserControl1.ConfirmNewPassword;
                }
                else
                {
                    bcuData.propertyValue = "";
                }
                return bcuData;
            }
            set
            {
                if (value != null)
                {
                    string passToSet = DecodePassword(value.propertyValue);
                    biosPasswordPluginUserControl1.ConfirmNewPassword = passToSet;
                }
                else
                {
                    biosPasswordPluginUserControl1.ConfirmNewPassword = "";
                }
            }
        }

        /// <summary>
        /// Carries the change-password checkbox state as the strings "True" or "False" rather than
        /// a password.
        /// </summary>
        public BCUData ApplyNewPassword
        {
            get
            {
                BCUData bcuData = new BCUData();
                bcuData.propertyAccessMode = PropertyAccessMode.Write_Only;
                bcuData.propertyEnforcement = true;
                bcuData.propertyValue = biosPasswordPluginUserControl1.ApplyNewPassword;
                return bcuData;
            }
            set
            {
                if (value != null)
                {
                    // Not passed through DecodePassword; the WPF setter ticks the checkbox only
                    // for the exact string "True".
                    string passToSet = value.propertyValue;
                    biosPasswordPluginUserControl1.ApplyNewPassword = passToSet;
                }
                else
                {
                    biosPasswordPluginUserControl1.ApplyNewPassword = "";
                }
            }
        }

        /// <summary>
        /// Reads the PasswordBox texts directly instead of the properties, so no SDK encoding is
        /// triggered. Each later check runs only while isValid is still true, so message normally
        /// describes the first rule broken.
        /// </summary>
        public bool PreSavePolicyErrorCheck(out string message)
        {
            bool isValid = true;
            message = "";

            String currentPass = biosPasswordPluginUserControl1.currentPasswordBox.Password;
            String newPass = biosPasswordPluginUserControl1.newPasswordBox.Password;
            String newPassConfirmed = biosPasswordPluginUserControl1.confirmNewPasswordBox.Password;

            bool bApplyNewBiosPasswordChecked = biosPasswordPluginUserControl1.changePasswordCB.IsChecked.Value;
            bool bChangeNewPassChecked = biosPasswordPluginUserControl1.newPassRB.IsChecked.Value;
            bool bCurrentBiosPasswordChecked = biosPasswordPluginUserControl1.currentBiosPassCB.IsChecked.Value;

            // Choosing removal (apply ticked, new-password radio off) requires the current
            // password to be supplied.
            if (bApplyNewBiosPasswordChecked && !bCurrentBiosPasswordChecked && !bChangeNewPassChecked)
            {
                message = "Please enter the Current BIOS password to Remove BIOS Password.";
                isValid = false;
            }

            if (isValid && (bApplyNewBiosPasswordChecked && bChangeNewPassChecked))
            {
                // Ordinal, case-sensitive comparison: "Abcd" and "abcd" do not match.
                if (!newPassConfirmed.Equals(newPass))
                {
                    message = "New Password and Confirm New Password is not matching.";
                    isValid = false;
                }
            }

            if (isValid)
            {
                if (bCurrentBiosPasswordChecked)
                {
                    // Both current-password checks run, and the whitespace check can overwrite
                    // this message. For example, "" fails the length check and then the whitespace
                    // check, so the whitespace message is the one returned. "    " (four spaces)
                    // passes the length check and fails only the whitespace check.
                    if (currentPass.Length < minPasswordLength || currentPass.Length > maxPasswordLength)
                    {
                        message = "Current Password length should be greater than " + (minPasswordLength-1) + " and must be equal or less than " + (maxPasswordLength) + ".";
                        isValid = false;
                    }

                    if (string.IsNullOrWhiteSpace(currentPass))
                    {
                        message = "Please enter the valid Current BIOS Password. All spaces are not allowed in password.";
                        isValid = false;
                    }
                }

                if (isValid)
                {
                    if (bApplyNewBiosPasswordChecked && (bChangeNewPassChecked))
                    {
                        // Only the new password's length is checked; the confirmation already
                        // equals it from the earlier match check.
                        if (newPass.Length < minPasswordLength || newPass.Length > maxPasswordLength)
                        {
                            message = "New Password length should be greater than " + (minPasswordLength-1) + " and must be equal or less than " + (maxPasswordLength) + ".";
                            isValid = false;
                        }
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Returns false to signal that a warning should be shown, not that saving is invalid; the
        /// icon is Exclamation in every branch. Reading CurrentPassword and NewPassword below runs
        /// their getters, which may call CreateBiosPassword.
        /// </summary>
        public bool PreSavePolicyWarningCheck(out string message, out MessageBoxIcon icon)
        {
            bool isValid = true;
            message = "";
            icon = MessageBoxIcon.Exclamation;

            String currentPassword = CurrentPassword.propertyValue;
            String newPassword = NewPassword.propertyValue;

            bool bApplyNewBiosPasswordChecked = biosPasswordPluginUserControl1.changePasswordCB.IsChecked.Value;

            // Length is 0 when the checkbox is unticked or the box is empty. This branch takes
            // priority, so the removal warning is never shown together with it.
            if (currentPassword.Length == 0)
            {
                icon = MessageBoxIcon.Exclamation;
                message = "The Current BIOS Password is unchecked. That is considered as there is no password set on BIOS.";
                isValid = false;
            }
            else if((bApplyNewBiosPasswordChecked == true) && (newPassword.Length == 0))
            {
                icon = MessageBoxIcon.Exclamation;
                message = "You selected to Remove BIOS Password. This will remove the current BIOS password.";
                isValid = false;
            }

            return isValid;
        }
    }
}

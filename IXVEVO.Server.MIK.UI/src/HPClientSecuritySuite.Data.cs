/*
 * Reads the state of the client security dialog's controls into a ClientSecuritySuiteData object,
 * turns that object into a human-readable summary, and builds the device-access dictionary for the
 * task sequence. Checkboxes and radio buttons become strings: "True"/"False" for feature flags,
 * "1"/"0" for device allow flags, and "0" to "3" for removable-media access. When the summary tab
 * is selected, clientSecurityTab_SelectedIndexChanged first syncs the session credentials from the
 * logon credentials if that option is checked, then calls gatherClientSecurityData and fills
 * summaryView. The remaining handlers show or hide the credential-entry and JITA-duration
 * controls, keep the trackbar description labels in step, block selection of greyed tree nodes,
 * and apply the registry setting for skipping the home page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.AdminConsole.AppManFoundation;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using System.Windows.Forms.Design;
using IXVEVO.Server.MIK.BCU.UI;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.BCU;
using WF = System.Windows.Forms;
using System.Drawing;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.UI.Summary;
using IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity;
using System.Text;
using System.Threading;

//Disabling warnings due to incomplete plugin error handling
#pragma warning disable CS1591, CS1571, CS0168
namespace IXVEVO.Server.MIK.UI
{
    public partial class HPClientSecuritySuite : SmsCustomDialog
    {

        #region Gathering Data

        /// <summary>
        /// Generates the DAMProperies dictionary and inserts into the pluginPropertiesDictionaryList to be sent to the task sequence
        /// </summary>
        /// <returns></returns>
        public bool GenerateDAMPropertiesDictionary(ClientSecuritySuiteData data)
        {
            // Any exception while building or adding the dictionary is logged and reported as
            // false, so the caller has to check the return value.
            try
            {
                // The keys are distinct literals, so the collection initializer's Add calls cannot
                // throw on a duplicate key. Each value is passed through unchanged from the data
                // object, so a field that was never set arrives as null. Only these seven device
                // categories and the four JITA durations are forwarded.
                Dictionary<string, object> dictDAMProperties = new Dictionary<string, object>
                {
                    //DAM Properties that we will set    
                    { "BiometricAccessAdmin", data.biometricDevicesAllowForAdmin },
                    { "BiometricAccessUser", data.biometricDevicesAllowForUser },
                    { "BluetoothAccessAdmin", data.bluetoothAllowForAdmin },
                    { "BluetoothAccessUser", data.bluetoothAllowForUser },
                    { "ImagingDevicesAccessAdmin", data.imagingDevicesAllowForAdmin },
                    { "ImagingDevicesAccessUser", data.imagingDevicesAllowForUser },
                    { "NetworkAccessAdmin", data.networkAdaptersAllowForAdmin },
                    { "NetworkAccessUser", data.networkAdaptersAllowForUser },
                    { "PortsAccessAdmin", data.portCOMLPTAllowForAdmin },
                    { "PortsAccessUser", data.portCOMLPTAllowForUser },
                    { "RemovableStorageAccessAdmin", data.removableStorageAllowForAdmin },
                    { "RemovableStorageAccessUser", data.removableStorageAllowForUser },
                    { "CdDvdAccessAdmin", data.cdDvdRomDriveAllowForAdmin },
                    { "CdDvdAccessUser", data.cdDvdRomDriveAllowForUser },

                    { "CdDvdJitaDurationAdmin" , data.CdDvdJitaDurationAdmin },
                    { "CdDvdJitaDurationUser" , data.CdDvdJitaDurationUser },
                    { "RemovableStorageJitaDurationAdmin" , data.RemovableStorageJitaDurationAdmin },
                    { "RemovableStorageJitaDurationUser" , data.RemovableStorageJitaDurationUser }
                };
                // Each call appends a new dictionary. Calling this twice with the same data leaves
                // two entries in pluginPropertiesDictionaryList.
                pluginPropertiesDictionaryList.Add(dictDAMProperties);
                return true;
            }
            catch (Exception e)
            {
                // The exception is passed to the logger along with the message, so its details end
                // up in the log.
                log.Error("Exception occurred", e);
                return false;
            }
        }

        #endregion Gathering Data

        #region HPClientSecuritySuiteData

        /// <summary>
        /// Adding credential button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lpAdminAddCredentialButton_Click(object sender, EventArgs e)
        {
            // The auxiliary factor is reset to NoCredential each time the add panel opens, so a
            // pair left over from an earlier add is not shown again.
            logonAdminAuxiliaryCredComboBox.SelectedItem = UIFactorName.NoCredential;
            logonAdminPrimaryCredComboBox.Visible = true;
            lpAdminAddLabel.Visible = true;
            logonAdminAuxiliaryCredComboBox.Visible = true;
            lpAdminAddButton.Visible = true;
            lpAdminCancelButton.Visible = true;
            // The darker grey back color and muted label color mark the add button as active.
            // lpAdminCancelButton_Click puts them back to CornflowerBlue and White.
            lpAdminAddCredentialButton.BackColor = Color.FromArgb(210, 210, 210);
            lpAdminAddLabel.ForeColor = Color.FromArgb(95, 95, 95);

        }

        /// <summary>
        /// Adding credential button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spAdminAddCredentialButton_Click(object sender, EventArgs e)
        {
            // Mirrors lpAdminAddCredentialButton_Click for the session-policy controls, with the
            // same reset of the auxiliary selection to NoCredential.
            spAdminAuxiliaryCredComboBox.SelectedItem = UIFactorName.NoCredential;
            spAdminPrimaryCredComboBox.Visible = true;
            spAdminAddLabel.Visible = true;
            spAdminAuxiliaryCredComboBox.Visible = true;
            spAdminAddButton.Visible = true;
            spAdminCancelButton.Visible = true;
            // spAdminCancelButton_Click reverts these colors.
            spAdminAddCredentialButton.BackColor = Color.FromArgb(210, 210, 210);
            spAdminAddLabel.ForeColor = Color.FromArgb(95, 95, 95);
        }

        /// <summary>
        /// This method controls the trackbar value change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void workingSystemTrackBar_ValueChanged(object sender, EventArgs e)
        {
            //Convenient Mode -Label Set
            if (workingSystemTrackBar.Value == 0)
            {
                // Value 0 matches the "10000" accuracy that gatherClientSecurityData stores for
                // this trackbar position. That string is the N in "1 out of N".
                fingerprintDescLabel.Text = "• Most convenient but less secure";
                fingerprintDescNextLabel.Text = "• False acceptance rate is 1 out of 10,000 users";
            }

            //Balanced Mode - Label Set
            else if (workingSystemTrackBar.Value == 1)
            {
                // Value 1 matches the stored accuracy "100000".
                fingerprintDescLabel.Text = "• Balances security needs with user convenience";
                fingerprintDescNextLabel.Text = "• False acceptance rate is 1 out of 100,000 users";
            }

            //Secure Mode - Label Set
            else if (workingSystemTrackBar.Value == 2)
            {
                // Value 2 matches the stored accuracy "1000000". Any other trackbar value leaves
                // the labels as they were.
                fingerprintDescLabel.Text = "• Highest assurance of valid identification";
                fingerprintDescNextLabel.Text = "• False acceptance rate is 1 out of 1,000,000 users";
            }
        }

        /// <summary>
        /// This method controls the check box check event for fingerprint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fingerprintOptionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only enabled state changes here. gatherClientSecurityData still reads both combo
            // boxes when the checkbox is unchecked, so their last selections go into the data
            // either way.
            if (fingerprintOptionCheckBox.Checked)
            {
                minNumFingerPrintComboBox.Enabled = true;
                maxNumFingerPrintComboBox.Enabled = true;
                maximFingerPrintDescLabel.Enabled = true;
            }
            else
            {
                minNumFingerPrintComboBox.Enabled = false;
                maxNumFingerPrintComboBox.Enabled = false;
                maximFingerPrintDescLabel.Enabled = false;
            }
        }

        #endregion HPClientSecuritySuiteData


        #region Summary Screen

        private void summaryReviewTabPage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// to handle the HPClientSecuritySuite tab index change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clientSecurityTab_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a new ClientSecuritySuiteData from the live control state each time it is called,
        /// with no validation. clientSecurityTab_SelectedIndexChanged calls it when the summary tab
        /// is opened and reads the result straight back, so the string codes written here must
        /// match what the summary helpers and GenerateDAMPropertiesDictionary expect.
        /// </summary>
        private ClientSecuritySuiteData gatherClientSecurityData()
        {
            // Any field that a branch below skips keeps whatever value the new object starts with.
            // This happens when nothing is selected in a combo box, no radio button in a group is
            // checked, or the trackbar is outside 0 to 2.
            ClientSecuritySuiteData data = new ClientSecuritySuiteData();

            //Set Windows Authentication
            if (authWinLogonCheckBox.Checked)
                data.authWindowsLogin = "True";
            else
                data.authWindowsLogin = "False";

            //Set Power On Authentication
            if (authPowOnAuthCheckBox.Checked)
                data.authPowerOnAuthentication = "True";
            else
                data.authPowerOnAuthentication = "False";

            //Set One Step Logon
            if (authOneStepLogonCheckBox.Checked)
                data.authOneStepLogon = "True";
            else
                data.authOneStepLogon = "False";

            //Set Password Manager
            if (authPassMgrCheckBox.Checked)
                data.authPasswordManager = "False";
            else
                data.authPasswordManager = "True";


            //Set Spare Key
            if (authSpareKeyCheckBox.Checked)
                data.authSpareKey = "True";
            else
                data.authSpareKey = "False";

            //Get Credential Information from the Logon Policy
            data.logonPolicy.Clone(this.winLogCredBox);

            //Get Credential Information from the Session Policy
            data.sessionPolicy.Clone(this.winSessionCredBox);

            //Set Fingerprint Data
            if (fingerprintOptionCheckBox.Checked)
                data.forceFingerPrintBeEnrolled = "1";
            else
                data.forceFingerPrintBeEnrolled = "0";

            // The selected item's ToString text is stored as is. A null selection leaves the field
            // unset, and the summary then shows that unset value.
            if (minNumFingerPrintComboBox.SelectedItem != null)
                data.minimumNumberOfFingerPrints = minNumFingerPrintComboBox.SelectedItem.ToString();

            // Same rule as the minimum: with nothing selected the field stays unset.
            if (maxNumFingerPrintComboBox.SelectedItem != null)
                data.maximumNumberOfFingerPrints = maxNumFingerPrintComboBox.SelectedItem.ToString();

            // The stored string is the denominator of the false acceptance rate shown by
            // workingSystemTrackBar_ValueChanged. For example, position 1 gives "100000", which
            // means 1 in 100,000.
            if (workingSystemTrackBar.Value == 0)
                data.fingerPrintsRecognitionAccuracy = "10000";
            else if (workingSystemTrackBar.Value == 1)
                data.fingerPrintsRecognitionAccuracy = "100000";
            else if (workingSystemTrackBar.Value == 2)
                data.fingerPrintsRecognitionAccuracy = "1000000";

            //Set SmartCard Options
            if (lockPCWhenSmartCardRemovedCheckBox.Checked)
                data.lockPCWhenSmartCardRemoved = "True";
            else
                data.lockPCWhenSmartCardRemoved = "False";

            //Set PIN Min/Max
            if (pinMinComboBox.SelectedItem != null)
                data.minAllowedPINLength = pinMinComboBox.SelectedItem.ToString();
            // With nothing selected, the maximum PIN length stays unset, just like the minimum.
            if (pinMaxComboBox.SelectedItem != null)
                data.maxAllowedPINLength = pinMaxComboBox.SelectedItem.ToString();

            //Set Client Security General Settings (use logon policy for authentication)
            if (userLogonPolicyCheckBox.Checked)
                data.useLogonPolicyFlag = "True";
            else
                data.useLogonPolicyFlag = "False";

            //DAM Options

            //BiometricDevices
            if (bioDevAdminCheckBox.Checked)
                data.biometricDevicesAllowForAdmin = "1";
            else
                data.biometricDevicesAllowForAdmin = "0";

            //Bluetooth
            if (bluetoothAdminCheckBox.Checked)
                data.bluetoothAllowForAdmin = "1";
            else
                data.bluetoothAllowForAdmin = "0";

            //Imaging
            if (imgDevAdminCheckBox.Checked)
                data.imagingDevicesAllowForAdmin = "1";
            else
                data.imagingDevicesAllowForAdmin = "0";

            //Networks
            if (networkAdpAdminCheckBox.Checked)
                data.networkAdaptersAllowForAdmin = "1";
            else
                data.networkAdaptersAllowForAdmin = "0";

            //Port
            if (portAdminCheckBox.Checked)
                data.portCOMLPTAllowForAdmin = "1";
            else
                data.portCOMLPTAllowForAdmin = "0";

            //Bio Dev
            if (bioDevUserCheckBox.Checked)
                data.biometricDevicesAllowForUser = "1";
            else
                data.biometricDevicesAllowForUser = "0";

            //Bluetooth
            if (bluetoothUserCheckBox.Checked)
                data.bluetoothAllowForUser = "1";
            else
                data.bluetoothAllowForUser = "0";

            //Imaging Dev
            if (imgDevUserCheckBox.Checked)
                data.imagingDevicesAllowForUser = "1";
            else
                data.imagingDevicesAllowForUser = "0";

            //Network
            if (networkAdpUserCheckBox.Checked)
                data.networkAdaptersAllowForUser = "1";
            else
                data.networkAdaptersAllowForUser = "0";

            //Port
            if (portUserCheckBox.Checked)
                data.portCOMLPTAllowForUser = "1";
            else
                data.portCOMLPTAllowForUser = "0";

            //Audio
            if (audioAdminCheckBox.Checked)
                data.audioAllowForAdmin = "1";
            else
                data.audioAllowForAdmin = "0";

            if (firmwareAdminCheckBox.Checked)
                data.firmwareAllowForAdmin = "1";
            else
                data.firmwareAllowForAdmin = "0";

            //Firmware
            if (firmwareAdminCheckBox.Checked)
                data.firmwareAllowForAdmin = "1";
            else
                data.firmwareAllowForAdmin = "0";

            //IntelPower
            if (intelPowerAdminCheckBox.Checked)
                data.intelPowerAllowForAdmin = "1";
            else
                data.intelPowerAllowForAdmin = "0";

            //Portable
            if (portableAdminCheckBox.Checked)
                data.portableDeviceAllowForAdmin = "1";
            else
                data.portableDeviceAllowForAdmin = "0";

            //Proximity Device
            if (proximityAdminCheckBox.Checked)
                data.proximityDeviceAllowForAdmin = "1";
            else
                data.proximityDeviceAllowForAdmin = "0";

            //Sensor
            if (sensorsAdminCheckBox.Checked)
                data.sensorsAllowForAdmin = "1";
            else
                data.sensorsAllowForAdmin = "0";

            //Smart Card
            if (smartCardAdminCheckBox.Checked)
                data.smartCardAllowForAdmin = "1";
            else
                data.smartCardAllowForAdmin = "0";

            //Software Device
            if (softwareDeviceAdminCheckBox.Checked)
                data.softwareDeviceAllowForAdmin = "1";
            else
                data.softwareDeviceAllowForAdmin = "0";

            //Video
            if (videoAdminCheckBox.Checked)
                data.videoAllowForAdmin = "1";
            else
                data.videoAllowForAdmin = "0";

            //USB
            if (usbAdminCheckBox.Checked)
                data.usbAllowForAdmin = "1";
            else
                data.usbAllowForAdmin = "0";

            //Audio
            if (audioUserCheckBox.Checked)
                data.audioAllowForUser = "1";
            else
                data.audioAllowForUser = "0";

            if (firmwareUserCheckBox.Checked)
                data.firmwareAllowForUser = "1";
            else
                data.firmwareAllowForUser = "0";

            //Firmware
            if (firmwareUserCheckBox.Checked)
                data.firmwareAllowForUser = "1";
            else
                data.firmwareAllowForUser = "0";

            //IntelPower
            if (intelPowerUserCheckBox.Checked)
                data.intelPowerAllowForUser = "1";
            else
                data.intelPowerAllowForUser = "0";

            //Portable
            if (portableUserCheckBox.Checked)
                data.portableDeviceAllowForUser = "1";
            else
                data.portableDeviceAllowForUser = "0";

            //Proximity Device
            if (proximityUserCheckBox.Checked)
                data.proximityDeviceAllowForUser = "1";
            else
                data.proximityDeviceAllowForUser = "0";

            //Sensor
            if (sensorsUserCheckBox.Checked)
                data.sensorsAllowForUser = "1";
            else
                data.sensorsAllowForUser = "0";

            //Smart Card
            if (smartCardUserCheckBox.Checked)
                data.smartCardAllowForUser = "1";
            else
                data.smartCardAllowForUser = "0";

            //Software Device
            if (softwareDeviceUserCheckBox.Checked)
                data.softwareDeviceAllowForUser = "1";
            else
                data.softwareDeviceAllowForUser = "0";

            //Video
            if (videoUserCheckBox.Checked)
                data.videoAllowForUser = "1";
            else
                data.videoAllowForUser = "0";

            //USB
            if (usbUserCheckBox.Checked)
                data.usbAllowForUser = "1";
            else
                data.usbAllowForUser = "0";



            // Removable storage uses a four-value code: "1" full access, "2" read-only, "3"
            // just-in-time access, "0" no access. TranslateAccessString decodes the same codes for
            // the summary. The first checked button in this order wins, and if none is checked the
            // field is left unset.
            if (remStorageAdminFullAccessRB.Checked)
                data.removableStorageAllowForAdmin = "1";
            else if (remStorageAdminROAccessRB.Checked)
                data.removableStorageAllowForAdmin = "2";
            else if (remStorageAdminJITARB.Checked)
                data.removableStorageAllowForAdmin = "3"; 
            else if (remStorageAdminNARB.Checked)
                data.removableStorageAllowForAdmin = "0";

            // Same four-value code for standard users.
            if (remStorageUserFullAccessRB.Checked)
                data.removableStorageAllowForUser = "1";
            else if (remStorageUserROAccessRB.Checked)
                data.removableStorageAllowForUser = "2";
            else if (remStorageUserJITARB.Checked)
                data.removableStorageAllowForUser = "3";
            else if (remStorageUserNARB.Checked)
                data.removableStorageAllowForUser = "0";

            //Removable Media 
            if (romDriveAdminFullAccessRB.Checked)
                data.cdDvdRomDriveAllowForAdmin = "1";
            else if (romDriveAdminRORB.Checked)
                data.cdDvdRomDriveAllowForAdmin = "2";
            else if (romDriveAdminJITARB.Checked)
                data.cdDvdRomDriveAllowForAdmin = "3";
            else if (romDriveAdminNARB.Checked)
                data.cdDvdRomDriveAllowForAdmin = "0";

            // Same four-value code for the CD/DVD drive for standard users. The summary checks for
            // "3" to decide whether to list a JITA duration.
            if (romDriveUserFullAccessRB.Checked)
                data.cdDvdRomDriveAllowForUser = "1";
            else if (romDriveUserRORB.Checked)
                data.cdDvdRomDriveAllowForUser = "2";
            else if (romDriveUserJITARB.Checked)
                data.cdDvdRomDriveAllowForUser = "3";
            else if (romDriveUserNARB.Checked)
                data.cdDvdRomDriveAllowForUser = "0";

            // JITA Duration in Minutes
            data.CdDvdJitaDurationAdmin = ((setJITADurCdAdminComboBox.SelectedIndex) + 1).ToString();
            // The duration is the list position plus one, not the item text. Index 0 gives "1" and
            // index 4 gives "5". With no selection, SelectedIndex is -1, which gives "0". The
            // summary appends " Min", so the text is read as minutes.
            data.CdDvdJitaDurationUser = ((setJITADurCdUserComboBox.SelectedIndex) + 1).ToString();
            // All four durations are computed even when the matching JITA radio button is
            // unchecked and the combo box is hidden, so they are always sent by
            // GenerateDAMPropertiesDictionary.
            data.RemovableStorageJitaDurationAdmin = ((setJITADurRemAdminComboBox.SelectedIndex) + 1).ToString();
            // Same index-plus-one rule for the standard-user removable storage duration.
            data.RemovableStorageJitaDurationUser = ((setJITADurRemUserComboBox.SelectedIndex) + 1).ToString();


            //Intel Authenticate
            if (enableIntelAuthenticateCheckBox.Checked)
                data.enableIntelAuth = "True";
            else
                data.enableIntelAuth = "False";

            // The certificate location text is copied as typed, even if it is empty.
            data.iaCertificateLocation = securityCertificateLocationTextBox.Text;

            // The flag records whether the password radio button is chosen. It is stored next to
            // the password, not applied to it.
            if (enterPasswordRB.Checked)
                data.iaCertificatePasswordFlag = "True";
            else
                data.iaCertificatePasswordFlag = "False";

            // The password text is copied whether or not enterPasswordRB is checked.
            data.iaCertificatePassword = certPasswordTextBox.Text;


            // The caller receives a new object that is not tied to the controls. Later changes to
            // the UI need another call to be reflected.
            return data;
        }


        #endregion Summary Screen

        private void summaryReviewTabPage_Enter(object sender, EventArgs e)
        {

        }

        private void clientSecurityAuthenticationTabPage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when another button in its
        /// group takes over. That lets this one handler both show and hide the duration box.
        /// </summary>
        private void remStorageAdminJITARB_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility is tied directly to the radio state. gatherClientSecurityData still reads
            // the combo box while it is hidden.
            if (remStorageAdminJITARB.Checked)
            {
                //Showing the duration combobox for just-in-time access
                setJITADurRemAdminComboBox.Visible = true;
            }
            else
            {
                // Hidden when another access level is chosen, but its selection is kept.
                setJITADurRemAdminComboBox.Visible = false;
            }
        }

        /// <summary>
        /// Same show/hide rule for the standard-user removable storage duration.
        /// </summary>
        private void remStorageUserJITARB_CheckedChanged(object sender, EventArgs e)
        {
            if (remStorageUserJITARB.Checked)
            {
                //Showing the duration combobox for just-in-time access
                setJITADurRemUserComboBox.Visible = true;
            }
            else
            {
                setJITADurRemUserComboBox.Visible = false;
            }
        }

        /// <summary>
        /// Same show/hide rule for the administrator CD/DVD duration.
        /// </summary>
        private void romDriveAdminJITARB_CheckedChanged(object sender, EventArgs e)
        {
            if (romDriveAdminJITARB.Checked)
            {
                //Showing the duration combobox for just-in-time access
                setJITADurCdAdminComboBox.Visible = true;
            }
            else
            {
                setJITADurCdAdminComboBox.Visible = false;
            }
        }

        /// <summary>
        /// Same show/hide rule for the standard-user CD/DVD duration.
        /// </summary>
        private void romDriveUserJITARB_CheckedChanged(object sender, EventArgs e)
        {
            if (romDriveUserJITARB.Checked)
            {
                //Showing the duration combobox for just-in-time access
                setJITADurCdUserComboBox.Visible = true;
            }
            else
            {
                setJITADurCdUserComboBox.Visible = false;
            }
        }

        //when clicking on grayed out nodes will prevent them from being selected
        private void clientSecurityTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // System.Drawing.Color equality also compares whether a color is a known system color.
            // A node is therefore blocked only if its ForeColor was set from SystemColors.GrayText
            // itself, not from an equal ARGB value.
            if (SystemColors.GrayText == e.Node.ForeColor)
            {
                // Cancelling the event keeps the current selection and stops AfterSelect from
                // running for this node.
                e.Cancel = true;
            }
            else
            {
                // BeforeSelect runs before SelectedNode changes, so this saves the node being
                // left, not the one being entered.
                previousSelectedNode = this.clientSecurityTreeView.SelectedNode;
            }
        }

        /// <summary>
        /// Checks to see the registry setting for whether to show the CSS home page or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HPClientSecuritySuite_Shown(object sender, EventArgs e)
        {
            //Getting the value from Registry to see whether to Disable
            //the home page or skip over it. (Disable or Skip)
            string regKeyValue = WinRegistry.Read(Microsoft.Win32.RegistryHive.LocalMachine, "SOFTWARE\\IXVEVO\\MIKUI\\HPCSS", "HomePageDisplay");
            // A missing registry value or any value other than exactly "Disable" (case-sensitive)
            // leaves the home page in place and the checkbox cleared.
            if ("Disable" == regKeyValue)
            {
                // Selecting the tab raises SelectedIndexChanged, so the tab-change logic runs
                // before the tree and checkbox are updated.
                clientSecurityTab.SelectTab(clientSecurityAuthenticationTabPage);
                this.clientSecurityDoNotShowHomePageCheckbox.Checked = true;

                //Selecting the authentication node in the tree
                TreeNode authenticationNode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.Authentication);
                // FindNodeFromName can return null. Assigning null clears the tree selection and
                // does not throw.
                clientSecurityTreeView.SelectedNode = authenticationNode;
                // Focus goes to the tree only when the authentication node was found. Otherwise
                // the form's active control is cleared, so no control keeps focus.
                if (authenticationNode != null)
                    clientSecurityTreeView.Focus();
                else
                    this.ActiveControl = null;
            }
            else
            {
                // The checkbox is set explicitly, so it reflects the registry each time the dialog
                // is shown.
                this.clientSecurityDoNotShowHomePageCheckbox.Checked = false;
            }

        }

         /// <summary>
        /// This method updates the session policy credentials based on the credentials being set in logon policy
        /// </summary>
         private void updateSessionPolicyCredentials()
         {
            //Updating session policy credentials based on the logon policy credentials
            winSessionCredBox.Clear();
            // Clear runs before Copy, so the session credentials are rebuilt from the logon policy
            // each time rather than merged with earlier session entries.
            winSessionCredBox.Copy(winLogCredBox);
            // The panel is refreshed after the copy so the session tab shows the new credentials.
            winSessionCredBox.updatePanel(flowLayoutPanel2);
         }

        /// <summary>
        /// Handles the tab changing event. Used to update Session Policy credentials based on Login Policy credentials as well
        /// as update the summary view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clientSecurityTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sync also runs when the summary tab is entered. gatherClientSecurityData reads
            // winSessionCredBox, so this order lets the summary show the synced session
            // credentials.
            if (object.ReferenceEquals(clientSecurityTab.SelectedTab, this.sessionPolicyCredentialsTabPage) || object.ReferenceEquals(clientSecurityTab.SelectedTab, this.summaryReviewTabPage))//update the session policy credentials if we go there
            {
                //For One Step Logon
                if (userLogonPolicyCheckBox.Checked)
                    updateSessionPolicyCredentials();
            }

            //If we are on the summary tab then update the displays
            if (object.ReferenceEquals(clientSecurityTab.SelectedTab, this.summaryReviewTabPage))
            {
                //Gather the data for us to read
                ClientSecuritySuiteData data = gatherClientSecurityData();

                // Both dictionaries are created fresh on every entry to the summary tab, and each
                // key is added at most once per pass, so Add does not throw on repeat visits. The
                // first maps a row label to its display value, and the second maps the same label
                // to its group heading.
                var summaryViewList = new Dictionary<string, object>();
                var summaryViewGroupList = new Dictionary<string, string>();

                //Authentication policies
                summaryViewList.Add("Windows Logon", data.authWindowsLogin == "True" ? "Enabled" : "Disabled");
                // Only "True" displays as Enabled. Any other value, including null, shows
                // Disabled.
                summaryViewList.Add("Power On Authentication", data.authPowerOnAuthentication == "True" ? "Enabled" : "Disabled");
                summaryViewList.Add("One Step Logon", data.authOneStepLogon == "True" ? "Enabled" : "Disabled");
                // gatherClientSecurityData stores "False" when authPassMgrCheckBox is checked, so
                // "False" here is the value that displays as Enabled.
                summaryViewList.Add("Password Manager", data.authPasswordManager == "False" ? "Enabled" : "Disabled");
                summaryViewList.Add(UIFactorName.SpareKey, data.authSpareKey == "True" ? "Enabled" : "Disabled");

                // Each label gets a group entry with the same key as its row in summaryViewList,
                // so the view can place that row under the heading.
                summaryViewGroupList.Add("Windows Logon", "Authentication options");
                summaryViewGroupList.Add("Power On Authentication", "Authentication options");
                summaryViewGroupList.Add("Password Manager", "Authentication options");
                summaryViewGroupList.Add("One Step Logon", "Authentication options");
                summaryViewGroupList.Add(UIFactorName.SpareKey, "Authentication options");

                //Intel Authenticate Enable/Disabe
                summaryViewList.Add("Enable Intel Authenticate", data.enableIntelAuth == "True" ? "Enabled" : "Disabled");
                // The Intel Authenticate row has its own group heading.
                summaryViewGroupList.Add("Enable Intel Authenticate", "Intel Authenticate (TM)");

                //Logon Policy Information
                StringBuilder logonPolicyListBuilder = new StringBuilder();
                // logonPolicyListBuilder holds the joined text of the credential list and is
                // reused for the session policy further down.
                StringBuilder logonPolicyListAsCSVBuilder = new StringBuilder();
                string[] logonPolicyArray = new string[3];
                // The separator goes between credential pairs.
                string logonORFormatting = "  (OR)  ";

                // The logon policy row is added only when Windows Logon is checked. The session
                // policy row further down is always added.
                if (this.authWinLogonCheckBox.Checked)
                {
                    // Get the list of Logon Credential
                    List<CredentialPair> logonCredList = data.logonPolicy.getCredentialPairList();
                    // logonCount counts down once per pair, so the separator is added after every
                    // pair except the last. For three pairs A, B with C, and D, the text is "A
                    // (OR)  B+C  (OR)  D".
                    int logonCount = logonCredList.Count;

                    // If the list is empty, the loop does nothing and the row shows an empty
                    // string.
                    foreach (CredentialPair val in logonCredList)
                    {
                        // An auxiliary factor of NoCredential means the pair has only a primary
                        // factor, so just the primary is shown.
                        if (val.Auxilliary != UIFactorName.NoCredential)
                        {
                            logonPolicyArray[0] = val.Primary + "+" + val.Auxilliary;
                        }
                        else
                        {
                            logonPolicyArray[0] = val.Primary;
                        }

                        // Appends the formatted pair before deciding on the separator, so the
                        // separator always follows a pair.
                        logonPolicyListBuilder.Append(logonPolicyArray[0]);

                            if (--logonCount != 0)
                                logonPolicyListBuilder.Append(logonORFormatting);


                            logonPolicyArray[2] = string.Empty;
                    }

                    int commaLoc = logonPolicyListBuilder.ToString().LastIndexOf(",");
                    if (commaLoc >= 0) logonPolicyListBuilder.Remove(commaLoc, 1);

                    commaLoc = logonPolicyListAsCSVBuilder.ToString().LastIndexOf(",");
                    if (commaLoc >= 0) logonPolicyListAsCSVBuilder.Remove(commaLoc, 1);

                    //Adding the summary of the logon Policy Credentials
                    summaryViewList.Add("Windows Logon Policy", logonPolicyListBuilder.ToString());
                    // The logon policy row sits under a group heading with the same name.
                    summaryViewGroupList.Add("Windows Logon Policy", "Windows Logon Policy");
                }

                // Both builders are cleared so the session text does not start with the logon
                // text.
                logonPolicyListBuilder.Clear();
                logonPolicyListAsCSVBuilder.Clear();

                //Gathering Session Policy Credentials List
                List<CredentialPair> sessionCredList = data.sessionPolicy.getCredentialPairList();

                logonPolicyArray = new string[3];

                // Same count-down rule as the logon list: a pair is followed by "  (OR)  " unless
                // it is the last one.
                int sessionCount = sessionCredList.Count;

                foreach (CredentialPair val in sessionCredList)
                {
                    // A pair with an auxiliary factor other than NoCredential is shown as
                    // Primary+Auxilliary.
                    if (val.Auxilliary != UIFactorName.NoCredential)
                    {
                        logonPolicyArray[0] = val.Primary + "+" + val.Auxilliary;
                    }
                    else
                    {
                        logonPolicyArray[0] = val.Primary;
                    }

                        logonPolicyListBuilder.Append(logonPolicyArray[0]);

                        // The pre-decrement means the count reaches 0 on the last pair, so no
                        // separator is added after it.
                        if (--sessionCount != 0)
                            logonPolicyListBuilder.Append(logonORFormatting);

                        logonPolicyArray[2] = string.Empty;
                }

                int commaLoc2 = logonPolicyListBuilder.ToString().LastIndexOf(",");
                if (commaLoc2 >= 0) logonPolicyListBuilder.Remove(commaLoc2, 1);

                int commaLoc3 = logonPolicyListAsCSVBuilder.ToString().LastIndexOf(",");
                if (commaLoc3 >= 0) logonPolicyListAsCSVBuilder.Remove(commaLoc3, 1);

                //Adding the summary of the Session Credentials
                summaryViewList.Add("Session policy credentials", logonPolicyListBuilder.ToString());
                // Unlike the logon row, this row is added even when the session list is empty.
                summaryViewGroupList.Add("Session policy credentials", "Session Policy Credentials");

                //Advanced Options
                //FingerPrints
                summaryViewList.Add("Force number of fingerprints to be enrolled", this.TranslateEnableDisable(data.forceFingerPrintBeEnrolled));
                // Fingerprint enrollment is stored as "1"/"0", so it goes through
                // TranslateEnableDisable. The min and max counts are shown as raw strings and can
                // be null if nothing was selected.
                summaryViewList.Add("Minimum number of fingerprints", data.minimumNumberOfFingerPrints);
                summaryViewList.Add("Maximum number of fingerprints", data.maximumNumberOfFingerPrints);
                // Shows the stored denominator, such as "100000", not the trackbar description
                // text.
                summaryViewList.Add("Fingerprint recognition accuracy", data.fingerPrintsRecognitionAccuracy);

                //SmartCard
                summaryViewList.Add("Lock PC when smart card is removed", data.lockPCWhenSmartCardRemoved == "True" ? "Enabled" : "Disabled");

                //PIN Settings
                summaryViewList.Add("Set minimum allowed PIN length", data.minAllowedPINLength);
                // When Intel Authenticate is checked, only the minimum PIN length gets a row.
                if (!this.enableIntelAuthenticateCheckBox.Checked) //The Maximum PIN need not be displayed if IA is enabled
                {
                    summaryViewList.Add("Set maximum allowed PIN length", data.maxAllowedPINLength);
                }

                //Summary View Groups
                summaryViewGroupList.Add("Force number of fingerprints to be enrolled", "Advanced Options");
                summaryViewGroupList.Add("Minimum number of fingerprints", "Advanced Options");
                summaryViewGroupList.Add("Maximum number of fingerprints", "Advanced Options");
                summaryViewGroupList.Add("Fingerprint recognition accuracy", "Advanced Options");
                summaryViewGroupList.Add("Lock PC when smart card is removed", "Advanced Options");
                summaryViewGroupList.Add("Set minimum allowed PIN length", "Advanced Options");
                summaryViewGroupList.Add("Set maximum allowed PIN length", "Advanced Options");

                if (this.enableIntelAuthenticateCheckBox.Checked)
                {
                    summaryViewGroupList.Add("Set minimum allowed IA PIN length", "Advanced Options");
                    summaryViewGroupList.Add("Set maximum allowed IA PIN length", "Advanced Options");
                }

                //Administrator Options
                summaryViewList.Add("Biometric Devices (Administrator)", TranslateEnableDisable(data.biometricDevicesAllowForAdmin));
                // Each device flag is "1" or "0". Only "1" shows as Enabled.
                summaryViewList.Add("Bluetooth (Administrator)", TranslateEnableDisable(data.bluetoothAllowForAdmin));
                summaryViewList.Add("Imaging devices (Administrator)", TranslateEnableDisable(data.imagingDevicesAllowForAdmin));
                summaryViewList.Add("Network adapters (Administrator)", TranslateEnableDisable(data.networkAdaptersAllowForAdmin));
                summaryViewList.Add("Ports (COM & LPT) (Administrator)", TranslateEnableDisable(data.portCOMLPTAllowForAdmin));

                //Administrator Groups
                summaryViewGroupList.Add("Biometric Devices (Administrator)", "Device Access manager - Hardware");
                summaryViewGroupList.Add("Bluetooth (Administrator)", "Device Access manager - Hardware");
                summaryViewGroupList.Add("Imaging devices (Administrator)", "Device Access manager - Hardware");
                summaryViewGroupList.Add("Network adapters (Administrator)", "Device Access manager - Hardware");
                summaryViewGroupList.Add("Ports (COM & LPT) (Administrator)", "Device Access manager - Hardware");

                //Standard User Options
                summaryViewList.Add("Biometric Devices (Standard User)", TranslateEnableDisable(data.biometricDevicesAllowForUser));
                // Standard-user device flags use the same "1" to Enabled rule as the administrator
                // rows.
                summaryViewList.Add("Bluetooth (Standard User)", TranslateEnableDisable(data.bluetoothAllowForUser));
                summaryViewList.Add("Imaging devices (Standard User)", TranslateEnableDisable(data.imagingDevicesAllowForUser));
                summaryViewList.Add("Network adapters (Standard User)", TranslateEnableDisable(data.networkAdaptersAllowForUser));
                summaryViewList.Add("Ports (COM & LPT) (Standard User)", TranslateEnableDisable(data.portCOMLPTAllowForUser));

                // Standard User Options
                summaryViewGroupList.Add("Biometric Devices (Standard User)", "Device Access manager - Hardware");
                summaryViewGroupList.Add("Bluetooth (Standard User)", "Device Access manager - Hardware");
                summaryViewGroupList.Add("Imaging devices (Standard User)", "Device Access manager - Hardware");
                summaryViewGroupList.Add("Network adapters (Standard User)", "Device Access manager - Hardware");
                summaryViewGroupList.Add("Ports (COM & LPT) (Standard User)", "Device Access manager - Hardware");

                //Administrator Map
                summaryViewList.Add("Removable Storage (e.g. USB drive) (Administrator)", TranslateAccessString(data.removableStorageAllowForAdmin));
                // The four-value access code becomes Full Access, Read Only, JITA, or No Access.
                // An unset code shows an empty string.
                summaryViewList.Add("CD/DVD-ROM Drive (Administrator)", TranslateAccessString(data.cdDvdRomDriveAllowForAdmin));

                //Administrator Groups
                summaryViewGroupList.Add("Removable Storage (e.g. USB drive) (Administrator)", "Device Access manager - Removable Media");
                summaryViewGroupList.Add("CD/DVD-ROM Drive (Administrator)", "Device Access manager - Removable Media");

                //Standard User Map
                summaryViewList.Add("Removable Storage (e.g. USB drive) (Standard User)", TranslateAccessString(data.removableStorageAllowForUser));
                // Standard-user removable media rows use the same decoding.
                summaryViewList.Add("CD/DVD-ROM Drive (Standard User)", TranslateAccessString(data.cdDvdRomDriveAllowForUser));

                //Standard User Groups
                summaryViewGroupList.Add("Removable Storage (e.g. USB drive) (Standard User)", "Device Access manager - Removable Media");
                summaryViewGroupList.Add("CD/DVD-ROM Drive (Standard User)", "Device Access manager - Removable Media");
                // A JITA duration row appears only when the matching access code is "3". For
                // example, if the admin CD/DVD drive is JITA and the second duration entry is
                // selected, the row reads "2 Min".
                if (data.cdDvdRomDriveAllowForAdmin == "3")
                {
                    summaryViewList.Add("Set CD/DVD-ROM Drive JITA duration for Admin", data.CdDvdJitaDurationAdmin + " Min");
                    summaryViewGroupList.Add("Set CD/DVD-ROM Drive JITA duration for Admin", "Device Access manager - Removable Media");
                }
                if (data.cdDvdRomDriveAllowForUser == "3")
                {
                    summaryViewList.Add("Set CD/DVD-ROM Drive JITA duration for User", data.CdDvdJitaDurationUser + " Min");
                    summaryViewGroupList.Add("Set CD/DVD-ROM Drive JITA duration for User", "Device Access manager - Removable Media");
                }

                // Same rule for removable storage: the duration row appears only for access code
                // "3".
                if (data.removableStorageAllowForAdmin == "3")
                {
                    summaryViewList.Add("Set Removable Storage (e.g. USB drive) JITA duration for Admin", data.RemovableStorageJitaDurationAdmin + " Min");
                    summaryViewGroupList.Add("Set Removable Storage (e.g. USB drive) JITA duration for Admin", "Device Access manager - Removable Media");
                }
                // Same rule for the standard-user removable storage duration.
                if (data.removableStorageAllowForUser == "3")
                {
                    summaryViewList.Add("Set Removable Storage (e.g. USB drive) JITA duration for User", data.RemovableStorageJitaDurationUser + " Min");
                    summaryViewGroupList.Add("Set Removable Storage (e.g. USB drive) JITA duration for User", "Device Access manager - Removable Media");
                }

                // The row dictionary is wrapped in SummaryData and then handed to summaryView
                // together with the group map.
                SummaryData summaryDataChart = new SummaryData(summaryViewList);
                summaryView.DisplayHeader = true;
                summaryView.PropertyGroups = summaryViewGroupList;
                summaryView.PropertyList = summaryDataChart;
            }
        }

        /// <summary>
        /// Helper function for the summary screen to translate the enable/disable 
        /// action
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string TranslateEnableDisable(string text)
        {
            // Only the exact string "1" counts as Enabled. "0", null, "True" or any other text
            // returns "Disabled".
            if (text == "1")
                return "Enabled";

            return "Disabled";
        }

        /// <summary>
        /// Helper function for the summary screen to translate the access strings
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string TranslateAccessString(string text)
        {
            // Decodes the removable-media codes written by gatherClientSecurityData. Each value is
            // checked in turn.
            if (text == "1")
                return "Full Access";

            if (text == "2")
                return "Read Only";

            if (text == "3")
                return "JITA";

            if (text == "0")
                return "No Access";

            // Any code outside "0" to "3", including null, returns an empty string, so the summary
            // row appears blank.
            return "";
        }

        /// <summary>
        /// Hides the logon-policy add controls and restores the add button colors that
        /// lpAdminAddCredentialButton_Click changed. The combo box selections stay as they are
        /// until the next add click resets the auxiliary one.
        /// </summary>
        private void lpAdminCancelButton_Click(object sender, EventArgs e)
        {
            logonAdminPrimaryCredComboBox.Visible = false;
            lpAdminAddLabel.Visible = false;
            logonAdminAuxiliaryCredComboBox.Visible = false;
            lpAdminAddButton.Visible = false;
            lpAdminCancelButton.Visible = false;
            lpAdminAddCredentialButton.BackColor = Color.CornflowerBlue;
            lpAdminAddLabel.ForeColor = Color.White;
        }

        /// <summary>
        /// Does the same as lpAdminCancelButton_Click for the session-policy add controls,
        /// reverting the colors set by spAdminAddCredentialButton_Click.
        /// </summary>
        private void spAdminCancelButton_Click(object sender, EventArgs e)
        {
            spAdminPrimaryCredComboBox.Visible = false;
            spAdminAddLabel.Visible = false;
            spAdminAuxiliaryCredComboBox.Visible = false;
            spAdminAddButton.Visible = false;
            spAdminCancelButton.Visible = false;
            spAdminAddCredentialButton.BackColor = Color.CornflowerBlue;
            spAdminAddLabel.ForeColor = Color.White;
        }

    }
}

/*
 * Loads a saved client security policy into the dialog's controls, moves the user through its tree
 * view and wizard tab pages, limits which credential pairs the logon and session policy combo
 * boxes offer, and turns the gathered settings into the property dictionaries that the save
 * handler receives. setUIScreenFromData pushes a ClientSecuritySuiteData into the controls.
 * createPolicyButton_Click reads them back through gatherClientSecurityData, refills
 * pluginPropertiesDictionaryList and saves. Tree node selection and the Previous/Next buttons keep
 * the selected node and the visible tab page in step. FetchDistributionPointAndDeviceCollection
 * sets threadCompleteFlag when it finishes, and WaitForThreadCompletion polls that flag.
 */
namespace IXVEVO.Server.MIK.UI
{
	#region Usage
	using IXVEVO.Server.MIK.SDK;
	using IXVEVO.Server.MIK.UI.Controls;
	using log4net;
	using log4net.Config;
	using System;
	using System.Collections.Generic;
    using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using Microsoft.ConfigurationManagement.ManagementProvider;
	using Microsoft.ConfigurationManagement.AdminConsole;
	using Microsoft.ConfigurationManagement.AdminConsole.AppManFoundation;
	using IXVEVO.Server.MIK.Common;
	using System.Threading;
	#endregion //Usage

	using Microsoft.Win32;
	using System.Xml.Linq;
	using System.Globalization;
    using System.Security.Cryptography.X509Certificates;

    public partial class HPClientSecuritySuite : SmsCustomDialog
    {
        /// <summary>
        /// Copies every string field of data onto its matching control. Most checkboxes are checked
        /// only when the field equals TrueNString or OneNString, so any other value, null included,
        /// leaves them unchecked. Radio button groups and the fingerprint accuracy trackbar are set
        /// only for the values they recognise, so an unrecognised value leaves that control as it
        /// was. The four JITA duration fields are parsed as integers at the end, so a missing or
        /// non-numeric value throws there after the earlier controls are already set.
        /// </summary>
        private void setUIScreenFromData(ClientSecuritySuiteData data)
        {
                //Authentication Tab
            if (data.authWindowsLogin == CsConstant.TrueNString)
            {
                authWinLogonCheckBox.Checked = true;
            }
            else
            {
                authWinLogonCheckBox.Checked = false;
            }

            if (data.authPowerOnAuthentication == CsConstant.TrueNString)
            {
                authPowOnAuthCheckBox.Checked = true;
            }
            else
            {
                authPowOnAuthCheckBox.Checked = false;
            }

            if (data.authOneStepLogon == CsConstant.TrueNString)
            {
                authOneStepLogonCheckBox.Checked = true;
            }
            else
            {
                authOneStepLogonCheckBox.Checked = false;
            }

                    // The test here is reversed: the box is checked when the field equals
                    // FalseNString. The same field is written out under the
                    // "PasswordManagerDisabled" key, so a false disable flag shows as a ticked
                    // password manager option.
                    if (data.authPasswordManager == CsConstant.FalseNString)
            {
                authPassMgrCheckBox.Checked = true;
            }
            else
            {
                authPassMgrCheckBox.Checked = false;
            }

            if (data.authSpareKey == CsConstant.TrueNString)
            {
                authSpareKeyCheckBox.Checked = true;
            }
            else
            {
                authSpareKeyCheckBox.Checked = false;
            }

                    //Logon Credentials Policy
            data.logonPolicy.updatePanel(this.flowLayoutPanel1);

                    //Session Credentials Policy
            data.sessionPolicy.updatePanel(this.flowLayoutPanel2);

                    //Credentials Policy Options
            if (data.forceFingerPrintBeEnrolled == CsConstant.OneNString)
            {
                    // Unlike the authentication flags above, this option and the device access
                    // flags below use OneNString rather than TrueNString as the "on" value.
                    this.fingerprintOptionCheckBox.Checked = true;
            }
            else
            {
                    this.fingerprintOptionCheckBox.Checked = false;
            }

            // The fingerprint counts are assigned as strings, so the combo boxes must hold string
            // items equal to the stored text for a match to be found.
            minNumFingerPrintComboBox.SelectedItem = data.minimumNumberOfFingerPrints;
            maxNumFingerPrintComboBox.SelectedItem = data.maximumNumberOfFingerPrints;

                // Maps the stored accuracy string onto the three trackbar positions: "10000" gives
                // 0, "100000" gives 1 and "1000000" gives 2. Any other string leaves the trackbar
                // where it already was.
                if (data.fingerPrintsRecognitionAccuracy == "10000")
                {
                    this.workingSystemTrackBar.Value = 0;
                }
                else if (data.fingerPrintsRecognitionAccuracy == "100000")
                {
                    this.workingSystemTrackBar.Value = 1;
                }
                else if (data.fingerPrintsRecognitionAccuracy == "1000000")
                {
                    this.workingSystemTrackBar.Value = 2;
                }


                    // Uses TrueNString like the authentication flags, not OneNString like the
                    // other credential options.
                    if (data.lockPCWhenSmartCardRemoved == CsConstant.TrueNString)
            {
                this.lockPCWhenSmartCardRemovedCheckBox.Checked = true;
            }
            else
            {
                this.lockPCWhenSmartCardRemovedCheckBox.Checked = false;
            }

                // The PIN length limits are selected by string value in the same way as the
                // fingerprint counts.
                this.pinMinComboBox.SelectedItem = data.minAllowedPINLength;
                this.pinMaxComboBox.SelectedItem = data.maxAllowedPINLength;

                    if (data.useLogonPolicyFlag.Equals(CsConstant.TrueNString))
            {
                this.userLogonPolicyCheckBox.Checked = true;
            }

            // Each hardware class has one admin checkbox and one user checkbox. A checkbox is
            // ticked only when its stored flag equals OneNString.
            if (data.biometricDevicesAllowForAdmin == CsConstant.OneNString)
            {
                this.bioDevAdminCheckBox.Checked = true;
            }
            else
            {
                this.bioDevAdminCheckBox.Checked = false;
            }

            if (data.bluetoothAllowForAdmin == CsConstant.OneNString)
            {
                this.bluetoothAdminCheckBox.Checked = true;
            }
            else
            {
                this.bluetoothAdminCheckBox.Checked = false;
            }

                if (data.imagingDevicesAllowForAdmin == CsConstant.OneNString)
            {
                this.imgDevAdminCheckBox.Checked = true;
            }
            else
            {
                this.imgDevAdminCheckBox.Checked = false;
            }

                if (data.networkAdaptersAllowForAdmin == CsConstant.OneNString)
            {
                this.networkAdpAdminCheckBox.Checked = true;
            }
            else
            {
                this.networkAdpAdminCheckBox.Checked = false;
            }

                if (data.portCOMLPTAllowForAdmin == CsConstant.OneNString)
            {
                this.portAdminCheckBox.Checked = true;
            }
            else
            {
                this.portAdminCheckBox.Checked = false;
            }

                        // User-side counterparts of the admin hardware flags above, using the same
                        // OneNString test.
                        if (data.biometricDevicesAllowForUser == CsConstant.OneNString)
            {
                this.bioDevUserCheckBox.Checked = true;
            }
            else
            {
                this.bioDevUserCheckBox.Checked = false;
            }

            if (data.bluetoothAllowForUser == CsConstant.OneNString)
            {
                this.bluetoothUserCheckBox.Checked = true;
            }
            else
            {
                this.bluetoothUserCheckBox.Checked = false;
            }

                if (data.imagingDevicesAllowForUser == CsConstant.OneNString)
            {
                this.imgDevUserCheckBox.Checked = true;
            }
            else
            {
                this.imgDevUserCheckBox.Checked = false;
            }

                if (data.networkAdaptersAllowForUser == CsConstant.OneNString)
            {
                this.networkAdpUserCheckBox.Checked = true;
            }
            else
            {
                this.networkAdpUserCheckBox.Checked = false;
            }

                if (data.portCOMLPTAllowForUser == CsConstant.OneNString)
            {
                this.portUserCheckBox.Checked = true;
            }
            else
            {
                this.portUserCheckBox.Checked = false;
            }
            // Second group of hardware classes for administrators. Each box is ticked only for
            // OneNString.
            if (data.audioAllowForAdmin == CsConstant.OneNString)
            {
                this.audioAdminCheckBox.Checked = true;
            }
            else
            {
                this.audioAdminCheckBox.Checked = false;
            }

            if (data.firmwareAllowForAdmin == CsConstant.OneNString)
            {
                this.firmwareAdminCheckBox.Checked = true;
            }
            else
            {
                this.firmwareAdminCheckBox.Checked = false;
            }

            if (data.intelPowerAllowForAdmin == CsConstant.OneNString)
            {
                this.intelPowerAdminCheckBox.Checked = true;
            }
            else
            {
                this.intelPowerAdminCheckBox.Checked = false;
            }

            if (data.portableDeviceAllowForAdmin == CsConstant.OneNString)
            {
                this.portableAdminCheckBox.Checked = true;
            }
            else
            {
                this.portableAdminCheckBox.Checked = false;
            }

            if (data.proximityDeviceAllowForAdmin == CsConstant.OneNString)
            {
                this.proximityAdminCheckBox.Checked = true;
            }
            else
            {
                this.proximityAdminCheckBox.Checked = false;
            }

            if (data.sensorsAllowForAdmin == CsConstant.OneNString)
            {
                this.sensorsAdminCheckBox.Checked = true;
            }
            else
            {
                this.sensorsAdminCheckBox.Checked = false;
            }

            if (data.smartCardAllowForAdmin == CsConstant.OneNString)
            {
                this.smartCardAdminCheckBox.Checked = true;
            }
            else
            {
                this.smartCardAdminCheckBox.Checked = false;
            }

            if (data.softwareDeviceAllowForAdmin == CsConstant.OneNString)
            {
                this.softwareDeviceAdminCheckBox.Checked = true;
            }
            else
            {
                this.softwareDeviceAdminCheckBox.Checked = false;
            }
            if (data.videoAllowForAdmin == CsConstant.OneNString)
            {
                this.videoAdminCheckBox.Checked = true;
            }
            else
            {
                this.videoAdminCheckBox.Checked = false;
            }

            if (data.usbAllowForAdmin == CsConstant.OneNString)
            {
                this.usbAdminCheckBox.Checked = true;
            }
            else
            {
                this.usbAdminCheckBox.Checked = false;
            }
            //user
            if (data.audioAllowForUser == CsConstant.OneNString)
            {
                // User-side counterparts of the second hardware group.
                this.audioUserCheckBox.Checked = true;
            }
            else
            {
                this.audioUserCheckBox.Checked = false;
            }

            if (data.firmwareAllowForUser == CsConstant.OneNString)
            {
                this.firmwareUserCheckBox.Checked = true;
            }
            else
            {
                this.firmwareUserCheckBox.Checked = false;
            }

            if (data.intelPowerAllowForUser == CsConstant.OneNString)
            {
                this.intelPowerUserCheckBox.Checked = true;
            }
            else
            {
                this.intelPowerUserCheckBox.Checked = false;
            }

            if (data.portableDeviceAllowForUser == CsConstant.OneNString)
            {
                this.portableUserCheckBox.Checked = true;
            }
            else
            {
                this.portableUserCheckBox.Checked = false;
            }

            if (data.proximityDeviceAllowForUser == CsConstant.OneNString)
            {
                this.proximityUserCheckBox.Checked = true;
            }
            else
            {
                this.proximityUserCheckBox.Checked = false;
            }

            if (data.sensorsAllowForUser == CsConstant.OneNString)
            {
                this.sensorsUserCheckBox.Checked = true;
            }
            else
            {
                this.sensorsUserCheckBox.Checked = false;
            }

            if (data.smartCardAllowForUser == CsConstant.OneNString)
            {
                this.smartCardUserCheckBox.Checked = true;
            }
            else
            {
                this.smartCardUserCheckBox.Checked = false;
            }

            if (data.softwareDeviceAllowForUser == CsConstant.OneNString)
            {
                this.softwareDeviceUserCheckBox.Checked = true;
            }
            else
            {
                this.softwareDeviceUserCheckBox.Checked = false;
            }
            if (data.videoAllowForUser == CsConstant.OneNString)
            {
                this.videoUserCheckBox.Checked = true;
            }
            else
            {
                this.videoUserCheckBox.Checked = false;
            }

            if (data.usbAllowForUser == CsConstant.OneNString)
            {
                this.usbUserCheckBox.Checked = true;
            }
            else
            {
                this.usbUserCheckBox.Checked = false;
            }

            // Removable storage access is a four-way choice: "1" is full access, "2" read-only,
            // "3" the JITA option and "0" no access. Checking one radio button clears the others
            // in the same container. Any other value checks none of them and leaves the previous
            // choice in place.
            if (data.removableStorageAllowForAdmin == CsConstant.OneNString)
            {
                this.remStorageAdminFullAccessRB.Checked = true;
            }
            else if (data.removableStorageAllowForAdmin == CsConstant.TwoNString)
            {
                this.remStorageAdminROAccessRB.Checked = true;

            }
            else if (data.removableStorageAllowForAdmin == CsConstant.ThreeNString)
            {
                this.remStorageAdminJITARB.Checked = true;
            }
            else if (data.removableStorageAllowForAdmin == CsConstant.ZeroNString)
            {
                this.remStorageAdminNARB.Checked = true;
            }
            //User
            if (data.removableStorageAllowForUser == CsConstant.OneNString)
            {
                // Same four-value mapping for the user's removable storage access.
                this.remStorageUserFullAccessRB.Checked = true;
            }
            else if (data.removableStorageAllowForUser == CsConstant.TwoNString)
            {
                this.remStorageUserROAccessRB.Checked = true;

            }
            else if (data.removableStorageAllowForUser == CsConstant.ThreeNString)
            {
                this.remStorageUserJITARB.Checked = true;
            }
            else if (data.removableStorageAllowForUser == CsConstant.ZeroNString)
            {
                this.remStorageUserNARB.Checked = true;
            }

            if (data.cdDvdRomDriveAllowForAdmin == CsConstant.OneNString)
            {
                // CD/DVD drive access for administrators uses the same 1/2/3/0 mapping as
                // removable storage.
                this.romDriveAdminFullAccessRB.Checked = true;
            }
            else if (data.cdDvdRomDriveAllowForAdmin == CsConstant.TwoNString)
            {
                this.romDriveAdminRORB.Checked = true;

            }
            else if (data.cdDvdRomDriveAllowForAdmin == CsConstant.ThreeNString)
            {
                this.romDriveAdminJITARB.Checked = true;
            }
            else if (data.cdDvdRomDriveAllowForAdmin == CsConstant.ZeroNString)
            {
                this.romDriveAdminNARB.Checked = true;
            }


            if (data.cdDvdRomDriveAllowForUser == CsConstant.OneNString)
            {
                // Same mapping for the user's CD/DVD drive access.
                this.romDriveUserFullAccessRB.Checked = true;
            }
            else if (data.cdDvdRomDriveAllowForUser == CsConstant.TwoNString)
            {
                this.romDriveUserRORB.Checked = true;

            }
            else if (data.cdDvdRomDriveAllowForUser == CsConstant.ThreeNString)
            {
                this.romDriveUserJITARB.Checked = true;
            }
            else if (data.cdDvdRomDriveAllowForUser == CsConstant.ZeroNString)
            {
                this.romDriveUserNARB.Checked = true;
            }

            // Stored durations are one-based and combo indexes are zero-based, so a stored "1"
            // selects index 0. A non-numeric value makes int.Parse throw. A number outside the
            // item range makes the SelectedIndex assignment throw.
            setJITADurRemAdminComboBox.SelectedIndex = int.Parse(data.RemovableStorageJitaDurationAdmin) - 1;

            setJITADurRemUserComboBox.SelectedIndex = int.Parse(data.RemovableStorageJitaDurationUser) - 1;

            setJITADurCdAdminComboBox.SelectedIndex = int.Parse(data.CdDvdJitaDurationAdmin) - 1;

            setJITADurCdUserComboBox.SelectedIndex = int.Parse(data.CdDvdJitaDurationUser) - 1;
        }

        #region search box event
        /// <summary>
        /// The handler takes WPF TextChangedEventArgs, so searchBox is a WPF text box. After each
        /// filter pass, the current Windows logon checkbox state is passed again to
        /// ToggleLogonPolicyNode.
        /// </summary>
        private void searchBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            searchController.Filter(searchBox.Text);

            ToggleLogonPolicyNode(authWinLogonCheckBox.Checked);
        }
        #endregion

        #region treeview event handlers
        /// <summary>
        /// Collapse event handler for the tree, nodes must remain expanded once loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clientSecurityTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // cancels node collapse
            e.Cancel = true;
        }

        /// <summary>
        /// AfterSelect event handler for the tree, shows the tab page that belongs to the selected node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clientSecurityTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {

            //node is disabled
            if (SystemColors.GrayText == e.Node.ForeColor)
            {
                // Disabled nodes are recognised only by their GrayText fore colour. Selecting one
                // changes no colours and no tab page, and does not return focus to the tree.
                return;
            }

            if (null != previousSelectedNode)
            {
                // Restores the default look of the node stored in previousSelectedNode. Refresh
                // repaints the tree straight away.
                previousSelectedNode.BackColor = clientSecurityTreeView.BackColor;
                previousSelectedNode.ForeColor = Color.Black;
                clientSecurityTreeView.Refresh();
            }

            // Tab pages are chosen by the node's display text, so renaming a node's text breaks
            // the match. Text not listed here leaves the current tab page unchanged.
            if (clientSecurityTreeView.SelectedNode.Text == "Client Security Manager")
            {
                clientSecurityTab.SelectTab(clientSecurityManagerTabPage);
            }
            else if (clientSecurityTreeView.SelectedNode.Text == "Authentication")
            {
                clientSecurityTab.SelectTab(clientSecurityAuthenticationTabPage);
            }
            else if (clientSecurityTreeView.SelectedNode.Text == "Windows Logon Policy")
            {
                    clientSecurityTab.SelectTab(logonPolicyCredentialsTabPage);
            }
            else if (clientSecurityTreeView.SelectedNode.Text == "Windows Session Policy")
            {
                clientSecurityTab.SelectTab(sessionPolicyCredentialsTabPage);
            }
            else if (clientSecurityTreeView.SelectedNode.Text == "Advanced Options")
            {
                clientSecurityTab.SelectTab(credentialOptionsTabPage);
            }
            else if (clientSecurityTreeView.SelectedNode.Text == "Hardware" || clientSecurityTreeView.SelectedNode.Text == "Device Access Manager")
            {
                // Both the "Hardware" node and the "Device Access Manager" node open the hardware
                // tab page.
                clientSecurityTab.SelectTab(deviceAccessMgrHardwareTabPage);
            }
            else if (clientSecurityTreeView.SelectedNode.Text == "Removable Media")
            {
                clientSecurityTab.SelectTab(deviceAccessManagerRemMediaTabPage);
            }
            else if (clientSecurityTreeView.SelectedNode.Text == "Summary")
            {
                clientSecurityTab.SelectTab(summaryReviewTabPage);
            }
            else if (clientSecurityTreeView.SelectedNode.Text == "Intel Authenticate (TM)")
            {
                clientSecurityTab.SelectTab(intelAuthenticateTabPage);
            }

            // Focus goes back to the tree after every non-disabled selection, including text with
            // no matching page.
            this.clientSecurityTreeView.Focus();
        }
        #endregion //treeview event handlers

        #region LogonPolicyPanelSetting()

        private void logonPolicyCredentialsTabPage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the primary credential list each time the box is clicked. Only entries that
        /// validateEntryToAdd accepts alongside the current auxiliary choice are kept. Nothing is
        /// filtered while no auxiliary item is selected.
        /// </summary>
        private void logonAdminPrimaryCredComboBox_Click(object sender, EventArgs e)
        {
            if (null != logonAdminAuxiliaryCredComboBox.SelectedItem)
            {
                string auxiliaryCred = logonAdminAuxiliaryCredComboBox.SelectedItem.ToString();
                List<string> filterList = new List<string>();
                foreach (string item in this.winLoginPolicyPrimaryCredentialsList)
                {
                    if (validateEntryToAdd(item, auxiliaryCred) == true)
                    {
                        filterList.Add(item);
                    }
                }
                // Replacing the DataSource drops the previous selection, and the first remaining
                // entry becomes the primary choice. Selecting index 0 needs at least one entry to
                // survive the filter.
                logonAdminPrimaryCredComboBox.DataSource = filterList;
                logonAdminPrimaryCredComboBox.SelectedIndex = 0;
            }
        }

        private void logonAdminAuxiliaryCredComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Rebuilds the auxiliary list against the current primary choice. A Bluetooth primary
        /// allows only PIN, and a SpareKey primary allows only NoCredential. Any other primary
        /// allows every entry that validateEntryToAdd accepts. For example, with Bluetooth as
        /// primary, only the PIN entry can appear, and only if it passes validation.
        /// </summary>
        private void logonAdminAuxiliaryCredComboBox_Click(object sender, EventArgs e)
        {
            if (null != logonAdminPrimaryCredComboBox.SelectedItem)
            {
                string primaryCred = logonAdminPrimaryCredComboBox.SelectedItem.ToString();
                List<string> filterList = new List<string>();

                if (UIFactorName.Bluetooth == primaryCred)
                {
                    foreach (string item in this.winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if ((validateEntryToAdd(item, primaryCred) == true) && (item == UIFactorName.PIN))
                        {
                            filterList.Add(item);
                        }
                    }
                }
                else if (UIFactorName.SpareKey == primaryCred)
                {
                    foreach (string item in this.winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if ((validateEntryToAdd(item, primaryCred) == true) && (item == UIFactorName.NoCredential))
                        {
                            filterList.Add(item);
                        }
                    }
                }
                else
                {
                    foreach (string item in this.winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (validateEntryToAdd(item, primaryCred) == true)
                        {
                            filterList.Add(item);
                        }
                    }
                }
                // As for the primary box, the first filtered entry becomes the auxiliary
                // selection.
                logonAdminAuxiliaryCredComboBox.DataSource = filterList;
                logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
            }
        }

        private void lpAdminAddButton_Click(object sender, EventArgs e)
        {
            // Uses the combo boxes' Text rather than SelectedItem. A return value of 0 means the
            // pair was added, and only then is flowLayoutPanel1 redrawn to show the new list.
            int returnResult = winLogCredBox.addCredentialCombination(logonAdminPrimaryCredComboBox.Text, logonAdminAuxiliaryCredComboBox.Text);

            if (returnResult == 0)
            {
                winLogCredBox.updatePanel(this.flowLayoutPanel1);
            }

            return;
        }
        private void logonAdminPrimaryCredComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes one credential pair given in display form, either "X + Y" or a single "X". A
        /// single credential stands for the pair (X, NoCredential). The pair matches in either
        /// order, so "X + Y" also removes (Y, X). A list with fewer than two entries is left
        /// untouched and 1 is returned, so the last pair can't be removed this way. An empty
        /// string, or text with no matching pair, still returns UIResultSuccess.
        /// </summary>
        private int removeEntryFromPolicyCredentialList(List<Tuple<string, string>> credList, string combinedStr)
        {
            if (credList.Count < 2)
            {
                return 1;
            }

            if (combinedStr != string.Empty)
            {
                string[] splitCreds = combinedStr.Split('+');
                string firstCred;
                string secondCred;
                // Only an exact two-part split is read as a pair. Text with more than one '+'
                // keeps just its first part, paired with NoCredential.
                if (splitCreds.Length == 2)
                {
                    firstCred = splitCreds[0].Trim();
                    secondCred = splitCreds[1].Trim();
                }
                else
                {
                    firstCred = splitCreds[0].Trim();
                    secondCred = UIFactorName.NoCredential;
                }
                foreach (Tuple<string, string> credPair in credList)
                {
                    if (((credPair.Item1 == firstCred) && (credPair.Item2 == secondCred))
                        || ((credPair.Item2 == firstCred) && (credPair.Item1 == secondCred)))
                    {
                        credList.Remove(credPair);
                        // The break stops the foreach right after Remove. Moving on would throw,
                        // because the list changed during enumeration. It also means only the
                        // first matching pair is removed.
                        break;
                    }
                }
                return UIResultCode.UIResultSuccess;
            }
            return UIResultCode.UIResultSuccess;
        }

        #endregion //LogonPolicyPanelSetting()

        #region SessionPolicyPanelSetting()


        /// <summary>
        /// Returns false for combinations that must not be offered together: FingerPrint with
        /// IAFingerPrint, Bluetooth with IABluetooth (in either order), or any entry paired with
        /// itself. Callers pass the candidate list item as alreadySelectedEntry and the other combo
        /// box's current choice as newEntry, so newEntry must not be null.
        /// </summary>
        private bool validateEntryToAdd(string alreadySelectedEntry, string newEntry)
        {
            if (UIFactorName.FingerPrint == alreadySelectedEntry)
            {
                if (true == newEntry.Equals(UIFactorName.IAFingerPrint))
                {
                    return false;
                }
            }
            else if ((UIFactorName.IAFingerPrint == alreadySelectedEntry) && (true == newEntry.Equals(UIFactorName.FingerPrint)))
            {
                return false;
            }

            if (UIFactorName.Bluetooth == alreadySelectedEntry)
            {
                if (true == newEntry.Equals(UIFactorName.IABluetooth))
                {
                    return false;
                }
            }
            else if ((UIFactorName.IABluetooth == alreadySelectedEntry) && (true == newEntry.Equals(UIFactorName.Bluetooth)))
            {
                return false;
            }

            if (alreadySelectedEntry.Equals(newEntry))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Session policy version of the primary filter. It has no Bluetooth or SpareKey special
        /// case, so any entry that validateEntryToAdd accepts can be paired.
        /// </summary>
        private void spAdminPrimaryCredComboBox_Click(object sender, EventArgs e)
        {
            if (null != spAdminAuxiliaryCredComboBox.SelectedItem)
            {
                string auxiliaryCred = spAdminAuxiliaryCredComboBox.SelectedItem.ToString();
                List<string> filterList = new List<string>();
                foreach (string item in this.sessionPolicyPrimaryCredentialsList)
                {
                    if (validateEntryToAdd(item, auxiliaryCred) == true)
                    {
                        filterList.Add(item);
                    }
                }
                spAdminPrimaryCredComboBox.DataSource = filterList;
                spAdminPrimaryCredComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Session policy auxiliary filter. Every entry that validateEntryToAdd accepts is offered
        /// whatever the primary is, and the first one becomes the selection.
        /// </summary>
        private void spAdminAuxiliaryCredComboBox_Click(object sender, EventArgs e)
        {
            if (null != spAdminPrimaryCredComboBox.SelectedItem)
            {
                string primaryCred = spAdminPrimaryCredComboBox.SelectedItem.ToString();
                List<string> filterList = new List<string>();
                foreach (string item in this.sessionPolicyAuxiliaryCredentialsList)
                {
                    if (validateEntryToAdd(item, primaryCred) == true)
                    {
                        filterList.Add(item);
                    }
                }
                spAdminAuxiliaryCredComboBox.DataSource = filterList;
                spAdminAuxiliaryCredComboBox.SelectedIndex = 0;
            }
        }


        private void spAdminAddButton_Click(object sender, EventArgs e)
        {
            return;
        }
        #endregion //SessionPolicyPanelSetting()

        #region Credential Policy Sections
        /// <summary>
        /// Wizard navigation follows one pattern: select the tab page, find the matching tree node
        /// by name and select it, then focus the tree if the node exists. Otherwise the selection
        /// is set to null and ActiveControl is cleared. Selecting the node also raises AfterSelect,
        /// which picks the same tab page by node text.
        /// </summary>
        private void startPolicyButton_Click(object sender, EventArgs e)
        {

            this.clientSecurityTab.SelectTab(clientSecurityAuthenticationTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.Authentication);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        private void clientSecurityDoNotShowHomePageCheckbox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (true == this.clientSecurityDoNotShowHomePageCheckbox.Checked)
            {
                // The home page setting is stored under HKEY_LOCAL_MACHINE and rewritten on every
                // change in either direction. Writing to that hive normally needs administrative
                // rights.
                WinRegistry.Write<string>(Microsoft.Win32.RegistryHive.LocalMachine, "SOFTWARE\\IXVEVO\\MIKUI\\HPCSS", "HomePageDisplay", "Disable");
            }
            else
            {
                WinRegistry.Write<string>(Microsoft.Win32.RegistryHive.LocalMachine, "SOFTWARE\\IXVEVO\\MIKUI\\HPCSS", "HomePageDisplay", "Enable");
            }
        }

        /// <summary>
        /// Previous from the credential options page goes back to the session policy page.
        /// </summary>
        private void credOptionsPreviousButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(sessionPolicyCredentialsTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.SessionPolicyCred);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Next from the credential options page moves to the hardware page of the device access
        /// section.
        /// </summary>
        private void credOptionsNextButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(deviceAccessMgrHardwareTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.DamHardware);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Previous from the logon policy page goes back to the Intel Authenticate page.
        /// </summary>
        private void lpcPrevButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(intelAuthenticateTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.IntelAuthentication);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Next from the logon policy page moves to the session policy page.
        /// </summary>
        private void lpcNextButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(sessionPolicyCredentialsTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.SessionPolicyCred);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Previous from the session policy page goes back to the logon policy page only when
        /// Windows logon is checked. Otherwise it goes to the Intel Authenticate page and skips the
        /// logon policy step. Here the node is selected before the tab page, the reverse of the
        /// other handlers.
        /// </summary>
        private void spcPrevButton_Click(object sender, EventArgs e)
        {
            if (this.authWinLogonCheckBox.Checked == true)
            {
                TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.LogonPolicyCred);
                this.clientSecurityTreeView.SelectedNode = node;
                if (null != node)
                {
                    this.clientSecurityTreeView.Focus();
                }
                else
                {
                    this.ActiveControl = null;
                }
                this.clientSecurityTab.SelectTab(logonPolicyCredentialsTabPage);
            }
            else
            {
                TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.IntelAuthentication);
                this.clientSecurityTreeView.SelectedNode = node;
                if (null != node)
                {
                    this.clientSecurityTreeView.Focus();
                }
                else
                {
                    this.ActiveControl = null;
                }
                this.clientSecurityTab.SelectTab(intelAuthenticateTabPage);

            }
        }

        /// <summary>
        /// Next from the session policy page moves to the credential options page.
        /// </summary>
        private void spcNextButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(credentialOptionsTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.CredentialsOption);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        #endregion

        #region Device Access Manager Sections

        private void deviceAccessMgrHardwareTabPage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Previous from the hardware page goes back to credential options.
        /// </summary>
        private void damHardwarePrevButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(credentialOptionsTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.CredentialsOption);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Next from the hardware page moves to the removable media page.
        /// </summary>
        private void damHardwareNextButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(deviceAccessManagerRemMediaTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.DamRemovableMedia);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }

        }

        /// <summary>
        /// Previous from the removable media page goes back to the hardware page.
        /// </summary>
        private void damRemMediaPrevButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(deviceAccessMgrHardwareTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.DamHardware);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Next from the removable media page moves to the summary page.
        /// </summary>
        private void damRemMediaNextButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(summaryReviewTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.SummaryReview);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }
        #endregion
        #region Summary Review Sections
        /// <summary>
        /// Previous from the summary page goes back to the removable media page.
        /// </summary>
        private void summaryReviewPrevButton_Click(object sender, EventArgs e)
        {
            this.clientSecurityTab.SelectTab(deviceAccessManagerRemMediaTabPage);

            TreeNode node = this.clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.DamRemovableMedia);
            this.clientSecurityTreeView.SelectedNode = node;
            if (null != node)
            {
                this.clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }
        #endregion
        #region Applying Setting.
        
        /// <summary>
        /// Collects the Name property of every distribution point and every collection that
        /// objMIKCore returns, logging each one. The names are appended to distributionPoint and
        /// deviceCollection without clearing them first, so a second call adds them again.
        /// threadCompleteFlag is set only after both queries finish without throwing. A null result
        /// skips that list but still sets the flag.
        /// </summary>
        public void FetchDistributionPointAndDeviceCollection()
        {
            IResultObject distributionPoints = objMIKCore.GetAllDistributionPoints();

            if (null != distributionPoints)
            {
                foreach (IResultObject dp in distributionPoints)
                {
                    {
                        this.distributionPoint.Add(dp[CsConstant.NameTag].StringValue);
                            log.Info(string.Format(CultureInfo.InvariantCulture, "distributionPoint = {0}", dp[CsConstant.NameTag].StringValue));
                        }
                }
            }

            IResultObject deviceCollections = objMIKCore.GetAllCollections();

            if (null != deviceCollections)
            {
                foreach (IResultObject deviceCol in deviceCollections)
                {
                    {
                        this.deviceCollection.Add(deviceCol[CsConstant.NameTag].StringValue);
                            log.Info(string.Format(CultureInfo.InvariantCulture, "deviceCollection = {0}", deviceCol[CsConstant.NameTag].StringValue));
                        }
                }
            }
            this.threadCompleteFlag = true;
        }

        /// <summary>
        /// Polls threadCompleteFlag every 200 ms, blocking the calling thread. i goes up by 200
        /// from 0 and stops below 3000, so there are at most 15 sleeps, about three seconds.
        /// Returns UIResultSuccess if the flag is set by then, otherwise -1.
        /// </summary>
        private int WaitForThreadCompletion()
        {
            for (int i = 0; i < 3000 && false == this.threadCompleteFlag; i+=200)
            {
                Thread.Sleep(200);
            }
            if (this.threadCompleteFlag == true)
            {
                return UIResultCode.UIResultSuccess;
            }
            return -1;
        }

        private void createPolicyButton_Click(object sender, EventArgs e)
        {
            // The certificate check runs when creating a new policy, or when editing a policy
            // whose feature type is ClientSecurity. With Intel Authenticate enabled and no saved
            // certificate, saving stops before any data is gathered.
            if ((false == this.startupData.editPolicyFlag) ||
                (this.startupData.editPolicyFlag == true && this.startupData.editFeatureType == FeatureType.ClientSecurity))
            {
                if ((true == this.enableIntelAuthenticateCheckBox.Checked) && (false == this.certificateSaved))
                {
                    MessageBox.Show("Please save the certificate for Intel Authenticate (TM).", "Certificate Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Build order matters. GenerateClientSecurityPropertiesDictionary clears
            // pluginPropertiesDictionaryList before adding its entry, so it must run before
            // anything else adds to that list. Either generator returning false ends the click
            // without saving.
            ClientSecuritySuiteData inputClientSecurityData = gatherClientSecurityData();

            if (false == GenerateClientSecurityPropertiesDictionary(inputClientSecurityData))
            {
                return;
            }

            if (false == GenerateDAMPropertiesDictionary(inputClientSecurityData))
            {
                return;
            }
            // The credential boxes are attached to the data object only after the dictionaries are
            // built. They do not affect the strings already written into the dictionaries.
            inputClientSecurityData.logonPolicy = this.winLogCredBox;
            inputClientSecurityData.sessionPolicy = this.winSessionCredBox;

            // Passes the shared dictionary list, the status label and objMIKCore to the save
            // handler, which reports the outcome as an MIKResult.
            MIKResult saveResult = 
                PluginHelper.ClientSecuritySavePolicyHandler(this.startupData, this.pluginPropertiesDictionaryList,
                                            this.lblStatus, this.objMIKCore);
            if (MIKResult.Success == saveResult)
            {
                //Record the current settings as the plugin base data
                this.mikUICommonObj.setPluginBaseData(gatherClientSecurityData());
            }

            // On any failure, the dialog stays on the current page and the status label stays as
            // it is.
            if (MIKResult.Success != saveResult)
            {
                return;
            }

            // After a successful save, the tree selection is cleared and the deploy tab page is
            // shown. Because the node becomes null rather than another node, no other page is
            // selected.
            this.clientSecurityTreeView.SelectedNode = null;
            this.clientSecurityTab.SelectedTab = this.tabPageDeploy;
            this.lblStatus.Visible = false;
        }

        /// <summary>
        /// Empties pluginPropertiesDictionaryList and then adds one dictionary of client security
        /// settings, keyed by the property names used below. The dictionary is added to the list
        /// only after all keys are in, so any exception leaves the list empty. The exception is
        /// logged and false is returned.
        /// </summary>
        public bool GenerateClientSecurityPropertiesDictionary(ClientSecuritySuiteData data)
        {
            this.pluginPropertiesDictionaryList.Clear();
            try
            {
                Dictionary<string, object> clientSecurityPropertyDict = new Dictionary<string, object>();

                clientSecurityPropertyDict.Add("MFAWindowsLogonEnabled", data.authWindowsLogin);
                clientSecurityPropertyDict.Add("MFAOneStepLogonEnabled", data.authOneStepLogon);
                clientSecurityPropertyDict.Add("MFAPreBootLogonEnabled", data.authPowerOnAuthentication);
                clientSecurityPropertyDict.Add("PasswordManagerDisabled", data.authPasswordManager);
                clientSecurityPropertyDict.Add("SpareKeyEnabled", data.authSpareKey);
                clientSecurityPropertyDict.Add("ForceFingerPrintEnrolled", data.forceFingerPrintBeEnrolled);
                clientSecurityPropertyDict.Add("FingerprintsMinFingers", data.minimumNumberOfFingerPrints);
                clientSecurityPropertyDict.Add("FingerprintsMaxFingers", data.maximumNumberOfFingerPrints);
                clientSecurityPropertyDict.Add("FingerprintsFalseAcceptRate", data.fingerPrintsRecognitionAccuracy);
                clientSecurityPropertyDict.Add("SmartcardLockUponRemoval", data.lockPCWhenSmartCardRemoved);
                clientSecurityPropertyDict.Add("PinMinLength", data.minAllowedPINLength);
                clientSecurityPropertyDict.Add("PinMaxLength", data.maxAllowedPINLength);
                clientSecurityPropertyDict.Add("UseLogonPolicy", data.useLogonPolicyFlag);

                if (true == this.enableIntelAuthenticateCheckBox.Checked)
                {
                    // The IA entry exists only when Intel Authenticate is enabled, so consumers
                    // must allow for the key being absent. Building it calls into objMIKCore, and
                    // an exception there is caught below.
                    clientSecurityPropertyDict.Add("IA", data.getIAPolicyString(this.objMIKCore));
                }
                // The logon and runtime policies are stored as strings produced by the data
                // object's list formatting methods.
                clientSecurityPropertyDict.Add("LogonPolicyAdmin", data.getAdminLogonAuthPolicyListString());
                clientSecurityPropertyDict.Add("LogonPolicyUser", data.getAdminLogonAuthPolicyListString());
                clientSecurityPropertyDict.Add("RuntimePolicyAdmin", data.getAdminSessionAuthPolicyListString());
                clientSecurityPropertyDict.Add("RuntimePolicyUser", data.getAdminSessionAuthPolicyListString());
                this.pluginPropertiesDictionaryList.Add(clientSecurityPropertyDict);

                return true;
            }
            catch (System.Exception ex)
            {
                log.Error("Exception occurred", ex);
                return false;
            }
        }

        #endregion
    }
}

/*
 * Event handlers for a client security settings dialog that keep paired choices consistent, build
 * credential combinations and move between the dialog's pages. The PIN-length and
 * fingerprint-count combo box pairs rebuild each other's item lists when the user commits a
 * choice, so a minimum never exceeds its maximum. Primary and auxiliary credential combos are
 * filtered through validateEntryToAdd against the credential lists held on the form, and confirmed
 * pairs go into winSessionCredBox, which redraws flowLayoutPanel2. Next and Previous buttons
 * select a tab page together with its matching tree node. Toggling the authenticate option
 * rebuilds the credential lists before both policies are reset to their defaults.
 */
using IXVEVO.Server.MIK.SDK;

using System;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ConfigurationManagement.AdminConsole;
using IXVEVO.Server.MIK.UI.Controls;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// This class handles events and operations
    /// </summary>
    public partial class HPClientSecuritySuite : SmsCustomDialog
    {
        /// <summary>
        /// Rebuilds the logon auxiliary combo from winLoginPolicyAuxiliaryCredentialsList to match
        /// the committed primary credential. Only the Bluetooth, IABluetooth and SpareKey primaries
        /// are handled; any other primary leaves the auxiliary combo unchanged. Replacing
        /// DataSource swaps the whole item list, and the first entry is then selected.
        /// </summary>
        private void logonAdminPrimaryCredComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (logonAdminPrimaryCredComboBox.SelectedItem != null)
            {
                string logonPrimaryCredValue = logonAdminPrimaryCredComboBox.SelectedItem.ToString();
                List<string> compatibleAuxiliaryCreds = new List<string>();

                // Bluetooth keeps only PIN, and only if validateEntryToAdd also accepts it for
                // this primary.
                if (UIFactorName.Bluetooth == logonPrimaryCredValue)
                {
                    foreach (string Cred in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (validateEntryToAdd(Cred, logonPrimaryCredValue))
                        {
                            if (Cred == UIFactorName.PIN )
                            {
                                compatibleAuxiliaryCreds.Add(Cred);
                                
                            }
                        }
                    }
                    logonAdminAuxiliaryCredComboBox.DataSource = compatibleAuxiliaryCreds;
                    logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
                }
                else if (UIFactorName.IABluetooth == logonPrimaryCredValue)
                {
                    // IABluetooth keeps every auxiliary credential that validateEntryToAdd accepts
                    // for this primary.
                    foreach (string Cred in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (validateEntryToAdd(Cred, logonPrimaryCredValue))
                        {
                            compatibleAuxiliaryCreds.Add(Cred);
                        }
                    }
                    logonAdminAuxiliaryCredComboBox.DataSource = compatibleAuxiliaryCreds;
                    logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
                }
                else if (UIFactorName.SpareKey == logonPrimaryCredValue)
                {
                    // SpareKey keeps only NoCredential and skips validateEntryToAdd.
                    foreach (string Cred in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (Cred == UIFactorName.NoCredential)
                        {
                            compatibleAuxiliaryCreds.Add(Cred);
                        }
                    }
                    logonAdminAuxiliaryCredComboBox.DataSource = compatibleAuxiliaryCreds;
                    logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
                }

            }

        }
        /// <summary>
        /// Rebuilds the maximum PIN list as the committed minimum through 12, so the maximum can
        /// never be below the minimum. The previous maximum is reselected if it is still in range;
        /// otherwise the maximum snaps to the minimum. Example: minimum 6 with previous maximum 5
        /// gives the items 6 to 12 and selects 6. SelectionChangeCommitted is raised only by user
        /// action, so refilling the other combo here does not trigger its handler.
        /// </summary>
        private void pinMinComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Both selections are read before Items.Clear, because clearing drops the current
            // selection.
            string maxValue = pinMaxComboBox.SelectedItem.ToString();
            string minValue = pinMinComboBox.SelectedItem.ToString();
            int minPinLength = int.Parse(minValue);
            pinMaxComboBox.Items.Clear();
            for (int length = minPinLength; length <= 12; length++)
            {
                pinMaxComboBox.Items.Add(length.ToString());
            }
            pinMaxComboBox.SelectedItem = maxValue;

            if (pinMaxComboBox.SelectedItem == null)
            {
                pinMaxComboBox.SelectedItem = minValue;
            }
        }
        /// <summary>
        /// Rebuilds the minimum PIN list from 4 up to the committed maximum, capped at 10. That
        /// matches the range of 4 to 10 that enableIntelAuthenticateCheckBox_CheckedChanged fills.
        /// Example: maximum 12 gives 4 to 10, and maximum 5 gives 4 and 5. The previous minimum is
        /// kept if it is still listed; otherwise the maximum value is tried.
        /// </summary>
        private void pinMaxComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string minValue = pinMinComboBox.SelectedItem.ToString();
            string maxValue = pinMaxComboBox.SelectedItem.ToString();
            int maxPinLength = int.Parse(maxValue);
            pinMinComboBox.Items.Clear();
            for (int length = 4; length <= maxPinLength && length < 11; length++)
            {
                pinMinComboBox.Items.Add(length.ToString());
            }
            pinMinComboBox.SelectedItem = minValue;
            if (pinMinComboBox.SelectedItem == null)
            {
                pinMinComboBox.SelectedItem = maxValue;
            }
        }
        /// <summary>
        /// Rebuilds the maximum fingerprint list as minimum + 1 through 10, so the maximum is
        /// always strictly greater than the minimum. Example: minimum 3 gives 4 to 10, and if the
        /// old maximum is no longer listed, the first item, 4, is selected.
        /// </summary>
        private void minNumFingerPrintComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string previousMax = maxNumFingerPrintComboBox.SelectedItem.ToString();
            int minNumFinger = Convert.ToInt32(minNumFingerPrintComboBox.SelectedItem.ToString());
            maxNumFingerPrintComboBox.Items.Clear();
            for (int i = minNumFinger + 1; i <= 10; i++)
            {
                maxNumFingerPrintComboBox.Items.Add(i.ToString());
            }
            maxNumFingerPrintComboBox.SelectedItem = previousMax;
            if (maxNumFingerPrintComboBox.SelectedItem == null)
            {
                maxNumFingerPrintComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Mirror of the handler above: the minimum list becomes 1 through maximum - 1. Example:
        /// maximum 5 gives 1 to 4, and the old minimum is kept if present, otherwise 1 is selected.
        /// </summary>
        private void maxNumFingerPrintComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string previousMin = minNumFingerPrintComboBox.SelectedItem.ToString();
            int maxNumFinger = Convert.ToInt32(maxNumFingerPrintComboBox.SelectedItem.ToString());
            minNumFingerPrintComboBox.Items.Clear();
            for (int i = 1; i < maxNumFinger; i++)
            {
                minNumFingerPrintComboBox.Items.Add(i.ToString());
            }
            minNumFingerPrintComboBox.SelectedItem = previousMin;
            if (minNumFingerPrintComboBox.SelectedItem == null)
            {
                minNumFingerPrintComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Blanks each picture box and label and hides each button in the given arrays, then
        /// empties the caller's list in place through list.Clear().
        /// </summary>
        private void clearTheContentOnRestoreDefault(PictureBox[] pArray, Label[] lArray, Button[] bArray, List<Tuple<string, string>> list)
        {
            foreach (PictureBox Container in pArray)
            {
                Container.Image = null;
            }
            foreach (Label Container in lArray)
            {
                Container.Text = string.Empty;
            }
            foreach (Button Container in bArray)
            {
                Container.Hide();
            }
            list.Clear();
            list = new List<Tuple<string, string>>();
        }
        /// <summary>
        /// Clearing winLogCredBox before applying the defaults stops the default logon combinations
        /// from being added on top of the existing entries.
        /// </summary>
        private void resetDefaultLoginPolicyCredentials()
        {
            winLogCredBox.Clear();
            //Load the login admin default values
            ApplyLogonAdminPolicyDefaultCredentials();
        }

        /// <summary>
        /// Same pattern for the session policy: clear winSessionCredBox first, then reapply the
        /// session defaults.
        /// </summary>
        private void resetDefaultSessionPolicyCredentials()
        {
            winSessionCredBox.Clear();
            //Load the Session admin default values
            ApplySessionAdminPolicyDefaultCredentials();
        }

        private void lpAdminRestoreDefaultButton_Click(object sender, EventArgs e)
        {
            resetDefaultLoginPolicyCredentials();
        }

        private void spAdminRestoreDefaultButton_Click(object sender, EventArgs e)
        {
            resetDefaultSessionPolicyCredentials();
        }

        /// <summary>
        /// Moves to the authenticate tab and selects its tree node. The tree view takes focus only
        /// when the node exists; otherwise the form's focus is cleared.
        /// </summary>
        private void authNextButton_Click(object sender, EventArgs e)
        {
            clientSecurityTab.SelectTab(intelAuthenticateTabPage);
            TreeNode IANode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.IntelAuthentication);
            clientSecurityTreeView.SelectedNode = IANode;
            if (IANode != null)
            {
                clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Shows or hides the logon policy node, then expands the whole client security branch so
        /// the change is visible.
        /// </summary>
        private void authWinLogonCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ToggleLogonPolicyNode(authWinLogonCheckBox.Checked);
            TreeNode clientSecurityNode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.ClientSecurityManager);
            if(clientSecurityNode != null)
            {
                clientSecurityNode.ExpandAll();
            }
        }

        /// <summary>
        /// Adds or removes the logon policy credentials node under the client security node, along
        /// with userLogonPolicyCheckBox.
        /// </summary>
        private void ToggleLogonPolicyNode(bool showNode)
        {
            TreeNode clientSecurityNode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.ClientSecurityManager);
            if (showNode)
            {
                if (clientSecurityNode != null)
                {
                    TreeNode logonPolicyCredTreeNode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.LogonPolicyCred);
                    // The search for an existing node keeps repeated checks from inserting
                    // duplicates. A clone of the stored logonPolicyCredNode is inserted at child
                    // index 2, so the stored node itself never joins the tree.
                    if (logonPolicyCredTreeNode == null)
                    {
                        logonPolicyCredTreeNode = logonPolicyCredNode.Clone() as TreeNode;
                        clientSecurityNode.Nodes.Insert(2, logonPolicyCredTreeNode);
                    }
                    userLogonPolicyCheckBox.Visible = true;
                }
            }
            else
            {
                TreeNode logonPolicyCredTreeNode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.LogonPolicyCred);
                if (logonPolicyCredTreeNode != null)
                {
                    logonPolicyCredTreeNode.Remove();
                    // Unchecking raises userLogonPolicyCheckBox_CheckedChanged when the box was
                    // checked, which brings the session add and restore controls back and
                    // re-enables them.
                    userLogonPolicyCheckBox.Checked = false;
                    userLogonPolicyCheckBox.Visible = false;
                }
            }
        }

        /// <summary>
        /// The status label and path are cleared first, so cancelling the dialog leaves no path
        /// behind. The filter shows only .pfx files.
        /// </summary>
        private void browserButton_Click(object sender, EventArgs e)
        {
            certSaveStatusLabel.Text = "";
            securityCertificateLocationTextBox.Text = "";
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Certificate Files(*.pfx) | *.pfx";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                securityCertificateLocationTextBox.Text = ofd.FileName;
                certSaveStatusLabel.ForeColor = Color.Black;
                certSaveStatusLabel.Text = "Save the certificate before going to next screen.";
                certSaveStatusLabel.Visible = true;
            }
        }

        /// <summary>
        /// Goes on to the logon policy tab when Windows logon is checked, and to the session policy
        /// tab otherwise. The logon policy tree node exists only while that box is checked.
        /// </summary>
        private void IANextButton_Click(object sender, EventArgs e)
        {
            if (authWinLogonCheckBox.Checked)
            {
                clientSecurityTab.SelectTab(logonPolicyCredentialsTabPage);
                TreeNode logonPCNode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.LogonPolicyCred);
                clientSecurityTreeView.SelectedNode = logonPCNode;
                if (logonPCNode != null)
                {
                    clientSecurityTreeView.Focus();
                }
                else
                {
                    this.ActiveControl = null;
                }
            }
            else
            {
                clientSecurityTab.SelectTab(sessionPolicyCredentialsTabPage);
                TreeNode SPCredNode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.SessionPolicyCred);
                clientSecurityTreeView.SelectedNode = SPCredNode;
                if (SPCredNode != null)
                {
                    clientSecurityTreeView.Focus();
                }
                else
                {
                    this.ActiveControl = null;
                }
            }
        }

        /// <summary>
        /// Goes back to the authentication tab and its tree node, using the same focus rule as the
        /// other navigation handlers.
        /// </summary>
        private void IAPreviousButton_Click(object sender, EventArgs e)
        {
            clientSecurityTab.SelectTab(clientSecurityAuthenticationTabPage);
            TreeNode authenticationNode = clientSecurityTreeView.FindNodeFromName(ClientSecurityTreeNodeName.Authentication);
            clientSecurityTreeView.SelectedNode = authenticationNode;
            if (authenticationNode != null)
            {
                clientSecurityTreeView.Focus();
            }
            else
            {
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// Validates the path and password, then passes them to objMIKCore.StoreIACertificate and
        /// records the result in certificateSaved. Each validation failure shows an error and
        /// returns before the store call.
        /// </summary>
        private void saveCertificateButton_Click(object sender, EventArgs e)
        {
            certSaveStatusLabel.Text = "";
            SecureString certPW = new SecureString();
            if (securityCertificateLocationTextBox.Text == "")
            {
                MessageBox.Show("Please enter the location of pfx certificate file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (enterPasswordRB.Checked)
            {
                if (certPasswordTextBox.Text == "")
                {
                    MessageBox.Show("Please enter the password to extract the private key from certificate.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Copies the text one character at a time into the SecureString, then marks it
                    // read-only so it cannot change after this point.
                    Array.ForEach(certPasswordTextBox.Text.ToArray(), certPW.AppendChar);
                    certPW.MakeReadOnly();
                }
            }
            else
            {
                // With the no-password option selected, null is passed as the password.
                certPW = null;
            }
            var retStatus = objMIKCore.StoreIACertificate(securityCertificateLocationTextBox.Text, certPW);
            certSaveStatusLabel.Visible = true;
            if (retStatus == MIKResult.Success)
            {
                certificateSaved = true;
                certSaveStatusLabel.ForeColor = Color.Green;
                certSaveStatusLabel.Text = "Certificate file saved successfully.";
            }
            else
            {
                certificateSaved = false;
                certSaveStatusLabel.ForeColor = Color.Red;
                certSaveStatusLabel.Text = "Failed to save Certificate file.";
            }
        }

        /// <summary>
        /// Selecting no password clears any password already typed.
        /// </summary>
        private void noPasswordRB_CheckedChanged(object sender, EventArgs e)
        {
            if (noPasswordRB.Checked)
            {
                certPasswordTextBox.Text = "";
            }
        }

        /// <summary>
        /// When checked, the minimum PIN list is filled with 4 to 10 and the first item, 4, is
        /// selected. The maximum PIN panel, spare key controls and authDescLabel5 are hidden, and
        /// the label then mentions only a minimum. Unchecking shows them again.
        /// </summary>
        private void enableIntelAuthenticateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (enableIntelAuthenticateCheckBox.Checked)
            {
                
                pinMinComboBox.Items.Clear();
                for (int length = 4; length < 11; length++)
                {
                    pinMinComboBox.Items.Add(length.ToString());
                }
                pinMinComboBox.SelectedIndex = 0;
                enableIntelAuthenticatePanel.Enabled = true;
                pinMaxPanel.Visible = false;
                authSpareKeyCheckBox.Visible = false;
                spareKeyLabel.Visible = false;
                authDescLabel5.Visible = false;
                pinOptionLabel2.Text = "Set the minimum number of characters that a user is allowed";
            }
            else
            {
                enableIntelAuthenticatePanel.Enabled = false;
                pinMaxPanel.Visible = true;
                authSpareKeyCheckBox.Visible = true;
                spareKeyLabel.Visible = true;
                authDescLabel5.Visible = true;
                pinOptionLabel2.Text = "Set the minimum and maximum number of characters that a user is allowed";

            }
            // Runs on both branches: the credential lists are rebuilt first, then the logon and
            // session policies are reset from those lists.
            InitializeCredentialsLists();
            resetDefaultLoginPolicyCredentials();
            resetDefaultSessionPolicyCredentials();
        }

        /// <summary>
        /// Passes startupData, objMIKCore and this form to PluginHelper.DeployHandler.
        /// </summary>
        private void policySaveCompletionForm_DeployButtonClicked()
        {
            PluginHelper.DeployHandler(startupData, objMIKCore, this);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The password box is editable only while the enter-password option is selected.
        /// </summary>
        private void enterPasswordRB_CheckedChanged(object sender, EventArgs e)
        {
            if (enterPasswordRB.Checked)
            {
                certPasswordTextBox.Enabled = true;
            }
            else
            {
                certPasswordTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Gathers the current settings and hands them to mikUICommonObj, then passes the closing
        /// event args so it can compare them with the stored data and act on the close.
        /// </summary>
        private void HPClientSecuritySuite_FormClosing(object sender, FormClosingEventArgs e)
        {
            mikUICommonObj.setPluginChangedData(gatherClientSecurityData());
            mikUICommonObj.checkWhetherPluginDataModified(e);
        }

        /// <summary>
        /// When checked, the session policy is taken from the logon policy:
        /// updateSessionPolicyCredentials runs, the session add and restore controls are hidden,
        /// and every control in flowLayoutPanel2 is disabled. Unchecking shows and re-enables them
        /// but leaves the session entries as they are.
        /// </summary>
        private void userLogonPolicyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (userLogonPolicyCheckBox.Checked)
            {
                useLogonPolicyPanel.Visible = false;
                spAdminAddCredentialButton.Visible = false;
                spAdminRestoreDefaultButton.Visible = false;
                updateSessionPolicyCredentials();
                foreach (var control in flowLayoutPanel2.Controls)
                {
                    ((Control)control).Enabled = false;
                }
                
            }
            else
            {
                useLogonPolicyPanel.Visible = true;
                spAdminAddCredentialButton.Visible = true;
                spAdminRestoreDefaultButton.Visible = true;
                foreach (var control in flowLayoutPanel2.Controls)
                {
                    ((Control)control).Enabled = true;
                }

            }
        }

        /// <summary>
        /// Removes the combination shown in label from credList. A return of 0 means it was
        /// removed, so its picture, text and remove button are cleared; any other value is reported
        /// as an attempt to remove the last credential policy.
        /// </summary>
        private void handleButtonCross(List<Tuple<string, string>> credList, PictureBox picBox, Label label, Button button, POLICY_INFO policyInfo)
        {
            int lastPolicy = removeEntryFromPolicyCredentialList(credList, label.Text);
            if (lastPolicy == 0)
            {
                picBox.Image = null;
                label.Text = string.Empty;
                button.Hide();
            }
            else
            {
                MessageBox.Show("The last credential policies could not be removed.", "Last credential policy.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Opens the session add row with the auxiliary combo preset to NoCredential, and greys the
        /// add button and label while the row is open.
        /// </summary>
        private void spAdminAddCredentialButton_Click_1(object sender, EventArgs e)
        {
            spAdminAuxiliaryCredComboBox.SelectedItem = UIFactorName.NoCredential;
            spAdminPrimaryCredComboBox.Visible = true;
            spAdminAddLabel.Visible = true;
            spAdminAuxiliaryCredComboBox.Visible = true;
            spAdminAddButton.Visible = true;
            spAdminCancelButton.Visible = true;
            spAdminAddCredentialButton.BackColor = Color.FromArgb(210, 210, 210);
            spAdminAddLabel.ForeColor = Color.FromArgb(95, 95, 95);
        }

        private void spAdminRestoreDefaultButton_Click_1(object sender, EventArgs e)
        {
            resetDefaultSessionPolicyCredentials();
        }

        /// <summary>
        /// On click, refills the session primary combo with only those entries of
        /// sessionPolicyPrimaryCredentialsList that validateEntryToAdd accepts for the current
        /// auxiliary choice, then selects the first one.
        /// </summary>
        private void spAdminPrimaryCredComboBox_Click_1(object sender, EventArgs e)
        {
            if (spAdminAuxiliaryCredComboBox.SelectedItem != null)
            {
                string auxCred = spAdminAuxiliaryCredComboBox.SelectedItem.ToString();
                List<string> compatiblePrimaryCred = new List<string>();
                foreach (string Cred in sessionPolicyPrimaryCredentialsList)
                {
                    if (validateEntryToAdd(Cred, auxCred))
                    {
                        compatiblePrimaryCred.Add(Cred);
                    }
                }
                spAdminPrimaryCredComboBox.DataSource = compatiblePrimaryCred;
                spAdminPrimaryCredComboBox.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Counterpart of the handler above: refills the session auxiliary combo from
        /// sessionPolicyAuxiliaryCredentialsList, filtered against the current primary choice.
        /// </summary>
        private void spAdminAuxiliaryCredComboBox_Click_1(object sender, EventArgs e)
        {
            if (spAdminPrimaryCredComboBox.SelectedItem != null)
            {
                string primCred = spAdminPrimaryCredComboBox.SelectedItem.ToString();
                List<string> compatibleAuxiliaryCred = new List<string>();
                foreach (string Cred in sessionPolicyAuxiliaryCredentialsList)
                {
                    if (validateEntryToAdd(Cred, primCred))
                    {
                        compatibleAuxiliaryCred.Add(Cred);
                    }
                }
                spAdminAuxiliaryCredComboBox.DataSource = compatibleAuxiliaryCred;
                spAdminAuxiliaryCredComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads the combos' Text rather than SelectedItem. addCredentialCombination returns 0 on
        /// success, and only then is flowLayoutPanel2 redrawn; other results leave the panel
        /// untouched.
        /// </summary>
        private void spAdminAddButton_Click_1(object sender, EventArgs e)
        {
            if (winSessionCredBox.addCredentialCombination(spAdminPrimaryCredComboBox.Text, spAdminAuxiliaryCredComboBox.Text) == 0)
            {
                winSessionCredBox.updatePanel(flowLayoutPanel2);
            }
        }

        /// <summary>
        /// Hides the add row and restores the add button's blue background and white label.
        /// </summary>
        private void spAdminCancelButton_Click_1(object sender, EventArgs e)
        {
            spAdminPrimaryCredComboBox.Visible = false;
            spAdminAddLabel.Visible = false;
            spAdminAuxiliaryCredComboBox.Visible = false;
            spAdminAddButton.Visible = false;
            spAdminCancelButton.Visible = false;
            spAdminAddCredentialButton.BackColor = Color.CornflowerBlue;
            spAdminAddLabel.ForeColor = Color.White;
        }

        /// <summary>
        /// components is disposed only on an explicit Dispose call, not from a finalizer, and the
        /// base dialog is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Edits a Windows session credential policy held as a list of credential pairs in a
 * CredentialControl, and loads or returns it as a policy string through WinSessionPolicy. Checking
 * "Use Logon Policy" replaces the list with the logon policy string and locks editing; unchecking
 * it unlocks editing without changing the list. Adding a pair runs CredentialValidator first.
 * Depending on the result, the pair is added, rejected with a message, or the user is asked to
 * confirm removing conflicting entries. The Intel authentication flag controls which factors the
 * two drop-down lists offer and which default policy string is applied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IXVEVO.Server.MIK.UI;



namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    public partial class WindowsSessionPage : UserControl
    {
        #region Members

        /// <summary>
        /// Defaults to true, so the Intel factor set and Intel default policy apply until
        /// IntelAuthenticateEnabled is set to false.
        /// </summary>
        private bool intelAuthEnabled = true;

        #endregion

        public WindowsSessionPage()
        {
            InitializeComponent();
        }

        private void WindowsSessionPage_Load(object sender, EventArgs e)
        {
            // Binds the drop-downs to their full factor lists. The deletion guard is attached only
            // after that, once the page has loaded.
            InitializeCredentialsLists();

            credentialControl.CredentialDeleting += WindowsSessionPage_CredentialDeleting;
        }

        private void WindowsSessionPage_CredentialDeleting(object sender, CancelEventArgs e)
        {
            // Cancels any delete that would leave the policy empty. With one pair left, Count is 1
            // and the delete is refused; with two, it proceeds.
            if(credentialControl.CredentialList.Count < 2)
            {
                MessageBox.Show("The last credential of the policy could not be deleted.", "IXVEVO Client Security", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        public string WinSessionPolicy
        {
            get
            {
                // Serializes the pairs shown in the control, so this reflects every add, delete or
                // restore made on the page.
                return CredentialConverter.ConvertCredentialListToString(credentialControl.CredentialList);
            }
            set
            {
                // Null, empty or whitespace input is ignored and the current list is kept. This
                // matters when the logon policy string was never set.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Parsing depends on intelAuthEnabled, so callers that change the flag must
                    // update the field before assigning here.
                    List<CredentialPair> credentialList = CredentialConverter.ConvertStringToCredentialList(value, intelAuthEnabled);
                    credentialControl.CredentialList = credentialList;
                }
            }
        }

        public bool UseLogonPolicy
        {
            get
            {
                return userLogonPolicyCheckBox.Checked;
            }
            set
            {
                // If the value actually changes, this raises CheckedChanged, which also shows or
                // hides the edit buttons and, when checked, loads the logon policy string.
                userLogonPolicyCheckBox.Checked = value;
                credentialControl.CredentialsEnabled = !userLogonPolicyCheckBox.Checked;
            }
        }


        public bool LogonPolicyCheckVisible
        {
            set
            {
                if (value == true)
                {
                    userLogonPolicyCheckBox.Visible = true;
                }
                else
                {
                    // Hiding the checkbox also clears it, so the user cannot be left with the
                    // credential list locked and no visible way to unlock it.
                    userLogonPolicyCheckBox.Visible = false;
                    UseLogonPolicy = false;
                }               
            }
        }

        public bool IntelAuthenticateEnabled
        {
            get
            {
                return intelAuthEnabled;
            }

            set
            {
                // Records whether the flag really changed before overwriting it. The default
                // policy is reapplied only on a real change, so setting the same value again keeps
                // any user edits.
                bool isChanged = false;
                if (value != intelAuthEnabled) 
                {
                    isChanged = true;
                }

                // Assigned before any policy string is parsed, so the parsing below uses the new
                // factor set.
                intelAuthEnabled = value;               
                if (UseLogonPolicy)
                {
                    WinSessionPolicy = winLogonPolicyString;
                }
                else if (isChanged)
                {
                    // Example: going from true to false while the logon policy is off replaces the
                    // list with the second default string. Going from false to false leaves the
                    // list untouched.
                    WinSessionPolicy = intelAuthEnabled ? "1,4,32,256,4096,2,32768,8192,16384" : "1,4,32,256,4096,2,640";
                }
                // Rebuilds both drop-down lists so they offer only the factors that match the new
                // flag.
                InitializeCredentialsLists();
            }
        }

        public string WinLogonPolicy
        {
            set
            {
                // The value is always stored, even when unused now, so checking the box later can
                // apply it. It is shown at once only while the logon policy is in use.
                winLogonPolicyString = value;
                if (UseLogonPolicy)
                {
                    WinSessionPolicy = winLogonPolicyString;
                }
            }
        }

        public string LogonSettingSumaryString
        {
            get
            {
                // Produces a different text form of the same pairs than WinSessionPolicy does,
                // through a separate converter method.
                return CredentialConverter.ConvertCredentialListToPropertyString(credentialControl.CredentialList);
            }
        }
        /// <summary>
        /// Null until WinLogonPolicy is set. Until then, applying it through WinSessionPolicy
        /// leaves the list unchanged.
        /// </summary>
        private string winLogonPolicyString;

        private void userLogonPolicyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (userLogonPolicyCheckBox.Checked)
            {
                // Hiding panelCredential also hides the add and restore buttons it contains. The
                // buttons are still hidden one by one.
                panelCredential.Visible = false;
                spAdminAddCredentialButton.Visible = false;
                spAdminRestoreDefaultButton.Visible = false;
                WinSessionPolicy = winLogonPolicyString;
                credentialControl.CredentialsEnabled = false;
            }
            else
            {
                panelCredential.Visible = true;
                spAdminAddCredentialButton.Visible = true;
                spAdminRestoreDefaultButton.Visible = true;
                credentialControl.CredentialsEnabled = true;
            }
        }

        /// <summary>
        /// Full factor lists. The click handlers bind filtered copies to the combos, so these
        /// masters keep every factor for later filtering.
        /// </summary>
        private List<string> sessionPolicyPrimaryCredentialsList = new List<string>();
        private List<string> sessionPolicyAuxiliaryCredentialsList = new List<string>();

        private void InitializeCredentialsLists()
        {
            // Cleared first because this runs on load and again on each flag change; without it,
            // factors would pile up.
            sessionPolicyPrimaryCredentialsList.Clear();
            sessionPolicyAuxiliaryCredentialsList.Clear();

            sessionPolicyPrimaryCredentialsList.Add(UIFactorName.Password);
            sessionPolicyPrimaryCredentialsList.Add(UIFactorName.FingerPrint);
            sessionPolicyPrimaryCredentialsList.Add(UIFactorName.SmartCard);
            sessionPolicyPrimaryCredentialsList.Add(UIFactorName.VirtualSmartCard);
            sessionPolicyPrimaryCredentialsList.Add(UIFactorName.ContactlessCard);
            sessionPolicyPrimaryCredentialsList.Add(UIFactorName.ProximityCard);
            if (intelAuthEnabled)
            {
                sessionPolicyPrimaryCredentialsList.Add(UIFactorName.IABluetooth);
                sessionPolicyPrimaryCredentialsList.Add(UIFactorName.IAFingerPrint);
                sessionPolicyPrimaryCredentialsList.Add(UIFactorName.IAPin);
            }
            else
            {
                sessionPolicyPrimaryCredentialsList.Add(UIFactorName.Bluetooth);
                sessionPolicyPrimaryCredentialsList.Add(UIFactorName.PIN);
            }

            // Only the auxiliary list starts with NoCredential. With index 0 selected below, a new
            // pair starts as Password with NoCredential.
            sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.NoCredential);
            sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.Password);
            sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.FingerPrint);
            sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.SmartCard);
            sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.VirtualSmartCard);
            sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.ContactlessCard);
            sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.ProximityCard);
            if (intelAuthEnabled)
            {
                sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.IABluetooth);
                sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.IAFingerPrint);
                sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.IAPin);
            }
            else
            {
                sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.Bluetooth);
                sessionPolicyAuxiliaryCredentialsList.Add(UIFactorName.PIN);
            }
            // Rebinding to the full lists drops any filtering left by earlier clicks on the
            // combos.
            spAdminPrimaryCredComboBox.DataSource = sessionPolicyPrimaryCredentialsList;
            spAdminAuxiliaryCredComboBox.DataSource = sessionPolicyAuxiliaryCredentialsList;

            spAdminPrimaryCredComboBox.SelectedIndex = 0;
            spAdminAuxiliaryCredComboBox.SelectedIndex = 0;

        }

        private void spAdminAddCredentialButton_Click(object sender, EventArgs e)
        {
            panelAddCredential.Visible = true;
        }
        private void spAdminAddButton_Click(object sender, EventArgs e)
        {
            List<string> intersectionResults;
            CredentialPair pair = new CredentialPair();
            // The pair is built from the combos' current text, which reflects any filtering done
            // by their click handlers.
            pair.Primary = spAdminPrimaryCredComboBox.Text;
            pair.Auxilliary = spAdminAuxiliaryCredComboBox.Text;

            // AddCredential adds the pair only on SUCCESS. Every other result is handled below,
            // and the combos keep their selections.
            CredentialValidationResult result = AddCredential(pair, out intersectionResults);

            if (result == CredentialValidationResult.INVALID) 
            {
                MessageBox.Show("Both credential could not be same in a policy.", "IXVEVO Client Security", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }            
            else if (result == CredentialValidationResult.DUPLICATE)
            {
                // Example: Password with NoCredential gives "Password policy already exists.";
                // Password with SmartCard gives "Password and SmartCard policy already exists."
                string message = pair.Primary;
                if (!pair.Auxilliary.Equals(UIFactorName.NoCredential))
                {
                    message += " and ";
                    message += pair.Auxilliary;
                }
                message += " policy already exists.";
                MessageBox.Show(message, "IXVEVO Client Security", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if  (result == CredentialValidationResult.PRIMARY_PRESENT_ALONE)
            {
                string str = "This combination includes credentials already specified in policy.";
                str += System.Environment.NewLine;
                str += " Do you want to continue and";
                str += System.Environment.NewLine;
                str += "remove the following credentials from the policy ?";
                str += System.Environment.NewLine;
                str += System.Environment.NewLine;
                str += System.Environment.NewLine;

                // intersectionResults here holds single credential names, listed one per line.
                foreach (string s in intersectionResults)
                {
                    str += s;
                    str += System.Environment.NewLine;
                }
                if (MessageBox.Show(str, "IXVEVO Client Security", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The pair is rebuilt from the combos and checked again inside the called
                    // method before anything is removed.
                    AddCredentialForPrimaryPresentAlone(new CredentialPair() { Primary = spAdminPrimaryCredComboBox.Text, Auxilliary = spAdminAuxiliaryCredComboBox.Text });
                }
            }
            else if (result == CredentialValidationResult.PRIMARY_PRESENT_IN_COMBINATION)
            {
                string str = "This combination includes credentials already specified in policy.";
                str += System.Environment.NewLine;
                str += " Do you want to continue and";
                str += System.Environment.NewLine;
                str += "remove the following combinations from the policy ?";
                str += System.Environment.NewLine;
                str += System.Environment.NewLine;
                str += System.Environment.NewLine;
                // Here intersectionResults is read as consecutive name pairs: items 0 and 1 form
                // the first combination, 2 and 3 the next.
                for (int i = 0; i < intersectionResults.Count; i += 2)
                {
                    string comb = intersectionResults[i] + " AND " + intersectionResults[i + 1];
                    str += comb;
                }
                if (MessageBox.Show(str, "IXVEVO Client Security", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    AddCredentialForPrimaryPresentInCombination(new CredentialPair() { Primary = spAdminPrimaryCredComboBox.Text, Auxilliary = spAdminAuxiliaryCredComboBox.Text });
                }
            }
        }

        public CredentialValidationResult AddCredential(CredentialPair obj, out List<string> credentialStrings)
        {
            // The validator fills credentialStrings with the conflicting entries that the caller
            // shows in its prompts.
            CredentialValidationResult result = CredentialValidator.IsAddAllowed(credentialControl.CredentialList, obj, out credentialStrings);
            if (result == CredentialValidationResult.SUCCESS)
            {
                credentialControl.AddCredential(obj);
            }
            return result;                            
        }

        public CredentialValidationResult AddCredentialForPrimaryPresentAlone(CredentialPair obj)
        {
            List<string> intersectionResults;
            List<CredentialPair> list = credentialControl.CredentialList;
            // Validates again and acts only if the result is still PRIMARY_PRESENT_ALONE; any
            // other result returns INVALID with the list unchanged.
            if (CredentialValidator.IsAddAllowed(list, obj, out intersectionResults) == CredentialValidationResult.PRIMARY_PRESENT_ALONE)
            {
                // Removes the first pair that holds the new primary alone, with NoCredential as
                // auxiliary. The next loop does the same for the new auxiliary. Example: with
                // Password alone and SmartCard alone, adding Password plus SmartCard removes both
                // and then adds the combination.
                foreach (CredentialPair existingCredential in list)
                {
                    if (existingCredential.Primary.Equals(obj.Primary) && existingCredential.Auxilliary.Equals(UIFactorName.NoCredential))
                    {
                        credentialControl.DeleteCredential(existingCredential);
                        break;
                    }
                }
                foreach (CredentialPair existingCredential in list)
                {
                    if (existingCredential.Primary.Equals(obj.Auxilliary) && existingCredential.Auxilliary.Equals(UIFactorName.NoCredential))
                    {
                        credentialControl.DeleteCredential(existingCredential);
                        break;
                    }
                }
                credentialControl.AddCredential(obj.Primary, obj.Auxilliary);
                return CredentialValidationResult.SUCCESS;
            }
            return CredentialValidationResult.INVALID;           
        }

        public CredentialValidationResult AddCredentialForPrimaryPresentInCombination(CredentialPair obj)
        {
            List<string> intersectionResults;
            List<CredentialPair> list = credentialControl.CredentialList;
            // Acts only if the validator still reports PRIMARY_PRESENT_IN_COMBINATION; otherwise
            // returns INVALID with nothing changed.
            if (CredentialValidator.IsAddAllowed(list, obj, out intersectionResults) == CredentialValidationResult.PRIMARY_PRESENT_IN_COMBINATION)
            {
                for (int index = 0; index < list.Count; ++index)
                {
                    // Removes every pair that has the new primary in either slot, not just the
                    // first match.
                    if (list[index].Primary.Equals(obj.Primary) || list[index].Auxilliary.Equals(obj.Primary))
                    {
                        credentialControl.DeleteCredential(list[index]);
                        list.RemoveAt(index);
                        // Steps back so the item that moved into this index after RemoveAt is
                        // checked too.
                        index--;
                    }
                }
                credentialControl.AddCredential(obj.Primary, obj.Auxilliary);
                return CredentialValidationResult.SUCCESS;
            }
            return CredentialValidationResult.INVALID;
        }

        private void spAdminCancelButton_Click(object sender, EventArgs e)
        {
            // Only hides the add row. The combo selections are left as they are.
            panelAddCredential.Visible = false;
        }

        private void spAdminRestoreDefaultButton_Click(object sender, EventArgs e)
        {
            // Uses the same two default strings as the IntelAuthenticateEnabled setter, chosen by
            // the current flag.
            if(intelAuthEnabled)
            {
                WinSessionPolicy = "1,4,32,256,4096,2,32768,8192,16384";
            }
            else
            {
                WinSessionPolicy = "1,4,32,256,4096,2,640";
            }
        }

        private void spAdminPrimaryCredComboBox_Click(object sender, EventArgs e)
        {
            // Filters the primary choices against the auxiliary choice when the list is opened, so
            // incompatible pairs cannot be picked. Nothing is filtered while no auxiliary is
            // selected.
            if (spAdminAuxiliaryCredComboBox.SelectedItem != null)
            {
                string selectedAuxiliary = spAdminAuxiliaryCredComboBox.SelectedItem.ToString();

                List<string> newList = new List<string>();
                foreach (string existingEntry in sessionPolicyPrimaryCredentialsList)
                {
                    if (validateEntryToAdd(existingEntry, selectedAuxiliary))
                    {
                        newList.Add(existingEntry);
                    }
                }
                // Binds a new filtered copy each time and resets the selection to the first
                // remaining entry, so a previous primary choice is not kept.
                spAdminPrimaryCredComboBox.DataSource = newList;
                spAdminPrimaryCredComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns false when the two strings are equal, or when they are FingerPrint and
        /// IAFingerPrint, or Bluetooth and IABluetooth, in either order. Example: with IABluetooth
        /// as the other selection, both Bluetooth and IABluetooth are dropped. NoCredential drops
        /// nothing from the primary list, since that list never contains it.
        /// </summary>
        private bool validateEntryToAdd(string alreadySelectedEntry, string newEntry)
        {
            if (alreadySelectedEntry == UIFactorName.FingerPrint)
            {
                if (newEntry.Equals(UIFactorName.IAFingerPrint))
                {
                    return false;
                }
            }
            else if (alreadySelectedEntry == UIFactorName.IAFingerPrint)
            {
                if (newEntry.Equals(UIFactorName.FingerPrint))
                {
                    return false;
                }
            }

            if (alreadySelectedEntry == UIFactorName.Bluetooth)
            {
                if (newEntry.Equals(UIFactorName.IABluetooth))
                {
                    return false;
                }
            }
            else if (alreadySelectedEntry == UIFactorName.IABluetooth)
            {
                if (newEntry.Equals(UIFactorName.Bluetooth))
                {
                    return false;
                }
            }

            // The equality check applies to every factor, so the same credential can never fill
            // both slots.
            if(alreadySelectedEntry.Equals(newEntry))
            {
                return false;
            }
            return true;
        }

        private void spAdminAuxiliaryCredComboBox_Click(object sender, EventArgs e)
        {
            // Mirrors the primary handler: filters the auxiliary masters against the chosen
            // primary. NoCredential always survives, so the list is never empty.
            if (spAdminPrimaryCredComboBox.SelectedItem != null)
            {
                string selectedPrimary =  spAdminPrimaryCredComboBox.SelectedItem.ToString();

                List<string> newList = new List<string>();
                foreach(string existingEntry in sessionPolicyAuxiliaryCredentialsList)
                {
                    if(validateEntryToAdd(existingEntry,selectedPrimary))
                    {
                        newList.Add(existingEntry);
                    }
                }
                spAdminAuxiliaryCredComboBox.DataSource = newList;
                spAdminAuxiliaryCredComboBox.SelectedIndex = 0;
            }
        }
    }
}

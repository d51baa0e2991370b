/*
 * Backs a wizard page where an administrator edits the Windows logon policy as a list of primary
 * and auxiliary credential pairs held by credentialControl. The policy moves as a string: the
 * WinLogonPolicy setter parses it into pairs with CredentialConverter, and each edit serializes
 * the list back and pushes it to the parent under the key "LogonPolicyAdmin". Two combo boxes feed
 * new pairs; their item lists are rebuilt from the master lists by InitializeCredentialsLists and
 * narrowed on click or selection through validateEntryToAdd. New pairs go through
 * CredentialValidator.IsAddAllowed, and conflicts are resolved by deleting existing pairs after
 * the user agrees.
 */
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    public partial class WindowsLogonPage : UserControl, IPluginDictionaryChangeNotifier
    {
        /// <summary>
        /// Notify parent when there are any setting change in the current page.
        /// </summary>
        private NotifyHandler notifyParent; 

        /// <summary>
        /// Windows Logon Policy
        /// </summary>
        public string WinLogonPolicy
        {
            get
            {
                // Serializes whatever pairs the control holds at the moment of the call, so the
                // value always reflects deletions and additions made through the UI.
                return CredentialConverter.ConvertCredentialListToString(credentialControl.CredentialList);
            }
            set
            {
                // The parse depends on intelAuthEnabled, so that flag must already hold its new
                // value before this setter runs. Setting the policy replaces the whole list and
                // does not notify the parent; callers that need the parent updated call
                // notifyParent themselves.
                List<CredentialPair>  credentialList = CredentialConverter.ConvertStringToCredentialList(value, intelAuthEnabled);        
                credentialControl.CredentialList = credentialList;            
            }
        }

        /// <summary>
        /// String of logon setting for summary page
        /// </summary>
        public string LogonSettingSumaryString
        {
            get
            {
                // Same list as WinLogonPolicy, but converted to the property form meant for the
                // summary page rather than the stored policy string.
                return CredentialConverter.ConvertCredentialListToPropertyString(credentialControl.CredentialList);
            }
        }

        /// <summary>
        /// Initiate event handler
        /// </summary>
        event NotifyHandler IPluginDictionaryChangeNotifier.KeyValueChanged
        {
            add
            {
                // Subscribers are combined into notifyParent; the handlers in this class invoke
                // that delegate directly, so a subscriber must be attached before the page's edit
                // actions run.
                notifyParent += value;
            }
            remove
            {
                notifyParent -= value;
            }
        }

        /// <summary>
        /// Windows Logon Policy Primary Credentials 
        /// </summary>
        private List<string> winLoginPolicyPrimaryCredentialsList = new List<string>();

        /// <summary>
        /// Windows Logon Policy Auxilary Credentials 
        /// </summary>
        private List<string> winLoginPolicyAuxiliaryCredentialsList = new List<string>();

        /// <summary>
        /// Intel Authentication Flag 
        /// </summary>
        private bool intelAuthEnabled = true;
        /// <summary>
        /// Switching this flag changes which credentials are offered and resets the policy to the
        /// default for the new mode.
        /// </summary>
        public bool IntelAuthenticateEnabled
        {
            get
            {
                return intelAuthEnabled;
            }
            set
            {
                // changed is computed before the assignment because the comparison needs the old
                // value of intelAuthEnabled.
                bool changed = false;
                if (value != intelAuthEnabled)
                {
                    changed = true;
                }
                // Assigned before the WinLogonPolicy setter below, since that setter parses with
                // intelAuthEnabled; reversing the order would parse the default string under the
                // old mode.
                intelAuthEnabled = value;
                // Only a real change resets the policy and notifies the parent; setting the same
                // value keeps the user's edits.
                if (changed)
                {
                    if (intelAuthEnabled == true)
                    {
                        // Same default strings as lpAdminRestoreDefaultButton_Click, chosen by the
                        // flag; the two places must be kept in step.
                        WinLogonPolicy = "1,4,32,256,4096,2,8,32768,8192,16384";
                    }
                    else
                    {
                        WinLogonPolicy = "1,4,32,2,640,4096";
                    }
                    notifyParent("LogonPolicyAdmin", WinLogonPolicy);
                }
                // Runs even when the value is unchanged, so every assignment refreshes both combo
                // boxes and resets their selections to index 0.
                InitializeCredentialsLists();
            }
        }

        /// <summary>
        /// Windows Logon Policy Page Constructor
        /// </summary>
        public WindowsLogonPage()
        {
            // Builds the designer layout; the combo lists are filled later in
            // WindowsLogonPage_Load, not here.
            InitializeComponent();
        }

        /// <summary>
        /// + Add Credential Button Click Event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnAddCredential_Click(object sender, EventArgs e)
        {
            // The designer starts this panel hidden; it stays shown until CANCEL is pressed,
            // including after a pair is added.
            panelAddCredential.Visible = true;
            
        }
        
        /// <summary>
        /// Add Credential Cancel Button Click Event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void lpAdminCancelButton_Click(object sender, EventArgs e)
        {
            panelAddCredential.Visible = false;
        }      

        /// <summary>
        /// Initialize Credentials Lists
        /// Populate the data to combbox.
        /// </summary>
        private void InitializeCredentialsLists()
        {
            // Both lists are cleared first because this method runs on load and on each
            // IntelAuthenticateEnabled assignment; without it entries would repeat.
            winLoginPolicyPrimaryCredentialsList.Clear();
            winLoginPolicyAuxiliaryCredentialsList.Clear();

            // Six primaries are common to both modes, so the primary list ends with 10 entries
            // when the flag is on and 7 when it is off.
            winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.Password);
            winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.FingerPrint);
            winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.SmartCard);
            winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.ContactlessCard);
            winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.SpareKey );
            winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.VirtualSmartCard);

            // Reads the property, which returns intelAuthEnabled, so the mode set just before this
            // call decides the extra entries.
            if (IntelAuthenticateEnabled)
            {
                winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.ProximityCard);
                winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.IABluetooth);
                winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.IAFingerPrint);
                winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.IAPin);              
            }
            else
            {
                winLoginPolicyPrimaryCredentialsList.Add(UIFactorName.Bluetooth);
            }

            // NoCredential is added first, so index 0 of the auxiliary box defaults to a
            // single-credential pair. With the seven common entries the list ends with 10 entries
            // when the flag is on and 9 when off.
            winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.NoCredential);
            winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.Password);
            winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.FingerPrint);
            winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.SmartCard);
            winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.ContactlessCard);
            // ProximityCard is offered as an auxiliary in both modes, while as a primary it only
            // appears when the flag is on.
            winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.ProximityCard);
            winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.VirtualSmartCard);

            if(IntelAuthenticateEnabled)
            {
                winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.IABluetooth);
                winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.IAFingerPrint);
                winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.IAPin);
            }
            else
            {
                winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.Bluetooth);
                winLoginPolicyAuxiliaryCredentialsList.Add(UIFactorName.PIN);
            }

            // These master lists are also the source that the click handlers filter from, so the
            // narrowed lists are always rebuilt from the full set.
            logonAdminPrimaryCredComboBox.DataSource = winLoginPolicyPrimaryCredentialsList;
            logonAdminAuxiliaryCredComboBox.DataSource = winLoginPolicyAuxiliaryCredentialsList;

            // Index 0 selects Password as primary and NoCredential as auxiliary.
            logonAdminPrimaryCredComboBox.SelectedIndex = 0;
            logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
        }

         /// <summary>
        /// Windows Logon Policy Page Load
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void WindowsLogonPage_Load(object sender, EventArgs e)
        {                       
            // Fills the combo boxes before the user can open them; the click handlers read
            // SelectedItem and expect the lists to be populated.
            InitializeCredentialsLists();

           
            // Deletions happen inside credentialControl, so the page hooks these events to veto
            // and to report them.
            credentialControl.CredentialDeleting += new CancelEventHandler(WindowsLogonPage_CredentialDeleting);
            credentialControl.CredentialDeleted  += new EventHandler(WindowsLogonPage_CredentialDeleted);
        }


        void WindowsLogonPage_CredentialDeleting(object sender, CancelEventArgs e)
        {
            // Keeps at least one pair in the policy: with one pair left Count is 1 and the delete
            // is cancelled; with two pairs it goes ahead.
            if (credentialControl.CredentialList.Count < 2)
            {
                MessageBox.Show("The last credential of the policy could not be deleted.", "IXVEVO Client Security",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        void WindowsLogonPage_CredentialDeleted(object sender, EventArgs e)
        {
            // Runs after the control has removed the pair, so the serialized list already excludes
            // it.
            notifyParent("LogonPolicyAdmin", CredentialConverter.ConvertCredentialListToString(credentialControl.CredentialList));            
        }

        /// <summary>
        /// Add Credential Add Button Click Event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void lpAdminAddButton_Click(object sender, EventArgs e)
        {
            List<string> credentialStrings;

            CredentialPair newPair = new CredentialPair();
            // Text of each DropDownList box is its selected item, so the pair uses the current
            // selections.
            newPair.Primary = logonAdminPrimaryCredComboBox.Text;
            newPair.Auxilliary = logonAdminAuxiliaryCredComboBox.Text;

            // AddCredential adds the pair only on SUCCESS; for every other result the list is
            // unchanged and credentialStrings holds the conflicting entries used in the prompts
            // below.
            CredentialValidationResult result = AddCredential(newPair, out credentialStrings);

            if (result == CredentialValidationResult.INVALID)
            {
                // Returned for a pair that the validator rejects outright; nothing is added and
                // the parent is not notified.
                MessageBox.Show("Both credential could not be same in a policy.", "IXVEVO Client Security",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (result == CredentialValidationResult.DUPLICATE)
            {
                // Builds the message from the pair; for example Password with SmartCard gives
                // "Password and SmartCard policy already exists.", while Password with
                // NoCredential gives "Password policy already exists.".
                string messageString = newPair.Primary;
                if (newPair.Auxilliary.Equals(UIFactorName.NoCredential) == false)
                {
                    messageString += " and ";
                    messageString += newPair.Auxilliary;
                }
                messageString += " policy already exists.";

                MessageBox.Show(messageString, "IXVEVO Client Security",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (result == CredentialValidationResult.PRIMARY_PRESENT_ALONE)
            {
                // The user is asked to drop the conflicting credentials listed in
                // credentialStrings, one per line, before the new pair is added.
                string messageString = "This combination includes credentials already specified in policy.";
                messageString += System.Environment.NewLine + " Do you want to continue and";
                messageString += System.Environment.NewLine + "remove the following credentials from the policy ?";
                messageString += System.Environment.NewLine;
                messageString += System.Environment.NewLine;
                messageString += System.Environment.NewLine;

                foreach (string s in credentialStrings)
                {
                    messageString += s;
                    messageString += System.Environment.NewLine;
                }

                if (MessageBox.Show(messageString, "IXVEVO Client Security",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // A new pair is built from the combo text again; the handler re-checks the
                    // case before deleting anything.
                    AddCredentialForPrimaryPresentAlone(new CredentialPair() { Primary = logonAdminPrimaryCredComboBox.Text, Auxilliary = logonAdminAuxiliaryCredComboBox.Text });
                }
                else
                {
                    // Declining leaves the list untouched and skips the notification at the end.
                    return;
                }
            }
            else if (result == CredentialValidationResult.PRIMARY_PRESENT_IN_COMBINATION)
            {
                string messageString = "This combination includes credentials already specified in policy.";
                messageString += System.Environment.NewLine + " Do you want to continue and";
                messageString += System.Environment.NewLine + "remove the following combinations from the policy ?";
                messageString += System.Environment.NewLine;
                messageString += System.Environment.NewLine;
                messageString += System.Environment.NewLine;

                // credentialStrings is read two at a time, index i and i + 1 forming one existing
                // pair, so it is expected to hold an even number of entries.
                for (int i = 0; i < credentialStrings.Count; i += 2)
                {
                    string str = credentialStrings[i] + " AND " + credentialStrings[i + 1];
                    messageString += str;
                }

                if (MessageBox.Show(messageString, "IXVEVO Client Security",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Deletes every pair that uses the new primary, then adds the new pair.
                    AddCredentialForPrimaryPresentInCombination(new CredentialPair() { Primary = logonAdminPrimaryCredComboBox.Text, Auxilliary = logonAdminAuxiliaryCredComboBox.Text });
                }
                else
                {
                    return;
                }
            }
            // Reached on SUCCESS or after a confirmed replacement; all early returns above skip
            // it, so the parent only hears of changes the user accepted.
            notifyParent("LogonPolicyAdmin", CredentialConverter.ConvertCredentialListToString(credentialControl.CredentialList));           
        }

       
        /// <summary>
        /// Combobox Primary Change Event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void logonAdminPrimaryCredComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedItem is null when the box has no items; nothing is narrowed in that case.
            if (logonAdminPrimaryCredComboBox.SelectedItem != null)
            {
                string primaryComboText = logonAdminPrimaryCredComboBox.SelectedItem.ToString();
                List<string> newAuxiliaryList = new List<string>();

                // A Bluetooth primary keeps only PIN as auxiliary, and validateEntryToAdd still
                // runs first on each candidate.
                if (UIFactorName.Bluetooth == primaryComboText)
                {
                    foreach (string auxiliaryComboText in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (validateEntryToAdd(auxiliaryComboText, primaryComboText))
                        {
                            if (auxiliaryComboText == UIFactorName.PIN)
                            {
                                newAuxiliaryList.Add(auxiliaryComboText);
                            }
                        }
                    }
                    logonAdminAuxiliaryCredComboBox.DataSource = newAuxiliaryList;
                    logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
                }
                else if (UIFactorName.IABluetooth == primaryComboText)
                {
                    foreach (string auxiliaryComboText in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (validateEntryToAdd(auxiliaryComboText, primaryComboText))
                        {
                            newAuxiliaryList.Add(auxiliaryComboText);
                        }
                    }
                    logonAdminAuxiliaryCredComboBox.DataSource = newAuxiliaryList;
                    logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
                }
                else if (UIFactorName.SpareKey == primaryComboText)
                {
                    foreach (string auxiliaryComboText in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (auxiliaryComboText == UIFactorName.NoCredential)
                        {
                            newAuxiliaryList.Add(auxiliaryComboText);
                        }
                    }
                    logonAdminAuxiliaryCredComboBox.DataSource = newAuxiliaryList;
                    logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
                }
                
            }
        }

        /// <summary>
        /// Validate the new auxiliary Enum with primary Enum
        /// </summary>
        /// <param name="alreadySelectedEntry">string</param>
        /// <param name="newEntry">string</param>
        /// <returns>bool</returns>
        private bool validateEntryToAdd(string alreadySelectedEntry, string newEntry)
        {
            // Returns false when the two entries are the same or are FingerPrint and
            // IAFingerPrint, or Bluetooth and IABluetooth, in either order. For example
            // (FingerPrint, IAFingerPrint) gives false and (Password, SmartCard) gives true.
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

           // The exact-match check comes last so the paired-variant checks above cover the cross
           // cases first.
           if (alreadySelectedEntry.Equals(newEntry))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///  On combobox Primary click, Update the Primary Combo data
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void logonAdminPrimaryCredComboBox_Click(object sender, EventArgs e)
        {
            // Filters primaries against the auxiliary currently chosen. For example with
            // FingerPrint as auxiliary, FingerPrint and IAFingerPrint are dropped from the primary
            // list.
            if (logonAdminAuxiliaryCredComboBox.SelectedItem != null)
            {
                string auxiliaryComboText = logonAdminAuxiliaryCredComboBox.SelectedItem.ToString();

                List<string> newPrimaryList = new List<string>();
                
                foreach (string primaryComboText in winLoginPolicyPrimaryCredentialsList)
                {
                    if (validateEntryToAdd(primaryComboText, auxiliaryComboText))
                    {
                        newPrimaryList.Add(primaryComboText);
                    }
                }
                // Replacing the data source and setting index 0 resets the primary selection to
                // the first remaining entry each time the box is clicked.
                logonAdminPrimaryCredComboBox.DataSource = newPrimaryList;
                logonAdminPrimaryCredComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        ///  On combobox Auxiliary click, Update the Auxiliary Combo data
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void logonAdminAuxiliaryCredComboBox_Click(object sender, EventArgs e)
        {
            if (logonAdminPrimaryCredComboBox.SelectedItem != null)
            {
               
                // Mirrors the primary box's rules so the auxiliary list stays consistent with the
                // chosen primary.
                string primaryComboText = logonAdminPrimaryCredComboBox.SelectedItem.ToString();

                List<string> newAuxiliaryList = new List<string>();

                // On selecting a credential, other related credential should be removed for addition
                if (UIFactorName.Bluetooth == primaryComboText)
                {
                    foreach (string auxiliaryComboText in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (validateEntryToAdd(auxiliaryComboText, primaryComboText))
                        {
                            if (auxiliaryComboText == UIFactorName.PIN)
                            {
                                newAuxiliaryList.Add(auxiliaryComboText);
                            }
                        }
                    }
                }
                else if (UIFactorName.SpareKey == primaryComboText)
                {
                    foreach (string auxiliaryComboText in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (validateEntryToAdd(auxiliaryComboText, primaryComboText))
                        {
                            if (auxiliaryComboText == UIFactorName.NoCredential)
                            {
                                newAuxiliaryList.Add(auxiliaryComboText);
                            }
                        }
                    }
                }
                else
                {
                    // Primaries never include NoCredential, so NoCredential always passes
                    // validation here and stays at index 0, which becomes the selection.
                    foreach (string auxiliaryComboText in winLoginPolicyAuxiliaryCredentialsList)
                    {
                        if (validateEntryToAdd(auxiliaryComboText, primaryComboText))
                        {
                            newAuxiliaryList.Add(auxiliaryComboText);
                        }
                    }
                }

                // As with the primary box, each click rebuilds the list and resets the selection
                // to index 0.
                logonAdminAuxiliaryCredComboBox.DataSource= newAuxiliaryList;
                logonAdminAuxiliaryCredComboBox.SelectedIndex = 0;
            }
        }        

        /// <summary>
        /// Logon Admin Enable Policy Restore Default Button Click Event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void lpAdminRestoreDefaultButton_Click(object sender, EventArgs e)
        {
            // Uses the same two default strings as the IntelAuthenticateEnabled setter, picked by
            // the current flag.
            if (intelAuthEnabled == true)
            {
                WinLogonPolicy = "1,4,32,256,4096,2,8,32768,8192,16384";
            }
            else
            {
                WinLogonPolicy = "1,4,32,2,640,4096";
            }
            // Notifies with the list re-serialized from the control rather than the literal, so
            // the parent gets the converter's form of the policy.
            notifyParent("LogonPolicyAdmin", CredentialConverter.ConvertCredentialListToString(credentialControl.CredentialList));
            
        }

        /// <summary>
        /// fuction to Add the credential
        /// </summary>
        /// <param name="obj">CredentialPair</param>
        /// <param name="credentialStrings">cout string</param>
        /// <returns></returns>
        public CredentialValidationResult AddCredential(CredentialPair obj, out List<string> credentialStrings)
        {
            // IsAddAllowed decides the outcome and fills credentialStrings with the entries that
            // conflict with obj; this method adds nothing unless the result is SUCCESS.
            CredentialValidationResult result = CredentialValidator.IsAddAllowed(credentialControl.CredentialList,  obj, out credentialStrings);

            if (result == CredentialValidationResult.SUCCESS)
            {
                credentialControl.AddCredential(obj);
            }

            return result;
        }

        /// <summary>
        /// Add the credential for primary present alone
        /// </summary>
        /// <param name="obj">CredentialPair</param>
        /// <returns></returns>
        public CredentialValidationResult AddCredentialForPrimaryPresentAlone(CredentialPair obj)
        {
            // Re-runs the validator so the deletions below only happen if the list is still in the
            // primary-present-alone state.
            List<string> credentialStrings;
            List<CredentialPair> credentialList = credentialControl.CredentialList;

            if (CredentialValidator.IsAddAllowed(credentialList, obj, out credentialStrings) == CredentialValidationResult.PRIMARY_PRESENT_ALONE)
            {
                // Removes the first standalone pair for the new primary; break stops after one
                // deletion.
                foreach (CredentialPair pair in credentialList)
                {
                    if (pair.Primary.Equals(obj.Primary) && pair.Auxilliary.Equals(UIFactorName.NoCredential))
                    {
                        credentialControl.DeleteCredential(pair);
                        break;
                    }
                }

                // Then removes the first standalone pair whose primary is the new auxiliary. For
                // example with (Password, NoCredential) and (SmartCard, NoCredential) present,
                // adding (Password, SmartCard) deletes both and then adds the combined pair.
                foreach (CredentialPair pair in credentialList)
                {
                    if (pair.Primary.Equals(obj.Auxilliary) && pair.Auxilliary.Equals(UIFactorName.NoCredential))
                    {
                        credentialControl.DeleteCredential(pair);
                        break;
                    }
                }

                credentialControl.AddCredential(obj.Primary, obj.Auxilliary);

                return CredentialValidationResult.SUCCESS; // success
            }
            // Returned when the validator reports any other case; the list is left untouched.
            return CredentialValidationResult.INVALID; // failed
        }

        /// <summary>
        /// Add the credential for primary present in combination
        /// </summary>
        /// <param name="obj">CredentialPair</param>
        /// <returns></returns>
        public CredentialValidationResult AddCredentialForPrimaryPresentInCombination(CredentialPair obj)
        {
            List<string> credentialStrings;
            List<CredentialPair> credentialList = credentialControl.CredentialList;

            // Proceeds only if the validator still reports the combination conflict, so a stale
            // prompt cannot delete pairs.
            if (CredentialValidator.IsAddAllowed(credentialList, obj, out credentialStrings) == CredentialValidationResult.PRIMARY_PRESENT_IN_COMBINATION)
            {
                for (int i = 0; i < credentialList.Count; i++)
                {
                    // Removes every pair using the new primary on either side. Stepping i back
                    // after RemoveAt rechecks the item that shifted into slot i: for [(A,B),
                    // (C,A), (D,E)] with primary A, i = 0 removes (A,B), i returns to 0 and
                    // removes (C,A), and (D,E) stays.
                    if (credentialList[i].Primary.Equals(obj.Primary) || credentialList[i].Auxilliary.Equals(obj.Primary))
                    {
                       credentialControl.DeleteCredential(credentialList[i]);
                       credentialList.RemoveAt(i);
                       i--;
                    }
                }
                // Added only after all conflicting pairs are gone, so the new pair cannot be
                // matched by the deletion loop.
                credentialControl.AddCredential(obj.Primary, obj.Auxilliary);
                return CredentialValidationResult.SUCCESS; // success
            }
            return CredentialValidationResult.INVALID; // failed
        }

    }
}

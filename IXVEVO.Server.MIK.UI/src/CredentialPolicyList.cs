using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// The credential combinations of one Windows logon or session policy as the
    /// HPClientSecuritySuite dialog edits them. Additions follow the Client Security wizard's
    /// CredentialValidator rules, and the last combination cannot be removed.
    /// </summary>
    public class CredentialPolicyList
    {
        private List<CredentialPair> credentialPairs = new List<CredentialPair>();

        public CredentialPolicyList()
        {
        }

        public CredentialPolicyList(List<CredentialPair> pairs)
        {
            credentialPairs.AddRange(pairs);
        }

        public List<CredentialPair> getCredentialPairList()
        {
            return credentialPairs;
        }

        /// <summary>
        /// Returns 0 (CredentialValidationResult.SUCCESS) when the combination was added, otherwise
        /// the validator's reason for refusing it.
        /// </summary>
        public int addCredentialCombination(string primaryCredential, string auxiliaryCredential)
        {
            CredentialPair pair = new CredentialPair() { Primary = primaryCredential, Auxilliary = auxiliaryCredential };
            List<string> conflictingCredentials;
            CredentialValidationResult result = CredentialValidator.IsAddAllowed(credentialPairs, pair, out conflictingCredentials);
            if (result == CredentialValidationResult.SUCCESS)
            {
                credentialPairs.Add(pair);
            }
            return (int)result;
        }

        /// <summary>
        /// Refuses (returns false) while fewer than two combinations remain.
        /// </summary>
        public bool removeCredentialCombination(CredentialPair pair)
        {
            if (credentialPairs.Count < 2)
            {
                return false;
            }
            return credentialPairs.Remove(pair);
        }

        public void Clear()
        {
            credentialPairs.Clear();
        }

        /// <summary>
        /// Appends copies of the other list's combinations.
        /// </summary>
        public void Copy(CredentialPolicyList other)
        {
            foreach (CredentialPair pair in other.credentialPairs)
            {
                credentialPairs.Add(new CredentialPair() { Primary = pair.Primary, Auxilliary = pair.Auxilliary });
            }
        }

        /// <summary>
        /// Replaces this list's combinations with copies of the other list's.
        /// </summary>
        public void Clone(CredentialPolicyList other)
        {
            Clear();
            Copy(other);
        }

        public bool Equals(CredentialPolicyList other)
        {
            if (other == null || other.credentialPairs.Count != credentialPairs.Count)
            {
                return false;
            }
            for (int i = 0; i < credentialPairs.Count; i++)
            {
                if (!credentialPairs[i].Equals(other.credentialPairs[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows one tile per combination in the panel; a tile's delete button removes its
        /// combination unless it is the last one.
        /// </summary>
        public void updatePanel(FlowLayoutPanel panel)
        {
            panel.Controls.Clear();
            foreach (CredentialPair pair in credentialPairs)
            {
                CredentialPair tilePair = pair;
                System.EventHandler deleteHandler = delegate
                {
                    if (removeCredentialCombination(tilePair))
                    {
                        updatePanel(panel);
                    }
                    else
                    {
                        MessageBox.Show("The last credential policies could not be removed.", "Last credential policy.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };
                if (pair.Auxilliary == UIFactorName.NoCredential)
                {
                    OneCredentialGroup tile = new OneCredentialGroup() { firstCredential = pair.Primary };
                    tile.deleteButtonClick += deleteHandler;
                    panel.Controls.Add(tile);
                }
                else
                {
                    TwoCredentialGroup tile = new TwoCredentialGroup() { firstCredential = pair.Primary, secondCredential = pair.Auxilliary };
                    tile.deleteButtonClick += deleteHandler;
                    panel.Controls.Add(tile);
                }
            }
        }
    }
}

/*
 * Holds a primary and an auxiliary factor name, and both start as NoCredential. Equality ignores
 * which slot a name is in. The display text drops the auxiliary when it is unset.
 */
using System;
using IXVEVO.Server.MIK.UI;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    public class CredentialPair
    {
        private string first = UIFactorName.NoCredential;
        private string second = UIFactorName.NoCredential;

        public CredentialPair()
        {
        }

        public string Primary
        {
            get
            {
                return first;
            }
            set
            {
                this.first = value;
            }
        }

        public string Auxilliary
        {
            get
            {
                return second;
            }
            set
            {
                this.second = value;
            }
        }

        /// <summary>
        /// Matches in either slot order, so A+B equals B+A. This overloads Equals for this type and
        /// does not override object.Equals.
        /// </summary>
        public bool Equals(CredentialPair other)
        {
            if ((this.first.Equals(other.first) && this.second.Equals(other.second)) ||
                (this.first.Equals(other.second) && this.second.Equals(other.first)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gives "Primary+Auxilliary", or just the primary name when the auxiliary is NoCredential.
        /// </summary>
        public override string ToString()
        {
            if (this.second == UIFactorName.NoCredential)
            {
                return this.first;
            }

            return this.first + "+" + this.second;
        }
    }
}

/*
 * Decides whether a new pair may be added to an existing list of alternatives. The checks run in a
 * fixed order and the first one that fails sets the result. For PRIMARY_PRESENT_* results, the out
 * list carries the factor names of the conflicting entries so they can be reported.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Server.MIK.UI;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    static class CredentialValidator
    {
        /// <summary>
        /// The duplicate check runs before the presence checks. Without that order, an existing
        /// lone PIN plus a new lone PIN would report PRIMARY_PRESENT_IN_COMBINATION instead of
        /// DUPLICATE. Each presence check replaces the out list, so it only holds names from the
        /// check that fired.
        /// </summary>
        public static CredentialValidationResult IsAddAllowed(List<CredentialPair> credentialList, CredentialPair input, out List<string> credentialStrings)
        {
            credentialStrings = new List<string>();
            if(!bothUniqueCredential(input))
            {
                return CredentialValidationResult.INVALID;
            }

            if(isDuplicateCombination(credentialList, input))
            {
                return CredentialValidationResult.DUPLICATE;
            }

            if(isPrimaryPresentAlone(credentialList, input, ref credentialStrings))
            {
                return CredentialValidationResult.PRIMARY_PRESENT_ALONE;
            }

            if (isSinglePrimaryPresentInCombination(credentialList, input, ref credentialStrings))
            {
                return CredentialValidationResult.PRIMARY_PRESENT_IN_COMBINATION;
            }

            return CredentialValidationResult.SUCCESS;
        }

        /// <summary>
        /// Uses the order-independent pair equality, so B+A duplicates an existing A+B.
        /// </summary>
        private static bool isDuplicateCombination(List<CredentialPair> credentialList, CredentialPair input)
        {
            foreach(CredentialPair pair in credentialList)
            {
                if(pair.Equals(input))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Rejects a pair whose two slots hold the same name, which includes a pair with
        /// NoCredential in both slots.
        /// </summary>
        private static bool bothUniqueCredential(CredentialPair input)
        {
            if(input.Primary.Equals(input.Auxilliary))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies only when the input is a combination. It flags existing single-factor entries
        /// whose factor is either the input's primary or its auxiliary, and collects each such
        /// name.
        /// </summary>
        private static bool isPrimaryPresentAlone(List<CredentialPair> credentialList, 
            CredentialPair input, ref List<string> credentialStrings)
        {
            credentialStrings = new List<string>();
            bool verdict = false;

            if (!input.Auxilliary.Equals(UIFactorName.NoCredential))
            {
                foreach (CredentialPair pair in credentialList)
                {
                    if (pair.Primary.Equals(input.Primary) && pair.Auxilliary.Equals(UIFactorName.NoCredential))
                    {
                        verdict = true;
                        credentialStrings.Add(pair.Primary);
                    }
                }

                foreach (CredentialPair pair in credentialList)
                {
                    if (pair.Primary.Equals(input.Auxilliary) && pair.Auxilliary.Equals(UIFactorName.NoCredential))
                    {
                        verdict = true;
                        credentialStrings.Add(pair.Primary);
                    }
                }
            }

            return verdict;
        }

        /// <summary>
        /// Applies only when the input is a single factor. It flags existing entries that contain
        /// that factor in either slot and adds both of their slot names, which may include
        /// NoCredential.
        /// </summary>
        private static bool isSinglePrimaryPresentInCombination(List<CredentialPair> credentialList,
            CredentialPair input, ref List<string> credentialStrings)
        {
            bool verdict = false;

            credentialStrings = new List<string>();
            if (input.Auxilliary.Equals(UIFactorName.NoCredential))
            {
                foreach (CredentialPair pair in credentialList)
                {
                    if (pair.Primary.Equals(input.Primary) || pair.Auxilliary.Equals(input.Primary))
                    {
                        verdict = true;
                        credentialStrings.Add(pair.Primary);
                        credentialStrings.Add(pair.Auxilliary);
                    }
                }
            }

            return verdict;
        }
    }
}

/*
 * Converts between credential pairs and the numeric codes in a comma-separated policy string, and
 * builds a readable " (OR) " list for display. Each factor name has a single-bit code. A pair is
 * encoded as the sum of its two codes. Decoding splits a code back into one or two names using one
 * of the two lookup tables, chosen by a flag. Encoding always uses the table that includes the IA
 * factors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXVEVO.Server.MIK.UI;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    static class CredentialConverter
    {
        /// <summary>
        /// Factor names keyed by single-bit codes. The encoder always uses this table, so the IA
        /// factors can be written even when the decoder is later given the other table.
        /// </summary>
        private static Dictionary<uint, String> factorPairListIAEnabled = new Dictionary<uint, String>()
        {
            {1, UIFactorName.Password},
            {2, UIFactorName.FingerPrint},
            {4, UIFactorName.SmartCard},
            {8, UIFactorName.SpareKey},
            {32, UIFactorName.ContactlessCard},
            {128, UIFactorName.PIN},
            {256, UIFactorName.ProximityCard},
            {512, UIFactorName.Bluetooth},
            {2048, UIFactorName.RSASecureID},
            {4096, UIFactorName.VirtualSmartCard},
            {8192, UIFactorName.IAPin},
            {16384, UIFactorName.IABluetooth},
            {32768, UIFactorName.IAFingerPrint}
        };

        /// <summary>
        /// The same codes without the three IA factors. Decoding with this table leaves codes from
        /// 8192 upward unmatched.
        /// </summary>
        private static Dictionary<uint, String> factorPairListIADisabled = new Dictionary<uint, String>()
        {
            {1, UIFactorName.Password},
            {2, UIFactorName.FingerPrint},
            {4, UIFactorName.SmartCard},
            {8, UIFactorName.SpareKey},
            {32, UIFactorName.ContactlessCard},
            {128, UIFactorName.PIN},
            {256, UIFactorName.ProximityCard},
            {512, UIFactorName.Bluetooth},
            {2048, UIFactorName.RSASecureID},
            {4096, UIFactorName.VirtualSmartCard}
        };

        /// <summary>
        /// Pairs that encode to 0, because neither name is in the table, are skipped. For example,
        /// FingerPrint+Password and PIN alone give "3,128".
        /// </summary>
        public static String ConvertCredentialListToString(List<CredentialPair> authPairs)
        {
            String convertResult = "";

            foreach (CredentialPair pair in authPairs)
            {
                uint bitMask = ConvertCredentialPairToInt(pair, factorPairListIAEnabled);
                if (bitMask > 0)
                {
                    convertResult += bitMask + ",";
                }
            }

            // Every code is appended with a trailing comma, so the final comma is trimmed off
            // here.
            convertResult = convertResult.Trim(new char[] { ',' });

            return convertResult;
        }

        public static List<CredentialPair> ConvertStringToCredentialList(String credString, bool isIntelAuthEnabled)
        {
            List<CredentialPair> convertResult = new List<CredentialPair>();

            char[] delimiters = new char[] { ' ', ',' };
            // Spaces and commas both act as separators and empty entries are dropped, so "3, 128"
            // and "3,,128" both parse.
            String[] codeTokens = credString.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

            Dictionary<uint, String> factorPairList = (isIntelAuthEnabled)? factorPairListIAEnabled : factorPairListIADisabled;

            foreach (String token in codeTokens)
            {
                // A token that is not an unsigned integer makes uint.Parse throw.
                CredentialPair pair = ConvertIntToCredentialPair(uint.Parse(token), factorPairList);
                convertResult.Add(pair);               
            }

            return convertResult;
        }

        /// <summary>
        /// Each slot is matched by exact string comparison against the table values. If several
        /// entries match, the last one wins, and a name with no entry adds 0.
        /// </summary>
        public static uint ConvertCredentialPairToInt(CredentialPair pair, Dictionary<uint, String> factorPairList)
        {
            //convert primary credential to int code
            uint primaryInt = 0;
            foreach (KeyValuePair<uint, String> kvp in factorPairList)
            {
                if (kvp.Value == pair.Primary) primaryInt = kvp.Key;
            }

            //convert auxilliary credential to int code
            uint auxilliaryInt = 0;
            foreach (KeyValuePair<uint, String> kvp in factorPairList)
            {
                if (kvp.Value == pair.Auxilliary) auxilliaryInt = kvp.Key;
            }

            return primaryInt + auxilliaryInt;
        }

        /// <summary>
        /// An exact key gives a single-factor pair. Otherwise the largest key strictly below the
        /// value becomes the primary, and the remainder becomes the auxiliary if it is itself a
        /// key. For example, 3 gives primary FingerPrint (2) and remainder 1, which is Password. A
        /// value of 0 matches nothing and returns NoCredential in both slots.
        /// </summary>
        public static CredentialPair ConvertIntToCredentialPair(uint policyNum, Dictionary<uint, String> factorPairList)
        {
            if (factorPairList.ContainsKey(policyNum))
            {
                return new CredentialPair() { Primary = factorPairList[policyNum], Auxilliary = UIFactorName.NoCredential};
            }

            uint auxPolicy = 0;
            String primary = UIFactorName.NoCredential;
            String aux = UIFactorName.NoCredential;

            try
            {
                // Keys are walked from largest to smallest, so the first key below the value is
                // the largest such key.
                foreach (KeyValuePair<uint, String> kvp in factorPairList.OrderByDescending<KeyValuePair<uint, String>, uint>(x => x.Key))
                {
                    if (policyNum > kvp.Key)
                    {
                        primary = kvp.Value;
                        auxPolicy = policyNum - kvp.Key;
                        break;
                    }
                }

                // A remainder with no entry leaves the auxiliary as NoCredential.
                if (factorPairList.ContainsKey(auxPolicy))
                {
                    aux = factorPairList[auxPolicy];
                }
            }
            catch
            {
            }

            return new CredentialPair() { Primary = primary, Auxilliary = aux };
        }

        /// <summary>
        /// Joins each pair's display text with " (OR) ", for example "PIN (OR)
        /// FingerPrint+Password". An empty list gives an empty string.
        /// </summary>
        public static String ConvertCredentialListToPropertyString(List<CredentialPair> authPairs)
        { 
            if(authPairs.Count == 0)
            {
                return "";
            }
 
            StringBuilder builder = new StringBuilder();
            builder.Append(authPairs[0].ToString()); //first item
            if (authPairs.Count > 1) //remaining pairs
            {
                for(int i=1; i< authPairs.Count; i++)
                {
                    builder.Append(" (OR) ");
                    builder.Append(authPairs[i].ToString());
                }
            }

            return builder.ToString();
        }
    }
}

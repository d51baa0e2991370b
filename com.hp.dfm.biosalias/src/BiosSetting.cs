/*
 * Holds one setting as read from the system, with its access, display placement, value type,
 * bounds, encodings and allowed values. ToString emits an XML fragment whose class name and extra
 * elements are chosen by Type. BiosSettingEqualityComper compares two settings field by field, and
 * only checks category and sequence when asked to. It sorts both settings' value and encoding
 * lists in place before comparing them. Its hash mixes Name, Type and ValueType.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace com.hp.dfm.biosalias {
    // The properties are all internal set.
    // This is intentional so that a consumer of this class cannot set
    // the values of the system settings, encodings, etc.
    public class BiosSetting {

        public string Name { get; internal set; }
        public AccessEnumeration AccessPermissions { get; internal set; }
        public TypeEnumeration Type { get; internal set; }
        public bool IsVisibleInUI { get; internal set; }
        public string Category { get; internal set; }
        public uint SequenceInUI { get; internal set; }
        public bool RequiresPhysicalPresence { get; internal set; }
        /// <summary>
        /// Kept apart from Type; ToString picks its output by Type and uses ValueType only in the
        /// error message for an unknown Type.
        /// </summary>
        public DatatypeEnumeration ValueType { get; internal set; }
        public uint ExpectedNumberOfValues { get; internal set; }
        public List<String> ListOfEncodings { get; internal set; }
        public List<String> Prerequisites { get; internal set; }
        public uint? Max { get; internal set; }
        public uint? Min { get; internal set; }
        public List<SettingValue> ListOfValues { get; internal set; }
        public string Current { get; internal set; }

        /// <summary>
        /// Suppresses the analysis warning about throwing from ToString, which the default branch
        /// below does.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065", Justification="The default case should not be executed", Scope = "Just for this method")]
        public override string ToString() {
            StringBuilder output = new StringBuilder();
            output.Append(string.Format("\r\n  <!-- SETTING: {0} -->\r\n", Name));
            output.Append(string.Format("  <BIOSSetting>\r\n"));
            output.Append(string.Format("      <Name>{0}</Name>\r\n", Name));
            output.Append(string.Format("      <Path>{0}</Path>\r\n", Category));
            // ugly code to deal with properties of type bool
            output.Append(string.Format("      <DisplayInUI>{0}</DisplayInUI>\r\n", IsVisibleInUI ? 1 : 0));
            // Read-only here means exactly @readonly; every other access value writes 0.
            output.Append(string.Format("      <IsReadOnly>{0}</IsReadOnly>\r\n", AccessPermissions == AccessEnumeration.@readonly ? 1 : 0));
            output.Append(string.Format("      <RequiresPhysicalPresence>{0}</RequiresPhysicalPresence>\r\n", RequiresPhysicalPresence ? 1 : 0));
            output.Append(string.Format("      <Sequence>{0}</Sequence>\r\n", SequenceInUI));
            // Type selects the class name and the extra elements. Enumerations and ordered lists
            // write value names, strings and integers write Max then Min, and passwords add their
            // encodings.
            switch (Type) {
                case TypeEnumeration.GenericEnumerationType:
                    output.Append("      <Class>HPBIOS_BIOSEnumeration</Class>\r\n");
                    // The ValueList element is written only for a non-null, non-empty list; its
                    // Count attribute matches the number of Value lines, e.g. three values give
                    // Count="3" followed by three Value elements.
                    if (ListOfValues!= null && ListOfValues.Count > 0) {
                        output.Append(string.Format("      <ValueList Count=\"{0}\">\r\n", ListOfValues.Count));
                        foreach (var val in ListOfValues) {
                            output.Append(string.Format("        <Value>{0}</Value>\r\n", val.Name));
                        }
                        output.Append(string.Format("      </ValueList>\r\n"));
                    }
                    break;
                case TypeEnumeration.GenericOrderedListType:
                    output.Append("      <Class>HPBIOS_BIOSOrderedList</Class>\r\n");
                    if (ListOfValues != null && ListOfValues.Count > 0) {
                        output.Append(string.Format("      <ValueList Count=\"{0}\">\r\n", ListOfValues.Count));
                        foreach (var val in ListOfValues) {
                            output.Append(string.Format("        <Value>{0}</Value>\r\n", val.Name));
                        }
                        output.Append(string.Format("      </ValueList>\r\n"));
                    }
                    break;
                case TypeEnumeration.GenericStringType:
                    output.Append("      <Class>HPBIOS_BIOSString</Class>\r\n");
                    // A null bound is left out entirely, while a bound of zero is still written as
                    // 0.
                    if (Max != null) {
                        output.Append(string.Format("      <Max>{0}</Max>\r\n", Max.Value));
                    }
                    if (Min != null) {
                        output.Append(string.Format("      <Min>{0}</Min>\r\n", Min.Value));
                    }
                    break;
                case TypeEnumeration.GenericPasswordType:
                    output.Append("      <Class>HPBIOS_BIOSPassword</Class>\r\n");
                    if (Max != null) {
                        output.Append(string.Format("      <Max>{0}</Max>\r\n", Max.Value));
                    }
                    if (Min != null) {
                        output.Append(string.Format("      <Min>{0}</Min>\r\n", Min.Value));
                    }
                    // Encodings are listed only for password settings, and only when the list is
                    // non-null and non-empty.
                    if (ListOfEncodings != null && ListOfEncodings.Count > 0) {
                        output.Append(string.Format("      <SupportedEncodings Count=\"{0}\">\r\n", ListOfEncodings.Count));
                        foreach (string enc in ListOfEncodings) {
                            output.Append(string.Format("        <Encoding>{0}</Encoding>\r\n", enc));
                        }
                        output.Append(string.Format("      </SupportedEncodings>\r\n"));
                    }
                    break;
                case TypeEnumeration.GenericIntegerType:
                    output.Append("      <Class>HPBIOS_BIOSInteger</Class>\r\n");
                    if (Max != null) {
                        output.Append(string.Format("      <Max>{0}</Max>\r\n", Max.Value));
                    }
                    if (Min != null) {
                        output.Append(string.Format("      <Min>{0}</Min>\r\n", Min.Value));
                    }
                    break;
                default:
                    // Any Type outside the five cases makes ToString throw; the message shows
                    // ValueType in lowercase, not Type.
                    throw new Exception(string.Format("Unknown datatype: {0}", ValueType.ToString().ToLower()));
            }
            output.Append("  </BIOSSetting>\r\n");
            return output.ToString();
        }
    }

    internal class BiosSettingEqualityComper : IEqualityComparer<BiosSetting> {
        /// <summary>
        /// Both flags are fixed at construction and default to false, so Category and SequenceInUI
        /// are ignored unless the caller turns them on.
        /// </summary>
        private bool _compareParent, _compareSequence;

        public BiosSettingEqualityComper(bool compareParent = false, bool compareSequence = false) {
            _compareParent = compareParent; _compareSequence = compareSequence;
        }

        public bool Equals(BiosSetting b1, BiosSetting b2) {
            // String != is an ordinal, case-sensitive comparison, so names differing only in case
            // are unequal here.
            if (b1.Name != b2.Name)
                return false;

            // Count is read on both lists of both settings, so ListOfEncodings and ListOfValues
            // must be non-null on each argument. Current, Prerequisites and ValueType are not
            // compared.
            if (b1.AccessPermissions != b2.AccessPermissions ||
                b1.IsVisibleInUI != b2.IsVisibleInUI ||
                b1.Max != b2.Max ||
                b1.Min != b2.Min ||
                b1.ExpectedNumberOfValues != b2.ExpectedNumberOfValues ||
                b1.RequiresPhysicalPresence != b2.RequiresPhysicalPresence ||
                b1.Type != b2.Type ||
                b1.ListOfEncodings.Count != b2.ListOfEncodings.Count ||
                b1.ListOfValues.Count != b2.ListOfValues.Count)
                return false;

            if ( _compareParent && b1.Category != b2.Category )
                return false;

            if (_compareSequence && b1.SequenceInUI != b2.SequenceInUI)
                return false;

            if (b1.ListOfValues != null) {
                // Sort reorders the callers' own lists in place, so order is ignored, e.g. values
                // [B, A] and [A, B] compare equal, and both settings keep the sorted order
                // afterwards. Sorting and SequenceEqual rely on SettingValue's default comparer
                // and Equals.
                b1.ListOfValues.Sort(); b2.ListOfValues.Sort();

                if (!b1.ListOfValues.SequenceEqual(b2.ListOfValues))
                    return false;
            }

            if (b1.ListOfEncodings != null) {
                // Encodings get the same in-place sort, so two settings listing the same encodings
                // in a different order compare equal.
                b1.ListOfEncodings.Sort(); b2.ListOfEncodings.Sort();

                if (!b1.ListOfEncodings.SequenceEqual(b2.ListOfEncodings))
                    return false;
            }

            return true;
        }

        // If Equals() returns true for any pair of non-null objects, 
        // then GetHashCode() must return the same value for these objects. 

        public int GetHashCode(BiosSetting bx) {
            // The hash starts from 2166136261, and each field is mixed in by multiplying by
            // 16777619 and XOR-ing its hash code. A null setting returns the starting value
            // unchanged.
            int hCode = unchecked((int)2166136261);
            if (bx != null) {
                // Unchecked lets the multiplications wrap around on overflow instead of throwing
                // when the build checks arithmetic.
                unchecked {
                    int hash = hCode;
                    // Name must be non-null for any non-null setting passed here, since its
                    // GetHashCode is called directly.
                    hash = (hash * 16777619) ^ bx.Name.GetHashCode();
                    hash = (hash * 16777619) ^ bx.Type.GetHashCode();
                    hash = (hash * 16777619) ^ bx.ValueType.GetHashCode();
                    hCode = hash;
                }
            }
            return hCode;
        }
    }
}

/*
 * Holds one alias entry: its key name, access and physical-presence flags, display data, and the
 * nested setting definitions that the alias can map to. Each SettingDefinition carries a type,
 * optional bounds, encodings and named values. It raises PropertyChanged whenever SelectedValue or
 * IsSelected is assigned, so a bound view can follow the selection. DisplayDefault reads the first
 * definition's Default, and ToString renders the alias as XML-like text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace com.hp.dfm.biosalias {
    public class AliasSetting {
        public class SettingDefinition : INotifyPropertyChanged {
            public string Name { get; internal set; }
            public DatatypeEnumeration Type { get; internal set; }
            public uint? Min { get; internal set; }
            public uint? Max { get; internal set; }
            public List<String> Encodings { get; internal set; }
            public List<SettingValue> Values { get; internal set; }

            /// <summary>
            /// Starts as an empty string rather than null, so readers of SelectedValue get a
            /// non-null value before any selection is made.
            /// </summary>
            private object _selectedValue = string.Empty;

            public Object SelectedValue {
                get { return _selectedValue; }
                set {
                    // No equality check before notifying, so assigning the same value again still
                    // raises PropertyChanged.
                    _selectedValue = value;
                    RaisePropertyChangedEvent("SelectedValue");
                }
            }

            private bool _isSelected = false;
            public bool IsSelected {
                get {
                    return _isSelected;
                }
                set {
                    _isSelected = value;
                    RaisePropertyChangedEvent("IsSelected");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// The event is raised only when at least one handler is attached; with no subscribers,
            /// assignments just store the value.
            /// </summary>
            private void RaisePropertyChangedEvent(string property) {
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs(property));
                }
            }
            /// <summary>
            /// A pair of strings; DisplayDefault reads this from the first definition.
            /// </summary>
            public Tuple<String, String> Default { get; internal set; }
        }

        public string Name { get; internal set; }
        public AccessEnumeration AccessPermissions { get; internal set; }
        public bool PhysicalPresenceRequired { get; internal set; }
        public List<SettingDefinition> Settings { get; internal set; }
        public Dictionary<string, string> Labels { get; internal set; }
        public Dictionary<string, string> Descriptions { get; internal set; }
        public DatatypeEnumeration DisplayType { get; internal set; }
        public Tuple<String, String> DisplayDefault {
            get {
                // Returns null when Settings is null or empty; otherwise it returns the first
                // definition's Default, which can itself be null.
                if (Settings != null && Settings.Count > 0)
                    return Settings[0].Default;
                return null;
            }
        }
        public bool Visible { get; internal set; }
        public string Category { get; internal set; }
        public string DisplayMask { get; internal set; }
        public Int32 InCategoryOrdering { get; internal set; }
        public string Template { get; internal set; }
        public bool IsEnforceable { get; internal set; }

        public override string ToString() {
            StringBuilder output = new StringBuilder();
            output.Append(string.Format("<alias key=\"{0}\" access=\"{1}\" physicalpresence=\"{2}\">\r\n", Name, AccessPermissions, PhysicalPresenceRequired));
            // Settings, and each definition's Values, are read without null checks, so both must
            // be set before ToString is called.
            if (Settings.Count > 0) {
                output.Append("  <settings>\r\n");
                foreach (SettingDefinition setting in Settings) {
                    output.Append(string.Format("     <setting name=\"{0}\" type=\"{1}\"  />\r\n", setting.Name, setting.Type));
                    if (setting.Values.Count > 0) {
                        foreach (SettingValue val in setting.Values) {
                            output.Append("        <value id=\"" + val.Name + "\"/>\r\n");
                        }
                    }
                    output.Append("      </setting>\r\n");
                }
                output.Append("  </settings>\r\n");
                // The display element is written only inside the non-empty branch, so an alias
                // with zero settings renders as just its opening and closing alias lines.
                output.Append(string.Format("<display visible=\"{0}\" parent=\"{1}\"/>\r\n", Visible, Category));
            }
            output.Append("</alias>\r\n");
            return output.ToString();
        }
    }
}

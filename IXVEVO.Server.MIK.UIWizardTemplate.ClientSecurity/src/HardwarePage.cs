using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    public partial class HardwarePage : UserControl, ITabbedPluginPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HardwarePage"/> class.
        /// </summary>
        public HardwarePage()
        {
            // InitializeComponent creates every check box that the properties below read and
            // write, so it must stay the first statement. A property used before it would
            // dereference a null field.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets a value indicating whether to provide biometric dev
        /// ices access to the administrator.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [biometric access admin]; otherwise, <c>false</c>.
        /// </value>
        public bool BiometricAccessAdmin
        {
            get
            {
                // Reads the live check box state. No separate backing field exists, so the page
                // holds no value that the UI does not show.
                return this.bioDevAdminCheckBox.Checked;
            }

            set
            {
                // Assigning Checked raises the check box's CheckedChanged event when the value
                // actually changes.
                this.bioDevAdminCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to provide biometric dev
        /// ices access to the user.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [biometric access user]; otherwise, <c>false</c>.
        /// </value>
        public bool BiometricAccessUser
        {
            get
            {
                return this.bioDevUserCheckBox.Checked;
            }

            set
            {
                this.bioDevUserCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to provide bluetooth acce
        /// ss to the administrator.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [bluetooth access admin]; otherwise, <c>false</c>.
        /// </value>
        public bool BluetoothAccessAdmin
        {
            get
            {
                return this.bluetoothAdminCheckBox.Checked;
            }

            set
            {
                this.bluetoothAdminCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to provide bluetooth acce
        /// ss to the user.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [bluetooth access user]; otherwise, <c>false</c>.
        /// </value>
        public bool BluetoothAccessUser
        {
            get
            {
                return this.bluetoothUserCheckBox.Checked;
            }

            set
            {
                this.bluetoothUserCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [imaging devices access adm
        /// in].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [imaging devices access admin]; otherwise, <c>false</c>.
        /// </value>
        public bool ImagingDevicesAccessAdmin
        {
            get
            {
                return this.imgDevAdminCheckBox.Checked;
            }

            set
            {
                this.imgDevAdminCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [imaging devices access user
        /// ].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [imaging devices access user]; otherwise, <c>false</c>.
        /// </value>
        public bool ImagingDevicesAccessUser
        {
            get
            {
                return this.imgDevUserCheckBox.Checked;
            }

            set
            {
                this.imgDevUserCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to provide network adapter
        /// s access to the administrator.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [network access admin]; otherwise, <c>false</c>.
        /// </value>
        public bool NetworkAccessAdmin
        {
            get
            {
                return this.networkAdpAdminCheckBox.Checked;
            }

            set
            {
                this.networkAdpAdminCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to provide network adapter
        /// s access to the user.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [network access user]; otherwise, <c>false</c>.
        /// </value>
        public bool NetworkAccessUser
        {
            get
            {
                return this.networkAdpUserCheckBox.Checked;
            }

            set
            {
                this.networkAdpUserCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to provide ports accessto
        /// the administrator.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [ports access admin]; otherwise, <c>false</c>.
        /// </value>
        public bool PortsAccessAdmin
        {
            get
            {
                return this.portAdminCheckBox.Checked;
            }

            set
            {
                this.portAdminCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to provide ports acce
        /// ss to the user.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [ports access user]; otherwise, <c>false</c>.
        /// </value>
        public bool PortsAccessUser
        {
            get
            {
                return this.portUserCheckBox.Checked;
            }

            set
            {
                this.portUserCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Populates the UI from plugin dictionary.
        /// </summary>
        /// <param name="pluginInfoManager">The plugin information manager.</param>
        void ITabbedPluginPage.PopulateUIFromPluginDictionary(IPluginInformationManager pluginInfoManager)
        {
            // Implemented explicitly, so callers reach this only through ITabbedPluginPage. Every
            // key read below must be present, or the dictionary indexer throws
            // KeyNotFoundException. The keys must match those written in
            // PopulatePluginDictionaryFromUI so that a save followed by a load round-trips.
            Dictionary<string, dynamic> dict = pluginInfoManager[FeatureType.DeviceAccessManager];

            // Only a value equal to the string "1" checks the box. "0" or any other string leaves
            // it unchecked.
            this.BiometricAccessAdmin = dict["BiometricAccessAdmin"] == "1";
            this.BiometricAccessUser = dict["BiometricAccessUser"] == "1";

            this.BluetoothAccessAdmin = dict["BluetoothAccessAdmin"] == "1";
            this.BluetoothAccessUser = dict["BluetoothAccessUser"] == "1";

            this.ImagingDevicesAccessAdmin = dict["ImagingDevicesAccessAdmin"] == "1";
            this.ImagingDevicesAccessUser = dict["ImagingDevicesAccessUser"] == "1";

            this.NetworkAccessAdmin = dict["NetworkAccessAdmin"] == "1";
            this.NetworkAccessUser = dict["NetworkAccessUser"] == "1";

            this.PortsAccessAdmin = dict["PortsAccessAdmin"] == "1";
            this.PortsAccessUser = dict["PortsAccessUser"] == "1";
        }

        /// <summary>
        /// Populates the plugin dictionary from UI.
        /// </summary>
        /// <param name="pluginInfoManager">The plugin information manager.</param>
        void ITabbedPluginPage.PopulatePluginDictionaryFromUI(IPluginInformationManager pluginInfoManager)
        {
            // Writes the same ten keys that PopulateUIFromPluginDictionary reads, always as "1" or
            // "0". The hidden audio, firmware, power sharing and portable device boxes are neither
            // read nor written, so their designer state never reaches the dictionary.
            Dictionary<string, object> dict = pluginInfoManager[FeatureType.DeviceAccessManager];

            // The designer starts every box checked. If nothing was loaded first and the user
            // changes nothing, each key is saved as "1".
            dict["BiometricAccessAdmin"] = this.BiometricAccessAdmin ? "1" : "0";
            dict["BiometricAccessUser"] = this.BiometricAccessUser ? "1" : "0";

            dict["BluetoothAccessAdmin"] = this.BluetoothAccessAdmin ? "1" : "0";
            dict["BluetoothAccessUser"] = this.BluetoothAccessUser ? "1" : "0";

            dict["ImagingDevicesAccessAdmin"] = this.ImagingDevicesAccessAdmin ? "1" : "0";
            dict["ImagingDevicesAccessUser"] = this.ImagingDevicesAccessUser ? "1" : "0";

            dict["NetworkAccessAdmin"] = this.NetworkAccessAdmin ? "1" : "0";
            dict["NetworkAccessUser"] = this.NetworkAccessUser ? "1" : "0";

            dict["PortsAccessAdmin"] = this.PortsAccessAdmin ? "1" : "0";
            dict["PortsAccessUser"] = this.PortsAccessUser ? "1" : "0";
        }
    }
}

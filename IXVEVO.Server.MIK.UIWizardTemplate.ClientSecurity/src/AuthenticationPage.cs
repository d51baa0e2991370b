using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// This class should implement the ITabbedPluginPage and IPluginDictionaryChangeNotifier interface
    ///  to provide the ability to load and save the setting information, and to notify the main program that they are changed
    /// </summary>
    public partial class AuthenticationPage : UserControl, ITabbedPluginPage, IPluginDictionaryChangeNotifier
    {
        #region IPluginDictionaryChangeNotifier members

        /// <summary>
        /// Handlers are stored in the private delegate below, which the checkbox handler invokes.
        /// </summary>
        event NotifyHandler IPluginDictionaryChangeNotifier.KeyValueChanged {
            add {
                this.notifyParent += value;
            }
            remove {
                this.notifyParent -= value;
            }
        }

        private NotifyHandler notifyParent;

        #endregion




        public bool MFAOneStepLogonEnabled
        {
            get { return authOneStepLogonCheckBox.Checked; }
            set { authOneStepLogonCheckBox.Checked = value; }
        }

        public bool MFAPreBootLogonEnabled
        {
            get { return authPowOnAuthCheckBox.Checked; }
            set { authPowOnAuthCheckBox.Checked = value; }
        }

        public bool MFAWindowsLogonEnabled
        {
            get { return authWinLogonCheckBox.Checked; }
            set { authWinLogonCheckBox.Checked = value; }
        }

        /// <summary>
        /// Both spare key properties show or hide the label panel and the checkbox together. Either
        /// reads true only when both are visible, and both start hidden.
        /// </summary>
        public bool SpareKeyCheckboxVisible
        {
            get { return panelSpareKey.Visible && authSpareKeyCheckBox.Visible; }
            set { panelSpareKey.Visible = value; authSpareKeyCheckBox.Visible = value; }
        }
        public bool SpareKeyVisible
        {
            
            get { return authSpareKeyCheckBox.Visible && panelSpareKey.Visible; }
            set { authSpareKeyCheckBox.Visible = value; panelSpareKey.Visible = value; }
        }

        public bool PasswordManagerDisabled
        {
            get { return authPassMgrCheckBox.Checked; }
            set { authPassMgrCheckBox.Checked = value; }
        }

        public bool SpareKeyEnabled
        {
            get { return authSpareKeyCheckBox.Checked; }
            set { authSpareKeyCheckBox.Checked = value; }
        }

        /// <summary>
        /// The default constructor
        /// </summary>
        public AuthenticationPage()
        {
            InitializeComponent();
        }

        #region ITabbedPluginPage members

        /// <summary>
        /// When the main program want to get data from this tab, this function will be called
        /// It need to retrive the data kept in this tab and put in the plugin dictionary
        /// </summary>
        /// <param name="pluginInfoManager">The plugin dictionary</param>
        void ITabbedPluginPage.PopulatePluginDictionaryFromUI(IPluginInformationManager pluginInfoManager)
        {
            // All five settings share the WindowsLogon feature dictionary, on save and on load.
            Dictionary<string, object> kvDictionary = pluginInfoManager[FeatureType.WindowsLogon];
            kvDictionary["MFAWindowsLogonEnabled"] = MFAWindowsLogonEnabled ? "True" : "False";
            kvDictionary["MFAOneStepLogonEnabled"] = MFAOneStepLogonEnabled ? "True" : "False";
            kvDictionary["MFAPreBootLogonEnabled"] = MFAPreBootLogonEnabled ? "True" : "False";
            // A checked box, shown under "Enabled", is saved as "False" here, the inverse of the
            // other keys.
            kvDictionary["PasswordManagerDisabled"] = PasswordManagerDisabled ? "False" : "True";
            kvDictionary["SpareKeyEnabled"] = SpareKeyEnabled ? "True" : "False";
        }

        /// <summary>
        ///  When the main program want to put the data to this tab, this function will be called
        ///  It need to retrive the data from the plugin dictionary and update them in this tab
        /// </summary>
        /// <param name="pluginInfoManager">The plugin dictionary</param>
        void ITabbedPluginPage.PopulateUIFromPluginDictionary(IPluginInformationManager pluginInfoManager)
        {
            Dictionary<string, object> kvDictionary = pluginInfoManager[FeatureType.WindowsLogon];

            // Values must be the exact strings "True" or "False"; any other string reads as false,
            // and a missing key throws KeyNotFoundException. Setting this property raises
            // CheckedChanged when the value changes, so loading can also notify the host.
            MFAWindowsLogonEnabled = (dynamic)kvDictionary["MFAWindowsLogonEnabled"] == "True";
            MFAOneStepLogonEnabled = (dynamic)kvDictionary["MFAOneStepLogonEnabled"] == "True";
            MFAPreBootLogonEnabled = (dynamic)kvDictionary["MFAPreBootLogonEnabled"] == "True";
            // The stored key holds the inverse of the checkbox, so a stored "False" leaves the box
            // checked.
            PasswordManagerDisabled = !((dynamic)kvDictionary["PasswordManagerDisabled"] == "True");
            SpareKeyEnabled = (dynamic)kvDictionary["SpareKeyEnabled"] == "True";
        }

        #endregion

        private void authWinLogonCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The host receives the bool value, not the "True"/"False" text that is saved.
            this.notifyParent("MFAWindowsLogonEnabled", this.MFAWindowsLogonEnabled);
        }
    }
}

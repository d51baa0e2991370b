using System;
using System.Windows.Forms;
using System.Drawing;
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System.Linq;
using System.Security;
using IXVEVO.Server.MIK.SDK;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Options page for Intel Authenticate settings.
    /// </summary>
    public partial class IAPage : UserControl, IPluginDictionaryChangeNotifier
    {
        /// <summary>
        /// holds the certificate save state
        /// </summary>
        private bool certificateSaved = false;
        /// <summary>
        /// enableIA checked changed notify delegate
        /// </summary>
        private NotifyHandler notifyParent;

        /// <summary>
        /// Required property of IPluginDictionaryChangeNotifier interface
        /// </summary>
        event NotifyHandler IPluginDictionaryChangeNotifier.KeyValueChanged
        {
            add
            {
                // Subscribers are kept in a private delegate reachable only through the interface.
                this.notifyParent += value;
            }
            remove
            {
                this.notifyParent -= value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether intel authenticate is enabled or disabled.
        /// </summary>
        public bool IntelAuthenticateEnabled
        {
            get
            {
                return this.chkEnableIntelAuthenticate.Checked;
            }
            set
            {
                // Changing the value raises CheckedChanged, which updates the panel and notifies
                // the parent.
                this.chkEnableIntelAuthenticate.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets the Certificate save state.
        /// </summary>
        public bool IntelAuthenticateCertificateSaved
        {
            get
            {
                return this.certificateSaved;
            }

            set
            {
                this.certificateSaved = value;
                // True shows a green "already available" note; false hides and clears the label.
                if (this.certificateSaved)
                {
                    this.certSaveStatusLabel.Visible = true;
                    this.certSaveStatusLabel.ForeColor = Color.Green;
                    this.certSaveStatusLabel.Text = "Certificate file already available.";
                }
                else
                {
                    this.certSaveStatusLabel.Visible = false;
                    this.certSaveStatusLabel.ForeColor = Color.Black;
                    this.certSaveStatusLabel.Text = "";
                }              
            }

        }

        private void IAPage_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Intel Authenticate page constructor
        /// </summary>
        public IAPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// EnableIntelAuthenticate checkbox change event. notify the parent of the changed value
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event args</param>
        private void chkEnableIntelAuthenticate_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel disables every certificate control inside it.
            if (this.chkEnableIntelAuthenticate.Checked){
                this.enableIntelAuthenticatePanel.Enabled = true;
            }
            else{
                this.enableIntelAuthenticatePanel.Enabled = false;
            }

            if (this.notifyParent != null) {
                // The parent gets the key "IA" with the new checked state.
                this.notifyParent("IA", this.chkEnableIntelAuthenticate.Checked);
            }
        }
        /// <summary>
        /// Open file dialog for user to select IA certificate
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event args</param>
        private void browserButton_Click(object sender, EventArgs e)
        {
            // The old path and status are cleared before the dialog opens, so cancelling leaves an
            // empty path that Save refuses. The saved flag is not reset here.
            this.certSaveStatusLabel.Text = "";
            this.securityCertificateLocationTextBox.Text = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Certificate Files(*.pfx) | *.pfx";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.securityCertificateLocationTextBox.Text = dialog.FileName;
                this.certSaveStatusLabel.ForeColor = Color.Black;
                this.certSaveStatusLabel.Text = "Save the certificate before going to next screen.";
                this.certSaveStatusLabel.Visible = true;
            }            
        }

        /// <summary>
        /// on change of password radio button; enable and disable password textbox.
        /// </summary>
        /// <param name="sender">event caller</param>
        /// <param name="e">event argument</param>
        private void enterPasswordRB_CheckedChanged(object sender, EventArgs e)
        {
            // This also runs when the no-password option is picked, because that unchecks this
            // radio button.
            if (this.enterPasswordRB.Checked){
                this.certPasswordTextBox.Enabled = true;
            }
            else{
                this.certPasswordTextBox.Enabled = false;                
            }
        }
        
        /// <summary>
        /// Save the IA certificate.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void saveCertificateButton_Click(object sender, EventArgs e)
        {
            this.certSaveStatusLabel.Text = "";
            SecureString password = new SecureString();

            // Only an empty path is stopped here; any other typed text goes to the helper
            // unchecked.
            if (this.securityCertificateLocationTextBox.Text == "")
            {
                MessageBox.Show("Please enter the location of pfx certificate file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.enterPasswordRB.Checked){
                // With the password option chosen, an empty password is refused, so a certificate
                // without one needs the no-password option.
                if (this.certPasswordTextBox.Text == "")
                {
                    MessageBox.Show("Please enter the password to extract the private key from certificate.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);                    
                    return;
                }
                else{
                    // Characters are copied one at a time into the SecureString, which is then
                    // made read-only before it is handed to the helper.
                    Array.ForEach<char>(this.certPasswordTextBox.Text.ToArray<char>(), password.AppendChar);
                    password.MakeReadOnly();
                }
            }
            else{
                // A null password, not an empty SecureString, tells the helper the certificate has
                // no password.
                password = null;
            }
            

            //save cert
            MIKResult result = IntelAuthenticateHelper.StoreIACertificate(this.securityCertificateLocationTextBox.Text,password);
            // The label is shown before branching so both success and failure are visible.
            this.certSaveStatusLabel.Visible = true;
            if (result == MIKResult.Success)
            {    
                // The field is set directly so the property setter does not replace the status
                // text with its "already available" message.
                this.certificateSaved = true;
                this.certSaveStatusLabel.ForeColor = Color.Green;
                this.certSaveStatusLabel.Text = "Certificate file saved successfully.";
            }
            else
            {
                this.certificateSaved = false;
                this.certSaveStatusLabel.ForeColor = Color.Red;
                this.certSaveStatusLabel.Text = "Failed to save Certificate file.";
            }
        }
    }
}

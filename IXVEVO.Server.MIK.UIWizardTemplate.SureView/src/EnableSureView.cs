/*
 * Settings page that shows explanatory text, a checkbox and an info link; the designer code wires
 * its Load and LinkClicked handlers, and Load attaches the link target that the click handler
 * later reads.
 */
using System;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.SureView
{
    public partial class EnableSureView : UserControl
    {
        /// <summary>
        /// Reads and writes the checkbox directly, so no separate copy of the value exists.
        /// </summary>
        public bool ForceEnablementHPSureView
        {
            get { return forceSureViewEnablement.Checked; }
            set { forceSureViewEnablement.Checked = value; }
        }

        public EnableSureView()
        {
            InitializeComponent();
        }

        private void EnableSureView_Load(object sender, EventArgs e)
        {
            LinkLabel.Link linkDefaultBIOSSettings = new LinkLabel.Link();
            linkDefaultBIOSSettings.LinkData = @"https://downloads.example/pub/whitepapers/PrivacyScreenWhitepaper.pdf";
            this.addtionalInfoLink.Links.Add(linkDefaultBIOSSettings);
        }

        private void addtionalInfoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the LinkData string attached in the Load handler.
            System.Diagnostics.Process.Start(e.Link.LinkData as string);
        }
    }
}

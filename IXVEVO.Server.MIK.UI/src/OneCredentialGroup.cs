using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// control showing one credential with its icon and a delete button.
    /// </summary>
    public partial class OneCredentialGroup : UserControl
    {
        /// <summary>
        /// deletebutton click event
        /// </summary>
        public event EventHandler deleteButtonClick;

        private ToolTip credToolTip;

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public OneCredentialGroup()
        {
            InitializeComponent();
            // This runs after InitializeComponent, which sets Font scaling; setting it earlier
            // would be overwritten. Inherit makes the tile scale with its parent container.
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Disposed += (s, e) => { if (credToolTip != null) credToolTip.Dispose(); };
        }

        /// <summary>
        /// first credential property for getting and sitting first credential label text
        /// </summary>
        public string firstCredential
        {
            get
            {
                return firstCredText.Text;
            }
            set
            {
                firstCredText.Text = value;
            }
        }
        /// <summary>
        /// set first credential icon.
        /// </summary>
        public Image firstCredIcon
        {
            set
            {
                // Write-only. The image is stretched to fill the 40x40 picture box.
                firstCredPic.Image = value;
            }
        }
        /// <summary>
        /// deletebutton click event and event argument.
        /// </summary>
        /// <param name="sender">default sender attribute</param>
        /// <param name="e">default event attribute</param>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (deleteButtonClick != null)
            {
                // Passes this tile, not the button, as sender, so handlers can tell which tile to
                // remove.
                deleteButtonClick(this, e);     // Raise an event if others subscribed
            }
        }

        /// <summary>
        /// shows the credential text as tooltip when hovering over the icon.
        /// </summary>
        /// <param name="sender">default sender attribute</param>
        /// <param name="e">default event attribute</param>
        private void firstCredPic_MouseHover(object sender, EventArgs e)
        {
            // Create the ToolTip and associate with the Form container.
            
            if (credToolTip == null) credToolTip = new ToolTip();
            // The label text is read at hover time, so the tooltip follows later changes to
            // firstCredential.
            credToolTip.SetToolTip(firstCredPic, this.firstCredText.Text);
        }
    }
}

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace IXVEVO.Server.MIK.UI.ConsoleView
{
    /// <summary>
    /// Interaction logic for MIKBiosPasswordControl.xaml
    /// </summary>

    //This is the custom control that contains the actual view
    public partial class MIKBiosPasswordControl : UserControl
    {
        // These are pieces of data that are available to be populated
        public string PluginName
        {
            get { return this.tbkPluginName.Text; }
            set { this.tbkPluginName.Text = value; }
        }

        public string PluginDescription
        {
            get { return this.tbkDescription.Text; }
            set { this.tbkDescription.Text = value; }
        }

        //Constructor. Called when a new instance of the object is created
        public MIKBiosPasswordControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised when the Launch link is clicked; the RequestNavigate arguments are passed on as
        /// the EventArgs.
        /// </summary>
        public event EventHandler LaunchButtonClicked;

        /// <summary>
        /// The link's NavigateUri only serves to make RequestNavigate fire; nothing navigates to
        /// it.
        /// </summary>
        private void Launch_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // If no handler is subscribed the event is null, and this call throws
            // NullReferenceException.
            LaunchButtonClicked(this, e);
        }

    }

}

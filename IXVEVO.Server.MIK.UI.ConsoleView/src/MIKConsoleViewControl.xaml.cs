using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.EnterpriseManagement.UI.Foundation;
using System.Windows.Media.Animation;

namespace IXVEVO.Server.MIK.UI.ConsoleView
{
    /// <summary>
    /// Interaction logic for MIKConsoleViewControl.xaml
    /// </summary>
    
    //This is the custom control that contains the actual view
    public partial class MIKConsoleViewControl : UserControl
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
        public MIKConsoleViewControl()
        {
            InitializeComponent();            
        }

        public event EventHandler CreatePolicyButtonClicked;

        /// <summary>
        /// The NavigateUri is only there so RequestNavigate fires; the click is passed on as an
        /// event instead.
        /// </summary>
        private void Create_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // This throws NullReferenceException if no handler is attached; ConsoleController
            // attaches one before the control is shown.
            CreatePolicyButtonClicked(this, e);
        }

        public event EventHandler EditPolicyButtonClicked;

        private void Edit_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The same rule applies here: a handler must be attached before the Edit link can be
            // clicked.
            EditPolicyButtonClicked(this, e);
        }
    }
}

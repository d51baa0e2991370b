// Stands in for the Configuration Manager admin console's custom dialog base class: the members of
// SmsCustomDialog that the console sets on the older feature dialogs it opens (see SmsCustomDialog.cs).
namespace Microsoft.ConfigurationManagement.AdminConsole
{
    public partial class SmsCustomDialog
    {
        /// <summary>The dialog's title, which the console shows in the dialog's frame.</summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>What the console hands to the dialog it opens, e.g. the feature of the policy to edit.</summary>
        public string CustomFormData { get; set; }
    }
}

// Stands in for the Configuration Manager admin console's custom dialog base class: a Windows
// Forms dialog that the console opens with its connection to the site.
using System.Windows.Forms;
using Microsoft.ConfigurationManagement.ManagementProvider;

namespace Microsoft.ConfigurationManagement.AdminConsole
{
    public class SmsCustomDialog : Form
    {
        /// <summary>The console's connection to the site; null when no console opened the dialog.</summary>
        public ConnectionManagerBase ConnectionManager { get; set; }
    }
}

/*
 * An empty overview view that MIKConsoleView registers and ConsoleController fills.
 */
using Microsoft.ConfigurationManagement.AdminConsole.Views.Common;

namespace IXVEVO.Server.MIK.UI.ConsoleView
{
    public class MIKView : OverviewBase
    {
        public MIKView() : base()
        {
        }
    }
}

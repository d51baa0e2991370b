/*
 * Registers the console view pair. TypeOfView names MIKView as the view, and TypeOfViewController
 * names ConsoleController, which fills that view.
 */
using System.Xml;
using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.AdminConsole.Schema;
using IXVEVO.Server.MIK.UI.ConsoleView;

namespace IXVEVO.Server.MIK.UI.ConsoleView
{        
    public class MIKConsoleView : IConsoleView2
    {
        public System.Type TypeOfView
        {
            get
            {
                return typeof(MIKView);
            }
        }

        public System.Type TypeOfViewController
        {
            get
            {
                return typeof(ConsoleController);
            }
        }

        /// <summary>
        /// Returning false reports that no configuration took place, and the reference is left
        /// unchanged.
        /// </summary>
        public bool TryConfigure(ref XmlElement persistedConfigurationData)
        {
            return false;
        }

        /// <summary>
        /// Accepts every scope node without looking at its arguments.
        /// </summary>
        public bool TryInitialize(ScopeNode scopeNode, AssemblyDescription resourceAssembly, ViewAssemblyDescription viewDetail)
        {
            return true;
        }
    }
}

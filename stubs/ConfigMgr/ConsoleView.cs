// Stands in for the Configuration Manager admin console's view extension types: the node's view
// description (IConsoleView2) that names a view type and its controller, the scope node the view
// is opened for, and the overview view and controller base classes. The console creates the
// controller named by the description, gives it the node and the site connection, and calls
// BeginInit and EndInit; the controller's Content is what the console shows in the view.
using System;
using System.Xml;
using Microsoft.ConfigurationManagement.AdminConsole.Schema;
using Microsoft.ConfigurationManagement.ManagementProvider;

namespace Microsoft.ConfigurationManagement.AdminConsole
{
    /// <summary>A node of the console's navigation tree.</summary>
    public class ScopeNode
    {
        public string DisplayName { get; set; }
        public string DisplayDescription { get; set; }
    }

    /// <summary>Describes the view shown for a node: the view type and the controller type.</summary>
    public interface IConsoleView2
    {
        Type TypeOfView { get; }
        Type TypeOfViewController { get; }
        bool TryConfigure(ref XmlElement persistedConfigurationData);
        bool TryInitialize(ScopeNode scopeNode, AssemblyDescription resourceAssembly, ViewAssemblyDescription viewDetail);
    }
}

namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    /// <summary>The assembly an extension's resources come from.</summary>
    public class AssemblyDescription
    {
    }

    /// <summary>The assembly and type an extension's view is loaded from.</summary>
    public class ViewAssemblyDescription : AssemblyDescription
    {
    }
}

namespace Microsoft.ConfigurationManagement.AdminConsole.Views.Common
{
    /// <summary>The overview page shown for a node; it shows its controller's Content.</summary>
    public class OverviewBase
    {
    }

    /// <summary>
    /// Controller of an overview page. The console sets ScopeNode and ConnectionManager before
    /// BeginInit; what EndInit puts in Content is shown on the page.
    /// </summary>
    public class OverviewControllerBase
    {
        public ScopeNode ScopeNode { get; set; }
        public ConnectionManagerBase ConnectionManager { get; set; }
        public object Content { get; set; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }
}

namespace Microsoft.EnterpriseManagement.UI.Foundation
{
    // The console extension names this console UI namespace in a using directive and calls nothing from it.
    internal static class NamespaceMarker
    {
    }
}

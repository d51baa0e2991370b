using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// Tree of a wizard's pages; each node's Name is the name of the page it opens.
    /// </summary>
    public class NavigationTreeView : TreeView
    {
        public Dictionary<object, List<string>> SearchMap { get; set; }

        /// <summary>
        /// The first node, at any depth, whose Name is the given name; null when there is none.
        /// </summary>
        public TreeNode FindNodeFromName(string name)
        {
            TreeNode[] found = Nodes.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }
    }
}

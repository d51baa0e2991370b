/*
 * Holds a flat list of navigation nodes and looks up WinForms tab pages by key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    public class NavigationController
    {
        public List<NavigationNode> Nodes {
            get;set;
        }
        public NavigationController()
        {
            Nodes = new List<NavigationNode>();
        }

        public TabPage GetTabPageFromNodeLabel(TabControl tabControl, String label)
        {
            if(tabControl == null || label == null || label.Length == 0)
            {
                return null;
            }
            TabPage tabPage = null;
            try
            {
                // The string indexer matches the page's key (its Name), not its displayed text.
                // Any exception leaves the result null, as do a null control and a null or empty
                // label.
                tabPage = tabControl.TabPages[label];
            }
            catch
            {
            }
            return tabPage;

        }

        /// <summary>
        /// Returns null for every title.
        /// </summary>
        public NavigationNode GetNodeFromTitle(String title)
        {
            return null;
        }
    }

    public class NavigationNode
    {
        public NavigationNode Parent { get; set; }
        public String Title { get; set; }

        public List<NavigationNode> Children { get; set; }
        public NavigationNode()
        {

        }
    }
}

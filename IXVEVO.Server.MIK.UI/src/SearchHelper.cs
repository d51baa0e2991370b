using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Server.MIK.UI.Controls;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Connects an older dialog's search box to its pages and navigation tree.
    /// </summary>
    public static class SearchHelper
    {
        /// <summary>
        /// Registers every filterable page of the tab control, and the tree, with the controller: a
        /// search then highlights the matching controls on the pages and leaves in the tree only the
        /// nodes that match (all nodes for an empty search).
        /// </summary>
        public static void InitializeSearch(TabControl tabControl, NavigationTreeView treeView, SearchController searchController)
        {
            foreach (TabPage page in tabControl.TabPages)
            {
                IFilterableWindow filterablePage = page as IFilterableWindow;
                if (filterablePage != null)
                {
                    searchController.RegisterControl(filterablePage);
                }
            }
            searchController.RegisterControl(new TreeSearch(treeView));
        }

        private class TreeSearch : IFilterableWindow
        {
            private readonly NavigationTreeView treeView;
            private readonly TreeFilterImp filterImp;
            private readonly List<TreeNode> allNodes = new List<TreeNode>();

            public TreeSearch(NavigationTreeView treeView)
            {
                this.treeView = treeView;
                this.filterImp = new TreeFilterImp(treeView);
                AddNodes(treeView.Nodes);
            }

            /// <summary>
            /// The tree's own search words per node.
            /// </summary>
            public Dictionary<object, List<string>> SearchMap
            {
                get { return treeView.SearchMap; }
                set { treeView.SearchMap = value; }
            }

            public void FilterItems(string searchString)
            {
                List<object> matches = new List<object>();
                foreach (TreeNode node in allNodes)
                {
                    if (string.IsNullOrEmpty(searchString) || Matches(node.Text, searchString) ||
                        (SearchMap != null && SearchMap.ContainsKey(node) && SearchMap[node].Exists(word => Matches(word, searchString))))
                    {
                        matches.Add(node);
                    }
                }
                filterImp.FilterItems(matches);
                treeView.ExpandAll();
            }

            private static bool Matches(string text, string searchString)
            {
                return text.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0;
            }

            private void AddNodes(TreeNodeCollection nodes)
            {
                foreach (TreeNode node in nodes)
                {
                    allNodes.Add(node);
                    AddNodes(node.Nodes);
                }
            }
        }
    }
}

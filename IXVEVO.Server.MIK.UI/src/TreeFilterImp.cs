using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// The class is implementation of TreeView.
    /// </summary>
    public class TreeFilterImp : IWindowFilterImp
    {
        /// <summary>
        /// Filters a TreeView by rebuilding it from a hidden snapshot taken at construction, so
        /// nodes removed by one search come back on the next.
        /// </summary>
        private readonly TreeView Tree;                     // The tree view to filter with

        private TreeView originalTree;               // The tree will be used to save the origianl list
        private TreeView filteredTree;              // The tree will be used to save the filtered list
        private TreeNodeCollection OriginalNodes;
        private TreeNodeCollection FilteredNodes;

        /// <summary>
        /// Construct the FilterImp with the TreeView
        /// </summary>
        /// <param name="tree">The tree used to construct the FilterImp</param>
        public TreeFilterImp(TreeView tree)
        {
            // Step 1. Create 3 tree views
            // The original tree is the tree used for filter
            // The hidden tree is the one to save the original nodes. which will be used for filter.
            Tree = tree;                                        // The one with search box
            // TreeNodeCollection has no public constructor, so never-shown TreeViews supply the
            // collections for the snapshot and for the working copy.
            originalTree = new TreeView();
            originalTree.Hide();
            filteredTree = new TreeView();
            filteredTree.Hide();

            // Step 2. Point to the right place
            OriginalNodes = originalTree.Nodes;
            FilteredNodes = filteredTree.Nodes;

            // Step 3. Function Call: Save the original nodes for future usage.
            // The snapshot is taken only here, so nodes added to Tree after construction are not
            // part of later filtering.
            CopyTreeNodes(Tree.Nodes, ref OriginalNodes);       // Copy the original nodes.
        }

        /// <summary>
        /// The function is the implementation for filter treeview
        /// </summary>
        /// <param name="ItemList"></param>
        public void FilterItems(List<object>ItemList)
        {
            // Step 1. Function Call for copy nodes to filteredTree for filter
            CopyTreeNodes(OriginalNodes, ref FilteredNodes);

            // Step 3. Filter the treeview but remove unselected nodes
            for (int i = 0; i < FilteredNodes.Count; i++)
            {
                TreeNode node = FilteredNodes[i];               // Which to remove nodes based on filtered condition
                if (TestAndRemoveNode(node, ItemList))
                {
                    // The node at i was removed and the next one shifted into i, so stepping back
                    // re-reads that index. For example, with 3 nodes, removing index 1 moves old
                    // index 2 to 1.
                    i--;
                }
            }
            
            // Step 4. Copy the filtered result.
            
            CopyFilteredCollection(Tree, FilteredNodes);
        }

        /// <summary>
        /// Copy to another TreeNodeCollection (for filter view purpose)
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="Destination"></param>
        private void CopyTreeNodes(TreeNodeCollection Source, ref TreeNodeCollection Destination) 
        {
            // This function will deep copy the structure.
            Destination.Clear();
            foreach (TreeNode node in Source)
            {
                // Clone copies the node with its whole subtree. A node can belong to only one tree
                // at a time, so source and destination never share nodes.
                TreeNode copyNode = (TreeNode)node.Clone();
                Destination.Add(copyNode);
            }
        }

        private void CopyFilteredCollection(TreeView tree, TreeNodeCollection nodes)
        {
            // Tree gets fresh clones on every filter, so node references taken from Tree before
            // filtering no longer belong to it.
            tree.Nodes.Clear();
            foreach (TreeNode node in nodes)
            {
                TreeNode copyNode = (TreeNode)node.Clone();
                tree.Nodes.Add(copyNode);
            }
        }

        /// <summary>
        /// Test all nodes -> recursive function to delete unwanted nodes.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="ItemList"></param>
        private bool TestAndRemoveNode(TreeNode node, List<Object> ItemList)
        {
            // Base Case, when there' is no child, then we need to test node if needs to be removed.
            if (node.Nodes.Count == 0)
            {
                // Node is not valid anymore.
                if (!IsNodeValid(node, ItemList))
                {
                    node.Remove();                          // Remove the node.
                    // Returns true only when the node was removed; callers use this to step their
                    // index back.
                    return true;
                }
                
                return false;
            }
            
            // Recursive, we have sub nodes. We need to test first sub nodes before test top node.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                TreeNode tempNode = node.Nodes[i];
                if (TestAndRemoveNode(tempNode, ItemList))
                {
                    i--;                                    // Go back to traverse misssing item
                }
            }

            // if there's no more sub nodes, we can just use the IsNodeValid to remove the node.
            if (node.Nodes.Count == 0)
            {
                // if valid, then we don't need to remove it.
                if (IsNodeValid(node, ItemList))
                {
                    return false;                           // No need remove the node.
                }
                
                node.Remove();
                return true;
            }

            // At least one child survived, so the parent stays to keep the path to it, whether or
            // not its own name matches.
            return false;
        } // end func TestAndRemoveNode

        /// <summary>
        /// Return whether the node is the top node.
        /// Top node is the configuration type.
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool IsTopNode(TreeNode node)
        {
            if (node.Parent == null)
                return true;

            return false;
        }

        /// <summary>
        /// Method used to test node valid with the filter pattern.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="ItemList"></param>
        /// <returns></returns>
        private bool IsNodeValid(TreeNode node, List<Object> ItemList)
        {
            foreach (object x in ItemList)
            {
                // Matching is by Name, not Text, and every item must be a TreeNode or the cast
                // throws. An empty ItemList removes every leaf, and so every node.
                if (((TreeNode)x).Name == node.Name)
                {
                    return true;
                }
            }

            return false;
        } // end func IsNodeValid
    }
}

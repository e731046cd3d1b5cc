/*
 * Code-behind for an Infragistics XamDataTree of set categories and sets. Each node's data is a
 * TreeViewNode whose Target points at a SetCategory or a Set. The public methods take a domain
 * object, find its tree node by a recursive depth-first search of the node collections, and make
 * that node active, selected and visibly expanded. RefreshSetsNodesCollection rebuilds a
 * category's children only when they no longer match its Sets in count or order, then restores
 * whichever category or set was active. Mouse clicks, caught by a type-wide handler, toggle or
 * force node expansion, and activating a category node publishes a help request.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using Infragistics.Controls.Menus;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// TopSetCategoryTreeView.xaml 的交互逻辑
    /// </summary>
    public partial class TopSetCategoryTreeView : UserControl
    {
        public TopSetCategoryTreeView()
        {
            this.InitializeComponent();

            // A class handler fires for every XamDataTreeNodeControl in the application, not only
            // for the nodes in this tree. The module check at the top of OnMouseLeftButtonDown is
            // what limits its effect.
            EventManager.RegisterClassHandler(
              typeof(XamDataTreeNodeControl),
                UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(this.OnMouseLeftButtonDown));
        }

        private void DtrTopCategories_OnInitializeNode(object sender, InitializeNodeEventArgs e)
        {
            // A node whose manager has no parent node is at the first level, so only first-level
            // nodes start out expanded.
            if (e.Node != null && e.Node.Manager.ParentNode == null)
            {
                e.Node.IsExpanded = true;
            }
        }

        /// <summary>
        /// This forces a synchronous layout pass as soon as a non-null data context arrives. A null
        /// context is ignored.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                dtrTopCategories.UpdateLayout();
            }
        }

        /// <summary>
        /// The event aggregator is fetched through the service locator on each change. Only
        /// SetCategory nodes not named "Root" publish a help request; Set and Group nodes publish
        /// nothing.
        /// </summary>
        private void DtrTopCategories_OnActiveNodeChanged(object sender, ActiveNodeChangedEventArgs args)
        {
            var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            if (args.NewActiveTreeNode != null)
            {
                var node = args.NewActiveTreeNode.Data as TreeViewNode;
                if (node.NodeType == "SetCategory" && node.Name != "Root")
                {
                    eventAggregator.GetEvent<ShowHelpInConfigViewRequestedEvent>().Publish(node.Name);
                }
            }
        }

        /// <summary>
        /// This activates the top-level ancestor of the given category, not the category itself.
        /// For example, for a category C under top category B, GetTopSetCategory returns B, and B's
        /// node is activated, its immediate parent expanded, and the node selected. If no node is
        /// found, nothing changes.
        /// </summary>
        public void UpdateActiveNode(SetCategory setCategory)
        {
            var topSetCategory = GetTopSetCategory(setCategory);
            var topSetCategoryTreeNode = GetNode(dtrTopCategories.Nodes, topSetCategory);
            if (topSetCategoryTreeNode == null) return;
            dtrTopCategories.ActiveNode = topSetCategoryTreeNode;
            if (dtrTopCategories.ActiveNode != null && dtrTopCategories.ActiveNode.Manager.ParentNode != null)
            {
                dtrTopCategories.ActiveNode.Manager.ParentNode.IsExpanded = true;
            }
            dtrTopCategories.ActiveNode.IsSelected = true;
        }

        /// <summary>
        /// Unlike UpdateActiveNode, this activates the set's own node and expands every ancestor,
        /// so the set is visible however deep it sits.
        /// </summary>
        public void UpdateActiveSetNode(Set set)
        {
            var topSetTreeNode = GetNode(dtrTopCategories.Nodes, set);
            if (topSetTreeNode == null) return;
            dtrTopCategories.ActiveNode = topSetTreeNode;
            if (dtrTopCategories.ActiveNode != null && dtrTopCategories.ActiveNode.Manager.ParentNode != null)
            {
                ExpandXamDataTreeNodes(dtrTopCategories.ActiveNode);
            }
            dtrTopCategories.ActiveNode.IsSelected = true;
        }
        /// <summary>
        /// Walks up the parent chain one level per call and stops at a first-level node, whose
        /// manager has no parent node.
        /// </summary>
        private void ExpandXamDataTreeNodes(XamDataTreeNode node)
        {
            if (node != null && node.Manager.ParentNode != null)
            {
                node.Manager.ParentNode.IsExpanded = true;
                ExpandXamDataTreeNodes(node.Manager.ParentNode);
            }
        }

        /// <summary>
        /// Only categories under a non-root top category are refreshed. A root top category is left
        /// alone.
        /// </summary>
        public void RefreshSetsNodesCollection(SetCategory setCategory)
        {
            var topSetCategory = GetTopSetCategory(setCategory);
            if (!topSetCategory.IsRoot)
            {
                var topSetCategoryTreeNode = GetNode(dtrTopCategories.Nodes, topSetCategory);
                var item = UpdateNode(topSetCategoryTreeNode, setCategory);
            }
        }

        /// <summary>
        /// Climbs ParentSetCategory recursively until a category reports IsTopSet, and returns that
        /// category.
        /// </summary>
        private static SetCategory GetTopSetCategory(SetCategory setCategory)
        {
            if (setCategory.IsTopSet)
            {
                return setCategory;
            }
            return GetTopSetCategory(setCategory.ParentSetCategory);
        }

        /// <summary>
        /// Pre-order depth-first search. It returns the first node whose Target equals the category
        /// by ==, checking a node before its children, or null when the whole tree has no match.
        /// </summary>
        XamDataTreeNode GetNode(XamDataTreeNodesCollection collection, SetCategory setCategory)
        {
            foreach (XamDataTreeNode item in collection)
            {
                if (((TreeViewNode)item.Data).Target == setCategory) return item;
                var found = GetNode(item.Nodes, setCategory);
                if (found == null)
                {
                    continue;
                }
                else
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// The same search as the SetCategory overload, matching on a Set target instead.
        /// </summary>
        XamDataTreeNode GetNode(XamDataTreeNodesCollection collection, Set set)
        {
            foreach (XamDataTreeNode item in collection)
            {
                if (((TreeViewNode)item.Data).Target == set) return item;
                var found = GetNode(item.Nodes, set);
                if (found == null)
                {
                    continue;
                }
                else
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the node whose Target is the set's parent as a SetCategory, and returns what
        /// TreeViewNode.AddSetNode returns for it. It returns null if no category node matches.
        /// </summary>
        TreeViewNode AddNode(XamDataTreeNodesCollection collection, Set set)
        {
            foreach (XamDataTreeNode item in collection)
            {
                if (((TreeViewNode)item.Data).Target == set.Parent as SetCategory)
                {
                    return TreeViewNode.AddSetNode((TreeViewNode)item.Data, set);
                }
                var found = AddNode(item.Nodes, set);
                if (found == null)
                {
                    continue;
                }
                else
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// This overload skips the search because the caller already supplies the category's tree
        /// node.
        /// </summary>
        TreeViewNode AddNode(XamDataTreeNode setCategoryTreeNode, Set set)
        {
            return TreeViewNode.AddSetNode((TreeViewNode)setCategoryTreeNode.Data, set);
        }

        TreeViewNode UpdateNode(XamDataTreeNode setCategoryTreeNode, SetCategory setCategory)
        {
            var setCategoryNode = setCategoryTreeNode.Data as TreeViewNode;
            if (setCategory.IsRoot)
                return setCategoryNode;
            // A single-instance category that has reached its maximum count is returned unchanged,
            // without a rebuild.
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategory))
                return setCategoryNode;

            //Refresh every child node so that its expanded state is updated.
            foreach (var node in setCategoryNode.TreeViewNodes)
            {
                node.RaisePropertyChanged();
            }

            bool needsRebuild = false;
            int nodeCount = 0;
            int setCount = 0;
            if (setCategoryNode.TreeViewNodes != null)
            {
                nodeCount = setCategoryNode.TreeViewNodes.Count;
            }
            if (setCategory.Sets != null)
            {
                setCount = setCategory.Sets.Count;
            }

            // A rebuild is needed when the child count differs from the set count, or when the
            // counts match but the order differs. For example, children targeting A, B, C against
            // Sets A, C, B mismatch at index 1.
            if (!(nodeCount == setCount))
            {
                needsRebuild = true;
            }
            else if (nodeCount == setCount)
            {
                for (int i = 0; i < setCount; i++)
                {
                    var item = setCategoryNode.TreeViewNodes[i].Target as Set;
                    if (item != setCategory.Sets[i])
                    {
                        needsRebuild = true;
                        break;
                    }
                }
            }

            if (!needsRebuild)
            {
                return setCategoryNode;
            }

            // Records what was active before the rebuild: the category itself if it is active or
            // selected, otherwise a direct child that is. If several children qualify, the last
            // one found wins.
            ITreeNode activelevelnode = null;

            if (setCategoryTreeNode.IsActive || setCategoryTreeNode.IsSelected)
            {
                activelevelnode = (setCategoryTreeNode.Data as TreeViewNode).Target as ITreeNode;
            }
            else
            {
               foreach (var nodeLevel in setCategoryTreeNode.Nodes)
               {
                   if (nodeLevel.IsActive || nodeLevel.IsSelected)
                   {
                       activelevelnode = (nodeLevel.Data as TreeViewNode).Target as ITreeNode;
                   }
               }
            }

            // The rebuild may replace child nodes, so the active node remembered above is looked
            // up again rather than reused.
            var treeViewNode = TreeViewNode.UpdateNode(setCategoryNode, setCategory);
            //If the active node is set, will active the current set again.
            if (activelevelnode != null)
            {
                // A remembered set is reactivated directly. A remembered category goes through
                // UpdateActiveNode, which activates its top-level ancestor.
                if (activelevelnode is Set)
                {
                   UpdateActiveSetNode(activelevelnode as Set);
                }
                else if (activelevelnode is SetCategory)
                {
                    UpdateActiveNode(activelevelnode as SetCategory);
                }    
            }
            
            return treeViewNode;
        }

        /// <summary>
        /// Mirrors AddNode. It finds the set's parent category node, picks the child whose Target
        /// is the set, and returns TreeViewNode.DeleteSetNode's result. It returns false when no
        /// parent category node is found.
        /// </summary>
        bool DeleteNode(XamDataTreeNodesCollection collection, Set set)
        {
            foreach (XamDataTreeNode item in collection)
            {
                if (((TreeViewNode)item.Data).Target == set.Parent as SetCategory)
                {
                    var setCategoryTreeNode = ((TreeViewNode)item.Data);
                    var setTreeNode = setCategoryTreeNode.TreeViewNodes.Where(node => node.Target == set).First();
                    return TreeViewNode.DeleteSetNode(setCategoryTreeNode, setTreeNode);
                }
                var found = DeleteNode(item.Nodes, set);
                if (found == false)
                {
                    continue;
                }
                else
                {
                    return found;
                }
            }

            return false;
        }

        /// <summary>
        /// This overload takes both tree nodes directly and removes the set node's data from the
        /// category node's data.
        /// </summary>
        private bool DeleteNode(XamDataTreeNode setCategoryTreeNode, XamDataTreeNode setTreeNode)
        {
            var setCategoryNode = setCategoryTreeNode.Data as TreeViewNode;
            var setNode = setTreeNode.Data as TreeViewNode;
            return TreeViewNode.DeleteSetNode(setCategoryNode, setNode);
        }
        
        void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Because the handler is type-wide, clicks are ignored unless the configuration editor
            // is the active main module.
            if(RuntimeInfo.ActiveMainModule != "ConfigurationEditor") return;
            var node = (e.Source as XamDataTreeNodeControl).Node;
            // SimpleTouchTreeNode and Group nodes simply toggle their expansion on each click.
            if (node.Data is SimpleTouchTreeNode)
            {
                node.IsExpanded = !node.IsExpanded;
            }
            else
            {
                if ((node.Data as TreeViewNode).NodeType == "Group")
                {
                    node.IsExpanded = !node.IsExpanded;

                }

                if (dtrTopCategories.ActiveNode != null)   // We should ignore this logic when system first load.
                {
                    if ((node.Data as TreeViewNode).NodeType == "SetCategory")
                    {

                        // Clicking a category that is not yet active can only expand it. Clicking
                        // the active category toggles it. A category with no children is left
                        // unchanged in both cases.
                        if (node != dtrTopCategories.ActiveNode)
                        {
                            if (node.Nodes != null && node.Nodes.Count > 0)  //Expended=true only when the Set Category be selected. It is more convenient for Touch scenario.  
                                node.IsExpanded = true;
                        }
                        else
                        {
                            if (node.Nodes != null && node.Nodes.Count > 0)  //Expended=false when the active Set Category be cliked. It is more convenient for Touch scenario. 
                                node.IsExpanded = !node.IsExpanded;
                        } 
                    }
                }
            }
           
        }
    }
}

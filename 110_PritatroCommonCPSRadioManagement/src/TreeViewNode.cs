/*
 * Builds the nodes of a radio configuration tree. A node is a group (no Target, with a
 * resource-named label), a set category node (Target is the SetCategory), or a set node (Target is
 * the Set). The static Make* methods create nodes and hook change events so that Visible and
 * IsEmpty notifications travel upward, from a category to its node and from child nodes to the
 * group above them. AddSetNode, UpdateNode and DeleteSetNode edit a category node's set children.
 * Visible and IsEmpty are computed on every read rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.Common.LogUtility;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class TreeViewNode : UIModelBase
    {
        /// <summary>
        /// These are the strings that NodeType returns for each kind of node.
        /// </summary>
        static public readonly string GroupType = "Group";
        static public readonly string SetType = "Set";
        static public readonly string SetCategoryType = "SetCategory";

        private string _uiName;
        private string _name;
        private ObservableCollection<TreeViewNode> _treeViewNodes;

        /// <summary>
        /// Instances come only from the Make*Node methods. The empty collection lets Visible and IsEmpty
        /// loop safely when no children are given.
        /// </summary>
        private TreeViewNode()
        {
            _treeViewNodes = new ObservableCollection<TreeViewNode>();
        }

        public ObservableCollection<TreeViewNode> TreeViewNodes
        {
            get
            {
                return _treeViewNodes;
            }
        }

        public string UIName { get { return _uiName; } }
        public string Name { get { return _name; } }

        public override string ToString()
        {
            return UIName;
        }

        /// <summary>
        /// Checks Set first, then SetCategory; anything else, including a null Target on group
        /// nodes, counts as a group.
        /// </summary>
        public string NodeType { get { return Target is Set ? SetType : Target is SetCategory ? SetCategoryType : GroupType; } }
        public bool Visible
        {
            get
            {
                if (Target is Set)
                {
                    return true;
                }
                if (Target is SetCategory)
                {
                    return ((SetCategory)Target).Visible;
                }
                // A group is visible when any child is visible, checked recursively. A group with
                // no children is therefore not visible.
                foreach (TreeViewNode node in _treeViewNodes)
                {
                    if (node.Visible)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool IsEmpty
        {
            get
            {
                if (Target is Set)
                {
                    return false;
                }
                if (Target is SetCategory)
                {
                    return ((SetCategory)Target).IsEmpty;
                }
                // A group is empty only when every child is empty, so a group with no children
                // counts as empty.
                foreach (TreeViewNode node in _treeViewNodes)
                {
                    if (!node.IsEmpty)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// IsValid is always true, and IsSingleInstance and IsShareable are always null for tree
        /// nodes.
        /// </summary>
        public bool IsValid { get { return true; } }

        public bool? IsSingleInstance
        {
            get
            {
                return null;
            }
        }

        public bool? IsShareable
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Stays null for group nodes, because MakeGroupNode never assigns it.
        /// </summary>
        public UIModelBase Target
        {
            get;
            private set;
        }

        /// <summary>
        /// Make the node a group node and add children.
        /// </summary>
        public static TreeViewNode MakeGroupNode(string resId, ICollection<TreeViewNode> children)
        {
            // The label shown comes from the resource lookup, while Name keeps the raw resource
            // ID.
            String uiName = PacResourceFactory.Instance().GetStringByResourceID(resId);
            TreeViewNode ret = new TreeViewNode() { _uiName = uiName ,_name = resId};
            // The children are copied into a new collection. With null or no children, the empty
            // collection from the constructor is kept.
            if (children != null && children.Count > 0)
            {
                ret._treeViewNodes = new ObservableCollection<TreeViewNode>(children);
            }
            // Only the children present now are subscribed. Nodes added to TreeViewNodes later do
            // not forward their Visible or IsEmpty changes to this group.
            foreach (TreeViewNode node in ret._treeViewNodes)
            {
                node.PropertyChanged +=
                    (sender, e) =>
                    {
                        // A failure while re-raising is logged at Warn and swallowed, so it does
                        // not propagate back into the child's notification.
                        try
                        {
                            if (e.PropertyName == "Visible")
                            {
                                ret.RaisePropertyChanged("Visible");
                            }
                            else if (e.PropertyName == "IsEmpty")
                            {
                                ret.RaisePropertyChanged("IsEmpty");
                            }
                        }
                        catch (Exception ex)
                        {
                            LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(ex, Pritatro.Common.LogUtility.LoggingLevel.Warn);
                        }
                    };
            }
            return ret;
        }

        /// <summary>
        /// A node for a set category: it shows the category (its name, and whether it is visible
        /// and empty, passed on as they change).
        /// </summary>
        public static TreeViewNode MakeSetCategoryNode(SetCategory setCategory)
        {
            // Same as the root variant with no children, so the node starts with an empty child
            // list.
            return MakeRootSetCategoryNode(setCategory, null);
        }

        /// <summary>
        /// A node for the root category, holding the rest of the tree as its children.
        /// </summary>
        public static TreeViewNode MakeRootSetCategoryNode(SetCategory setCategory, ICollection<TreeViewNode> children)
        {
            TreeViewNode ret = new TreeViewNode() { _uiName = setCategory.UIName, _name = setCategory.Name, Target = setCategory };
            if (children != null && children.Count > 0)
            {
                ret._treeViewNodes = new ObservableCollection<TreeViewNode>(children);
            }
            // Only the category's own Visible and IsEmpty changes are forwarded under the same
            // property name; this node does not subscribe to its child nodes.
            setCategory.PropertyChanged +=
                (sender, e) =>
                {
                    if (e.PropertyName == "Visible" || e.PropertyName == "IsEmpty")
                    {
                        ret.RaisePropertyChanged(e.PropertyName);
                    }
                };
            return ret;
        }

        /// <summary>
        /// Adds a node for the set under the category's node and returns it.
        /// </summary>
        public static TreeViewNode AddSetNode(TreeViewNode setCategoryNode, Set set)
        {
            // Both the label and the name are the set's Alias. No event is hooked, because a set
            // node's Visible and IsEmpty are fixed (true and false).
            TreeViewNode ret = new TreeViewNode() { _uiName = set.Alias, _name = set.Alias, Target = set };
            setCategoryNode.TreeViewNodes.Add(ret);
            return ret;
        }

        /// <summary>
        /// Puts a node for each of the category's sets, in their order, in place of the category
        /// node's children.
        /// </summary>
        public static TreeViewNode UpdateNode(TreeViewNode setCategoryNode, SetCategory setCategory)
        {
            // The children are rebuilt from scratch in the category's set order. When Sets is
            // null, the node is left with no children.
            setCategoryNode.TreeViewNodes.Clear();
            if (setCategory.Sets != null)
            {
                foreach (Set set in setCategory.Sets)
                {
                    AddSetNode(setCategoryNode, set);
                }
            }
            return setCategoryNode;
        }

        /// <summary>
        /// Takes the set's node from under the category's node; false when it is not there.
        /// </summary>
        public static bool DeleteSetNode(TreeViewNode setCategoryNode, TreeViewNode setNode)
        {
            // Returns false when setNode is not among the category node's children.
            return setCategoryNode.TreeViewNodes.Remove(setNode);
        }

        /// <summary>
        /// Re-raises notifications for IsValid and UIName only.
        /// </summary>
        public virtual void RaisePropertyChanged()
        {
            this.RaisePropertyChanged(() => IsValid);
            this.RaisePropertyChanged(() => UIName);
        }

    }
}

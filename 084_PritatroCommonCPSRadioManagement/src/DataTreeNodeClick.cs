/*
 * Exposes an ICommand as an attached property on an RMDataTree and runs it when the user moves
 * between nodes. Setting the property creates one DataTreeNodeClickCommandBehavior per tree,
 * stores it in a private attached property, and passes it the command. The behavior listens for
 * mouse presses (left and right share one handler), Up/Down on KeyDown, and Left/Right on
 * PreviewKeyDown. Each path builds a two-element List<TreeViewNode>, stores it as
 * CommandParameter, and runs the command under a WaitCursor. The order of the pair differs: mouse
 * and Left/Right send the current active node first and the target second, while Up/Down sends the
 * node found from the key's source element first and the active node second.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Controls.Menus;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public static class DataTreeNodeClick
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(DataTreeNodeClick),
                                                    new PropertyMetadata(OnSetCommandCallback));

        /// <summary>
        /// Private per-tree slot for the behavior; its null default marks the first set of Command.
        /// </summary>
        private static readonly DependencyProperty DataTreeNodeClickCommandBehaviorProperty =
            DependencyProperty.RegisterAttached("DataTreeNodeClickCommandBehavior", typeof(DataTreeNodeClickCommandBehavior),
                                                    typeof(DataTreeNodeClick), null);

        private static void OnSetCommandCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // The cast throws InvalidCastException if the property is set on anything other than
            // an RMDataTree.
            var dataTree = (RMDataTree)dependencyObject;
            // As with the active-node behavior, only the first Command value creates and wires a
            // behavior; later values update its command.
            var behavior = dataTree.GetValue(DataTreeNodeClickCommandBehaviorProperty) as DataTreeNodeClickCommandBehavior;
            if (behavior == null)
            {
                behavior = new DataTreeNodeClickCommandBehavior(dataTree);

                // add the behavior if it's not there
                dataTree.SetValue(DataTreeNodeClickCommandBehaviorProperty, behavior);
            }
            behavior.Command = e.NewValue as ICommand;
        }

        public static ICommand GetCommand(RMDataTree dataTree)
        {
            return dataTree.GetValue(CommandProperty) as ICommand;
        }

        public static void SetCommand(RMDataTree dataTree, ICommand command)
        {
            dataTree.SetValue(CommandProperty, command);
        }
    }
    public class DataTreeNodeClickCommandBehavior : CommandBehaviorBase<RMDataTree>
    {
        public DataTreeNodeClickCommandBehavior(RMDataTree dataTree)
            : base(dataTree)
        {
            dataTree.PreviewMouseLeftButtonDown += dataTree_PreviewMouseLeftButtonDown;
            // The right button is routed to the same handler, so a right-press on a node runs the
            // command just as a left-press does.
            dataTree.PreviewMouseRightButtonDown += dataTree_PreviewMouseLeftButtonDown;

            dataTree.KeyDown += dataTree_KeyDown;
            dataTree.PreviewKeyDown += dataTree_PreviewKeyDown;
        }

        /// <summary>
        /// Left/Right are handled in the tunneling preview so that e.Handled can suppress the
        /// tree's own handling of the key in the cases set below.
        /// </summary>
        void dataTree_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Left || e.Key == Key.Right)
            {
                Key keyMeaning = e.Key;

                var tree = sender as RMDataTree;
                if (tree == null)
                {
                    return;
                }

                // In a right-to-left tree the physical arrows are swapped, so pressing Left there
                // follows the Right branch (descend or expand) and Right follows the Left branch.
                if (tree.FlowDirection == FlowDirection.RightToLeft)
                {
                    switch (e.Key)
                    {
                        case Key.Left:
                            keyMeaning = Key.Right;
                            break;
                        case Key.Right:
                            keyMeaning = Key.Left;
                            break;
                        default:
                            break;
                    }
                }

                TreeViewNode node = null;
                XamDataTreeNode xamNode = null;
                if (tree.ActiveNode != null)
                {
                    xamNode = tree.ActiveNode;
                    node = tree.ActiveNode.Data as TreeViewNode;
                }

                // With no active node, nothing is navigated and the command is not run.
                if (xamNode == null)
                {
                    return;
                }

                TreeViewNode nextFocusNode = null;
                XamDataTreeNode nextXamNode = null;

                // Right arrow
                if (keyMeaning == Key.Right)
                {
                    // Right only acts on nodes with children; on a leaf both targets stay null and
                    // the command is not run.
                    if (xamNode.HasChildren == true)
                    {
                        // If we have children open, then go to the first child.
                        if (xamNode.IsExpanded == true)
                        {
                            // Skips children whose controls are collapsed or hidden; a child whose
                            // Control is null is skipped too.
                            for (int i = 0; i < xamNode.Nodes.Count; i++)
                            {
                                // The first child whose control exists and is Visible is chosen;
                                // if none qualifies, nothing happens.
                                if (xamNode.Nodes[i].Control != null && xamNode.Nodes[i].Control.Visibility == Visibility.Visible)
                                {
                                    nextXamNode = xamNode.Nodes[i];
                                    break;
                                }
                            }

                            if (nextXamNode != null)
                            {
                                nextFocusNode = nextXamNode.Data as TreeViewNode;

                                // Only navigate if we're going to the first channel node.
                                if ((nextFocusNode.NodeType == TreeViewNode.SetCategoryType) && (node.NodeType == TreeViewNode.GroupType))
                                {
                                    tree.ActiveNode = nextXamNode;
                                    tree.ActiveNode.IsSelected = true;
                                    e.Handled = true;
                                }
                            }
                        }

                        // Otherwise, expand
                        else
                        {
                            // For a collapsed node the target is the node itself, so the command
                            // receives the same node twice and the event is left unhandled.
                            nextXamNode = xamNode;
                            nextFocusNode = node;
                        }
                    }
                }

                // Left arrow
                else if (keyMeaning == Key.Left)
                {
                    // While the node is being edited, Left is left to the editor and the command
                    // is not run.
                    if (xamNode.IsEditing == true)
                    {
                        return;
                    }

                    // If we're not expanded, then go to the parent.
                    if (xamNode.IsExpanded == false)
                    {
                        // The parent comes from the node's Manager.ParentNode, which is null at
                        // the top level, and the command is then skipped. The key is marked
                        // handled only when the parent is a SetCategoryType node not named "Root".
                        nextXamNode = xamNode.Manager.ParentNode;
                        nextFocusNode = nextXamNode != null ? nextXamNode.Data as TreeViewNode : null;

                        if ((nextFocusNode != null) && (nextFocusNode.NodeType == TreeViewNode.SetCategoryType) && (nextFocusNode.Name != "Root"))
                        {
                            e.Handled = true;
                        }
                    }

                    // Otherwise, collapse
                    else
                    {
                        // An expanded node targets itself, so the command receives the same node
                        // twice.
                        nextXamNode = xamNode;
                        nextFocusNode = node;
                    }
                }

                // The command runs only when both a target node and its TreeViewNode data were
                // found. Focus moves to the target's control first, when that control exists.
                if ((nextXamNode != null) && (nextFocusNode != null))
                {
                    if (nextXamNode.Control != null)
                    {
                        nextXamNode.Control.Focus();
                    }

                    var nodeParameters = new List<TreeViewNode>();
                    nodeParameters.Add(node);
                    nodeParameters.Add(nextFocusNode);

                    CommandParameter = nodeParameters;

                    // The using block restores the cursor after the command returns, even if the
                    // command throws.
                    using (new WaitCursor())
                    {
                        ExecuteCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Up/Down are handled on the bubbling KeyDown, and the node is found from the key's
        /// original source rather than from the active node.
        /// </summary>
        void dataTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down || e.Key == Key.Up)
            {
                var tree = sender as RMDataTree;
                if (tree == null)
                {
                    return;
                }

                TreeViewNode node = null;
                if (tree.ActiveNode != null)
                {
                    node = tree.ActiveNode.Data as TreeViewNode;
                }

                var dependencyObject = e.OriginalSource as DependencyObject;
                if (dependencyObject == null)
                {
                    return;
                }

                var item = FindParent<XamDataTreeNodeControl>(dependencyObject);
                if (item != null)
                {
                    var nodeTest = (TreeViewNode)item.Node.Data;
                    // Group nodes are skipped, so arrowing onto one runs no command.
                    if (nodeTest.NodeType == TreeViewNode.GroupType)
                    {
                        return;
                    }

                    // Focus is given to the node control found from the key's source before the
                    // command runs.
                    item.Focus();

                    var nodeParameters = new List<TreeViewNode>();
                    nodeParameters.Add(nodeTest);
                    nodeParameters.Add(node);

                    CommandParameter = nodeParameters;

                    using (new WaitCursor())
                    {
                        ExecuteCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Because this is a preview (tunneling) handler, the active node read here is the one from
        /// before the click is processed. So the pair sent is the previous active node and then the
        /// clicked node, and the first entry may be null if no node was active.
        /// </summary>
        void dataTree_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var tree = sender as RMDataTree;
            if (tree == null)
            {
                return;
            }

            TreeViewNode node = null;
            if (tree.ActiveNode != null)
            {
                node = tree.ActiveNode.Data as TreeViewNode;
            }


            var dependencyObject = e.OriginalSource as DependencyObject;
            if (dependencyObject == null)
            {
                return;
            }
            var item = FindParent<XamDataTreeNodeControl>(dependencyObject);
            if (item != null)
            {
                TreeViewNode clickNode = (TreeViewNode)item.Node.Data;
                // This compares against the literal "Group", whereas the key handler compares
                // against TreeViewNode.GroupType; either way a click on a group node runs no
                // command.
                if (clickNode.NodeType == "Group")
                {
                    return;
                }

                item.Focus();

                var nodeParameters = new List<TreeViewNode>();
                nodeParameters.Add(node);
                nodeParameters.Add(clickNode);

                CommandParameter = nodeParameters;

                using (new WaitCursor())
                {
                    ExecuteCommand();
                }
            }
        }

        /// <summary>
        /// Same upward visual-tree search as in the active-node behavior: it returns the object
        /// itself, its nearest T ancestor, or null.
        /// </summary>
        private static T FindParent<T>(
                                 DependencyObject dependencyObject)
                                 where T : class
        {
            // Check if this object is the specified type
            if (dependencyObject is T)
            {
                return dependencyObject as T;
            }

            // Walk up the visual tree until a parent of the specified type is found
            DependencyObject parent = dependencyObject;

            do
            {
                parent = VisualTreeHelper.GetParent(parent);

                if (parent != null)
                {
                    if ((parent is T) == true)
                    {
                        break;
                    }
                }
            }
            while (parent != null);

            return parent as T;
        }
    }
}

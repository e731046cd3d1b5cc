/*
 * Exposes an ICommand as an attached property on an RMDataTree and runs it whenever the tree's
 * active node is about to change, so that the command can veto the change. Setting the property
 * creates one DataTreeActiveNodeChangingCommandBehavior per tree, keeps it in a private attached
 * property, and hands it the new command. The behavior also makes a right-click activate the node
 * under the pointer. On ActiveNodeChanging it wraps the incoming node's TreeViewNode in an
 * ActiveTreeNodeChangingEventArgs, runs the command with it, and cancels the change if the command
 * set IsCancelled or anything threw.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Controls.Menus;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public static class DataTreeActiveNodeChanging
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(DataTreeActiveNodeChanging),
                                                    new PropertyMetadata(OnSetCommandCallback));

        /// <summary>
        /// Private per-tree slot holding the behavior; its null default is how the callback tells a
        /// first set from a later one.
        /// </summary>
        private static readonly DependencyProperty DataTreeActiveNodeChangingCommandBehaviorProperty =
            DependencyProperty.RegisterAttached("DataTreeActiveNodeChangingCommandBehavior", typeof(DataTreeActiveNodeChangingCommandBehavior),
                                                    typeof(DataTreeActiveNodeChanging), null);

        private static void OnSetCommandCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // The hard cast means the property may only be attached to an RMDataTree; any other
            // element throws InvalidCastException here.
            var dataTree = (RMDataTree)dependencyObject;
            var behavior = dataTree.GetValue(DataTreeActiveNodeChangingCommandBehaviorProperty) as DataTreeActiveNodeChangingCommandBehavior;
            // Only the first command set is wired; later values of Command update the existing
            // behavior's command.
            if (behavior == null)
            {
                behavior = new DataTreeActiveNodeChangingCommandBehavior(dataTree);

                // add the behavior if it's not there
                dataTree.SetValue(DataTreeActiveNodeChangingCommandBehaviorProperty, behavior);
            }
            // A value that is not an ICommand, including null, leaves the behavior with a null
            // command.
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
    public class DataTreeActiveNodeChangingCommandBehavior : CommandBehaviorBase<RMDataTree>
    {
        public DataTreeActiveNodeChangingCommandBehavior(RMDataTree dataTree)
            : base(dataTree)
        {
            dataTree.ActiveNodeChanging += dataTree_ActiveNodeChanging;
            dataTree.MouseRightButtonDown += dataTree_MouseRightButtonDown;
        }

        /// <summary>
        /// A right-click walks up from the clicked element to its enclosing XamDataTreeNodeControl
        /// and makes that node active. A click outside any node control leaves the active node as
        /// it is.
        /// </summary>
        void dataTree_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var treeView = sender as RMDataTree;
            if (treeView == null)
            {
                return;
            }
            var dependencyObject = e.OriginalSource as DependencyObject;
            if (dependencyObject == null)
            {
                return;
            }
            var item = FindParent<XamDataTreeNodeControl>(dependencyObject);
            if (item != null)
            {
                treeView.ActiveNode = item.Node;
            }
        }

        void dataTree_ActiveNodeChanging(object sender, ActiveNodeChangingEventArgs e)
        {
            try
            {
                // If an earlier handler has already cancelled the change, the command is not run.
                if (e.Cancel)
                {
                    return;
                }
                // A change to no node at all is let through without consulting the command.
                if (e.NewActiveTreeNode == null)
                {
                    return;
                }
                // Node data must be a TreeViewNode; any other type fails this cast, and the catch
                // below then cancels the change.
                var node = (TreeViewNode)e.NewActiveTreeNode.Data;

                var args = new Pritatro.CommonCPS.RadioManagement.UIModels.ActiveTreeNodeChangingEventArgs
                {
                    IsCancelled = false,
                    NewTreeViewNode = node
                };

                // CommandParameter must be assigned before ExecuteCommand, which passes it to the
                // command.
                CommandParameter = args;

                this.ExecuteCommand();

                // The command vetoes by setting IsCancelled on this same args object, which is
                // read back once it returns.
                if (args.IsCancelled)
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                // Any failure, whether from the cast or from the command, blocks the node change
                // rather than letting the exception escape the event.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Returns the object itself if it is a T. Otherwise it climbs VisualTreeHelper.GetParent
        /// until it reaches a T or the root, and returns null if there is none. For example, a
        /// TextBlock inside a node control yields that node control.
        /// </summary>
        private static T FindParent<T>(DependencyObject dependencyObject) where T : class
        {
            if (dependencyObject is T)
            {
                return dependencyObject as T;
            }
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

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using Infragistics.Controls.Menus;
    using Microsoft.Practices.ServiceLocation;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// Bahavior to support Mouse and Selection click for RMDataTree
    /// </summary>
    public static class TreeNodeClick
    {        
        /// <summary>
        /// Command Attached Property
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached(
            "Command", 
            typeof(ICommand), 
            typeof(TreeNodeClick),
                new PropertyMetadata(OnSetCommandCallback));
        
        /// <summary>
        /// TreeNodeClickBehavior Property
        /// </summary>
        private static readonly DependencyProperty TreeNodeClickCommandBehaviorProperty =
            DependencyProperty.RegisterAttached(
            "TreeNodeClickCommandBehavior", 
            typeof(TreeNodeClickCommandBehavior), 
            typeof(TreeNodeClick), 
            null);

        /// <summary>
        /// Attaches the behavior the first time a Command is set on a tree, and never again after
        /// that. Changing the Command property later updates the command held by the behavior
        /// that was created first.
        /// </summary>
        private static void OnSetCommandCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {            
            // This cast throws if the property is attached to anything other than an RMDataTree.
            var dataTree = (RMDataTree)dependencyObject;
            
            // Checking for an existing behavior keeps the event handlers from being wired up twice
            // on the same tree.
            var behavior = dataTree.GetValue(TreeNodeClickCommandBehaviorProperty) as TreeNodeClickCommandBehavior;
            if (behavior != null)
            {
                behavior.Command = e.NewValue as ICommand;
            }
            else
            {
                behavior = new TreeNodeClickCommandBehavior(dataTree);
                
                behavior.Command = e.NewValue as ICommand;
               
                dataTree.SetValue(TreeNodeClickCommandBehaviorProperty, behavior);
            }                                    
        }

        /// <summary>
        /// Get the Command for TreeNodeClick
        /// </summary>
        /// <param name="dataTree">DataTree control</param>
        /// <returns>TreeNode Click Command</returns>
        public static ICommand GetCommand(RMDataTree dataTree)
        {
            return dataTree.GetValue(CommandProperty) as ICommand;
        }

        /// <summary>
        /// Set the Command for TreeNode Click
        /// </summary>
        /// <param name="dataTree">DataTree</param>
        /// <param name="command">Tree Node Click Command</param>
        public static void SetCommand(RMDataTree dataTree, ICommand command)
        {
            dataTree.SetValue(CommandProperty, command);
        }        
    }

    /// <summary>
    /// Handles Mouse and Selection events in RMDataTree 
    /// </summary>
    public class TreeNodeClickCommandBehavior : Microsoft.Practices.Prism.Commands.CommandBehaviorBase<RMDataTree>
    {        
        /// <summary>
        /// Initializes a new instance of the TreeNodeClickCommandBehavior
        /// </summary>
        /// <param name="dataTree">The RM DataTree control</param>
        public TreeNodeClickCommandBehavior(RMDataTree dataTree)
            : base(dataTree)
        {         
            //// The reason of registering for preview is that when TreeItemSelected if fired, we want to capture
            //// the current selected item which is the previous item and so on.
            dataTree.PreviewMouseLeftButtonDown += this.dataTree_PreviewMouseLeftButtonDown;
            
            //// This is for when right mouse click is happened, we want to update the commandview_previousSelectedData to what was selected 
            //// when right clicked is done.
            dataTree.PreviewMouseRightButtonDown += this.dataTree_PreviewMouseLeftButtonDown;
            
            //// Handle Key Down for Up and Down
            dataTree.KeyDown += this.dataTree_KeyDown;
        }
        
        /// <summary>
        /// The user clicked on TreeView.
        /// </summary>
        /// <param name="sender">The source of the Event</param>
        /// <param name="e">Describes Mouse Button Event</param>
        private void dataTree_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The same handler also serves right-clicks, so a right-click runs the command and
            // moves the selection just as a left-click does.
            var dataTree = sender as RMDataTree;            
            if (dataTree == null)
            {
                return;
            }
            
            // Reads the active node before the clicked node takes focus, so that it still refers
            // to the node that was selected before this click.
            UIModelBase previous = null;
            if (dataTree.ActiveNode != null)
            {
                previous = dataTree.ActiveNode.Data as UIModelBase;
            }

            // Find the source of the event and check if it came from one of the tree nodes
            var source = e.OriginalSource as DependencyObject;
            if (source == null)
            {
                return;
            }

            // A click can land on any visual inside a node, such as text or an icon, so the search
            // walks up to the node control. Clicks on empty space or a scrollbar find no node and
            // do nothing.
            var treeNodeControl = FindParent<XamDataTreeNodeControl>(source);
            if (treeNodeControl != null)
            {
                // Place focused on this node and invoke the command
                var current =  (UIModelBase)treeNodeControl.Node.Data;
                // Focusing the node changes ActiveNode, which is why the previous node has to be
                // read before this line.
                treeNodeControl.Focus();  //// This automatically causes the ActiveNode to be set by the control.
  
                // The command receives the list ordered as previous first, then current.
                this.CommandParameter = new List<UIModelBase> { previous, current };
                using (new WaitCursor())
                {
                    this.ExecuteCommand();
                }

                // Selection is set only after the command has run. A handler therefore still sees
                // the old selection while it works.
                treeNodeControl.Node.IsSelected = true;
            }
        }
        
        /// <summary>
        /// The user presses Key Down or Key Up in TreeView.
        /// </summary>
        /// <param name="sender">The source of the Event</param>
        /// <param name="e">Describes Key Event Args</param>
        private void dataTree_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Up and Down arrow keys run the command. Every other key passes through
            // untouched.
            if (e.Key != Key.Down && e.Key != Key.Up)
            {
                return;
            }
            
            var dataTree = sender as RMDataTree;            
            if (dataTree == null)
            {
                return;
            }
            
            UIModelBase previous = null;
            if (dataTree.ActiveNode != null)
            {
                previous = dataTree.ActiveNode.Data as UIModelBase;
            }

            // Find the source of the event and check if it came from one of the tree nodes
            var source = e.OriginalSource as DependencyObject;
            if (source == null)
            {
                return;
            }

            // For key events, OriginalSource is the focused element. That is normally the node
            // being left, not the node being moved to.
            var treeNodeControl = FindParent<XamDataTreeNodeControl>(source);
           
            if (treeNodeControl != null)
            {
                // Place focused on this node and invoke the command
                var current =  (UIModelBase)treeNodeControl.Node.Data;
                treeNodeControl.Focus();  //// This automatically causes the ActiveNode to be set by the control.
  
                // This order is the reverse of the mouse handler, with current first and previous
                // second. Command handlers depend on this order, so it must not be swapped to
                // match the mouse case.
                this.CommandParameter = new List<UIModelBase> { current, previous };
                using (new WaitCursor())
                {
                    this.ExecuteCommand();
                }
            }
        }
        
        /// <summary>
        /// Searches the Visual Tree for DependencyObject
        /// </summary>
        /// <param name="dependencyObject">DependencyObject</param>
        /// <typeparam name="T">Type of search node</typeparam>
        /// <returns>Parent Node of type T</returns>
        private static T FindParent<T>(DependencyObject dependencyObject) where T : class
        {
            // Start with the DependencyObject passed in    
            if (dependencyObject as T != null)
            {
                return dependencyObject as T;
            }

            // The walk starts from the source itself, since the element already failed the type
            // check above. It stops at the first ancestor of type T, or returns null when it
            // reaches the root.
            DependencyObject visualParent = dependencyObject;
            do
            {
                visualParent = VisualTreeHelper.GetParent(visualParent);
            }
            while (visualParent != null && !(visualParent is T));

            return visualParent as T;
        }
    }
}

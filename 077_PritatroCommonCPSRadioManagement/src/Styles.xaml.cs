/*
 * Event handlers for templates in a XAML resource dictionary. An actions link button opens the
 * context menu of its enclosing Border, anchors the menu to itself and selects the list or tree
 * item it sits in. When the menu opens, it takes the data context of the nearest UserControl above
 * that anchor and refreshes its commands. Tree-node panels are named after their node. All of
 * these rely on GetAncestor to walk up the visual tree.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Controls.Menus;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Windows.Media;

using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public partial class Styles
    {
        /// <summary>
        /// A context menu lives in its own popup tree and does not inherit the view's DataContext,
        /// so it is copied from the UserControl around the placement target that the click handlers
        /// set before opening.
        /// </summary>
        private void ctmActions_Opened(object sender, RoutedEventArgs e)
        {
            ContextMenu contextMenu = ((ContextMenu)sender);
            contextMenu.DataContext = this.GetAncestor<UserControl>(contextMenu.PlacementTarget).DataContext;

            // Prism DelegateCommands do not requery on their own, so each one is told to
            // re-evaluate CanExecute for the current selection. Separators and items without a
            // command are skipped.
            foreach (var menuItem in contextMenu.Items)
            {
                if ((menuItem is MenuItem) && ((menuItem as MenuItem).Command != null))
                {
                    if ((menuItem as MenuItem).Command is Microsoft.Practices.Prism.Commands.DelegateCommand)
                        ((menuItem as MenuItem).Command as Microsoft.Practices.Prism.Commands.DelegateCommand).RaiseCanExecuteChanged();
                }
            }
        }

        private void lkbActions_Click(object sender, RoutedEventArgs e)
        {
            RMLinkButton clickedButton = ((RMLinkButton)sender);
            ContextMenu contextMenu = this.GetAncestor<Border>(clickedButton).ContextMenu;
            contextMenu.PlacementTarget = clickedButton;
            contextMenu.Visibility = System.Windows.Visibility.Visible;
            contextMenu.IsOpen = true;

            // Selecting the row makes the menu's commands act on the item whose button was
            // clicked.
            this.GetAncestor<ListBoxItem>(clickedButton).IsSelected = true;
        }

        /// <summary>
        /// Runs when a tree-node panel loads. The panel and each of its Control children take the
        /// node's Name, unless the name is empty or the node type is "Set". Panels whose data
        /// context is not a tree-node context are left alone.
        /// </summary>
        private void FrameworkElement_OnLoaded(object sender, RoutedEventArgs e)
        {
            Panel senderPanel = (Panel)sender;

            XamDataTreeNodeDataContext nodeDataContext = senderPanel.DataContext as XamDataTreeNodeDataContext;
            if (nodeDataContext == null)
                return;

            TreeViewNode senderPanelViewNode = nodeDataContext.Data as TreeViewNode;
            if (senderPanelViewNode != null && !string.IsNullOrEmpty(senderPanelViewNode.Name) && senderPanelViewNode.NodeType != "Set")
            {
                senderPanel.Name = senderPanelViewNode.Name;
                foreach (var child in senderPanel.Children)
                {
                    // Children that are not Controls, such as plain text elements, keep their own
                    // names.
                    if (child as Control == null)
                        continue;
                    (child as Control).Name = senderPanelViewNode.Name;
                }
            }
        }


        /// <summary>
        /// Recursive walk that starts at the control's parent, so the control itself is never
        /// returned. If no ancestor of type T exists, the walk reaches the root and GetParent is
        /// then called with null, which throws.
        /// </summary>
        private T GetAncestor<T>(DependencyObject control) where T : FrameworkElement
        {
            DependencyObject parent = VisualTreeHelper.GetParent(control);
            T ancestor = parent as T;
            if (ancestor == null)
                return GetAncestor<T>(parent);
            else
                return ancestor;
        }

        /// <summary>
        /// Any exception is swallowed. For example, if the button is not inside a tree node
        /// control, the menu is already open when GetAncestor throws, so only the node selection is
        /// lost.
        /// </summary>
        private void lkbActions_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                RMLinkButton clickedButton = ((RMLinkButton)sender);
                ContextMenu contextMenu = this.GetAncestor<Border>(clickedButton).ContextMenu;
                contextMenu.PlacementTarget = clickedButton;
                contextMenu.Visibility = System.Windows.Visibility.Visible;
                contextMenu.IsOpen = true;
                //---force parent item to be selected
                var parentTreeNodeItem = this.GetAncestor<XamDataTreeNodeControl>(clickedButton);
                parentTreeNodeItem.Node.IsSelected = true;
            }
            catch
            { }
            
        }
    }
}

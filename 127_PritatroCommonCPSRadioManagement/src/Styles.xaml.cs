/*
 * Event handlers for a resource dictionary's templates, covering context menus on row action links
 * and name text. When a menu opens, its DataContext is set from the UserControl that contains its
 * placement target, so menu items bind to that control's view model rather than to the row item. A
 * left click on the actions link opens its menu and selects the row, a right click hides the menu
 * instead, and GetAncestor walks the visual tree upward to find the containing elements.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    public partial class Styles : ResourceDictionary
    {
        private void ctmActions_Opened(object sender, RoutedEventArgs e)
        {
            this.ShowOpenedContextMenu(sender);
        }

        private void ctmName_Opened(object sender, RoutedEventArgs e)
        {
            this.ShowOpenedContextMenu(sender);
        }

        private void ShowOpenedContextMenu(object sender)
        {
            ContextMenu contexMenu = (ContextMenu)sender;
            contexMenu.DataContext = this.GetAncestor<UserControl>(contexMenu.PlacementTarget).DataContext;
        }

        /// <summary>
        /// Points the menu at the clicked button and undoes any collapse left by a right click
        /// before opening it, then selects the enclosing ListBoxItem so the row becomes the current
        /// selection.
        /// </summary>
        private void lkbActions_Click(object sender, RoutedEventArgs e)
        {
            RMLinkButton lkbActions = (RMLinkButton)sender;
            ContextMenu ctmActions = lkbActions.ContextMenu;
            ctmActions.PlacementTarget = lkbActions;
            ctmActions.Visibility = Visibility.Visible;
            ctmActions.IsOpen = true;
            this.GetAncestor<ListBoxItem>(lkbActions).IsSelected = true;
        }

        /// <summary>
        /// Marks the right click handled and collapses the menu, so the menu opens only through the
        /// left-click path.
        /// </summary>
        private void lkbActions_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            ((RMLinkButton)sender).ContextMenu.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void tblName_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock tblName = (TextBlock)sender;
            ContextMenu ctmName = tblName.ContextMenu;
        }

        /// <summary>
        /// Starts at the immediate visual parent, so the control itself is never returned; each
        /// level that is not a T recurses one step higher until the first T ancestor is found.
        /// </summary>
        private T GetAncestor<T>(DependencyObject control) where T : FrameworkElement
        {
            DependencyObject parent = VisualTreeHelper.GetParent(control);
            T parentControl = parent as T;
            return parentControl ?? this.GetAncestor<T>(parent);
        }
    }
}

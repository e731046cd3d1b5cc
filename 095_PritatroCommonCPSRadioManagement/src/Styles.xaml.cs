/*
 * Handles events from the editor's shared style templates. A left click on the actions link button
 * opens its context menu and selects the list row that holds it, while a right click is marked
 * handled and collapses the menu. Each menu, once opened, takes the data context of the
 * UserControl hosting its placement target, because a context menu lives in its own popup outside
 * that control's visual tree.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    public partial class Styles
    {
        void ctmActions_Opened(object sender, RoutedEventArgs e)
        {
            ShowOpenedContextMenu(sender);
        }

 

        void ctmName_Opened(object sender, RoutedEventArgs e)
        {
            ShowOpenedContextMenu(sender);
        }

        void ShowOpenedContextMenu(object sender)
        {
            ContextMenu cmu = (ContextMenu)sender;

            // Requires PlacementTarget to be set and to sit inside a UserControl; for the actions
            // menu the click handler sets it before opening.
            cmu.DataContext = GetAncestor<UserControl>(cmu.PlacementTarget).DataContext;
        }

        void lkbActions_Click(object sender, RoutedEventArgs e)
        {
            RMLinkButton lkbActions = (RMLinkButton)sender;

            ContextMenu cmu = lkbActions.ContextMenu;
            cmu.PlacementTarget = lkbActions;
            // Undoes the collapse applied by the right-button handler, so the menu can show again.
            cmu.Visibility = Visibility.Visible;
            cmu.IsOpen = true;

            // Selecting the containing row keeps the list selection on the item whose menu is
            // open.
            GetAncestor<ListBoxItem>(lkbActions).IsSelected = true;
        }

        void lkbActions_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Handling the event and collapsing the menu stops a right click from showing the
            // actions menu.
            e.Handled = true;
            ((RMLinkButton)sender).ContextMenu.Visibility = Visibility.Collapsed;
        }

 

        void tblName_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock tblName = (TextBlock)sender;

            ContextMenu cmu = tblName.ContextMenu;
        }

 

        T GetAncestor<T>(DependencyObject control) where T : FrameworkElement
        {
            // The walk begins at the parent, so the control itself is never tested; it recurses
            // until some ancestor is a T and fails once the tree root is passed.
            DependencyObject parent = VisualTreeHelper.GetParent(control);

            T ancestor = parent as T;
            if (ancestor == null)
            {
                return GetAncestor<T>(parent);
            }
            else
            {
                return ancestor;
            }
        }
    }

 

 

 

 

}

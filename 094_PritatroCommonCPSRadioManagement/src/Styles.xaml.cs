/*
 * Handles events for this dictionary's templates: the actions link opens its menu on a left click
 * and selects its list row, a right click on it is swallowed and hides the menu, and opened menus
 * take the DataContext of the enclosing UserControl.
 */
using System.Windows.Controls;
using System.Windows;
using System.CodeDom.Compiler;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Media;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using System.Windows.Input;
using ResourceRepository = Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    public partial class Styles : ResourceDictionary
    {
        private void ctmActions_Opened(object sender, RoutedEventArgs e)
        {
            ShowOpenedContextMenu(sender);
        }

        private void ctmName_Opened(object sender, RoutedEventArgs e)
        {
            ShowOpenedContextMenu(sender);
        }

        private void ShowOpenedContextMenu(object sender)
        {
            ContextMenu ctm = (ContextMenu)sender;
            // A ContextMenu sits in its own popup tree and does not inherit DataContext, so the
            // menu copies it from the nearest UserControl above PlacementTarget.
            ctm.DataContext = GetAncestor<UserControl>(ctm.PlacementTarget).DataContext;
        }

        private void lkbActions_Click(object sender, RoutedEventArgs e)
        {
            RMLinkButton control = (RMLinkButton)sender;
            ContextMenu contextMenu = control.ContextMenu;
            // PlacementTarget is set before opening so the Opened handler can find the UserControl
            // from it.
            contextMenu.PlacementTarget = control;
            contextMenu.Visibility = System.Windows.Visibility.Visible;
            contextMenu.IsOpen = true;
            GetAncestor<ListBoxItem>(control).IsSelected = true;
        }

        private void lkbActions_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            ((RMLinkButton)sender).ContextMenu.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void tblName_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock control = (TextBlock)sender;
            ContextMenu contextMenu = control.ContextMenu;
        }

        /// <summary>
        /// Checks parents only, never the control itself, and recurses up to the first parent of
        /// type T; a ListBoxItem between the control and a UserControl is skipped when T is
        /// UserControl.
        /// </summary>
        private T GetAncestor<T>(DependencyObject control) where T : FrameworkElement
        {
            DependencyObject parent = VisualTreeHelper.GetParent(control);
            T ancestor = parent as T;

            if (ancestor == null)
                return GetAncestor<T>(parent);

            return ancestor;
        }
    }
}

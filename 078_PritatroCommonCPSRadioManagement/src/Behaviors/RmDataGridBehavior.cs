/*
 * Adds field chooser handling to an RMDataGrid. A right-click on a column header or on the
 * header's SpacerFill border opens the field chooser and parks the grid's context menu; a
 * right-click anywhere else restores it. LayoutUpdated keeps the template's fieldChooserButton
 * wired to a handler that switches between selecting every record and selecting only the first.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Xaml.Behaviors;
using EventArgs = System.EventArgs;

namespace Pritatro.CommonCPS.RadioManagement.Controls.Behaviors
{
    public class RmDataGridBehavior : Behavior<RMDataGrid>
    {
        /// <summary>
        /// hiddenContextMenu and isContextMenuHidden work as a pair: the flag stops a second hide
        /// from overwriting the stashed menu with the null already set on the grid.
        /// </summary>
        private ContextMenu hiddenContextMenu;
        private bool isContextMenuHidden;

        private void HideContextMenu(RMDataGrid grid)
        {
            if (grid == null || isContextMenuHidden) return;
            hiddenContextMenu = grid.ContextMenu;
            grid.ContextMenu = null;
            isContextMenuHidden = true;
        }

        private void ShowContextMenu(RMDataGrid grid)
        {
            if (grid == null || !isContextMenuHidden) return;
            grid.ContextMenu = hiddenContextMenu;
            hiddenContextMenu = null;
            isContextMenuHidden = false;
        }

        #region Behavior

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.LayoutUpdated += AssociatedObject_LayoutUpdated;
            AssociatedObject.MouseRightButtonDown += AssociatedObject_MouseRightButtonDown;
        }
        
        private void AssociatedObject_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var selectedObject = e.OriginalSource as FrameworkElement;
            var headerObject = Infragistics.Windows.Utilities.GetAncestorFromType(selectedObject, typeof(LabelPresenter), true);
            var grid = sender as RMDataGrid;
            // Example: right-clicking a column label stashes the menu, so the grid shows no
            // context menu for that click; the next right-click on a row puts the stashed menu
            // back.
            if ((headerObject != null) || ((selectedObject != null) && (selectedObject.Name == "SpacerFill") && (selectedObject is Border)))
            {
                // The chooser is always opened for the first field layout.
                grid?.ShowFieldChooser(grid.FieldLayouts[0], false, true, Resources.Field_Chooser);
                HideContextMenu(grid);
            }
            else
                ShowContextMenu(grid);
        }

        private void AssociatedObject_LayoutUpdated(object sender, EventArgs e)
        {
            var fieldChooserButton = UiHelper.FindChildByName<Button>(AssociatedObject, "fieldChooserButton");
            if (fieldChooserButton == null)
                return;
            // LayoutUpdated fires many times, so removing before adding keeps exactly one Click
            // subscription on the button.
            fieldChooserButton.Click -= FieldChooserButton_Click;
            fieldChooserButton.Click += FieldChooserButton_Click;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.LayoutUpdated -= AssociatedObject_LayoutUpdated;
            var fieldChooserButton = UiHelper.FindChildByName<Button>(AssociatedObject, "fieldChooserButton");
            if (fieldChooserButton != null)
                fieldChooserButton.Click -= FieldChooserButton_Click;
        }

        #endregion

        private void FieldChooserButton_Click(object sender, RoutedEventArgs e)
        {
            // With more than one record selected, the selection collapses to the first record,
            // which also becomes the active record; otherwise every record gets selected.
            if (AssociatedObject.SelectedItems.Count() > 1)
            {
                AssociatedObject.SelectedItems.Records.Clear();

                //Below 2 lines provide fix for DRDAR26904343
                AssociatedObject.SelectedItems.Records.Add(AssociatedObject.Records.ToArray()[0]);
                AssociatedObject.Records.DataPresenter.ActiveRecord =
                    AssociatedObject.Records.ToArray()[0];
            }
            else
            {
                AssociatedObject.SelectedItems.Records.Clear();
                AssociatedObject.SelectedItems.Records.AddRange(AssociatedObject.Records.ToArray(), false, true);
            }
        }
    }
}

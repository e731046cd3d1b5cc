/*
 * A WPF user control that lists PCRTGSASiteSelection items in the grid dgrSelectedSiteSelection
 * and keeps the grid's selection and the SelectedSiteSelection dependency property in step in both
 * directions. When the grid's selection changes, the first selected cell's item is written to the
 * property. When the property is set, its callback selects the matching record. Record activation
 * is gated and reported through SelectedSiteSelectionChangedCommad. Inline renaming starts from
 * PrepareRename, is checked in EditModeEnding and sent to RenameCommand. Pending edits are
 * committed when the context menu opens, when a click lands outside any record, or when focus
 * leaves the grid, unless focus moves to the name editor's own context menu.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Controls.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public partial class RMPCRTGSASiteSelectList : UserControl
    {
        #region Properties

        /// <summary>
        /// Registered without a change callback, so assigning a new collection runs no code in this
        /// control.
        /// </summary>
        public static readonly DependencyProperty SiteSelectionsProperty =
            DependencyProperty.Register("SiteSelections",
                                        typeof(ObservableCollection<PCRTGSASiteSelection>),
                                        typeof(RMPCRTGSASiteSelectList),
                                         new FrameworkPropertyMetadata { PropertyChangedCallback = null });


        public ObservableCollection<PCRTGSASiteSelection> SiteSelections
        {
            get { return (ObservableCollection<PCRTGSASiteSelection>)GetValue(SiteSelectionsProperty); }
            set { SetValue(SiteSelectionsProperty, value); }
        }

        public static readonly DependencyProperty SelectedSiteSelectionProperty =
            DependencyProperty.Register("SelectedSiteSelection",
                                        typeof(PCRTGSASiteSelection),
                                        typeof(RMPCRTGSASiteSelectList),
                                         new FrameworkPropertyMetadata { PropertyChangedCallback = SelectedSiteSelectionPropertyChangedCallback });

        public PCRTGSASiteSelection SelectedSiteSelection
        {
            get { return (PCRTGSASiteSelection)GetValue(SelectedSiteSelectionProperty); }
            set { SetValue(SelectedSiteSelectionProperty, value); }
        }

        /// <summary>
        /// Moves the grid's selection to match the property. Setting IsSelected raises
        /// SelectedItemsChanged, which writes the same item back; a dependency property only calls
        /// this callback when its value actually changes, so the loop ends there.
        /// </summary>
        private static void SelectedSiteSelectionPropertyChangedCallback(DependencyObject sender,
                                                 DependencyPropertyChangedEventArgs e)
        {
            var parentUIControl = (RMPCRTGSASiteSelectList)sender;
            var siteSelection = (PCRTGSASiteSelection)e.NewValue;
            // A null item, or one without an ID, counts as no selection: every selected record is
            // deselected. The selection is copied with ToList first because deselecting changes
            // the collection being enumerated.
            if ((null == siteSelection) || !siteSelection.ID.HasValue)
            {
                //clear all selected items
                foreach (var item in parentUIControl.dgrSelectedSiteSelection.SelectedItems.Records.ToList())
                    item.IsSelected = false;
            }
            else
            {
                // First throws InvalidOperationException if no record's DataItem equals the new
                // value under ==, so the item must already be in the grid's records.
                var targetRecord = parentUIControl.dgrSelectedSiteSelection.Records.First(item => ((PCRTGSASiteSelection)item.DataItem) == siteSelection);
                targetRecord.IsSelected = true;
            }
        }

        public static readonly DependencyProperty RenameCommandProperty =
            DependencyProperty.Register("RenameCommand", typeof(ICommand), typeof(RMPCRTGSASiteSelectList));

        public ICommand RenameCommand
        {
            get { return GetValue(RenameCommandProperty) as ICommand; }
            set { SetValue(RenameCommandProperty, value); }
        }

        public static readonly DependencyProperty SelectedSiteSelectionChangedCommadProperty =
            DependencyProperty.Register("SelectedSiteSelectionChangedCommad",
                                        typeof(ICommand),
                                        typeof(RMPCRTGSASiteSelectList),
                                         new FrameworkPropertyMetadata { PropertyChangedCallback = null });

        public ICommand SelectedSiteSelectionChangedCommad
        {
            get { return (ICommand)GetValue(SelectedSiteSelectionChangedCommadProperty); }
            set { SetValue(SelectedSiteSelectionChangedCommadProperty, value); }
        }
        #endregion

        #region Constructor

        public RMPCRTGSASiteSelectList()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Starts editing the first cell of the active record, or of the first selected record when
        /// none is active. Indexing Records[0] throws if nothing is selected either, so call this
        /// only when a record is active or selected.
        /// </summary>
        public void PrepareRename()
        {
            dgrSelectedSiteSelection.ActiveCell = dgrSelectedSiteSelection.ActiveRecord != null ? ((DataRecord)dgrSelectedSiteSelection.ActiveRecord).Cells[0] : ((DataRecord)dgrSelectedSiteSelection.SelectedItems.Records[0]).Cells[0]; 

            // Editing ends later in dgrSelectedSiteSelection_EditModeEnding, which decides whether
            // the rename is applied.
            dgrSelectedSiteSelection.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        public void EndEditMode()
        {
            dgrSelectedSiteSelection.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
        }

        /// <summary>
        /// Commits any pending edit before the context menu opens, so menu commands act on the
        /// saved value.
        /// </summary>
        private void dgrSelectedSiteSelection_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            dgrSelectedSiteSelection.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
        }

        /// <summary>
        /// Walks up the visual tree from the child's parent, not the child itself, and returns the
        /// nearest ancestor of type TObject, or null when child is null or no such ancestor exists.
        /// </summary>
        private TObject FindVisualParent<TObject>(UIElement child) where TObject : UIElement
        {
            if (child == null)
                return null;

            var parent = VisualTreeHelper.GetParent(child) as UIElement;

            while (parent != null)
            {
                var found = parent as TObject;
                if (found != null)
                {
                    return found;
                }
                parent = VisualTreeHelper.GetParent(parent) as UIElement;
            }
            return null;
        }

        private void dgrSelectedSiteSelection_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Hit-tests the current mouse position to find the element that was clicked inside the
            // grid.
            var element = dgrSelectedSiteSelection.InputHitTest(Mouse.GetPosition(dgrSelectedSiteSelection)) as UIElement;
            if (null == element)
                return;
            var dataRecord = Utility.FindVisualParent<DataRecordPresenter>(element);
            // A click that lands outside any record presenter, such as empty grid space, commits
            // the cell being edited.
            if (dataRecord == null)
            {
                if (dgrSelectedSiteSelection.ActiveCell != null && dgrSelectedSiteSelection.ActiveCell.IsInEditMode)
                {
                    // End Edit Mode and Save Changes
                    dgrSelectedSiteSelection.ActiveCell.EndEditMode();
                }
            }
        }

        /// <summary>
        /// Accepts an edit only when it is a real rename. Non-string values, blank text and
        /// unchanged text are rejected, and otherwise the trimmed text is passed to RenameCommand.
        /// </summary>
        private void dgrSelectedSiteSelection_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            var newText = e.Editor.Value as string;
            if (newText == null)
            {
                e.AcceptChanges = false;
                return;
            }

            newText = newText.Trim();

            // The text is trimmed before it is compared: "  North " against a current value of
            // "North" becomes "North", matches, and is rejected.
            if (newText == string.Empty || newText == (string)e.Cell.Value)
            {
                e.AcceptChanges = false;
                return;
            }

            // Any exception from the command rejects the change, including the one raised when
            // RenameCommand is unset.
            try
            {
                RenameCommand.Execute(newText);
            }
            catch
            {
                e.AcceptChanges = false;
            }
        }

        private void dgrSelectedSiteSelection_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Clearing the selection returns early, so SelectedSiteSelection keeps its last value.
            if (dgrSelectedSiteSelection.SelectedItems.Cells.Count == 0)
            {
                return;
            }

            // Only the record that owns the first selected cell is used when several cells are
            // selected.
            SelectedSiteSelection = (PCRTGSASiteSelection)dgrSelectedSiteSelection.SelectedItems.Cells[0].Record.DataItem;
        }

        private void dgrSelectedSiteSelection_RecordActivating(object sender, RecordActivatingEventArgs e)
        {
            // With no command bound, activation always goes ahead. Otherwise CanExecute can veto
            // the new record, and Execute runs only when the activation is allowed, before it
            // completes.
            if (SelectedSiteSelectionChangedCommad != null)
            {
                e.Cancel = !SelectedSiteSelectionChangedCommad.CanExecute((e.Record as DataRecord).DataItem);
                if (!e.Cancel)
                {
                    SelectedSiteSelectionChangedCommad.Execute((e.Record as DataRecord).DataItem);
                }
            }
        }

        public void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((null == SelectedSiteSelection) || !SelectedSiteSelection.ID.HasValue)
            {
                return;
            }
        }

        private void dgrSelectedSiteSelection_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // A null NewFocus means focus moved to no element, so the edit is left open.
            if (e.NewFocus == null) return;

            // The name editor's TextBox shows its own context menu for actions such as copy and
            // paste. Focus moving there must not end editing, so the menu's placement target is
            // traced back to see whether it belongs to this grid.
            if (e.NewFocus is ContextMenu)
            {
                var contextMenu = e.NewFocus as ContextMenu;
                var textBox = contextMenu.PlacementTarget as TextBox;
                var dataGrid = Utility.FindVisualParent<RMDataGrid>(textBox);
                if (dataGrid == dgrSelectedSiteSelection)
                {
                    // User is interacting with the context menu on the name field. Do not close edit mode yet.
                    return;
                }
            }
            // Focus moved anywhere else, so the cell being edited is committed.
            if (dgrSelectedSiteSelection.ActiveCell != null && dgrSelectedSiteSelection.ActiveCell.IsInEditMode)
            {
                dgrSelectedSiteSelection.ActiveCell.EndEditMode();
            }
        }
    }
}

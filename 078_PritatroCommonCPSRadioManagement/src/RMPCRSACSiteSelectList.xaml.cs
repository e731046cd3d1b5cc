/*
 * Shows site selections in the grid dgrSelectedSiteSelection and keeps the grid's selected record
 * in step with the SelectedSiteSelection dependency property. Selecting a row in the grid sets the
 * property, and setting the property from outside selects or clears the matching record in the
 * grid. Renaming is done by editing the first cell in place. The edit-ending handler checks the
 * new text and passes it to RenameCommand. Several handlers end edit mode when a click, a focus
 * change or a context menu moves away from the grid. Record activation can be vetoed through
 * SelectedSiteSelectionChangedCommad.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using CommonUtility;

#endregion

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMPCRSACSiteSelectList.xaml
    /// </summary>
    public partial class RMPCRSACSiteSelectList : UserControl
    {
        #region Fields

        public static readonly DependencyProperty RenameCommandProperty =
            DependencyProperty.Register("RenameCommand", typeof(ICommand), typeof(RMPCRSACSiteSelectList));

        public static readonly DependencyProperty SelectedSiteSelectionChangedCommadProperty =
            DependencyProperty.Register("SelectedSiteSelectionChangedCommad", typeof(ICommand),
                                        typeof(RMPCRSACSiteSelectList), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Has a change callback, so any assignment, including one from a binding, is mirrored into
        /// the grid's selection.
        /// </summary>
        public static readonly DependencyProperty SelectedSiteSelectionProperty =
            DependencyProperty.Register(
                "SelectedSiteSelection", typeof(PCRSACSiteSelection), typeof(RMPCRSACSiteSelectList),
                new FrameworkPropertyMetadata(null,
                                              SelectedSiteSelectionPropertyChangedCallback));

        public static readonly DependencyProperty SiteSelectionsProperty =
            DependencyProperty.Register("SiteSelections", typeof(ObservableCollection<PCRSACSiteSelection>),
                                        typeof(RMPCRSACSiteSelectList),
                                        new FrameworkPropertyMetadata(null));

        #endregion

        public RMPCRSACSiteSelectList()
        {
            InitializeComponent();
        }

        #region Properties

        public ObservableCollection<PCRSACSiteSelection> SiteSelections
        {
            get { return (ObservableCollection<PCRSACSiteSelection>)GetValue(SiteSelectionsProperty); }
            set { SetValue(SiteSelectionsProperty, value); }
        }

        public PCRSACSiteSelection SelectedSiteSelection
        {
            get { return (PCRSACSiteSelection)GetValue(SelectedSiteSelectionProperty); }
            set { SetValue(SelectedSiteSelectionProperty, value); }
        }

        /// <summary>
        /// A null selection, or one whose ID is null, clears the grid selection. Any other value
        /// must be a data item of one of the grid's records, because First throws
        /// InvalidOperationException when no record matches. Selecting the record can raise
        /// SelectedItemsChanged, which assigns the same value back; a dependency property does not
        /// raise its callback again for an unchanged value, so this does not loop.
        /// </summary>
        private static void SelectedSiteSelectionPropertyChangedCallback(DependencyObject sender,
                                                                         DependencyPropertyChangedEventArgs e)
        {
            var siteSelectionList = (RMPCRSACSiteSelectList)sender;
            var siteSelection = (PCRSACSiteSelection)e.NewValue;
            Record record;
            if (siteSelection == null || siteSelection.ID == null)
            {
                //unselect all sites in the data grid
                foreach (var selectedRecord in siteSelectionList.dgrSelectedSiteSelection.SelectedItems.Records.ToList())
                {
                    selectedRecord.IsSelected = false;
                }
            }
            else
            {
                //select the selected site in the data grid
                record = siteSelectionList.dgrSelectedSiteSelection.Records.First(item => item.DataItem == siteSelection);
                record.IsSelected = true;
            }
        }

        public ICommand RenameCommand
        {
            get { return GetValue(RenameCommandProperty) as ICommand; }
            set { SetValue(RenameCommandProperty, value); }
        }

        public ICommand SelectedSiteSelectionChangedCommad
        {
            get { return (ICommand)GetValue(SelectedSiteSelectionChangedCommadProperty); }
            set { SetValue(SelectedSiteSelectionChangedCommadProperty, value); }
        }

        #endregion

        /// <summary>
        /// Puts the first cell of the row into edit mode so the user can type a new name. The
        /// active record is preferred; otherwise the first selected record is used. At least one of
        /// these must exist, or the index or the Cells access fails.
        /// </summary>
        public void PrepareRename()
        {
            var dataRecord = dgrSelectedSiteSelection.ActiveRecord == null
                                 ? dgrSelectedSiteSelection.SelectedItems.Records[0] as DataRecord
                                 : dgrSelectedSiteSelection.ActiveRecord as DataRecord;

            dgrSelectedSiteSelection.ActiveCell = dataRecord.Cells[0];
            dgrSelectedSiteSelection.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        /// <summary>
        /// Accepting the changes raises EditModeEnding, so the text goes through the same checks
        /// and RenameCommand as an interactive edit.
        /// </summary>
        public void EndEditMode()
        {
            dgrSelectedSiteSelection.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
        }

        #region Event Handlers

        /// <summary>
        /// Commits any edit in progress before the context menu opens, so menu commands act on the
        /// committed name.
        /// </summary>
        private void dgrSelectedSiteSelection_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            dgrSelectedSiteSelection.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
        }

        private TObject FindVisualParent<TObject>(UIElement child) where TObject : UIElement
        {
            if (child == null)
            {
                return null;
            }

            var parent = VisualTreeHelper.GetParent(child) as UIElement;

            while (parent != null)
            {
                TObject found = ((parent as TObject));
                if (found != null)
                {
                    return found;
                }
                parent = VisualTreeHelper.GetParent(parent) as UIElement;
            }

            return null;
        }

        /// <summary>
        /// Hit-tests at the current mouse position rather than using the event source, to find the
        /// element actually under the pointer.
        /// </summary>
        private void dgrSelectedSiteSelection_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var clickedElement = dgrSelectedSiteSelection.InputHitTest(Mouse.GetPosition(dgrSelectedSiteSelection)) as UIElement;
            if (clickedElement == null)
            {
                return;
            }

            var parentRecordPresenter = Utility.FindVisualParent<DataRecordPresenter>(clickedElement);
            //mouse is hitting an area outside cells
            if (parentRecordPresenter == null)
            {
                if (dgrSelectedSiteSelection.ActiveCell != null && dgrSelectedSiteSelection.ActiveCell.IsInEditMode)
                {
                    dgrSelectedSiteSelection.ActiveCell.EndEditMode();
                }
            }
        }

        /// <summary>
        /// Decides whether a rename is kept. Null text, text that is empty after trimming, and
        /// trimmed text equal to the current cell value are all rejected. For example, "  North "
        /// with a current value of "North" trims to "North", so the edit is dropped and no command
        /// runs. Otherwise the trimmed text goes to RenameCommand, and any exception it throws
        /// makes the cell keep its old value instead of propagating.
        /// </summary>
        private void dgrSelectedSiteSelection_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            string newText = e.Editor.Value as string;
            if (newText == null)
            {
                e.AcceptChanges = false;
                return;
            }

            newText = newText.Trim();
            if (newText == string.Empty || newText == (string)e.Cell.Value)
            {
                e.AcceptChanges = false;
                return;
            }
            
            try
            {
                RenameCommand.Execute(newText);
            }
            catch
            {
                e.AcceptChanges = false;
            }
        }

        /// <summary>
        /// Only selected cells are consulted; when none are selected the property keeps its
        /// previous value. When several are selected, the record of the first one becomes
        /// SelectedSiteSelection.
        /// </summary>
        private void dgrSelectedSiteSelection_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if (dgrSelectedSiteSelection.SelectedItems.Cells.Count == 0)
            {
                return;
            }

            SelectedSiteSelection = (PCRSACSiteSelection)dgrSelectedSiteSelection.SelectedItems.Cells[0].Record.DataItem;
        }

        /// <summary>
        /// Gives the command a veto over row activation. If CanExecute returns false for the row's
        /// data item, activation is cancelled. If it returns true, the command runs before the row
        /// becomes active. With no command set, activation always proceeds.
        /// </summary>
        private void dgrSelectedSiteSelection_RecordActivating(object sender, RecordActivatingEventArgs e)
        {
            if (SelectedSiteSelectionChangedCommad != null)
            {
                e.Cancel = !SelectedSiteSelectionChangedCommad.CanExecute((e.Record as DataRecord).DataItem);
                if (!e.Cancel)
                {
                    SelectedSiteSelectionChangedCommad.Execute((e.Record as DataRecord).DataItem);
                }
            }
        }

        #endregion

        public void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Ends an in-progress cell edit whenever focus leaves the grid. The exception is focus
        /// moving to a context menu opened from a text box inside this same grid, where the edit is
        /// left open.
        /// </summary>
        private void dgrSelectedSiteSelection_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (e.NewFocus == null)
            {
                return;
            }

            //If user right clicks on another cell then we don't end edit mode and hides the custom context menu
            if (e.NewFocus is ContextMenu)
            {
                var contextMenu = e.NewFocus as ContextMenu;

                var target = contextMenu.PlacementTarget as TextBox;

                // The search for a parent RMDataGrid starts at the menu's placement target, which
                // is null when that target is not a TextBox.
                var parent = Utility.FindVisualParent<RMDataGrid>(target);
                if (parent == this.dgrSelectedSiteSelection)
                {
                    return;
                }
            }

            if (dgrSelectedSiteSelection.ActiveCell != null && dgrSelectedSiteSelection.ActiveCell.IsInEditMode)
            {
                dgrSelectedSiteSelection.ActiveCell.EndEditMode();
            }
        }
    }
}

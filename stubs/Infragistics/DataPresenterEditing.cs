// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the data presenter's editing,
// record and command events, raised from the plain WPF DataGrid's own: a cell edit that ends raises
// EditModeEnding with the cell's editor, the cell marked changed when the value typed differs from
// its own; the cell then takes that value (AcceptChanges false puts the old one back) and
// EditModeEnded follows; a row that is made raises InitializeRecord; a change of the selected row
// raises RecordActivating (Cancel keeps the row before); a copy raises ExecutingCommand (Cancel
// stops the grid's own copy).
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Selection;

namespace Infragistics.Windows.DataPresenter
{
    public static class DataPresenterCommands
    {
        public static readonly RoutedCommand Copy = ApplicationCommands.Copy;

        public static readonly RoutedCommand StartEditMode = DataGrid.BeginEditCommand;

        public static readonly RoutedCommand EndEditModeAndAcceptChanges = DataGrid.CommitEditCommand;

        public static readonly RoutedCommand CommitChangesToActiveRecord = new RoutedCommand("CommitChangesToActiveRecord", typeof(DataPresenterBase));
    }

    public partial class DataPresenterBase : ISelectionHost
    {
        private bool restoringSelection;

        public event EventHandler<EditModeEndingEventArgs> EditModeEnding;

        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        public event EventHandler<InitializeRecordEventArgs> InitializeRecord;

        public event EventHandler<RecordActivatingEventArgs> RecordActivating;

        public event EventHandler<ExecutingCommandEventArgs> ExecutingCommand;

        public event EventHandler<FieldChooserOpeningEventArgs> FieldChooserOpening;

        /// <summary>
        /// The grid keeps no selection snapshot of a drag: nothing to clear.
        /// </summary>
        public void ClearSnapshot()
        {
        }

        protected virtual void OnEditModeEnding(EditModeEndingEventArgs args)
        {
            EditModeEnding?.Invoke(this, args);
        }

        protected virtual void OnEditModeEnded(EditModeEndedEventArgs args)
        {
            EditModeEnded?.Invoke(this, args);
        }

        protected override void OnCellEditEnding(DataGridCellEditEndingEventArgs e)
        {
            base.OnCellEditEnding(e);
            if (e.Cancel)
            {
                return;
            }
            DataRecord record = Records.FromDataItem(e.Row.Item);
            int column = Columns.IndexOf(e.Column);
            Cell cell = record == null || column < 0 || column >= record.Cells.Count ? null : record.Cells[column];
            ValueEditor editor = Utilities.GetDescendantFromType<ValueEditor>(e.EditingElement, true, null);
            if (cell != null && editor != null)
            {
                editor.Value = cell.EndEdit(editor.Value, e.EditAction == DataGridEditAction.Commit);
            }
            EditModeEndingEventArgs ending = new EditModeEndingEventArgs(cell, editor, e.EditAction == DataGridEditAction.Commit);
            OnEditModeEnding(ending);
            if (ending.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (!ending.AcceptChanges && e.EditAction == DataGridEditAction.Commit)
            {
                e.Cancel = true;
                Dispatcher.BeginInvoke(new Action(() => CancelEdit(DataGridEditingUnit.Cell)));
            }
            else if (cell != null && cell.IsDataChanged)
            {
                cell.Value = editor.Value;
            }
            Dispatcher.BeginInvoke(new Action(() => OnEditModeEnded(new EditModeEndedEventArgs(cell, ending.AcceptChanges))));
        }

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            base.OnLoadingRow(e);
            DataRecord record = Records.FromDataItem(e.Row.Item);
            if (record != null)
            {
                InitializeRecord?.Invoke(this, new InitializeRecordEventArgs(record));
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (!restoringSelection && e.AddedItems.Count > 0 && RecordActivating != null)
            {
                DataRecord record = Records.FromDataItem(e.AddedItems[0]);
                RecordActivatingEventArgs activating = new RecordActivatingEventArgs(record);
                RecordActivating(this, activating);
                if (activating.Cancel)
                {
                    restoringSelection = true;
                    SelectedItem = e.RemovedItems.Count > 0 ? e.RemovedItems[0] : null;
                    restoringSelection = false;
                    return;
                }
            }
            base.OnSelectionChanged(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.C && Keyboard.Modifiers == ModifierKeys.Control && ExecutingCommand != null)
            {
                ExecutingCommandEventArgs executing = new ExecutingCommandEventArgs(DataPresenterCommands.Copy);
                ExecutingCommand(this, executing);
                if (executing.Cancel)
                {
                    e.Handled = true;
                    return;
                }
            }
            base.OnPreviewKeyDown(e);
        }
    }
}

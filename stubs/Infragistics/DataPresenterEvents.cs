// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the data presenter's editing,
// record and command events that the Radio Management grids handle.
using System;
using Infragistics.Windows.Controls.Events;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class InitializeRecordEventArgs : EventArgs
    {
        public InitializeRecordEventArgs(Record record)
        {
            Record = record;
        }

        public Record Record { get; private set; }

        public bool IsPreparingForSort { get; internal set; }
    }

    /// <summary>
    /// A cell's edit about to end; AcceptChanges false puts the old value back, Cancel keeps the
    /// cell in edit mode.
    /// </summary>
    public class EditModeEndingEventArgs : CancelableRoutedEventArgs
    {
        public EditModeEndingEventArgs(Cell cell, ValueEditor editor, bool acceptChanges)
        {
            Cell = cell;
            Editor = editor;
            AcceptChanges = acceptChanges;
        }

        public Cell Cell { get; private set; }

        public ValueEditor Editor { get; private set; }

        public bool AcceptChanges { get; set; }
    }

    public class EditModeEndedEventArgs : EventArgs
    {
        public EditModeEndedEventArgs(Cell cell, bool changesAccepted)
        {
            Cell = cell;
            ChangesAccepted = changesAccepted;
        }

        public Cell Cell { get; private set; }

        public bool ChangesAccepted { get; private set; }
    }

    public class RecordActivatingEventArgs : CancelableRoutedEventArgs
    {
        public RecordActivatingEventArgs(Record record)
        {
            Record = record;
        }

        public Record Record { get; private set; }
    }

    public class ExecutingCommandEventArgs : CancelableRoutedEventArgs
    {
        public ExecutingCommandEventArgs(System.Windows.Input.RoutedCommand command)
        {
            Command = command;
        }

        public System.Windows.Input.RoutedCommand Command { get; private set; }
    }

    public partial class FieldChooserOpeningEventArgs : EventArgs
    {
    }
}

namespace Infragistics.Windows.Selection
{
    /// <summary>
    /// A control whose selection is made by dragging over it.
    /// </summary>
    public interface ISelectionHost
    {
        void ClearSnapshot();
    }
}

using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo
{
    /// <summary>
    /// Sets one cell of a fill. Do shows the new value without committing it, Undo puts the old
    /// value back and Commit writes the new one for good. Fill tasks of a grid derive from it with
    /// the same seven constructor arguments.
    /// </summary>
    public class SetCellValueTask
    {
        public SetCellValueTask( DataRecordCollection records, CellPosition position, ICellValueSetter setter, object newValue, FillOperation operation, CellRange range, bool autoCorrect )
        {
            Records = records;
            Position = position;
            Setter = setter;
            NewValue = newValue;
            Operation = operation;
            Range = range;
            AutoCorrect = autoCorrect;
        }

        public DataRecordCollection Records { get; private set; }
        public CellPosition Position { get; private set; }
        public ICellValueSetter Setter { get; private set; }
        public object NewValue { get; set; }
        public object OldValue { get; set; }
        public FillOperation Operation { get; private set; }
        public CellRange Range { get; private set; }
        public bool AutoCorrect { get; private set; }

        protected Cell GetTargetCell()
        {
            return Records[ Position.Row ].Cells[ Position.Column ];
        }

        /// <summary>
        /// A cell that refuses the value fails the fill, unless AutoCorrect lets the fill go on
        /// from what the cell took.
        /// </summary>
        public virtual void Do()
        {
            Cell cell = GetTargetCell();
            OldValue = cell.Value;
            Setter.SetValue( cell, NewValue, false, false, false );
            if( !Setter.AreValuesEqual( cell, NewValue ) && !AutoCorrect )
                throw new FillOperationException( "Unable to set cell value", Operation, Range, Position );
        }

        public virtual void Undo()
        {
            Setter.SetValue( GetTargetCell(), OldValue, false, false, true );
        }

        public virtual void Commit()
        {
            Setter.SetValue( GetTargetCell(), NewValue, true, true, true );
        }
    }
}

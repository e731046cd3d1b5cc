using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    public enum FillOperation
    {
        FillCopy,
        FillSeries
    }

    /// <summary>
    /// Up fills from the range's bottom cell upwards, Down from its top cell downwards.
    /// </summary>
    public enum FillDirection
    {
        Up,
        Down
    }

    /// <summary>
    /// A failing cell ends the fill; the cells set before it stay for the undo.
    /// </summary>
    public enum FillErrorAction
    {
        Abort
    }

    /// <summary>
    /// A series that would leave the column's constraint stops there; the cells after it keep
    /// their values.
    /// </summary>
    public enum FillRolloverAction
    {
        Stop
    }

    /// <summary>
    /// A cell that can't be edited gets no value, but the series counts it.
    /// </summary>
    public enum FillReadonlyAction
    {
        Increment
    }

    /// <summary>
    /// A fill that a gesture or a menu item runs over a cell range.
    /// </summary>
    public interface ICellRangeFiller
    {
        string Name { get; }
        FillOperation Operation { get; }

        void Execute( CellRangeFillParameter parameter );
    }

    /// <summary>
    /// Fills the cells of a single-column range from its anchor cell: the top cell when filling
    /// down, the bottom cell when filling up. The anchor keeps its value; the other cells are
    /// visited in fill order.
    /// </summary>
    public abstract class CellRangeFiller : ICellRangeFiller
    {
        private readonly string name;
        private readonly FillOperation operation;
        private readonly FillErrorAction errorAction;
        private readonly bool autoCorrect;

        protected CellRangeFiller( string name, FillOperation operation, FillErrorAction errorAction, bool autoCorrect )
        {
            if( string.IsNullOrEmpty( name ) )
                throw new ArgumentNullException( "name" );
            this.name = name;
            this.operation = operation;
            this.errorAction = errorAction;
            this.autoCorrect = autoCorrect;
        }

        public string Name { get { return name; } }
        public FillOperation Operation { get { return operation; } }
        public FillErrorAction ErrorAction { get { return errorAction; } }
        public bool AutoCorrect { get { return autoCorrect; } }

        /// <summary>
        /// The constraint of the column being filled, while a fill runs.
        /// </summary>
        protected ICellValueConstraint Constraint { get; private set; }

        protected abstract void DoFillCore( DataRecordCollection records, CellRange range, IEnumerable<CellPosition> rangeIterator, object anchorValue, ICellValueSetter setter, ICellValueConstraint constraint, Type setCellValueTaskType );

        public void Execute( CellRangeFillParameter parameter )
        {
            if( parameter == null )
                throw new ArgumentNullException( "parameter" );

            CellRange range = parameter.Range;
            range.Normalize();
            int anchorRow = parameter.Direction == FillDirection.Down ? range.StartRow : range.EndRow;
            object anchorValue = parameter.Records[ anchorRow ].Cells[ range.StartColumn ].Value;

            Constraint = parameter.ValueConstraint;
            try
            {
                DoFillCore( parameter.Records, range, GetRangeIterator( range, parameter.Direction ), anchorValue, parameter.ValueSetter, parameter.ValueConstraint, parameter.SetCellValueTaskType );
            }
            finally
            {
                Constraint = null;
            }
        }

        private static IEnumerable<CellPosition> GetRangeIterator( CellRange range, FillDirection direction )
        {
            if( direction == FillDirection.Down )
            {
                for( int row = range.StartRow + 1; row <= range.EndRow; row++ )
                    yield return new CellPosition( row, range.StartColumn );
            }
            else
            {
                for( int row = range.EndRow - 1; row >= range.StartRow; row-- )
                    yield return new CellPosition( row, range.StartColumn );
            }
        }
    }
}

using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// A filler with the fill it is to run; the item of the fill menu.
    /// </summary>
    public class CellRangeFillContext
    {
        public CellRangeFillContext( ICellRangeFiller filler, CellRangeFillParameter parameter )
        {
            if( filler == null )
                throw new ArgumentNullException( "filler" );
            if( parameter == null )
                throw new ArgumentNullException( "parameter" );
            Filler = filler;
            Parameter = parameter;
        }

        public ICellRangeFiller Filler { get; private set; }
        public CellRangeFillParameter Parameter { get; private set; }
    }

    /// <summary>
    /// What a fill works on: the grid's records, the column and its range, the direction, the
    /// column's setter and constraint, the task type that sets a cell and the selected records.
    /// </summary>
    public class CellRangeFillParameter
    {
        public CellRangeFillParameter( DataRecordCollection records, string columnName, CellRange range, FillDirection direction, ICellValueSetter valueSetter, ICellValueConstraint valueConstraint, Type setCellValueTaskType, List<int> selectionIndexes )
        {
            Records = records;
            ColumnName = columnName;
            Range = range;
            Direction = direction;
            ValueSetter = valueSetter;
            ValueConstraint = valueConstraint;
            SetCellValueTaskType = setCellValueTaskType;
            SelectionIndexes = selectionIndexes;
        }

        public DataRecordCollection Records { get; private set; }
        public string ColumnName { get; private set; }
        public CellRange Range { get; private set; }
        public FillDirection Direction { get; private set; }
        public ICellValueSetter ValueSetter { get; private set; }
        public ICellValueConstraint ValueConstraint { get; private set; }
        public Type SetCellValueTaskType { get; private set; }
        public List<int> SelectionIndexes { get; private set; }
    }

    public delegate void CellRangeFillStartedEventHandler( CellRangeFillStartedEventArgs e );
    public delegate void CellRangeFillEndedEventHandler( CellRangeFillEndedEventArgs e );

    public class CellRangeFillEndedEventArgs : EventArgs
    {
        private CellRange cellRange;

        public CellRangeFillEndedEventArgs( CellRange cellRange )
        {
            this.cellRange = cellRange;
        }

        public CellRange SelectionRange
        {
            get { return cellRange; }
        }
    }
}

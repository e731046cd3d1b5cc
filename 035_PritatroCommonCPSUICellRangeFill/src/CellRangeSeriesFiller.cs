/*
 * Base for fillers that write a running series into a cell range. The anchor value's text is
 * parsed into TValue, and each position from the iterator gets the previous value incremented
 * once. Every changed cell gets a SetCellValueTask, created by reflection from the configured task
 * type. The task is added to one ContainerTask for undo and also to CommitManager. Derived types
 * supply the parsing and increment methods; DoFillCore calls the one-step TryDoIncrement and
 * ParseValue.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    public abstract class CellRangeSeriesFiller<TValue> : CellRangeFiller
    {
        private FillRolloverAction rolloverAction;
        private FillReadonlyAction readonlyAction;

        protected abstract bool TryParseValue( string value, out TValue parsedValue );
        protected abstract TValue ParseValue( string value );
        protected abstract bool TryDoIncrement( TValue oldValue, out TValue newValue );
        protected abstract TValue DoIncrement( TValue value );
        protected abstract bool TryDoIncrement( TValue oldValue, int count, out TValue newValue );
        protected abstract TValue DoIncrement( TValue value, int count );

        /// <summary>
        /// Defaults: FillErrorAction.Abort, FillRolloverAction.Stop and
        /// FillReadonlyAction.Increment.
        /// </summary>
        public CellRangeSeriesFiller( string name, bool autoCorrect )
            : this( name, FillErrorAction.Abort, autoCorrect, FillRolloverAction.Stop, FillReadonlyAction.Increment )
        {
        }

        public CellRangeSeriesFiller( string name, FillErrorAction errorAction, bool autoCorrect, FillRolloverAction rolloverAction, FillReadonlyAction readonlyAction )
            : base( name, FillOperation.FillSeries, errorAction, autoCorrect ) 
        {
            this.rolloverAction = rolloverAction;
            this.readonlyAction = readonlyAction;
        }

        public FillRolloverAction RolloverAction { get { return rolloverAction; } }
        public FillReadonlyAction ReadonlyAction { get { return readonlyAction; } }

        [System.Diagnostics.CodeAnalysis.SuppressMessage( "ReSharper", "PossibleNullReferenceException" )]
        protected override void DoFillCore( DataRecordCollection records, CellRange range, IEnumerable<CellPosition> rangeIterator, object anchorValue, ICellValueSetter setter, ICellValueConstraint constraint, Type setCellValueTaskType )
        {
            // A null anchor, or an anchor whose text TryParseValue rejects, throws
            // InvalidOperationException before any cell is touched.
            if( anchorValue == null )
                throw new InvalidOperationException();

            TValue anchorParsedValue;
            string anchorStringValue = anchorValue.ToString();
            if( !TryParseValue( anchorStringValue, out anchorParsedValue ) )
                throw new InvalidOperationException();

            TValue currentParsedValue;
            // The description lists the anchor text and the range as column,row pairs.
            ContainerTask containerTask = new ContainerTask( String.Format( CultureInfo.CurrentCulture,
                                                                            "Fill Series starting at {0} to cell range [{1},{2}] - [{3},{4}]",
                                                                            anchorStringValue,
                                                                            range.StartColumn,
                                                                            range.StartRow,
                                                                            range.EndColumn,
                                                                            range.EndRow ) );
            try
            {
                foreach( CellPosition position in rangeIterator )
                {
                    // When the increment fails, the position is skipped and the anchor is kept, so
                    // the next position retries the same increment.
                    if( TryDoIncrement( anchorParsedValue, out currentParsedValue ) )
                    {
                        Cell targetCell = records[ position.Row ].Cells[ position.Column ];
                        // Non-editable cells, and cells already equal to the new value, get no
                        // task, yet the anchor still advances below. With anchor 5 and a read-only
                        // second cell, the cells get 6, nothing, 8.
                        if( setter.IsEditable( targetCell ) && !setter.AreValuesEqual( targetCell, currentParsedValue ) )
                        {
                            // The argument order must match a constructor of the configured task
                            // type, which must derive from SetCellValueTask for the cast.
                            SetCellValueTask task = (SetCellValueTask)Activator.CreateInstance( setCellValueTaskType,
                                                                                                records,
                                                                                                position,
                                                                                                setter,
                                                                                                currentParsedValue,
                                                                                                FillOperation.FillSeries,
                                                                                                range,
                                                                                                AutoCorrect );
                            containerTask.AddTask( task );

                            // The cell is compared again after the task is created. If it still
                            // differs and AutoCorrect is on, the series continues from the value
                            // the cell actually holds, parsed from its text, and the task records
                            // that value.
                            if( !setter.AreValuesEqual( targetCell, currentParsedValue ) )
                            {
                                if( AutoCorrect )
                                {
                                    currentParsedValue = ParseValue( targetCell.Value.ToString() );
                                    task.NewValue = currentParsedValue;
                                }
                            }

                            CommitManager.AddTask( task );
                        }
                        anchorParsedValue = currentParsedValue;
                    }
                }
            }
            finally
            {
                // In finally so that tasks gathered before an exception still reach UndoManager;
                // an empty container is not added.
                if( containerTask.TaskCount > 0 )
                    UndoManager.AddTask( containerTask );
            }
        }
    }
}

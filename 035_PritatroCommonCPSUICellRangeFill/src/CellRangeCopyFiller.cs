using System;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// Copies the anchor's value into every other cell of the range that can be edited and holds
    /// another value.
    /// </summary>
    public class CellRangeCopyFiller : CellRangeFiller
    {
        public CellRangeCopyFiller( string name )
            : base( name, FillOperation.FillCopy, FillErrorAction.Abort, false )
        {
        }

        protected override void DoFillCore( DataRecordCollection records, CellRange range, IEnumerable<CellPosition> rangeIterator, object anchorValue, ICellValueSetter setter, ICellValueConstraint constraint, Type setCellValueTaskType )
        {
            ContainerTask containerTask = new ContainerTask( String.Format( CultureInfo.CurrentCulture,
                                                                            "Fill Copy of {0} to cell range [{1},{2}] - [{3},{4}]",
                                                                            anchorValue,
                                                                            range.StartColumn,
                                                                            range.StartRow,
                                                                            range.EndColumn,
                                                                            range.EndRow ) );
            try
            {
                foreach( CellPosition position in rangeIterator )
                {
                    Cell targetCell = records[ position.Row ].Cells[ position.Column ];
                    if( setter.IsEditable( targetCell ) && !setter.AreValuesEqual( targetCell, anchorValue ) )
                    {
                        SetCellValueTask task = (SetCellValueTask)Activator.CreateInstance( setCellValueTaskType,
                                                                                            records,
                                                                                            position,
                                                                                            setter,
                                                                                            anchorValue,
                                                                                            FillOperation.FillCopy,
                                                                                            range,
                                                                                            AutoCorrect );
                        containerTask.AddTask( task );
                        CommitManager.AddTask( task );
                    }
                }
            }
            finally
            {
                if( containerTask.TaskCount > 0 )
                    UndoManager.AddTask( containerTask );
            }
        }
    }
}

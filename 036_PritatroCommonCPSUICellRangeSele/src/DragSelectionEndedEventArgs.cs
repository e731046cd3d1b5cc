/*
 * Carries the cell range of a finished drag selection to DragSelectionCompletedHandler callbacks;
 * the range is set once at construction and can only be read.
 */
using System;

namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    public delegate void DragSelectionCompletedHandler(DragSelectionEndedEventArgs e);

    public class DragSelectionEndedEventArgs : EventArgs
    {
        private CellRange cellRange;

        public DragSelectionEndedEventArgs(CellRange cellRange)
        {
            this.cellRange = cellRange;
        }

        public CellRange SelectionRange
        {
            get
            {
                return cellRange;
            }
        }
    }
}

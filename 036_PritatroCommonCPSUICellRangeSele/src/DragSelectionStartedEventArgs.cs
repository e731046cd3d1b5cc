/*
 * Carries the cell range at the start of a drag selection to DragSelectionStartedHandler
 * callbacks; the range is set once at construction and can only be read.
 */
using System;

namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    public delegate void DragSelectionStartedHandler(DragSelectionStartedEventArgs e);

    public class DragSelectionStartedEventArgs : EventArgs
    {
        private CellRange cellRange;

        public DragSelectionStartedEventArgs(CellRange cellRange)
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

using System;

namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    /// <summary>
    /// A block of cells from a start cell to an end cell, both included. The start may lie below or
    /// right of the end (a drag upwards); Normalize puts it top-left.
    /// </summary>
    public struct CellRange
    {
        public static readonly CellRange Empty = new CellRange { isEmpty = true };

        private int startRow;
        private int endRow;
        private int startColumn;
        private int endColumn;
        private bool isEmpty;

        public CellRange( int startRow, int endRow, int startColumn, int endColumn )
        {
            if( startRow < 0 )
                throw new ArgumentOutOfRangeException( "startRow" );
            if( endRow < 0 )
                throw new ArgumentOutOfRangeException( "endRow" );
            if( startColumn < 0 )
                throw new ArgumentOutOfRangeException( "startColumn" );
            if( endColumn < 0 )
                throw new ArgumentOutOfRangeException( "endColumn" );
            this.startRow = startRow;
            this.endRow = endRow;
            this.startColumn = startColumn;
            this.endColumn = endColumn;
            isEmpty = false;
        }

        public int StartRow { get { return startRow; } }
        public int EndRow { get { return endRow; } }
        public int StartColumn { get { return startColumn; } }
        public int EndColumn { get { return endColumn; } }

        public bool IsEmpty { get { return isEmpty; } }
        public bool IsSingleCellRange { get { return !isEmpty && startRow == endRow && startColumn == endColumn; } }
        public bool IsSingleColumnRange { get { return !isEmpty && startColumn == endColumn; } }

        /// <summary>
        /// The number of rows; 0 for the empty range.
        /// </summary>
        public int Height { get { return isEmpty ? 0 : Math.Abs( endRow - startRow ) + 1; } }

        /// <summary>
        /// Ascending when the start row lies above the end row, Descending when below, Undefined
        /// for one row or none.
        /// </summary>
        public CellRangeOrder RowOrder
        {
            get
            {
                if( isEmpty || startRow == endRow )
                    return CellRangeOrder.Undefined;
                return startRow < endRow ? CellRangeOrder.Ascending : CellRangeOrder.Descending;
            }
        }

        public CellPosition TopLeft { get { return new CellPosition( Math.Min( startRow, endRow ), Math.Min( startColumn, endColumn ) ); } }
        public CellPosition BottomRight { get { return new CellPosition( Math.Max( startRow, endRow ), Math.Max( startColumn, endColumn ) ); } }

        /// <summary>
        /// Puts the start top-left and the end bottom-right.
        /// </summary>
        public void Normalize()
        {
            if( isEmpty )
                return;
            CellPosition topLeft = TopLeft;
            CellPosition bottomRight = BottomRight;
            startRow = topLeft.Row;
            startColumn = topLeft.Column;
            endRow = bottomRight.Row;
            endColumn = bottomRight.Column;
        }
    }
}

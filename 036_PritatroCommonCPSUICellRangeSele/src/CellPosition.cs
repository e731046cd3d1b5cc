namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    /// <summary>
    /// A cell of a grid: the record's index and the field's index.
    /// </summary>
    public struct CellPosition
    {
        private readonly int row;
        private readonly int column;

        public CellPosition(int row, int column)
        {
            this.row = row;
            this.column = column;
        }

        public int Row { get { return row; } }
        public int Column { get { return column; } }
    }
}

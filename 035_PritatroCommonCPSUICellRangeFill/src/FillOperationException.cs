using System;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// A cell of a fill that did not take its value.
    /// </summary>
    public class FillOperationException : Exception
    {
        public FillOperationException( string message, FillOperation operation, CellRange range, CellPosition position )
            : base( message )
        {
            Operation = operation;
            Range = range;
            Position = position;
        }

        public FillOperation Operation { get; private set; }
        public CellRange Range { get; private set; }
        public CellPosition Position { get; private set; }
    }
}

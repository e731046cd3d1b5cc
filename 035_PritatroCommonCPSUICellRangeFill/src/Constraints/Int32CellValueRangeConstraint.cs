using System;
using System.Globalization;

namespace Pritatro.CommonCPS.UI.CellRangeFill.Constraints
{
    /// <summary>
    /// Whole numbers from MinValue to MaxValue, both included; given as numbers or as their text.
    /// </summary>
    public class Int32CellValueRangeConstraint : ICellValueConstraint
    {
        public Int32CellValueRangeConstraint( int minValue, int maxValue )
        {
            if( minValue > maxValue )
                throw new ArgumentOutOfRangeException( "minValue" );
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public int MinValue { get; private set; }
        public int MaxValue { get; private set; }

        public bool IsValid( object value )
        {
            int number;
            if( value is int )
                number = (int)value;
            else if( value == null || !Int32.TryParse( value.ToString(), NumberStyles.Integer, CultureInfo.CurrentCulture, out number ) )
                return false;
            return number >= MinValue && number <= MaxValue;
        }
    }
}

using System;
using System.Globalization;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// A series of whole numbers, one up per cell. A value outside Int32, or outside the column's
    /// constraint, can't be reached: the series stops there (FillRolloverAction.Stop).
    /// </summary>
    public class Int32CellRangeSeriesFiller : CellRangeSeriesFiller<int>
    {
        public Int32CellRangeSeriesFiller( string name, bool autoCorrect )
            : base( name, autoCorrect )
        {
        }

        protected override bool TryParseValue( string value, out int parsedValue )
        {
            return Int32.TryParse( value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedValue );
        }

        protected override int ParseValue( string value )
        {
            return Int32.Parse( value, NumberStyles.Integer, CultureInfo.CurrentCulture );
        }

        protected override bool TryDoIncrement( int oldValue, out int newValue )
        {
            return TryDoIncrement( oldValue, 1, out newValue );
        }

        protected override int DoIncrement( int value )
        {
            return DoIncrement( value, 1 );
        }

        protected override bool TryDoIncrement( int oldValue, int count, out int newValue )
        {
            long value = (long)oldValue + count;
            newValue = oldValue;
            if( value > Int32.MaxValue || value < Int32.MinValue )
                return false;
            if( Constraint != null && !Constraint.IsValid( (int)value ) )
                return false;
            newValue = (int)value;
            return true;
        }

        protected override int DoIncrement( int value, int count )
        {
            int newValue;
            if( !TryDoIncrement( value, count, out newValue ) )
                throw new OverflowException();
            return newValue;
        }
    }
}

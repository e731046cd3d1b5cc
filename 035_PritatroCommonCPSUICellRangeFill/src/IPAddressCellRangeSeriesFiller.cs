using System;
using System.Globalization;
using System.Linq;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// A series of IPv4 addresses ("a.b.c.d"; a cell may separate them by '-'), one up per cell.
    /// An address past 255.255.255.255, or outside the column's constraint, can't be reached: the
    /// series stops there.
    /// </summary>
    public class IPAddressCellRangeSeriesFiller : CellRangeSeriesFiller<string>
    {
        public IPAddressCellRangeSeriesFiller( string name, bool autoCorrect )
            : base( name, autoCorrect )
        {
        }

        protected override bool TryParseValue( string value, out string parsedValue )
        {
            uint address;
            parsedValue = TryParseAddress( value, out address ) ? Format( address ) : null;
            return parsedValue != null;
        }

        protected override string ParseValue( string value )
        {
            string parsedValue;
            if( !TryParseValue( value, out parsedValue ) )
                throw new FormatException();
            return parsedValue;
        }

        protected override bool TryDoIncrement( string oldValue, out string newValue )
        {
            return TryDoIncrement( oldValue, 1, out newValue );
        }

        protected override string DoIncrement( string value )
        {
            return DoIncrement( value, 1 );
        }

        protected override bool TryDoIncrement( string oldValue, int count, out string newValue )
        {
            newValue = oldValue;
            uint address;
            if( !TryParseAddress( oldValue, out address ) )
                return false;
            long value = address + count;
            if( value > UInt32.MaxValue || value < 0 )
                return false;
            string next = Format( (uint)value );
            if( Constraint != null && !Constraint.IsValid( next ) )
                return false;
            newValue = next;
            return true;
        }

        protected override string DoIncrement( string value, int count )
        {
            string newValue;
            if( !TryDoIncrement( value, count, out newValue ) )
                throw new OverflowException();
            return newValue;
        }

        private static bool TryParseAddress( string value, out uint address )
        {
            address = 0;
            string[] parts = ( value ?? string.Empty ).Split( '.', '-' );
            byte part;
            if( parts.Length != 4 || parts.Any( p => !Byte.TryParse( p, NumberStyles.None, CultureInfo.InvariantCulture, out part ) ) )
                return false;
            address = parts.Aggregate( 0u, ( sum, p ) => ( sum << 8 ) | Byte.Parse( p, CultureInfo.InvariantCulture ) );
            return true;
        }

        private static string Format( uint address )
        {
            return String.Join( ".", new[] { 24, 16, 8, 0 }.Select( shift => ( ( address >> shift ) & 0xFF ).ToString( CultureInfo.InvariantCulture ) ) );
        }
    }
}

using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// A filler offered on a column for mouse or keyboard gestures.
    /// </summary>
    public class CellRangeFillerBinding
    {
        public CellRangeFillerBinding( string columnName, InputType inputType, ICellRangeFiller filler )
        {
            if( string.IsNullOrEmpty( columnName ) )
                throw new ArgumentNullException( "columnName" );
            if( filler == null )
                throw new ArgumentNullException( "filler" );
            ColumnName = columnName;
            InputType = inputType;
            Filler = filler;
        }

        public string ColumnName { get; private set; }
        public InputType InputType { get; private set; }
        public ICellRangeFiller Filler { get; private set; }
    }

    /// <summary>
    /// A column may have several bindings, one per filler and input.
    /// </summary>
    public class CellRangeFillerBindingCollection : Collection<CellRangeFillerBinding>
    {
        public bool Contains( string columnName )
        {
            return this.Any( b => b.ColumnName == columnName );
        }
    }
}

using System;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// Writes a fill's values into the cells of a column.
    /// </summary>
    public interface ICellValueSetter
    {
        bool IsEditable( Cell cell );
        bool AreValuesEqual( Cell cell, Object value );
        bool CanSetValue( Cell cell, Object value );
        void SetValue( Cell cell, object value, bool supressNotification, bool commit, bool refresh );
        bool TrySetValue( Cell cell, object value, bool supressNotification, bool commit, bool refresh, out Exception ex );
    }

    /// <summary>
    /// Says whether a fill may change a cell.
    /// </summary>
    public interface ICellEditabilityResolver
    {
        bool CanEdit( Cell cell );
    }
}

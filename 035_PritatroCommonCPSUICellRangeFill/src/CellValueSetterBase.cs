/*
 * Abstract base for cell value setters. Editability is delegated to an injected resolver, and a
 * default equality test lets fillers skip cells that already hold the target value. Derived
 * classes implement the set operations.
 */
using System;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    public abstract class CellValueSetterBase : ICellValueSetter
    {
        private ICellEditabilityResolver editabilityResolver;

        public abstract bool CanSetValue( Cell cell, Object value );
        public abstract void SetValue( Cell cell, object value, bool supressNotification, bool commit, bool refresh );
        public abstract bool TrySetValue( Cell cell, object value, bool supressNotification, bool commit, bool refresh, out Exception ex );

        protected CellValueSetterBase( ICellEditabilityResolver editabilityResolver )
        {
            if( editabilityResolver == null )
                throw new ArgumentNullException( "editabilityResolver" );
            this.editabilityResolver = editabilityResolver;
        }

        public bool IsEditable( Cell cell )
        {
            if( cell == null )
                throw new ArgumentNullException( "cell" );
            return editabilityResolver.CanEdit( cell );
        }

        /// <summary>
        /// The same reference, including both null, is equal. Two non-null values use Equals, so a
        /// boxed int 5 and a boxed long 5 differ. A null value also matches a cell whose value
        /// prints as an empty string. A non-null value never matches a null cell value.
        /// </summary>
        public virtual bool AreValuesEqual( Cell cell, Object value )
        {
            if( cell == null )
                throw new ArgumentNullException( "cell" );

            var cellValue = cell.Value;

            if( cellValue == value )
                return true;

            if( cellValue != null && value != null )
                return cellValue.Equals( value );

            if( value == null )
                return cellValue == null ? true : String.IsNullOrEmpty( cellValue.ToString() );

            return false;
        }

        /// <summary>
        /// Brings the record into view first, then the cell within it.
        /// </summary>
        protected void EnsureCellIsInView( Cell cell )
        {
            cell.DataPresenter.BringRecordIntoView( cell.Record );
            cell.DataPresenter.BringCellIntoView( cell );
        }
    }
}

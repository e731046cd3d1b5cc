/*
 * Ties a column name to the ICellValueSetter used when filling that column. The bindings are
 * stored in a KeyedCollection keyed by column name, so the fill manager can look setters up by
 * name. Adding a second binding for the same column throws ArgumentException.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    [SuppressMessage( "ReSharper", "PublicConstructorInNonPublicClass" )]
    public class CellValueSetterBinding
    {
        private string columnName;
        private ICellValueSetter valueSetter;

        public CellValueSetterBinding( string columnName, ICellValueSetter valueSetter )
        {
            // An empty name is rejected with ArgumentNullException, the same as null.
            if( string.IsNullOrEmpty(columnName) )
                throw new System.ArgumentNullException( "columnName" );
            if( valueSetter == null )
                throw new System.ArgumentNullException( "valueSetter" );
            this.columnName = columnName;
            this.valueSetter = valueSetter;
        }

        public string ColumnName { get { return columnName; } }
        public ICellValueSetter ValueSetter { get { return valueSetter; } }
    }

    public class CellValueSetterBindingCollection : KeyedCollection<string, CellValueSetterBinding>
    {
        public CellValueSetterBindingCollection()
        {

        }

        /// <summary>
        /// The column name is the dictionary key, and lookups and duplicate checks are
        /// case-sensitive by default.
        /// </summary>
        protected override string GetKeyForItem( CellValueSetterBinding item )
        {
            return item.ColumnName;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
        }

        protected override void InsertItem( int index, CellValueSetterBinding item )
        {
            base.InsertItem( index, item );
        }

        protected override void RemoveItem( int index )
        {
            base.RemoveItem( index );
        }

        protected override void SetItem( int index, CellValueSetterBinding item )
        {
            base.SetItem( index, item );
        }
    }
}

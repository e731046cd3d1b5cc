using System;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.UI.CellRangeFill.Constraints
{
    /// <summary>
    /// The values a column accepts.
    /// </summary>
    public interface ICellValueConstraint
    {
        bool IsValid( object value );
    }

    /// <summary>
    /// A column's constraint; the column name must be non-empty.
    /// </summary>
    public class CellValueConstraintBinding
    {
        public CellValueConstraintBinding( string columnName, ICellValueConstraint constraint )
        {
            if( string.IsNullOrEmpty( columnName ) )
                throw new ArgumentNullException( "columnName" );
            if( constraint == null )
                throw new ArgumentNullException( "constraint" );
            ColumnName = columnName;
            Constraint = constraint;
        }

        public string ColumnName { get; private set; }
        public ICellValueConstraint Constraint { get; private set; }
    }

    /// <summary>
    /// Keyed by column name: one constraint a column.
    /// </summary>
    public class CellValueConstraintBindingCollection : KeyedCollection<string, CellValueConstraintBinding>
    {
        protected override string GetKeyForItem( CellValueConstraintBinding item )
        {
            return item.ColumnName;
        }
    }
}

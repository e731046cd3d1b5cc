/*
 * Wraps a System.Data.SQLite parameter behind a DbParameter subclass of the same name. Every
 * property and ResetDbType read and write through the inner object in wrapped, so the wrapper
 * keeps no state of its own. Implicit conversions run both ways: toward the provider they return
 * the inner object, and from it they build a new wrapper around the given instance. The static
 * constructor calls SQLiteDllLoader.Load before the first instance is made or any static member,
 * including the conversions, is used.
 */
using System.Data.Common;

namespace Pritatro.Data.SQLite
{
    public class SQLiteParameter : DbParameter
    {
        /// <summary>
        /// Also read directly by SQLiteParameterCollection to unwrap parameters before handing them
        /// to the provider.
        /// </summary>
        internal System.Data.SQLite.SQLiteParameter wrapped;
        public static implicit operator System.Data.SQLite.SQLiteParameter(SQLiteParameter parameter)
        {
            return parameter.wrapped;
        }

        public static implicit operator SQLiteParameter(System.Data.SQLite.SQLiteParameter parameter)
        {
            // Each conversion makes a new wrapper, so converting one provider parameter twice
            // gives two distinct wrappers over the same object.
            return new SQLiteParameter { wrapped = parameter };
        }

        static SQLiteParameter()
        {
            SQLiteDllLoader.Load();
        }

        public SQLiteParameter() { wrapped = new System.Data.SQLite.SQLiteParameter(); }
        public SQLiteParameter(string parameterName) { wrapped = new System.Data.SQLite.SQLiteParameter(parameterName); }
        public SQLiteParameter(string parameterName, object value) { wrapped = new System.Data.SQLite.SQLiteParameter(parameterName, value); }
        /// <summary>
        /// Goes through the implicit conversion, so both wrappers share one provider parameter and
        /// a change through either shows in both; a null argument fails inside the conversion.
        /// </summary>
        public SQLiteParameter(SQLiteParameter parameter) { wrapped = parameter; }


        /// <summary>
        /// Because nothing is cached, values set directly on the provider parameter are seen here
        /// at once.
        /// </summary>
        public override System.Data.DbType DbType
        {
            get
            {
                return wrapped.DbType;
            }
            set
            {
                wrapped.DbType = value;
            }
        }

        public override System.Data.ParameterDirection Direction
        {
            get
            {
                return wrapped.Direction;
            }
            set
            {
                wrapped.Direction = value;
            }
        }

        public override bool IsNullable
        {
            get
            {
                return wrapped.IsNullable;
            }
            set
            {
                wrapped.IsNullable = value;
            }
        }

        public override string ParameterName
        {
            get
            {
                return wrapped.ParameterName;
            }
            set
            {
                wrapped.ParameterName = value;
            }
        }

        public override int Size
        {
            get
            {
                return wrapped.Size;
            }
            set
            {
                wrapped.Size = value;
            }
        }
        public override string SourceColumn
        {
            get
            {
                return wrapped.SourceColumn;
            }
            set
            {
                wrapped.SourceColumn = value;
            }
        }

        public override bool SourceColumnNullMapping
        {
            get
            {
                return wrapped.SourceColumnNullMapping;
            }
            set
            {
                wrapped.SourceColumnNullMapping = value;
            }
        }

        /// <summary>
        /// The value is stored only on the provider object, which is the one the provider binds.
        /// </summary>
        public override object Value
        {
            get
            {
                return wrapped.Value;
            }
            set
            {
                wrapped.Value = value;
            }
        }

        /// <summary>
        /// The DbType after the reset is whatever the provider parameter chooses.
        /// </summary>
        public override void ResetDbType()
        {
            wrapped.ResetDbType();
        }
    }
}

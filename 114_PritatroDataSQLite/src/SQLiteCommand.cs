/*
 * Wraps a System.Data.SQLite command in a class of the same name, forwarding each member to the
 * library object held in wrapped. Nearly every member routes its call through
 * SQLiteDllLoader.PropagateSQLiteException as a lambda, and the static constructor calls
 * SQLiteDllLoader.Load before the type is first used. Implicit conversions in both directions let
 * wrapper and library objects stand in for each other. Members typed with this namespace's classes
 * convert values on the way in and out, while the System.Data interface members hand back library
 * objects unchanged.
 */
namespace Pritatro.Data.SQLite
{
    public class SQLiteCommand : System.IDisposable, System.Data.IDbCommand
    {
        /// <summary>
        /// The library command every member forwards to. Wrappers made from the same library
        /// command by conversion share it, so disposing one disposes the command behind all of
        /// them.
        /// </summary>
        internal System.Data.SQLite.SQLiteCommand wrapped;
        /// <summary>
        /// Unwraps by returning the held command; a null wrapper throws NullReferenceException
        /// here.
        /// </summary>
        public static implicit operator System.Data.SQLite.SQLiteCommand(SQLiteCommand parameter)
        {
            return parameter.wrapped;
        }
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same library command twice gives
        /// two distinct wrappers. The parameterless constructor runs first and creates a command
        /// that the initializer then replaces.
        /// </summary>
        public static implicit operator SQLiteCommand(System.Data.SQLite.SQLiteCommand parameter)
        {
            return new SQLiteCommand() { wrapped = parameter };
        }
        /// <summary>
        /// Runs once, before the first instance is built or any static member is touched, so Load
        /// comes before every library call this type makes.
        /// </summary>
        static SQLiteCommand()
        {
            SQLiteDllLoader.Load();
        }
        public SQLiteCommand()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteCommand());
        }
        public SQLiteCommand(string commandText)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteCommand(commandText));
        }
        public SQLiteCommand(SQLiteConnection connection)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteCommand(connection));
        }
        public SQLiteCommand(string commandText, SQLiteConnection connection)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteCommand(commandText, connection));
        }
        /// <summary>
        /// The getter wraps the library's connection in a new SQLiteConnection on each read, so two
        /// reads are not reference-equal. The setter unwraps the value it is given.
        /// </summary>
        public SQLiteConnection Connection
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Connection);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Connection = value);
        }
        public string CommandText
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.CommandText);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.CommandText = value);
        }
        public SQLiteParameterCollection Parameters
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Parameters);
        }

        /// <summary>
        /// The interface view takes and returns the library types; a wrapper connection assigned
        /// here is converted to the library connection it wraps.
        /// </summary>
        System.Data.IDbConnection System.Data.IDbCommand.Connection
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).Connection);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).Connection = value is SQLiteConnection connection ? (System.Data.SQLite.SQLiteConnection)connection : value);
        }
        /// <summary>
        /// Going through IDbCommand lets this property take and return IDbTransaction, as the
        /// interface declares, rather than the library's own transaction type.
        /// </summary>
        public System.Data.IDbTransaction Transaction
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).Transaction);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).Transaction = value);
        }
        public int CommandTimeout
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).CommandTimeout);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).CommandTimeout = value);
        }
        public System.Data.CommandType CommandType
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).CommandType);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).CommandType = value);
        }
        /// <summary>
        /// Unlike the public Parameters, this hands back the library collection itself, typed as
        /// IDataParameterCollection.
        /// </summary>
        System.Data.IDataParameterCollection System.Data.IDbCommand.Parameters
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).Parameters);
        }
        public System.Data.UpdateRowSource UpdatedRowSource
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).UpdatedRowSource);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).UpdatedRowSource = value);
        }

        public int ExecuteNonQuery()
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => wrapped.ExecuteNonQuery());
        }

        /// <summary>
        /// Disposes only the library command, since the wrapper holds nothing else.
        /// </summary>
        public void Dispose()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Dispose());
        }

        public void Prepare()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).Prepare());
        }

        public void Cancel()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).Cancel());
        }

        public System.Data.IDbDataParameter CreateParameter()
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).CreateParameter());
        }

        /// <summary>
        /// The reader returned is the library's own, not a wrapper from this namespace.
        /// </summary>
        public System.Data.IDataReader ExecuteReader()
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).ExecuteReader());
        }

        public System.Data.IDataReader ExecuteReader(System.Data.CommandBehavior behavior)
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).ExecuteReader(behavior));
        }

        public object ExecuteScalar()
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbCommand)wrapped).ExecuteScalar());
        }
    }
}

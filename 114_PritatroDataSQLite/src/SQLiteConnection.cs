/*
 * Wraps a System.Data.SQLite connection in the same way as the command wrapper. Members forward to
 * wrapped through SQLiteDllLoader.PropagateSQLiteException, the static constructor calls
 * SQLiteDllLoader.Load first, and implicit conversions go both ways. CreateCommand is where the
 * two wrappers meet: it returns a new SQLiteCommand around the library command.
 */
namespace Pritatro.Data.SQLite
{
    public class SQLiteConnection : System.IDisposable, System.Data.IDbConnection
    {
        internal System.Data.SQLite.SQLiteConnection wrapped;
        /// <summary>
        /// Wrappers made by converting the same library connection share its object, so Open, Close
        /// or Dispose on one acts for all of them.
        /// </summary>
        public static implicit operator System.Data.SQLite.SQLiteConnection(SQLiteConnection parameter)
        {
            return parameter.wrapped;
        }
        public static implicit operator SQLiteConnection(System.Data.SQLite.SQLiteConnection parameter)
        {
            return new SQLiteConnection() { wrapped = parameter };
        }
        static SQLiteConnection()
        {
            SQLiteDllLoader.Load();
        }
        public SQLiteConnection()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteConnection());
        }
        public SQLiteConnection(string connectionString)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteConnection(connectionString));
        }
        /// <summary>
        /// The argument is unwrapped to its library connection before the library constructor sees
        /// it.
        /// </summary>
        public SQLiteConnection(SQLiteConnection connection)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteConnection(connection));
        }
        public SQLiteConnection(string connectionString, bool parseViaFramework)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteConnection(connectionString, parseViaFramework));
        }
        /// <summary>
        /// The library command is wrapped in a new SQLiteCommand by its implicit conversion. The
        /// explicit IDbConnection version below returns the library command unwrapped.
        /// </summary>
        public SQLiteCommand CreateCommand()
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => wrapped.CreateCommand());
        }
        /// <summary>
        /// The transaction is the library's own object; no wrapper type is used for it.
        /// </summary>
        public System.Data.IDbTransaction BeginTransaction()
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => wrapped.BeginTransaction());
        }
        public string ConnectionString
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.ConnectionString);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.ConnectionString = value);
        }
        public int ConnectionTimeout
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.ConnectionTimeout);
        }
        public string Database
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Database);
        }
        public System.Data.ConnectionState State
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.State);
        }
        /// <summary>
        /// This call is not routed through PropagateSQLiteException, so library exceptions reach
        /// the caller as thrown. Calling this static method still triggers the static constructor,
        /// so Load runs first.
        /// </summary>
        public static void CreateFile(string databaseFileName)
        {
            System.Data.SQLite.SQLiteConnection.CreateFile(databaseFileName);
        }
        public void Open()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Open());
        }
        public void Close()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Close());
        }
        public void Dispose()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Dispose());
        }
        /// <summary>
        /// The IDbConnection cast selects the library's interface overload that takes an
        /// IsolationLevel.
        /// </summary>
        public System.Data.IDbTransaction BeginTransaction(System.Data.IsolationLevel il)
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbConnection)wrapped).BeginTransaction(il));
        }
        public void ChangeDatabase(string databaseName)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped.ChangeDatabase(databaseName));
        }
        System.Data.IDbCommand System.Data.IDbConnection.CreateCommand()
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbConnection)wrapped).CreateCommand());
        }
    }
}

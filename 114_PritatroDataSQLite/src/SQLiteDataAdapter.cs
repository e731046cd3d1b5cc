/*
 * Wraps a System.Data.SQLite data adapter so that data tables and data sets can be filled from,
 * and written back through, commands held by the adapter. Members forward to wrapped through
 * SQLiteDllLoader.PropagateSQLiteException, and the static constructor calls SQLiteDllLoader.Load
 * first. The four public command properties take and return this namespace's SQLiteCommand,
 * converting through its implicit operators. The explicit IDbDataAdapter properties pass
 * IDbCommand values to and from the library adapter unchanged. Fill reads rows with SelectCommand,
 * and Update sends changed rows through InsertCommand, UpdateCommand and DeleteCommand.
 */
namespace Pritatro.Data.SQLite
{
    public sealed class SQLiteDataAdapter : System.IDisposable, System.Data.IDbDataAdapter, System.Data.IDataAdapter
    {
        /// <summary>
        /// Shared by every wrapper converted from the same library adapter; calling Dispose on any
        /// of them disposes it.
        /// </summary>
        internal System.Data.SQLite.SQLiteDataAdapter wrapped;
        public static implicit operator System.Data.SQLite.SQLiteDataAdapter(SQLiteDataAdapter parameter)
        {
            return parameter.wrapped;
        }
        public static implicit operator SQLiteDataAdapter(System.Data.SQLite.SQLiteDataAdapter parameter)
        {
            return new SQLiteDataAdapter() { wrapped = parameter };
        }
        static SQLiteDataAdapter()
        {
            SQLiteDllLoader.Load();
        }
        public SQLiteDataAdapter()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteDataAdapter());
        }
        /// <summary>
        /// cmd is unwrapped to its library command, which becomes the library adapter's select
        /// command.
        /// </summary>
        public SQLiteDataAdapter(SQLiteCommand cmd)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteDataAdapter(cmd));
        }
        /// <summary>
        /// The library builds a select command from commandText on the unwrapped connection.
        /// </summary>
        public SQLiteDataAdapter(string commandText, SQLiteConnection connection)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteDataAdapter(commandText, connection));
        }
        /// <summary>
        /// The library adapter creates its own connection from connectionString instead of taking
        /// one from the caller.
        /// </summary>
        public SQLiteDataAdapter(string commandText, string connectionString)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteDataAdapter(commandText, connectionString));
        }
        public SQLiteDataAdapter(string commandText, string connectionString, bool parseViaFramework)
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteDataAdapter(commandText, connectionString, parseViaFramework));
        }
        /// <summary>
        /// Returns the number of rows that the library reports as added to or refreshed in
        /// dataTable.
        /// </summary>
        public int Fill(System.Data.DataTable dataTable)
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Fill(dataTable));
        }
        public void Dispose()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Dispose());
        }
        /// <summary>
        /// Adds table schemas to dataSet without adding rows; schemaType decides whether the
        /// adapter's table mappings apply.
        /// </summary>
        public System.Data.DataTable[] FillSchema(System.Data.DataSet dataSet, System.Data.SchemaType schemaType)
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => wrapped.FillSchema(dataSet, schemaType));
        }
        public int Fill(System.Data.DataSet dataSet)
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Fill(dataSet));
        }
        /// <summary>
        /// Returns the parameters that the library uses for the select command.
        /// </summary>
        public System.Data.IDataParameter[] GetFillParameters()
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => wrapped.GetFillParameters());
        }
        /// <summary>
        /// Returns the number of rows successfully updated. Which command runs for a row follows
        /// that row's state in dataSet.
        /// </summary>
        public int Update(System.Data.DataSet dataSet)
        {
            return SQLiteDllLoader.PropagateSQLiteException(() => wrapped.Update(dataSet));
        }
        /// <summary>
        /// Each read wraps the library's command in a new SQLiteCommand, so the getter's result is
        /// not reference-equal to the wrapper that was assigned. The setter stores the unwrapped
        /// library command.
        /// </summary>
        public SQLiteCommand SelectCommand
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.SelectCommand);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.SelectCommand = value);
        }
        public SQLiteCommand InsertCommand
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.InsertCommand);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.InsertCommand = value);
        }
        public SQLiteCommand UpdateCommand
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.UpdateCommand);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.UpdateCommand = value);
        }
        public SQLiteCommand DeleteCommand
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.DeleteCommand);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.DeleteCommand = value);
        }

        /// <summary>
        /// These return the library command as IDbCommand, not as a wrapper, and hand the assigned
        /// value to the library adapter as it is.
        /// </summary>
        System.Data.IDbCommand System.Data.IDbDataAdapter.SelectCommand
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbDataAdapter)wrapped).SelectCommand);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbDataAdapter)wrapped).SelectCommand = value);
        }
        System.Data.IDbCommand System.Data.IDbDataAdapter.InsertCommand
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbDataAdapter)wrapped).InsertCommand);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbDataAdapter)wrapped).InsertCommand = value);
        }
        System.Data.IDbCommand System.Data.IDbDataAdapter.UpdateCommand
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbDataAdapter)wrapped).UpdateCommand);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbDataAdapter)wrapped).UpdateCommand = value);
        }
        System.Data.IDbCommand System.Data.IDbDataAdapter.DeleteCommand
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbDataAdapter)wrapped).DeleteCommand);
            set => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDbDataAdapter)wrapped).DeleteCommand = value);
        }

        /// <summary>
        /// Together with MissingSchemaAction, this controls how Fill and Update treat tables and
        /// columns that have no mapping in TableMappings.
        /// </summary>
        public System.Data.MissingMappingAction MissingMappingAction
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.MissingMappingAction);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.MissingMappingAction = value);
        }
        public System.Data.MissingSchemaAction MissingSchemaAction
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.MissingSchemaAction);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.MissingSchemaAction = value);
        }
        /// <summary>
        /// Reached through IDataAdapter so that it is typed as ITableMappingCollection.
        /// </summary>
        public System.Data.ITableMappingCollection TableMappings
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => ((System.Data.IDataAdapter)wrapped).TableMappings);
        }
    }
}

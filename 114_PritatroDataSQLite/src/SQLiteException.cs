/*
 * Presents a System.Data.SQLite exception as this namespace's type by forwarding the message,
 * error code, stack trace and related members to the library exception held in wrapped. The class
 * lists ISerializable and _Exception again, so calls through those interfaces reach the members
 * declared here. InnerException, TargetSite and GetBaseException reached through an Exception
 * reference still return the wrapper's own base values.
 */
namespace Pritatro.Data.SQLite
{
    public class SQLiteException : System.Data.Common.DbException, System.Runtime.Serialization.ISerializable, System.Runtime.InteropServices._Exception
    {
        internal System.Data.SQLite.SQLiteException wrapped;
        public static implicit operator System.Data.SQLite.SQLiteException(SQLiteException parameter)
        {
            return parameter.wrapped;
        }
        public static implicit operator SQLiteException(System.Data.SQLite.SQLiteException parameter)
        {
            return new SQLiteException() { wrapped = parameter };
        }
        public override int ErrorCode
        {
            get => wrapped.ErrorCode;
        }

        public override string Message
        {
            get => wrapped.Message;
        }
        /// <summary>
        /// The trace is the library exception's, not the place where this wrapper was thrown.
        /// </summary>
        public override string StackTrace
        {
            get => wrapped.StackTrace;
        }
        public override string HelpLink
        {
            get => wrapped.HelpLink;
            set => wrapped.HelpLink = value;
        }
        public override string Source
        {
            get => wrapped.Source;
            set => wrapped.Source = value;
        }
        public System.Exception InnerException
        {
            get => wrapped.InnerException;
        }
        public System.Reflection.MethodBase TargetSite
        {
            get => wrapped.TargetSite;
        }
        static SQLiteException()
        {
            SQLiteDllLoader.Load();
        }
        /// <summary>
        /// wrapped stays null after this constructor until something sets it, as the conversion
        /// above does; until then the forwarding members throw NullReferenceException.
        /// </summary>
        public SQLiteException()
        {
        }
        public SQLiteException(string message)
        {
            wrapped = new System.Data.SQLite.SQLiteException(message);
        }
        public SQLiteException(string message, System.Exception innerException)
        {
            wrapped = new System.Data.SQLite.SQLiteException(message, innerException);
        }
        public System.Exception GetBaseException()
        {
            return wrapped.GetBaseException();
        }
        /// <summary>
        /// Serialization writes the library exception's data, not this wrapper's own state.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            wrapped.GetObjectData(info, context);
        }
    }
}

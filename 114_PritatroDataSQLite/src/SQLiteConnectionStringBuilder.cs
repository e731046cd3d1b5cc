/*
 * Wraps a System.Data.SQLite connection string builder and exposes it as a non-generic dictionary
 * and a custom type descriptor. DataSource and ConnectionString go through
 * SQLiteDllLoader.PropagateSQLiteException like the other wrappers. The dictionary, collection and
 * descriptor members instead forward straight to wrapped, so exceptions from them reach the caller
 * as the library throws them. Many members cast wrapped to IDictionary, ICollection or
 * ICustomTypeDescriptor to reach the object-keyed interface forms of those members. The static
 * constructor calls SQLiteDllLoader.Load before first use.
 */
namespace Pritatro.Data.SQLite
{
    public class SQLiteConnectionStringBuilder : System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.ICustomTypeDescriptor
    {
        /// <summary>
        /// Shared with any wrapper converted from the same library builder, so a key set through
        /// one wrapper is seen by all of them.
        /// </summary>
        internal System.Data.SQLite.SQLiteConnectionStringBuilder wrapped;
        public static implicit operator System.Data.SQLite.SQLiteConnectionStringBuilder(SQLiteConnectionStringBuilder parameter)
        {
            return parameter.wrapped;
        }
        public static implicit operator SQLiteConnectionStringBuilder(System.Data.SQLite.SQLiteConnectionStringBuilder parameter)
        {
            return new SQLiteConnectionStringBuilder() { wrapped = parameter };
        }
        static SQLiteConnectionStringBuilder()
        {
            SQLiteDllLoader.Load();
        }
        public SQLiteConnectionStringBuilder()
        {
            SQLiteDllLoader.PropagateSQLiteException(() => wrapped = new System.Data.SQLite.SQLiteConnectionStringBuilder());
        }
        /// <summary>
        /// Reads and writes the data source entry in the library builder, so a change here shows up
        /// in ConnectionString.
        /// </summary>
        public string DataSource
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.DataSource);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.DataSource = value);
        }

        public string ConnectionString
        {
            get => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.ConnectionString);
            set => SQLiteDllLoader.PropagateSQLiteException(() => wrapped.ConnectionString = value);
        }
        public System.Collections.ICollection Keys
        {
            get => wrapped.Keys;
        }

        public System.Collections.ICollection Values
        {
            get => wrapped.Values;
        }
        public bool IsReadOnly
        {
            get => wrapped.IsReadOnly;
        }
        public bool IsFixedSize
        {
            get => wrapped.IsFixedSize;
        }
        public int Count
        {
            get => wrapped.Count;
        }
        public object SyncRoot
        {
            get => ((System.Collections.ICollection)wrapped).SyncRoot;
        }
        public bool IsSynchronized
        {
            get => ((System.Collections.ICollection)wrapped).IsSynchronized;
        }
        /// <summary>
        /// Keys and values are object-typed to match IDictionary; the library builder decides how a
        /// key is matched and what happens to a key it does not know.
        /// </summary>
        public object this[object key]
        {
            get => ((System.Collections.IDictionary)wrapped)[key];
            set => ((System.Collections.IDictionary)wrapped)[key] = value;
        }

        public override string ToString()
        {
            return wrapped.ToString();
        }
        public bool Contains(object key)
        {
            return ((System.Collections.IDictionary)wrapped).Contains(key);
        }
        /// <summary>
        /// Goes through the interface so any object key is accepted; what happens with a duplicate
        /// key is left to the library's Add.
        /// </summary>
        public void Add(object key, object value)
        {
            ((System.Collections.IDictionary)wrapped).Add(key, value);
        }
        public void Clear()
        {
            wrapped.Clear();
        }
        /// <summary>
        /// The enumerator yields DictionaryEntry items from the library builder. The non-generic
        /// GetEnumerator below returns the same kind of enumerator, so foreach over either view
        /// sees the same entries.
        /// </summary>
        public System.Collections.IDictionaryEnumerator GetEnumerator()
        {
            return ((System.Collections.IDictionary)wrapped).GetEnumerator();
        }
        public void Remove(object key)
        {
            ((System.Collections.IDictionary)wrapped).Remove(key);
        }
        /// <summary>
        /// Copies the builder's entries into array starting at index; range and type checks are
        /// left to the library.
        /// </summary>
        public void CopyTo(System.Array array, int index)
        {
            ((System.Collections.ICollection)wrapped).CopyTo(array, index);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IDictionary)wrapped).GetEnumerator();
        }
        /// <summary>
        /// Every descriptor query below is answered by the wrapped builder, so designers and data
        /// binding that inspect this wrapper see the library builder's attributes, class name,
        /// converter, events and properties.
        /// </summary>
        public System.ComponentModel.AttributeCollection GetAttributes()
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetAttributes();
        }
        public string GetClassName()
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetClassName();
        }
        public string GetComponentName()
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetComponentName();
        }
        public System.ComponentModel.TypeConverter GetConverter()
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetConverter();
        }
        public System.ComponentModel.EventDescriptor GetDefaultEvent()
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetDefaultEvent();
        }
        public System.ComponentModel.PropertyDescriptor GetDefaultProperty()
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetDefaultProperty();
        }
        public object GetEditor(System.Type editorBaseType)
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetEditor(editorBaseType);
        }
        public System.ComponentModel.EventDescriptorCollection GetEvents()
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetEvents();
        }
        public System.ComponentModel.EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetEvents(attributes);
        }
        public System.ComponentModel.PropertyDescriptorCollection GetProperties()
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetProperties();
        }
        public System.ComponentModel.PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetProperties(attributes);
        }
        /// <summary>
        /// The owner returned is whatever the library builder reports, not this wrapper.
        /// </summary>
        public object GetPropertyOwner(System.ComponentModel.PropertyDescriptor pd)
        {
            return ((System.ComponentModel.ICustomTypeDescriptor)wrapped).GetPropertyOwner(pd);
        }
    }
}

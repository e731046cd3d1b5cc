/*
 * Presents a System.Data.SQLite parameter collection through IDataParameterCollection and IList,
 * forwarding every operation to the wrapped provider collection, which holds all state. Values
 * going in are unwrapped to their inner provider parameter when they are SQLiteParameter wrappers
 * and passed as is otherwise. Parameters coming out of the typed indexers, the name-and-type Add
 * and CopyTo are turned back into wrappers by the implicit conversion, so each read yields a fresh
 * wrapper around the stored provider object. The explicit interface indexers and GetEnumerator
 * hand out the provider's own objects instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Pritatro.Data.SQLite
{
    public sealed class SQLiteParameterCollection : IDataParameterCollection, IList, ICollection, IEnumerable
    {
        internal System.Data.SQLite.SQLiteParameterCollection wrapped;

        public static implicit operator System.Data.SQLite.SQLiteParameterCollection(SQLiteParameterCollection collection)
        {
            return collection.wrapped;
        }

        public static implicit operator SQLiteParameterCollection(System.Data.SQLite.SQLiteParameterCollection collection)
        {
            return new SQLiteParameterCollection { wrapped = collection };
        }

        /// <summary>
        /// Reading one index twice gives two different wrappers sharing one provider parameter; the
        /// setter stores the inner object, not the wrapper.
        /// </summary>
        public SQLiteParameter this[int index] { get { return (SQLiteParameter)wrapped[index]; } set { wrapped[index] = value; } }
        public SQLiteParameter this[string parameterName] { get { return (SQLiteParameter)wrapped[parameterName]; } set { wrapped[parameterName] = value; } }

        public int Count
        {
            get
            {
                return wrapped.Count;
            }
        }

        public object SyncRoot
        {
            get
            {
                return wrapped.SyncRoot;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return wrapped.IsReadOnly;
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return wrapped.IsFixedSize;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return wrapped.IsSynchronized;
            }
        }

        /// <summary>
        /// Returns the provider's own parameter object, and the setter passes the value through
        /// unchanged without unwrapping.
        /// </summary>
        object IList.this[int index] { get { return ((IList)wrapped)[index]; } set { ((IList)wrapped)[index] = value; } }
        object IDataParameterCollection.this[string parameterName] { get { return ((IDataParameterCollection)wrapped)[parameterName]; } set { ((IDataParameterCollection)wrapped)[parameterName] = value; } }

        public int Add(object value)
        {
            if (value is SQLiteParameter) return wrapped.Add(((SQLiteParameter)value).wrapped);
            return wrapped.Add(value);
        }

        /// <summary>
        /// The returned wrapper sits over the very parameter the provider created and stored.
        /// </summary>
        public SQLiteParameter Add(string parameterName, DbType parameterType)
        {
            return (SQLiteParameter)wrapped.Add(parameterName, parameterType);
        }

        /// <summary>
        /// The foreach cast needs every element to be a wrapper; another type throws
        /// InvalidCastException and a null throws on .wrapped, with earlier elements already added.
        /// </summary>
        public void AddRange(System.Array values)
        {
            foreach (SQLiteParameter parameter in values)
                wrapped.Add(parameter.wrapped);
        }

        public void Clear()
        {
            wrapped.Clear();
        }

        /// <summary>
        /// Matching uses the inner object, so a different wrapper over the same provider parameter
        /// is still found.
        /// </summary>
        public bool Contains(object value)
        {
            if (value is SQLiteParameter) return wrapped.Contains(((SQLiteParameter)value).wrapped);
            return wrapped.Contains(value);
        }

        public bool Contains(string parameterName)
        {
            return wrapped.Contains(parameterName);
        }

        /// <summary>
        /// Name lookup and the name-based removal below are done entirely by the provider.
        /// </summary>
        public int IndexOf(string parameterName)
        {
            return wrapped.IndexOf(parameterName);
        }

        public void RemoveAt(string parameterName)
        {
            wrapped.RemoveAt(parameterName);
        }

        public int IndexOf(object value)
        {
            if (value is SQLiteParameter) return wrapped.IndexOf(((SQLiteParameter)value).wrapped);
            return wrapped.IndexOf(value);
        }

        /// <summary>
        /// Unwraps like Add, so the provider only ever holds its own parameter type when wrappers
        /// are passed.
        /// </summary>
        public void Insert(int index, object value)
        {
            if (value is SQLiteParameter) wrapped.Insert(index, ((SQLiteParameter)value).wrapped);
            else wrapped.Insert(index, value);
        }

        /// <summary>
        /// A wrapper is matched through its inner object, as in Contains and IndexOf.
        /// </summary>
        public void Remove(object value)
        {
            if (value is SQLiteParameter) wrapped.Remove(((SQLiteParameter)value).wrapped);
            else wrapped.Remove(value);
        }

        public void RemoveAt(int index)
        {
            wrapped.RemoveAt(index);
        }

        /// <summary>
        /// The provider copies its parameters into a temporary array, and each one is then written
        /// as a wrapper into the array passed in, starting at index.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            // Sized from Count at this moment, so the copy holds exactly the current parameters.
            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[wrapped.Count];
            wrapped.CopyTo(parameters, 0);
            for (int i = 0; i < parameters.Length; i++)
            {
                // The target array's element type must accept a SQLiteParameter wrapper, and index
                // plus Count must fit its length, or SetValue throws.
                array.SetValue((SQLiteParameter)parameters[i], index + i);
            }
        }

        /// <summary>
        /// Yields the provider's own parameter objects, not wrappers.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return wrapped.GetEnumerator();
        }
    }
}

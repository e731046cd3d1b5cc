using System;
using System.Collections.Generic;
using System.Globalization;
using BL.Core.Interface;

namespace BL.Compile.Interface
{
    /// <summary>
    /// A field value read straight from a codeplug image.
    /// </summary>
    public interface ICPFieldData
    {
        T GetFieldValue<T>();
    }

    public class CPFieldData : ICPFieldData
    {
        public object Value { get; set; }

        /// <summary>
        /// The value as T; a value of another type is converted.
        /// </summary>
        public T GetFieldValue<T>()
        {
            if (Value is T || Value == null)
            {
                return (T)Value;
            }
            return (T)Convert.ChangeType(Value, typeof(T), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Finds the base-set records a relocated BL field is packed with.
    /// </summary>
    public interface IBaseSetLocator
    {
        List<IRecord> LocateBaseSetRecords(IField field);
    }
}

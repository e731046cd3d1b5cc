/*
 * Holds an integral value of type T for a field built from an IntFieldLayout. The constructor
 * checks that the layout's type code is the one for T, so the layout and the stored value agree on
 * width and sign.
 */
using System;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents an ISH integer field.
    /// </summary>
    public class IntField<T> : Field, IFieldValue<T>, IFieldValue
        where T : struct, IComparable<T>
    {
        internal IntField(IntFieldLayout layout) :
            this(layout, default(T))
        {
        }

        internal IntField(IntFieldLayout layout, T value) :
            base(layout)
        {
            // For example, IntField<ushort> needs a layout whose Type is TypeCode.UInt16, and a
            // UInt32 layout throws ArgumentException.
            if (layout.Type != Type.GetTypeCode(typeof(T)))
            {
                throw new ArgumentException("layout");
            }

            this.value = value;
        }

        internal override TypeCode TypeCode
        {
            // Comes from the layout, which the constructor has already matched to T.
            get { return this.Layout.Type; }
        }

        public object FieldValue
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public T Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private T value;
    }
}

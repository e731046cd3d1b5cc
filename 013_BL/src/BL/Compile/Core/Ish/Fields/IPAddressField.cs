/*
 * Holds a 16-byte address for a field built from an IPAddressFieldLayout. The constructors store
 * through the Value setter, which checks the length, so a non-null array of any other size is
 * never stored.
 */
using System;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents an ISH IP address field.
    /// </summary>
    public class IPAddressField : Field, IFieldValue<byte[]>, IFieldValue
    {
        /// <summary>
        /// Defaults to 16 zero bytes, which passes the length check in the setter.
        /// </summary>
        internal IPAddressField(IPAddressFieldLayout layout) :
            this(layout, new byte[16])
        {
        }

        internal IPAddressField(IPAddressFieldLayout layout, byte[] value) :
            base(layout)
        {
            this.Value = value;
        }

        internal override TypeCode TypeCode
        {
            get { return TypeCode.Object; }
        }

        public object FieldValue
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public byte[] Value
        {
            get { return this.value; }
            set
            {
                // Null is let through, but a 4-byte array, for example, fails here and throws
                // ArgumentException.
                if (value != null && value.Length != 16)
                {
                    throw new ArgumentException("value");
                }

                this.value = value;
            }
        }

        private byte[] value;
    }
}

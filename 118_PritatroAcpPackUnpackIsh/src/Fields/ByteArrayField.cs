using System;
using System.IO;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.Fields
{
    /// <summary>
    /// Represents a byte array field.
    /// </summary>
    public class ByteArrayField : Field, IFieldValue<MemoryStream>
    {
        /// <summary>
        /// The default value is a new empty stream, so Value starts non-null.
        /// </summary>
        internal ByteArrayField(ByteArrayFieldLayout layout) :
            this(layout, new MemoryStream())
        {
        }

        internal ByteArrayField(ByteArrayFieldLayout layout, MemoryStream value) :
            base(layout)
        {
            this.Value = value;
        }

        internal override TypeCode TypeCode
        {
            get { return TypeCode.Object; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public MemoryStream Value
        {
            get { return this.value; }
            // No check is made on set, so null or a stream of any length is accepted.
            set { this.value = value; }
        }

        private MemoryStream value;
    }
}

/*
 * Holds a MemoryStream for a field built from a ByteArrayFieldLayout and reports TypeCode.Object.
 * The typed Value gives the stream itself, while FieldValue wraps it for callers that read fields
 * untyped.
 */
using System;
using System.IO;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents a byte array field.
    /// </summary>
    public class ByteArrayField : Field, IFieldValue<MemoryStream>, IFieldValue
    {
        /// <summary>
        /// Starts with a new, empty MemoryStream rather than null.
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

        public object FieldValue
        {
            // Each read builds a new ByteArrayValue whose Data is assigned the stream this field
            // holds, so repeated reads return different wrapper objects.
            get { return new ByteArrayValue() { Data = this.value }; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public MemoryStream Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private MemoryStream value;
    }
}

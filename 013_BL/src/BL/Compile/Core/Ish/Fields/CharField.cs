/*
 * Holds one char for a field built from a CharFieldLayout and reports TypeCode.Char. Value gives
 * the char typed, and FieldValue gives it boxed for untyped readers.
 */
using System;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents an ISH character field.
    /// </summary>
    public class CharField : Field, IFieldValue<char>, IFieldValue
    {
        /// <summary>
        /// Starts the field at the null character '\0' when no value is given.
        /// </summary>
        internal CharField(CharFieldLayout layout) :
            this(layout, '\0')
        {
        }

        internal CharField(CharFieldLayout layout, char value) :
            base(layout)
        {
            this.value = value;
        }

        internal override TypeCode TypeCode
        {
            get { return TypeCode.Char; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public object FieldValue
        {
            // Boxes the current char on each read, so earlier boxed results do not track later
            // sets.
            get { return this.value; }
        }

        public char Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private char value;
    }
}

/*
 * Holds a string for a field built from a StringFieldLayout and reports TypeCode.String. Value and
 * FieldValue both return the same stored string.
 */
using System;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents an ISH string field.
    /// </summary>
    public class StringField : Field, IFieldValue<string>, IFieldValue
    {
        /// <summary>
        /// Starts with the empty string, not null.
        /// </summary>
        internal StringField(StringFieldLayout layout) :
            this(layout, string.Empty)
        {
        }

        internal StringField(StringFieldLayout layout, string value) :
            base(layout)
        {
            // A null value is refused at construction with ArgumentNullException.
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            this.value = value;
        }

        internal override TypeCode TypeCode
        {
            get { return TypeCode.String; }
        }

        public object FieldValue
        {
            // Returns the same string reference that Value holds.
            get { return this.value; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private string value;
    }
}

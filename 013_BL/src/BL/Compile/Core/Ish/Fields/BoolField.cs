/*
 * Holds one Boolean for a field built from a BoolFieldLayout and reports TypeCode.Boolean. Value
 * gives the bool typed, and FieldValue gives it boxed for callers that read fields without knowing
 * their type.
 */
using System;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents an ISH Boolean field.
    /// </summary>
    public class BoolField : Field, IFieldValue<bool>, IFieldValue
    {
        /// <summary>
        /// Starts the field at false when no value is given.
        /// </summary>
        internal BoolField(BoolFieldLayout layout) :
            this(layout, false)
        {
        }

        internal BoolField(BoolFieldLayout layout, bool value) :
            base(layout)
        {
            this.value = value;
        }

        internal override TypeCode TypeCode
        {
            get { return TypeCode.Boolean; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public object FieldValue
        {
            // Boxes the current value on each read, so a boxed copy taken earlier does not follow
            // later changes made through Value.
            get { return this.value; }
        }

        public bool Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private bool value;
    }
}

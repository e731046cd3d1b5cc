using System;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents the base functionality for all ISH fields.
    /// </summary>
    public abstract class Field
    {
        /// <summary>
        /// Every field needs a layout. Id and Layout read from it without a null check.
        /// </summary>
        internal Field(FieldLayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            this.layout = layout;
        }

        /// <summary>
        /// Gets the ISH field layout.
        /// </summary>
        /// <value>The ISH field layout.</value>
        internal FieldLayout Layout
        {
            get { return this.layout; }
        }

        internal abstract TypeCode TypeCode
        {
            get;
        }

        /// <summary>
        /// Gets the ISH field id.
        /// </summary>
        /// <value>The ISH field id.</value>
        internal int Id
        {
            // The id comes from the layout, so fields that share a layout share an id.
            get { return this.layout.Id; }
        }

        private FieldLayout layout;
    }
}

using System;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.DataExchange
{
    /// <summary>
    /// Creates a field element in an exchange element.
    /// </summary>
    public class FieldExchange
    {
        /// <summary>
        /// Creates a field element in an exchange element.
        /// </summary>
        /// <param name="layout">The ISH field layout.</param>
        /// <param name="propertyName">The property to exchange the ISH field 
        /// with.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="layout"/> is a null reference.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="propertyName"/> is a null reference.
        /// </exception>
        internal FieldExchange(FieldLayout layout, string propertyName)
        {
            // Both arguments are required. Parent starts null and is assigned later.
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }

            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            this.layout = layout;
            this.propertyName = propertyName;
        }

        internal FieldLayout Layout
        {
            get { return this.layout; }
        }

        internal string PropertyName
        {
            get { return this.propertyName; }
        }

        internal SectionExchange Parent
        {
            get { return this.parent; }
            // No check is made. The caller sets this when the field is attached to a section.
            set { this.parent = value; }
        }

        private string propertyName;
        private FieldLayout layout;
        private SectionExchange parent;
    }
}

using System;

namespace BL.Compile.Core.Ish.Layouts
{
    /// <summary>
    /// Represents a layout for a field that contains the primary key of
    /// another ISH item.
    /// </summary>
    [Serializable]
    public abstract class ReferenceFieldLayout : FieldLayout
    {
        protected ReferenceFieldLayout(string name, TypeCode typeCode, int offset) :
            base(name, typeCode, offset, FieldJustification.Right)
        {
        }

        /// <summary>
        /// Gets the ISH type of the ISH item that is referenced by this layout.
        /// </summary>
        /// <value>The ISH type.</value>
        public abstract IshType ReferencedIshType
        {
            get;
        }

        /// <summary>
        /// Gets the relationship between the ISH item that contains the parent 
        /// layout and the referenced ISH item.
        /// </summary>
        /// <value>The reference relationship.</value>
        public abstract ReferenceRelationship Relationship
        {
            get;
        }
    }
}

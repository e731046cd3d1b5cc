using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Represents a layout for a field that contains the primary key of 
    /// another ISH item.
    /// </summary>
    public class ItemReferenceFieldLayout : ReferenceFieldLayout
    {
        /// <summary>
        /// Initializes a new instance of the ItemReferenceFieldLayout class.
        /// </summary>
        /// <param name="name">The layout name.</param>
        /// <param name="byteOffset">The ISH layout's byte offset within its parent
        /// layout.</param>
        /// <param name="ishType">The ISH type of the ISH item that this ISH layout
        /// references.</param>
        /// <param name="relationship">The relationship between the ISH item that
        /// contains this layout and the referenced ISH item.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="ishType"/> is a null reference.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="relationship"/> is not a defined 
        /// ReferenceRelationship value.
        /// </exception>
        public ItemReferenceFieldLayout(string name, int byteOffset, IshType ishType,
            ReferenceRelationship relationship)
            : base(name, TypeCode.Int32, byteOffset)
        {
            // The relationship is checked before ishType, so a caller passing two bad arguments
            // gets ArgumentException first.
            if (!Enum.IsDefined(typeof(ReferenceRelationship), relationship))
            {
                throw new ArgumentException("relationship");
            }

            // The referenced type is required. ReferencedIshType never returns null for this
            // class.
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            this.ishType = ishType;
            this.relationship = relationship;
        }

        /// <summary>
        /// Gets the ISH type of the ISH item that is referenced by this layout.
        /// </summary>
        /// <value>The ISH type.</value>
        public override IshType ReferencedIshType
        {
            get { return this.ishType; }
        }

        /// <summary>
        /// Gets the relationship between the ISH item that contains the parent 
        /// layout and the referenced ISH item.
        /// </summary>
        /// <value>The reference relationship.</value>
        public override ReferenceRelationship Relationship
        {
            get { return this.relationship; }
        }

        /// <summary>
        /// Gets the size, in bytes, of the field.
        /// </summary>
        /// <value>The size, in bytes.</value>
        public override int Size
        {
            // The stored key is a 4-byte Int32, matching the TypeCode passed to the base
            // constructor.
            get { return 4; }
        }

        private IshType ishType;
        private ReferenceRelationship relationship;
    }
}

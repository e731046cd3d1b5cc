/*
 * Holds an IshItemName for a field built from either an ItemReferenceFieldLayout or a
 * DynamicItemReferenceFieldLayout. Both constructor pairs store the name the same way and differ
 * only in the layout type they accept.
 */
using System;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents an ISH item reference field.
    /// </summary>
    public class ItemReferenceField : Field, IFieldValue<IshItemName>, IFieldValue
    {
        /// <summary>
        /// Uses default(IshItemName) when no name is given.
        /// </summary>
        internal ItemReferenceField(ItemReferenceFieldLayout layout) :
            this(layout, default(IshItemName))
        {
        }

        internal ItemReferenceField(ItemReferenceFieldLayout layout,
            IshItemName value) :
            base(layout)
        {
            this.value = value;
        }

        /// <summary>
        /// Gives the same default for the dynamic layout kind.
        /// </summary>
        internal ItemReferenceField(DynamicItemReferenceFieldLayout layout) :
            this(layout, default(IshItemName))
        {
        }

        internal ItemReferenceField(DynamicItemReferenceFieldLayout layout,
            IshItemName value) :
            base(layout)
        {
            this.value = value;
        }

        internal override TypeCode TypeCode
        {
            // Reports Int32 for every instance, whichever layout kind built it.
            get { return TypeCode.Int32; }
        }

        public object FieldValue
        {
            // Returns the stored name as object.
            get { return this.value; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public IshItemName Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private IshItemName value;
    }
}

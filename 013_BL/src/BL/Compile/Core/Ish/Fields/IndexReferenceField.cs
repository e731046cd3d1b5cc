using System;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;

namespace BL.Compile.Core.Ish.Fields
{
    /// <summary>
    /// Represents an ISH index reference field.
    /// </summary>
    public class IndexReferenceField : Field, IFieldValue<UInt16>, IFieldValue
    {
        /// <summary>
        /// The default is the null item name with index 0.
        /// </summary>
        internal IndexReferenceField(IndexReferenceFieldLayout layout) :
            this(layout, IshItemName.Null, 0)
        {
        }

        internal IndexReferenceField(IndexReferenceFieldLayout layout,
            int type, int id, UInt16 index) :
            this(layout, new IshItemName(type, id), index)
        {
        }

        /// <summary>
        /// Value exposes only the index. The item name is fixed once the field is built.
        /// </summary>
        internal IndexReferenceField(IndexReferenceFieldLayout layout,
            IshItemName name, UInt16 index) :
            base(layout)
        {
            this.name = name;
            this.index = index;
        }

        internal override TypeCode TypeCode
        {
            // Reports UInt16, the type of the index.
            get { return TypeCode.UInt16; }
        }

        internal IshItemName Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// The field itself: a reference keeps both the referenced name and the index.
        /// </summary>
        public object FieldValue
        {
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public UInt16 Value
        {
            get { return this.index; }
            set { this.index = value; }
        }

        private UInt16 index;
        private IshItemName name;
    }
}

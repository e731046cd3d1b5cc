using BL.Compile.Core.Ish.Collections;

namespace BL.Compile.Core.Ish.Layouts
{
    using System;

    /// <summary>
    /// Represents a data area of a structure ISH entity.
    /// </summary>
    public class DataAreaLayout : Layout, IChildLayout<StructureLayout>
    {
        #region Fields

        private StructureLayout parent; // the parent structure layout
        private DataAreaType areaType; // the data area type
        private FieldLayoutCollection fieldLayouts; // the field layout
        private int size; // the number of bytes consumed by this data area

        #endregion

        #region Constructors

        /// Initializes a new instance of the <see cref="DataAreaLayout"/> class.
        public DataAreaLayout(StructureLayout parent, DataAreaType areaType, string name,
            int size)
            : base(name)
        {
            // validate
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }
            else if (!Enum.IsDefined(typeof(DataAreaType), areaType))
            {
                throw new ArgumentNullException("area");
            }
            else if (size < 0)
            {
                // Zero is accepted, giving an empty area that never needs padding.
                throw new ArgumentOutOfRangeException("size");
            }

            // initialize
            this.parent = parent;
            this.areaType = areaType;
            this.size = size;
            // The collection is given this area as its owner, so it is created only after parent,
            // type and size are set.
            this.fieldLayouts = new FieldLayoutCollection(this);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the parent layout of this data area layout.
        /// </summary>
        public StructureLayout Parent
        {
            get
            {
                return this.parent;
            }
        }

        /// <summary>
        /// Gets the type of this data area layout.
        /// </summary>
        public DataAreaType AreaType
        {
            get
            {
                return this.areaType;
            }
        }

        /// <summary>
        /// Gets the collection of field layouts in this data area layout.
        /// </summary>
        public FieldLayoutCollection FieldLayouts
        {
            get
            {
                return this.fieldLayouts;
            }
        }

        /// <summary>
        /// Determines whether specified data area requires padding.
        /// </summary>
        /// <remarks>A data area requires padding if it has not been filled completely during construction.</remarks>
        public bool IsPaddingRequired
        {
            get
            {
                int fieldLayoutCount = this.fieldLayouts.Count;
                // With no fields the whole area is unused, so any non-zero size needs padding and
                // a zero-size area needs none.
                if (fieldLayoutCount == 0)
                    return this.size > 0; // NOTE - special case
                else
                {
                    // Padding is measured from the end of the field at the highest index, so this
                    // assumes fields are held in ascending offset order; the end is Offset + Size,
                    // e.g. offset 8 and size 4 end at byte 12.
                    FieldLayout lastField = this.fieldLayouts[fieldLayoutCount - 1];
                    return lastField.Offset + lastField.Size < this.size;
                }
            }
        }

        public int GetPadBytesCount()
        {
            int fieldLayoutCount = this.fieldLayouts.Count;
            // With no fields every byte of the area is padding, so the count is the full size,
            // including zero.
            if (fieldLayoutCount == 0)
                return this.size; // NOTE - special case
            else
            {
                FieldLayout lastField = this.fieldLayouts[fieldLayoutCount - 1];
                // Example: an area of 16 bytes whose last field ends at byte 12 yields 4 pad
                // bytes; a field running past the area end gives a negative count.
                return this.size - (lastField.Offset + lastField.Size);
            }
        }

        /// <summary>
        /// Gets the size of this data area in bytes.
        /// </summary>
        public override int Size
        {
            get
            {
                return this.size;
            }
        }

        #endregion
    }
}

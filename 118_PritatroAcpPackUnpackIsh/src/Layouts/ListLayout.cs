using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Described the contents of an ISH item that contains a list or header
    /// and list pair.
    /// </summary>
    [Serializable]
    public class ListLayout : StructureLayout
    {
        /// <summary>
        /// Builds a header-only list: no listlet, a listlet capacity of 0, and a list capacity
        /// equal to headerCapacity. Empty lists are not allowed.
        /// </summary>
        internal ListLayout(string name, ListHeaderType headerType, int headerCapacity,
            int headerDataAreaSize, int listEntrySize) :
            this(name, headerType, headerCapacity, headerDataAreaSize, listEntrySize, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ListLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="headerType">The header type.</param>
        /// <param name="listletType">The listlet type.</param>
        /// <param name="listCapacity">The ISH item's list capacity.</param>
        /// <param name="headerCapacity">The ISH item's header capacity.</param>
        /// <param name="listletCapacity">The ISH item's listlet capacity</param>
        /// <param name="headerDataAreaSize">The ISH layout's header data area size.</param>
        /// <param name="listEntrySize">The ISH layout's list entry size.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="headerType"/> has already been assigned another list type.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="listletType"/> has already been assigned another list type.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listCapacity"/> is less than 1.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="headerCapacity"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listletCapacity"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="headerDataAreaSize"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listEntrySize"/> is less than 1.
        /// </exception>
        /// <remarks>This constructor allows a null reference to be passed as the header.
        /// listlet type since the header type and listlet type may be mutually dependent
        /// and therefore it may not be possible to specify one in the constructor.</remarks>
        public ListLayout(string name, ListHeaderType headerType,
            ListListletType listletType,
            int listCapacity, int headerCapacity, int listletCapacity,
            int headerDataAreaSize, int listEntrySize) :
            this(name, headerType, listletType, listCapacity, headerCapacity,
                listletCapacity, headerDataAreaSize,
                listEntrySize, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ListLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="headerType">The header type.</param>
        /// <param name="headerCapacity">The ISH item's capacity.</param>
        /// <param name="headerDataAreaSize">The ISH layout's header data area size.</param>
        /// <param name="listEntrySize">The ISH layout's list entry size.</param>
        /// <param name="allowEmptyList">Whether the ListLayout has an empty list layout.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="headerCapacity"/> is less than 1.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="headerDataAreaSize"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listEntrySize"/> is less than 1.
        /// </exception>
        internal ListLayout(string name, ListHeaderType headerType,
            int headerCapacity,
            int headerDataAreaSize, int listEntrySize, bool allowEmptyList) :
            this(name, headerType, (ListListletType)null,
            headerCapacity, headerCapacity, 0,
            headerDataAreaSize, listEntrySize, allowEmptyList)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ListLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="headerType">The header type.</param>
        /// <param name="listletType">The listlet type.</param>
        /// <param name="listCapacity">The ISH item's list capacity.</param>
        /// <param name="headerCapacity">The ISH item's header capacity.</param>
        /// <param name="listletCapacity">The ISH item's listlet capacity.</param>
        /// <param name="headerDataAreaSize">The ISH layout's header data area size.</param>
        /// <param name="listEntrySize">The ISH layout's list entry size.</param>
        /// <param name="allowEmptyList">Whether the ListLayout has an empty list layout.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="headerType"/> has already been assigned another list type.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="listletType"/> has already been assigned another list type.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listCapacity"/> is less than 1.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="headerCapacity"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listletCapacity"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="headerDataAreaSize"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listEntrySize"/> is less than 1.
        /// </exception>
        /// <remarks>This constructor allows a null reference to be passed as the header.
        /// listlet type since the header type and listlet type may be mutually dependent
        /// and therefore it may not be possible to specify one in the constructor.</remarks>
        public ListLayout(string name, ListHeaderType headerType,
            ListListletType listletType,
            int listCapacity, int headerCapacity, int listletCapacity,
            int headerDataAreaSize, int listEntrySize, bool allowEmptyList) :
            base(name, StructureLayoutType.List, new IshType[] { headerType, listletType })
        {
            // A header type can belong to only one list. If a header type already has a listlet,
            // it is already paired elsewhere.
            if (headerType.ListletType != null)
            {
                throw new ArgumentException("headerType");
            }

            if (listletType != null)
            {
                // A listlet type that already has a header is already paired with another list.
                if (listletType.HeaderType != null)
                {
                    throw new ArgumentException("listletType");
                }

                if (listletCapacity < 0)
                {
                    throw new ArgumentOutOfRangeException("listletCapacity");
                }

            }
            else
            {
                // Without a listlet type there is no listlet array, so its capacity must be
                // exactly 0.
                if (listletCapacity != 0)
                {
                    throw new ArgumentOutOfRangeException("listletCapacity");
                }
            }

            if (listCapacity < 1)
            {
                throw new ArgumentOutOfRangeException("listCapacity");
            }

            if (headerCapacity < 0)
            {
                throw new ArgumentOutOfRangeException("headerCapacity");
            }

            if (headerDataAreaSize < 0)
            {
                throw new ArgumentOutOfRangeException("headerDataAreaSize");
            }

            if (listEntrySize < 1)
            {
                throw new ArgumentOutOfRangeException("listEntrySize");
            }

            // The header data area layout is created only when there is a data area.
            // HeaderDataAreaLayout is null when the size is 0.
            if (headerDataAreaSize > 0)
            {
                this.headerDataAreaLayout = new DataAreaLayout(this,
                DataAreaType.ListHeader, name + " Header Data Area Layout",
                headerDataAreaSize);
            }
            else
            {
                this.headerDataAreaLayout = null;
            }

            this.listEntryLayout = new DataAreaLayout(this, DataAreaType.ListEntry,
                name + " List Entry Data Area Layout", listEntrySize);

            // The header and listlet are linked to each other only after every check has passed,
            // so a rejected call leaves both types unpaired.
            headerType.ListletType = listletType;
            if (listletType != null)
            {
                listletType.HeaderType = headerType;
            }

            this.listCapacity = listCapacity;
            this.headerCapacity = headerCapacity;
            this.listletCapacity = listletCapacity;
            this.allowEmptyList = allowEmptyList;
            this.listEntrySize = listEntrySize;
            this.headerDataAreaSize = headerDataAreaSize;
        }

        internal int ListCapacity
        {
            get { return this.listCapacity; }
        }

        internal int HeaderCapacity
        {
            get { return this.headerCapacity; }
        }

        internal int ListletCapacity
        {
            get { return this.listletCapacity; }
        }

        internal int ListEntrySize
        {
            get { return this.listEntrySize; }
        }

        internal int HeaderDataAreaSize
        {
            get { return this.headerDataAreaSize; }
        }

        public DataAreaLayout HeaderDataAreaLayout
        {
            get { return this.headerDataAreaLayout; }
        }

        public DataAreaLayout ListEntryLayout
        {
            get { return this.listEntryLayout; }
        }

        public ListHeaderType HeaderType
        {
            get { return this.IshTypes[0] as ListHeaderType; }
        }

        internal ListListletType ListletType
        {
            get
            {
                // The as cast returns null when the listlet slot holds null or an unrelated type.
                return this.IshTypes.Count == 1 ? null : this.IshTypes[1] as ListListletType;
            }
        }

        internal bool AllowEmptyList
        {
            get { return this.allowEmptyList; }
        }

        /// <summary>
        /// Gets the size, in bytes, of the layout.
        /// </summary>
        /// <value>The size, in bytes.</value>
        public override int Size
        {
            // The total size is the header block plus the listlet block. Both sizes are fixed by
            // the capacities, so MaxSize equals Size.
            get { return this.HeaderSize + this.ListletSize; }
        }

        internal int HeaderSize
        {
            get
            {
                // The header has 18 fixed bytes (2+4+4+2+2+4), then the data area, then the header
                // array. For example, a data area of 10 and 3 entries of 8 bytes give 18 + 10 + 24
                // = 52.
                return /*Header Size*/
                    2 + 4 + 4 + 2 + 2 + 4

                    /* Header Data Area Size */
                    + this.headerDataAreaSize

                    /* Header Array */
                    + this.headerCapacity * this.listEntrySize;
            }
        }

        internal int ListletSize
        {
            get
            {
                // The listlet has a fixed 6 bytes plus its array. A listlet capacity of 0 still
                // gives 6 bytes. With 4 entries of 8 bytes the size is 6 + 32 = 38.
                return /* Listlet Size */
                    6

                    /* Listlet Array */
                    + (this.listletCapacity * this.listEntrySize);
            }
        }

        /// <summary>
        /// Gets the maximum size, in bytes, of the layout.
        /// </summary>
        /// <value>The maximum size, in bytes.</value>
        public override int MaxSize
        {
            get { return this.Size; }
        }

        int listCapacity;
        int headerCapacity;
        int listletCapacity;
        int listEntrySize;
        int headerDataAreaSize;
        DataAreaLayout headerDataAreaLayout;
        DataAreaLayout listEntryLayout;
        bool allowEmptyList;
    }
}

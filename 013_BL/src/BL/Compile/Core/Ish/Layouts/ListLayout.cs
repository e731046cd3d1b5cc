/*
 * Describes the fixed storage of a list: a header block and an optional listlet block, each with
 * its own ISH type and each holding a fixed number of entries of one size. The constructor checks
 * the capacities and sizes, builds data area layouts for the optional header data and for a list
 * entry, and links the header and listlet types to each other. Size and MaxSize come from the
 * stored capacities, so both give the same fixed value.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    using System;

    /// <summary>
    /// ISHModelLibrary ListLayout class
    /// </summary>
    public class ListLayout : StructureLayout
    {
        private int listCapacity;
        private int headerCapacity;
        private int listletCapacity;
        private int listEntrySize;
        private int headerDataAreaSize;

        private DataAreaLayout headerDataAreaLayout;
        private DataAreaLayout listEntryLayout;

        private bool allowEmptyList;

        /// <summary>
        /// Initializes a new instance of the ListLayout class
        /// </summary>
        /// <param name="name">layout name</param>
        /// <param name="headerType">header type</param>
        /// <param name="listletType">listlet type</param>
        /// <param name="listCapacity">list capacity</param>
        /// <param name="headerCapacity">header capacity</param>
        /// <param name="listletCapacity">listlet capacity</param>
        /// <param name="headerDataAreaSize">header data area size</param>
        /// <param name="listEntrySize">list entry size</param>
        /// <param name="allowEmptyList">flag to allow an empty list</param>
        /// <param name="allowBlockNotExist">flat to allow a list block not to exist</param>
        public ListLayout(string name, ListHeaderType headerType, ListListletType listletType, int listCapacity, int headerCapacity, int listletCapacity, int headerDataAreaSize, int listEntrySize)
            : this(name, headerType, listletType, listCapacity, headerCapacity, listletCapacity, headerDataAreaSize, listEntrySize, false)
        {
        }

        /// <summary>
        /// The chained overloads default allowEmptyList and then allowBlockNotExist to false; all
        /// the checks run in the last overload.
        /// </summary>
        public ListLayout(string name, ListHeaderType headerType, ListListletType listletType, int listCapacity, int headerCapacity, int listletCapacity, int headerDataAreaSize, int listEntrySize, bool allowEmptyList)
            : this(name, headerType, listletType, listCapacity, headerCapacity, listletCapacity, headerDataAreaSize, listEntrySize, allowEmptyList, false)
        {
        }

        public ListLayout(string name, ListHeaderType headerType, ListListletType listletType, int listCapacity, int headerCapacity, int listletCapacity, int headerDataAreaSize, int listEntrySize, bool allowEmptyList, bool allowBlockNotExist)
            : base(name, StructureLayoutType.List, allowBlockNotExist, headerType, listletType)
        {
            // The header and listlet types must arrive unlinked, because the linking below would
            // otherwise overwrite an existing pairing. Once this constructor has run, passing
            // either object to another ListLayout throws ArgumentException.
            if (headerType.ListletType != null)
            {
                throw new ArgumentException("headerType");
            }

            if (listletType != null)
            {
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
                // Without a listlet type there is no listlet block, so its capacity must be
                // exactly zero.
                if (listletCapacity != 0)
                {
                    throw new ArgumentOutOfRangeException("listletCapacity");
                }
            }

            // A list must hold at least one entry and each entry must take at least one byte,
            // while header capacity and header data size may be zero.
            if (listCapacity <= 0)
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

            if (listEntrySize <= 0)
            {
                throw new ArgumentOutOfRangeException("listEntrySize");
            }

            // A header data area layout exists only for a positive size. With size 0
            // HeaderDataAreaLayout stays null, so callers must check it, while ListEntryLayout is
            // always built.
            if (headerDataAreaSize > 0)
            {
                this.headerDataAreaLayout = new DataAreaLayout(this, DataAreaType.ListHeader, name + " Header Data Area Layout", headerDataAreaSize);
            }
            else
            {
                this.headerDataAreaLayout = null;
            }

            this.listEntryLayout = new DataAreaLayout(this, DataAreaType.ListEntry, name + " List Entry Data Area Layout", listEntrySize);

            // The links run both ways and are set only after every check has passed, so a call
            // rejected by these checks leaves both type objects unlinked.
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

        #region Class Properties
        /// <summary>
        /// Gets or sets the list capacity
        /// </summary>
        public int ListCapacity
        {
            get { return this.listCapacity; }
            // ListCapacity does not feed into Size; only the header and listlet capacities do.
            set { this.listCapacity = value; }
        }

        /// <summary>
        /// Gets the header capacity
        /// </summary>
        public int HeaderCapacity
        {
            get { return this.headerCapacity; }
        }

        /// <summary>
        /// Gets the listlet capacity
        /// </summary>
        public int ListletCapacity
        {
            get { return this.listletCapacity; }
        }

        /// <summary>
        /// Gets the list entry size
        /// </summary>
        public int ListEntrySize
        {
            get { return this.listEntrySize; }
        }

        /// <summary>
        /// Gets the header data area size
        /// </summary>
        public int HeaderDataAreaSize
        {
            get { return this.headerDataAreaSize; }
        }

        /// <summary>
        /// Gets the header data area layout
        /// </summary>
        public DataAreaLayout HeaderDataAreaLayout
        {
            get { return this.headerDataAreaLayout; }
        }

        /// <summary>
        /// Gets the list entry layout
        /// </summary>
        public DataAreaLayout ListEntryLayout
        {
            get { return this.listEntryLayout; }
        }

        /// <summary>
        /// Gets the ISHType for the header block
        /// </summary>
        public ListHeaderType HeaderType
        {
            // The header type is expected first in IshTypes, in the order passed to the base
            // constructor; the as-cast yields null if that entry is some other type.
            get { return this.IshTypes[0] as ListHeaderType; }
        }

        /// <summary>
        /// Gets the ISHType for the listlet block
        /// </summary>
        public ListListletType ListletType
        {
            // A single entry in IshTypes means the list has no listlet block, and null is
            // returned.
            get { return this.IshTypes.Count == 1 ? null : this.IshTypes[1] as ListListletType; }
        }

        /// <summary>
        /// Gets a value indicating whether to allow an empty list
        /// </summary>
        public bool AllowEmptyList
        {
            get { return this.allowEmptyList; }
        }

        /// <summary>
        /// Gets the field size in bytes
        /// </summary>
        public override int Size
        {
            // Both blocks at full capacity; for example, a 66-byte header and a 56-byte listlet
            // make 122 bytes.
            get { return this.HeaderSize + this.ListletSize; }
        }

        /// <summary>
        /// Gets the header size in bytes
        /// </summary>
        public int HeaderSize
        {
            get
            {
                //// ParentInfo (6 bytes) + ListHeaderPointer (12 bytes)
                int size = 18;
                // Adds the header data area and the entries kept in the header. With
                // headerDataAreaSize 8, headerCapacity 4 and listEntrySize 10, the header is 18 +
                // 8 + 40 = 66 bytes.
                size += this.headerDataAreaSize;
                size += this.headerCapacity * this.listEntrySize;
                return size;
            }
        }

        /// <summary>
        /// Gets the listlet size in bytes
        /// </summary>
        public int ListletSize
        {
            get
            {
                // A fixed 6-byte part plus the listlet entries: listletCapacity 5 with
                // listEntrySize 10 gives 6 + 50 = 56 bytes. With no listlet type the capacity is
                // 0, and this still returns 6.
                int size = 6;
                size += this.listletCapacity * this.listEntrySize;
                return size;
            }
        }

        /// <summary>
        /// Gets the maximum size in bytes
        /// </summary>
        public override int MaxSize
        {
            get
            {
                // The capacities used by Size are fixed at construction, so the largest size
                // equals Size.
                return this.Size;
            }
        }
        #endregion
    }
}

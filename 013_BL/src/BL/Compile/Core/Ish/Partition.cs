/*
 * Models one partition: its type and access rights, a byte stream holding its image, the items and
 * structure layouts that belong to it, and a type-id tracker. Each constructor runs Init to
 * validate the two enum values and build the collections, then attaches an image. That image is
 * either a fresh empty buffer or a stream the caller supplies. Type lookups walk the layouts in
 * collection order, and Dispose releases the image, after which Image returns null.
 */
namespace BL.Compile.Core.Ish
{
    using System;
    using System.Collections.Generic;
    using BL.Compile.Core.Ish.Collections;
    using BL.Compile.Core.Ish.Layouts;
    using BL.Compile.Interface;

    public class Partition : IDisposable
    {
        /// <summary>
        /// Stays null until the owning Codeplug assigns it through the internal Parent setter, and
        /// Init resets it to null.
        /// </summary>
        private Codeplug parent;
        private AccessRights accessRights;
        private PartitionType partitionType;
        private IshItemCollection items;
        private StructureLayoutCollection layouts;
        private ByteBufferStream image;
        private IshTypeIdTracker idTracker;
        /// <summary>
        /// Set only by the four-argument image constructor; the capacity constructor and the
        /// three-argument image constructor leave it false.
        /// </summary>
        private bool containIshIndicator;

        #region Initialization Section


        public Partition(PartitionType partitionType, AccessRights accessRights, int capacity)
        {
            // Zero is accepted and yields a zero-byte buffer; only negative sizes are rejected.
            if (capacity < 0)
            {
                throw new ArgumentOutOfRangeException("capacity");
            }

            // Runs before the buffer is allocated, so an undefined enum value throws before any
            // memory is reserved for the image.
            this.Init(partitionType, accessRights);

            // Adjust the initial capacity and length of this stream to
            // accommodate the requested partition size.
            this.image = new ByteBufferStream(new byte[capacity], 0, capacity, true, false);
            this.image.SetLength(0);
        }

        public Partition(PartitionType partitionType, AccessRights accessRights, ByteBufferStream image)
            : this(partitionType, accessRights, image, false)
        {
        }

        public Partition(PartitionType partitionType, AccessRights accessRights, ByteBufferStream image, bool containIshIndicator)
        {
            this.containIshIndicator = containIshIndicator;
            // Init runs before the null check, so an undefined partitionType or accessRights
            // throws ArgumentException even when image is also null.
            this.Init(partitionType, accessRights);

            if (image == null)
            {
                throw new ArgumentNullException("image");
            }

            // The given stream object itself is stored, so disposing this partition disposes the
            // caller's stream.
            this.image = image;
        }

        /// <summary>
        /// Shared by every constructor; it validates the enums and rebuilds all per-partition state
        /// except the image and containIshIndicator.
        /// </summary>
        private void Init(PartitionType partitionType, AccessRights accessRights)
        {
            // validate the parameters
            if (!Enum.IsDefined(typeof(PartitionType), partitionType))
            {
                throw new ArgumentException("partitionType");
            }

            if (!Enum.IsDefined(typeof(AccessRights), accessRights))
            {
                throw new ArgumentException("accessRights");
            }

            this.parent = null;
            this.partitionType = partitionType;
            this.accessRights = accessRights;

            // initialize the collections
            this.items = new IshItemCollection(this);
            this.layouts = new StructureLayoutCollection(this);

            // initialize helper objects
            this.idTracker = new IshTypeIdTracker();
        }

        #endregion Initialization Section 

        #region Public Methods


        public IshTypeIdTracker IdTracker
        {
            get { return this.idTracker; }
        }

        public Codeplug Parent
        {
            get { return this.parent; }
            internal set { this.parent = value; }
        }

        public PartitionType PartitionType
        {
            get { return this.partitionType; }
        }

        public ByteBufferStream Image
        {
            get { return this.image; }
            // Assigning a new image does not dispose the stream it replaces.
            set { this.image = value; }
        }

        /// <summary>
        /// True when every item's data starts with the one-byte structure indicator.
        /// </summary>
        public bool ContainIshIndicator
        {
            get { return this.containIshIndicator; }
        }

        #endregion Public Methods

        internal AccessRights AccessRights
        {
            get { return this.accessRights; }
        }

        /// <summary>
        /// Lazy iterator that yields every type of each layout in layout order; the walk runs only
        /// when enumerated, so it sees the layouts as they are at that moment.
        /// </summary>
        internal IEnumerable<IshType> Types
        {
            get
            {
                // walk the layout collection
                foreach (StructureLayout layout in this.layouts)
                {
                    // walk the layout types
                    foreach (IshType type in layout.IshTypes)
                    {
                        yield return type;
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan in the same order as Types; returns the first type whose Value equals value,
        /// or null when no layout holds one.
        /// </summary>
        public IshType Find(int value)
        {
            // walk the layout collection
            foreach (StructureLayout layout in this.layouts)
            {
                // walk the layout types
                foreach (IshType type in layout.IshTypes)
                {
                    // in case of match, return the type object
                    if (type.Value == value)
                    {
                        return type;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Finds a type by its layout name; block names are unique, so the first match is the one.
        /// </summary>
        public IshType Find(string name)
        {
            foreach (StructureLayout layout in this.layouts)
            {
                if (layout.Name == name)
                {
                    // Only the first type of the matching layout is returned, even when that
                    // layout holds several.
                    return layout.IshTypes[0];
                }
            }

            return null;
        }

        internal IshItemCollection Items
        {
            get { return this.items; }
        }

        public StructureLayoutCollection Layouts
        {
            get { return this.layouts; }
        }

        /// <summary>
        /// Releases the image; the partition is not used afterwards.
        /// </summary>
        public void Dispose()
        {
            // Nulling the field makes a second Dispose call do nothing, and Image returns null
            // afterwards.
            if (this.image != null)
            {
                this.image.Dispose();
                this.image = null;
            }
        }
    } // class Partition
} // namespace BL.Compile.Core.Ish

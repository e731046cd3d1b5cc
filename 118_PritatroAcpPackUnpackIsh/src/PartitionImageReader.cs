namespace Pritatro.Acp.PackUnpack.Ish
{
    using System;
    using Pritatro.Acp.PackUnpack.Ish.Exceptions;
    using Pritatro.Acp.PackUnpack.Ish.Layouts;

    /// <summary>
    /// Walks a partition image one item at a time, checks each item's CRC and builds items only for
    /// types that have a layout.
    /// </summary>
    public class PartitionImageReader
    {
        private Crc16Generator crcGenerator;
        private ReadState readState;
        private ByteBufferStreamReader binaryReader;
        private Partition partition;
        private IshItemFactory itemFactory;

        // Current IshItem information retrieved
        private IshItemName itemName;
        private int dataLength;
        private ItemStructureType itemStructureType;
        private short itemCrc;
        private IshItem item;

        private const int CrcLength = 2;
        /// <summary>
        /// Header bytes in front of each item's content; the length field counts the content plus
        /// the trailing 2-byte CRC.
        /// </summary>
        private const int IshHeaderLength = 6; // IshType (2), IshId (2), DataLength (2)

        internal PartitionImageReader(Partition partition, Crc16Generator crcGenerator, IshItemFactory itemFactory)
        {
            // validate parameter
            if (partition == null)
            {
                throw new ArgumentNullException("partition");
            }

            if (crcGenerator == null)
            {
                throw new ArgumentNullException("crcGenerator");
            }

            if (itemFactory == null)
            {
                throw new ArgumentNullException("itemFactory");
            }

            // make sure the partition image is read from the beginning
            partition.Image.Position = 0;

            // initialize
            this.binaryReader = new ByteBufferStreamReader(partition.Image, true);
            this.partition = partition;
            this.crcGenerator = crcGenerator;
            this.itemFactory = itemFactory;
            this.item = null;
        }

        internal Partition Partition
        {
            get { return this.partition; }
        }

        /// <summary>
        /// The item accessors below are valid only after Read has returned true; in any other state
        /// they throw.
        /// </summary>
        internal int ItemType
        {
            get
            {
                // validate reader state
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }

                return this.itemName.Type;
            }
        }

        internal int ItemId
        {
            get
            {
                // validate reader state
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }

                return this.itemName.Id;
            }
        }

        internal IshItemName ItemName
        {
            get
            {
                // validate reader state
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }

                return this.itemName;
            }
        }

        internal int ItemDataLength
        {
            get
            {
                // validate reader state
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }

                return this.dataLength;
            }
        }

        internal ItemStructureType ItemStructureType
        {
            get
            {
                // validate reader state
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }

                return this.itemStructureType;
            }
        }

        internal short ItemCrc
        {
            get
            {
                // validate reader state
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }

                return this.itemCrc;
            }
        }

        internal IshItem Item
        {
            get
            {
                // validate reader state
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }

                return this.item;
            }
        }

        /// <summary>
        /// True once the position reaches the length, so a stream that ends in a partial header
        /// still reads as unfinished.
        /// </summary>
        internal bool EOS
        {
            get { return this.partition.Image.Position >= this.partition.Image.Length; }
        }

        public ReadState ReadState
        {
            get { return this.readState; }
            protected set { this.readState = value; }
        }

        //
        // Moves to the next IshItem in the partition image.
        // Once at the EOS, returns false.
        //
        internal bool Read()
        {
            // if read is already called, make sure the image isnot closed
            if ((this.readState != ReadState.Initial) &&
                (this.readState != ReadState.Interactive))
            {
                return false;
            }

            bool structureFound = false;

            try
            {
                // Items whose type has no layout are CRC-checked and skipped, and the loop goes on
                // to the next item; false is returned only at the end of the stream.
                while (!structureFound)
                {
                    // At the end of the stream, return failure
                    if ((this.partition.Image.Length == 0) || (this.EOS == true))
                    {
                        break;
                    }

                    // First read the type and the id and create a new item name
                    int type = this.binaryReader.ReadUInt16();
                    int id = this.binaryReader.ReadUInt16();
                    this.itemName = new IshItemName(type, id);

                    // remember the total item length
                    this.dataLength = this.binaryReader.ReadUInt16();

                    // zero sized items are not allowed per the requirements
                    if (this.dataLength <= CrcLength)
                    {
                        throw new System.IO.InvalidDataException();
                    }

                    // reduce the length to account for the item CRC
                    this.dataLength -= CrcLength;

                    ByteBufferStream baseStream = this.binaryReader.BaseStream;
                    byte[] buffer = baseStream.InternalGetBuffer();
                    int position = baseStream.InternalGetPosition();

                    // compute the CRC on the item content
                    short itemCrc = this.crcGenerator.Compute(buffer, position, this.dataLength); 

                    // skip past the item content
                    baseStream.Seek(this.dataLength, System.IO.SeekOrigin.Current);

                    // read expected item CRC from the stream
                    this.itemCrc = this.binaryReader.ReadInt16();

                    // If the computed CRC doesn't match the CRC in the record,
                    // throw a CRC exception to the caller
                    if (itemCrc != this.itemCrc)
                    {
                        throw new InvalidCrcException(string.Format("type: {0}, id: {1}", type, id));
                    }

                    // Only create an item if a layout exists for the type. 
                    if (this.HasLayout(type))
                    {
                        // move back to the start of the item content
                        baseStream.Seek(-(this.dataLength + CrcLength), System.IO.SeekOrigin.Current);

                        this.itemStructureType = (ItemStructureType) this.binaryReader.ReadByte();

                        // The structure-type byte was just consumed, so the factory receives the
                        // rest. Example: 8 content bytes leave 7.
                        this.dataLength--;

                        this.item = this.CreateItem(this.itemStructureType, type, id, this.dataLength, this.binaryReader); 

                        // Skip over the item CRC before moving to the next item
                        if (baseStream.InternalEmulateRead(CrcLength) == 0)
                        {
                            throw new System.IO.InvalidDataException();
                        }

                        this.readState = ReadState.Interactive;

                        structureFound = true;
                    }
                }
            }
            catch (Exception e)
            {
                this.readState = ReadState.Error;
                // Rethrowing with throw e resets the stack trace to this point.
                throw e;
            }
            
            return structureFound;
        } // Read ()

        private bool HasLayout(int itemType)
        {
            return (this.partition.Layouts.Find(itemType) != null);
        }

        /// <summary>
        /// The layout found for the type must match the structure byte; otherwise the cast yields
        /// null and dereferencing it throws.
        /// </summary>
        private IshItem CreateItem(ItemStructureType structureType, int itemType, int itemId, int dataLength, ByteBufferStreamReader binaryReader)
        {
            StructureLayout layout = this.partition.Layouts.Find(itemType);
            IshItem item = null;

            if (structureType == ItemStructureType.Composite)
            {
                CompositeLayout compositeLayout = layout as CompositeLayout;

                item = this.itemFactory.CreateItem(compositeLayout.CompositeType, itemId, compositeLayout, dataLength, binaryReader);
            }
            else if (structureType == ItemStructureType.ListHeader)
            {
                ListLayout listLayout = layout as ListLayout;

                item = this.itemFactory.CreateItem(listLayout.HeaderType, itemId, listLayout, dataLength, binaryReader);
            }
            else if (structureType == ItemStructureType.ListListlet)
            {
                ListLayout listLayout = layout as ListLayout;

                item = this.itemFactory.CreateItem(listLayout.ListletType, itemId, listLayout, dataLength, binaryReader);
            }
            else
            {
                // Structure-type bytes outside the three handled kinds are treated as corrupt
                // data.
                throw new System.IO.InvalidDataException();
            }

            return(item);
        } // CreateItem ()

        //
        // Closes the underlying reader and reader streams and puts the reader instance in the Closed state.
        // Once closed, the reader instance cannot move back into useable state; instead, create a new reader instance.
        //
        internal void Close()
        {
            // if read is not called, make sure the image isnot closed 
            if ((this.readState != ReadState.Initial) &&
                (this.readState != ReadState.Interactive))
            {
                return;
            }

            // close the actual stream
            this.binaryReader.Close();

            // set its Closed state
            this.readState = ReadState.Closed;
        } // Close ()
    } // class PartitionImageReader
} // namespace Pritatro.Acp.PackUnpack.Ish

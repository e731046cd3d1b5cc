using System;
using System.Linq;
using BL.Compile.Core.ISHBasic;
using BL.Compile.Interface;
using System.IO;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Ish.Exceptions;
using System.Diagnostics;
using System.Globalization;

namespace BL.Compile.Core.Ish
{
    /// <summary>
    /// IshItemReader is capable of reading ISH items from streams of binary data,
    /// typically ISH partition images.  A reader can only read items from images
    /// of ISH partitions; it cannot access or read items from ISH partition files or PRT files.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The Read() method is used to move through the items within an ISH partition image.  A call
    /// to Read() advances the reader past the bytes that comprise and item and sets the various
    /// properties to reflect the contents of the item, such as Type and DataCrc.
    /// </para>
    /// </remarks>
    internal class PartitionImageReader : IDisposable
    {
        #region PRIVATE PROPERTIES

        #region NESTED TYPES

        // None.

        #endregion NESTED TYPES

        #region FIELDS

        private const int IshHeaderLength = 6;
        /// <summary>
        /// Counted inside the item's length field when checksums are validated. A value of 0 makes
        /// the length, the rewind and the trailer skip ignore the checksum.
        /// </summary>
        private int CrcLength = 2; // set 0 when crc checking is Off
        private CPLayout_Standard ishStandard = CPLayout_Standard.Ish3_0;
        private bool ValidateChecksum = true;
        private bool containIshIndicator = true;

        private Crc16Generator crcGenerator;
        private ReadState readState;
        private ByteBufferStreamReader binaryReader;
        private Partition partition;

        private IshItemFactory itemFactory;

        private IshItemName itemName;
        private int dataLength;
        private ItemStructureType itemStructureType;
        private short itemCrc;
        private IshItem item;

        #endregion FIELDS

        #region DISPOSE PATTERN

        // "which indicates whether the object has been disposed."
        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            // "... disposed managed and unmanaged resources."
            if (!disposed)
            {
                // "Note disposing has been done."
                disposed = true;

                // The finalizer passes false, so binaryReader is closed only through Dispose or
                // Close.
                if (disposing)
                {
                    binaryReader.Close();
                }
            }
        }

        // This destructor will run only if Dispose was not properly called.
        // Do not provide destructors in types derived from this class.
        ~PartitionImageReader()
        {
            // "Do not change this code; put clean-up code in Dispose(bool disposing) above."
            Dispose(false);
        }
        #endregion DISPOSE PATTERN
        #endregion PRIVATE PROPERTIES

        #region CTORS

        /// <summary>
        /// Constructs an IshItemReader for reading items from the image of a partition.
        /// </summary>
        /// <param name="partition">The partition whose image is read.</param>
        /// <param name="crcGenerator">The generator used to compute item checksums.</param>
        /// <param name="itemFactory">The factory used to create items.</param>
        /// <param name="ishStd">The ISH layout standard of the image.</param>
        /// <param name="isBigEndian">True if the item data is big endian.</param>
        /// <param name="validateChecksum">True if each item is followed by a checksum to validate.</param>
        /// <param name="containIshIndicator">True if the item data starts with a structure type indicator.</param>
        public PartitionImageReader(
            Partition partition,
            Crc16Generator crcGenerator,
            IshItemFactory itemFactory,
            CPLayout_Standard ishStd,
            bool isBigEndian,
            bool validateChecksum,
            bool containIshIndicator)
        {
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

            // Reading always starts at the first item, whatever position the image stream was left
            // at.
            partition.Image.Position = 0;
            this.binaryReader = new ByteBufferStreamReader(partition.Image, isBigEndian);
            this.partition = partition;
            this.crcGenerator = crcGenerator;
            this.itemFactory = itemFactory;
            this.item = null;
           
            this.ishStandard = ishStd;
            this.ValidateChecksum = validateChecksum;
            this.containIshIndicator = containIshIndicator;
            if (!ValidateChecksum)
            {
                CrcLength = 0;
            }
        }

        #endregion CTORS

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Gets the Partition associated with the images being read.
        /// </summary>
        public Partition Partition
        {
            get
            {
                return this.partition;
            }
        }

        /// <summary>
        /// Gets the item type of the currenty item.
        /// </summary>
        public int ItemType
        {
            get
            {
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }
                return itemName.Type;
            }
        }

        /// <summary>
        /// Gets the item id of the currenty item.
        /// </summary>
        public int ItemId
        {
            get
            {
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }
                return itemName.Id;
            }
        }
        /// <summary>
        /// Gets the IshItemName representing the name
        /// of the currenty item.
        /// </summary>
        public IshItemName ItemName
        {
            get
            {
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }
                return itemName;
            }
        }

        /// <summary>
        /// Gets the length of the data structure of the current item.
        /// </summary>
        public int ItemDataLength
        {
            get
            {
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }
                return this.dataLength;
            }
        }

        /// <summary>
        /// Gets the data structure type of the current item.
        /// </summary>
        public ItemStructureType ItemStructureType
        {
            get
            {
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }
                return this.itemStructureType;
            }
        }

        /// <summary>
        /// Gets the CRC of the current item's data contents.
        /// </summary>
        public short ItemCrc
        {
            get
            {
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }
                return this.itemCrc;
            }
        }

        /// <summary>
        /// Gets an IshItem object representing the contents of the current item.
        /// </summary>
        public IshItem Item
        {
            get
            {
                if (this.readState != ReadState.Interactive)
                {
                    throw new InvalidOperationException();
                }
                return this.item;
            }
        }

        /// <summary>
        /// Returns true of the end of the binary stream has been reached.
        /// </summary>
        public bool EOS
        {
            // True once the position reaches the image length. An empty image is at the end from
            // the start.
            get { return partition.Image.Position >= partition.Image.Length; }
        }

        /// <summary>
        /// Gets the current state of the item reader.
        /// </summary>
        public ReadState ReadState
        {
            get { return this.readState; }
            protected set { this.readState = value; }
        }

        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS


        public bool Read()
        {
            // After Close, or after a failed read, Read only returns false.
            if (this.readState != ReadState.Initial && this.readState != ReadState.Interactive)
            {
                return false;
            }
            bool success = false;
            try
            {
                while(!success)
                {
                    // At the end of the image Read returns false without changing readState, so
                    // the properties still return the previous item.
                    if (partition.Image.Length == 0 || EOS)
                    {
                        break;
                    }

                    //정상적인 Ish Item Data 표현을 위해 Big Endian으로 바꾼다.
                    bool oldEndian = binaryReader.BigEndian;
                    binaryReader.BigEndian = true;

                    // The header is type, id and length, three big-endian UInt16 values, whatever
                    // endianness the item data uses.
                    int type = binaryReader.ReadUInt16();
                    int id = binaryReader.ReadUInt16();
                    itemName = new IshItemName(type, id);

                    dataLength = binaryReader.ReadUInt16();
                    // No item has type 0: zeros are the unused end of the buffer that holds the
                    // image, and the items end there.
                    if (type == 0 && id == 0 && dataLength == 0)
                    {
                        binaryReader.BigEndian = oldEndian;
                        partition.Image.Position = partition.Image.Length;
                        break;
                    }
                    // With checksums, the length covers the data plus the 2-byte CRC, e.g. 10
                    // means 8 data bytes. A length of 2 or less leaves no data and is rejected.
                    if (ValidateChecksum)
                    {
                        if (dataLength <= CrcLength)
                        {
                            throw new System.IO.InvalidDataException();
                        }
                        dataLength -= CrcLength;
                    }

                    // Endianness is restored before the CRC is read, so the CRC's byte order
                    // follows isBigEndian, not the header's.
                    this.binaryReader.BigEndian = oldEndian;

                    ByteBufferStream buffer = binaryReader.BaseStream;
                    byte[] byteBuffer = buffer.InternalGetBuffer();
                    int startPosition = buffer.InternalGetPosition();

                    // The CRC covers only the data bytes, taken straight from the buffer at the
                    // current position. The header is not included.
                    short dataCrc = crcGenerator.Compute(byteBuffer, startPosition, dataLength);
                    // Skips the data, leaving the stream on the CRC trailer, or on the next header
                    // when checksums are off.
                    buffer.Seek(dataLength, SeekOrigin.Current);

                    if (ValidateChecksum)
                    {
                        itemCrc = binaryReader.ReadInt16();
                        if (dataCrc != itemCrc)
                        {
                            throw new PackUnpackException(string.Format(CultureInfo.InvariantCulture, "Invalid CRC on type: {0}, id: {1}", type, id));
                        }
                    }

                    {
                        StructureLayout layout = FindLayout(type);
                        if (layout != null)
                        {
                            // Rewinds to the first data byte so the factory can parse the item.
                            // With checksums off, CrcLength is 0 and only the data is rewound.
                            buffer.Seek(-(dataLength + CrcLength), SeekOrigin.Current);

                            if (this.ishStandard == CPLayout_Standard.Ish3_0 && containIshIndicator)
                            {
                                // With the 3.0 layout and an indicator, the first data byte is the
                                // structure type. It is consumed and excluded from the length
                                // handed to the factory.
                                itemStructureType = (ItemStructureType)binaryReader.ReadByte();
                                dataLength--;
                            }
                            else
                            {
                                itemStructureType = GetItemStructreTypeFromLayout(layout, type);
                            }
                            // The factory reads from the current position, and the next header is
                            // read from wherever it leaves the stream. It must therefore consume
                            // exactly dataLength bytes.
                            item = CreateItem(itemStructureType, type, id, dataLength, binaryReader);

                           
                            
                            if (ValidateChecksum)
                            {
                                // Steps over the CRC already checked above. A zero result means no
                                // bytes were left and is treated as invalid data.
                                if (buffer.InternalEmulateRead(CrcLength) == 0)
                                {
                                    throw new InvalidDataException();
                                }
                            }
                               
                        }
                        else
                        {
                            Compile.Definitions.Loger.Debug("WARNING: Cannot find layout for item type: " + type);
                            
                            // Without a layout the stream is already past the data and the CRC, so
                            // a placeholder is returned with nothing parsed.
                            item = CreateItem(type, id);
                        }
                    }
                   
                    readState = ReadState.Interactive;
                    success = true;
                }
            }
            catch (Exception)
            {
                // Any failure leaves the reader in Error, after which Read returns false.
                readState = ReadState.Error;
                throw;
            }

            return success;
        }

        /// <summary>
        /// Returns true if the partition contains a layout for the specified item type.
        /// </summary>
        /// <param name="itemType">The item type of the layout.</param>
        /// <returns>True if the partition contains a layout for the specified item type.</returns>
        private bool HasLayout(int itemType)
        {
            return partition.Layouts.Find(itemType) != null;
        }

        /// <summary>
        /// Returns the structure layout for the specified item type.
        /// </summary>
        /// <param name="itemType">The item type of the layout.</param>
        /// <returns>The StructureLayout instance for the specified type, if exists; otherwise, null.</returns>
        private StructureLayout FindLayout(int itemType)
        {
            return partition.Layouts.Find(itemType);
        }

        /// <summary>
        /// A composite layout maps to Composite. Otherwise the layout is treated as a list layout,
        /// and the item type picks the header or listlet role. Any other type throws
        /// PackUnpackException.
        /// </summary>
        private ItemStructureType GetItemStructreTypeFromLayout(StructureLayout layout, int itemType)
        {
            if(layout is CompositeLayout)
            {
                return ItemStructureType.Composite;
            }
            else if(itemType == (layout as ListLayout).HeaderType.Value)
            {
                return ItemStructureType.ListHeader;
            }
            else if(itemType == (layout as ListLayout).ListletType.Value)
            {
                return ItemStructureType.ListListlet;
            }
            throw new PackUnpackException("Internal Error - GetItemStructreTypeFromLayout: " + itemType);
        }

        /// <summary>
        /// Creates a placeholder item for an item type without a layout and returns it.
        /// </summary>
        /// <param name="itemType">The type of the item.</param>
        /// <param name="itemId">The Id of the item.</param>
        /// <returns>A DummyItem instance for the specified type and id.</returns>
        private IshItem CreateItem(int itemType, int itemId)
        {
            return new DummyItem(itemType, itemId);
        }

        /// <summary>
        /// Looks the layout up again by item type and hands the factory that layout's own type for
        /// the chosen role, together with the reader positioned at the data.
        /// </summary>
        private IshItem CreateItem(ItemStructureType structureType, int itemType, int itemId, int dataLength, ByteBufferStreamReader binaryReader)
        {
            StructureLayout layout = partition.Layouts.Find(itemType);

            Debug.Assert(layout != null);

            IshItem item = null;

            if (structureType == ItemStructureType.Composite)
            {
                CompositeLayout compositeLayout = layout as CompositeLayout;

                Debug.Assert(compositeLayout != null);

                item = itemFactory.CreateItem(compositeLayout.CompositeType, itemId, compositeLayout, dataLength, binaryReader);
            }
            else if (structureType == ItemStructureType.ListHeader)
            {
                ListLayout listLayout = layout as ListLayout;

                Debug.Assert(listLayout != null);

                item = itemFactory.CreateItem(listLayout.HeaderType, itemId, listLayout, dataLength, binaryReader);
            }
            else if (structureType == ItemStructureType.ListListlet)
            {
                ListLayout listLayout = layout as ListLayout;

                Debug.Assert(listLayout != null);

                item = itemFactory.CreateItem(listLayout.ListletType, itemId, listLayout, dataLength, binaryReader);
            }
            else
            {
                throw new InvalidDataException();
            }

            return item;
        }


        /// <summary>
        /// Closes the reader.
        /// </summary>
        public void Close()
        {
            // Only an open reader is disposed here, so a second Close returns at this point.
            if (this.readState != ReadState.Initial && this.readState != ReadState.Interactive)
            {
                return;
            }
            ((IDisposable)this).Dispose();
            this.readState = ReadState.Closed;
        }
        #endregion PUBLIC METHODS

        #region IDisposable 멤버

        public void Dispose()
        {
            // "Do not change this code; put clean-up code in Dispose(bool disposing) above."
            Dispose(true);

            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
}

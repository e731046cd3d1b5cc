/*
 * Decodes the packed partition images of a codeplug into parsed items and decoded field values.
 * Unpack raises a global unpack flag and handles each partition in turn: it parses the image into
 * items, groups list header and listlet items into lists, and decodes each item's data area field
 * by field against the partition's layouts. After all partitions are done, it runs the optional
 * data exchange manager. The private UnpackDataArea walks the field layouts over one or more
 * fixed-size blocks and dispatches on each layout's TypeCode to a per-type virtual method. That
 * method seeks the reader to the field's absolute offset and appends one field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Pritatro.Acp.PackUnpack.Ish.Collections;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using Pritatro.Acp.PackUnpack.Ish.Fields;
using Pritatro.Acp.PackUnpack.Ish.Exceptions;
using System.Security.Cryptography;
using SeldeTro;
using AlteNex;

namespace Pritatro.Acp.PackUnpack.Ish
{
    /// <summary>
    /// Decodes the ISH packed image of a radio codeplug and parses the ISH items.
    /// </summary>
    public class Unpacker
    {
        /// <summary>
        /// Handed to PartitionImageReader when a partition image is parsed.
        /// </summary>
        private Crc16Generator crcGenerator;
        /// <summary>
        /// Handed to PartitionImageReader together with the CRC generator, which uses it to build
        /// the parsed items.
        /// </summary>
        private IshItemFactory itemFactory;
        /// <summary>
        /// Optional; when null, DoDataExchange returns without doing anything.
        /// </summary>
        private DataExchangeManager dataExchangeManager;

        /// <summary>
        /// Runs once, before the type is first used; an exception thrown here reaches callers as a
        /// TypeInitializationException.
        /// </summary>
        static Unpacker()
        {
            // Check if the caller is authorized to build this type.
            AssemblyValidator.IsCallerAuthorized();
        }

        
        /// <summary>
        /// Builds fresh collaborators, including a data exchange manager, so instances made this
        /// way do run the data exchange step.
        /// </summary>
        internal Unpacker() : this(new Crc16Generator(), new IshItemFactory(), new DataExchangeManager())
        {
        }

        /// <summary>
        /// Overridden constructor
        /// </summary>
        /// <param name="dataExchangeManager">
        /// Pass the DataExchange manager through the API
        /// </param>
        public Unpacker(DataExchangeManager dataExchangeManager) : this(new Crc16Generator(), new IshItemFactory(), dataExchangeManager)
        {
        }

        /// <summary>
        /// The chained two-argument constructor runs first and sets dataExchangeManager to null, so
        /// the assignment in this body is the one that sticks.
        /// </summary>
        internal Unpacker(Crc16Generator crcGenerator, IshItemFactory itemFactory, DataExchangeManager dataExchangeManager) :this(crcGenerator, itemFactory)
        {
            if (dataExchangeManager == null)
                throw new System.ArgumentNullException("DataExchangeManager");

            this.dataExchangeManager = dataExchangeManager;
        }

        /// <summary>
        /// Constructor, element injection version.
        /// </summary>
        internal Unpacker(Crc16Generator crcGenerator, IshItemFactory itemFactory)
        {
            // Both collaborators are required; a null one is rejected here rather than failing
            // later inside PartitionImageReader.
            if (crcGenerator == null)
                throw new System.ArgumentNullException("crcGenerator");
            if (itemFactory == null)
                throw new System.ArgumentNullException("itemFactory");

            this.crcGenerator = crcGenerator;
            this.itemFactory = itemFactory;

            // Set the defaults for optional modules.
            dataExchangeManager = null;
        }

        
        /// <summary>
        /// Read-only access to the injected collaborators for internal code.
        /// </summary>
        internal Crc16Generator CrcGenerator
        {
            get { return crcGenerator; }
        }

        internal DataExchangeManager ExchangeManager
        {
            get { return dataExchangeManager; }
        }

        internal IshItemFactory ItemFactory
        {
            get { return itemFactory; }
        }

        /// <summary>
        /// Unpack the given codeplug.
        /// </summary>
        /// <param name="codeplug">Codeplug to unpack.</param>
        public virtual void Unpack(Codeplug codeplug)
        {
            // Argument problems are reported as PackUnpackException wrapping the argument
            // exception, before the unpack flag is touched, so the finally block does not run for
            // them.
            if (codeplug == null)
                throw new PackUnpackException("Pack process aborted", new ArgumentNullException("codeplug"));

            if (codeplug.Partitions.Count == 0)
                throw new PackUnpackException("Pack process aborted", new ArgumentException("Codeplug must contain at least 1 partition"));

            // The flag is set inside the try so that the finally block resets it whatever happens
            // below.
            try
            {
                // Set the IsUnpackOperation flag
                AppInfoManager.UnpackOperation = true;

                // Each partition is fully parsed, grouped and decoded before the next one starts.
                // The data exchange runs once, after every partition has been decoded.
                foreach (Partition partition in codeplug.Partitions)
                    UnpackPartition(partition);

                DoDataExchange(codeplug.Partitions);
            }
            catch (Exception ex)
            {
                // Callers only ever see PackUnpackException. Ones raised inside are passed on
                // unchanged, and any other exception becomes the inner exception of a new one.
                if (ex is PackUnpackException)
                    throw ex;

                throw new PackUnpackException("Pack process aborted", ex);
            }
            finally
            {
                // Runs on success as well as on failure, so the parsed items of every partition do
                // not outlive Unpack; anything that needs them must use them during the data
                // exchange step.
                ClearAllPartitionItems(codeplug);
                // Reset the IsUnpackOperation flag
                AppInfoManager.UnpackOperation = false;
            }
        }

        /// <summary>
        /// Picks the decoder from the layout's character encoding; an encoding not listed throws
        /// NotSupportedException and no field is added.
        /// </summary>
        protected virtual void UnpackCharField(ByteBufferStreamReader reader, CharFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            char val;

            switch (layout.Encoding)
            {
                case CharEncoding.Unicode:
                    val = UnpackUnicodeCharacter(reader, layout, offset);
                    break;

                case CharEncoding.Ascii:
                    val = UnpackAciiCharacter(reader, layout, offset);
                    break;

                case CharEncoding.Bcd:
                    val = UnpackBcdCharacter(reader, layout, offset);
                    break;

                case CharEncoding.Bch:
                    val = UnpackBchCharacter(reader, layout, offset);
                    break;

                default:
                    throw new NotSupportedException();
            }

            CharField field = new CharField(layout, val);
            unpackedFields.Add(field);

        }

        /// <summary>
        /// One byte becomes the char with that numeric value, e.g. 0x41 gives 'A'.
        /// </summary>
        protected virtual char UnpackAciiCharacter(ByteBufferStreamReader reader, CharFieldLayout layout, int offset)
        {
            reader.BaseStream.Position = offset;

            return Convert.ToChar(reader.ReadByte());
        }

        /// <summary>
        /// Reads two bytes at the offset, e.g. 0x00 0x41 from a big-endian reader gives 'A'.
        /// </summary>
        protected virtual char UnpackUnicodeCharacter(ByteBufferStreamReader reader, CharFieldLayout layout, int offset)
        {
            reader.BaseStream.Position = offset;

            byte[] b = reader.ReadBytes(2);
            char[] c = new char[1];
            // Two bytes are decoded as one UTF-16 unit in the reader's byte order.
            (reader.BigEndian ? Encoding.BigEndianUnicode : Encoding.Unicode).GetDecoder().GetChars(b, 0, b.Length, c, 0);
            return c[0];
        }

        /// <summary>
        /// The layout mask first extracts the digit bits; a masked value above 9 is rejected with
        /// InvalidDataException, and otherwise the char with that numeric value is returned.
        /// </summary>
        protected virtual char UnpackBcdCharacter(ByteBufferStreamReader reader, CharFieldLayout layout, int offset)
        {
            reader.BaseStream.Position = offset;

            byte b = reader.ReadByte();
            b = (byte)layout.Mask.Apply(b, MaskApplication.Unpack);

            if (b > 9)
                throw new InvalidDataException();

            return Convert.ToChar(b);
        }

        /// <summary>
        /// After masking, the value indexes the hex digit table, e.g. 0x0B gives 'B'; values above
        /// 15 throw InvalidDataException.
        /// </summary>
        protected virtual char UnpackBchCharacter(ByteBufferStreamReader reader, CharFieldLayout layout, int offset)
        {
            const string bchLookupTable = "0123456789ABCDEF";

            reader.BaseStream.Position = offset;

            byte b = reader.ReadByte();
            b = (byte)layout.Mask.Apply(b, MaskApplication.Unpack);

            if (b > 15)
                throw new InvalidDataException();

            return bchLookupTable[b];
        }

        /// <summary>
        /// Picks the string decoder from the layout encoding; BCD and BCH both go through the
        /// nibble decoder, and any other encoding throws NotSupportedException.
        /// </summary>
        protected virtual void UnpackStringField(ByteBufferStreamReader reader, StringFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            string val;

            switch (layout.Encoding)
            {
                case StringEncoding.Unicode:
                    val = UnpackUnicodeString(reader, layout, offset);
                    break;

                case StringEncoding.Ascii:
                    val = UnpackAsciiString(reader, layout, offset);
                    break;

                case StringEncoding.Bcd:
                case StringEncoding.Bch:
                    val = UnpackBinaryCodedCharString(reader, layout, offset);
                    break;

                default:
                    throw new NotSupportedException();
            }

            StringField field = new StringField(layout, val);
            unpackedFields.Add(field);
        }

        protected virtual string UnpackAsciiString(ByteBufferStreamReader reader, StringFieldLayout layout, int offset)
        {
            return UnpackString(reader, layout, Encoding.ASCII, offset);
        }

        /// <summary>
        /// The UTF-16 byte order follows the reader's BigEndian setting, as the character decoder
        /// does.
        /// </summary>
        protected virtual string UnpackUnicodeString(ByteBufferStreamReader reader, StringFieldLayout layout, int offset)
        {
            if (reader.BigEndian)
                return UnpackString(reader, layout, Encoding.BigEndianUnicode, offset);
            else
                return UnpackString(reader, layout, Encoding.Unicode, offset);
        }

        /// <summary>
        /// Decodes layout.Size bytes as 2 * Size hex digits, high nibble first. Bytes 0x12 0x3F
        /// give "123F", or "123" when the string is front-justified with terminator 'F'. Under BCD
        /// any nibble above 9 throws InvalidDataException; BCH accepts all sixteen values.
        /// </summary>
        protected virtual string UnpackBinaryCodedCharString(ByteBufferStreamReader reader, StringFieldLayout layout, int offset)
        {
            const string bchLookupTable = "0123456789ABCDEF";

            reader.BaseStream.Position = offset;

            byte[] image = reader.ReadBytes(layout.Size);

            // A short read means the field runs past the available data; it is reported as
            // IOException.
            if (image.Length != layout.Size)
                throw new IOException();

            byte b, nibble;
            char digit;
            // A break in the nibble loop leaves only that loop, so this flag also ends the byte
            // loop once the terminator is found.
            bool endFound = false;

            // Capacity is a starting size only; a full field grows to 2 * Size digits.
            StringBuilder digits = new StringBuilder(layout.Size);

            for (int b_i = 0; b_i < layout.Size; b_i++)
            {
                b = image[b_i];

                // i == 2 selects the high nibble and i == 1 the low nibble, so digits come out in
                // the order they are written in the byte.
                for (int i = 2; i > 0; i--)
                {
                    if (i == 2)
                        nibble = (byte)((b >> 4) & 0x0F);
                    else
                        nibble = (byte)(b & 0x0F);

                    if ((layout.Encoding == StringEncoding.Bcd) && (nibble > 9))
                        throw new InvalidDataException(string.Format("Invalid BCD character {0} for field {1}", nibble, layout.Name));

                    digit = bchLookupTable[nibble];

                    // Only front-justified strings stop at the terminator; rear-justified ones
                    // keep every digit, including any terminator digits.
                    if ((layout.Justification == StringFieldLayout.JustificationEnum.Front) && (digit == layout.Terminator))
                    {
                        endFound = true;
                        break;
                    }

                    digits.Append(digit);
                }

                if (endFound)
                    break;
            }

            return str.ToString();
        }

        /// <summary>
        /// Shared by the ASCII and UTF-16 decoders; the encoding decides how the Size bytes become
        /// chars, e.g. 8 bytes give 8 ASCII chars or 4 UTF-16 chars.
        /// </summary>
        private string UnpackString(ByteBufferStreamReader reader, StringFieldLayout layout, Encoding enc, int offset)
        {
            reader.BaseStream.Position = offset;

            byte[] image = reader.ReadBytes(layout.Size);

            // A short read throws IOException except for the two layouts named here. They decode
            // whatever bytes were read, which matches the relaxed bounds check in
            // CanReadCompositeDataAreaField.
            if ((image.Length != layout.Size) && (layout.Name != "STRING_ASTRO_SYS_PATH_SOFT_ID_USER_NAME") && (layout.Name != "STRING_RAD_INFO_PATH_FLASH_CODE_STR"))
            {
                //Defect 113545: STRING_RAD_INFO_PATH_FLASH_CODE_STR details are getting truncated during read
                throw new IOException();
            }
            string decodedText = enc.GetString(image);

            // Front-justified text ends at the first terminator, e.g. "AB\0\0" with terminator
            // '\0' gives "AB"; with no terminator the whole decoded text is returned.
            if (layout.Justification == StringFieldLayout.JustificationEnum.Front)
            {
                if (decodedText.IndexOf(layout.Terminator) >= 0)
                    return decodedText.Substring(0, decodedText.IndexOf(layout.Terminator));
                else
                    return decodedText;
            }
            else /* JustificationEnum.Rear */
            {
                // Rear-justified text is padded at the front, so leading terminator chars are
                // stripped, e.g. "\0\0AB" gives "AB".
                return decodedText.TrimStart(layout.Terminator);
            }
        }

        /// <summary>
        /// The value is true when the masked bits are non-zero. Unlike UnpackByteField, the mask is
        /// applied here without a null check.
        /// </summary>
        protected virtual void UnpackBoolField(ByteBufferStreamReader reader, BoolFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            byte b = reader.ReadByte();

            bool val = layout.Mask.Apply(b, MaskApplication.Unpack) > 0;
            BoolField field = new BoolField(layout, val);

            unpackedFields.Add(field);
        }

        /// <summary>
        /// Signed bytes are stored as read; no mask is applied.
        /// </summary>
        protected virtual void UnpackSByteField(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            sbyte b = reader.ReadSByte();

            IntField<sbyte> field = new IntField<sbyte>(layout, b);
            unpackedFields.Add(field);
        }

        /// <summary>
        /// The mask is optional here; without one, the whole byte is the value.
        /// </summary>
        protected virtual void UnpackByteField(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            byte b = reader.ReadByte();

            if (layout.Mask != null)
                b = (byte)layout.Mask.Apply(b, MaskApplication.Unpack);

            IntField<byte> field = new IntField<byte>(layout, b);
            unpackedFields.Add(field);
        }

        protected virtual void UnpackInt16Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            Int16 i16 = reader.ReadInt16();

            IntField<Int16> field = new IntField<Int16>(layout, i16);
            unpackedFields.Add(field);
        }

        /// <summary>
        /// Reads two bytes in the reader's byte order; a layout mask, when present, extracts the
        /// bit field from them.
        /// </summary>
        protected virtual void UnpackUInt16Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            UInt16 ui16 = reader.ReadUInt16();

            if (layout.Mask != null)
            {
                ui16 = (UInt16)layout.Mask.Apply(ui16, MaskApplication.Unpack);

                // The byte distance between the top of the bit field and its lowest bit. For
                // example, BitOffset 15 and BitSize 4 give (15 - 4 + 1) / 8 = 1, so the position
                // steps back one byte after the read.
                int delta = (layout.Mask.BitOffset - layout.Mask.BitSize + 1) / 8;
                if (delta > 0)
                    reader.BaseStream.Position -= delta;
            }

            IntField<UInt16> field = new IntField<UInt16>(layout, ui16);
            unpackedFields.Add(field);
        }

        /// <summary>
        /// Unpacks the index reference field from the unpacker module;
        /// </summary>
        /// <param name="reader">binary reader object</param>
        /// <param name="layout">index reference layout object</param>
        /// <param name="unpackedFields">unpacked fields</param>
        /// <param name="offset">offset of the index reference within packed data area</param>
        protected virtual void UnpackIndexReferenceField(ByteBufferStreamReader reader, IndexReferenceFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            // The reference takes six consecutive bytes: a 16-bit file id, a 16-bit record
            // location and an unsigned 16-bit CRC.
            reader.BaseStream.Position = offset;

            // The signed 16-bit values are widened to int, so a negative file id or location stays
            // negative.
            int fileId = reader.ReadInt16();
            int recordLocation = reader.ReadInt16();
            UInt16 crc = reader.ReadUInt16();

            IndexReferenceField field = new IndexReferenceField(layout, fileId, recordLocation, crc);
            unpackedFields.Add(field);
        }

        protected virtual void UnpackInt32Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            Int32 i32 = reader.ReadInt32();

            IntField<Int32> field = new IntField<Int32>(layout, i32);
            unpackedFields.Add(field);
        }

        /// <summary>
        /// Without a mask, or with a mask whose delta is 0 or less, all four bytes are read in the
        /// reader's byte order.
        /// </summary>
        protected virtual void UnpackUInt32Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            UInt32 ui32;

            if (layout.Mask != null)
            {
                // Same delta as in UnpackUInt16Field, e.g. BitOffset 31 and BitSize 24 give 8 / 8
                // = 1.
                int delta = (layout.Mask.BitOffset - layout.Mask.BitSize + 1) / 8;
                if (delta > 0)
                {
                    // With a positive delta only 4 - delta bytes are read, packed from the top bit
                    // down and independent of the reader's byte order. Bytes b0 b1 b2 for delta 1
                    // give b0 << 24 | b1 << 16 | b2 << 8 with a zero low byte. A delta of 4 or
                    // more reads nothing and leaves 0.
                    int count = 4 - delta;
                    int shiftP = 24;

                    ui32 = 0;

                    while (count-- > 0)
                    {
                        ui32 = ui32 | (uint)((uint)reader.ReadByte() << shiftP);
                        shiftP -= 8;
                    }
                }
                else
                    ui32 = reader.ReadUInt32();

                // The mask is then applied to the assembled word to pull out the field's bits.
                ui32 = (UInt32)layout.Mask.Apply(ui32, MaskApplication.Unpack);
            }
            else
            {
                ui32 = reader.ReadUInt32();
            }

            IntField<UInt32> field = new IntField<UInt32>(layout, ui32);
            unpackedFields.Add(field);
        }

        protected virtual void UnpackInt64Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            Int64 i64 = reader.ReadInt64();

            IntField<Int64> field = new IntField<Int64>(layout, i64);
            unpackedFields.Add(field);
        }

        protected virtual void UnpackUInt64Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            UInt64 ui64 = reader.ReadUInt64();

            IntField<UInt64> field = new IntField<UInt64>(layout, ui64);
            unpackedFields.Add(field);
        }

        /// <summary>
        /// Reads a 32-bit item number and wraps it as an item name.
        /// </summary>
        protected virtual void UnpackIshItemReferenceField(ByteBufferStreamReader reader, ItemReferenceFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            Int32 itemNum = reader.ReadInt32();

            IshItemName itemName = new IshItemName(itemNum);
            ItemReferenceField field = new ItemReferenceField(layout, itemName);
            unpackedFields.Add(field);
        }

        /// <summary>
        /// The dynamic reference layout reads the same four bytes as the static form and builds the
        /// same field type.
        /// </summary>
        protected virtual void UnpackIshItemReferenceField(ByteBufferStreamReader reader, DynamicItemReferenceFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            Int32 itemNum = reader.ReadInt32();

            IshItemName itemName = new IshItemName(itemNum);
            ItemReferenceField field = new ItemReferenceField(layout, itemName);
            unpackedFields.Add(field);
        }

        /// <summary>
        /// The field covers all list entries at once. A header item uses its own ListEntrySize *
        /// Count and a listlet uses its layout's entry size * Count, e.g. 10 entries of 6 bytes
        /// give 60 bytes. Any other item type throws NotSupportedException.
        /// </summary>
        protected virtual void UnpackByteArrayField(IshItem item, ByteBufferStreamReader reader, ByteArrayFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            ByteBufferStream stream = reader.BaseStream;

            int size = 0;

            if (item is ListHeaderItem)
            {
                ListHeaderItem li = (ListHeaderItem)item;

                size = li.ListEntrySize * li.Count;
            }
            else if (item is ListListletItem)
            {
                ListListletItem li = (ListListletItem)item;

                size = li.Layout.ListEntrySize * li.Count;
            }
            else
                throw new NotSupportedException();

            // MemoryStream uses the given array directly over the range starting at the field
            // offset; it does not copy the bytes.
            MemoryStream image = new MemoryStream(stream.InternalGetBuffer(), stream.InternalGetPosition(), size);

            unpackedFields.Add(new ByteArrayField(layout, image));
        }

        /// <summary>
        /// The field's own Value array decides how many bytes are read, and it is filled in place.
        /// </summary>
        protected virtual void UnpackIPAddressField(ByteBufferStreamReader reader, IPAddressFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;
            IPAddressField field = new IPAddressField(layout);
            int n = reader.Read(field.Value, 0, field.Value.Length);
            // A partial read throws IOException before the field is added, so no half-filled
            // address is kept.
            if (n != field.Value.Length)
                throw new IOException();

            unpackedFields.Add(field);
        }

        /// <summary>
        /// The order matters: grouping needs the list headers found by parsing, and decoding lists
        /// needs the grouped ListItems.
        /// </summary>
        protected virtual void UnpackPartition(Partition partition)
        {
            ParsePartitionImage(partition);
            AssembleListFragments(partition);
            UnpackPartitionItems(partition);
        }

        /// <summary>
        /// Runs once for all partitions, after every partition is decoded, with the direction set
        /// to Unpack.
        /// </summary>
        protected virtual void DoDataExchange(PartitionCollection partitions)
        {
            if (dataExchangeManager == null)
                return;

            //do data exchange
            dataExchangeManager.DoExchange(partitions, DataExchangeDirection.Unpack);
        }

        /// <summary>
        /// Only runs when the parsed items contain list headers. ListItemReader yields one list per
        /// Read, and the collected lists replace partition.Items.ListItems.
        /// </summary>
        protected virtual void AssembleListFragments(Partition partition)
        {
            if (partition.Items.ListHeaders.Count > 0)
            {
                ListItemReader reader = new ListItemReader(partition.Items);
                ListItemCollectionCollection listCollection = new ListItemCollectionCollection();

                while (reader.Read())
                    listCollection.Add(reader.List);

                partition.Items.ListItems = listCollection;
            }
            return;
        }

        /// <summary>
        /// An empty image returns before Items is cleared, so such a partition keeps whatever items
        /// it already had.
        /// </summary>
        protected virtual void ParsePartitionImage(Partition partition)
        {
            if (partition.Image.Length == 0)
                // no data, skip
                return;

            // assure that this method starts with no parsed items
            partition.Items.Clear();

            // parse the image
            PartitionImageReader reader = new PartitionImageReader(partition, crcGenerator, itemFactory);

            // Items are added in the order the reader produces them from the image.
            while (reader.Read())
                partition.Items.Add(reader.Item);
        }

        /// <summary>
        /// Called from the finally block of Unpack, so it runs for every partition even when
        /// unpacking stopped partway.
        /// </summary>
        protected virtual void ClearAllPartitionItems(Codeplug codeplug)
        {
            foreach (Partition partition in codeplug.Partitions)
                partition.Items.Clear();
        }

        /// <summary>
        /// Composites are decoded before lists.
        /// </summary>
        protected virtual void UnpackPartitionItems(Partition partition)
        {
            UnpackComposites(partition);

            UnpackLists(partition);
        }

        /// <summary>
        /// Each item enumerated from the partition needs a layout matching its type. A missing
        /// layout throws StructureLayoutNotFoundException, which stops the whole unpack.
        /// </summary>
        private void UnpackComposites(Partition partition)
        {
            ICollection<CompositeItem> composites = partition.Items;

            if (composites == null)
                return;

            // decode fields composite and list item 
            foreach (CompositeItem item in composites)
            {
                CompositeLayout layout = partition.Layouts.Find(item.Type);

                if (layout == null)
                {
                    string message = string.Format("Cannot find layout for ISH type {0} ({1})", item.Type.Value, item.Type.Name);
                    throw new StructureLayoutNotFoundException();
                }

                UnpackItem(item, layout);
            }
        }

        /// <summary>
        /// In each grouped list, element 0 is taken as the header and the rest as listlets. The
        /// listlets are decoded with the header's ListEntrySize once the header itself is decoded.
        /// </summary>
        private void UnpackLists(Partition partition)
        {
            if (partition.Items.ListItems == null)
                return;

            foreach (ListItemCollection listItems in partition.Items.ListItems)
            {
                ListHeaderItem headerItem = listItems[0] as ListHeaderItem;

                // A missing layout for the header type ends the unpack with
                // StructureLayoutNotFoundException.
                ListLayout layout = partition.Layouts.Find(headerItem.Type);

                if (layout == null)
                {
                    string message = string.Format("Cannot find layout for ISH type {0} ({1})", headerItem.Type.Value, headerItem.Type.Name);
                    throw new StructureLayoutNotFoundException();
                }

                UnpackItem(headerItem, layout);

                int count = listItems.Count;

                if (count == 1)
                    continue;

                for (int i = 1; i < count; i++)
                {
                    ListListletItem listItem = listItems[i] as ListListletItem;

                    UnpackItem(listItem, layout, headerItem.ListEntrySize);
                }
            }
        }

        /// <summary>
        /// Each call wraps the packed data in a new reader; this form decodes a single block.
        /// </summary>
        protected virtual void UnpackDataArea(IshItem item, ByteBufferStream packedData, FieldLayoutCollection layouts, FieldCollection unpackedFields, int dataAreaSize)
        {
            UnpackDataArea(item, new ByteBufferStreamReader(packedData, true), layouts, unpackedFields, 1, dataAreaSize);
        }

        protected virtual void UnpackDataArea(IshItem item, ByteBufferStream packedData, FieldLayoutCollection layouts, FieldCollection unpackedFields, int count, int dataAreaSize)
        {
            UnpackDataArea(item, new ByteBufferStreamReader(packedData, true), layouts, unpackedFields, count, dataAreaSize);
        }

        /// <summary>
        /// A composite is one block whose size is layout.Size; fields outside that size are skipped
        /// by the bounds check.
        /// </summary>
        protected virtual void UnpackItem(CompositeItem item, CompositeLayout layout)
        {
            // decode fields for the composite
            // set 'count' parameter to 1 (only one layout for the composite)
            UnpackDataArea(item, item.DataArea.PackedData, layout.DataAreaLayout.FieldLayouts, item.DataArea.UnpackedData, layout.Size);
        }

        /// <summary>
        /// Header fields are decoded only when the layout defines some and the item carries a
        /// header area. The entries held inside the header are then decoded as item.Count blocks of
        /// ListEntrySize bytes.
        /// </summary>
        protected virtual void UnpackItem(ListHeaderItem item, ListLayout layout)
        {
            if ((layout.HeaderDataAreaLayout != null) && (layout.HeaderDataAreaLayout.FieldLayouts.Count > 0))
            {
                if (item.HeaderDataArea != null)
                {
                    // decode header fields for the header item of list
                    UnpackDataArea(item, item.HeaderDataArea.PackedData, layout.HeaderDataAreaLayout.FieldLayouts, item.HeaderDataArea.UnpackedData, item.HeaderDataAreaSize);
                }
            }

            if ((layout.ListEntryLayout != null) && (item.HeaderListEntries != null))
            {
                // decode list entries from the ListHeader item
                UnpackDataArea(item, item.HeaderListEntries.PackedData, layout.ListEntryLayout.FieldLayouts, item.HeaderListEntries.UnpackedData, item.Count, item.ListEntrySize);
            }
        }

        /// <summary>
        /// When the first entry field is a byte array, one pass is enough, because
        /// UnpackByteArrayField already takes ListEntrySize * Count bytes in a single field.
        /// Otherwise there is one pass per entry.
        /// </summary>
        protected virtual void UnpackItem(ListListletItem item, ListLayout layout, int listEntrySize)
        {
            if (layout.ListEntryLayout == null)
                return;

            int count = ((layout.ListEntryLayout.FieldLayouts[0] is ByteArrayFieldLayout) ? 1 : item.Count);
            UnpackDataArea(item, item.DataArea.PackedData, layout.ListEntryLayout.FieldLayouts, item.DataArea.UnpackedData, count, listEntrySize);
        }

        #region UnpackDataArea methods supporting the CLS requirement (BIG-ENDIAN byte order).

        /// <summary>
        /// Decides whether a field still lies inside the data so it can be decoded; count receives
        /// the current block number.
        /// </summary>
        private delegate bool CanReadFieldDelegate(ByteBufferStreamReader reader, FieldLayout layout, int count, int dataAreaSize);

        /// <summary>
        /// A field fits when Offset + Size is within dataAreaSize and within the stream. With
        /// Offset 20, Size 8 and dataAreaSize 24, the end is 28, so the check fails. The two named
        /// layouts skip the stream-length test and only need to fit in the area.
        /// </summary>
        private bool CanReadCompositeDataAreaField(ByteBufferStreamReader reader, FieldLayout layout, int count, int dataAreaSize)
        {
            //Check/Fix for CCDi03526385-2
            int desireReadSize = layout.Offset + layout.Size;

            if (layout.Name == "STRING_ASTRO_SYS_PATH_SOFT_ID_USER_NAME" || layout.Name == "STRING_RAD_INFO_PATH_FLASH_CODE_STR")
            {
                if (desireReadSize <= dataAreaSize)
                    return true;
                return false;
            }

                
            return ((desireReadSize <= dataAreaSize) &&
                    (desireReadSize <= reader.BaseStream.Length));
        }

        /// <summary>
        /// Passes when the field ends inside one entry and the stream holds all entries up to the
        /// current one, e.g. block 3 of 6-byte entries needs 18 bytes.
        /// </summary>
        private bool CanReadListEntryDataAreaField(ByteBufferStreamReader reader, FieldLayout layout, int count, int dataAreaSize)
        {
            return ((layout.Offset + layout.Size <= dataAreaSize) &&
                    ((count * dataAreaSize) <= reader.BaseStream.Length));
        }

        /// <summary>
        /// Composite and list header areas share the composite check, list entries use the
        /// per-entry check, and any other area type throws NotSupportedException.
        /// </summary>
        private CanReadFieldDelegate GetCanReadFieldDelegate(FieldLayoutCollection layouts)
        {
            CanReadFieldDelegate canReadFieldDelegate;

            switch (layouts.Parent.AreaType)
            {
                case DataAreaType.Composite:
                case DataAreaType.ListHeader:
                    canReadFieldDelegate = new CanReadFieldDelegate(CanReadCompositeDataAreaField);
                    break;

                case DataAreaType.ListEntry:
                    canReadFieldDelegate = new CanReadFieldDelegate(CanReadListEntryDataAreaField);
                    break;

                default:
                    throw new NotSupportedException();
            }

            return canReadFieldDelegate;
        }

        /// <summary>
        /// Decodes count blocks of dataAreaSize bytes; field offsets are relative to the block
        /// start, e.g. 6-byte entries start at 0, 6 and 12. Fields are appended in block order,
        /// then in layout order.
        /// </summary>
        private void UnpackDataArea(IshItem item, ByteBufferStreamReader reader, FieldLayoutCollection layouts, FieldCollection unpackedFields, int count, int dataAreaSize)
        {
            // block offset within whole data area
            int blockOffset = 0;

            CanReadFieldDelegate canReadFieldDelegate = GetCanReadFieldDelegate(layouts);

            for (int i = 1; i <= count; i++)
            {
                foreach (FieldLayout layout in layouts)
                {
                    // The first field that fails the bounds check ends the rest of this block's
                    // fields, but the loop still moves on to the next block.
                    if (!(canReadFieldDelegate(reader, layout, i, dataAreaSize)))
                        break;

                    switch (layout.Type)
                    {
                        case TypeCode.Char:
                            UnpackCharField(reader, (CharFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.String:
                            UnpackStringField(reader, (StringFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.Boolean:
                            UnpackBoolField(reader, (BoolFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.SByte:
                            UnpackSByteField(reader, (IntFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.Byte:
                            UnpackByteField(reader, (IntFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.Int16:
                            UnpackInt16Field(reader, (IntFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.UInt16:
                            UnpackUInt16Field(reader, (IntFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.Int32:
                            // Item reference layouts also report Int32, so they are tested before
                            // the plain integer case.
                            if (layout is ItemReferenceFieldLayout)
                            {
                                UnpackIshItemReferenceField(reader, (ItemReferenceFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            }
                            else if (layout is DynamicItemReferenceFieldLayout)
                            {
                                UnpackIshItemReferenceField(reader, (DynamicItemReferenceFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            }
                            else
                            {
                                UnpackInt32Field(reader, (IntFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            }
                            break;

                        case TypeCode.UInt32:
                            UnpackUInt32Field(reader, (IntFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.Int64:
                            UnpackInt64Field(reader, (IntFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        case TypeCode.UInt64:
                            UnpackUInt64Field(reader, (IntFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            break;

                        // Object-typed layouts are told apart by their layout class; an unknown
                        // class throws NotSupportedException.
                        case TypeCode.Object:
                            if (layout is IPAddressFieldLayout)
                            {
                                UnpackIPAddressField(reader, (IPAddressFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            }
                            else if (layout is IndexReferenceFieldLayout)
                            {
                                UnpackIndexReferenceField(reader, (IndexReferenceFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            }
                            else if (layout is ByteArrayFieldLayout)
                            {
                                UnpackByteArrayField(item, reader, (ByteArrayFieldLayout)layout, unpackedFields, blockOffset + layout.Offset);
                            }
                            else
                            {
                                throw new NotSupportedException();
                            }
                            break;

                        default:
                            throw new NotSupportedException();
                    }
                }
                // Advances to the next block whether or not all of this block's fields were read.
                blockOffset += dataAreaSize;
            }
        }
        #endregion
    }
}

/*
 * Describes an integer field at a byte offset in a data area and packs or unpacks it. The field
 * can be a whole 1-, 2-, 4- or 8-byte value, a narrower byte width, or a bit field that shares
 * bytes with neighbouring fields. Pack and Unpack dispatch on the type code to one helper per
 * integral type, and each helper seeks to the data area base plus the field offset before touching
 * the stream. Bit fields carry an IntMask: packing shifts the value into place and ORs it into the
 * bytes already there, and unpacking masks it and shifts it back out. GetId folds the mask's top
 * bit index into the base identifier.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    using System;
    using System.Globalization;
    using System.Diagnostics;
    using Collections;
    using Fields;
    using Core.Utility;
    using BL.Compile.Definitions;

    /// <summary>
    /// ISHModelLibrary IntFieldLayout class
    /// </summary>
    public class IntFieldLayout : FieldLayout
    {
        /// <summary>
        /// Stored width in bytes, which can be smaller than the CLR type's width; mask stays null
        /// for a whole-width field.
        /// </summary>
        private int size;
        private IntMask mask;

        /// <summary>
        /// Initializes a new instance of the IntFieldLayout class
        /// </summary>
        /// <param name="name">field name</param>
        /// <param name="typeCode">type code</param>
        /// <param name="byteOffset">offset in bytes</param>
        public IntFieldLayout(string name, TypeCode typeCode, int byteOffset)
            : base(name, typeCode, byteOffset, FieldJustification.Left)
        {
         
            // Only integral type codes are accepted, and size then takes the full width of the
            // type, such as 4 for Int32.
            if (!TypeCodeInfo.IsIntegralType(typeCode))
            {
                throw new ArgumentException("type");
            }

            this.size = TypeCodeInfo.GetTypeByteSize(typeCode);
            this.mask = null;
        }

        /// <summary>
        /// Initializes a new instance of the IntFieldLayout class
        /// </summary>
        /// <param name="name">field name</param>
        /// <param name="typeCode">field type</param>
        /// <param name="byteOffset">offset in bytes</param>
        /// <param name="size">size in bytes</param>
        public IntFieldLayout(string name, TypeCode typeCode, int byteOffset, int size)
            : base(name, typeCode, byteOffset, FieldJustification.Left)
        {
            this.size = size;
            this.mask = null;

            // When the requested width differs from the type's width, a mask over the top size*8
            // bits of the type is built. For example, Int32 with size 3 gives IntMask(31, 24),
            // which has shift 8 and covers bits 8 to 31.
            int typeByteSize = TypeCodeInfo.GetTypeByteSize(typeCode);
            if (this.size != typeByteSize)
            {
                this.mask = new IntMask(typeByteSize * 8 - 1, this.size * 8);
            }
        }

        /// <summary>
        /// Initializes a new instance of the IntFieldLayout class
        /// </summary>
        /// <param name="name">field name</param>
        /// <param name="typeCode">field type</param>
        /// <param name="byteOffset">offset in bytes</param>
        /// <param name="bitOffset">offset in bits within current byte</param>
        /// <param name="bitSize">size in bits of field within current byte</param>
        public IntFieldLayout(string name, TypeCode typeCode, int byteOffset, int bitOffset, int bitSize)
            : this(name, typeCode, byteOffset)
        {
            // The chained first constructor has already checked the type, set size to the full
            // width and set mask to null. The checks here narrow the type to unsigned codes, since
            // signed ones throw.
            if (!TypeCodeInfo.IsIntegralType(typeCode))
            {
                throw new ArgumentException("typeCode");
            }

            if (TypeCodeInfo.IsSignedIntegralType(typeCode))
            {
                throw new ArgumentException("typeCode");
            }

            // bitOffset is the index of the field's highest bit. The IntMask built below also
            // requires bitOffset - bitSize + 1 to be at least 0, so the field must fit at or below
            // that bit.
            if (bitOffset > TypeCodeInfo.GetTypeMaxBitOffset(typeCode))
            {
                throw new ArgumentOutOfRangeException("bitOffset");
            }

            if (bitSize < 1 || bitSize > TypeCodeInfo.GetTypeBitSize(typeCode))
            {
                throw new ArgumentOutOfRangeException("bitSize");
            }

            // Signed codes were rejected above, so only UInt32 reaches this branch: 12 bits give 3
            // bytes and 30 bits give 4.
            if (typeCode == TypeCode.Int32 || typeCode == TypeCode.UInt32)
            {
                this.size = bitSize <= 24 ? 3 : 4; // BLpackbit stored on 3 bytes
                }

            // Only UInt64 reaches here. The width is the bit count rounded up to whole bytes, so
            // 20 bits give (20 + 7) / 8 = 3. Byte and UInt16 bit fields keep the full type width.
            if (typeCode == TypeCode.Int64 || typeCode == TypeCode.UInt64)
            {
                this.size = (bitSize + 7) / 8;
            }

                // Replaces the null mask set by the chained constructor, so every layout built
                // with bit arguments has a mask.
                this.mask = new IntMask(bitOffset, bitSize);
                }

        #region Class Properties
        /// <summary>
        /// Gets the field size in bytes
        /// </summary>
        public override int Size
        {
            get { return this.size; }
        }

        /// <summary>
        /// Gets the field mask where present
        /// </summary>
        public IntMask Mask
        {
            get { return this.mask; }
        }
        #endregion

        protected override int GetId()
        {
            // The base id's top three bits are replaced by the mask's highest bit index, or 7 when
            // there is no mask. For example, bitOffset 3 gives 3 << 29 = 0x60000000, which is ORed
            // onto the low 29 bits of the base id.
            uint id = (uint)base.GetId();
            int bitOffset = this.mask == null ? 7 : this.mask.BitOffset;

            id &= 0x1FFFFFFF; // clear bit offset bits (0x00011111111111111111111111111111)
            id |= (uint)(bitOffset << 29); // set bit offset into bits 29-31 (00xxxxxxxxxxxxxxxxxxxxxxxxxxxxxx)

            return (int)id;
        }


        /// <summary>
        /// Packs a value into this field
        /// </summary>
        /// <param name="ioProvider">subject</param>
        /// <param name="logHelper">for logging</param>
        /// <param name="value">value to pack</param>
        /// <param name="dataAreaBaseOffset">offset where this data layout begins</param>
        public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset)
        {
            // Each case unboxes value as ulong for unsigned types or long for signed ones, so
            // callers must box exactly that type; a boxed int or uint makes the cast throw
            // InvalidCastException. The helpers then narrow the value with Convert, which throws
            // OverflowException when it does not fit the target type.
            switch (this.Type)
            {
                case TypeCode.Byte:
                    PackByteField(ioProvider, logHelper, this, (ulong)value, dataAreaBaseOffset);
                    break;
                case TypeCode.SByte:
                    PackSByteField(ioProvider, logHelper, this, (long)value, dataAreaBaseOffset);
                    break;
                case TypeCode.Int16:
                    PackInt16Field(ioProvider, logHelper, this, (long)value, dataAreaBaseOffset);
                    break;
                case TypeCode.UInt16:
                    PackUInt16Field(ioProvider, logHelper, this, (ulong)value, dataAreaBaseOffset);
                    break;
                case TypeCode.Int32:
                    PackInt32Field(ioProvider, logHelper, this, (long)value, dataAreaBaseOffset);
                    break;
                case TypeCode.UInt32:
                    PackUInt32Field(ioProvider, logHelper, this, (ulong)value, dataAreaBaseOffset);
                    break;
                case TypeCode.Int64:
                    PackInt64Field(ioProvider, logHelper, this, (long)value, dataAreaBaseOffset);
                    break;
                case TypeCode.UInt64:
                    PackUInt64Field(ioProvider, logHelper, this, (ulong)value, dataAreaBaseOffset);
                    break;
                default:
                    string msg = string.Format(CultureInfo.InvariantCulture, "{0} is not a supported layout type", this.GetType().Name);
                    throw new NotSupportedException(msg);
            }
        }


        /// <summary>
        /// Unpacks a value from this field
        /// </summary>
        /// <param name="reader">contains data to be unpacked</param>
        /// <param name="unpackedFields">collection to hold unpacked fields</param>
        /// <param name="baseOffset">offset on which to unpack</param>
        public override void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset)
        {
            // Every case reads at baseOffset plus this field's own offset, the same relative
            // position Pack writes to. Type codes other than the eight integral ones throw
            // NotSupportedException.
            switch (this.Type)
            {
                case TypeCode.SByte:
                    UnpackSByteField(reader, this, unpackedFields, baseOffset + this.Offset);
                    break;
                case TypeCode.Byte:
                    UnpackByteField(reader, this, unpackedFields, baseOffset + this.Offset);
                    break;

                case TypeCode.Int16:
                    UnpackInt16Field(reader, this, unpackedFields, baseOffset + this.Offset);
                    break;
                case TypeCode.UInt16:
                    UnpackUInt16Field(reader, this, unpackedFields, baseOffset + this.Offset);
                    break;

                case TypeCode.Int32:
                    UnpackInt32Field(reader, this, unpackedFields, baseOffset + this.Offset);
                    break;
                case TypeCode.UInt32:
                    UnpackUInt32Field(reader, this, unpackedFields, baseOffset + this.Offset);
                    break;

                case TypeCode.Int64:
                    UnpackInt64Field(reader, this, unpackedFields, baseOffset + this.Offset);
                    break;
                case TypeCode.UInt64:
                    UnpackUInt64Field(reader, this, unpackedFields, baseOffset + this.Offset);
                    break;

                default:
                    throw new NotSupportedException();
            }
        }

        internal static void PackSByteField(PartitionIOProvider ioProvider, LogHelper logHelper, IntFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            Debug.Assert(layout.Mask == null);

            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;
            // Convert.ToSByte throws OverflowException for values outside -128 to 127.
            sbyte val = Convert.ToSByte(value, CultureInfo.InvariantCulture);
            logHelper.LogIntegerField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, val);
            ioProvider.Writer.Write(val);
        }

        internal static void PackByteField(PartitionIOProvider ioProvider, LogHelper logHelper, IntFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;

            byte maskedValue;
            if (layout.Mask != null)
            {
                // Shifts the value up to the field's bit position and trims it to the field width
                // with the mask. With bitOffset 5 and bitSize 3 the mask is 0x38, and value 5
                // becomes 0x28.
                byte apply = (byte)layout.Mask.Apply(Convert.ToInt32(value, CultureInfo.InvariantCulture), MaskApplication.Pack);

                long diff = ioProvider.Writer.BaseStream.Length - ioProvider.Writer.BaseStream.Position;
                // If the stream ends before this byte, it is extended and the packed bits are
                // written alone. Otherwise the byte already there is read, the stream steps back
                // to it, and the new bits are ORed in, so neighbouring bit fields in that byte
                // keep their values. For example, an existing 0x03 with 0x28 gives 0x2B. OR only
                // sets bits, so the field's own bits must be clear before packing.
                if (diff < sizeof(byte))
                {
                    ioProvider.Writer.BaseStream.SetLength(ioProvider.Writer.BaseStream.Position + sizeof(byte));
                    maskedValue = apply;
                }
                else
                {
                    byte current = ioProvider.Reader.ReadByte();
                    ioProvider.Reader.BaseStream.Position -= sizeof(byte);
                    maskedValue = (byte)(current | apply);
                }

                // The log gets the unshifted value together with the bit position, width and mask.
                logHelper.LogIntegerField(
                    ioProvider.Logger,
                    layout.Name,
                    ioProvider.Writer.BaseStream.Position,
                    Convert.ToByte(value, CultureInfo.InvariantCulture),
                    layout.Mask.BitOffset,
                    layout.Mask.BitSize,
                    (byte)layout.Mask.Mask);
            }
            else
            {
                maskedValue = Convert.ToByte(value, CultureInfo.InvariantCulture);
                logHelper.LogIntegerField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, maskedValue);
            }
            ioProvider.Writer.Write(maskedValue);
        }

        internal static void PackInt16Field(PartitionIOProvider ioProvider, LogHelper logHelper, IntFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            Debug.Assert(layout.Mask == null);

            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;
            short val = Convert.ToInt16(value, CultureInfo.InvariantCulture);
            logHelper.LogIntegerField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, val);
            ioProvider.Writer.Write(val);
        }

        internal static void PackUInt16Field(PartitionIOProvider ioProvider, LogHelper logHelper, IntFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;

            ushort maskedValue;
            if (layout.Mask != null)
            {
                // The value is checked against the field width before masking: a 4-bit field
                // accepts 0 to 15 and throws OverflowException for 16 or more.
                ValidateMaskedFieldForOverflow(Convert.ToUInt32(value, CultureInfo.InvariantCulture), layout);

                ushort apply = (ushort)layout.Mask.Apply(Convert.ToInt32(value, CultureInfo.InvariantCulture), MaskApplication.Pack);
                // Same read-modify-write as the byte case, carried out over two bytes.
                long diff = ioProvider.Writer.BaseStream.Length - ioProvider.Writer.BaseStream.Position;
                if (diff < sizeof(ushort))
                {
                    ioProvider.Writer.BaseStream.SetLength(ioProvider.Writer.BaseStream.Position + sizeof(ushort));
                    maskedValue = apply;
                }
                else
                {
                    ushort current = ioProvider.Reader.ReadUInt16();
                    ioProvider.Reader.BaseStream.Position -= sizeof(ushort);
                    maskedValue = (ushort)(current | apply);
                }

                logHelper.LogIntegerField(
                    ioProvider.Logger,
                    layout.Name,
                    ioProvider.Writer.BaseStream.Position,
                    Convert.ToUInt16(value, CultureInfo.InvariantCulture),
                    layout.Mask.BitOffset,
                    layout.Mask.BitSize,
                    (ushort)layout.Mask.Mask);

                ioProvider.Writer.Write(maskedValue);
                // After the 2-byte write, the position steps back by shift / 8 whole bytes. For
                // example, bitOffset 15 with bitSize 4 has shift 12, so it steps back 1 and the
                // stream ends 1 byte past the field start.
                AdjustStreamPointerForMaskedWrite(ioProvider.Writer, layout.Mask);
            }
            else
            {
                maskedValue = Convert.ToUInt16(value, CultureInfo.InvariantCulture);
                logHelper.LogIntegerField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, maskedValue);
                ioProvider.Writer.Write(maskedValue);
            }
        }

        internal static void PackInt32Field(PartitionIOProvider ioProvider, LogHelper logHelper, IntFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            Debug.Assert(layout.Mask == null);

            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;
            int val = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            logHelper.LogIntegerField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, val);
            // Passes layout.Size as the width argument.
            ioProvider.Writer.Write(val, layout.Size);
        }

        internal static void PackUInt32Field(PartitionIOProvider ioProvider, LogHelper logHelper, IntFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;
            uint val = Convert.ToUInt32(value, CultureInfo.InvariantCulture);
            // The log entry records the value before any masking or shifting below.
            logHelper.LogIntegerField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, val);
            if (layout.Mask != null)
            {
                uint apply = layout.Mask.Apply(val, MaskApplication.Pack);
                long diff = ioProvider.Writer.BaseStream.Length - ioProvider.Writer.BaseStream.Position;
                // Same read-modify-write as the smaller fields, but over layout.Size bytes: 3 for
                // a bit field of up to 24 bits, otherwise 4.
                if (diff < layout.Size)
                {
                    ioProvider.Writer.BaseStream.SetLength(ioProvider.Writer.BaseStream.Position + layout.Size);
                    val = apply;
                }
                else
                {
                    uint current = ioProvider.Reader.ReadUInt32(layout.Size);
                    ioProvider.Reader.BaseStream.Position -= layout.Size;
                    val = current | apply;
                }
            }

            ioProvider.Writer.Write(val, layout.Size);
        }

        internal static void PackInt64Field(PartitionIOProvider ioProvider, LogHelper logHelper, IntFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;
            long val = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            logHelper.LogIntegerField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, val);
            ioProvider.Writer.Write(val, layout.Size);
        }

        internal static void PackUInt64Field(PartitionIOProvider ioProvider, LogHelper logHelper, IntFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;
            ulong val = Convert.ToUInt64(value, CultureInfo.InvariantCulture);
            logHelper.LogIntegerField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, val);
            ioProvider.Writer.Write(val, layout.Size);
        }

        private void UnpackSByteField(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            Debug.Assert(layout.Mask == null);

            reader.BaseStream.Position = offset;
            sbyte val = reader.ReadSByte();
            IntField<sbyte> field = new IntField<sbyte>(layout, val);
            unpackedFields.Add(field);
        }

        private void UnpackByteField(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;
            byte val = reader.ReadByte();

            if (layout.Mask != null)
            {
                // A masked byte is cut down to the field's own bits and shifted down, so 0x2B with
                // mask 0x38 yields 5.
                val = (byte)layout.Mask.Apply(val, MaskApplication.Unpack);
            }

            IntField<byte> field = new IntField<byte>(layout, val);
            unpackedFields.Add(field);
        }

        private void UnpackInt16Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            Debug.Assert(layout.Mask == null);

            reader.BaseStream.Position = offset;
            short val = reader.ReadInt16();
            IntField<short> field = new IntField<short>(layout, val);
            unpackedFields.Add(field);
        }

        private void UnpackUInt16Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            ushort val = reader.ReadUInt16();
            if (layout.Mask != null)
            {
                val = (ushort)layout.Mask.Apply(val, MaskApplication.Unpack);
                // After the 2-byte read, the position steps back by shift / 8 bytes, matching
                // AdjustStreamPointerForMaskedWrite on the packing side.
                int newOffset = (layout.Mask.BitOffset - layout.Mask.BitSize + 1) / 8;
                if (newOffset > 0)
                {
                    reader.BaseStream.Position -= newOffset;
                }
            }

            
            IntField<ushort> field = new IntField<ushort>(layout, val);
            unpackedFields.Add(field);
        }

        private void UnpackInt32Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            Debug.Assert(layout.Mask == null);

            reader.BaseStream.Position = offset;
         
            int val = 0;
            // A width of 3 reads 3 bytes; every other width reads 4.
            if (layout.Size == 3)
            {
                val = reader.ReadInt32(3);
            }
            else
            {
                val = reader.ReadInt32();
            }

            IntField<int> field = new IntField<int>(layout, val);
            unpackedFields.Add(field);
        }

        private void UnpackUInt32Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;

            uint val;
            if (layout.Mask != null)
            {
                // n counts the whole bytes below the field's lowest bit, and that many fewer bytes
                // are read. For IntMask(31, 24), shift 8 gives n = 1, so 3 bytes are read.
                int n = (layout.Mask.BitOffset - layout.Mask.BitSize + 1) / 8;
                if (n > 0)
                {
                    int bytesToRead = 4 - n;
                    val = reader.ReadUInt32(bytesToRead);
                }
                else
                {
                    val = reader.ReadUInt32(4);
                }

                val = layout.Mask.Apply(val, MaskApplication.Unpack);
            }
            else
            {
                val = reader.ReadUInt32(sizeof(uint));
            }

            
            IntField<uint> field = new IntField<uint>(layout, val);
            unpackedFields.Add(field);
        }

        private void UnpackInt64Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;
            // Passes layout.Size as the width: 8 for a whole field, or 3 for a 20-bit UInt64
            // field.
            long val = reader.ReadInt64(layout.Size);
            IntField<long> field = new IntField<long>(layout, val);
            unpackedFields.Add(field);
        }

        private void UnpackUInt64Field(ByteBufferStreamReader reader, IntFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;
            ulong val = reader.ReadUInt64(layout.Size);
            IntField<ulong> field = new IntField<ulong>(layout, val);
            unpackedFields.Add(field);
        }

        private static void AdjustStreamPointerForMaskedWrite(ByteBufferStreamWriter writer, IntMask mask)
        {
            // Whole bytes below the field's lowest bit, which is shift / 8. Shift 12 gives 1,
            // while shift 3 gives 0 and leaves the position where the write ended.
            int n = (mask.BitOffset - mask.BitSize + 1) / 8;
            if (n > 0)
            {
                writer.BaseStream.Position -= n;
            }
        }

        private static void ValidateMaskedFieldForOverflow(uint value, IntFieldLayout layout)
        {
            Debug.Assert(layout.Mask != null);

            // Largest value that fits in BitSize bits: 4 bits give 15 and 16 bits give 65535.
            int max = (1 << layout.Mask.BitSize) - 1;
            if (value > max)
            {
                string msg = string.Format(CultureInfo.InvariantCulture, "Cannot pack field {0}: pack value {1} exceeds field max value of {2}", layout.Name, value, max);
                throw new OverflowException(msg);
            }
        }
    }
}

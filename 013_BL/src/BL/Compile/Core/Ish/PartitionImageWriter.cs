namespace BL.Compile.Core.Ish
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using BL.Compile.Core.Ish.Layouts;
    using BL.Compile.Core.Utility;
    using BL.Compile.Interface;

    /// <summary>
    /// Writes ISH items into the image of a partition, in the form PartitionImageReader and the
    /// version 3 item factory read back: the item header (type, id and length, big endian), the
    /// structure indicator where the partition has one, the item data, then the CRC of the data.
    /// Field values are given per field layout; a field without a value stays zero.
    /// </summary>
    internal class PartitionImageWriter
    {
        private const int IshHeaderLength = 6;
        private const int CrcLength = 2;

        private Partition partition;
        private Crc16Generator crcGenerator;
        private bool validateChecksum;
        private PartitionIOProvider ioProvider;
        private ByteBufferStreamWriter headerWriter;
        private LogHelper logHelper;
        private long itemBeginPosition;

        /// <summary>
        /// The image is emptied: the items written make it up.
        /// </summary>
        public PartitionImageWriter(Partition partition, Crc16Generator crcGenerator, bool isBigEndian, bool validateChecksum)
        {
            if (partition == null)
            {
                throw new ArgumentNullException("partition");
            }

            if (crcGenerator == null)
            {
                throw new ArgumentNullException("crcGenerator");
            }

            this.partition = partition;
            this.crcGenerator = crcGenerator;
            this.validateChecksum = validateChecksum;

            partition.Image.SetLength(0);
            partition.Image.Position = 0;

            this.ioProvider = new PartitionIOProvider(partition.PartitionType,
                new ByteBufferStreamReader(partition.Image, isBigEndian),
                new ByteBufferStreamWriter(partition.Image, isBigEndian),
                null);
            // The item header is big endian whatever the data uses, as the reader reads it.
            this.headerWriter = new ByteBufferStreamWriter(partition.Image, true);
            this.logHelper = new LogHelper() { LogEnabled = false };
        }

        public void WriteComposite(CompositeLayout layout, int id, IDictionary<FieldLayout, object> values)
        {
            long dataAreaOffset = BeginItem(layout.CompositeType.Value, id, ItemStructureType.Composite);

            WriteDataArea(layout.DataAreaLayout, layout.DataAreaLayout.Size, values, dataAreaOffset);

            EndItem();
        }

        /// <summary>
        /// Writes a list: its header item, holding the header data and the first entries up to the
        /// header capacity, then as many listlets as the other entries need, each pointing to the
        /// next.
        /// </summary>
        public void WriteList(ListLayout layout, int id, IDictionary<FieldLayout, object> headerValues, IList<IDictionary<FieldLayout, object>> entries)
        {
            if (entries.Count > layout.ListCapacity)
            {
                throw new ArgumentOutOfRangeException("entries");
            }

            int headerCount = Math.Min(entries.Count, layout.HeaderCapacity);
            IshItemName next = headerCount < entries.Count ? new IshItemName(layout.ListletType.Value, IshItemHelper.PeekNextTypeId(layout.ListletType)) : IshItemName.Null;

            long offset = BeginItem(layout.HeaderType.Value, id, ItemStructureType.ListHeader);

            this.ioProvider.Writer.Write((ushort)layout.ListEntrySize);
            this.ioProvider.Writer.Write((ushort)layout.ListCapacity);
            this.ioProvider.Writer.Write((ushort)entries.Count);
            this.ioProvider.Writer.Write((ushort)layout.ListletCapacity);
            this.ioProvider.Writer.Write((ushort)layout.HeaderCapacity);
            this.ioProvider.Writer.Write((ushort)headerCount);
            IshItemHelper.PackIshItemName(this.ioProvider, this.logHelper, next, "First Listlet Name");
            this.ioProvider.Writer.Write((ushort)layout.HeaderDataAreaSize);

            offset = this.ioProvider.Writer.BaseStream.Position;
            if (layout.HeaderDataAreaSize > 0)
            {
                WriteDataArea(layout.HeaderDataAreaLayout, layout.HeaderDataAreaSize, headerValues, offset);
                offset += layout.HeaderDataAreaSize;
            }

            WriteEntries(layout, entries, 0, headerCount, offset);
            EndItem();

            int written = headerCount;
            while (written < entries.Count)
            {
                int count = Math.Min(entries.Count - written, layout.ListletCapacity);
                int listletId = IshItemHelper.GetNextTypeId(layout.ListletType);
                next = written + count < entries.Count ? new IshItemName(layout.ListletType.Value, IshItemHelper.PeekNextTypeId(layout.ListletType)) : IshItemName.Null;

                BeginItem(layout.ListletType.Value, listletId, ItemStructureType.ListListlet);
                this.ioProvider.Writer.Write((ushort)count);
                IshItemHelper.PackIshItemName(this.ioProvider, this.logHelper, next, "Next Listlet Name");
                WriteEntries(layout, entries, written, count, this.ioProvider.Writer.BaseStream.Position);
                EndItem();

                written += count;
            }
        }

        private void WriteEntries(ListLayout layout, IList<IDictionary<FieldLayout, object>> entries, int start, int count, long offset)
        {
            for (int i = start; i < start + count; i++)
            {
                WriteDataArea(layout.ListEntryLayout, layout.ListEntrySize, entries[i], offset);
                offset += layout.ListEntrySize;
            }
        }

        /// <summary>
        /// Zeroes the area, then packs each field that has a value into it: fields that share a
        /// byte are laid over one another.
        /// </summary>
        private void WriteDataArea(DataAreaLayout dataAreaLayout, int size, IDictionary<FieldLayout, object> values, long offset)
        {
            this.ioProvider.Writer.BaseStream.Position = offset;
            this.ioProvider.Writer.Write(new byte[size]);

            object value;
            foreach (FieldLayout fieldLayout in dataAreaLayout.FieldLayouts)
            {
                if (values != null && values.TryGetValue(fieldLayout, out value))
                {
                    fieldLayout.Pack(this.ioProvider, this.logHelper, GetPackValue(fieldLayout, value), offset);
                }
            }

            this.ioProvider.Writer.BaseStream.Position = offset + size;
        }

        /// <summary>
        /// An integer field packs an unsigned type from a UInt64 and a signed one from an Int64; a
        /// value is kept to the width of its field (-1 in a byte field is 255).
        /// </summary>
        private static object GetPackValue(FieldLayout fieldLayout, object value)
        {
            if (!(fieldLayout is IntFieldLayout))
            {
                return value;
            }

            switch (fieldLayout.Type)
            {
                case TypeCode.Byte:
                    return (ulong)(Convert.ToInt64(value, CultureInfo.InvariantCulture) & 0xFF);
                case TypeCode.UInt16:
                    return (ulong)(Convert.ToInt64(value, CultureInfo.InvariantCulture) & 0xFFFF);
                case TypeCode.UInt32:
                    return (ulong)(Convert.ToInt64(value, CultureInfo.InvariantCulture) & 0xFFFFFFFF);
                case TypeCode.UInt64:
                    return unchecked((ulong)Convert.ToInt64(value, CultureInfo.InvariantCulture));
                default:
                    return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
        }

        private long BeginItem(int type, int id, ItemStructureType structureType)
        {
            this.itemBeginPosition = this.ioProvider.Writer.BaseStream.Position;

            this.headerWriter.Write((ushort)type);
            this.headerWriter.Write((ushort)id);
            // The length is set when the item ends.
            this.headerWriter.Write((ushort)0);

            if (this.partition.ContainIshIndicator)
            {
                this.ioProvider.Writer.Write((byte)structureType);
            }

            return this.ioProvider.Writer.BaseStream.Position;
        }

        /// <summary>
        /// The CRC covers the data after the header, the indicator included; the length counts the
        /// data and the CRC.
        /// </summary>
        private void EndItem()
        {
            ByteBufferStream image = this.partition.Image;
            long dataBegin = this.itemBeginPosition + IshHeaderLength;
            int dataLength = (int)(image.Position - dataBegin);

            image.Position = dataBegin;
            short crc = this.crcGenerator.Compute(image, dataLength);

            image.Position = dataBegin + dataLength;
            if (this.validateChecksum)
            {
                this.ioProvider.Writer.Write((ushort)crc);
                dataLength += CrcLength;
            }

            long itemEnd = image.Position;
            image.Position = this.itemBeginPosition + 4;
            this.headerWriter.Write((ushort)dataLength);
            image.Position = itemEnd;
        }
    }
}

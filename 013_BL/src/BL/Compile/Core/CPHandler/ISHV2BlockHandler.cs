/*
 * Writes ISH items in the layout used for the V1 ISH standard: a 6-byte item header of type, id
 * and data size, then the item data, with the size and an optional CRC finalized when the item
 * closes. BeginItemPack_Internal writes the header and returns the data start; PackExtListHeader
 * or PackExtListListletHeader then writes from that start the 12-byte list header or the 6-byte
 * listlet header. CloseListItem checks the entry bytes before calling EndItemPack, which computes
 * the CRC, compares the stored size with the measured data length, and truncates the stream at the
 * item's end. The size calculators produce the value written into the header that EndItemPack
 * later checks.
 */
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Utility;
using BL.Compile.Interface;
using BL.Compile.Interface.DataContract;
using System;
using System.IO;
using System.Diagnostics;

namespace BL.Compile.Core.CPHandler
{
    internal class ISHV2BlockHandler : ISHBlockHandlerBase
    {
        internal ISHV2BlockHandler(PackUnpackContext context) : base(context) { }

        /// <summary>
        /// Records where the item begins, then writes type, id and data size as 16-bit values, so
        /// the casts truncate anything above 65535. Returns the position just past the 6-byte
        /// header, which callers treat as the start of the item data.
        /// </summary>
        protected override long BeginItemPack_Internal(IshItemContext itCtx, LogHelper logHelper,
                                                    string itemName, int type, int id, int itemDataSize, ItemStructureType structureType)
        {
            PartitionIOProvider rwp = itCtx.ioProvider;

            itCtx.ishItemBeginPosition = rwp.Writer.BaseStream.Position;

            // Describe item
            logHelper.LogStartItem(rwp.Logger, itemName, rwp.Writer.BaseStream.Position, 6 + itemDataSize);

            logHelper.LogStartHeader(rwp.Logger, rwp.Writer.BaseStream.Position, 6);

            logHelper.LogIntegerField(rwp.Logger, "Type", rwp.Writer.BaseStream.Position, (ushort)type);
            rwp.Writer.Write((UInt16)type);

            logHelper.LogIntegerField(rwp.Logger, "Id", rwp.Writer.BaseStream.Position, (ushort)id);
            rwp.Writer.Write((UInt16)id);

            logHelper.LogIntegerField(rwp.Logger, "Size", rwp.Writer.BaseStream.Position, (ushort)itemDataSize);
            rwp.Writer.Write((UInt16)(itemDataSize));

            logHelper.LogEndHeader(rwp.Logger);

            Debug.Assert(rwp.Writer.BaseStream.Position - itCtx.ishItemBeginPosition == 6);

            logHelper.LogStartItemData(rwp.Logger, rwp.Writer.BaseStream.Position, itemDataSize);

            logHelper.LogStartStructure(rwp.Logger,            
                IshItemHelper.GetItemStructureTypeDescription(structureType),  
                rwp.Writer.BaseStream.Position, itemDataSize - 1,IshItemHelper.GetItemStructureIndicatorName(structureType));

            Debug.Assert(rwp.Writer.BaseStream.Position == itCtx.ishItemBeginPosition + 6);

            return rwp.Writer.BaseStream.Position;
        }


        /// <summary>
        /// The composite data size is the data area size plus 2 CRC bytes when checksums are
        /// validated, e.g. a 20-byte area gives 22, or 20 without checksums.
        /// </summary>
        public override int CalculateCompositeItemDataSize(IshItemContext itCtx, CompositeLayout layout)
        {
            int dataSize = 1;  // For the SIS

            dataSize = 0;      // In ISH1C, the SIS is not included in the size of the composite item.

            if (this.Context.validateChecksum)
            {
                return dataSize + layout.DataAreaLayout.Size + 2; // Plus CRC
            }
            else
            {
                return dataSize + layout.DataAreaLayout.Size;     // No CRC
            }
        }

        /// <summary>
        /// A header item has 12 header bytes plus its header data area, a listlet has 6 header
        /// bytes, and both add ListEntrySize per entry. With ListEntrySize 8 and a 4-byte header
        /// data area, a header with 2 entries is 12 + 4 + 16 = 32 and a listlet with 3 entries is 6
        /// + 24 = 30.
        /// </summary>
        public override int CalculateListItemDataSize(ItemStructureType structureType, ListLayout layout, int listEntries)
        {
            Debug.Assert(listEntries >= 0);
            Debug.Assert(listEntries <= layout.ListCapacity);

            int dataSize = 0;

            if (structureType == ItemStructureType.ListHeader)
            {
                dataSize += 12 + layout.HeaderDataAreaSize;
            }
            else
            {
                Debug.Assert(structureType == ItemStructureType.ListListlet);

                dataSize += 6;
            }
            return dataSize + layout.ListEntrySize * listEntries;
        }

        /// <summary>
        /// The header stores entries up to HeaderCapacity, e.g. with capacity 2, 7 entries give 2,
        /// 1 gives 1 and 0 gives 0.
        /// </summary>
        public override int CalculateListHeaderRecordsCount(ListLayout listLayout, int count)
        {
            if (count > listLayout.HeaderCapacity)
            {
                return listLayout.HeaderCapacity;
            }
            return count;
        }

        /// <summary>
        /// Writes the 12-byte list header right after the item header (category 1, entry size, list
        /// capacity, listlet capacity, first listlet name), then sets hdaOffset to the header data
        /// area that follows.
        /// </summary>
        public override long PackExtListHeader(IshItemContext itCtx, LogHelper logHelper, int listCount, IshItemName firstListletName)
        {
            //PCDB1C only ---> standard list header packing
            PartitionIOProvider rwp = itCtx.ioProvider;

            int type = itCtx.ishType.Value;
            string name = itCtx.ishType.Name;

            int dataSize = itCtx.itemDataSize;

            int headerRecordsCount = itCtx.headerRecordsCount;

            int firstListletType = firstListletName.Type;
            int firstListletId = firstListletName.Id;

            ListLayout layout = itCtx.blkLayout as ListLayout;

            int headerDataAreaSize = layout.HeaderDataAreaSize;


            // Write list header fields
            rwp.Writer.BaseStream.Position = itCtx.ishItemBeginPosition + 6;

            var startPosition = rwp.Writer.BaseStream.Position;
            logHelper.LogStartHeader(rwp.Logger, rwp.Writer.BaseStream.Position, 12);

            logHelper.LogIntegerField(rwp.Logger, "List Category", rwp.Writer.BaseStream.Position, (UInt16)1);
            rwp.Writer.Write((UInt16)1);                                                            // List Category

            logHelper.LogIntegerField(rwp.Logger, "List Entry Date Size", rwp.Writer.BaseStream.Position, (UInt16)layout.ListEntrySize);
            rwp.Writer.Write((UInt16)layout.ListEntrySize);                                        // List Entry Data Size

            logHelper.LogIntegerField(rwp.Logger, "List Capacity", rwp.Writer.BaseStream.Position, (UInt16)layout.ListCapacity);
            rwp.Writer.Write((UInt16)layout.ListCapacity);                                         // List Capacity (total)

            logHelper.LogIntegerField(rwp.Logger, "Listlet Capacity", rwp.Writer.BaseStream.Position, (UInt16)layout.ListletCapacity);
            rwp.Writer.Write((UInt16)layout.ListletCapacity);                                      // Listlet Capacity

            // The first listlet name fills the last 4 bytes of the 12-byte header, as the assert
            // below checks.
            IshItemHelper.PackIshItemName(rwp, logHelper, firstListletType, firstListletId, "First Listlet Name");            // First Listlet Type, Id



            logHelper.LogEndHeader(rwp.Logger);

            Debug.Assert(rwp.Writer.BaseStream.Position - startPosition == 12);

            // Set up Offsets
            itCtx.hdaOffset = itCtx.elhStandardFieldsOffset + 12;

            logHelper.LogStartListHeaderDataArea(itCtx.ioProvider.Logger, itCtx.hdaOffset);


            return rwp.Writer.BaseStream.Position;
        }

        /// <summary>
        /// Finalizes an item: computes a CRC over the bytes written after the item header, writes
        /// it when checksums are validated, then checks and rewrites the header's size field.
        /// </summary>
        public override void EndItemPack(IshItemContext itCtx, LogHelper logHelper, Crc16Generator crcGenerator)
        {

            PartitionIOProvider rwp = itCtx.ioProvider;

            long pos = itCtx.ishItemBeginPosition;

            logHelper.LogEndStructure(rwp.Logger);

            // Measured data length, from the end of the 6-byte item header to the current
            // position.
            int dataSize = (int)(rwp.Writer.BaseStream.Position - (pos + 6));

            rwp.Writer.BaseStream.Position = pos + 6;

            // The CRC covers dataSize bytes of the stream, starting at the item data.
            ushort crc = (ushort)crcGenerator.Compute((ByteBufferStream)rwp.Writer.BaseStream, dataSize);

            if (this.Context.validateChecksum)
            {
                logHelper.LogIntegerField(rwp.Logger, "CRC", rwp.Writer.BaseStream.Position, crc);
                rwp.Writer.Write(crc);

                dataSize += 2;
            }

            logHelper.LogEndItemData(rwp.Logger);

            logHelper.LogEndItem(rwp.Logger);

            // Validate DATA_SIZE VALUE
            long posA = rwp.Writer.BaseStream.Position;
            long posDataSize = pos + 4;

            rwp.Writer.BaseStream.Position = posDataSize;
            // The size field sits 4 bytes into the item header, after type and id; the size
            // written when the item began must equal the measured size including any CRC, or
            // packing fails.
            int expectedDataSize = rwp.Reader.ReadUInt16();

            if (dataSize != expectedDataSize)
            {
                throw new Exception("dataSize != expectedDataSize");
            }

            rwp.Writer.BaseStream.Position = posDataSize;
            rwp.Writer.Write((UInt16)(dataSize));       // Write correct dataSize 

            // SET FINAL LENGTH -->
            rwp.Writer.BaseStream.Position = posA;
            // Truncates the stream at the item's end, discarding any bytes past it.
            rwp.Writer.BaseStream.SetLength(rwp.Writer.BaseStream.Position);
        }


        /// <summary>
        /// For a list item with entries, the bytes from the entry data area to the current position
        /// must equal ListEntrySize times entryCount, e.g. 3 entries of 8 bytes need 24; a count of
        /// zero skips the check.
        /// </summary>
        public override void CloseListItem(IshItemContext itCtx, LogHelper logHelper, long entryCount, Crc16Generator crcGenerator)
        {
            PartitionIOProvider rwp = itCtx.ioProvider;
            ListLayout layout = itCtx.blkLayout as ListLayout;

            long ledaOffset = itCtx.ledaOffset;
            long itemPos = itCtx.ishItemBeginPosition;

            if (entryCount > 0)     // Validate records written
            {
                if ((rwp.Writer.BaseStream.Position - ledaOffset) != (layout.ListEntrySize * entryCount))
                {
                    throw new IOException();
                }
            }
            EndItemPack(itCtx, logHelper, crcGenerator);

        }

        /// <summary>
        /// Writes the 6-byte listlet header right after the item header: the next listlet name,
        /// which is null for the last listlet, and the number of records this listlet holds.
        /// </summary>
        public override long PackExtListListletHeader(IshItemContext itCtx, LogHelper logHelper, IshItemName nextListletName)
        {
            //PCDB1C only ---> extended list listlet header packing
            PartitionIOProvider rwp = itCtx.ioProvider;

            int listletCount = itCtx.listletRecordsCount;

            rwp.Writer.BaseStream.Position = itCtx.ishItemBeginPosition + 6;

            long startPosition = rwp.Writer.BaseStream.Position;

            logHelper.LogStartHeader(rwp.Logger, rwp.Writer.BaseStream.Position, 12);

            // Next Listlet Type, Id
            logHelper.LogItemReferenceField(rwp.Logger, "Next Listlet Name",
                 rwp.Writer.BaseStream.Position, (ushort)nextListletName.Type, (ushort)nextListletName.Id);

            IshItemHelper.PackIshItemName(rwp, logHelper, nextListletName, "Next Listlet Name");

            // Listlet Count
            logHelper.LogIntegerField(rwp.Logger, "Listlet Count", rwp.Writer.BaseStream.Position, (UInt16)listletCount);
            rwp.Writer.Write((UInt16)listletCount);

            logHelper.LogEndHeader(rwp.Logger);

            Debug.Assert(rwp.Writer.BaseStream.Position - startPosition == 6);

            return rwp.Writer.BaseStream.Position;
        }
    }
}

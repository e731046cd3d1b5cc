/*
 * Writes ISH V3 items into a partition stream. BeginItemPack_Internal writes a 6-byte header of
 * three UInt16 values (type, id, data size), then an optional one-byte structure indicator, and
 * saves the item start in the IshItemContext. PackExtListHeader and PackExtListListletHeader later
 * seek to that start plus 7 to write the list header or listlet header. After the data is written,
 * CloseListItem checks the list data length, and EndItemPack computes the CRC, optionally writes
 * it, patches the size field and truncates the stream. The Calculate methods predict the data size
 * that goes into the header, so BeginItemPack_Internal must run first for each item and
 * EndItemPack last.
 */
namespace BL.Compile.Core.CPHandler
{
    using BL.Compile.Core.Ish;
    using BL.Compile.Core.Ish.Fields;
    using BL.Compile.Core.Ish.Layouts;
    using BL.Compile.Core.Utility;
    using BL.Compile.Interface;
    using BL.Compile.Interface.CPValue;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Block handler for the V3 layout; item positions are carried between calls in the
    /// IshItemContext, not in this object.
    /// </summary>
    internal class ISHV3BlockHandler : ISHBlockHandlerBase
    {
        internal ISHV3BlockHandler(PackUnpackContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Writes the item header and the indicator, then returns the stream position where the
        /// structure body starts. That is start + 7 with an indicator and start + 6 without.
        /// </summary>
        protected override long BeginItemPack_Internal(IshItemContext itCtx, LogHelper logHelper, String itemName, int type, int id, int itemDataSize, ItemStructureType structureType)
        {
            PartitionIOProvider ioProvider = itCtx.ioProvider;
            // Every later seek for this item, in the header packers and in EndItemPack, is
            // computed from this saved start position.
            itCtx.ishItemBeginPosition = ioProvider.Writer.BaseStream.Position;
            ////program log
            logHelper.LogStartItem(ioProvider.Logger, itemName, ioProvider.Writer.BaseStream.Position, 6 + itemDataSize);
            logHelper.LogStartHeader(ioProvider.Logger, ioProvider.Writer.BaseStream.Position, 6);

            // Store header fields
            logHelper.LogIntegerField(ioProvider.Logger, "Type", ioProvider.Writer.BaseStream.Position, (UInt16)type);
            // The header is three UInt16 fields in this order: type, id, size. Values above 65535
            // are truncated by the casts.
            ioProvider.Writer.Write((UInt16)type);

            logHelper.LogIntegerField(ioProvider.Logger, "Id", ioProvider.Writer.BaseStream.Position, (UInt16)id);
            ioProvider.Writer.Write((UInt16)id);

            logHelper.LogIntegerField(ioProvider.Logger, "Size", ioProvider.Writer.BaseStream.Position, (UInt16)itemDataSize);
            // This size is a prediction from the Calculate methods; EndItemPack reads it back and
            // overwrites it with the real size.
            ioProvider.Writer.Write((UInt16)itemDataSize);

            logHelper.LogEndHeader(ioProvider.Logger);

            // The header must be exactly 6 bytes; the later offsets of +4, +6 and +7 depend on it.
            System.Diagnostics.Debug.Assert(ioProvider.Writer.BaseStream.Position - itCtx.ishItemBeginPosition == 6);
            System.Diagnostics.Debug.Assert(ioProvider.Writer.BaseStream.Position == itCtx.ishItemBeginPosition + 6);
            ////End of logging

            ////Compose IshItem Data Area
            logHelper.LogStartItemData(ioProvider.Logger, ioProvider.Writer.BaseStream.Position, itemDataSize);
            // The indicator byte is written only when the partition declares that it contains
            // indicators.
            if (itCtx.partition.ContainIshIndicator)
            {
                logHelper.LogIntegerField(ioProvider.Logger, "Item Structure Indicator", ioProvider.Writer.BaseStream.Position, (byte)structureType);
                System.Diagnostics.Debug.Assert(true);
                ioProvider.Writer.Write((Byte)structureType); // Indicator, byte
            }
            logHelper.LogStartStructure(ioProvider.Logger, IshItemHelper.GetItemStructureTypeDescription(structureType), ioProvider.Writer.BaseStream.Position, itemDataSize - 1,
                IshItemHelper.GetItemStructureIndicatorName(structureType)); // from indicator until end of data area

            // Confirms the body starts right after the header and after the indicator, if one was
            // written.
            if (itCtx.partition.ContainIshIndicator)
            {
                System.Diagnostics.Debug.Assert(ioProvider.Writer.BaseStream.Position == itCtx.ishItemBeginPosition + 7);
            }
            else
            {
                System.Diagnostics.Debug.Assert(ioProvider.Writer.BaseStream.Position == itCtx.ishItemBeginPosition + 6);
            }
            ////End of logging

            return ioProvider.Writer.BaseStream.Position;
        }

        /// <summary>
        /// Predicts a composite item's data size as indicator byte, plus data area, plus 2 CRC
        /// bytes when checksums are validated. For example, with an indicator, a 20-byte data area
        /// and checksums on, the result is 1 + 20 + 2 = 23.
        /// </summary>
        public override int CalculateCompositeItemDataSize(IshItemContext itCtx, CompositeLayout layout)
        {
            // Calculate Ish item size
            int itemDataSize = 1; // indicator
            // Partitions without indicators contribute no indicator byte to the size.
            if (itCtx.partition.ContainIshIndicator == false)
            {
                itemDataSize = 0;
            }

            if (Context.validateChecksum)
            {
                return itemDataSize + layout.DataAreaLayout.Size + 2; // crc16
            }
            else
            {
                return itemDataSize + layout.DataAreaLayout.Size;
            }
        }

        /// <summary>
        /// Predicts a list item's data size. It always counts one indicator byte, adds 2 for the
        /// CRC when enabled, then the fixed header part and the entries. For example, a ListHeader
        /// with a 4-byte header data area, 8-byte entries, 3 entries and CRC on gives 1 + 2 + 18 +
        /// 4 + 24 = 49. A listlet with the same entries gives 1 + 2 + 6 + 24 = 33.
        /// </summary>
        public override int CalculateListItemDataSize(ItemStructureType structureType, ListLayout layout, int listEntries)
        {
            // listEntries must lie within 0 and ListCapacity.
            System.Diagnostics.Debug.Assert(listEntries >= 0);
            System.Diagnostics.Debug.Assert(listEntries <= layout.ListCapacity);

            // Calculate Ish item size
            int itemDataSize = 1; // indicator
            if (ValidateChecksum) // crc
            {
                itemDataSize += 2;
            }

            // Listlet whose size is 6 and ListHeader whose size is 18
            if (structureType == ItemStructureType.ListHeader)
            {
                // The 18 bytes are the fixed header fields written by PackExtListHeader, followed
                // by the layout's header data area.
                itemDataSize += 18 + layout.HeaderDataAreaSize; //listEntriesCount;
            }
            else
            {
                System.Diagnostics.Debug.Assert(structureType == ItemStructureType.ListListlet);
                // The 6 bytes are the listlet count plus the next listlet name written by
                // PackExtListListletHeader.
                itemDataSize += 6; //listEntriesCount;
            }

            return itemDataSize + (layout.ListEntrySize * listEntries);
        }

        /// <summary>
        /// Clamps the number of records held in the list header to HeaderCapacity. With capacity
        /// 10, a count of 25 gives 10 and a count of 4 gives 4.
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
        /// Seeks back into an item already begun and fills the 18-byte list header. It then sets
        /// hdaOffset and returns the position where the header data area starts.
        /// </summary>
        public override long PackExtListHeader(IshItemContext itCtx, LogHelper logHelper, int listCount, IshItemName firstListletName)
        {
            PartitionIOProvider ioProvider = itCtx.ioProvider;
            int ishTypeValue = itCtx.ishType.Value;
            String ishTypeName = itCtx.ishType.Name;
            int itemDataSize = itCtx.itemDataSize;
            int headerRecordsCount = itCtx.headerRecordsCount;
            Int32 listletType = firstListletName.Type;
            Int32 listletId = firstListletName.Id;
            ListLayout listItemLayout = itCtx.blkLayout as ListLayout;
            int headerDataAreaSize = listItemLayout.HeaderDataAreaSize;

            // The +7 skips the 6-byte item header and the 1-byte indicator, so this layout assumes
            // an indicator is present.
            ioProvider.Writer.BaseStream.Position = itCtx.ishItemBeginPosition + 7;

            //new pos
            long ledaPos = ioProvider.Writer.BaseStream.Position;

            logHelper.LogStartHeader(ioProvider.Logger, ioProvider.Writer.BaseStream.Position, 18);

            // "List Entry Size" Listlet size
            logHelper.LogIntegerField(ioProvider.Logger, "List Entry Size", ioProvider.Writer.BaseStream.Position, (UInt16)(listItemLayout.ListEntrySize));
            // Six UInt16 fields (12 bytes), a 4-byte listlet name and a UInt16 data area size
            // together make the 18 bytes asserted below.
            ioProvider.Writer.Write((UInt16)(listItemLayout.ListEntrySize));

            // "List Capacity" Maximum count of records
            logHelper.LogIntegerField(ioProvider.Logger, "List Capacity", ioProvider.Writer.BaseStream.Position, (UInt16)(listItemLayout.ListCapacity));
            ioProvider.Writer.Write((UInt16)(listItemLayout.ListCapacity));

            // "List Count" Record count in file
            logHelper.LogIntegerField(ioProvider.Logger, "List Count", ioProvider.Writer.BaseStream.Position, (UInt16)(listCount));
            ioProvider.Writer.Write((UInt16)(listCount));

            logHelper.LogIntegerField(ioProvider.Logger, "Listlet Capacity", ioProvider.Writer.BaseStream.Position, (UInt16)(listItemLayout.ListletCapacity));
            ioProvider.Writer.Write((UInt16)(listItemLayout.ListletCapacity));

            // "Header Capacity" Maximum count of header records
            logHelper.LogIntegerField(ioProvider.Logger, "Header Capacity", ioProvider.Writer.BaseStream.Position, (UInt16)(listItemLayout.HeaderCapacity));
            ioProvider.Writer.Write((UInt16)(listItemLayout.HeaderCapacity));

            logHelper.LogIntegerField(ioProvider.Logger, "Header Count", ioProvider.Writer.BaseStream.Position, (UInt16)(headerRecordsCount));
            ioProvider.Writer.Write((UInt16)(headerRecordsCount));

            // Records the name of the first listlet that continues this list.
            IshItemHelper.PackIshItemName(ioProvider, logHelper, listletType, listletId, "First Listlet Name");

            logHelper.LogIntegerField(ioProvider.Logger, "Header Data Area Size", ioProvider.Writer.BaseStream.Position, (UInt16)(headerDataAreaSize));
            ioProvider.Writer.Write((UInt16)(headerDataAreaSize));

            //program log
            logHelper.LogEndHeader(ioProvider.Logger);
            System.Diagnostics.Debug.Assert(ioProvider.Writer.BaseStream.Position - ledaPos == 18);
            //End of logging

            itCtx.hdaOffset = itCtx.elhStandardFieldsOffset + 18;
            logHelper.LogStartListHeaderDataArea(itCtx.ioProvider.Logger, itCtx.hdaOffset); // name

            return ioProvider.Writer.BaseStream.Position;
        }

        /// <summary>
        /// Finishes an item: computes the CRC over the data area, writes the CRC when checksums are
        /// validated, replaces the header Size with the actual size, and truncates the stream at
        /// the item end.
        /// </summary>
        public override void EndItemPack(IshItemContext itCtx, LogHelper logHelper, Crc16Generator crcGenerator)
        {
            //calculate crc and write to RampHeader
            PartitionIOProvider ioProvider = itCtx.ioProvider;
            long rampItemBeginPosition = itCtx.ishItemBeginPosition;

            #region Log: Close ISh Item Data
            logHelper.LogEndStructure(ioProvider.Logger);
            #endregion Log

            //item data size: start from "ramp item data size" and end at CRC
            // ISH V3.0 new format
            int itemDataSize = (int)(ioProvider.Writer.BaseStream.Position - (rampItemBeginPosition + 6));

            // The data area starts right after the 6-byte header, so the CRC covers the indicator,
            // the body and all data. For example, an item starting at 100 and ending at 130 gives
            // a data size of 24.
            ioProvider.Writer.BaseStream.Position = rampItemBeginPosition + 6;

            //calculate crc
            UInt16 crc = (UInt16)crcGenerator.Compute((ByteBufferStream)ioProvider.Writer.BaseStream, itemDataSize);

            if (Context.validateChecksum)
            {
                logHelper.LogIntegerField(ioProvider.Logger, "CRC", ioProvider.Writer.BaseStream.Position, crc);
                ioProvider.Writer.Write(crc);
            }

            logHelper.LogEndItemData(ioProvider.Logger);
            logHelper.LogEndItem(ioProvider.Logger);
            //end of logging

            //Update item data size
            long itemEndPosition = ioProvider.Writer.BaseStream.Position;
            // Offset 4 is the Size field, the third UInt16 of the header.
            long itemId_itemLength_pos = rampItemBeginPosition + 4;                      // ISH V3.0 item header byte
            ioProvider.Writer.BaseStream.Position = (itemId_itemLength_pos);

            // Reads back the predicted size written by BeginItemPack_Internal so it can be
            // compared with the real size.
            int itemLength = ioProvider.Reader.ReadUInt16();

            //real size should include CRC length
            if (Context.validateChecksum)
            {
                // The real size counts the CRC bytes just written, matching how the Calculate
                // methods count them.
                itemDataSize += 2;
            }

            // Not listlet, or it's listHeader whose SizeExcludingFirstListlet is always property's value
            if (!itCtx.IsWritingListLet && !IshItemHelper.IsDynamicSizeData(itCtx.blkLayout) && itemDataSize != itemLength)
            {
                // Fixed-size, non-listlet items must end up exactly as large as predicted.
                // Listlets and dynamic-size layouts skip this check and get the actual size
                // written.
                throw new Exception();
            }

            ioProvider.Writer.BaseStream.Position = itemId_itemLength_pos;
            ioProvider.Writer.Write((UInt16)itemDataSize);

            ioProvider.Writer.BaseStream.Position = (itemEndPosition);
            // Cuts the stream at the item end, dropping any bytes beyond it.
            ioProvider.Writer.BaseStream.SetLength(ioProvider.Writer.BaseStream.Position); // dropping the rest of the file, more efficient then rewriting the rest, is same as truncate operation
        }


        /// <summary>
        /// Checks the list entry data area, then delegates to EndItemPack. The check requires the
        /// bytes written since ledaOffset to equal ListEntrySize × entryCount; for example, 3
        /// entries of 8 bytes must span 24 bytes.
        /// </summary>
        public override void CloseListItem(IshItemContext itCtx, LogHelper logHelper, long entryCount, Crc16Generator crcGenerator)
        {
            PartitionIOProvider ioProvider = itCtx.ioProvider;
            ListLayout ishLayout = itCtx.blkLayout as ListLayout;

            long ledaPos = itCtx.ledaOffset; //starting position of list entry data area
            long rampItemBeginPosition = itCtx.ishItemBeginPosition;

            #region Verify actual list data area size and size in providers are equal
            if (entryCount > 0)
            {
                // Dynamic-size entries have no fixed entry size, so there is nothing to compare
                // against.
                if (IshItemHelper.IsDynamicSizeData(itCtx.blkLayout))
                {
                    // skip size verification in this case
                }
                else if (ioProvider.Writer.BaseStream.Position - ledaPos != ishLayout.ListEntrySize * entryCount)
                {
                    // Raised when a fixed-size list's data area length does not match the entry
                    // count.
                    throw new IOException();
                }
            }
            #endregion

            EndItemPack(itCtx, logHelper, crcGenerator);
        }

        /// <summary>
        /// Writes the 6-byte listlet header after the indicator: the listlet record count and the
        /// name of the next listlet. It returns the position where the listlet entries start.
        /// </summary>
        public override long PackExtListListletHeader(IshItemContext itCtx, LogHelper logHelper, IshItemName nextListletName)
        {
            PartitionIOProvider ioProvider = itCtx.ioProvider;
            int count = itCtx.listletRecordsCount;

            // The same +7 as the list header: 6 header bytes plus the indicator byte.
            ioProvider.Writer.BaseStream.Position = itCtx.ishItemBeginPosition + 7;

            long rampItemBegin = ioProvider.Writer.BaseStream.Position;

            logHelper.LogStartHeader(ioProvider.Logger, ioProvider.Writer.BaseStream.Position, 18);

            // "List Count" Record count in file
            logHelper.LogIntegerField(ioProvider.Logger, "Listlet Count", ioProvider.Writer.BaseStream.Position, (UInt16)(count));
            ioProvider.Writer.Write((UInt16)(count));

            logHelper.LogItemReferenceField(ioProvider.Logger, "Next Listlet Name", ioProvider.Writer.BaseStream.Position, (ushort)nextListletName.Type, (ushort)nextListletName.Id);
            IshItemHelper.PackIshItemName(ioProvider, logHelper, nextListletName, "Next Listlet Name");

            logHelper.LogEndHeader(ioProvider.Logger);
            // A UInt16 count plus a 4-byte item name gives 6 bytes.
            System.Diagnostics.Debug.Assert(ioProvider.Writer.BaseStream.Position - rampItemBegin == 6);

            return ioProvider.Writer.BaseStream.Position;
        }
    }
}

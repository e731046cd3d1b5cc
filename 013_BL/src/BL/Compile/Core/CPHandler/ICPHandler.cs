/*
 * Declares the contracts for codeplug handling. A handler carries the pack/unpack context, a log
 * helper, the standard layout, and flags for checksum validation and byte order. ICPReader splits
 * reading into steps: the CP header, the block header, the block body (begin, per-field, end), the
 * block tailer and the CP tailer. IISHItemHandler sizes composite and list items. It writes item,
 * extensible list header and listlet headers, and closes items with a CRC16 generator.
 */
using System.Diagnostics.CodeAnalysis;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Ish.Loggers;
using BL.Compile.Interface;
using Partition = BL.Compile.Core.Ish.Partition;
using PartitionType = BL.Compile.Interface.PartitionType;
using BL.Compile.Core.Utility;

namespace BL.Compile.Core.CPHandler
{
    internal interface ICPHandler
    {
        PackUnpackContext Context { get; set; }
        LogHelper logHelper { get; set; }
        CPLayout_Standard Standard { get; }
        bool ValidateChecksum { get; set; }
        bool IsBigEndian { get; set; }
    }

    internal interface ICPReader : ICPHandler
    {
        void ReadCPHeader();
        void ReadBlockHeader();
        void BeginReadBlockBody();
        void ReadBlockBodyField();
        void EndReadBlockBody();
        void ReadBlockTailer();
        void ReadCPTailer();
    }

    internal interface IISHItemHandler
    {
        long BeginItemPack(IshItemContext itCtx, LogHelper logHelper, int itemIndex);
        long BeginListletItemPack(IshItemContext itCtx, LogHelper logHelper, int itemIndex, int itemDataSize);
        int CalculateCompositeItemDataSize(IshItemContext itCtx, CompositeLayout layout);
        int CalculateListItemDataSize(Core.Ish.ItemStructureType structureType, ListLayout layout, int listEntries);
        int CalculateListHeaderRecordsCount(ListLayout listLayout, int count);
        long PackExtListHeader(IshItemContext itCtx, LogHelper logHelper, int listCount, IshItemName firstListletName);
        long PackExtListListletHeader(IshItemContext itCtx, LogHelper logHelper, IshItemName nextListletName);
        /// <summary>
        /// The CRC16 generator is passed in by the caller, so one generator instance can be shared
        /// across every item the caller packs.
        /// </summary>
        void EndItemPack(IshItemContext itCtx, LogHelper logHelper, Core.Ish.Crc16Generator crcGenerator);
        void CloseListItem(IshItemContext itCtx, LogHelper logHelper, long entryCount, Core.Ish.Crc16Generator crcGenerator);
        /// <summary>
        /// Utilities compares this result with a list layout's HeaderType.Value to tell header-held
        /// entries from listlet entries, so it yields an item type value rather than a full name.
        /// </summary>
        int CalculateISHItemNameByEntryIndex(ListLayout listLayout, int index);
        /// <summary>
        /// Utilities calls this with an entry count (an index plus one, or a record's full entry
        /// count) and sums the results across a block to derive zero-based listlet ids.
        /// </summary>
        int CalculateListletsRequired(ListLayout listLayout, int TotalListLetNum);
    }
}

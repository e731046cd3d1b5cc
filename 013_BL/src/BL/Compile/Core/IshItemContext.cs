/*
 * Holds the state for writing a single ISH item. The constructor resolves the item's partition and
 * its StructureLayout from the IshType. The remaining fields are stream offsets and entry or
 * listlet counters, all starting at zero, with IsCompositeBlock starting true and IsWritingListLet
 * false.
 */
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface.DataContract;
using BL.Compile.Core.ISHBasic;
using BL.Compile.Core.Utility;

namespace BL.Compile.Core
{
    internal class IshItemContext : ItemContext
    {
        internal IshType ishType;
        internal Partition partition;
        internal PartitionIOProvider ioProvider;
        internal StructureLayout blkLayout;

        internal IshItemContext(IshType ishType)
        {
            this.ishType = ishType;
            // The partition and the layout both come from the IshType alone. blkLayout is the
            // object that PackCPValueVisitor's layout fixup changes.
            this.partition = IshItemHelper.GetIshTypePartition(ishType);

            this.blkLayout = Utilities.GetIshTypeLayout(ishType);
        }

        internal long ishItemBeginPosition = 0;
 
        internal long dataAreaOffset = 0;
        internal long hdaOffset = 0;

        internal bool IsCompositeBlock = true;
        internal int headerRecordsCount = 0;

        internal long ledaOffset = 0;
        internal long elhStandardFieldsOffset = 0;
        internal long entryOffsetCursor = 0;

        internal int listletsRequired = 0;
        internal int listletRecordsCount = 0;

        internal int remainingEntryCount = 0;

        internal int totalEntryCount = 0;
        internal int itemDataSize = 0;
        internal bool IsWritingListLet = false;
    }
}

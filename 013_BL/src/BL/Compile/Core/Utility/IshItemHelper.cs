/*
 * Static helpers shared by the ISH pack and unpack code. They map an ISH type to its structure
 * kind, size composite items, name structure kinds, and write zero padding and item-name
 * references into a partition stream. They also do the list capacity arithmetic, hand out
 * per-partition type ids, and detect list entries whose length is set by their byte-array data.
 * The id helpers work through the IdTracker of the partition that owns the type, registering a
 * type with start value 0 the first time it is seen, so a type's ids depend on every earlier call
 * for that partition.
 */
using System;
using System.Globalization;

using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Definitions;

using BL.Compile.Core.ISHBasic;
using System.Collections.Generic;

using BL.Compile.Interface;

namespace BL.Compile.Core.Utility
{
    class IshItemHelper
    {
        #region Calculation helpers

        /// <summary>
        /// The concrete type is tested in a fixed order, and any IshType that is none of the three
        /// kinds throws InvalidCastException rather than returning a default.
        /// </summary>
        internal static ItemStructureType GetItemStructureType(IshType ishType)
        {
            ItemStructureType structureType;
            if (ishType is CompositeType)
            {
                structureType = ItemStructureType.Composite;
            }
            else if (ishType is ListHeaderType)
            {
                structureType = ItemStructureType.ListHeader;
            }
            else if (ishType is ListListletType)
            {
                structureType = ItemStructureType.ListListlet;
            }
            else
            {
                throw new InvalidCastException();
            }
            return structureType;
        }

        internal static int CalculateItemSize(CompositeLayout layout)
        {
            // Adds a fixed 6 bytes to the data size; for a data area of 10 bytes,
            // CalculateItemDataSize gives 13 and the item size is 19.
            return 6 + CalculateItemDataSize(layout);
        }

        internal static int CalculateItemDataSize(CompositeLayout layout)
        {
            //  1 BYTE   checksum
            //  data area size + 1bytes(checkshum)
            //  2 BYTES  CRC
            int size;
            //CRC is appended to the end of Item
            size = 1 + layout.DataAreaLayout.Size + 2;
            // For a data area layout of 10 bytes: 1 + 10 + 2 = 13.
            return size;
        }

        
        #endregion

        #region Design-time naming helpers

        internal static string GetItemStructureTypeDescription(ItemStructureType structureType)
        {
            // Returns the enum member's name, so it follows any rename of ItemStructureType;
            // Enum.GetName returns null for an undefined value.
            return Enum.GetName(typeof(ItemStructureType), structureType);
        }

        internal static string GetItemStructureIndicatorName(ItemStructureType structureType)
        {
            string name;
            // Unlike GetItemStructureTypeDescription, these are display names, and an undefined
            // value throws NotSupportedException instead of yielding null.
            switch (structureType)
            {
                case ItemStructureType.Composite:
                    name = "Composite";
                    break;
                case ItemStructureType.ListHeader:
                    name = "Extensible List Header";
                    break;
                case ItemStructureType.ListListlet:
                    name = "Extensible List Listlet";
                    break;
                default:
                    throw new NotSupportedException();
            }
            return name;
        }

        #endregion

        #region Packing Utilities

        internal static long PadDataArea(PartitionIOProvider ioProvider, LogHelper logHelper, DataAreaLayout dataAreaLayout, long dataAreaOffset)
        {
            int padBytesCount = dataAreaLayout.GetPadBytesCount();
            // Fixed-size areas seek to the first pad byte at the layout's end; dynamic-size list
            // data has no layout padding, so only the tail gap below can be written.
            if (!IsDynamicSizeData(dataAreaLayout))
            {
                ioProvider.Writer.BaseStream.Position = dataAreaOffset + dataAreaLayout.Size - padBytesCount;
            }
            else
            {
                padBytesCount = 0;
            }


            // Fields at the tail were never written when the seek landed past the stream end; the
            // position moves back to the end and the gap is zero-filled as well. Example: offset
            // 100, size 20, pad 4 and length 110 give position 116 and a gap of 6, so writing
            // starts at 110 with 10 zeros and ends at 120.
            if (ioProvider.Writer.BaseStream.Position > ioProvider.Writer.BaseStream.Length)
            {
                int padTailFieldsBytes= (int)(ioProvider.Writer.BaseStream.Position - ioProvider.Writer.BaseStream.Length);
             
    
                padBytesCount += padTailFieldsBytes;
                ioProvider.Writer.BaseStream.Position = ioProvider.Writer.BaseStream.Position - padTailFieldsBytes;


                Loger.Debug("Padding " + padTailFieldsBytes + " bytes due to BL fields missing at the tail.");
            }

            if (padBytesCount > 0)
            {
                logHelper.LogPaddingField(ioProvider.Logger, ioProvider.Writer.BaseStream.Position, padBytesCount);
            }

            for (int i = 0; i < padBytesCount; i++)
            {
                ioProvider.Writer.Write((byte)0);
            }
            // The returned position is just past the padded area, where the next item can start.
            return ioProvider.Writer.BaseStream.Position;
        }

        internal static void PackIshItemName(PartitionIOProvider ioProvider, LogHelper logHelper, IshItemName name, string fieldName)
        {
            // Logs before writing so the logged position is the reference's start; the reference
            // is always 4 bytes, type then id, each as a ushort.
            logHelper.LogItemReferenceField(ioProvider.Logger, fieldName, ioProvider.Writer.BaseStream.Position, (ushort)name.Type, (ushort)name.Id);
            ioProvider.Writer.Write((ushort)name.Type);
            ioProvider.Writer.Write((ushort)name.Id);
        }

        internal static void PackIshItemName(PartitionIOProvider ioProvider, LogHelper logHelper, int type, int id, string fieldName)
        {
            logHelper.LogItemReferenceField(ioProvider.Logger, fieldName, ioProvider.Writer.BaseStream.Position, (ushort)type, (ushort)id);
            ioProvider.Writer.Write((ushort)type);
            ioProvider.Writer.Write((ushort)id);
        }

        internal static int CalculateHeaderRecordsCount(ListLayout listLayout, int count)
        {
            // The header holds at most HeaderCapacity records; with capacity 8, a count of 11
            // returns 8 and a count of 5 returns 5.
            if (count > listLayout.HeaderCapacity)
            {
                return listLayout.HeaderCapacity;
            }
            
            return count;
            
        }

        internal static int CalculateListletsRequired(ListLayout listLayout, int count)
        {
            // A capacity of 0 means the layout has no listlets: a count of 0 needs none, and any
            // positive count throws.
            if (listLayout.ListletCapacity == 0)
            {
                if (count > 0)
                {
                    string errorMessage = string.Format(CultureInfo.InvariantCulture,
                                                        "Cannot pack items to listlet type {0} ({1}): specified capacity exceeded",
                                                        listLayout.ListletType.Value, listLayout.ListletType.Name);
                    throw new InvalidOperationException(errorMessage);
                }
                else
                {
                    return 0;
                }
            }

            int result;
            int remainder;
            // Rounds up so a partial listlet counts; count 11 with capacity 4 gives 2 remainder 3,
            // so 3 listlets.
            result = Math.DivRem(count, listLayout.ListletCapacity, out remainder);

            if (remainder > 0)
            {
                result++;
            }
            return result;
        }

        #endregion

        #region Unpack Recs Utility

        internal static Partition GetIshTypePartition(IshType ishtype)
        {
            return ishtype.Partition;
        }

        private static IshTypeIdTracker GetTypeIdTracker(IshType ishType)
        {
            Partition p = GetIshTypePartition(ishType);
            return p.IdTracker;
        }

        internal static int PeekNextTypeId(IshType ishType)
        {
            IshTypeIdTracker tracker = GetTypeIdTracker(ishType);
            int result;
            // Only peeks and does not consume an id; an unknown type is registered with 0 and 0 is
            // returned without asking the tracker.
            if (tracker.Contains(ishType))
            {
                result = tracker.PeekNextId(ishType);
            }
            else
            {
                tracker.Add(ishType, 0);
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Genrate id for a cprec.
        /// </summary>
        /// <param name="ishType"></param>
        /// <param name="cpRec"></param>
        /// <returns></returns>
        internal static int GetNextTypeId(IshType ishType, ICPRecord cpRec)
        {
            // A record gets its name only once; later calls return the stored id, so packing the
            // same record again keeps its id and takes no new one from the tracker.
            if (cpRec.IshItem == null)
            {
                cpRec.IshItem = new IshItemName(ishType.Value, GetNextTypeId(ishType));
            }

            return cpRec.IshItem.Id;
        }

        /// <summary>
        /// Genrate type id value..
        /// </summary>
        internal static int  GetNextTypeId(IshType ishType)
        {
            IshTypeIdTracker tracker = GetTypeIdTracker(ishType);
            // Registers the type with a start value of 0 first, so the tracker call below never
            // meets an unknown type.
            if (!tracker.Contains(ishType))
            {
                tracker.Add(ishType, 0);
            }
            return tracker.GetNextId(ishType);
        }
        /// <summary>
        /// Only gen one recors id per partition for a type.
        /// Get the first type id in a partition.
        /// </summary>
        /// <param name="ishType"></param>
        /// <returns></returns>
        internal static int GetIshTypeStartID(IshType ishType)
        {
            IshTypeIdTracker tracker = GetTypeIdTracker(ishType);
            // Same registration as in GetNextTypeId; the start id is read, not advanced, so
            // repeated calls for a type return the same value.
            if (!tracker.Contains(ishType))
            {
                tracker.Add(ishType, 0);
            }
            return tracker.GetStartId(ishType);
        }
        #endregion

        #region Pack Recs Utility

        /// <summary>
        /// Checks whether a list data area holds a single byte array field of dynamic size.
        /// </summary>
        /// <param name="dataAreaLayout"></param>
        /// <returns></returns>
        public static bool IsDynamicSizeData(DataAreaLayout dataAreaLayout)
        {
            // True only for a list data area with exactly one field that is a ByteArrayFieldLayout
            // of size 0; the size 0 is what marks the length as taken from the data itself.
            if (dataAreaLayout.Parent is ListLayout)
            {
                if (dataAreaLayout.FieldLayouts.Count == 1)
                {
                    if (dataAreaLayout.FieldLayouts[0] is ByteArrayFieldLayout)
                    {
                        if (dataAreaLayout.FieldLayouts[0].Size == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks whether a block layout is a list whose entries have dynamic size.
        /// </summary>
        /// <param name="blkLayout"></param>
        /// <returns></returns>
        public static bool IsDynamicSizeData(StructureLayout blkLayout)
        {
            // Non-list layouts are never dynamic; for a list, only its entry layout is checked,
            // not its header.
            if (blkLayout is ListLayout)
            {
                return IsDynamicSizeData((blkLayout as ListLayout).ListEntryLayout);
            }

            return false;
        }
        /// <summary>
        /// Gets the byte length of a dynamic list entry.
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        public static int GetDynamicListletSize(ICPListEntry entry)
        {
            // Expects the entry's first field to hold a ByteArrayValue; its data length is the
            // entry's packed size.
            return (int)(entry.CPFields[0].CPValue as ByteArrayValue).Data.Length;
        }
        /// <summary>
        /// Gets the total byte length of dynamic list entries.
        /// </summary>
        /// <param name="entries"></param>
        /// <returns></returns>
        public static int GetDynamicListFullSize(List<ICPListEntry> entries)
        {
            // Sums into a long and casts to int only at the end; each entry contributes the byte
            // length of its first field only.
            long size = 0;

            entries.ForEach(delegate(ICPListEntry entry)
            {
                size = size +  (entry.CPFields[0].CPValue as ByteArrayValue).Data.Length;
            });

            return (int)size;
        }

        #endregion
    }
}

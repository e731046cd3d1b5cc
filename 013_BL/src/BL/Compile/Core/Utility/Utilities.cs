/*
 * Static helpers shared by the pack and unpack paths. They read big-endian 16-bit values, join and
 * split set.field names, and copy BL field values onto CP fields. They also derive the ISH item
 * name (type and id) of CP records and list entries, which TrackIshItemBLRecsetMap stores in a
 * ReferenceTracker. Other helpers pad a CP block with default records or list entries until a BL
 * field's position exists, then return the matching CP field, and look up ISH types, partitions
 * and layouts by type, field layout or block name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using BL.Compile.Core.CPHandler;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Ish.Collections;

namespace BL.Compile.Core.Utility
{
    using Interface = BL.Compile.Interface;

    public static class Utilities
    {

        #region Endian
        /// <summary>
        /// Reads two bytes and reverses them before BitConverter, so the stream is read as
        /// big-endian. For example, bytes 0x12 0x34 give 0x1234 where BitConverter on a
        /// little-endian host would give 0x3412.
        /// </summary>
        public static ushort ReadUInt16FromStream(ByteBufferStream stream)
        {
            byte[] buffer = new byte[2];
            // A short read throws IOException instead of returning a partial value; any byte
            // already read stays consumed.
            if (stream.Read(buffer, 0, 2) != 2)
            {
                throw new System.IO.IOException("End of stream reached");
            }
            Array.Reverse(buffer, 0, 2);
            return System.BitConverter.ToUInt16(buffer, 0);
        }
        #endregion

        #region Combinational Name
        /// <summary>
        /// Joins with a dot, e.g. "Zone" and "Name" give "Zone.Name"; GetSetNameFromCombinedName
        /// splits it back.
        /// </summary>
        public static string GetFieldCombination(string setName, string fieldName)
        {
            return setName + "." + fieldName;
        }

        /// <summary>
        /// Returns the text before the first dot. Debug builds assert there is exactly one dot, but
        /// release builds return the first segment regardless, e.g. "A.B.C" gives "A".
        /// </summary>
        public static string GetSetNameFromCombinedName(string combinedName)
        {
            string[] tuple = combinedName.Split('.');
            Debug.Assert(2 == tuple.Length);
            return tuple[0];
        }
        #endregion

        #region APIs with consistence model

        #region Copy BL Field to CP Field
        /// <summary>
        /// Besides the value, the CP field keeps a link to its source BL field and that field's
        /// full name as its BL path.
        /// </summary>
        public static void CopyBLField2CPField(BL.Core.Interface.IField blF, BL.Compile.Interface.ICPField cpF)
        {
            cpF.CPValue = blF.CPValue;
            cpF.BLField = blF;
            cpF.BLPath = blF.FullName;
        }
        #endregion

        #region Acquire IshItemName
        /// <summary>
        /// The type always comes from the first IshType of the record's structure layout. Only the
        /// id depends on whether the parent block holds synced records.
        /// </summary>
        public static Interface.IshItemName GetIshItemNameByRecord(Interface.ICPRecord rec)
        {
            var structureLayout = rec.Layout as StructureLayout;
            int id = 0;
            // The parent is cast directly to ICPBlockType, so a record whose parent is not a block
            // type throws InvalidCastException.
            if (((Interface.ICPBlockType)rec.Parent).IsSynedRecord)
            {
                //it is synedRecord, but we can't unpack synedRecord yet.
                id = rec.Index;
            }
            else
            {
                // Non-synced records get the next id handed out for that IshType by IshItemHelper
                // rather than their position in the block.
                id = IshItemHelper.GetNextTypeId(structureLayout.IshTypes[0]);
            }
            return new Interface.IshItemName(structureLayout.IshTypes[0].Value, id);
        }
        #endregion

        #region Track the Block-IshItem map and Refence link.
        /// <summary>
        /// Extension method that maps an ISH item name to its BL record in the tracker. At
        /// unpacking the name is rebuilt from the CP item's stored type and id. At packing a
        /// record's name is created once and stored on the record, so later calls reuse the same
        /// id. Any container other than a record or list entry throws, and so does a Null name.
        /// </summary>
        internal static void TrackIshItemBLRecsetMap(this Interface.ICPFieldContainer cpItem,
            BL.Core.Interface.IRecord blRec,
            Dictionary<string, Dictionary<Interface.IshItemName, List<int>>> ListletItemMap,
            ReferenceTracker tracker,
            IISHItemHandler ishitemHandler = null,
            bool isUnpacking = true)
        {
            BL.Compile.Interface.IshItemName ishItemName = BL.Compile.Interface.IshItemName.Null;
            if (cpItem is Interface.ICPRecord)
            {
                if (isUnpacking)
                {
                    ishItemName = new BL.Compile.Interface.IshItemName(cpItem.IshItem.Type, cpItem.IshItem.Id);
                }
                else
                {
                    //the id is not determined at pakcing phase.
                    if ((cpItem as Interface.ICPRecord).IshItem == null)
                    {
                        (cpItem as Interface.ICPRecord).IshItem = GetIshItemNameByRecord(cpItem as Interface.ICPRecord);
                    }
                    // The name assigned above is stored on the record, so repeated packing calls
                    // return it rather than drawing a new id.
                    ishItemName = (Interface.IshItemName)(cpItem as Interface.ICPRecord).IshItem;
                }
            }
            else if (cpItem is Interface.ICPListEntry)
            {
                if (isUnpacking)
                {
                    ishItemName = new Interface.IshItemName(cpItem.IshItem.Type, cpItem.IshItem.Id);
                }
                else
                {
                    //packing
                    if (ishitemHandler == null)
                    {
                        //cpitem.IshItem will be null, if CPListEntry is from default records.
                        Interface.ICPRecord listParent = (cpItem as Interface.ICPListEntry).Parent as Interface.ICPRecord;
                        // Without an item handler the entry is filed under its list's header type
                        // with the parent record's Index as id, the same for every entry of that
                        // list.
                        ishItemName = new Interface.IshItemName(((listParent.Layout as Core.Ish.Layouts.ListLayout).HeaderType.Value), listParent.Index);
                    }
                    else
                    {
                        ishItemName = GetIshItemNameForListLetByCalculation(cpItem as Interface.ICPListEntry, ishitemHandler);
                    }
                }
            }
            else
            {
                throw new Exception("internal error!");
            }

            // A Null name at this point is treated as an internal failure and throws rather than
            // being skipped.
            if (ishItemName != Interface.IshItemName.Null)
            {
                tracker.AddReferenceMap(ishItemName, blRec);
            }
            else
            {
                throw new Exception("null == itemName");
            }
        }

        /// <summary>
        /// Finds the listlet holding an entry. It looks up the parent record's full name, then
        /// returns the first listlet key whose index list contains the entry's Index. It returns
        /// Null if the record is not in the map or no listlet holds that index.
        /// </summary>
        internal static Interface.IshItemName GetItemNameForListletMap(Dictionary<string, Dictionary<Interface.IshItemName, List<int>>> ListletItemMap, Interface.ICPListEntry listEntry)
        {
            var listRec = listEntry.Parent as Interface.ICPRecord;
            if (ListletItemMap.Keys.Contains(listRec.FullName))
            {
                var mapForAListHeader = ListletItemMap[listRec.FullName];
                foreach (var kvp in mapForAListHeader)
                {
                    if (kvp.Value.Contains(listEntry.Index))
                    {
                        return kvp.Key;
                    }
                }

            }
            return Interface.IshItemName.Null;
        }

        /// <summary>
        /// Entries stored in the header item take the header record's name. Other entries get a
        /// zero-based listlet position: the listlets needed by each earlier record in the block for
        /// its whole entry count, plus those this record needs up to and including this entry,
        /// minus one. That position is offset by the first IshType's start id. For example, 2
        /// listlets for one earlier record plus 1 for this prefix gives 2+1-1 = 2, the third
        /// listlet.
        /// </summary>
        internal static Interface.IshItemName GetIshItemNameForListLetByCalculation(Interface.ICPListEntry cpListEntry, IISHItemHandler ishitemHandler)
        {
            var cpRec = cpListEntry.Parent as Interface.ICPRecord;
            var structureLayout = cpRec.Layout as Core.Ish.Layouts.ListLayout;
            int id = 0;
            //List item must be appended before this invoking.
            int ishtype = ishitemHandler.CalculateISHItemNameByEntryIndex(structureLayout, cpListEntry.Index);
            // An entry that falls in the header item reuses the header record's name, assigning it
            // lazily if the record has none yet.
            if (ishtype == structureLayout.HeaderType.Value)
            {
                if (cpRec.IshItem == null)
                {
                    cpRec.IshItem = GetIshItemNameByRecord(cpRec);
                }
                id = cpRec.IshItem.Id;
                return new Interface.IshItemName(ishtype, id);
            }

            var cpBlk = cpRec.Parent as Interface.ICPBlockType;
            // Block order matters here: records are summed in their block sequence until this
            // entry's own record is reached.
            foreach (var item in cpBlk)
            {
                if (item == cpRec)
                {
                    id += ishitemHandler.CalculateListletsRequired(structureLayout, cpListEntry.Index + 1);
                    break;
                }
                id += ishitemHandler.CalculateListletsRequired(structureLayout, item.CPListEntries.Count());
            }
            // Turns the listlet count into a zero-based position; a count of 0 leaves -1, which
            // the next check rejects.
            id--;
            if (id < 0)
            {
                throw new Exception("Internal error.");
            }
            return new Interface.IshItemName(ishtype, id + IshItemHelper.GetIshTypeStartID(structureLayout.IshTypes[0]));
        }
        #endregion


        #region Create CP Record or list entry and Acquire the CP field.
        /// <summary>
        /// Derives three indexes from the BL model. recCount is the size of the field's record set
        /// and fieldParentIdx is its record's RecNum. For list entries only, topNodeIdx is the
        /// RecNum of the record that owns the record set; otherwise it stays -1.
        /// </summary>
        public static BL.Compile.Interface.ICPField CreateCPRecordAndGetCPField(FieldHostParam hostParam, BL.Core.Interface.IField blField)
        {
            //Do not change the model of Record and List Entry.
            //for model change, see CreateDefaultListEntry of CBCPWriter.cs
            var recCount = (((blField.Parent).Parent) as BL.Core.Interface.IRecSet).Count();
            var fieldParentIdx = ((blField.Parent) as BL.Core.Interface.IRecord).RecNum;
            int topNodeIdx = -1;
            if (hostParam.Block != null && hostParam.IsListEntry == true)
            {
                topNodeIdx = ((blField.Parent.Parent).Parent as BL.Core.Interface.IRecord).RecNum;
            }
            var field = CreateCPRecordAndGetCPField(hostParam, recCount, fieldParentIdx, topNodeIdx, blField.Name);
            return field;
        }

        /// <summary>
        /// Like the overload above, but the indexes come from refRec and its record set instead of
        /// the field's own parent; only the field name is taken from blField.
        /// </summary>
        public static BL.Compile.Interface.ICPField CreateCPRecordAndGetRelocatedCPField(FieldHostParam hostParam, BL.Core.Interface.IRecord refRec, BL.Core.Interface.IField blField)
        {
            //Do not change the model of Record and List Entry.
            //for model change, see CreateDefaultListEntry of CBCPWriter.cs
            var recCount = (refRec.Parent as BL.Core.Interface.IRecSet).Count();
            var fieldParentIdx = refRec.RecNum;
            int topNodeIdx = -1;
            if (hostParam.Block != null && hostParam.IsListEntry == true)
            {
                topNodeIdx = ((refRec.Parent).Parent as BL.Core.Interface.IRecord).RecNum;
            }
            var field = CreateCPRecordAndGetCPField(hostParam, recCount, fieldParentIdx, topNodeIdx, blField.Name);
            return field;
        }

        /// <summary>
        /// Returns null when the host has no block. For plain records it appends recCount minus the
        /// current record count, then looks up the field by name. For list entries it pads records
        /// so topNodeIdx exists, e.g. 2 records with topNodeIdx 4 appends 3 more. It then pads that
        /// record's entries up to recCount. The lookup relies on fieldParentIdx being within the
        /// padded count.
        /// </summary>
        private static BL.Compile.Interface.ICPField CreateCPRecordAndGetCPField(FieldHostParam hostParam, int recCount, int fieldParentIdx, int topNodeIdx, string fieldName)
        {
            if (hostParam.Block != null)
            {
                //Automatically Add CPRecords and CPListEntries.
                int recPad = recCount - hostParam.Block.Count();
                if (hostParam.IsListEntry == true)
                {
                    int listEntryPad = topNodeIdx - hostParam.Block.Count() + 1;
                    hostParam.Block.AppendDefaultRecords(listEntryPad);
                    //AutoFill the CPListEntry.
                    int childPad = recCount - hostParam.Block.CPRecords[topNodeIdx].CPListEntries.Count();
                    hostParam.Block.CPRecords[topNodeIdx].AppendDefaultListEntries(childPad);
                    return hostParam.Block.CPRecords[topNodeIdx].CPListEntries[fieldParentIdx][fieldName];
                }
                else
                {
                    hostParam.Block.AppendDefaultRecords(recPad);
                    return hostParam.Block.CPRecords[fieldParentIdx][fieldName];
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Obtain IshTypes AND Layouts.
        /// <summary>
        /// The three overloads all search the type's own partition layouts; the compile-time
        /// argument type picks which typed layout comes back.
        /// </summary>
        public static StructureLayout GetIshTypeLayout(IshType ishType)
        {
            return ishType.Partition.Layouts.Find(ishType);
        }

        public static CompositeLayout GetIshTypeLayout(CompositeType ishType)
        {
            return ishType.Partition.Layouts.Find(ishType);
        }

        public static ListLayout GetIshTypeLayout(ListHeaderType ishType)
        {
            return ishType.Partition.Layouts.Find(ishType);
        }

        public static Core.Ish.Partition GetIshTypePartition(IshType ishtype)
        {
            return ishtype.Partition;
        }

        /// <summary>
        /// A composite layout searches its data area. Any other layout is cast to ListLayout and
        /// searches list entry fields first, then header data area fields when that area exists, so
        /// an entry field wins over a header field of the same name. Returns null when no field
        /// matches.
        /// </summary>
        public static FieldLayout GetFieldLayout(StructureLayout blkLayout, string fieldName)
        {
            FieldLayout layout = null;
            if (blkLayout is CompositeLayout)
            {
                CompositeLayout compLayout = blkLayout as CompositeLayout;
                layout = compLayout.DataAreaLayout.FieldLayouts.Find(s => s.Name == fieldName);
            }
            else
            {
                ListLayout listLayout = blkLayout as ListLayout;
                layout = listLayout.ListEntryLayout.FieldLayouts.Find(s => s.Name == fieldName);
                if (layout == null && listLayout.HeaderDataAreaLayout != null)
                {
                    layout = listLayout.HeaderDataAreaLayout.FieldLayouts.Find(s => s.Name == fieldName);
                }
            }
            return layout;
        }

        /// <summary>
        /// Walks from the field to its data area layout, then to the owning layout, and takes that
        /// layout's first IshType.
        /// </summary>
        public static IshType GetIshTypeFromFieldLayout(FieldLayout fieldLayout)
        {
            return fieldLayout.Parent.Parent.IshTypes[0];
        }

        /// <summary>
        /// Partitions are searched in order and the first match is returned; null means no
        /// partition knows the name.
        /// </summary>
        public static IshType GetIshTypeFromName(Core.Ish.Codeplug codeplug, string blkName)
        {
            //Block Name is unique.
            foreach (var par in codeplug.Partitions)
            {
                var ty = par.Find(blkName);
                if (ty != null)
                {
                    return ty;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first IshType of the first layout matching the type number in partition
        /// order, or null if none matches.
        /// </summary>
        public static IshType GetIshTypeFromType(Core.Ish.Codeplug codeplug, int type)
        {
            foreach (var par in codeplug.Partitions)
            {
                var ty = par.Layouts.Find(type);
                if (ty != null)
                {
                    return ty.IshTypes[0];
                }
            }
            return null;
        }
        #endregion

        #endregion   
    }
}

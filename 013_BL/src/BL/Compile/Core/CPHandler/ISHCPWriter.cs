/*
 * Serializes codeplug records into ISH items and hands the byte-level item layout to a block
 * handler chosen from the codeplug's layout standard. A composite record becomes a single item:
 * WriteBlockHeader opens it, WriteBlockBodyField packs fields relative to its data area, and
 * WriteBlockTailer pads, checksums and closes it. A list record starts as a header item that
 * stores up to headerRecordsCount entries, then continues in a chain of listlet items, each naming
 * the next; EndWriteListEntry opens and closes these as capacities fill. All progress lives in the
 * shared IshItemContext (offsets, entry counts, current ioProvider), so for lists the offsets each
 * call reads are the ones set by the call before it: WriteBlockHeader, header fields,
 * EndWriteBlockBody, then BeginWriteListEntry, fields and EndWriteListEntry per entry, then
 * WriteBlockTailer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BL.Compile.Core.Utility;
using BL.Compile.Definitions;
using BL.Compile.Interface;
using BL.Compile.Interface.DataContract;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Layouts;
using System.Diagnostics;

namespace BL.Compile.Core.CPHandler
{
    /// <summary>
    /// ISH CP Writer,use ISH Block Handler 
    /// </summary>
    internal class ISHCPWriter : CPHandlerBase, ICPWriter
    {
        /// <summary>
        /// Item writer for the selected layout standard, set once in the constructor and used
        /// through IshItemHandler.
        /// </summary>
        private IBlockHandler blockHandler = null;
        /// <summary>
        /// Exposes the block handler through the item-handler interface; the as-cast yields null if
        /// the handler does not implement it.
        /// </summary>
        internal IISHItemHandler IshItemHandler
        {
            get
            {
                return blockHandler as IISHItemHandler;
            }
        }

        public ISHCPWriter(PackUnpackContext context)
        {
            this.Standard = context.codeplug.CPLStd;
            this.Context = context;

            // The V1 ISH standard is written by ISHV2BlockHandler and the V2 legacy ISH standard
            // by ISHV3BlockHandler; any other standard aborts construction.
            if (Standard == CPLayout_Standard.CPLStd_V1_ISH)
            {
                blockHandler = new ISHV2BlockHandler(this.Context);
            }
            else if (Standard == CPLayout_Standard.CPLStd_V2_LEGACY_ISH)
            {
                blockHandler = new ISHV3BlockHandler(this.Context);

            }
            else
            {
                throw new Exception("unsupported ish layout version.");
            }
        }


        public virtual ItemContext CreateItemContext()
        {
            return null;
        }
        public virtual void WriteCPHeader()
        {
        }

        public virtual void WriteCPTailer()
        {
        }


        #region ICPWriter Members

        /// <summary>
        /// Opens the ISH item for a record and stores in the context the offsets and counts that
        /// later calls depend on; for a list it also writes the list header fields so header data
        /// can follow.
        /// </summary>
        public virtual void WriteBlockHeader(ItemContext _itCtx, ICPRecord record)
        {
            IshItemContext ishItCtx = _itCtx as IshItemContext;

            IshType ishType = ishItCtx.ishType;


            string blockDescription = string.Empty;

            if (ishItCtx.blkLayout is CompositeLayout)
            {
                blockDescription = "Composite";
                CompositeLayout compLayout = ishItCtx.blkLayout as CompositeLayout;

                // Composite items go to the partition selected by the record's ISH type.
                ishItCtx.ioProvider = this.Context.GetPartitionReaderWriterPair(ishType);

                ishItCtx.itemDataSize = IshItemHandler.CalculateCompositeItemDataSize(ishItCtx, compLayout);

                // Type ids advance per record; the assert expects the record index plus the type's
                // start id, e.g. start id 100 and index 3 give 103.
                int newTypeId = IshItemHelper.GetNextTypeId(ishType, record);
                Debug.Assert(newTypeId == record.Index + IshItemHelper.GetIshTypeStartID(ishType));

                // BeginItemPack writes the item header and returns the position where the
                // composite data area begins; WriteBlockBodyField packs fields relative to it.
                ishItCtx.dataAreaOffset = IshItemHandler.BeginItemPack(ishItCtx, this.logHelper, newTypeId);

                this.logHelper.LogStartCompositeDataArea(ishItCtx.ioProvider.Logger, ishItCtx.ioProvider.Writer.BaseStream.Position);
            }
            else if (ishItCtx.blkLayout is ListLayout)
            {
                ishItCtx.IsCompositeBlock = false;
                blockDescription = "List";

                ListLayout listLayout = ishItCtx.blkLayout as ListLayout;

                ListHeaderType listEHT = listLayout.HeaderType;
                ListListletType listLEST = listLayout.ListletType;

                // The header item is written to the header type's partition;
                // CloseListHeaderAndSwitchToListLet later redirects ioProvider to the listlet
                // partition.
                ishItCtx.ioProvider = Context.GetPartitionReaderWriterPair(listEHT);

                ishItCtx.totalEntryCount = record.CPListEntries.Count;//can be zero.
                ishItCtx.remainingEntryCount = ishItCtx.totalEntryCount;
                // Entries that fit in the header item itself; the rest go to listlets. With the V2
                // handler this is the smaller of entry count and HeaderCapacity, e.g. 7 entries
                // with capacity 2 give 2.
                ishItCtx.headerRecordsCount = IshItemHandler.CalculateListHeaderRecordsCount(listLayout, ishItCtx.totalEntryCount);
                ishItCtx.listletsRequired = IshItemHelper.CalculateListletsRequired(listLayout, record.CPListEntries.Count - ishItCtx.headerRecordsCount);

                IshItemName firstListletName;
                // The header names a first listlet only when entries overflow the header;
                // PeekNextTypeId supplies the id for this link, while WriteNewListletItem obtains
                // the listlet's own id with GetNextTypeId.
                if ((ishItCtx.totalEntryCount - ishItCtx.headerRecordsCount) > 0)
                {
                    firstListletName = new IshItemName(listLEST.Value, IshItemHelper.PeekNextTypeId(listLEST));
                }
                else
                {
                    firstListletName = IshItemName.Null;
                }


                // The header item's size counts only the entries stored in the header, not those
                // placed in listlets.
                ishItCtx.itemDataSize = IshItemHandler.CalculateListItemDataSize(ItemStructureType.ListHeader, listLayout, ishItCtx.headerRecordsCount);

                int newTypeId = IshItemHelper.GetNextTypeId(listEHT, record);

                // The returned position is where the standard list header fields go; the handler
                // derives hdaOffset from it.
                ishItCtx.elhStandardFieldsOffset = IshItemHandler.BeginItemPack(ishItCtx, this.logHelper, newTypeId);

                int dynamicListFullSize = ishItCtx.totalEntryCount;
                // For dynamic-size data the first entry must hold exactly one byte-array field,
                // and the size given to the header comes from GetDynamicListFullSize instead of
                // the entry count.
                if (IshItemHelper.IsDynamicSizeData(ishItCtx.blkLayout))
                {
                    if (record.CPListEntries[0].CPFields.Count() != 1 || !(record.CPListEntries[0].CPFields[0].CPValue is ByteArrayValue))
                    {
                        throw new Pritatro.Common.CustomException.CommonException("dynamic data incorrect.");
                    }

                    dynamicListFullSize = IshItemHelper.GetDynamicListFullSize(record.CPListEntries);
                }

                IshItemHandler.PackExtListHeader(ishItCtx, this.logHelper, dynamicListFullSize, firstListletName);

            }
            Loger.Debug("Packing " + blockDescription + " block: " + ishItCtx.blkLayout.Name + " - " + ishType.Value + " - " + record.Index);
        }
        /// <summary>
        /// Finishes the item opened by WriteBlockHeader or, for a list, whichever header or listlet
        /// item is still open.
        /// </summary>
        public virtual void WriteBlockTailer(ItemContext _itCtx, ICPRecord record)
        {
            IshItemContext ishItCtx = _itCtx as IshItemContext;

            if (ishItCtx.IsCompositeBlock)
            {
                CompositeLayout compLayout = ishItCtx.blkLayout as CompositeLayout;

                // Pads the composite data area out to its layout from dataAreaOffset before
                // EndItemPack checksums the item and fixes its size.
                IshItemHelper.PadDataArea(ishItCtx.ioProvider, this.logHelper, compLayout.DataAreaLayout, ishItCtx.dataAreaOffset);

                this.logHelper.LogEndCompositeDataArea(ishItCtx.ioProvider.Logger);

                IshItemHandler.EndItemPack(ishItCtx, this.logHelper, this.Context.crcGenerator);
            }
            else
            {
                // An entry data area was opened only if some entry went to the header or a
                // listlet, so an empty list logs no end marker.
                if (ishItCtx.headerRecordsCount > 0 || ishItCtx.listletsRequired > 0)
                {
                    this.logHelper.LogEndListEntriesDataArea(ishItCtx.ioProvider.Logger);
                }

                // When listlets were needed the open item is the final listlet, so its record
                // count is what CloseListItem checks; with header capacity 2, listlet capacity 3
                // and 7 entries that is 2.
                int totalListHeaderRecords = ishItCtx.headerRecordsCount;
                if (ishItCtx.listletsRequired > 0)
                {
                    totalListHeaderRecords = ishItCtx.listletRecordsCount;
                }

                IshItemHandler.CloseListItem(ishItCtx, this.logHelper, totalListHeaderRecords, this.Context.crcGenerator);
            }
        }
        /// <summary>
        /// Packs one field at a base offset chosen by where the field lives: the composite data
        /// area, the list header data area, or the current list entry.
        /// </summary>
        public virtual void WriteBlockBodyField(ItemContext _itCtx, ICPField field)
        {
            IshItemContext ishItCtx = _itCtx as IshItemContext;

            // The field layout is looked up by name, and its parent data area decides which offset
            // applies.
            FieldLayout fieldLayout = ishItCtx.blkLayout.GetFieldLayout(field.FieldName);
            DataAreaLayout dataAreaLayout = fieldLayout.Parent;

            long currentOffset = 0;
            if (ishItCtx.IsCompositeBlock)
            {
                currentOffset = ishItCtx.dataAreaOffset;
            }
            else if (dataAreaLayout.AreaType == DataAreaType.ListHeader)
            {
                currentOffset = ishItCtx.hdaOffset;
            }
            else if (dataAreaLayout.AreaType == DataAreaType.ListEntry)
            {
                currentOffset = ishItCtx.entryOffsetCursor;
            }
            else
            {
                System.Diagnostics.Debug.Assert(false);
            } 

            // A field with no value is logged as an error and not packed.
            if (field.CPValue != null) 
            {
                fieldLayout.Pack(ishItCtx.ioProvider, this.logHelper, field.CPValue, currentOffset);
            }
            else
            {
                Loger.Error("ERROR: file.CPValue == null - " + field.FieldName);
            }
        }

        /// <summary>
        /// Prepares output for an entry; it switches items only for the first entry of a list whose
        /// header stores no entries.
        /// </summary>
        public virtual void BeginWriteListEntry(ItemContext _itCtx, ICPListEntry entry)
        {
            IshItemContext ishItCtx = _itCtx as IshItemContext;

            bool first = entry.Index == 0;

            if (first)
            {
                // With headerRecordsCount zero, EndWriteBlockBody set no entry offset, so the
                // header item is closed here and the first listlet, sized for all remaining
                // entries, supplies entryOffsetCursor.
                if (ishItCtx.headerRecordsCount == 0)
                {
                    // switch to extended list (case where no list header extended header is required)
                    this.CloseListHeaderAndSwitchToListLet(ishItCtx);
                    this.WriteNewListletItem(ishItCtx.remainingEntryCount, ishItCtx, entry);
                }
            }


            logHelper.LogStartListEntry(ishItCtx.ioProvider.Logger, ishItCtx.entryOffsetCursor);
        }

        /// <summary>
        /// After an entry is written, pads and counts it, then checks whether the header or current
        /// listlet is full and opens the next listlet. Trace with header capacity 2, listlet
        /// capacity 3 and 7 entries: after entry 1 the header closes and a 3-record listlet opens;
        /// after entry 4 it closes and a final 2-record listlet opens; entry 6 returns early and
        /// the tailer closes it.
        /// </summary>
        public virtual void EndWriteListEntry(ItemContext _itCtx, ICPListEntry entry)
        {
            IshItemContext ishItCtx = _itCtx as IshItemContext;

            ListLayout listLayout = ishItCtx.blkLayout as ListLayout;

            bool padded = false;
            bool listletClosed = false;

            // PadDataArea returns the offset just past the padded entry, which becomes the start
            // of the next entry.
            ishItCtx.entryOffsetCursor = IshItemHelper.PadDataArea(ishItCtx.ioProvider,
                this.logHelper, listLayout.ListEntryLayout, ishItCtx.entryOffsetCursor);

            ishItCtx.remainingEntryCount--;

            logHelper.LogEndListEntry(ishItCtx.ioProvider.Logger);

            if (ishItCtx.remainingEntryCount == 0)
            {
                // This is the last node - don't do anything except for bookkeeping
                return;
            }

            // switch to extended list if known capacitry is exceeded
            if (ishItCtx.headerRecordsCount == (ishItCtx.totalEntryCount - ishItCtx.remainingEntryCount))
            {
                // Entries written so far equal the header's record count, so the header item is
                // complete; listletClosed stops the listlet block below from closing it a second
                // time.
                this.CloseListHeaderAndSwitchToListLet(ishItCtx);
                listletClosed = true;
            }
            else if (ishItCtx.headerRecordsCount > entry.Index)
            {
                // The entry still lies inside the header item, so there is no listlet to close.
                padded = true;
            }

            if (!((entry.Index + 1) < ishItCtx.headerRecordsCount))//if count of entry value is less than header request then no need to allocate new listlet
            {
                // Counts entries written past the header; it is zero right after the header fills,
                // and 0 modulo any capacity is 0, which opens the first listlet.
                int entriesWritten = (entry.Index + 1) - ishItCtx.headerRecordsCount;
                int listletCapactity = listLayout.ListletCapacity;

                if (IshItemHelper.IsDynamicSizeData(ishItCtx.blkLayout))
                {
                    // For dynamic data the capacity in entries is the listlet capacity divided by
                    // the entry's listlet size, e.g. 12 / 4 gives 3.
                    listletCapactity = listLayout.ListletCapacity / IshItemHelper.GetDynamicListletSize(entry);
                }

                // switch list let if listlet is full.
                if ((entriesWritten % listletCapactity) == 0)
                {
                    if (!listletClosed && !padded)
                    {
                        this.logHelper.LogEndListEntriesDataArea(ishItCtx.ioProvider.Logger);

                        this.IshItemHandler.CloseListItem(ishItCtx, this.logHelper, ishItCtx.listletRecordsCount, this.Context.crcGenerator);
                    }

                    if (IshItemHelper.IsDynamicSizeData(ishItCtx.blkLayout))
                    {
                        // Dynamic listlets are sized from the next entry, so it is passed along;
                        // WriteNewListletItem rejects a null entry when this is the last listlet.
                        WriteNewListletItem(ishItCtx.remainingEntryCount, ishItCtx, entry.Next() as ICPListEntry);
                    }
                    else
                    {
                        WriteNewListletItem(ishItCtx.remainingEntryCount, ishItCtx);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Closes the header item with its header record count as the entries to validate, then
        /// directs further items to the listlet partition.
        /// </summary>
        private void CloseListHeaderAndSwitchToListLet(IshItemContext itCtx)
        {
            ListLayout listLayout = itCtx.blkLayout as ListLayout;

            this.IshItemHandler.CloseListItem(itCtx, this.logHelper, itCtx.headerRecordsCount, this.Context.crcGenerator);

            itCtx.ioProvider = Context.GetPartitionReaderWriterPair(listLayout.ListletType);
        }

        /// <summary>
        /// Begins a listlet item and points entryOffsetCursor at its entry data area. A non-final
        /// listlet is filled to ListletCapacity and names the next listlet; the final one holds the
        /// remaining entries, or the dynamic size of toWriteEntry, and has a null next name.
        /// </summary>
        private void WriteNewListletItem(int remainingEntryCount, IshItemContext itCtx, ICPListEntry toWriteEntry = null)
        {
            ListLayout listLayout = itCtx.blkLayout as ListLayout;

            int remainingEntries = remainingEntryCount;
            Debug.Assert(remainingEntries >= 0);

            // Get type/Id info emitted to ISH
            IshItemName nextItemName = IshItemName.Null;
            // Type id of the listlet item being started here.
            int nextItemType = IshItemHelper.GetNextTypeId(listLayout.ListletType);
            Loger.Debug("\n" + "Packing List Let Block: " + listLayout.ListletType.Value + " - " + nextItemType);

            if (IsLastListlet(remainingEntries, listLayout))
            {
                if (IshItemHelper.IsDynamicSizeData(listLayout))
                {
                    if (toWriteEntry == null)
                    {
                        throw new Exception("Internal Error!");
                    }

                    itCtx.listletRecordsCount = IshItemHelper.GetDynamicListletSize(toWriteEntry);
                }
                else
                {
                    itCtx.listletRecordsCount = remainingEntries;
                }

                nextItemName = IshItemName.Null;
            }
            else
            {
                itCtx.listletRecordsCount = listLayout.ListletCapacity;
                nextItemName = new IshItemName(listLayout.ListletType.Value, IshItemHelper.PeekNextTypeId(listLayout.ListletType));
            }

            int itemDataSize = IshItemHandler.CalculateListItemDataSize(ItemStructureType.ListListlet, listLayout, itCtx.listletRecordsCount);

            //Start new item 
            long dataAreaSize = IshItemHandler.BeginListletItemPack(itCtx, logHelper, nextItemType, itemDataSize);

            itCtx.IsWritingListLet = true;
            IshItemHandler.PackExtListListletHeader(itCtx, this.logHelper, nextItemName);

            // Entries begin after the 6-byte listlet header written just before, measured from the
            // position BeginListletItemPack returned; a mismatch with the stream position means
            // the header size disagreed.
            itCtx.ledaOffset = dataAreaSize + 6;

            if (!(itCtx.ioProvider.Writer.BaseStream.Position == itCtx.ledaOffset))
            {
                throw new IOException();
            }

            this.logHelper.LogStartListEntriesDataArea(itCtx.ioProvider.Logger, itCtx.ledaOffset);

            itCtx.entryOffsetCursor = itCtx.ledaOffset;
        }

        /// <summary>
        /// Decides whether the remaining entries fit in one listlet: with capacity 3, 3 remaining
        /// is last and 4 is not; dynamic lists treat only one remaining entry as last.
        /// </summary>
        private bool IsLastListlet(int remainingEntryCount, ListLayout listLayout)
        {
            if (IshItemHelper.IsDynamicSizeData(listLayout))
            {
                return remainingEntryCount == 1;
            }
            return remainingEntryCount <= listLayout.ListletCapacity;
        }

        #region ICPWriter 成员


        public virtual void BeginWriteBlockBody(BL.Compile.Interface.DataContract.ItemContext itCtx, ICPRecord record)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Runs after the list header fields are packed; pads the header data area and points
        /// entryOffsetCursor at the entry data area for the first entry.
        /// </summary>
        public virtual void EndWriteBlockBody(BL.Compile.Interface.DataContract.ItemContext _itCtx, ICPRecord record)
        {
            IshItemContext ishItCtx = _itCtx as IshItemContext;

            if (!ishItCtx.IsCompositeBlock)
            {
                ListLayout listLayout = ishItCtx.blkLayout as ListLayout;

                // Pad up to LEDA
                /* Need to pad only when it's not zero.*/
                if (listLayout.HeaderDataAreaLayout != null && listLayout.HeaderDataAreaSize > 0)
                {
                    IshItemHelper.PadDataArea(ishItCtx.ioProvider, this.logHelper, listLayout.HeaderDataAreaLayout, ishItCtx.hdaOffset);
                }
                this.logHelper.LogEndListHeaderDataArea(ishItCtx.ioProvider.Logger);

                if (ishItCtx.headerRecordsCount > 0)
                {
                    // The entry data area follows the header data area directly, e.g. hdaOffset 18
                    // with a 4-byte header data area gives 22; the position check confirms the
                    // padding ended exactly there.
                    ishItCtx.ledaOffset = ishItCtx.hdaOffset + listLayout.HeaderDataAreaSize;

                    if (ishItCtx.ioProvider.Writer.BaseStream.Position != ishItCtx.ledaOffset)
                    {
                        throw new IOException();
                    }
                    ishItCtx.entryOffsetCursor = ishItCtx.ledaOffset;
                    this.logHelper.LogStartListEntriesDataArea(ishItCtx.ioProvider.Logger, ishItCtx.ledaOffset);

                }
                else
                {    //Zero record handling begins
                    //Does nothing. We do not need to do anything.
                }   // Zero record handling ends
            }
        }
        #endregion
    }
}

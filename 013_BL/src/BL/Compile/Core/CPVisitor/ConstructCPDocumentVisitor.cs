/*
 * Builds a CP document from unpacked partitions. VisitDocument walks each partition's composite
 * items and list item collections, appending one record per composite item or list header to the
 * block type named by its layout. It copies each unpacked field value into the same-named CP field
 * and sets untouched fields to NotExist. List entries come from the header's entries and the
 * following listlets; for dynamic-size layouts, listlet data is appended as bytes to the single
 * field of the first entry. Each appended entry index is recorded in ListletItemMap under the
 * record's full name and the owning item's name.
 */
namespace BL.Compile.Core.CPVisitor
{
    using BL.Compile.Core.Ish;
    using BL.Compile.Core.Ish.Collections;
    using BL.Compile.Core.Ish.Fields;
    using BL.Compile.Core.Ish.Layouts;
    using BL.Compile.Core.Utility;
    using BL.Compile.Definitions;
    using BL.Compile.Definitions.Interface;
    using BL.Compile.Interface;
    using BL.Compile.Interface.CPValue;
    using BL.Compile.Interface.CPVisitor;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    class ConstructCPDocumentVisitor : CPAVisitor
    {
        //to handle equality check problems of IIshItemName, we just map integer to string path and integer value
        //e.g. five_buttons\six_buttons\ other_buttons_applicable\r => List<Index>
        internal Dictionary<String, Dictionary<IshItemName, List<int>>> ListletItemMap = new Dictionary<string, Dictionary<IshItemName, List<int>>>();

        internal ConstructCPDocumentVisitor()
        {
        }

        /// <summary>
        /// TD12728: Assign a default value to those CP field already here, no matter whether they are linked in property or not
        /// </summary>
        /// <param name="field"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitField(ICPField field, object context)
        {
            // Only fields without a value are touched. Reference fields get IshItemName(0); other
            // fields stay null but are still logged.
            if (field.CPValue == null)
            {
                if (field is ICPRefField)
                {
                    field.CPValue = new IshItemName(0);
                }

                Loger.Debug("Assign CP field " + field.FullName + " to default <"
                    + field.CPValue + ">");
            }

            return context;
        }

        public override object VisitDocument(ICPDocument cPDocument, object context)
        {
            Dictionary<ICPRecord, List<IshItemName>> RecalcRecords = new Dictionary<ICPRecord, List<IshItemName>>();
            // The context must be a PartitionCollection; any other object gives null here and the
            // loop cannot run.
            PartitionCollection inputPartitions = context as PartitionCollection;
            
            foreach (var part in inputPartitions)
            {
                //composite item
                if (part.Items.Composites != null)
                {
                    foreach (CompositeItem compItem in part.Items.Composites)
                    {
                        ICPBlockType blk = null;

                        // The block type is found by the item layout's name in the document.
                        if ((blk = cPDocument[compItem.Layout.Name]) == null)
                        {
                            Loger.Debug("something$#(*)#$#)$ with " + compItem.Layout.Name);
                        }

                        Loger.Debug("composite: " + compItem.Layout.Name);

                        //add a record
                        ICPRecord record = AppendCPRecord(blk, compItem);

                        //add parsed field values to record's fields value
                        foreach (var dataArea in compItem.DataArea.UnpackedData)
                        {
                            //here, we should dynamically build the cps document levelly
                            Field field = dataArea;
                            (record[field.Layout.Name] as ICPField_Internal).AssignValue(this.GetIshFieldValue(field));
                        }

                        //more, should iter fields without visited, then fill not_ releated value
                        this.InitNewCPFields(record);
                    }
                }//~compositeItem


                //list item
                //handle the case the header's list count is zero
                if (part.Items.ListItems != null)
                {
                    foreach (ListItemCollection listItemCollection in part.Items.ListItems)
                    {
                        //iteratively handle listitem
                        ListLayout listItemLayout = null;
                        // These locals carry state from a list header to the listlets that follow
                        // it in the same collection, so each collection must begin with its
                        // header.
                        bool isDynamicSizeData = false;
                        ICPRecord cPRecord = null;

                        //ListList
                        foreach (IListNode listItem in listItemCollection)
                        {
                            //if list item is header
                            if (listItem is ListHeaderItem)
                            {
                                ListHeaderItem listHeaderItem = listItem as ListHeaderItem;
                                listItemLayout = Utilities.GetIshTypeLayout(listHeaderItem.IshType) as ListLayout;
                                if (listItemLayout != null)
                                {
                                    // The dynamic flag comes from the entry layout and decides how
                                    // the following listlets are merged.
                                    isDynamicSizeData = IshItemHelper.IsDynamicSizeData(listItemLayout.ListEntryLayout);
                                }

                                String typeName = listHeaderItem.Layout.Name;

                                ICPBlockType blk = null;
                                if ((blk = cPDocument[typeName]) == null)
                                {
                                    Loger.Debug("something$#(*)#$#)$ with " + typeName);
                                }

                                //translate listheaderitem related info to cprecord update
                                cPRecord = AppendCPRecord(blk, listHeaderItem);

                                Loger.Debug("Add List Record " + cPRecord.FullName);
                                // The header data area is optional; when it is absent, the
                                // record's fields are not filled or defaulted here.
                                if (listHeaderItem.HeaderDataArea != null)
                                {
                                    foreach (var dataArea in listHeaderItem.HeaderDataArea.UnpackedData)
                                    {
                                        //here, we should dynamically build the cps document levelly
                                        Field field = dataArea;

                                        (blk.Last()[field.Layout.Name] as ICPField_Internal).AssignValue(this.GetIshFieldValue(field));
                                    }

                                    Loger.Debug("list header: " + typeName + " {" + listHeaderItem.Count + "} ");

                                    this.InitNewCPFields(cPRecord);
                                }

                                // The entries stored in the header itself become the first list
                                // entries of the record.
                                AppendListEntry(cPRecord, listHeaderItem.Count, listHeaderItem.HeaderListEntries, listItem);
                            }
                            //if list item is listlet
                            else if (listItem is ListListletItem)
                            {
                                ListListletItem listListletItem = listItem as ListListletItem;
                                String typeName = listListletItem.Layout.Name;

                                Loger.Debug("list lets: " + typeName + " {" + listListletItem.Count + "} ");

                                // Dynamic-size data is merged into the first entry only when that
                                // entry exists; otherwise the listlet is split into ordinary
                                // entries.
                                if (isDynamicSizeData && cPRecord.CPListEntries.Count() > 0)
                                {
                                    AppendListEntryWithDynamicSizeData(cPRecord, listListletItem.Count, listListletItem.DataArea, listItem);
                                }
                                else
                                {
                                    AppendListEntry(cPRecord, listListletItem.Count, listListletItem.DataArea, listItem);
                                }
                            }//~end ListListletItem
                            else//error
                            {
                                // Only header and listlet nodes are valid in a list item
                                // collection.
                                throw new Exception("error list item type");
                            }
                        }//~foreach_ListNode

                    }//~foreach(ListCollection)
                }//~listitem
            }//~each partition

            return context;
        }

        /// <summary>
        /// Adds a default record to the block type and links it to the source ISH item.
        /// </summary>
        private ICPRecord AppendCPRecord(ICPBlockType blkType, IshItem item)
        {
            ICPRecord record = blkType.AppendOneDefaultRecord();

            record.IshItem = item;

            return record;
        }

        private void AppendListEntry(ICPRecord cpRec, int entryCount, DataArea dataArea, IListNode listNode)
        {
            // An empty header or listlet adds nothing; this also avoids dividing by zero below.
            if (entryCount == 0)
            {
                return;
            }

            // It is caller's responsibility to guarantee the data mapping relation is correct!
            System.Diagnostics.Debug.Assert(dataArea.UnpackedData.Count() % entryCount == 0);

            // The unpacked fields are split evenly and in order. For example, 12 fields over 3
            // entries gives 4 per entry, so entry i takes fields 4i to 4i+3.
            int fieldCountPerEntry = dataArea.UnpackedData.Count() / entryCount;

            int index = 0;
            for (int i = 0; i < entryCount; ++i)
            {
                ICPListEntry listEntry = cpRec.AppendOneDefaultListEntry();
                // Each entry remembers the header or listlet node it came from.
                listEntry.IshItem = (listNode as IshItem);

                for (int j = 0; j < fieldCountPerEntry; ++j)
                {
                    Field field = dataArea.UnpackedData[index++];
                    (listEntry[field.Layout.Name] as ICPField_Internal).AssignValue(this.GetIshFieldValue(field));
                }

                // Fields the data area did not supply become NotExist.
                this.InitNewCPFields(listEntry);

                //add listEntry representset data to listItemMap, listItemMap will be used to reset row record related data
                AddListItem(cpRec, listNode, listEntry.Index);
            }
        }

        /// <summary>
        /// Treats the listlet's single unpacked field as a byte chunk and appends it to the only
        /// field of the record's first entry, instead of creating new entries.
        /// </summary>
        private void AppendListEntryWithDynamicSizeData(ICPRecord cpRec, int entryCount, DataArea dataArea, IListNode listNode)
        {
            if (entryCount == 0)
            {
                return;
            }

            // It is caller's responsibility to guarantee the data mapping relation is correct!
            System.Diagnostics.Debug.Assert(dataArea.UnpackedData.Count() == 1);

            // The first entry was created from the header data, so the listlet continues that
            // entry's byte value.
            ICPListEntry firstListEntry = cpRec.CPListEntries[0];
            System.Diagnostics.Debug.Assert(firstListEntry.CPFields.Count() == 1);

            Field field = dataArea.UnpackedData[0];

            ByteArrayValue appendeData = this.GetIshFieldValue(field) as ByteArrayValue;
            (firstListEntry.CPFields[0].CPValue as ByteArrayValue).AppendData(appendeData);
        }

        /// <summary>
        /// Records entryIdx under the record's full name and the item's name, creating the inner
        /// dictionary and list on first use. Nodes that are not IshItems are rejected, and an index
        /// already recorded for the same item throws.
        /// </summary>
        private void AddListItem(ICPRecord cpRec, IListNode listNode, int entryIdx)
        {
            IshItem item = listNode as IshItem;
            if (item == null)
            {
                throw new Exception("error list item type");
            }

            String listEntryKey = ConstructListEntryKey(cpRec, item);

            if (!ListletItemMap.Keys.Contains(cpRec.FullName))
            {
                ListletItemMap[cpRec.FullName] = new Dictionary<IshItemName, List<int>>();
            }

            if (!ListletItemMap[cpRec.FullName].Keys.Contains(item.Name))
            {
                ListletItemMap[cpRec.FullName][item.Name] = new List<int>();
            }

            if (ListletItemMap[cpRec.FullName][item.Name].Contains(entryIdx))
            {
                throw new Exception("dup entry index");
            }

            ListletItemMap[cpRec.FullName][item.Name].Add(entryIdx);
        }

        /// <summary>
        /// Sets every field that was never assigned to CPValue.NotExist, marking it as missing from
        /// the unpacked data.
        /// </summary>
        private void InitNewCPFields(ICPFieldContainer fldContainer)
        {
            ////assign not_exist to list entry who are not inited
            foreach (var fld in fldContainer.CPFields)
            {
                if (!(fld as ICPField_Internal).IsInited)
                {
                    (fld as ICPField_Internal).AssignValue(CPValue.NotExist);

                    Loger.Debug("[Not exist in pba but in baseline]: " + fld.FieldName);
                }
            }
        }

        /// <summary>
        /// Builds a list entry key from the record's full name and the item name
        /// </summary>
        /// <param name="cpRec"></param>
        /// <param name="ishItem"></param>
        /// <returns></returns>
        private string ConstructListEntryKey(ICPRecord cpRec, IshItem ishItem)
        {
            // The key is the record's full name followed by the item name's string form.
            String key = cpRec.FullName;

            key += ishItem.Name;

            return key;
        }

        /// <summary>
        /// The field must implement IFieldValue; its FieldValue is returned unchanged.
        /// </summary>
        private Object GetIshFieldValue(Field field)
        {
            Object valueObj = (field as IFieldValue).FieldValue;

            return valueObj;
        }

    }//~class
}

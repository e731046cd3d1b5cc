using System;
using System.Collections.Generic;
using System.Reflection;
using AcpBusinessLayer;
using SeldeTro;

using Pritatro.Acp.PackUnpack.Ish.DataExchange;
using Pritatro.Acp.PackUnpack.Ish.Exceptions;

using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish
{
    /// <summary>
    /// The pack direction: the exchanges that unpack a partition's items into the recordsets are
    /// run the other way, building from the records one item per single-instance type and one per
    /// record of a multi-instance type, which are then written into the partition's image.
    /// </summary>
    public partial class DataExchangeManager
    {
        #region nested class -- PackItem

        /// <summary>
        /// One item to write: a composite, or a list with its header data and entries. The values
        /// are kept per field layout.
        /// </summary>
        class PackItem
        {
            internal StructureLayout Layout;
            internal int Id;
            internal Dictionary<FieldLayout, object> Values = new Dictionary<FieldLayout, object>();
            internal List<IDictionary<FieldLayout, object>> Entries = new List<IDictionary<FieldLayout, object>>();

            internal PackItem(StructureLayout layout, int id)
            {
                Layout = layout;
                Id = id;
            }
        }

        /// <summary>
        /// An item reference that waits for the name of the item its record is packed into.
        /// </summary>
        struct UnsolvedPackReference
        {
            internal IDictionary<FieldLayout, object> Values;
            internal ItemReferenceFieldLayout Layout;
            internal IAcpFeatureNode Target;
        }

        #endregion

        List<KeyValuePair<Partition, List<PackItem>>> packItems = new List<KeyValuePair<Partition, List<PackItem>>>();
        Dictionary<KeyValuePair<int, IAcpFeatureNode>, IshItemName> nodesToItems = new Dictionary<KeyValuePair<int, IAcpFeatureNode>, IshItemName>();
        List<UnsolvedPackReference> unresolvedPackReferences = new List<UnsolvedPackReference>();

        /// <summary>
        /// Builds the items of the partition's types from the records. They are written once every
        /// partition has been walked (WritePackedItems), as a reference may name an item of a type
        /// walked later.
        /// </summary>
        protected virtual void DoPackExchange(Partition partition)
        {
            List<PackItem> items = new List<PackItem>();
            List<IshItemName> uclContacts = new List<IshItemName>();

            foreach (IshTypeExchange ishTypeExchange in ishTypeExchanges)
            {
                IshType ishType = ishTypeExchange.Key;

                if (!ReferenceEquals(ishType.Partition, partition) || ishType is UclCallIdListHeaderType)
                {
                    // A contact's call-id lists are packed with the contact.
                    continue;
                }

                if (ishType is UclContactListHeaderType)
                {
                    uclContacts = DoUclContactListPackExchange((UclContactListHeaderType)ishType, ishTypeExchange, items);
                }
                else if (ishType is CompositeType)
                {
                    if (ishType.IsSingleInstance)
                    {
                        DoSingleInstanceCompositePackExchange((CompositeType)ishType, ishTypeExchange, items);
                    }
                    else
                    {
                        DoMultiInstanceCompositePackExchange((CompositeType)ishType, ishTypeExchange, items);
                    }
                }
                else if (ishType.IsSingleInstance)
                {
                    DoSingleInstanceListPackExchange((ListHeaderType)ishType, ishTypeExchange, items);
                }
                else
                {
                    DoMultiInstanceListPackExchange((ListHeaderType)ishType, ishTypeExchange, items);
                }
            }

            // The UCL configuration names the first and the last contact.
            foreach (PackItem item in items)
            {
                if (item.Layout is UclConfigurationCompositeLayout)
                {
                    DataAreaLayout dataAreaLayout = ((CompositeLayout)item.Layout).DataAreaLayout;
                    item.Values[GetReferenceFieldLayout(dataAreaLayout, 0)] = uclContacts.Count > 0 ? uclContacts[0] : IshItemName.Null;
                    item.Values[GetReferenceFieldLayout(dataAreaLayout, 4)] = uclContacts.Count > 0 ? uclContacts[uclContacts.Count - 1] : IshItemName.Null;
                }
            }

            packItems.Add(new KeyValuePair<Partition, List<PackItem>>(partition, items));
        }

        /// <summary>
        /// The unified call list as unpack walks it: the contacts chained from the configuration
        /// composite's head through each header's next contact, each header's entries naming the
        /// call-id lists that hold the contact's call ids (one list a call type, its entries in the
        /// recordset embedded in the contact's record).
        /// </summary>
        private List<IshItemName> DoUclContactListPackExchange(UclContactListHeaderType ishType, IshTypeExchange ishTypeExchange, List<PackItem> items)
        {
            ListLayout layout = GetIshTypeLayout(ishType);
            RecsetExchange hdaRecsetExchange = GetRecsetExchangeForListHeaderDataArea(ishTypeExchange);
            IAcpRecordset contacts = FeatureManager.GetFeature(hdaRecsetExchange.Key);
            List<IshItemName> contactNames = new List<IshItemName>();
            Dictionary<IshType, int> callIdListIds = new Dictionary<IshType, int>();

            for (int index = 0; index < contacts.Count; index++)
            {
                contactNames.Add(new IshItemName(ishType.Value, index));
            }

            for (int index = 0; index < contacts.Count; index++)
            {
                PackItem contact = new PackItem(layout, index);
                SavePackedNode(ishType, contacts[index], contact);

                foreach (SectionExchange sectionExchange in hdaRecsetExchange)
                {
                    DoSectionPackExchange(contacts[index], sectionExchange, contact.Values);
                }

                // The previous and next contacts are the header's first two references.
                contact.Values[GetReferenceFieldLayout(layout.HeaderDataAreaLayout, 0)] = index > 0 ? contactNames[index - 1] : IshItemName.Null;
                contact.Values[GetReferenceFieldLayout(layout.HeaderDataAreaLayout, 4)] = index + 1 < contacts.Count ? contactNames[index + 1] : IshItemName.Null;

                foreach (IshTypeExchange callIdTypeExchange in ishTypeExchanges)
                {
                    if (!(callIdTypeExchange.Key is UclCallIdListHeaderType) || !ReferenceEquals(callIdTypeExchange.Key.Partition, ishType.Partition))
                    {
                        continue;
                    }

                    RecsetExchange entriesRecsetExchange = GetRecsetExchangeForListEntryDataArea(callIdTypeExchange);
                    IAcpRecordset callIds = contacts[index][entriesRecsetExchange.Parent.Key].EmbeddedRecset;

                    if (callIds.Count == 0)
                    {
                        continue;
                    }

                    int id;
                    callIdListIds.TryGetValue(callIdTypeExchange.Key, out id);
                    callIdListIds[callIdTypeExchange.Key] = id + 1;

                    PackItem callIdList = new PackItem(GetIshTypeLayout((ListHeaderType)callIdTypeExchange.Key), id);
                    DoListEntriesPackExchange(callIds, entriesRecsetExchange, callIdList);
                    items.Add(callIdList);

                    Dictionary<FieldLayout, object> entry = new Dictionary<FieldLayout, object>();
                    entry.Add(layout.ListEntryLayout.FieldLayouts[0], new IshItemName(callIdTypeExchange.Key.Value, id));
                    contact.Entries.Add(entry);
                }

                items.Add(contact);
            }

            return contactNames;
        }

        /// <summary>
        /// The item reference at the offset of a data area (the UCL head and tail, or a contact's
        /// previous and next), which no exchange fills.
        /// </summary>
        private FieldLayout GetReferenceFieldLayout(DataAreaLayout dataAreaLayout, int offset)
        {
            foreach (FieldLayout fieldLayout in dataAreaLayout.FieldLayouts)
            {
                if (fieldLayout is ItemReferenceFieldLayout && fieldLayout.Offset == offset)
                {
                    return fieldLayout;
                }
            }

            throw new FieldNotFoundException();
        }

        private void DoSingleInstanceCompositePackExchange(CompositeType ishType, IshTypeExchange ishTypeExchange, List<PackItem> items)
        {
            PackItem item = new PackItem(GetIshTypeLayout(ishType), 0);

            // As in unpack, each mapped recordset gives its record 0.
            foreach (RecsetExchange recsetExchange in ishTypeExchange[DataAreaType.Composite])
            {
                IAcpFeatureNode acpNode = FeatureManager.GetFeature(recsetExchange.Key)[0];

                foreach (SectionExchange sectionExchange in recsetExchange)
                {
                    DoSectionPackExchange(acpNode, sectionExchange, item.Values);
                }
            }

            items.Add(item);
        }

        private void DoMultiInstanceCompositePackExchange(CompositeType ishType, IshTypeExchange ishTypeExchange, List<PackItem> items)
        {
            RecsetExchange recsetExchange = GetRecsetExchange(ishTypeExchange);
            IAcpRecordset recset = FeatureManager.GetFeature(recsetExchange.Key);
            CompositeLayout layout = GetIshTypeLayout(ishType);

            // One item a record, its id the record's position.
            for (int index = 0; index < recset.Count; index++)
            {
                PackItem item = new PackItem(layout, index);
                SavePackedNode(ishType, recset[index], item);

                foreach (SectionExchange sectionExchange in recsetExchange)
                {
                    DoSectionPackExchange(recset[index], sectionExchange, item.Values);
                }

                items.Add(item);
            }
        }

        private void DoSingleInstanceListPackExchange(ListHeaderType ishType, IshTypeExchange ishTypeExchange, List<PackItem> items)
        {
            ListLayout layout = GetIshTypeLayout(ishType);
            RecsetExchange hdaRecsetExchange = GetRecsetExchangeForListHeaderDataArea(ishTypeExchange);
            PackItem item = new PackItem(layout, 0);

            if (hdaRecsetExchange != null)
            {
                foreach (SectionExchange sectionExchange in hdaRecsetExchange)
                {
                    DoSectionPackExchange(GetRecordset(hdaRecsetExchange, 0)[0], sectionExchange, item.Values);
                }
            }

            if (ishTypeExchange.Contains(DataAreaType.ListEntry))
            {
                RecsetExchange entriesRecsetExchange = GetRecsetExchangeForListEntryDataArea(ishTypeExchange);
                IAcpRecordset entriesRecset = GetRecordset(entriesRecsetExchange, 0);

                // A serialized sparse LOV field gives one entry a value.
                if (entriesRecset is SparseLOVFieldAdapter)
                {
                    foreach (int value in ((SparseLOVFieldAdapter)entriesRecset).SparseLOVField.Values)
                    {
                        Dictionary<FieldLayout, object> entry = new Dictionary<FieldLayout, object>();
                        entry.Add(layout.ListEntryLayout.FieldLayouts[0], value);
                        item.Entries.Add(entry);
                    }
                }
                else
                {
                    DoListEntriesPackExchange(entriesRecset, entriesRecsetExchange, item);
                }
            }

            AddListItem(item, items);
        }

        private void DoMultiInstanceListPackExchange(ListHeaderType ishType, IshTypeExchange ishTypeExchange, List<PackItem> items)
        {
            ListLayout layout = GetIshTypeLayout(ishType);
            RecsetExchange hdaRecsetExchange = GetRecsetExchangeForListHeaderDataArea(ishTypeExchange);
            RecsetExchange entriesRecsetExchange = ishTypeExchange.Contains(DataAreaType.ListEntry) ? GetRecsetExchangeForListEntryDataArea(ishTypeExchange) : null;

            // As in unpack, each record of the top recordset holds one list: its header data in
            // the record, its entries in the recordset embedded in the entries' section.
            IAcpRecordset recset;

            if (entriesRecsetExchange == null)
            {
                recset = FeatureManager.GetFeature(hdaRecsetExchange.Key);
            }
            else if (entriesRecsetExchange.Parent != null)
            {
                recset = FeatureManager.GetFeature(entriesRecsetExchange.Parent.Parent.Key);
            }
            else
            {
                recset = FeatureManager.GetFeature(entriesRecsetExchange.Key);
            }

            for (int index = 0; index < recset.Count; index++)
            {
                IAcpFeatureNode acpNode = recset[index];
                PackItem item = new PackItem(layout, index);

                if (hdaRecsetExchange != null)
                {
                    foreach (SectionExchange sectionExchange in hdaRecsetExchange)
                    {
                        DoSectionPackExchange(acpNode, sectionExchange, item.Values);
                    }
                }

                // Voice data is not packed: its list keeps the header data alone.
                if (entriesRecsetExchange != null && entriesRecsetExchange.Parent != null && !IsVoiceFileFieldExchange(entriesRecsetExchange))
                {
                    DoListEntriesPackExchange(acpNode[entriesRecsetExchange.Parent.Key].EmbeddedRecset, entriesRecsetExchange, item);
                }

                if (AddListItem(item, items))
                {
                    SavePackedNode(ishType, acpNode, item);
                }
            }
        }

        private void DoListEntriesPackExchange(IAcpRecordset entriesRecset, RecsetExchange entriesRecsetExchange, PackItem item)
        {
            for (int index = 0; index < entriesRecset.Count; index++)
            {
                Dictionary<FieldLayout, object> entry = new Dictionary<FieldLayout, object>();

                foreach (SectionExchange sectionExchange in entriesRecsetExchange)
                {
                    DoSectionPackExchange(entriesRecset[index], sectionExchange, entry);
                }

                item.Entries.Add(entry);
            }
        }

        /// <summary>
        /// A list without entries is written only where its layout allows an empty list: unpack
        /// refuses one elsewhere. The UCL hot lists are read by their own walk, which takes an
        /// empty list.
        /// </summary>
        private bool AddListItem(PackItem item, List<PackItem> items)
        {
            if (item.Entries.Count == 0 && !((ListLayout)item.Layout).AllowEmptyList && !(item.Layout is UclHotListLayout))
            {
                return false;
            }

            items.Add(item);
            return true;
        }

        private void SavePackedNode(IshType ishType, IAcpFeatureNode acpNode, PackItem item)
        {
            nodesToItems[new KeyValuePair<int, IAcpFeatureNode>(ishType.Value, acpNode)] = new IshItemName(ishType.Value, item.Id);
        }

        private void DoSectionPackExchange(IAcpFeatureNode acpNode, SectionExchange sectionExchange, IDictionary<FieldLayout, object> values)
        {
            IAcpFeatureSection acpSection = acpNode[sectionExchange.Key];

            foreach (FieldExchange fieldExchange in sectionExchange)
            {
                object value = GetPackValue(acpSection[fieldExchange.PropertyName], fieldExchange.Layout, values);

                if (value != null)
                {
                    values[fieldExchange.Layout] = value;
                }
            }
        }

        /// <summary>
        /// The field's value as its layout packs it, read the way DoFieldExchange writes it. An
        /// item reference is queued until the name of the item that holds its record is known.
        /// </summary>
        private object GetPackValue(IAcpField acpField, FieldLayout fieldLayout, IDictionary<FieldLayout, object> values)
        {
            if (acpField is AcpRecRefField)
            {
                AcpRecRefField recrefField = (AcpRecRefField)acpField;

                if (fieldLayout is ItemReferenceFieldLayout)
                {
                    UnsolvedPackReference unref = new UnsolvedPackReference();
                    unref.Values = values;
                    unref.Layout = (ItemReferenceFieldLayout)fieldLayout;
                    unref.Target = recrefField.ReferencedNode;
                    unresolvedPackReferences.Add(unref);

                    return IshItemName.Null;
                }

                return recrefField.ReferencedIndex;
            }
            else if (acpField is IAcpPointerField)
            {
                IAcpField pointedField = ((IAcpPointerField)acpField).PointedField;

                return pointedField == null ? null : GetPackValue(pointedField, fieldLayout, values);
            }
            else if (acpField is AcpIPAddressField)
            {
                return ((AcpIPAddressField)acpField).AddressBytes;
            }

            Type acpFieldType = acpField.GetType();
            PropertyInfo pi;

            if (acpFieldType.IsGenericType)
            {
                pi = acpFieldType.GetProperty("Value", acpFieldType.GetGenericArguments()[0]);
            }
            else
            {
                pi = acpFieldType.GetProperty("Value");
            }

            if (pi == null)
            {
                throw new TargetException("Value");
            }

            return pi.GetValue(acpField, null);
        }

        /// <summary>
        /// Resolves the queued item references (a record packed into no item gives the null name)
        /// and writes each partition's items into its image.
        /// </summary>
        private void WritePackedItems()
        {
            IshItemName name;

            foreach (UnsolvedPackReference unref in unresolvedPackReferences)
            {
                if (unref.Target != null && nodesToItems.TryGetValue(new KeyValuePair<int, IAcpFeatureNode>(unref.Layout.ReferencedIshType.Value, unref.Target), out name))
                {
                    unref.Values[unref.Layout] = name;
                }
            }

            foreach (KeyValuePair<Partition, List<PackItem>> partitionItems in packItems)
            {
                PartitionImageWriter writer = new PartitionImageWriter(partitionItems.Key, new Crc16Generator(), true, true);

                foreach (PackItem item in partitionItems.Value)
                {
                    if (item.Layout is CompositeLayout)
                    {
                        writer.WriteComposite((CompositeLayout)item.Layout, item.Id, item.Values);
                    }
                    else
                    {
                        writer.WriteList((ListLayout)item.Layout, item.Id, item.Values, item.Entries);
                    }
                }
            }

            packItems.Clear();
            nodesToItems.Clear();
            unresolvedPackReferences.Clear();
        }
    }
}

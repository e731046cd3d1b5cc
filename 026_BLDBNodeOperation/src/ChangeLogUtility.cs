/*
 * Turns a document change log into data for saving: create, modify and delete updates per record,
 * tagged with the lowest version per product family found in their attributes, plus parent–child
 * and reference relationship changes. GetSaveData drives this by combining GetModifyRecords with
 * GetRelationShipChanges, which uses a sub-record visitor, DeleteNonShareableRecords and the
 * BuildRecordSummary overloads. Other public helpers read the same log to find the Configs record
 * under the root, the distinct top-level record UUIDs touched, and summaries of ancestor records.
 * Records whose set is virtual or radio-specific are left out of record updates and of record
 * relationship changes. All methods are static and share no state; each result list is built fresh
 * per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.DBNodeOperation
{
    public class ChangeLogUtility
    {
        //If set set is Configs, the attribute is blank.
        private static Dictionary<ProductFamily, string> GetImpactProductFamilyAndVersion(string setName, PACType pac)
        {
            var impactPFs = new Dictionary<ProductFamily, string>();
            // Returns an empty map for the Configs set and when the set or its field list is
            // missing, so callers get no family tags rather than null.
            if (setName != "Configs")
            {
                var attrSet = BLAttrService.Instance(pac).GetAttributeSet(setName);
                if (attrSet != null && attrSet.Fields  != null)
                {
                    // Each field may list several original versions; merging through
                    // AddProductAndFamilyVersion keeps one entry per family, holding the lowest
                    // version across all fields of the set.
                    foreach (var fieldAttribute in attrSet.Fields)
                    {
                        foreach (var originalVersion in fieldAttribute.OriginalVersions)
                        {
                            AddProductAndFamilyVersion(impactPFs, originalVersion.ProductFamily, originalVersion.Version);
                        }
                    }
                }
            }
            return impactPFs;

        }

        /// <summary>
        /// Same merge as the set overload, but limited to the attribute of one changed field,
        /// looked up by its set name and field name; GetModifyRecords calls it once per changed
        /// field.
        /// </summary>
        private static Dictionary<ProductFamily, string> GetImpactProductFamilyAndVersion(IField field, PACType pac)
        {
            var impactPFs = new Dictionary<ProductFamily, string>();

            var fieldAttribute = BLAttrService.Instance(pac).GetFieldAttribute(field.RecSet.Name, field.Name);
            foreach (var originalVersion in fieldAttribute.OriginalVersions)
            {
                AddProductAndFamilyVersion(impactPFs, originalVersion.ProductFamily, originalVersion.Version);
            }

            return impactPFs;
        }

        /// <summary>
        /// Keeps, per product family, the lowest version seen. A new family is added as is; for a
        /// known one the incoming version replaces the stored one only when BLVersion ranks the
        /// stored one higher. E.g. stored "3.0" then incoming "2.1" leaves "2.1", and a later "4.0"
        /// changes nothing. Equal versions keep the first string.
        /// </summary>
        private static void AddProductAndFamilyVersion(Dictionary<ProductFamily, string> dic, ProductFamily pf, string ver)
        {
            if (!dic.ContainsKey(pf))
            {
                dic.Add(pf, ver);
            }
            else
            {
                if (new BLVersion(dic[pf]).CompareTo(new BLVersion(ver)) > 0)
                {
                    dic[pf] = ver;
                }
            }
        }

        /// <summary>
        /// Builds the full save set: modified records first, then created records grouped by set
        /// name, then deleted records, each wrapped in a DBUpdate; the second element is the
        /// relationship list from GetRelationShipChanges. When the log has neither a
        /// parent-relationship nor an order change, that call yields empty outputs, so only
        /// modifications are returned.
        /// </summary>
        public static KeyValuePair<List<DBUpdate>, List<RelationshipMap>> GetSaveData(DocChangedLog changedLog,
            PACType pac)
        {
            Dictionary<string, List<INode>> newDLRecords;
            List<INode> deleteRecords;
            List<RelationshipMap> relationshipChanges;


            //get modified records
            var dbUpdate = GetModifyRecords(changedLog, pac);
            //get deleted records and relationship changes
            GetRelationShipChanges(changedLog, out newDLRecords, out deleteRecords, out relationshipChanges);

            var dbUpdates = new List<DBUpdate>();
            // Copied into a new list so created and deleted updates are appended after the
            // modifications in a fixed order.
            foreach (var d in dbUpdate)
            {
                dbUpdates.Add(d);
            }
            //add new DL records
            foreach (var item in newDLRecords)
            {
                // The explicit IRecord loop variable casts each INode; these grouped lists are
                // filled only from AddRecods.
                foreach (IRecord record in item.Value)
                {
                    if ((record.Parent as IRecSet).IsVirtual || (record.Parent as IRecSet).IsRadioSpecific)
                    {
                        continue;
                    }
                    var recordToDBNodeUtil = new RecordToDBNodeUtil();
                    var dbNode = recordToDBNodeUtil.Convert(record.Parent.Name, record);
                    var add = new DBUpdate() { recordModifier = RecordModifier.CREATED_RECORD, node = dbNode, IsSetNameModified = false };
                    // Created and deleted records are tagged with every family that the attributes
                    // of their whole set touch, whereas modifications use only the changed fields.
                    add.ImpactedProductFamilyAndVersion = GetImpactProductFamilyAndVersion(record.RecSet.Name, pac);
                    dbUpdates.Add(add);
                }
            }

            // Holds whole sub-trees: each deleted record's collected sub-records plus those of
            // unselected non-shareable top-level records, so descendants are written as deletions
            // too.
            foreach (var record in deleteRecords)
            {
                var dbIRecord = record as IRecord;
                if ((dbIRecord.Parent as IRecSet).IsVirtual || (dbIRecord.Parent as IRecSet).IsRadioSpecific)
                {
                    continue;
                }
                var recordToDBNodeUtil = new RecordToDBNodeUtil();
                var dbNode = recordToDBNodeUtil.Convert(dbIRecord.Parent.Name, dbIRecord);
                var delete = new DBUpdate(){recordModifier = RecordModifier.DELETED_RECORD, node = dbNode, IsSetNameModified = false};
                delete.ImpactedProductFamilyAndVersion = GetImpactProductFamilyAndVersion(dbIRecord.RecSet.Name, pac);
                dbUpdates.Add(delete);
            }

            return new KeyValuePair<List<DBUpdate>, List<RelationshipMap>>(dbUpdates, relationshipChanges);
        }


        /// <summary>
        /// Finds the record of the Configs set that sits directly under the root of a file-mode
        /// document. Value-changed records are checked first, then added records; because the
        /// second loop runs regardless, an added Configs record replaces a match from the first
        /// loop. Returns null when neither list holds one.
        /// </summary>
        public static DBNode GetConfigurationRootNodeChanges(DocChangedLog changedLog)
        {
            var recordToDBNodeUtil = new RecordToDBNodeUtil();
            DBNode dbNode = null;
            foreach (var record in changedLog.ValueChangeRecords)
            {
                var dbRecord = record;
                if (dbRecord.Parent.Parent.IsTheRootNode() &&
                    dbRecord.Parent.Name == "Configs" && dbRecord.Document.DocMode == DocMode.DOC_FILE)
                {
                    dbNode = recordToDBNodeUtil.Convert(dbRecord.Parent.Name, dbRecord);
                    break;
                }
            }
            foreach (var record in changedLog.AddRecods)
            {
                var dbRecord = record;
                if (dbRecord.Parent.Parent.IsTheRootNode() &&
                    dbRecord.Parent.Name == "Configs" && dbRecord.Document.DocMode == DocMode.DOC_FILE)
                {
                    dbNode = recordToDBNodeUtil.Convert(dbRecord.Parent.Name, dbRecord);
                    break;
                }
            }

            return dbNode;

        }

        /// <summary>
        /// Adds the UUID of the record's top-level ancestor once; a null top record gives an empty
        /// UUID and adds nothing, so the list stays distinct and has no blanks.
        /// </summary>
        private static void FindTopRecordUuid(IRecord record, List<string> impactedTopUuids)
        {
           
            var tempRecord = GetTopRecord(record);
            string topRecordUuid = tempRecord != null? tempRecord.UUID : string.Empty;
            if (string.IsNullOrEmpty(topRecordUuid) || impactedTopUuids.Contains(topRecordUuid))
            {
                return;
            }

            impactedTopUuids.Add(topRecordUuid);

        }

        /// <summary>
        /// Climbs record, then owning set, then owning record, until it reaches a record of a
        /// TOPLEVEL set. Returns null when the climb meets a null or virtual record, a
        /// radio-specific set, or an owner that is not an IRecord.
        /// </summary>
        private static IRecord GetTopRecord(IRecord record)
        {
            if (record == null || record.IsVirtual || (record.Parent as IRecSet).IsRadioSpecific)
            {
                return null;
            }

            if (record.RecSet.RecSetType == SetType.TOPLEVEL)
            {
                return record;
            }

            // Parent is the set and Parent.Parent the record owning it; when that owner is not an
            // IRecord the as-cast yields null and the next call stops at the first check.
            return GetTopRecord(record.Parent.Parent as IRecord);
        }

        /// <summary>
        /// Collects distinct top-level UUIDs in first-seen order across value changes, additions,
        /// deletions, selections, unselections, order changes and reference-field changes; a
        /// reference field counts through the record that owns it.
        /// </summary>
        public static List<string> GetAllChangesImpactedTopUuids(DocChangedLog changedLog)
        {
            var impactedTopUuids = new List<string>();

            foreach (var record in changedLog.ValueChangeRecords)
            {
                var dbRecord = record;
                FindTopRecordUuid(dbRecord, impactedTopUuids);
            }

            foreach (var record in changedLog.AddRecods)
            {
                var dbRecord = record;
                FindTopRecordUuid(dbRecord, impactedTopUuids);
            }

            foreach (var record in changedLog.DelRecords)
            {
                var dbRecord = record;
                FindTopRecordUuid(dbRecord, impactedTopUuids);
            }

            foreach (var record in changedLog.SelectRecords)
            {
                var dbRecord = record;
                FindTopRecordUuid(dbRecord, impactedTopUuids);
            }

            foreach (var record in changedLog.UnSelectRecords)
            {
                var dbRecord = record;
                FindTopRecordUuid(dbRecord, impactedTopUuids);
            }

            foreach (var record in changedLog.OrderChangedRecords)
            {
                var dbRecord = record;
                FindTopRecordUuid(dbRecord, impactedTopUuids);
            }

            foreach (var refField in changedLog.ReferChangedFields)
            {
                FindTopRecordUuid(refField.Parent as IRecord, impactedTopUuids);
            }

            return impactedTopUuids;
        }

        /// <summary>
        /// Gathers one summary per distinct ancestor of each changed record, walking the categories
        /// in the same order as GetAllChangesImpactedTopUuids.
        /// </summary>
        public static List<RecordSummary> GetAllAncestorRecordSummary(DocChangedLog changedLog)
        {
            var recordSummary = new List<RecordSummary>();
            foreach (var record in changedLog.ValueChangeRecords)
            {
                var dbRecord = record;
                BuildAncestorRecordSummary(dbRecord, recordSummary);
            }

            foreach (var record in changedLog.AddRecods)
            {
                var dbRecord = record;
                BuildAncestorRecordSummary(dbRecord, recordSummary);
            }

            foreach (var record in changedLog.DelRecords)
            {
                var dbRecord = record;
                BuildAncestorRecordSummary(dbRecord, recordSummary);
            }

            foreach (var record in changedLog.SelectRecords)
            {
                var dbRecord = record;
                BuildAncestorRecordSummary(dbRecord, recordSummary);
            }

            foreach (var record in changedLog.UnSelectRecords)
            {
                var dbRecord = record;
                BuildAncestorRecordSummary(dbRecord, recordSummary);
            }

            foreach (var record in changedLog.OrderChangedRecords)
            {
                var dbRecord = record;
                BuildAncestorRecordSummary(dbRecord, recordSummary);
            }

            foreach (var refField in changedLog.ReferChangedFields)
            {
                BuildAncestorRecordSummary(refField.Parent as IRecord, recordSummary);
            }

            return recordSummary;
        }

        private static void BuildAncestorRecordSummary(IRecord record, List<RecordSummary> recordSummary)
        {
            // Top-level records and records of sets directly under the root have no ancestors to
            // report.
            if (record.RecSet.RecSetType == SetType.TOPLEVEL || record.Parent.Parent.IsTheRootNode())
            {
                return;
            }

            var allParentRecords = GetAncestorRecord(record);
            foreach (var item in allParentRecords)
            {
                // Deduplicates by UUID across all calls sharing the list, with a linear scan per
                // item. It also absorbs a repeat from GetAncestorRecord: for a child R under
                // top-level P the chain is [P, P], since P is added and then returned again by the
                // recursive call.
                if (recordSummary.FirstOrDefault(t => t.UUID == item.UUID) != null)
                {
                    continue;
                }

                var parentRecord = new RecordSummary()
                {
                    RecordType = item.Parent.Name,
                    UUID = item.UUID,
                    Timestamp = item.Timestamp
                };
                RecordToDBNodeUtil.HandleCommonPropertyValue(item, parentRecord);
                recordSummary.Add(parentRecord);
            }

        }

        /// <summary>
        /// The list runs from the nearest parent up to the top-level record. It is empty when the
        /// record is null, virtual or radio-specific. A top-level record, or one whose set is under
        /// the root (a configuration record), returns only itself.
        /// </summary>
        private static List<IRecord> GetAncestorRecord(IRecord record)
        {
            var recordList = new List<IRecord>();
            if (record == null || record.IsVirtual || (record.Parent as IRecSet).IsRadioSpecific)
            {
                return recordList;
            }

            else if (record.RecSet.RecSetType == SetType.TOPLEVEL || record.Parent.Parent.IsTheRootNode())
            {
                recordList.Add(record);
                return recordList;
            }

            // Adds the owning record, then recurses from it; the recursion adds that record a
            // second time when it is top-level or a configuration record.
            recordList.Add(record.Parent.Parent as IRecord);
            recordList.AddRange(GetAncestorRecord(record.Parent.Parent as IRecord));
            return recordList;

        }

        /// <summary>
        /// Produces one MODIFIED_RECORD update per value-changed record. The log's changed-field
        /// map decides the tags: a change limited to SetName and/or Comments sets IsSetNameModified
        /// and leaves the family map empty; otherwise the families of every other changed field are
        /// merged at their lowest version. A null map, or a record missing from it, gives an empty
        /// tag map and false.
        /// </summary>
        public static List<DBUpdate> GetModifyRecords(DocChangedLog changedLog, PACType pac)
        {
            var list = new List<DBUpdate>();
            foreach (var record in changedLog.ValueChangeRecords)
            {
                var dbRecord = record;
                if ((dbRecord.Parent as IRecSet).IsVirtual || (dbRecord.Parent as IRecSet).IsRadioSpecific)
                {
                    continue;
                }
                var recordToDBNodeUtil = new RecordToDBNodeUtil();
                var dbNode = recordToDBNodeUtil.Convert(dbRecord.Parent.Name, dbRecord);
                //record set name modified maybe a wrong efo
                var isSetNameModified = false;
                var fieldPF = new Dictionary<ProductFamily, string>();
                if (changedLog.ValueChangedChilds != null)
                {
                    if (changedLog.ValueChangedChilds.ContainsKey(dbRecord))
                    {
                        var childrens = changedLog.ValueChangedChilds[dbRecord];

                        // With operator precedence this reads: exactly one changed field that is
                        // SetName or Comments, or exactly two that are SetName and Comments. E.g.
                        // SetName plus another field X fails both, so the else branch gathers X's
                        // families and skips SetName.
                        if (childrens.Count == 1 && childrens.Exists(t => t.Name == "SetName" || t.Name == "Comments") ||
                            (childrens.Count == 2 && childrens.Exists(t => t.Name == "SetName") && childrens.Exists(t => t.Name == "Comments")))
                        {
                            isSetNameModified = true;
                        }
                        else
                        {
                            foreach (var v in childrens)
                            {
                                var field = v as IField;
                                if (field.Name == "SetName" || field.Name == "Comments")
                                {
                                    continue;
                                }
                                var impactPF = GetImpactProductFamilyAndVersion(field, pac);

                                foreach (var value in impactPF)
                                {
                                    AddProductAndFamilyVersion(fieldPF, value.Key, value.Value);
                                }
                            }
                        }


                    }

                }
                var update = new DBUpdate
                {
                    node = dbNode,
                    recordModifier = RecordModifier.MODIFIED_RECORD,
                    IsSetNameModified = isSetNameModified
                };
                update.ImpactedProductFamilyAndVersion = fieldPF;
                list.Add(update);
            }

            return list;
        }

        /// <summary>
        /// Runs the visitor over the record and returns its collected list, which leaves out
        /// records whose creation relationship is REF. The list is taken from the visitor inside
        /// the using block and handed back as is.
        /// </summary>
        private static List<IRecord> GetAllLoadedSubRecords(IRecord record)
        {
            using (var visitor = new FindAllSubRecordVisitor())
            {
                record.Accept(visitor);
                return visitor.AllSubRecords;
            }
        }

        //Get all deleted records and releshionship changes for a change log.
        public static void GetRelationShipChanges(DocChangedLog docChangedLog,
            out Dictionary<string, List<INode>> newDLRecords, out List<INode> deleteRecords,
            out List<RelationshipMap> relationshipChanges)
        {
            // The outputs are assigned non-null, empty collections before the early return, so
            // callers can iterate them without checks.
            newDLRecords = new Dictionary<string, List<INode>>();
            deleteRecords = new List<INode>();
            relationshipChanges = new List<RelationshipMap>();

            // Without a parent-relationship or order change, the log yields no creations,
            // deletions or relationship changes here.
            if (!docChangedLog.IsParentRelationshipChanged && !docChangedLog.IsOrderChanged)
            {
                return;
            }

            foreach (var record in docChangedLog.AddRecods)
            {
                if ((record.Parent as IRecSet).IsVirtual || (record.Parent as IRecSet).IsRadioSpecific)
                {
                    continue;
                }

                // Added records are grouped by their set name, each group keeping the log's order.
                if (newDLRecords.ContainsKey(record.Parent.Name))
                {
                    var temp = newDLRecords[record.Parent.Name];
                    temp.Add(record);
                    newDLRecords[record.Parent.Name] = temp;
                }
                else
                {
                    var temp = new List<INode>() { record };
                    newDLRecords.Add(record.Parent.Name, temp);
                }
            }

            foreach (var record in docChangedLog.DelRecords)
            {
                if ((record.Parent as IRecSet).IsVirtual || (record.Parent as IRecSet).IsRadioSpecific)
                {
                    continue;
                }

                // Everything collected under a deleted record is deleted with it, and each
                // collected record except the deleted one itself gets a REMOVED_RELATIONSHIP entry
                // to its parent.
                var allLoadedRecords = GetAllLoadedSubRecords(record);
                deleteRecords.AddRange(allLoadedRecords);

                GenerateRelationshipChanges(allLoadedRecords.FindAll(t => t.UUID != record.UUID),
                    RelationshipModifier.REMOVED_RELATIONSHIP, relationshipChanges, docChangedLog);
            }

            // Runs after the explicit deletions, so their entries come first in both lists; it
            // appends unselected non-shareable top-level sub-trees to the same lists.
            DeleteNonShareableRecords(docChangedLog, deleteRecords, relationshipChanges);

            // Selections, unselections and reorders are appended in that order, then
            // reference-field changes, which fixes the order of entries in relationshipChanges.
            GenerateRelationshipChanges(docChangedLog.SelectRecords, RelationshipModifier.ADDED_RELATIONSHIP,
                relationshipChanges, docChangedLog);
            GenerateRelationshipChanges(docChangedLog.UnSelectRecords, RelationshipModifier.REMOVED_RELATIONSHIP,
                relationshipChanges, docChangedLog);
            GenerateRelationshipChanges(docChangedLog.OrderChangedRecords, RelationshipModifier.ORDER_CHANGED,
                relationshipChanges, docChangedLog);

            foreach (var refField in docChangedLog.ReferChangedFields)
            {
                BuildReferRelationshipChanges(relationshipChanges, refField);
            }
        }

        /// <summary>
        /// An unselected top-level record is removed outright unless its set is shareable or its
        /// top set holds raw data. Its whole collected sub-tree goes into deleteRecords, and every
        /// non-property descendant gets a REMOVED_RELATIONSHIP entry that carries the top record's
        /// RecNum as Order and does not request a relationship check.
        /// </summary>
        private static void DeleteNonShareableRecords(DocChangedLog docChangedLog, List<INode> deleteRecords,
            List<RelationshipMap> relationshipChanges)
        {
            foreach (var record in docChangedLog.UnSelectRecords)
            {
                if (record.RecSet.RecSetType != SetType.TOPLEVEL)
                {
                    continue;
                }

                if (record.RecSet.IsVirtual || record.RecSet.IsRadioSpecific)
                {
                    continue;
                }

                if (record.RecSet.IsShareableSet || (record as INodeInternal).TopRecSet.RecSetNatureType == NatureType.RAW_DATA)
                {
                    continue;
                }

                var allLoadedRecords = GetAllLoadedSubRecords(record);
                foreach (var tempRecord in allLoadedRecords)
                {
                    // The unselected record's own entry comes from GenerateRelationshipChanges
                    // over the unselect list; property-nature records get no relationship entry.
                    if (tempRecord.UUID == record.UUID || tempRecord.RecSet.RecSetNatureType == NatureType.PROPERTY)
                    {
                        continue;
                    }

                    RecordSummary parent;
                    RecordSummary child;
                    BuildRecordSummary(tempRecord, out parent, out child);

                    var modifier = RelationshipModifier.REMOVED_RELATIONSHIP;

                    bool isNeedCheckRelationShip = false;
                    relationshipChanges.Add(new RelationshipMap()
                    { 
                        Parent = parent, 
                        Child = child, 
                        RelationshipChange = modifier, 
                        RelationshipName = child.RecordType,
                         Order = record.RecNum, 
                         IsNeedCheckRelationShip= isNeedCheckRelationShip
                    });
                    

                }

                // The full collected list is added, property records included, so they are deleted
                // even though they got no relationship entry.
                deleteRecords.AddRange(allLoadedRecords);
            }
        }

        /// <summary>
        /// A changed reference field becomes one entry named after the field, linking the owning
        /// record to the referred value; global references use GLOBAL_REF_CHANGED. Order is fixed
        /// at 0 and the entry always requests a relationship check.
        /// </summary>
        private static void BuildReferRelationshipChanges(List<RelationshipMap> relationshipChanges, IRefField refField)
        {
            RecordSummary parent;
            RecordSummary child;
            BuildRecordSummary(refField, out parent, out child);
            var modifier = RelationshipModifier.REF_CHANGED;
            if (refField.GlobalRefer)
            {
                modifier = RelationshipModifier.GLOBAL_REF_CHANGED;
            }

            relationshipChanges.Add(new RelationshipMap()
            {
                Parent = parent,
                Child = child,
                RelationshipChange = modifier,
                RelationshipName = refField.Name,
                Order = 0,
                IsNeedCheckRelationShip = true
            });

        }

        /// <summary>
        /// Emits one entry per record, with its RecNum as Order and its set name as relationship
        /// name. The check flag is cleared for reorders and when the link is created or removed
        /// together with the record in this same log, that is, when the record is in AddRecods or
        /// DelRecords; otherwise it stays set.
        /// </summary>
        private static void GenerateRelationshipChanges(IList<IRecord> changedRecords, RelationshipModifier relationshipModifier,
            List<RelationshipMap> relationshipChanges, DocChangedLog docChangedLog)
        {
            foreach (var record in changedRecords)
            {
                if ((record.Parent as IRecSet).IsVirtual || (record.Parent as IRecSet).IsRadioSpecific )
                {
                    continue;
                }
                RecordSummary parent;
                RecordSummary child;
                BuildRecordSummary(record, out parent, out child);

                var modifier = relationshipModifier;
               
                bool isNeedCheckRelationShip = true;
                switch (modifier)
                {
                    case RelationshipModifier.ADDED_RELATIONSHIP:
                        // E.g. a record both added and selected in this log gets false; selecting
                        // a record that already existed gets true.
                        isNeedCheckRelationShip = !docChangedLog.AddRecods.Contains(record);
                        break;
                    case RelationshipModifier.REMOVED_RELATIONSHIP:
                        //Attribute Record no need.
                        if (record.RecSet.RecSetNatureType == NatureType.PROPERTY)
                        {
                            continue;
                        }

                        isNeedCheckRelationShip = !docChangedLog.DelRecords.Contains(record);
                        break;
                    case RelationshipModifier.ORDER_CHANGED:
                        isNeedCheckRelationShip = false;
                        break;
                }

                relationshipChanges.Add(new RelationshipMap()
                {
                    Parent = parent,
                    Child = child,
                    RelationshipChange = modifier,
                    RelationshipName = child.RecordType,
                    Order = record.RecNum,
                    IsNeedCheckRelationShip = isNeedCheckRelationShip
                });
            }

        }

        /// <summary>
        /// Summarises a reference: the parent is the owning record, typed by its set name and given
        /// no timestamp; the child carries the raw reference value as UUID, typed by the current
        /// referred set only when the value is a unique record identifier and otherwise given an
        /// empty type.
        /// </summary>
        public static void BuildRecordSummary(IRefField refField, out RecordSummary parent, out RecordSummary child)
        {
            var record = refField.Parent as IRecord;
            parent = new RecordSummary()
            {
                RecordType = record.RecSet.Name,
                UUID = record.UUID
            };
            RecordToDBNodeUtil.HandleCommonPropertyValue(record, parent);
            child = new RecordSummary();
            child.UUID = refField.Value;
            if (ElementValueExtensions.IsUnqiueRecordIdentifier(refField.Value))
            {
                child.RecordType= refField.CurReferSetType;
                                    
            }
            else
            {
                child.RecordType = string.Empty;
            }

        }

        /// <summary>
        /// Summarises the link between a record and the record owning its set. The parent's type is
        /// the set holding that owning record (three Parent steps up), and its UUID and timestamp
        /// come from the owning record; parent is null when the set's owner is not an IRecord. The
        /// child is typed by its own set name.
        /// </summary>
        public static void BuildRecordSummary(IRecord childRecord, out RecordSummary parent, out RecordSummary child)
        {
            var parentRecord = childRecord.Parent.Parent as IRecord;
            if (parentRecord == null)
            {
                parent = null;
            }
            else
            {
                parent = new RecordSummary()
                {
                    RecordType = childRecord.Parent.Parent.Parent.Name,
                    UUID = parentRecord.UUID,
                    Timestamp = parentRecord.Timestamp
                };
            }
            RecordToDBNodeUtil.HandleCommonPropertyValue(parentRecord, parent);

            child = new RecordSummary()
            {
                RecordType = childRecord.Parent.Name,
                UUID = childRecord.UUID,
                Timestamp = childRecord.Timestamp
            };
            RecordToDBNodeUtil.HandleCommonPropertyValue(childRecord, child);
        }
    }
}

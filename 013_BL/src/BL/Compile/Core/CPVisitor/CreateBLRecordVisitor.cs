/*
 * Maps each CP record, list entry and field onto records of the target BL document and copies
 * field values into them. VisitBlockType replaces the PartitionCollection context with the
 * StructureLayout that has the block's name. VisitRecord and VisitListEntry get
 * BLRecordDescriptors from a resolver found by the element's name, create any missing recsets and
 * records, store them as MappedBLRecords and then run an optional classifier. VisitField relies on
 * its parent's MappedBLRecords, writes the value into the first matching BL field, and feeds
 * ListletItemMap and ReferenceTracker through TrackIshItemBLRecsetMap.
 */
namespace BL.Compile.Core.CPVisitor
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using BL.Compile.Core.Ish;
    using BL.Compile.Core.Ish.Collections;
        using BL.Compile.Core.Ish.Layouts;
    using BL.Compile.Core.Interface;
    using BL.Compile.Core.Utility;
    using BL.Compile.Interface;
    using BL.Compile.Interface.CPVisitor;
    using BL.Core.Interface;
        using BL.Compile.Definitions;
    using BL.Compile.Core.Definitions;

    internal class CreateBLRecordVisitor : CPAVisitor
    {
        /// <summary>
        /// Supplied by the caller and passed unchanged to every TrackIshItemBLRecsetMap call.
        /// </summary>
        Dictionary<string, Dictionary<IshItemName, List<int>>> ListletItemMap;

        /// <summary>
        /// Used only when no custom resolver is registered, as an argument to
        /// ExecuteBLDefaultResolver.
        /// </summary>
        Dictionary<string, List<IRecSet>> Field2RecsetMap;

        /// <summary>
        /// target blDocument
        /// </summary>
        private IBLDocument BLDocument = null;

        /// <summary>
        /// Context For CP<->BL Map
        /// </summary>
        private IContextHelper contextFinder = null;

        /// <summary>
        /// Filled through TrackIshItemBLRecsetMap during the visit and readable by callers
        /// afterwards.
        /// </summary>
        public ReferenceTracker ReferenceTracker = new ReferenceTracker();

        /// <summary>
        /// Holds the indexless name of every BL record handed out by GetMappedRecord, each name
        /// stored once.
        /// </summary>
        public List<string> NonEmptyRecsetList = new List<string>();

        /// <summary>
        /// Initializes a new instance of the CreateBLRecordVisitor class.
        /// </summary>
        public CreateBLRecordVisitor(IBLDocument BLDocument, IContextHelper fieldFinder, Dictionary<string, Dictionary<IshItemName, List<int>>> listletItemMap, Dictionary<string, List<IRecSet>> field2RecsetMap)
        {
            this.BLDocument = BLDocument;
            this.contextFinder = fieldFinder;
            this.ListletItemMap = listletItemMap;
            this.Field2RecsetMap = field2RecsetMap;
        }

        public override object VisitField(ICPField field, object context)
        {
            // Only fields that sit directly under a record or a list entry are handled; any other
            // parent throws before mapping starts.
            if (field.Parent is ICPRecord)
            {
            }
            else if (field.Parent is ICPListEntry)
            {
            }
            else
            {
                throw new Exception("obsoleted cp fields " + field.FieldName);
            }

            var listelement = field.Parent as ICPFieldContainer;
            var blrecList = listelement.MappedBLRecords;
            // The first mapped BL record that has a child of the same field name receives the
            // value, and later records are not tried. A field with no match is left unmapped
            // without any log entry.
            foreach (var blrec in blrecList)
            {
                var blField = blrec.GetChild(field.FieldName) as IField;
                if (blField != null)
                {
                    // Sync reference fields store the CPSyncRefField marker in place of their
                    // value, and ResolveBLReferenceVisitor later turns that marker into a sync
                    // reference.
                    blField.CPValue = ConvertCPValue2BL(field);
                    field.BLPath = blField.Parent.FullName;
                    field.BLField = blField;
                    Loger.Debug("Unpacking BLField - " + blField.FullName + " = " + blField.CPValue + " mapped to " + field.FullName);
                    // Tracking is keyed on the BL record that owns the matched field, not on the
                    // CP container.
                    listelement.TrackIshItemBLRecsetMap(blField.Parent as IRecord, ListletItemMap, ReferenceTracker);
                    break;
                }
            }

            return context;
        }

        public override object VisitBlockType(ICPBlockType blk, object context)
        {
            bool found = false;
            // The incoming context must be a PartitionCollection. A null or another type leaves
            // pts null, and the foreach then throws NullReferenceException.
            PartitionCollection pts = context as PartitionCollection;
            foreach (Partition pt in pts)
            {
                foreach (StructureLayout thislayout in pt.Layouts)
                {
                    // Partitions and their layouts are searched in order, and the first layout
                    // with the block's name wins and is returned as the new context.
                    if (thislayout.Name == blk.Name)
                    {
                        context = thislayout;
                        found = true;
                        break;
                    }
                }

                if (found == true)
                {
                    break;
                }
            }

            if (found == false)
            {
                throw new Exception("not found block layout");
            }

            Loger.Debug("Start unpacking block type " + blk.Name);
            return context;
        }

        public override object VisitRecord(ICPRecord record, object context)
        {
            var blrList = new List<IRecord>();
            List<BLRecordDescriptor> descriptors = null;

            // Resolvers and classifiers are looked up by the name after RemoveLastIndex, so every
            // indexed instance of the same record shares one resolver.
            string mapKey = record.Name.RemoveLastIndex();
            FindMappedBLRecsetForCPRecord blrecResolver = contextFinder.FindBLRecordResolver(mapKey) as FindMappedBLRecsetForCPRecord;
            // Used only to name the failing resolver in the error log.
            string resolverName = "ExecuteBLDefaultResolver";
            try
            {
                if (blrecResolver != null)
                {
                    resolverName = blrecResolver.Method.Name;
                    descriptors = blrecResolver(record, BLDocument);
                }
                else
                {
                    descriptors = contextFinder.ExecuteBLDefaultResolver(record, BLDocument, Field2RecsetMap);
                }
            }
            catch (Exception ex)
            {
                Loger.Error("CPRecord " + record.FullName + " resolver " + resolverName + " execution failed : " +ex.Message);
                // The bare throw rethrows the original exception with its stack trace after
                // logging.
                throw;
            }
            
            foreach (BLRecordDescriptor dscp in descriptors)
            {
                // A descriptor may carry only a path. In that case the recset is located along
                // that path, with records created as needed, and written back into the descriptor.
                if (dscp.Recset == null)
                {
                    dscp.Recset = CreateAndGetRecset(BLDocument, dscp.RecsetPath);
                }
                
                IRecord blRec = GetMappedRecord(dscp.Recset, dscp.Index);
                blrList.Add(blRec);
            }

            record.MappedBLRecords = blrList;

            // A non-empty record with no mapping is only logged at debug level, and the visit goes
            // on with an empty MappedBLRecords list.
            if (descriptors.Count() == 0 && record.Count() != 0)
            {
                Loger.Debug("Unpacking: cannot find BLRecord for block " + record.FullName);
            }

            // The classifier runs after MappedBLRecords is set and receives that same list, in
            // descriptor order.
            BLRelationshipSetupForCPRecord blrecClassifier = contextFinder.FindBLRecordClassifier(mapKey) as BLRelationshipSetupForCPRecord;
            if (blrecClassifier != null)
            {
                var classifierName = blrecClassifier.Method.Name;
                try
                {
                    blrecClassifier(record, blrList);
                }
                catch (Exception ex)
                {
                    Loger.Error("CPRecord " + record.FullName + " classifier " + classifierName + " execution failed : " + ex.Message);
                    throw;
                }
            }

            // A record with no fields of its own gives VisitField nothing to track, so its mapped
            // records are tracked here directly.
            if (record.CPFields.Count == 0 && record.MappedBLRecords.Count > 0)
            {
                foreach (var rec in record.MappedBLRecords)
                {
                    record.TrackIshItemBLRecsetMap(rec, ListletItemMap, this.ReferenceTracker);
                }
            }
        
            return context;
        }

        public override object VisitListEntry(ICPListEntry entry, object context)
        {
            var blrList = new List<IRecord>();
            List<BLRecordDescriptor> descriptors = null;

            // The regex strips segments such as [Entry 3], so all entries of one list share a
            // resolver and a classifier.
            string mapKey = entry.Name.RemoveSpecialIndex(@"\[Entry \d+\]");
            FindMappedBLRecsetForCPListEntry blrecResolver = contextFinder.FindBLListEntryResolver(mapKey) as FindMappedBLRecsetForCPListEntry;

            Loger.Debug("CPListEntry " + entry.FullName + " mapped to: ");
            string resolverName = "ExecuteBLDefaultResolver";
            try
            {
                if (blrecResolver != null)
                {
                    resolverName = blrecResolver.Method.Name;
                    descriptors = blrecResolver(entry, BLDocument);
                }
                else
                {
                    descriptors = contextFinder.ExecuteBLDefaultResolver(entry, BLDocument, Field2RecsetMap);
                }
            }
            catch (Exception ex)
            {
                Loger.Error("List entry " + entry.FullName + " resolver " + resolverName + " execution failed : " + ex.Message);
                throw;
            }

            foreach (BLRecordDescriptor dscp in descriptors)
            {
                if (dscp.Recset == null)
                {
                    dscp.Recset = CreateAndGetRecset(BLDocument, dscp.RecsetPath);
                }

                IRecord blRec = GetMappedRecord(dscp.Recset, dscp.Index);
                blrList.Add(blRec);
                Loger.Debug(blRec.FullName);
            }
            Loger.Debug("----------------------------------");

            entry.MappedBLRecords = blrList;

            // Unlike a record, a non-empty list entry without a mapping is logged as an error, but
            // still no exception is thrown.
            if (descriptors.Count() == 0 && entry.Count() != 0)
            {
                Loger.Error("Unpacking: cannot find BLRecord for list entry " + entry.FullName);
            }

            BLRelationshipSetupForCPListEntry blrecClassifier = contextFinder.FindBLListEntryClassifier(mapKey) as BLRelationshipSetupForCPListEntry;
            if (blrecClassifier != null)
            {
                string classifierName = blrecClassifier.Method.Name;
                try
                {
                    blrecClassifier(entry, blrList);
                }
                catch (Exception ex)
                {
                    Loger.Error("List entry " + entry.FullName + " classifier " + classifierName + " execution failed : " + ex.Message);
                    throw;
                }
            }

            return context;
        }

        #region private

        private IRecSet CreateAndGetRecset(IBLDocument doc, string path)
        {
            IRecord par = null;
            IRecSet recset = null;
            // Skip(1) drops the empty segment before the leading slash. For /A[2]/B, the loop
            // finds recset /A, makes sure record index 2 exists, continues from that record's
            // FullName, then finds recset B under it and stops.
            var refstrs = path.Split(new[] { '/' }).Skip(1).ToArray();
            string accPath = string.Empty;
            foreach (var refstr in refstrs)
            {
                string id = refstr.RemoveIndex();
                
                accPath = accPath + "/" + id;
                recset = doc.Root.GetNode(accPath) as IRecSet;
                if (recset == null)
                {
                    // Recsets are never created here, only records inside them, so a missing
                    // recset node throws.
                    throw new Exception("recset is null - " + accPath);
                }
                
                // A segment without an index ends the walk: that segment's recset is returned and
                // any later segments are ignored.
                if (id == refstr)
                { 
                    break; 
                }

                var idx = refstr.GetIndex();

                par = GetMappedRecord(recset, idx);
                Loger.Debug("CreateAndGetRecset: Append - " + recset.Last().FullName);
                accPath = par.FullName;
            }

            return recset;
        }

        private IRecord GetMappedRecord(IRecSet recset, int index)
        {
            IRecord rec = null;
            // Appends just enough records for the index to exist. With 2 records and index 4,
            // deltaCount is 3 and indices 2, 3 and 4 are appended; with index 1, deltaCount is 0
            // and nothing is added.
            int deltaCount = index - recset.Count() + 1;
            if (deltaCount > 0)
            {
                for (int i = 0; i < deltaCount; i++)
                {
                    var r = ((IRecSetOperation)recset).AppendRecordWoChildSet();
                    r.CreateRel = CreateRelationship.CheckExist;
                }
                Loger.Debug("Append " + deltaCount + " Records - " + recset.FullName);
            }

            rec = recset[index];
            // Every record returned, whether new or existing, is registered in NonEmptyRecsetList.
            AddNonEmptyRecsetName(rec.FullName);
            return rec;
        }

        private void AddNonEmptyRecsetName(string name)
        {
            string nameWithoutIndex = name.RemoveIndex();
            if (!NonEmptyRecsetList.Contains(nameWithoutIndex))
            {
                NonEmptyRecsetList.Add(nameWithoutIndex);
            }
        }

        private bool FindIgnoreIndex(List<string> source, string toFind)
        {
            // Returns true when any entry equals toFind once both sides have their index removed.
            return source.Find((s) => { return s.RemoveIndex() == toFind.RemoveIndex(); }) != null;
        }
        #endregion

        #region conversion util
        /// <summary>
        /// Get target value.
        /// </summary>
        private object ConvertCPValue2BL(ICPField cpFld)
        {
            var fieldLayout = cpFld.Layout as FieldLayout;
            // Only ItemReferenceFieldLayout fields with a Sync relationship are replaced by the
            // marker; every other field keeps its CP value as it is.
            if ((fieldLayout is ItemReferenceFieldLayout) && (fieldLayout as ItemReferenceFieldLayout).Relationship == ReferenceRelationship.Sync)
            {
                return CPRefConst.CPSyncRefField;
            }
            else
            {
                return cpFld.CPValue;
            }
        }
        #endregion
    }
}

namespace BL.Compile.Core.CPVisitor
{
    using BL.Compile.Core.Ish;
    using BL.Compile.Core.Ish.Layouts;
    using BL.Compile.Core.Utility;
    using BL.Compile.Definitions;
    using BL.Compile.Interface;
    using BL.Compile.Interface.CPValue;
    using BL.Compile.Interface.CPVisitor;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Complete CP document structure
    /// </summary>
    /// <remarks>1) Assign dummy cp record and cp field</remarks>
    class CompleteCPStructureVisitor : CPAVisitor
    {
        Codeplug codeplug = null;
        internal CompleteCPStructureVisitor(Codeplug codeplug)
        {
            this.codeplug = codeplug;
        }

        public override object VisitField(ICPField field, object context)
        {
            if (field.BLField == null)
            {
                Loger.Warn("Obsoleted CP Field: " + field.FullName);
            }

            return context;
        }

        public override object VisitRecord(ICPRecord record, object context)
        {
            // The context must be the block default record that VisitBlockType returns; a null
            // context would fail in the loop below.
            ICPRecord defaultRecord = context as ICPRecord;

            //complete record fields from default record fields
            foreach (var field in defaultRecord)
            {
                if (record[field.FieldName] == null)
                {
                    Loger.Debug("Mapped dummy field " + field.FieldName + " to " + record.FullName);

                    // Fields missing from this record are filled with the default record's own
                    // field object.
                    record[field.FieldName] = field;
                }
            }

            // if the record have no list entries, create an default one list entry
            // fix the crash when enter the 4 volumne setting DTE sub menu
            if (record.CPListEntries.Count() == 0 && (record.Layout as ListLayout) != null && (record.Layout as ListLayout).AllowEmptyList == false)
            {
                record.AppendOneDefaultListEntry();
                Loger.Debug("Append one default list entry to empty cprecord(allowemptylist=false) : " + record.FullName);
            }

            /*
             * Fix the TD23124 crash when press yes(empty dtc) -> yes 
             * the parent ish item is null, since the we don't want to export the dtc contenst
             * so in the dtc case, we forget to set the PBA item and leave it to be null
             * but in here, we assign a new item name to fix the NULL pointer issue.
             */
            if (record.IshItem == null)
            {
                IshType firstIshType = (record.Layout as StructureLayout).IshTypes[0];
                int nextRecIndex = IshItemHelper.GetNextTypeId(firstIshType);
                record.IshItem = new IshItemName(firstIshType.Value, nextRecIndex);
            }

            return defaultRecord.DefaultListEntry;
        }

        public override object VisitListEntry(ICPListEntry entry, object context)
        {
            ICPListEntry defaultEntry = context as ICPListEntry;

            foreach (var field in defaultEntry)
            {
                if (entry[field.FieldName] == null)
                {
                    Loger.Debug("Mapped dummy field " + field.FieldName + " to " + entry.FullName);

                    entry[field.FieldName] = field;
                }
            }

            return context;
        }

        /// <remarks>
        /// Process block types with >= V2 format: 1) ListHeader; 2) List Listlets; 3) Composites
        /// </remarks>
        public override object VisitBlockType(ICPBlockType blk, object context)
        {
            // After removing block not existing block type at last
            // Single instance list's type should add an default record to store record fields
            ListLayout layout = blk.Layout as ListLayout;
            // Block types that must exist get one default record when empty, so their record
            // fields have a place to live.
            if (layout != null && !layout.AllowBlockNotExist)
            {
                if (blk.Count() == 0)
                {
                    ICPRecord r = blk.AppendOneDefaultRecord();

                    Loger.Debug("Append one default record to empty-single-instance-list-block type : " + blk.Name);
                }
            }


            return blk.DefaultRecord;
        }
    }//~cls
}

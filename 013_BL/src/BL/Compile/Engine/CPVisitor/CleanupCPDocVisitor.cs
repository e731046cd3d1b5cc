namespace BL.Compile.Engine.CPVisitor
{
    using BL.Compile.Interface.CPVisitor;
    using BL.Compile.Interface;
    using BL.Compile.Definitions;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <remarks>
    /// Records and field not linked in properties should be removed: 
    /// 1) Block type which contains zero non-default record should be removed;
    /// 2) Record which contains zero non-default fields should be removed
    /// 3) Field should be removed
    /// e.g. phoneless_carplay_bt_hf_snk_ca_resp in property, but not in old pba db
    /// </remarks>
    class CleanupCPDocVisitor : CPAVisitor
    {
        public override object VisitBlockType(ICPBlockType blk, object context)
        {
            List<int> indexs;

            indexs = new List<int>();
            foreach (var rec in blk)
            {
                // Records of a block whose IsSynedRecord is set are always kept.
                if (rec.Marked == false && !blk.IsSynedRecord)
                {
                    indexs.Add(rec.Index);

                    Loger.Debug("Delete non-mapped CP Record: " + rec.FullName);
                }
            }

            // Indexes are deleted from highest to lowest so that removing one does not shift the
            // indexes still waiting to be deleted.
            indexs.Sort();
            indexs.Reverse();

            //delete cprecord in reverse order
            indexs.ForEach((s => blk.DelCPRecord(s)));

            return base.VisitBlockType(blk, context);
        }

        public override object BeginVisitRecord(ICPRecord record, object context)
        {
            List<int> indexs;

            indexs = new List<int>();
            foreach (var listEntry in record.CPListEntries)
            {
                if (listEntry.Marked == false)
                {
                    indexs.Add(listEntry.Index);

                    Loger.Debug("Delete non-mapped CP List Entry: " + listEntry.FullName);
                }
            }

            indexs.Sort();
            indexs.Reverse();

            // Same reverse order as for records, so entry indexes stay valid during deletion.
            indexs.ForEach((s => record.DelListEntry(s)));

            return base.BeginVisitRecord(record, context);
        }


        /// <summary>
        /// Traverse delete indexs in reverse order since TD24719
        /// </summary>
        private void ReverseDelCPItem(List<int> delIndexs,DelCPItem delFunc)
        {
            for (int i = delIndexs.Count() - 1; i >= 0; --i)
            {
                delFunc(delIndexs[i]);
            }
        }
    }//~end class

    /// <summary>
    /// Deletes the CP item at the given index.
    /// </summary>
    internal delegate void DelCPItem(int index);
}

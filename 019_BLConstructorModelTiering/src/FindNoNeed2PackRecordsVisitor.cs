/*
 * Gathers, across every fixed-type-per-index table the visitor reaches, the records whose record
 * number is at or above the set's maximum, and exposes the growing list through Records.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Constructor.ModelTiering
{
    public class FindNoNeed2PackRecordsVisitor : Visitor
    {
        private List<IRecord> records = new List<IRecord>();

        public List<IRecord> Records { get { return this.records; } }
        
        public override void VisitRecSet(IRecSet set)
        {
            if (set.IsPerFixedTypeTable)
            {
                records.AddRange(ModelTieringUtility.GetPerIndexTieredOutRecords(set));
            }
        }
    }
}

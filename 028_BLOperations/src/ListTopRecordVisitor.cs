/*
 * Collects, in visit order, only records whose record set is of top-record type; the list keeps
 * growing across walks.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Operations
{
    public class ListTopRecordVisitor : Visitor
    {
        private List<IRecord> topRecords = new List<IRecord>();

        public List<IRecord> TopRecords
        {
            get { return topRecords; }
        }

        public override void VisitRecord(IRecord record)
        {
            if (record.RecSet.RecSetType == SetType.TOP_RECORD)
            {
                topRecords.Add(record);
            }
        }
    }
}

/*
 * Gathers, in visit order, every visited record whose owning recordset is a top set; callers read
 * AllTopRecords after the walk.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Constructor.Service
{
    public class FindAllTopRecordsVisitor : Visitor
    {
        private List<IRecord> allTopRecords = new List<IRecord>();

        public List<IRecord> AllTopRecords
        {
            get { return allTopRecords; }
        }

        public override void VisitRecord(IRecord record)
        {
            if (record.RecSet.RecSetType == SetType.TopSet)
            {
                allTopRecords.Add(record);
            }
        }
    }
}

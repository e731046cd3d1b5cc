/*
 * Collects every record reached by a visitor walk into a list in visit order; repeated walks
 * append without clearing it.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Operations
{
    public class ListAllRecordVisitor : Visitor
    {
        private List<IRecord> allRecords = new List<IRecord>();

        public List<IRecord> AllRecords
        {
            get { return allRecords; }
        }

        public override void VisitRecord(IRecord record)
        {
            allRecords.Add(record);
        }
    }
}

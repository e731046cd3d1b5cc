/*
 * Collects each record passed to VisitRecord into Records, in visit order, without calling the
 * base implementation.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Operations
{
    public class FindInnerRecordsVisitor : Visitor
    {
        private List<IRecord> _records = new List<IRecord>();

        public List<IRecord> Records
        {
            get { return this._records; }
        }

        public override void VisitRecord(IRecord record)
        {
            _records.Add(record);
        }
    }
}

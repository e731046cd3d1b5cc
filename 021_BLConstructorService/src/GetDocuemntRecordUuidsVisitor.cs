/*
 * Gathers the UUIDs of the non-virtual records reached in a visitor walk, in visit order.
 */
using BL.Core.Interface;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    public class GetDocuemntRecordUuidsVisitor : Visitor
    {
        private List<string> recordsUuids = new List<string>();
        public List<string> RecordsUuids
        {
            get { return recordsUuids; }
        }

        /// <summary>
        /// Virtual records are skipped, so their UUIDs never appear in the list.
        /// </summary>
        public override void VisitRecord(IRecord record)
        {
            if (!record.IsVirtual)
            {
                recordsUuids.Add(record.UUID);
            }
        }
    }
}

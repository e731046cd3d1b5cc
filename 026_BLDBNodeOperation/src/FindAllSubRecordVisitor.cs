/*
 * Collects each record passed to VisitRecord, except those whose creation relationship is REF,
 * into one list that callers read through AllSubRecords after the visit.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.DBNodeOperation
{
    class FindAllSubRecordVisitor : Visitor
    {
        private List<IRecord> _allSubRecords = new List<IRecord>();

        public List<IRecord> AllSubRecords
        {
            get { return _allSubRecords; }
        }

        public override void VisitRecord(IRecord record)
        {
            if (record.CreateRel == CreateRelationship.REF)
            {
                return;
            }

            _allSubRecords.Add(record);
        }
    }
}

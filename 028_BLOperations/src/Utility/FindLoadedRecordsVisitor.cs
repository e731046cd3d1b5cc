using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Operations.Utility
{
    public class FindLoadedRecordsVisitor : Visitor
    {
        private Dictionary<string, string> loadedRecords = new Dictionary<string, string>();
        public Dictionary<string, string> LoadedRecords
        {
            get { return loadedRecords; }
        }

        /// <summary>
        /// Records each visited record as record-set name to UUID.
        /// </summary>
        public override void VisitRecord(IRecord record)
        {
            // Dictionary.Add throws on a duplicate key, so two records whose record sets share a
            // name would fail here; the map holds one UUID per record-set name.
            loadedRecords.Add(record.RecSet.Name, record.UUID);
        }

    }
}

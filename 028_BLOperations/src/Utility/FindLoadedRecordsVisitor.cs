using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Operations.Utility
{
    public class FindLoadedRecordsVisitor : Visitor
    {
        private Dictionary<string, List<string>> loadedRecords = new Dictionary<string, List<string>>();
        public Dictionary<string, List<string>> LoadedRecords
        {
            get { return loadedRecords; }
        }

        /// <summary>
        /// Records each visited record under its record-set name, in visiting order.
        /// </summary>
        public override void VisitRecord(IRecord record)
        {
            // A record set holds many records, so each set name keeps the UUIDs of all of them.
            if (!loadedRecords.ContainsKey(record.RecSet.Name))
            {
                loadedRecords.Add(record.RecSet.Name, new List<string>());
            }

            loadedRecords[record.RecSet.Name].Add(record.UUID);
        }

    }
}

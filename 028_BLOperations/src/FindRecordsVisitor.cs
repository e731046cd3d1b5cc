/*
 * Picks out the visited records whose UUID is in the list given to the constructor and maps each
 * UUID to its record in Records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.RadioDataHandler.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operations
{
    class FindRecordsVisitor:Visitor
    {
        /// <summary>
        /// uuid, Record
        /// </summary> 
        internal Dictionary<string, IRecord> Records
        {
            get { return this._records; } 
        }

        private List<string> _recordUuids = new List<string>();
        private Dictionary<string, IRecord> _records = new Dictionary<string, IRecord>();

        internal FindRecordsVisitor(List<string> recordUuids)
        {
            this._recordUuids = recordUuids;
        }

        public override void VisitRecord(IRecord record)
        {
            // Dictionary.Add throws ArgumentException if two visited records share a UUID from the
            // list.
            if (_recordUuids.Contains(record.UUID))
            {
                _records.Add(record.UUID, record);
            }
        }
    }
}

// Stand-in for the Radio Management server (see RMServerService.cs): the configuration records
// that the editors save, by UUID, each saved with a new time stamp.
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;

namespace RMServer
{
    public partial class RMServerService
    {
        private readonly Dictionary<string, Record> records = new Dictionary<string, Record>();

        /// <summary>
        /// The stand-in locks no configuration (no job or radio holds one), so none is read-only.
        /// </summary>
        public bool IsConfiguationReadOnly(Guid guid)
        {
            this.SignIn();
            return false;
        }

        private static IEnumerable<Record> RecordsOf(DBNode node)
        {
            if (node is Record record)
            {
                yield return record;
            }
            foreach (Record child in (node.ChildNodesList ?? new List<DBNode>()).SelectMany(RecordsOf))
            {
                yield return child;
            }
        }

        /// <summary>
        /// Keeps the created and modified records and drops the deleted ones; the summaries of the
        /// kept ones carry their new time stamps.
        /// </summary>
        public byte[] ModifyDBRecordsCmp(byte[] bytes)
        {
            this.SignIn();
            BLEditSaveDataArg saveData = ConfigurationDataModelUtils.DeserializeAndUnzip<BLEditSaveDataArg>(bytes);
            List<RecordSummary> summaries = new List<RecordSummary>();
            lock (this.syncRoot)
            {
                foreach (DBUpdate update in saveData.UpdatedRecords)
                {
                    foreach (Record record in RecordsOf(update.node).ToList())
                    {
                        if (update.recordModifier == RecordModifier.DELETED_RECORD)
                        {
                            this.records.Remove(record.UUID);
                            continue;
                        }
                        record.Timestamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
                        record.LastModifiedDate = DateTime.Now;
                        this.records[record.UUID] = record;
                        summaries.Add(new RecordSummary { RecordType = record.Name, UUID = record.UUID, Timestamp = record.Timestamp, SetName = record.SetName, Comments = record.Comments, LastModifiedDate = record.LastModifiedDate });
                    }
                }
            }
            return ConfigurationDataModelUtils.SerializeAndZip(summaries);
        }
    }
}

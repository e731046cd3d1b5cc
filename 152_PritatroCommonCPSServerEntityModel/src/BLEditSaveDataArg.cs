using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The save data of an edited document: the records to save, the links to change, the
    /// configuration's root record and the records the changes touch.
    /// </summary>
    [Serializable]
    public class BLEditSaveDataArg
    {
        public List<DBUpdate> UpdatedRecords { get; set; } = new List<DBUpdate>();

        public List<RelationshipMap> RelationshipChanges { get; set; } = new List<RelationshipMap>();

        public DBNode ConfigurationRootNodeChanges { get; set; }

        public List<string> AllChangesImpactedTopSetUuids { get; set; } = new List<string>();

        public List<RecordSummary> ChangedAncestorRecordSumaries { get; set; } = new List<RecordSummary>();

        /// <summary>
        /// The synced values of the records the changes touch.
        /// </summary>
        public SyncData SyncData { get; set; }

        /// <summary>
        /// The synced data of the changed top records, by record UUID, as the server keeps it.
        /// </summary>
        public Dictionary<Guid, GenericModel.DBNodeDataModels.SyncDataSourceRecordDataCarrier> SyncRecords { get; set; }
    }
}

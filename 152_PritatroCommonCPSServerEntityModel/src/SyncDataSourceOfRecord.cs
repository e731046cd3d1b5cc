using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The synced data of one top record of a configuration, as the server keeps it.
    /// </summary>
    public class SyncDataSourceOfRecord
    {
        public Guid Uuid { get; set; }

        /// <summary>
        /// A record that is no entry for synced data is merged only through a record that refers
        /// to it.
        /// </summary>
        public bool IsSkipForBLLSyncData { get; set; }

        public List<Guid> SyncDataReferChildUuids { get; set; }

        /// <summary>
        /// The minimum options the record needs.
        /// </summary>
        public OptionsCollection HOptionData { get; set; }

        /// <summary>
        /// The records the minimum options were taken from beside the top record.
        /// </summary>
        public List<Guid> HoptionReferChildUuids { get; set; } = new List<Guid>();

        /// <summary>
        /// The record's synced values, grouped by the entity they go to.
        /// </summary>
        public Dictionary<SyncDataTypes, List<SyncData_FieldItem>> BLLSyncData { get; set; } = new Dictionary<SyncDataTypes, List<SyncData_FieldItem>>();
    }
}

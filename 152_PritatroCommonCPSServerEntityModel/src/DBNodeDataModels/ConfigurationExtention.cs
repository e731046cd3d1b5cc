using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels
{
    /// <summary>
    /// What a configuration carries beside its document: the synced data of its records.
    /// </summary>
    public partial class ConfigurationExtention
    {
        public Dictionary<Guid, SyncDataSourceOfRecord> SyncRecords { get; set; }

        /// <summary>
        /// The synced records merged into server entities, by entity type.
        /// </summary>
        public Dictionary<SyncDataTypes, object> SyncDataSource { get; set; }
    }
}

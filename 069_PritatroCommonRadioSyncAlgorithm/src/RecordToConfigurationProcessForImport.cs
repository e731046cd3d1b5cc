using Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm
{
    /// <summary>
    /// Merges the synced records of an imported configuration into its server entities.
    /// </summary>
    public static class RecordToConfigurationProcessForImport
    {
        /// <summary>
        /// Each entry record is merged, then the records it refers to, with it as their parent;
        /// the result replaces the configuration's SyncDataSource.
        /// </summary>
        public static void FillSyncDatasourceOfConfiguration(Configuration config)
        {
            Dictionary<SyncDataTypes, object> dataSource = new Dictionary<SyncDataTypes, object>();
            Dictionary<Guid, SyncDataSourceOfRecord> records = config.ConfigurationExt.SyncRecords;
            foreach (SyncDataSourceOfRecord record in records.Values)
            {
                if (record.IsSkipForBLLSyncData)
                {
                    continue;
                }
                Merge(dataSource, record, null);
                if (record.SyncDataReferChildUuids != null)
                {
                    foreach (Guid childUuid in record.SyncDataReferChildUuids)
                    {
                        SyncDataSourceOfRecord child = null;
                        if (records.TryGetValue(childUuid, out child))
                        {
                            Merge(dataSource, child, record.Uuid);
                        }
                    }
                }
            }
            config.ConfigurationExt.SyncDataSource = dataSource;
        }

        private static void Merge(Dictionary<SyncDataTypes, object> dataSource, SyncDataSourceOfRecord record, Guid? parentUuid)
        {
            foreach (KeyValuePair<SyncDataTypes, List<SyncData_FieldItem>> items in record.BLLSyncData)
            {
                RecordToConfigurationMergeUtil.Merger(dataSource, new SyncRecordShell(record.Uuid, items.Key, items.Value), parentUuid);
            }
        }
    }
}

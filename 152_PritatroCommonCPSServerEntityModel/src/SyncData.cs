using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The sync data of one BL top record: its entity property values, grouped by entity type.
    /// </summary>
    [Serializable]
    public class SyncData_Record
    {
        public string BLRecordUuid { get; set; }

        public string BLRecSetName { get; set; }

        public bool IsEntryForSyncData { get; set; }

        public SyncDataTypes TargetEntityType { get; set; }

        public List<SyncData_FieldItem> FieldsAndValue { get; } = new List<SyncData_FieldItem>();

        public Dictionary<SyncDataTypes, List<SyncData_FieldItem>> FieldItemsOfTypes { get; } = new Dictionary<SyncDataTypes, List<SyncData_FieldItem>>();

        /// <summary>
        /// The records this record's synced data refers to.
        /// </summary>
        public List<Guid> SyncDataReferChildUuids { get; } = new List<Guid>();

        public IList<Guid> Get_SyncDataReferChildUuids()
        {
            return this.SyncDataReferChildUuids;
        }

        public Dictionary<SyncDataTypes, List<SyncData_FieldItem>> Get_SyncFieldsAndValue()
        {
            return this.FieldItemsOfTypes;
        }

        public void AddFieldItem(SyncDataTypes type, SyncData_FieldItem item)
        {
            if (!this.FieldItemsOfTypes.ContainsKey(type))
            {
                this.FieldItemsOfTypes.Add(type, new List<SyncData_FieldItem>());
            }

            this.FieldItemsOfTypes[type].Add(item);
        }
    }

    /// <summary>
    /// The sync data of a configuration: all its records, or those a change touched.
    /// </summary>
    [Serializable]
    public class SyncData
    {
        public string ConfigUuid { get; set; }

        public List<SyncData_Record> RecordsOfOneWholeConfiguration { get; } = new List<SyncData_Record>();

        public List<SyncData_Record> ModifiedRecords { get; } = new List<SyncData_Record>();
    }
}

using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm
{
    /// <summary>
    /// The synced values of one record for one entity type, as the merge handlers take them.
    /// </summary>
    public class SyncRecordShell
    {
        public SyncRecordShell(Guid recordUuid, SyncDataTypes targetEntityType, List<SyncData_FieldItem> fieldItems)
        {
            RecordUuid = recordUuid;
            TargetEntityType = targetEntityType;
            FieldItems = fieldItems;
        }

        public Guid RecordUuid { get; private set; }

        public SyncDataTypes TargetEntityType { get; private set; }

        public List<SyncData_FieldItem> FieldItems { get; private set; }

        /// <summary>
        /// The first item for the field, or null when the record has none.
        /// </summary>
        public SyncData_FieldItem GetFiledItemByID(string fieldID)
        {
            if (FieldItems == null)
            {
                return null;
            }
            return FieldItems.Find(item => item.FieldID == fieldID);
        }
    }
}

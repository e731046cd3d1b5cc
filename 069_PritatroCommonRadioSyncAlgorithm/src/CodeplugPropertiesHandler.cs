/*
 * Collects loose key/value properties for a record into a string-keyed dictionary. The dictionary
 * is stored under the record's target type, so RadioPropertiesHandler reuses this logic under its
 * own key.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class CodeplugPropertiesHandler : IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            object model = null;
            Dictionary<string, object> codeplugProperties =null;

            // Unlike the typed handlers, an existing key is used as is, even when its value is
            // null.
            if(dataSource.TryGetValue(record.TargetEntityType,out model))
            {
                codeplugProperties = model as Dictionary<string, object>;
            }
            else
            {
                codeplugProperties = new Dictionary<string, object>();
                dataSource.Add(record.TargetEntityType, codeplugProperties);
            }
            if (record.FieldItems == null)
            {
                return;
            }
            foreach (SyncData_FieldItem item in record.FieldItems)
            {
                // Writing by indexer lets a later record overwrite a key; for example, two records
                // setting "A" to 1 and then 2 leave 2.
                codeplugProperties[item.FieldID] = item.FieldValue;
            }
        }
    }
}

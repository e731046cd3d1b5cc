/*
 * Handles APXFullTrunk child records by copying their fields onto the parent APXRadioSystem. It
 * acts only through MergerWithParent. The parent must already be in the APXRadioSystem map,
 * otherwise the record is dropped without error.
 */
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class FNEMergeHandler: IMergeHandler
    {
        internal override void MergerWithParent(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record, Guid parentUuid)
        {
            object model = null;
            // A missing APXRadioSystem map or a parent UUID not in it means nothing is written.
            if (dataSource.TryGetValue(SyncDataTypes.APXRadioSystem, out model) && model != null)
            {
                Dictionary<Guid, APXRadioSystem> allRadioSystem = model as Dictionary<Guid, APXRadioSystem>;
                APXRadioSystem currentRadioSystem = null;
                IAccessor accesor = AccessorFactory.BuildAccessor<APXRadioSystem>();
                if (allRadioSystem.TryGetValue(parentUuid, out currentRadioSystem))
                {
                    // The parent's own UUID is recorded as the FNE reference before the child's
                    // fields are applied onto the same object.
                    currentRadioSystem.RefTrueRecordUUID_FNE = parentUuid.ToString();
                    if (record.FieldItems != null)
                    foreach (SyncData_FieldItem item in record.FieldItems)
                    {
                        accesor.SetValue(currentRadioSystem, item.FieldID, item.FieldValue);
                    }
                }
            }
        }

        /// <summary>
        /// A record with no parent UUID is accepted and ignored.
        /// </summary>
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
        }
    }
}

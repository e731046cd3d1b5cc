/*
 * Merges one APXRadioSystem sync record into the shared data source. The radio system is found or
 * created by record UUID inside a map stored under the record's target type, and each field item
 * is written onto it by accessor. FNEMergeHandler later looks up this same map by parent UUID, so
 * the parent record has to be merged first.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class APXRadioSystemHandler : IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            object model = null;
            Dictionary<Guid, APXRadioSystem> allRadioSystem = null;
            APXRadioSystem currentRadioSystem = null;
            // A missing key and a null value both cause a new map to be stored here.
            if (dataSource.TryGetValue(record.TargetEntityType, out model) && model != null)
            {
                allRadioSystem = model as Dictionary<Guid, APXRadioSystem>;
                
            }
            else
            {
                allRadioSystem = new Dictionary<Guid, APXRadioSystem>();
                dataSource[record.TargetEntityType] = allRadioSystem;
            }
            // A repeated UUID reuses the existing system, so fields from each later record
            // overwrite earlier values field by field.
            if (!allRadioSystem.TryGetValue(record.RecordUuid, out currentRadioSystem))
            {
                currentRadioSystem = new APXRadioSystem();
                allRadioSystem.Add(record.RecordUuid, currentRadioSystem);
            }
            if (record.FieldItems != null)
            {
                IAccessor accesor = AccessorFactory.BuildAccessor<APXRadioSystem>();
                foreach (SyncData_FieldItem item in record.FieldItems)
                {
                    accesor.SetValue(currentRadioSystem, item.FieldID, item.FieldValue);
                }
            }
        }
    }
}

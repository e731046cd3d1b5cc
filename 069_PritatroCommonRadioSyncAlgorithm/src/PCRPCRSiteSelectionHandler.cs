/*
 * Merges one PCRSiteSelectionList record into the shared data source. The list is found or created
 * by record UUID inside a map stored under the record's target type. Each field item is then set
 * on it through an accessor built for PCRSiteSelectionList.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class PCRPCRSiteSelectionHandler:IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            object model = null;
            Dictionary<Guid, PCRSiteSelectionList> allPCRSiteSelectionList = null;
            PCRSiteSelectionList currentRadioSystem = null;
            // A missing key and a null stored value both lead to a new map being created and
            // stored.
            if (dataSource.TryGetValue(record.TargetEntityType, out model) && model != null)
            {
                allPCRSiteSelectionList = model as Dictionary<Guid, PCRSiteSelectionList>;
            }
            else
            {
                allPCRSiteSelectionList = new Dictionary<Guid, PCRSiteSelectionList>();
                dataSource[record.TargetEntityType] = allPCRSiteSelectionList;
            }
            // A repeated UUID reuses the existing object, so later field values overwrite earlier
            // ones.
            if (!allPCRSiteSelectionList.TryGetValue(record.RecordUuid, out currentRadioSystem))
            {
                currentRadioSystem = new PCRSiteSelectionList();
                allPCRSiteSelectionList.Add(record.RecordUuid, currentRadioSystem);
            }
            if (record.FieldItems != null)
            {
                IAccessor accesor = AccessorFactory.BuildAccessor<PCRSiteSelectionList>();
                foreach (SyncData_FieldItem item in record.FieldItems)
                {
                    accesor.SetValue(currentRadioSystem, item.FieldID, item.FieldValue);
                }
            }
        }
    }
}

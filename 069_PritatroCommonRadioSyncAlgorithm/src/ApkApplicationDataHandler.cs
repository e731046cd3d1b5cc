/*
 * Turns one application-description record into a list of ApkApplicationDesc objects, keyed by the
 * record UUID. The list is stored under AppDataDesc no matter what the record's target type is.
 * Each top-level field item holds a list of entries, and each entry's value is the list of
 * field/value pairs for one descriptor.
 */
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class ApkApplicationDataHandler:IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            Dictionary<Guid, List<ApkApplicationDesc>> apkDataList = new Dictionary<Guid, List<ApkApplicationDesc>>();
            List<ApkApplicationDesc> currentApkList = new List<ApkApplicationDesc>();
            if (record.FieldItems != null)
            {
                IAccessor accesor = AccessorFactory.BuildAccessor<ApkApplicationDesc>();
                foreach (SyncData_FieldItem fieldSet in record.FieldItems)
                {
                    // Two levels of nesting: for example, 2 field sets holding 3 and 1 entries
                    // give 4 descriptors, in input order.
                    List<SyncData_FieldItem> apkList = fieldSet.FieldValue as List<SyncData_FieldItem>;
                    foreach (SyncData_FieldItem langs in apkList)
                    {
                        ApkApplicationDesc currentDesc = new ApkApplicationDesc();
                        List<SyncData_FieldItem> currentList = langs.FieldValue as List<SyncData_FieldItem>;
                        foreach (SyncData_FieldItem item in currentList)
                        {
                            accesor.SetValue(currentDesc, item.FieldID, item.FieldValue);
                        }
                        currentApkList.Add(currentDesc);
                    }
                }
            }
            // The record's UUID is added even when FieldItems is null, which gives an empty list.
            apkDataList.Add(record.RecordUuid, currentApkList);
            // The whole AppDataDesc value is replaced by a map holding only this record, so an
            // earlier record's map is not kept.
            if (dataSource.ContainsKey(SyncDataTypes.AppDataDesc))
            {
                dataSource[SyncDataTypes.AppDataDesc] = apkDataList;
            }
            else
            {
                dataSource.Add(SyncDataTypes.AppDataDesc, apkDataList);
            }
        }
    }
}

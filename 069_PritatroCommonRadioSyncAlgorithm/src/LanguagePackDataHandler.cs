/*
 * Turns one language-pack record into a list of LanguageSettingDesc objects, keyed by the record
 * UUID. The list is stored under LanguagePackDataDesc whatever the record's target type is. Each
 * top-level field item holds a list of entries, and each entry's value is the list of field/value
 * pairs that fills one descriptor.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class LanguagePackDataHandler:IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            Dictionary<Guid, List<LanguageSettingDesc>> languagePackDatas = new Dictionary<Guid, List<LanguageSettingDesc>>();
            List<LanguageSettingDesc> currentLanguageList = new List<LanguageSettingDesc>();
            if (record.FieldItems != null)
            {
                IAccessor accesor = AccessorFactory.BuildAccessor<LanguageSettingDesc>();
                foreach (SyncData_FieldItem fieldSet in record.FieldItems)
                {
                    // Descriptors from every field set are appended to one list; for example,
                    // field sets with 2 and 2 entries give 4 settings, in order.
                    List<SyncData_FieldItem> languagelist = fieldSet.FieldValue as List<SyncData_FieldItem>;                    
                    foreach (SyncData_FieldItem langs in languagelist)
                    {
                        LanguageSettingDesc currentDesc = new LanguageSettingDesc();
                        List<SyncData_FieldItem> currentList = langs.FieldValue as List<SyncData_FieldItem>; 
                        foreach (SyncData_FieldItem item in currentList)
                        {
                            accesor.SetValue(currentDesc, item.FieldID, item.FieldValue);
                        }
                        currentLanguageList.Add(currentDesc);
                    }
                }
            }
            // The UUID is added even when FieldItems is null, which leaves an empty list.
            languagePackDatas.Add(record.RecordUuid, currentLanguageList);
            // The stored value is replaced by a map holding only this record, so an earlier
            // record's languages are not kept.
            if (dataSource.ContainsKey(SyncDataTypes.LanguagePackDataDesc))
            {
                dataSource[SyncDataTypes.LanguagePackDataDesc] = languagePackDatas;
            }
            else
            {
                dataSource.Add(SyncDataTypes.LanguagePackDataDesc, languagePackDatas);
            }
        }
    }
}

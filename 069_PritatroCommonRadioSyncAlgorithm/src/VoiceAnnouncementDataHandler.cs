/*
 * Flattens a voice-announcement record into a list of strings keyed by the record UUID, stored
 * under VoiceAnnouncemenDataDesc. Text-to-speech data already in the data source changes the
 * outcome. TextToSpeechDataHandler always stores a non-null map, so any voice record merged after
 * it gets an empty list.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class VoiceAnnouncementDataHandler:IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            Dictionary<Guid, List<string>> voiceList = new Dictionary<Guid, List<string>>();
            List<string> currentVoiceList = new List<string>();
            //convert if not null
            if (record.FieldItems != null)
            {
                foreach (SyncData_FieldItem item in record.FieldItems)
                {
                    // Values at either nesting level that are not field-item lists are skipped
                    // rather than rejected.
                    List<SyncData_FieldItem> tmps = item.FieldValue as List<SyncData_FieldItem>;
                    if (tmps != null)
                    {
                        foreach (SyncData_FieldItem tmp in tmps)
                        {
                            List<SyncData_FieldItem> langs = tmp.FieldValue as List<SyncData_FieldItem>;
                            if (langs != null)
                            {
                                foreach (SyncData_FieldItem lang in langs)
                                {
                                    // Each innermost value is stored as its string form, and all
                                    // groups are flattened into one list in input order.
                                    currentVoiceList.Add(lang.FieldValue.ToString());
                                }
                            }
                        }


                    }
                }
            }
            bool hasTTS = false;
            // Only key presence with a non-null value counts; the contents of the text-to-speech
            // map are not inspected.
            if (dataSource.ContainsKey(SyncDataTypes.TextToSpeechDataDesc))
            {
                object tts = dataSource[SyncDataTypes.TextToSpeechDataDesc];
                if (tts != null)
                {
                    hasTTS = true;
                }
            }
            if (hasTTS)
            {
                voiceList.Add(record.RecordUuid, new List<string>());
            }
            else
            {
                voiceList.Add(record.RecordUuid, currentVoiceList);
            }
            // The whole value is replaced by a map for this record only.
            if (dataSource.ContainsKey(SyncDataTypes.VoiceAnnouncemenDataDesc))
            {
                dataSource[SyncDataTypes.VoiceAnnouncemenDataDesc] = voiceList;
            }
            else
            {
                dataSource.Add(SyncDataTypes.VoiceAnnouncemenDataDesc, voiceList);
            }
        }
    }
}

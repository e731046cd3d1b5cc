/*
 * Reads a text-to-speech selection from a record and stores it under TextToSpeechDataDesc, keyed
 * by the record UUID. It also interacts with voice-announcement data in the same data source.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class TextToSpeechDataHandler:IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            Dictionary<Guid, List<string>> voiceList = new Dictionary<Guid, List<string>>() ;
            
            string currentVillage = null;
            if (record.FieldItems != null)
            {
                // Each field item overwrites the previous result, so only the last item decides. A
                // value that is not a string, or has no underscore, gives null.
                foreach (SyncData_FieldItem fieldItem in record.FieldItems)
                {
                    currentVillage = fieldItem.FieldValue as string;
                    if (currentVillage == null || !(currentVillage.Contains("_")))
                    {
                        currentVillage = null;
            }
                }
            }
            // The entry is always stored, so a record without a valid value still leaves a
            // non-null map holding a null.
            dataSource[SyncDataTypes.TextToSpeechDataDesc] = new Dictionary<Guid, string>() { { record.RecordUuid, currentVillage } };
            // With a valid value, the voice-announcement data is reset to an empty list for this
            // UUID.
            if (currentVillage != null)
            {
                voiceList = new Dictionary<Guid, List<string>>() { { record.RecordUuid, new List<string>() } };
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
}

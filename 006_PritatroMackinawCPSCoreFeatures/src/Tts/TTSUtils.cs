/*
 * Validates the text-to-speech announcement fields of the loaded configuration by synthesizing
 * each text and checking that its audio fits length limits. RunTTSAudioLenCheck gathers candidate
 * fields from feature 2301 through GetWidePanelSelectedTTSFields and from the zones and channels
 * of feature 2051. It sets each field's Valid flag from CheckTTSVoiceDuration. That check reuses
 * audio held in the shared TTSMemoryAudioRepository for the configured speaker, and synthesizes
 * and measures only text it has not cached.
 */
using AcpBusinessLayer;
using SeldeTro;
using ZalraTia;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Caching;
using Pritatro.MackinawCPS.CoreFeatures.Tts.TTSAudioRepository;
using Path = System.IO.Path;

namespace Pritatro.MackinawCPS.CoreFeatures.Tts
{
    /// <summary>
    /// This class contains methods relating to TTS checks and requests for TTS voice being generated
    /// </summary>
    public static class TTSUtils
    {
        /// <summary>
        /// Upper limit in milliseconds on the duration read from the parsed voice file; it is
        /// public and not readonly, so other code can change it.
        /// </summary>
        public static int TTS_MAX_DURATION_MS = 3800;

        /// <summary>
        /// Returns true when the text is already cached or when its new audio passes two limits:
        /// first the raw byte length against a cap that depends on the product, then the decoded
        /// duration against TTS_MAX_DURATION_MS. Only audio that passes is cached, so failing text
        /// is synthesized again on every call.
        /// </summary>
        public static bool CheckTTSVoiceDuration(string tts) {  

            // The byte-length cap is 8188 when either product flag is set and 4095 otherwise; for
            // example, a 5000-byte clip passes this step in the first case and fails in the
            // second.
            int duration = (ConstraintHelper.UtilityMack.IsAPXNextOrAloha || ConstraintHelper.UtilityMack.IsMahaloRadio) ? 8188 : 4095;

            string speaker = global::Features.Radio_Ergonomics_Configuration.Display_and_Menu.TtsSpeaker.TargetSpeaker;

            // Getting the instance with the current speaker clears any audio cached for a
            // different speaker.
            TTSAudioRepository.TTSMemoryAudioRepository cachedAudioSamples = TTSAudioRepository.TTSMemoryAudioRepository.GetInstance(speaker);

            AudioSampleModel? ttsAudio = cachedAudioSamples.GetAudio(tts);

            if(ttsAudio == null)
            {
                using (var sampleGenerator = new MVASampleGenerator(speaker))
                {
                    ttsAudio = sampleGenerator.GenerateAudioSample(tts);

                    // A unique temp name built from a GUID with the hyphens removed; the file
                    // exists only so the voice file loader can read the bytes back.
                    string tempFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString().Replace("-", "") + ".mva");

                    // A buffer at or above the cap fails without writing a file and without being
                    // cached.
                    if (ttsAudio.AudioBufferLength >= duration)
                    {
                        return false;

                    }
                    else
                    {
                        AcpVoiceFileStruct vcData;
                        // The finally block deletes the temp file whether loading and parsing
                        // succeed or throw; any exception still reaches the caller.
                        try
                        {
                        File.WriteAllBytes(tempFilePath, ttsAudio.AudioBuffer);

                        ACPMotVoiceAnnouncementFileClass vcFile = ZalraTia.ACPMotVoiceAnnouncementFileClass.LoadFromFile(tempFilePath);
                        // The loaded file's voice data is Base64-encoded for
                        // AcpVoiceFileStruct.Parse, whose result supplies the duration checked
                        // next.
                        vcData = AcpVoiceFileStruct.Parse(Convert.ToBase64String(vcFile.VoiceData, 0, vcFile.VoiceData.Length));
                        }
                        finally
                        {
                            File.Delete(tempFilePath);
                        }

                        // The comparison is strictly greater, so a duration of exactly 3800 ms
                        // passes.
                        if (vcData.getVoiceFileDuration() > TTS_MAX_DURATION_MS)
                        {
                            return false;
                        }

                        cachedAudioSamples.AddOrReplaceAudio(tts, ttsAudio);
                    }

                }
            }   
            return true;
        }

        /// <summary>
        /// Maps each record-reference field in the first section of feature 2301 whose value is
        /// 0xFFFF to the string field that the section's GetVoiceAnnouncementTtsMapping method
        /// names for it. Fields with no mapping entry, or whose mapped name matches no string
        /// field, are left out.
        /// </summary>
        public static Dictionary<AcpRecRefField, AcpStringField> GetWidePanelSelectedTTSFields()
        {
            Dictionary<AcpRecRefField, AcpStringField> WidePanelFields = new Dictionary<AcpRecRefField, AcpStringField>();

            Dictionary<string, string> mapping = new Dictionary<string, string>();
            var allFields = FeatureManager.GetFeature(2301)[0].FeatureSectionsCollection.FirstOrDefault().FieldsCollection;
            var vcFields = allFields.OfType<AcpStringField>();

            var widePanelsFields = allFields.OfType<AcpRecRefField>().Where(i => i.Value == 0xFFFF);
            
            var voiceAnnouncement = FeatureManager.GetFeature(2301)[0].FeatureSectionsCollection.FirstOrDefault();
            
            try
            {
                // This is a very personalized solution for customer match up Voice Announcement to customer's field
                mapping = voiceAnnouncement.GetType().GetMethod("GetVoiceAnnouncementTtsMapping", Type.EmptyTypes).Invoke(voiceAnnouncement, null) as Dictionary<string, string>;
            }
            catch (Exception) { }
            foreach (var field in widePanelsFields)
            {
                string voiceCommandField = "";
                // An unmapped field falls back to an empty name, which matches a string field only
                // if one has an empty name.
                if (!mapping.TryGetValue(field.Name, out voiceCommandField))
                {
                    voiceCommandField = "";
                }

                // string.Equals compares ordinally and case-sensitively, and the first matching
                // field wins.
                var voiceCommandFieldId = vcFields.FirstOrDefault(i => i.Name.Equals(voiceCommandField));

                if (voiceCommandFieldId != null)
                {
                    WidePanelFields.Add(field, voiceCommandFieldId);
                }
            }
            return WidePanelFields;
        }

        public static void RunTTSAudioLenCheck()
        {

            SeldeTro.FeatureManager.GetFeature(2301);

            var widePanelFieldValues = GetWidePanelSelectedTTSFields();

            if (widePanelFieldValues.Count() > 0)
            {
                
                foreach (var i in widePanelFieldValues)
                {
                    AcpStringField voiceFileId = i.Value;
                    string? ttsAText = voiceFileId?.ToString();

                    // Valid is set from the check run on the field's ToString text.
                    voiceFileId.Valid = CheckTTSVoiceDuration(ttsAText);             
                }
            }

            // In the zone and channel pass, only zones and channels whose announcement ID holds
            // 0xFFFF have their text checked. The cast yields null, and the pass is skipped, when
            // feature 2051 is not a ZoneChannelAssignmentRecset.
            ZoneChannelAssignmentRecset? recSet = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            if (recSet != null)
            {
                for (int zoneIndex = 0; zoneIndex < recSet.Count; zoneIndex++)
                {
                    Zone zoneSection = ((ZoneChannelAssignment.ZoneChannelAssignment)recSet[zoneIndex]).Zone;
                    if (zoneSection.ZoneVoiceAnnouncementID_A21514.Value == 0xFFFF)
                    {
                        string ttsAText = zoneSection.VCZoneAnnouncement_A21515.ToString();
                        zoneSection.VCZoneAnnouncement_A21515.Valid = CheckTTSVoiceDuration(ttsAText);
                        
                    }

                    // Channels are reached through the zone section's parent assignment record,
                    // and the channels of every zone are visited whatever the zone's own ID is.
                    ChannelAssignmentListInnerRecset channelsRecSet = (ChannelAssignmentListInnerRecset)((ZoneChannelAssignment.ZoneChannelAssignment)zoneSection.Parent).Channels.EmbeddedRecset;
                    for (int channIndex = 0; channIndex < channelsRecSet.Count; channIndex++)
                    {
                        ChannelAssignmentListInnerSection channelSection = ((ChannelAssignmentListInner)channelsRecSet[channIndex]).ChannelAssignmentListInnerSection;
                        if (channelSection.ChannelAnnouncementID_A20175.Value == 0xFFFF)
                        {
                            // Channel text comes from the Value property, whereas zone text comes
                            // from the field's ToString.
                            string ttsAText = channelSection.VCChannelAnnouncement_A20176Value;
                            channelSection.VCChannelAnnouncement_A20176.Valid = CheckTTSVoiceDuration(ttsAText);
                            
                        }
                    }
                }
            }
        }
    }
}

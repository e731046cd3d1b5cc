/*
 * Builds voice announcement list records from .mva files in one shared folder and links codeplug
 * fields to them. SetVoiceAnnouncementDefaults adds a zone file and a channel file, then points
 * zone and channel announcement references at them. On NFPA radios it also adds a set of alert
 * announcements, each linked to a radio-wide field. SetVoiceAnnouncementDefaultsOnCodeplugUpdate
 * adds battery and antenna announcements for NFPA codeplugs whose major version is below 39. Only
 * the update method fills in a default folder, so SetVoiceAnnouncementDefaults depends on
 * SetVoiceAnnouncementPath having been called first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using SpecialFeatures.VoiceAnnouncements.List;
using SpecialFeatures.VoiceAnnouncements.Wide;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class VoiceAnnouncementFixups
    {
        /// <summary>
        /// Folder holding the .mva files, shared by every method here; it stays null until
        /// SetVoiceAnnouncementPath or the update method assigns it.
        /// </summary>
        private static string VoiceAnnouncementPath { get; set; }

        /// <summary>
        /// Calls IncrementCumulativeMax once per existing record; nothing happens when the feature
        /// is absent or has no records.
        /// </summary>
        public static void VoiceAnnouncementListFixup()
        {
            if (FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList) is VoiceAnnouncementListRecSet list && list.Count > 0)
            {
                foreach (VoiceAnnouncementList vaListRec in list.Cast<VoiceAnnouncementList>())
                {
                    list.IncrementCumulativeMax(vaListRec);
                }
            }
        }

        /// <summary>
        /// Recomputes validity of each record's voice file name; a record whose General section is
        /// null is skipped by the null-conditional.
        /// </summary>
        public static void CalculateValidityForVoiceAnnouncementNames()
        {
            if (FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList) is IAcpRecordset list)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    (list[i] as VoiceAnnouncementList).General?.VoiceFileName_A21220Object.CalculateValidity();
                }
            }
            return;
        }

        /// <summary>
        /// This fixup sets the voice announcements definition (MVA) file paths for the respective fields:
        /// voice announcement list, RX zone, and RX channel
        /// </summary>
        public static void SetVoiceAnnouncementDefaults()
        {
            try
            {
                if (FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList) is VoiceAnnouncementListRecSet vaRecSet)
                {
                    // Zone and channel files are added before the NFPA alert files, so the two
                    // zone and channel records come first in the list.
                    SetZoneChannelVoiceAnnouncement(vaRecSet);

                    if (UtilityMack.IsNFPARadio)
                    {
                        SetVoiceAnnouncementsForNfpaModels(vaRecSet);
                    }
                }
            }

            catch (Exception)
            {
                // Rethrows unchanged, so a FileNotFoundException for a missing .mva file reaches
                // the caller.
                throw;
            }
        }

        /// <summary>
        /// Adds announcements that older NFPA codeplugs lack, linking each radio-wide field to a
        /// new list record by its voice file name.
        /// </summary>
        public static void SetVoiceAnnouncementDefaultsOnCodeplugUpdate()
        {
            // Keys are .mva base names; values are the radio-wide fields to point at the matching
            // record.
            Dictionary<string, AcpRecRefField> additionalVoiceAnnouncementFilesAdded = new Dictionary<string, AcpRecRefField>();

            VoiceAnnouncementWide vaFeature = FeatureManager.GetFeature(Parameter.VOICEANNOUNCEMENTWIDE)[0] as VoiceAnnouncementWide;
            VoiceAnnouncementListRecSet vaRecSet = FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList) as VoiceAnnouncementListRecSet;

            // A null version (no radio information or an unparsable string) adds nothing. For
            // example, major version 38 on an NFPA radio adds five entries, while 39 adds none.
            int? codeplugVersion = UtilityMack.GetCodeplugMajorVersionFormString((FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as RadioInformation)?.General?.RadInfoGeneralCodeplugVersion_A7683.Value);
            if (codeplugVersion.HasValue && (codeplugVersion < 39) && UtilityMack.IsNFPARadio)
            {

                additionalVoiceAnnouncementFilesAdded.Add("BatteryHigh", vaFeature.General.RadErgoCfgVAWideBatteryHigh);
                additionalVoiceAnnouncementFilesAdded.Add("BatteryMedium", vaFeature.General.RadErgoCfgVAWideBatteryMedium);
                additionalVoiceAnnouncementFilesAdded.Add("BatteryLow", vaFeature.General.RadErgoCfgVAWideBatteryLow);
                additionalVoiceAnnouncementFilesAdded.Add("BatteryCritical", vaFeature.General.RadErgoCfgVAWideBatteryCritical);
                additionalVoiceAnnouncementFilesAdded.Add("FailedAntenna", vaFeature.General.RadErgoCfgVAWideAntennaFailure);
            }

            // A default folder under CommonApplicationData is used only when no path was set
            // earlier.
            if (string.IsNullOrEmpty(VoiceAnnouncementPath))
            {
                SetVoiceAnnouncementPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Pritatro\ApxFamilyCPS\Common\VoiceAnnouncementMvaFiles"));
            }

            foreach (KeyValuePair<string, AcpRecRefField> pair in additionalVoiceAnnouncementFilesAdded)
            {
                string path = GetVoiceAnnouncementsFilePath(pair.Key);
                if (File.Exists(path))
                {
                    // Validity is recalculated on the new record before it is checked, so the
                    // check below sees the freshly loaded file name.
                    VoiceAnnouncementList vaListSection = vaRecSet.AddDefaultRecord() as VoiceAnnouncementList;
                    SetupVAFile(vaListSection.General, path);
                    vaListSection.General.CalculateValidity();
                    vaListSection.General.VoiceFileName_A21220Object.CalculateValidity();
                    if (vaListSection.General.VoiceFileName_A21220Object.Valid)
                    {
                        // The field is linked by parsing the file name value, not by setting an
                        // index, and then its constraints are run.
                        pair.Value.SetRecset(vaRecSet);
                        pair.Value.ParseValueFrom(vaListSection.General.VoiceFileName_A21220Value);
                        pair.Value.CallConstraints();
                    }
                    else
                    {
                        // An invalid record is removed so the list does not keep an entry that
                        // nothing references.
                        vaRecSet.RemoveRecordAt(vaListSection.Position);
                    }

                    continue;
                }
                // A missing file stops the loop, but records already added for earlier keys
                // remain.
                throw new FileNotFoundException(path);
            }
        }
    
        /// <summary>
        /// Adds "zoneone" then "channelone" as new records, in that order, then either links zones
        /// and channels to them or clears the list.
        /// </summary>
        private static void SetZoneChannelVoiceAnnouncement(VoiceAnnouncementListRecSet vaRecSet)
        {
            List<string> listOfFilesNecessaryForSetup = new List<string>(2);

            listOfFilesNecessaryForSetup.Add("zoneone");
            listOfFilesNecessaryForSetup.Add("channelone");
            foreach (string file in listOfFilesNecessaryForSetup)
            {
                string path = GetVoiceAnnouncementsFilePath(file);
                if (File.Exists(path))
                {
                    VoiceAnnouncementList vaListSection = vaRecSet.AddDefaultRecord() as VoiceAnnouncementList;
                    SetupVAFile(vaListSection.General, path);
                }
                else
                {
                    // If "channelone" is missing, the "zoneone" record added just before it stays
                    // in the list.
                    throw new FileNotFoundException(path);
                }
            }

            // Validation covers every record in the list, not only the two just added.
            if (CheckIfVAFilesAreValid(vaRecSet))
            {
                try
                {
                    // Any exception while linking zones and channels is swallowed, so setup
                    // continues.
                    UpdateZoneChannelAssignments(vaRecSet);
                }

                catch (Exception)
                {
                }
            }
            else
            {
                // Clears every record in the list, including any that existed before this call.
                RemoveInvalidFiles(vaRecSet);
            }
        }
    
        private static void UpdateZoneChannelAssignments(VoiceAnnouncementListRecSet vaRecSet)
        {            
            // A codeplug without a zone assignment recordset is left untouched.
            if (!(FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS) is ZoneChannelAssignmentRecset zoneChannelRecset))
            {
                return;
            }

            foreach (ZoneChannelAssignment zoneChannel in zoneChannelRecset.Cast<ZoneChannelAssignment>())
            {
                RefreshZoneVoiceAnnouncement(zoneChannel, vaRecSet);
            }
        }

        /// <summary>
        /// Adds one record per existing .mva file for the fifteen NFPA alerts and points each
        /// radio-wide field at its record by position.
        /// </summary>
        private static void SetVoiceAnnouncementsForNfpaModels(VoiceAnnouncementListRecSet vaRecSet)
        {
            VoiceAnnouncementWide vaFeature = FeatureManager.GetFeature(Parameter.VOICEANNOUNCEMENTWIDE)[0] as VoiceAnnouncementWide;

            foreach (KeyValuePair<string, AcpRecRefField> pair in new Dictionary<string, AcpRecRefField>
            {
                { "Device_In_NonHazardZoneMode", vaFeature.General.RadErgoCfgVAWideExitHazardZoneMode },
                { "BattHasHadLongExpoToExtrTemp", vaFeature.General.RadErgoCfgVAWideBatteryCumulativeOverTemperature },
                { "FailedAccessory", vaFeature.General.RadErgoCfgVAWideAccessoryFailure },
                { "NonHazardZoneAccessoryAttached", vaFeature.General.RadErgoCfgVAWideNonHZMAccessory },
                { "OutOfRange", vaFeature.General.RadErgoCfgVAWideOutOfRange },
                { "OverTemperature", vaFeature.General.RadErgoCfgVAWideOverTemperature },
                { "Powering_Off", vaFeature.General.RadErgoCfgVAWidePowerDown },
                { "RadSpMicHasHadLongExpoToExtrTemp", vaFeature.General.RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature },
                { "RFDevHasHadLongExpoToExtrTemp", vaFeature.General.RadErgoCfgVAWideRFDeviceCumulativeOverTemperature },
                { "SelfCheckFail", vaFeature.General.RadErgoCfgVAWideSelfCheckFailure },
                { "BatteryHigh", vaFeature.General.RadErgoCfgVAWideBatteryHigh },
                { "BatteryMedium", vaFeature.General.RadErgoCfgVAWideBatteryMedium },
                { "BatteryLow", vaFeature.General.RadErgoCfgVAWideBatteryLow },
                { "BatteryCritical", vaFeature.General.RadErgoCfgVAWideBatteryCritical },
                { "FailedAntenna", vaFeature.General.RadErgoCfgVAWideAntennaFailure },
            })
            {
                string voiceFilesPath = GetVoiceAnnouncementsFilePath(pair.Key);
                if (File.Exists(voiceFilesPath))
                {
                    VoiceAnnouncementList vaListSection = vaRecSet.AddDefaultRecord() as VoiceAnnouncementList;
                    SetupVAFile(vaListSection.General, voiceFilesPath);
                    // The record is linked only if its file name is valid; otherwise it is dropped
                    // so no field references it.
                    if (vaListSection.General.VoiceFileName_A21220Object.Valid)
                    {
                        pair.Value.SetRecset(vaRecSet);
                        pair.Value.ReferencedIndex = vaListSection.Position;
                    }
                    else
                    {
                        vaRecSet.RemoveRecordAt(vaListSection.Position);
                    }
                }
                else
                {
                    // A single missing file aborts the rest, keeping the records already added.
                    throw new FileNotFoundException(voiceFilesPath);
                }
            }
        }

        /// <summary>
        /// For example, "zoneone" becomes the path of zoneone.mva inside the shared folder.
        /// </summary>
        private static string GetVoiceAnnouncementsFilePath(string announcement)
        {
            return Path.Combine(VoiceAnnouncementPath, announcement + ".mva");
        }

        /// <summary>
        /// Loads an .mva file into a list record, setting encode type, hash code, voice data and
        /// name.
        /// </summary>
        private static void SetupVAFile(VoiceAnnouncementGeneralSection record, string pathToVAFile)
        {
            AcpVoiceFileStruct vaFileData = new AcpVoiceFileStruct(pathToVAFile);
            // When the struct holds no voice data, the raw file bytes are read into a writable
            // MemoryStream whose buffer is publicly visible.
            if (vaFileData.voiceData.Length == 0)
            {
                using (Stream sourceStream = File.Open(pathToVAFile, FileMode.Open))
                {
                    byte[] dataBuffer = new byte[sourceStream.Length];
                    sourceStream.Seek(0, SeekOrigin.Begin);
                    sourceStream.Read(dataBuffer, 0, (int)sourceStream.Length);
                    vaFileData.voiceData = new MemoryStream(dataBuffer, 0, dataBuffer.Length, true, true);
                }
            }

            record.VoiceAnnouncementEncodeType_A22264.SetValue((int)vaFileData.compressionType);
            record.VoiceAnnouncementFileHashcode_A24563.SetValue(vaFileData.hashcode);
            record.VoiceFileDataInfo_A21213.SetValue(vaFileData);
            // The stored name drops the folder and extension, e.g. "channelone".
            record.VoiceFileName_A21220Object.Value = Path.GetFileNameWithoutExtension(pathToVAFile);
        }
    
        /// <summary>
        /// Triggers the pertinent constraints to ensure that the created codeplugs have the appropriate RX zone and RX channel
        /// voice announcement settings (i.e., correct VA values and pointers to the corresponding .mva file locations)
        /// </summary>
        private static void RefreshZoneVoiceAnnouncement(ZoneChannelAssignment zn, VoiceAnnouncementListRecSet vaRecSet)
        {
            // Binds the zone's announcement reference to the voice announcement list, then selects
            // the entry at index 1.
            AcpRecRefField recRefZone = zn.Zone.ZoneVoiceAnnouncementID_A21514;
            recRefZone.SetRecset(vaRecSet);

            // Channels are updated only when the zone's reference has items to choose from.
            if (recRefZone.Items.Count > 0)
            {
                recRefZone.ReferencedIndex = 1;
                UpdateChannelAssignments(zn.Channels, vaRecSet);
            }
        }

        public static void SetVoiceAnnouncementPath(string path)
        {
            VoiceAnnouncementPath = path;
        }

        private static bool CheckIfVAFilesAreValid(VoiceAnnouncementListRecSet vaRecSet)
        {
            // Fewer than two records means the zone and channel pair is incomplete.
            if (vaRecSet.Count < 2)
            {
                return false;
            }
            else
            {
                foreach (VoiceAnnouncementList vaFileList in vaRecSet)
                {
                    if (!vaFileList.General.VoiceFileName_A21220Object.Valid)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private static void RemoveInvalidFiles(VoiceAnnouncementListRecSet vaRecSet)
        {
            // Removes index 0 repeatedly until the list is empty.
            while (vaRecSet.Count > 0)
            {
                vaRecSet.RemoveRecordAt(0);
            }
        }

        private static void UpdateChannelAssignments(Channels channels, VoiceAnnouncementListRecSet vaRecSet)
        {
            // Zones with no embedded channel records are skipped.
            if (!channels.HasEmbeddedRecset || channels.EmbeddedRecset.Count == 0)
            {
                return;
            }

            for (int i = 0; i < channels.EmbeddedRecset.Count; i++)
            {
                foreach (var section in channels.EmbeddedRecset[i].FeatureSectionsCollection)
                {
                    // Only visible sections of the ZoneChannelListInner kind receive an
                    // announcement.
                    if (section.HasVisibleObjects && section.FeatureSectionId == FeatureIDs.ZoneChannelListInner)
                    {
                        RefreshChannelAnnouncement(section, vaRecSet);
                    }
                }

                // only the first channel gets an rx channel announcement unless the radio is an NFPA model
                if (!UtilityMack.IsNFPARadio && i == 0)
                {
                    break;
                }
            }
            return;
        }

        /// <summary>
        /// Triggers the pertinent constraints to ensure that the created codeplugs have the appropriate RX channel voice announcement settings
        /// (i.e., correct VA values and pointers to the corresponding .mva file locations)
        /// </summary>
        private static void RefreshChannelAnnouncement(IAcpFeatureSection chanSection, VoiceAnnouncementListRecSet vaRecSet)
        {
            // Sections of any other type are ignored.
            if (!(chanSection is ChannelAssignmentListInnerSection channelSection))
            {
                return;
            }

            AcpRecRefField recRefChannel = channelSection.ChannelAnnouncementID_A20175;
            recRefChannel.SetRecset(vaRecSet);

            // Index 2 is set only when at least two items exist; otherwise the reference is left
            // as it was.
            if (recRefChannel.Items.Count > 1)
            {
                recRefChannel.ReferencedIndex = 2;
            }
        }
    }
}

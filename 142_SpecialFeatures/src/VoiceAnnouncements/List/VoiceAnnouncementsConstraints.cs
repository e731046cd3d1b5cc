/*
 * Holds constraint callbacks for the general section of a voice announcement. One checks the file
 * name and voice data, one fills the fields from a file path while voice data is loading, and one
 * reports editability while restoring a record's validity. The setter records its field changes as
 * undoable tasks in the ContainerTask it receives. The validity check compares the stored hash
 * with one recomputed from the data and applies a byte-size limit that depends on the radio type
 * flag.
 */
using AcpBusinessLayer;
using ZalraTia;
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeTro;
using SeldeTro.UndoRedo;
using UndoRedo = AcpBusinessLayer.UndoRedo;
using AlteNex;
using System.IO;

namespace SpecialFeatures.VoiceAnnouncements.List
{
    class VoiceAnnouncementsConstraints
    {
        /// <summary>
        /// Returns false at once if the name contains a character not allowed in file names.
        /// Otherwise the result is true only when the data is non-empty and its recomputed hash
        /// matches the stored one, and the size check below can still turn this into false.
        /// </summary>
        internal static bool conVoiceAnnouncementFileValidity(IAcpFeatureSection self)
        {
            bool valid = false;

            VoiceAnnouncementGeneralSection source = self as VoiceAnnouncementGeneralSection;

            string voiceName = source.VoiceFileName_A21220Value;
            if (voiceName.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
            {
                return false;
            }
            
            Int32 voiceAnnEncodeType = source.VoiceAnnouncementEncodeType_A22264Value;
            UInt32 voiceFileHashcode = source.VoiceAnnouncementFileHashcode_A24563Value;
            AcpVoiceFileStruct voiceStruct = source.VoiceFileDataInfo_A21213Value;
            if ((null != voiceStruct.voiceData) && (0 != voiceStruct.voiceData.Length))
            {
                if (voiceFileHashcode == ACPMotVoiceAnnouncementFileClass.CalculateHashcode(voiceStruct.voiceData.GetBuffer(), 0, (int)voiceStruct.voiceData.Length))
                {
                    valid = true;
                }
            }

            // More than 8188 bytes fails under either setting of IsAPXNextOrAloha; more than 4095
            // fails when the flag is not set. For example, 5000 bytes passes with the flag and
            // fails without it. The error names the file and is registered once, because
            // ContainsField is checked first.
            if (voiceStruct.voiceData != null)
            {
                //If the user is trying to load and encode a voice file, check file size and select correct error message to report
                if(voiceStruct.voiceData.Length > 8188 ||
                    (!ConstraintHelper.UtilityMack.IsAPXNextOrAloha && voiceStruct.voiceData.Length > 4095))
                {
                    string statusMessage = (ConstraintHelper.UtilityMack.IsAPXNextOrAloha ? CommonResources.AcgResources.ID_VOICEANNOUNCEMENTTOOBIGFORNEXTRADIO : CommonResources.AcgResources.ID_VOICEANNOUNCEMENTTOOBIGFORLEGACYRADIO).AcpStringFormat(voiceName);
                    if (!SeldeTro.AppInfoManager.StatusMsgReport.ContainsField(statusMessage))
                    {
                        SeldeTro.AppInfoManager.StatusMsgReport.RegisterMessage(SeldeTro.StatusMsgType.Error, statusMessage);
                    }
                    return false;
                }
            }
            
            return valid;
        }

        /// <summary>
        /// Does nothing unless voice data is loading. At that point VoiceFileName_A21220Value still
        /// holds the full path, and it is read here before the name is replaced by the base file
        /// name.
        /// </summary>
        internal static void conSetVAFieldsValue(IAcpFeatureSection self, ContainerTask task)
        {
            VoiceAnnouncementGeneralSection GeneralSection = self as VoiceAnnouncementGeneralSection;
            if (AppInfoManager.LoadingVoiceData)
            {
                string filePath = GeneralSection.VoiceFileName_A21220Value;
                AcpVoiceFileStruct voiceStruct = new AcpVoiceFileStruct(filePath);

                task.AddTask(new UndoRedo.ModifyDataTask<Int32>(GeneralSection.VoiceAnnouncementEncodeType_A22264, 1));
                task.AddTask(new UndoRedo.ModifyDataTask<UInt32>(GeneralSection.VoiceAnnouncementFileHashcode_A24563, voiceStruct.hashcode));
                task.AddTask(new UndoRedo.ModifyDataTask<AcpVoiceFileStruct>(GeneralSection.VoiceFileDataInfo_A21213, voiceStruct));
                task.AddTask(new UndoRedo.ModifyDataTask<string>(GeneralSection.VoiceFileName_A21220Object, Path.GetFileNameWithoutExtension(filePath)));
                //Only update string value, so the listsource doesn't get updated.
                // It would remove the "&" from " & " pattern..
                GeneralSection.VoiceFileName_A21220Object.SetValue(Path.GetFileNameWithoutExtension(filePath));
            }
        }

        /// <summary>
        /// Returns the name field's editability unchanged. As a side effect, if the record two
        /// parents above the name field is invalid while the recordset's CumulativeMax is within
        /// MaxVoiceFilesTotalMS, that record is set valid again.
        /// </summary>
        internal static bool conSetVoiceAnnouncementFileEditability(IAcpFeatureSection self)
        {
            VoiceAnnouncementGeneralSection GeneralSection = self as VoiceAnnouncementGeneralSection;

            bool editable = GeneralSection.VoiceFileName_A21220_Editable;

            //After changing the feature state to Implicit and going to the table view the file duration field is still Invalid.
            //Therefore check the file duration field again and if it is valid set the feature to valid.
            FeatureNode fNode = GeneralSection.VoiceFileName_A21220Object.Parent.Parent as FeatureNode;
            if (fNode != null && !fNode.Valid)
            {
                Recordset recset = GeneralSection.ParentRecset as Recordset;
                if (recset != null && recset.CumulativeMax <= VoiceAnnouncementListRecSet.MaxVoiceFilesTotalMS)
                    recset.SetRecordValidity(fNode, true);
            }

            return editable;
        }
    }
}

/*
 * Keeps the recordset of voice announcement files. It fills each new record from a queued file
 * path while voice data is loading, and it tracks the summed playback time of the records against
 * a fixed ceiling in milliseconds. The page's multi-add handler fills the static voiceFiles array
 * and resets vaCount. Each later add then takes the next path from that array, so both must be set
 * before records are added. IncrementCumulativeMax and DecrementCumulativeMax adjust a running
 * total one record at a time, while remove and move re-sum the durations in list order and set
 * validity from the result.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using System;
using System.IO;
using System.Runtime.Serialization;


namespace SpecialFeatures.VoiceAnnouncements.List
{
    [Serializable]
    public sealed class VoiceAnnouncementListRecSet : Recordset, ISerializable
    {
        /// <summary>
        /// Paths queued by the page's multi-add handler. OnFinishedAddRecord reads them in order,
        /// one per added record, while voice data is loading.
        /// </summary>
        public static string[] voiceFiles;
        /// <summary>
        /// Index of the next path in voiceFiles. It is reset to 0 before each multi-add and grows
        /// by one per filled record.
        /// </summary>
        public static int vaCount = 0;
        /// <summary>
        /// Equal to int.MaxValue and returned unchanged by MaxPool.
        /// </summary>
        public static int _MaxPool = 2147483647;
        /// <summary>
        /// Default record limit, used by Max while no override is set.
        /// </summary>
        public static int _Max = 10000;
        public static int _Min = 1;
        /// <summary>
        /// A value of -1 means no override. Any other value, written through the Max setter,
        /// replaces _Max until SetValues puts it back to -1.
        /// </summary>
        internal int _DynMax = -1;

        public VoiceAnnouncementListRecSet():base(AppResources.Voice_Announcement_List, true, false, false)
        {
            this.SetValues();
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Rebuilds the same settings as the public constructor. Because SetValues runs after the
        /// base constructor and sets _DynMax to -1, a Max override made before serialization does
        /// not come back.
        /// </summary>
        internal VoiceAnnouncementListRecSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            this.SetValues();
        }

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// After Max = 50 this returns 50 until SetValues runs again; with no override it returns
        /// 10000.
        /// </summary>
        public override int Max
        {
            get
            {
                return (_DynMax == -1 ? _Max : _DynMax);
            }
            set
            {
                _DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        public override int CounterToMax
        {
            get
            {
                // if Max was already reached inform that no more records are available
                if (CumulativeMax >= MaxVoiceFilesTotalMS)
                    return 0;

                // With no override and three records this gives 10000 - 3 = 9997.
                return Max - Count;
            }
        }

        public bool HasDiffs { get { return _HasDiffs; } }

        #region methods
        /// <summary>
        /// Shared by both constructors. It clears the Max override and sets the feature id, the
        /// table page path and the transfer position, and hides the records from the tree.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            Id = FeatureManager.Ids.VoiceAnnouncementList;
            SingleInstance = false;
            UIPagePath = "SpecialFeatures;Component\\VoiceAnnouncements\\VoiceAnnouncementList\\VoiceAnnouncementListTbl.xaml";
            UIName = AppResources.Voice_Announcement_List;
            DataTransferOrder = 41;
            HideRecordsFromTree = true;
        }

        /// <summary>
        /// Acts only while AppInfoManager.LoadingVoiceData is set. It builds an AcpVoiceFileStruct
        /// from the next queued path and stores its encode type, hash code, data and base file name
        /// on the new record.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            if (AppInfoManager.LoadingVoiceData)
            {
                // The post-increment consumes one slot per add, so the first record takes
                // voiceFiles[0], the second voiceFiles[1], and so on.
                string filPath = voiceFiles[vaCount++];
                VoiceAnnouncementList VASet = record as VoiceAnnouncementList;
                AcpVoiceFileStruct voiceStruct = new AcpVoiceFileStruct(filPath);
                VASet.General.VoiceAnnouncementEncodeType_A22264.SetValue(1);
                VASet.General.VoiceAnnouncementFileHashcode_A24563.SetValue(voiceStruct.hashcode);
                VASet.General.VoiceFileDataInfo_A21213.SetValue(voiceStruct);
                // Only the name without folder or extension is kept, so greeting.wav becomes
                // greeting.
                VASet.General.VoiceFileName_A21220Object.Value = Path.GetFileNameWithoutExtension(filPath);

                //Delete temporary VA file created after mpa loading in RMC.
                if ((ConstraintHelper.UtilityMack.bOpenFromRMC) && ((voiceFiles.Length) <= vaCount))
                {
                    // This is reached only when bOpenFromRMC is set and this add used the final
                    // queued path. Errors from File.Delete are swallowed, so the record stays
                    // filled either way.
                    try
                    {
                        File.Delete(filPath);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }
        
        // VA Specials does not share the Max and MaxPool settings
        public override void IncrementCumulativeMax(IAcpFeatureNode record)
        {
            // A record that is not a VoiceAnnouncementList, or that has no voice data, changes
            // nothing. Otherwise its duration is added, and only this record is invalidated if the
            // total passes the ceiling: a total of 99,999,000 plus a 2,000 ms file gives
            // 100,001,000 and invalidates it.
            VoiceAnnouncementList VAListFeatureNode = record as VoiceAnnouncementList;
            if (VAListFeatureNode != null && VAListFeatureNode.General.VoiceFileDataInfo_A21213Value.voiceData != null)
            {
                int VAdurationMs = VAListFeatureNode.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
                CumulativeMax += VAdurationMs;
                if (CumulativeMax > MaxVoiceFilesTotalMS)
                {
                    SetRecordValidity(record, false);
                }
                CalculateEditability();
            }
        }

        // VA Specials does not share the Max and MaxPool settings
        public override void DecrementCumulativeMax(IAcpFeatureNode record)
        {
            // The total is clamped at 0 instead of going negative: 1,500 minus a 2,000 ms file
            // gives 0. Once the total is back at or under the ceiling, only the record passed in
            // is set valid again.
            VoiceAnnouncementList VAListFeatureNode = record as VoiceAnnouncementList;
            if (VAListFeatureNode != null && VAListFeatureNode.General.VoiceFileDataInfo_A21213Value.voiceData != null)
            {
                int VAdurationMs = VAListFeatureNode.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
                if (CumulativeMax > VAdurationMs)
                    CumulativeMax -= VAdurationMs;
                else
                    CumulativeMax = 0;
                // Once the CumulativeMax is within MaxVoiceFilesTotalMS voice files can be transferred to the Radio, 
                // hence the Voice Announcement file in scope is set to valid.
                if (CumulativeMax <= MaxVoiceFilesTotalMS)
                {
                    SetRecordValidity(record, true);
                }
                CalculateEditability();
            }
        }

        /// <summary>
        /// Supplies a blank VoiceAnnouncementList owned by this recordset whenever the base needs a
        /// new record.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new VoiceAnnouncementList(this);
        }

        /// <summary>
        /// Fixed ceiling of 100,000,000 ms (100,000 seconds) on the summed duration. CounterToMax,
        /// the add, remove and move handlers, and the editability constraint all compare against
        /// it.
        /// </summary>
        public static int MaxVoiceFilesTotalMS
        {
            get
            {
                return 100000000;
            }
        }

        internal static int VoiceFilesTotalMS
        { // Computes the current Voice Files length in milliseconds
            get
            {
                // The list is looked up through FeatureManager rather than taken from an instance,
                // so the result is 0 when that lookup finds no VoiceAnnouncementListRecSet. Only
                // records whose file name field is valid are counted.
                int VoiceFilesTotalMS = 0;
                VoiceAnnouncementListRecSet VAListRecSet = FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList) as VoiceAnnouncementListRecSet;
                if (VAListRecSet != null)
                {
                    foreach (VoiceAnnouncementList VAListFeatureNode in VAListRecSet)
                    {
                        if (VAListFeatureNode.General.VoiceFileName_A21220_Valid)
                            VoiceFilesTotalMS += VAListFeatureNode.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
                    }
                }
                return VoiceFilesTotalMS;
            }
        }

        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            //Once a voice announcement file is removed, the total duration of all the voice announcement files is summed again
            //and every voice announcement file beyond the MaxVoiceFilesTotalMS is set to Invalid.
            VoiceAnnouncementListRecSet VAListRecSet = FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList) as VoiceAnnouncementListRecSet;
            // The running sum counts only records with a valid file name, in list order. A record
            // at which the sum passes the ceiling is marked invalid. Unlike OnFinishedMoveRecord,
            // this pass never sets a record back to valid.
            if ((VAListRecSet != null) && (VAListRecSet.Count > 0))
            {
                int VAfilesTotalDurationMs = 0;
                foreach (VoiceAnnouncementList VAListFeatureNode in VAListRecSet)
                {
                    if (VAListFeatureNode.General.VoiceFileName_A21220_Valid)
                    {
                        VAfilesTotalDurationMs += VAListFeatureNode.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
                        if (VAfilesTotalDurationMs > MaxVoiceFilesTotalMS)
                        {
                            SetRecordValidity(VAListFeatureNode, false);
                        }
                    }
                }
            }

            // Zone and channel announcement references whose UI value equals the field's
            // InvalidText are reset to their default through the undo-aware reset.
            ZoneChannelAssignmentRecset zoneChannelAssignmentRecset = FeatureManager.GetFeature(FeatureManager.Ids.ZoneChannelAssignment) as ZoneChannelAssignmentRecset;
            if ((zoneChannelAssignmentRecset != null) && (zoneChannelAssignmentRecset.Count > 0))
            {
                foreach (ZoneChannelAssignment zone in zoneChannelAssignmentRecset)
                {
                    if (zone.Zone.ZoneVoiceAnnouncementID_A21514_UIValue == zone.Zone.ZoneVoiceAnnouncementID_A21514.InvalidText)
                    {
                        //Set it to the Default NoneAnnouncement
                        zone.Zone.ZoneVoiceAnnouncementID_A21514.ResetToDefaultWithUndo();
                    }

                    // Each zone keeps its channels in an embedded recordset. Zones whose recordset
                    // is empty or of another type are skipped.
                    ChannelAssignmentListInnerRecset channelRecset = zone.Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset;
                    if ((channelRecset != null) && (channelRecset.Count > 0))
                    {
                        foreach (ChannelAssignmentListInner channel in channelRecset)
                        {
                            if (channel.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175_UIValue == channel.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175.InvalidText)
                            {
                                //Set it to the Default NoneAnnouncement
                                channel.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175.ResetToDefaultWithUndo();
                            }
                        }
                    }
                }
            }
        }

        protected override void OnFinishedMoveRecord(IAcpFeatureNode draggedRecord, IAcpFeatureNode targetRecord)
        {
            // Voice files within the MaxVoiceFilesTotalMS can be transferred to the Radio and are set to valid, 
            // the ones beyond it are set to invalid.
            VoiceAnnouncementListRecSet VAListRecSet = FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList) as VoiceAnnouncementListRecSet;
            if ((VAListRecSet != null) && (VAListRecSet.Count > 0))
            {
                // This pass also sets valid each counted record whose running sum is still within
                // the ceiling, so moving a record forward can make it valid and push a later one
                // out. With durations of 60,000,000 then 50,000,000 ms, the sums are 60M (valid)
                // and 110M (invalid). Records whose name field is invalid are skipped and keep
                // their state.
                int VAfilesTotalDurationMs = 0;
                foreach (VoiceAnnouncementList VAListFeatureNode in VAListRecSet)
                {
                    if (VAListFeatureNode.General.VoiceFileName_A21220_Valid)
                    {
                        VAfilesTotalDurationMs += VAListFeatureNode.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
                        if (VAfilesTotalDurationMs > MaxVoiceFilesTotalMS)
                        {
                            SetRecordValidity(VAListFeatureNode, false);
                        }
                        else
                            SetRecordValidity(VAListFeatureNode, true);
                    }
                }
            }
        }

        #endregion methods
    }
}

/*
 * Maintains scan list records (feature 2057) and their member recsets. RefreshScanlistMap rebuilds
 * the key map of each list's member recset. ScanListFixup sets Valid to false on the first
 * priority member reference when it cannot name a usable member.
 * RestoreScanZoneChannelWhenCNVTalkGroupIsDVNOrATG clears zone and channel of members whose
 * channel leads, through assignment, personality and frequency records, to an ASTRO talkgroup ID
 * of 65535 or 65534. It does this only when a lab-tool flag in radio information (feature 2049) is
 * set.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using System.Linq;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class ScanlistFixups
    {
        /// <summary>
        /// In CODEPLUG_COMPARATOR mode the scan lists come from AppInfoManager.ComparatorDocument
        /// instead of FeatureManager, so the refresh acts on the comparator's document; the other
        /// two methods always use FeatureManager.
        /// </summary>
        public static void RefreshScanlistMap()
        {
            IAcpRecordset scnLstRecset;
            if (AppInfoManager.AppMode == ApplicationMode.CODEPLUG_COMPARATOR)
            {
                scnLstRecset = AppInfoManager.ComparatorDocument.GetFeature(2057);
            }
            else
            {
                scnLstRecset = FeatureManager.GetFeature(2057);
            }
            if (scnLstRecset != null && scnLstRecset.Count != 0)
            {
                // RefreshKeyMap is called on every scan list's member recset; the lists themselves
                // and their members are not modified.
                foreach (ScanList scnLst in ((Recordset)scnLstRecset).Cast<ScanList>())
                {
                    ((Recordset)scnLst.ScanListMembers.EmbeddedRecset).RefreshKeyMap();
                }
            }
        }

        public static void ScanListFixup()
        {
            IAcpRecordset scnLstRecset = FeatureManager.GetFeature(2057);
            if (scnLstRecset != null && scnLstRecset.Count != 0)
            {
                foreach (ScanList scnLst in ((Recordset)scnLstRecset).Cast<ScanList>())
                {
                    AcpListField scanType = scnLst.General.ScanLstGeneralScanType_A9058;
                    AcpListField priorityType = scnLst.General.ScanLstGeneralPriority1Type_A8745;
                    AcpRecRefField priorityMember = scnLst.General.ScanLstGeneralPriorityMember1_A8747;
                    // Only scan types 0 and 2 are checked; lists of any other scan type keep their
                    // priority member untouched.
                    if (scanType.Value == 0 || scanType.Value == 2)
                    {
                        // ReferencedIndex is treated as one-based, with 0 meaning no member: the
                        // lookup below needs 1 <= val <= RefRecset.Count and reads val - 1, so val
                        // 3 with 5 members reads RefRecset[2].
                        int val = priorityMember.ReferencedIndex;
                        // Under priority type 1 an empty reference (index 0) is invalid, while
                        // other priority types accept 0.
                        if (priorityType.Value == 1 && val == 0)
                        {
                            priorityMember.Valid = false;
                        }
                        if (priorityMember.RefRecset != null && val >= 1 && val  <= priorityMember.RefRecset.Count)
                        {
                            ScanListInner priorityRec = priorityMember.RefRecset[val - 1] as ScanListInner;
                            // For priority types 1 and 3 the referenced member must have both a
                            // zone and a channel; a 0 in either marks the field invalid, and
                            // nothing here sets Valid back to true.
                            if (priorityType.Value == 1 || priorityType.Value == 3)
                            {
                                if (priorityRec.ScanListInnerSection.ScanLstScanListZone_A9718.Value == 0
                                    || priorityRec.ScanListInnerSection.ScanLstScanListChannel_A7620.Value == 0)
                                {
                                    priorityMember.Valid = false;
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the first radio information record's
        /// RadioInfoLabToolQA00631DvrsPsuActivation_A40166 flag is true; otherwise no scan list is
        /// read.
        /// </summary>
        public static void RestoreScanZoneChannelWhenCNVTalkGroupIsDVNOrATG()
        {
            var radioInfo = (FeatureManager.GetFeature(2049)[0]) as RadioInformation;
            if (radioInfo != null && radioInfo.Labtool != null && radioInfo.Labtool.RadioInfoLabToolQA00631DvrsPsuActivation_A40166 != null && radioInfo.Labtool.RadioInfoLabToolQA00631DvrsPsuActivation_A40166.Value)
            {
                var scanlistRecs = FeatureManager.GetFeature(2057) as ScanListRecset;
                if (scanlistRecs != null)
                {
                    for (int i = 0; i < scanlistRecs.Count; i++)
                    {
                        var scanlistRec = scanlistRecs[i] as ScanList;
                        if (scanlistRec != null && scanlistRec.ScanListMembers != null && scanlistRec.ScanListMembers.EmbeddedRecset != null)
                        {
                            for (int j = 0; j < scanlistRec.ScanListMembers.EmbeddedRecset.Count; j++)
                            {
                                var innerRec = scanlistRec.ScanListMembers.EmbeddedRecset[j] as ScanListInner;
                                // Members whose channel is already 0 are skipped, as are members
                                // with any null link along the chain below.
                                if (innerRec != null && innerRec.ScanListInnerSection != null && innerRec.ScanListInnerSection.ScanLstScanListChannel_A7620 != null && innerRec.ScanListInnerSection.ScanLstScanListChannel_A7620.Value != 0)
                                {
                                    var chanAssignment = innerRec.ScanListInnerSection.ScanLstScanListChannel_A7620;
                                    if (chanAssignment.ReferencedNode != null)
                                    {
                                        // The channel must resolve to a channel assignment entry
                                        // with channel type 0 whose personality reference
                                        // resolves; any other case leaves the member unchanged.
                                        var chanAssignmentList = chanAssignment.ReferencedNode as ChannelAssignmentListInner;
                                        if (chanAssignmentList != null && chanAssignmentList.ChannelAssignmentListInnerSection != null
                                            && chanAssignmentList.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241 != null && chanAssignmentList.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0
                                            && chanAssignmentList.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698 != null && chanAssignmentList.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode != null)
                                        {
                                            var conPersonailty = chanAssignmentList.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality;
                                            // The personality must be a ConventionalPersonality
                                            // with a nonzero Rx voice signal type and the ASTRO
                                            // talkgroup enable flag set.
                                            if (conPersonailty != null && conPersonailty.RxOptions != null && conPersonailty.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != null
                                                && conPersonailty.ASTROTalkgroup != null && conPersonailty.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 != null
                                                && conPersonailty.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0
                                                && conPersonailty.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value
                                                && chanAssignmentList.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560 != null)
                                            {
                                                // The assignment's conventional channel reference
                                                // supplies the frequency options entry whose ASTRO
                                                // talkgroup ID decides the clear.
                                                var freqChannel = chanAssignmentList.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as FrequencyOptionsInner;
                                                if (freqChannel != null && freqChannel.FrequencyOptionsInnerSection != null
                                                    && freqChannel.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281 != null
                                                    && (freqChannel.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65535
                                                    || freqChannel.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65534))
                                                {
                                                    // Only talkgroup ID 65535 or 65534 clears the
                                                    // member, setting both channel and zone to 0; a
                                                    // member whose talkgroup ID is 100 keeps its zone
                                                    // and channel.
                                                    innerRec.ScanListInnerSection.ScanLstScanListChannel_A7620.SetValue(0);
                                                    innerRec.ScanListInnerSection.ScanLstScanListZone_A9718.SetValue(0);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

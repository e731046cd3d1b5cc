/*
 * Holds three constraint callbacks for announcement groups in a trunking personality. Each takes
 * an IAcpFeatureSection that must be an AnnouncementGroup whose Parent is a TrunkingPersonality.
 * The first checks the group's secondary failsoft transmit frequency against the referenced
 * trunking system's type, frequency band, channel tables and the radio-wide Tx band splits. The
 * other two return a flag built from failsoft settings, polling protocol and the announcement
 * group value, and clear it when a receive frequency falls inside certain radio-wide Rx band
 * splits. All three read radio-wide record 0 directly and multiply stored frequency values by 5
 * before comparing them.
 */
using System.Data.Common;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    public static partial class TrunkingPersonalityConstraints
    {
        /// <summary>
        /// Returns true when the secondary failsoft Tx frequency is accepted, false when it is
        /// rejected. Each check can return early, so the first rule that matches decides the
        /// result.
        /// </summary>
        internal static bool conAGFailsoftSecTxFreqIsValid(IAcpFeatureSection self)
        {
            // Both casts use as, so self must be an AnnouncementGroup with a TrunkingPersonality
            // parent. Otherwise the field reads below hit a null reference and throw.
            AnnouncementGroup currentAnnouncementGroup = self as AnnouncementGroup;
            CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkPers = self.Parent as CoreFeatures.TrunkingPersonality.TrunkingPersonality;
            AcpFrequencyField conventionalAGDefaultRxFreqFS = currentAnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895;
            AcpRecRefField trkSystem = trunkPers.General.TrkPerGeneralSystem_A9237;
            // The radio-wide Tx band split table, read from record 0, embedded field 10094. It is
            // used by both the Type2 and the Astro25 branches.
            TxFrequencySplitFPPInnerRecset alltxBandData = (((RadioWideRecset)FeatureManager.GetFeature(FeatureIndex.FeatRadioWide))[0][10094].EmbeddedRecset) as TxFrequencySplitFPPInnerRecset;
            // Runs before any early return, so the Tx field's applicability is recalculated on
            // every call, whatever the validation result.
            currentAnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateApplicability();
            TrunkingSystem.TrunkingSystem trunkingSystem = trkSystem.ReferencedNode as TrunkingSystem.TrunkingSystem;
            // A personality that references no trunking system has nothing to check against, so
            // any value is accepted.
            if (trunkingSystem == null)
            {
                return true;
            }
            // When the radio's frequency ranges are marked open, all band and channel checks below
            // are skipped.
            if (currentAnnouncementGroup.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
            {
                return true;
            }
            // Stored values are multiplied by 5 so Tx, Rx, split bounds and channel spacings share
            // one scale. The fixed offsets below are written in that scale.
            int currentAGTxFrequncy = currentAnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Value * 5;
            int currentRxFrequncy = conventionalAGDefaultRxFreqFS.Value * 5;
            // This gate applies to every system type: a Tx value in a disabled band is rejected
            // before any pairing rule is tried.
            if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(currentAGTxFrequncy))
            {
                return false;
            }
            // Type2 systems accept the value through fixed Tx/Rx offsets for split bands, or
            // through the system's own channel ranges for VHF/UHF bands.
            if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemType.Type2)
            {
                if (trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrkSysGeneralTypeIIFrequencyBandValue.ValueTypeIIVHFUHFExtendedTxSplit)
                {
                    // Each split row is checked by name. Only the 700M_2 and 800M_1 splits can
                    // accept the value here, and each needs an exact Tx/Rx pairing.
                    foreach (var item in alltxBandData)
                    {
                        // 700M_2 is accepted only when the 7800 check passes, Tx lies strictly
                        // between the split's start and end, and Tx equals Rx plus 30000000 in
                        // scaled units.
                        if (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug() && (item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_700M_2 && currentAGTxFrequncy > (item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5 && currentAGTxFrequncy < ((item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5) && currentAGTxFrequncy == conventionalAGDefaultRxFreqFS.Value * 5 + 30000000)
                        {
                            return true;
                        }
                        // 800M_1 uses a half-open range: the start is included and the end is
                        // excluded. Tx must equal Rx minus 45000000.
                        if ((item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_800M_1 && currentAGTxFrequncy >= (item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5 && currentAGTxFrequncy < ((item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5) && currentAGTxFrequncy == conventionalAGDefaultRxFreqFS.Value * 5 - 45000000)
                        {
                            return true;
                        }
                    }
                }
                // This is not an else of the split loop, so an extended-split value that matched
                // no split falls through and is rejected here. With the negative-offset band, Tx
                // must be exactly Rx minus 39000000. For example, a scaled Rx of 50000000 needs a
                // Tx of 11000000.
                if (trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrkSysGeneralTypeIIFrequencyBandValue.ValueTypeIIVHFUHFWithNegativeOffset && (currentAGTxFrequncy == conventionalAGDefaultRxFreqFS.Value * 5 - 39000000))
                {
                    return true;
                }
                else if ((trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrkSysGeneralTypeIIFrequencyBandValue.VHF) ||
                       (trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrkSysGeneralTypeIIFrequencyBandValue.UHF) ||
                       (trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrkSysGeneralTypeIIFrequencyBandValue.UHF1))
                {
                    // A missing referenced node returns true, the same outcome as the check at the
                    // top of the method.
                    if (trkSystem.ReferencedNode == null)
                    {
                        return true;
                    }
                    // The trunking system's channel range table. Any enabled row that contains the
                    // Tx value on its grid accepts it.
                    var obt = trkSystem.ReferencedNode[TrunkingSystemIDs.ChannelRangesMHz].EmbeddedRecset as Recordset;
                    foreach (var item in obt)
                    {
                        // The row must have Tx enabled and hold Tx within the inclusive start..end
                        // range. A spacing of 0 skips the grid test. For example, start 1000 and
                        // spacing 3 scale to 5000 and 15: Tx 1006 gives 5030, and (5030-5000)%15
                        // is 0, so it passes. Tx 1004 gives 5020, leaves remainder 5, and the next
                        // row is tried.
                        if ((item[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value && currentAGTxFrequncy >= (item[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5 && currentAGTxFrequncy <= (item[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value * 5 && ((item[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value == 0 || (((currentAGTxFrequncy - (item[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5) % ((item[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value * 5))) == 0))
                        {
                            return true;
                        }
                    }
                }
            }
            else if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemType.Astro25)
            {
                // The helper's 7800/900 check runs first and can accept the value without
                // consulting any table.
                if (ConstraintHelper.UtilityMack.IsTxFrquencyBandValidOn7800And900ForAstro25(currentRxFrequncy, currentAGTxFrequncy))
                {
                    return true;
                }
                // Only the VHF, UHF1 and UHF2 splits lead to the channel ID check. A Tx value
                // inside none of them reaches the final false.
                foreach (var item in alltxBandData)
                {
                    if ((item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_VHF || (item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF1 || (item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF2)
                    {
                        // The split range is inclusive at both ends, unlike the half-open 800M_1
                        // test above.
                        if (currentAGTxFrequncy >= (item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5 && currentAGTxFrequncy <= (item[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5)
                        {
                            if (trkSystem.ReferencedNode == null)
                            {
                                return true;
                            }
                            // The ASTRO25 channel ID table of the referenced system. Each row
                            // gives a base frequency, a channel spacing and a transmit offset.
                            var obt = trkSystem.ReferencedNode[TrunkingSystemSections.TRK_SYS_ASTRO25_CH_INFO_RX].EmbeddedRecset as Recordset;
                            foreach (var channelId in obt)
                            {
                                // Only rows whose identifier-enable flag is false are examined.
                                // Enabled rows are skipped entirely.
                                if ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value == false)
                                {
                                    // With a spacing, Tx must lie in the 4095 steps above the base
                                    // and sit on the grid. For example, base 1000 and spacing 5
                                    // scale to 5000 and 25, so the window is 5000..107375. A Tx of
                                    // 5050 leaves (5050-5000)%25 = 0 and is accepted.
                                    if ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)
                                    {
                                        if (currentAGTxFrequncy >= (channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 &&
                                            currentAGTxFrequncy <= ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5) + ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095) &&
                                            ((currentAGTxFrequncy - (channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5) %
                                             ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5)) == 0)
                                        {
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        // With zero spacing, the window collapses to base..base.
                                        // The modulo, which would divide by zero, is not
                                        // evaluated, and only an exact base match is accepted.
                                        if (currentAGTxFrequncy >= (channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 &&
                                            currentAGTxFrequncy <= ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5) + ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095))
                                        {
                                            return true;
                                        }
                                    }
                                    // If Tx did not match the base directly, it is tried against
                                    // base shifted by the transmit offset, using the same window
                                    // and grid rules.
                                    int currentAGTxFrequncyRef = (channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5;

                                    // A sign value of 1 adds the offset. Any other sign value
                                    // subtracts it.
                                    if ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Value == 1)
                                    {
                                        currentAGTxFrequncyRef = currentAGTxFrequncyRef + (channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * 5;
                                    }
                                    else
                                    {
                                        currentAGTxFrequncyRef = currentAGTxFrequncyRef - (channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * 5;
                                    }
                                    // These repeat the base-frequency tests against the shifted
                                    // reference. Zero spacing again means Tx must equal the
                                    // reference exactly.
                                    if ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)
                                    {
                                        if ((currentAGTxFrequncy >= (currentAGTxFrequncyRef)) && (currentAGTxFrequncy <= currentAGTxFrequncyRef + ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095)))
                                        {
                                            if (((currentAGTxFrequncy - currentAGTxFrequncyRef) % ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5)) == 0)
                                            {
                                                return true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if ((currentAGTxFrequncy >= (currentAGTxFrequncyRef)) && (currentAGTxFrequncy <= currentAGTxFrequncyRef + ((channelId[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095)))
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached for system types other than Type2 and Astro25, and whenever no rule above
            // accepted the value.
            return false;
        }

        /// <summary>
        /// 35749 The RX frequency shall NOT follow the limitations as defined in 35657 if
        /// Group type polling is not Off (07) and Announcement group for Poll = Max value.
        /// </summary>
        internal static bool conAGSecondaryTxFreqApplicabilityEditbl(IAcpFeatureSection self)
        {
            // As in the validator above, self must be an AnnouncementGroup with a
            // TrunkingPersonality parent, or the field reads throw.
            AnnouncementGroup currentAG = self as AnnouncementGroup;
            CoreFeatures.TrunkingPersonality.TrunkingPersonality trunk = self.Parent as CoreFeatures.TrunkingPersonality.TrunkingPersonality;
            AcpCustomRangeField agField = currentAG.TrkPerAnnouncementGroupAnnouncementGroup_A7444;
            AcpListField pollingProtocolType = trunk.General.TrkPerGeneralProtocolType_A8767;
            // The radio-wide Rx band split table from record 0, embedded field 10096. Its rows are
            // matched by split name.
            RxFrequencySplitFPPInnerRecset allRxValues = (((RadioWideRecset)FeatureManager.GetFeature(FeatureIndex.FeatRadioWide))[0][10096].EmbeddedRecset) as RxFrequencySplitFPPInnerRecset;
            // The secondary failsoft Rx value, scaled by 5 to match the split bounds.
            int rxFreq = currentAG.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Value * 5;
            // True only when failsoft is StandardFleet, both the group failsoft and secondary
            // failsoft flags are set, and the group value is not 4095 under normal polling or not
            // 0 under ultra-fast polling. Any other protocol leaves it false.
            bool isApPollingNormalOrUltraFast = trunk.General.TrkPerGeneralFailsoftType_A8599.Value == FailsoftType.StandardFleet
                                                && currentAG.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value
                                                && currentAG.TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value
                                                && ((pollingProtocolType.Value == (int)ProtocolTypePersonalityValue.NormalPolling && agField.Value != 4095)
                                                    || (pollingProtocolType.Value == (int)ProtocolTypePersonalityValue.UltraFastPolling && agField.Value != 0));
            // When the flag is set, an Rx value inside any excluded band split turns the result to
            // false.
            if (pollingProtocolType.Value == (int)ProtocolTypePersonalityValue.NormalPolling
                && isApPollingNormalOrUltraFast)
            {
                foreach (var item in allRxValues)
                {
                    // 700M, 700M_1 and 900M use an exclusive range. An Rx value equal to a split's
                    // start or end is not excluded.
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M
                        || (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1
                        || (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFreq > (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    // 800M uses a half-open range. For example, bounds 100 and 200 scale to 500
                    // and 1000, so Rx 500 is excluded while Rx 1000 is not.
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && rxFreq >= (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                        && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        return false;
                    }
                }
            }
            else if (pollingProtocolType.Value == (int)ProtocolTypePersonalityValue.UltraFastPolling
                &&
                isApPollingNormalOrUltraFast)
            {
                // The same bands are excluded as under normal polling, with 900M tested separately
                // under the same exclusive bounds.
                foreach (var item in allRxValues)
                {
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M
                        || (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (rxFreq > (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && rxFreq >= (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                        && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        return false;
                    }
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M
                        && rxFreq > (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                        && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        return false;
                    }
                }
            }
            // If the flag is false, both loops are skipped and false is returned. If the flag is
            // true, true is returned only when no excluded split contained the Rx value.
            return isApPollingNormalOrUltraFast;
        }

        /// <summary>
        /// 35750 The TX frequency shall NOT follow the limitations as defined in 35656 if
        /// AP Polling type is Normal (0x02) and Announcement group for Poll = 4095.
        /// </summary>
        internal static bool conAGFailsoftTxFreqApplicabilityEditabl(IAcpFeatureSection self)
        {
            // Same casting precondition as the methods above.
            AnnouncementGroup currentAG = self as AnnouncementGroup;
            CoreFeatures.TrunkingPersonality.TrunkingPersonality trunk = self.Parent as CoreFeatures.TrunkingPersonality.TrunkingPersonality;
            AcpCustomRangeField agField = currentAG.TrkPerAnnouncementGroupAnnouncementGroup_A7444;
            AcpListField pollingProtocolType = trunk.General.TrkPerGeneralProtocolType_A8767;
            RxFrequencySplitFPPInnerRecset allRxValues = (((RadioWideRecset)FeatureManager.GetFeature(FeatureIndex.FeatRadioWide))[0][10096].EmbeddedRecset) as RxFrequencySplitFPPInnerRecset;
            // Uses the group's primary failsoft Rx value rather than the secondary one.
            int rxFreq = currentAG.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Value * 5;
            // Unlike the secondary-frequency method, the group's secondary failsoft flag is not
            // required here. The 4095 and 0 group-value rules are the same.
            bool isApPollingNormalOrUltraFast = currentAG.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value
                                                && trunk.General.TrkPerGeneralFailsoftType_A8599.Value == FailsoftType.StandardFleet
                                                && ((pollingProtocolType.Value == (int)ProtocolTypePersonalityValue.NormalPolling && agField.Value != 4095)
                                                    || (pollingProtocolType.Value == (int)ProtocolTypePersonalityValue.UltraFastPolling && agField.Value != 0));
            // Under normal polling, Rx inside the 700M, 700M_1 or 900M splits (exclusive range) or
            // the 800M split (half-open range) clears the result.
            if (pollingProtocolType.Value == (int)ProtocolTypePersonalityValue.NormalPolling
                &&
                isApPollingNormalOrUltraFast)
            {
                foreach (var item in allRxValues)
                {
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M
                        || (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1
                        || (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (rxFreq > (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && rxFreq >= (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                        && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        return false;
                    }
                }
            }
            else if (pollingProtocolType.Value == (int)ProtocolTypePersonalityValue.UltraFastPolling
                &&
                isApPollingNormalOrUltraFast)
            {
                // Under ultra-fast polling, the same four bands with the same bounds clear the
                // result, with 900M checked on its own.
                foreach (var item in allRxValues)
                {
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M
                        || (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (rxFreq > (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && rxFreq >= (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                        && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        return false;
                    }
                    if ((item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M
                        && rxFreq > (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                        && rxFreq < (item[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                    {
                        return false;
                    }
                }
            }
            // False when the flag was never set. Otherwise true, because every excluded split was
            // passed without a match.
            return isApPollingNormalOrUltraFast;
        }
    }
}

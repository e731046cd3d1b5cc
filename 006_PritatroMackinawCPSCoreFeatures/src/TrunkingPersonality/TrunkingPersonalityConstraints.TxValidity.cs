/*
 * Holds trunking-personality constraint functions that decide whether a frequency field applies,
 * derive a value, or accept a value. Each one reads band splits from row 0 of feature 2045, using
 * either the receive or the transmit split table. It multiplies stored frequencies and split
 * limits by 5 so they share one scale, then tests them against band limits and against fixed
 * offsets of 30000000, 45000000 and 39000000 on that scale. The setter does not write the field
 * directly. It adds ModifyDataTask entries to the caller's ContainerTask and divides by 5 to
 * return to the stored scale. The validators return true as soon as any rule accepts and false
 * when none do.
 */
using System;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;


namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    public static partial class TrunkingPersonalityConstraints
    {
        /// <summary>
        /// Returns true only when a Type II personality with a referenced system meets every
        /// condition below, and its secondary receive frequency lies in none of the 700M, 700M_1,
        /// 800M or 900M receive splits. Otherwise it returns false.
        /// </summary>
        internal static bool conTypeIISecondaryTxApplicability(IAcpFeatureSection self)
        {
            // self must be the personality's General section. The as cast would yield null for any
            // other section, and the member access on the next line would then throw.
            General section = self as General;
            AcpListField failsoftType = section.TrkPerGeneralProtocolType_A8767;
            // The receive split table is row 0 of feature 2045. Every row of it is scanned below.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RxFrequencySplitFPPInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][RadioWideFPPIndex.RX_Frequency_Split_FPP].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // Scaling by 5 puts this value on the same scale as the split limits, which are also
            // multiplied by 5. For example, a stored value of 1,702,000 becomes 8,510,000.
            int secondaryRxFreq = section.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.Value * 5; // convert into 100 Hz

            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem refSystem = section.TrkPerGeneralSystem_A9237.ReferencedNode as
                          Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;


            // readonly_state carries the returned result. It stays false when no system is
            // referenced, so the method then returns false without scanning any split.
            Boolean readonly_state = false;

            // All conditions must hold: Type II protocol, trunked-repeater failsoft, the secondary
            // failsoft flag set, and a system coverage type other than IFTN_MODE, COMP_MIX, CO_EX
            // or OPT_COVERAGE. Any one of those four coverage types makes the result false.
            if (refSystem != null)
            {
                // Enable only if in trunked repeater mode and failsoft is enabled
                readonly_state = ((failsoftType.Value == (int)TrunkingPersonality.ProtocolTypeType.TYPE_II_PROTOCOL)
                    && (section.TrkPerGeneralFailsoftType_A8599.Value == (int)TrunkingPersonality.FailsoftTypeType.TRUNKED_REPEATER_FAILSOFT)
                    && (refSystem.General.TrkSysGeneralCoverageType_A7782.Value != (int)TrunkingSystem.TrunkingSystem.CoverageTypeType.IFTN_MODE)
                    && (refSystem.General.TrkSysGeneralCoverageType_A7782.Value != (int)TrunkingSystem.TrunkingSystem.CoverageTypeType.COMP_MIX)
                    && (refSystem.General.TrkSysGeneralCoverageType_A7782.Value != (int)TrunkingSystem.TrunkingSystem.CoverageTypeType.CO_EX)
                    && (refSystem.General.TrkSysGeneralCoverageType_A7782.Value != (int)TrunkingSystem.TrunkingSystem.CoverageTypeType.OPT_COVERAGE)
                    && (section.TrkPerGeneralSecondaryFailsoft_A19991.Value)
                    );
            }
            // The protocol test repeats one already inside readonly_state, so the scan runs only
            // when the result would otherwise be true. The scan can only turn that result into
            // false.
            if ((failsoftType.Value == (int)TrunkingPersonality.ProtocolTypeType.TYPE_II_PROTOCOL) && readonly_state)
            {
                foreach (IAcpFeatureNode node in recset)
                {
                    // For 700M, 700M_1 and 900M rows both limits are exclusive. With a split
                    // scaled from 7,640,000 to 7,760,000, a frequency equal to either limit is
                    // kept, while 7,700,000 makes the method return false.
                    if ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M
                        || (node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1
                        || (node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M)
                    {
                        if (secondaryRxFreq > ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)
                            && secondaryRxFreq < ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                        {
                            // Cannot use Tx frequency of 700M & 900M band
                            return false;
                        }
                    }
                    // For 800M rows the start is inclusive and the end exclusive. A frequency
                    // equal to the split start is rejected, and one equal to the split end is
                    // kept.
                    if ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M)
                    {
                        if (secondaryRxFreq >= ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)
                            && secondaryRxFreq < ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                        {
                            // Cannot use Tx frequency of 800M band
                            return false;
                        }
                    }
                }
            }

            // Reached when no split row contains the secondary receive frequency, or when the
            // conditions above were not met.
            return readonly_state;
        }


        /// <summary>
        /// Derives the talkgroup's secondary failsoft transmit frequency from its secondary
        /// failsoft receive frequency, based on which receive split holds it. The result is queued
        /// on task instead of being written. Type II and Type IX follow the same rules, and any
        /// other protocol type queues nothing.
        /// </summary>
        internal static void conSetValueTGSecondaryFailsoftTxFrequency(IAcpFeatureSection self, ContainerTask task)
        {
            var section = self as TalkgroupInnerSection;
            // The protocol type is read from the owning personality's General section. self's
            // parent recset's parent section must have a TrunkingPersonality as its parent.
            AcpListField field_FailsoftType = (self.ParentRecset.ParentSection.Parent as TrunkingPersonality).General.TrkPerGeneralProtocolType_A8767;
            AcpFrequencyField field_SecTxFreq = section.TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902;
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RxFrequencySplitFPPInnerRecset recset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][RadioWideFPPIndex.RX_Frequency_Split_FPP].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // Scaled by 5 to match the split limits. The queued values below divide by 5 again,
            // and since every offset is a multiple of 5 the division is exact.
            int secondaryRxFreq = section.TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Value * 5; // Convert into 100 Hz

            // Type II personalities use the receive split table to pick the offset.
            if (field_FailsoftType.Value == (int)TrunkingPersonality.ProtocolTypeType.TYPE_II_PROTOCOL)
            {
                // Every row is visited and the loop does not stop after a match. Each row that
                // contains the frequency adds its own task, in row order. When no row matches,
                // nothing is queued and the field keeps its value.
                foreach (IAcpFeatureNode node in recset)
                {
                    if ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M
                        || (node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        // 700M and 700M_1 limits are exclusive. The new value is the receive value
                        // plus 30000000 on the scaled axis. For example, a stored receive value of
                        // 10,000,000 scales to 50,000,000, becomes 80,000,000, and is queued as
                        // 16,000,000.
                        if (secondaryRxFreq > ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)
                            && secondaryRxFreq < ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                        {
                            // 700 MHz Band
                            task.AddTask(new ModifyDataTask<int>(field_SecTxFreq, (secondaryRxFreq + 30000000) / 5));
                            // The continue skips the 800M and 900M tests, which cannot match a row
                            // already named 700M or 700M_1.
                            continue;
                        }
                    }
                    // An 800M row uses an inclusive start and exclusive end and subtracts
                    // 45000000, so a stored value drops by 9,000,000. Otherwise a 900M row with
                    // both limits exclusive subtracts 39000000, so a stored value drops by
                    // 7,800,000.
                    if ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && secondaryRxFreq >= ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)
                        && secondaryRxFreq < ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        // 800 MHz Band
                        task.AddTask(new ModifyDataTask<int>(field_SecTxFreq, (secondaryRxFreq - 45000000) / 5));
                    }
                    else if ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M
                    && secondaryRxFreq > ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)
                    && secondaryRxFreq < ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        // 900 MHz Band
                        task.AddTask(new ModifyDataTask<int>(field_SecTxFreq, (secondaryRxFreq - 39000000) / 5));
                    }
                }
            }
            else if (field_FailsoftType.Value == (int)TrunkingPersonality.ProtocolTypeType.TYPE_IX_PROTOCOL)
            {
                // The Type IX branch repeats the Type II loop step for step, so both protocols
                // derive the same transmit value from the same receive value.
                foreach (IAcpFeatureNode node in recset)
                {
                    // Same exclusive 700M and 700M_1 test and +30000000 offset as the Type II
                    // branch.
                    if ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M
                    || (node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                    {
                        if (secondaryRxFreq > ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)
                            && secondaryRxFreq < ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                        {
                            // 700 MHz Band
                            task.AddTask(new ModifyDataTask<int>(field_SecTxFreq, (secondaryRxFreq + 30000000) / 5));
                            // Skips the 800M and 900M tests for this row, as in the Type II
                            // branch.
                            continue;
                        }
                    }
                    // 800M uses an inclusive start with -45000000, and 900M uses exclusive limits
                    // with -39000000, exactly as in the Type II branch.
                    if ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M
                        && secondaryRxFreq >= ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)
                        && secondaryRxFreq < ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        // 800 MHz Band
                        task.AddTask(new ModifyDataTask<int>(field_SecTxFreq, (secondaryRxFreq - 45000000) / 5));
                    }
                    else if ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M
                            && secondaryRxFreq > ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5)
                            && secondaryRxFreq < ((node[RadioWideFPPIndex.RX_Frequency_Split_FPP_inner] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5))
                    {
                        // 900 MHz Band
                        task.AddTask(new ModifyDataTask<int>(field_SecTxFreq, (secondaryRxFreq - 39000000) / 5));
                    }
                }
            }
        }

        /// <summary>
        /// Validates an announcement group's failsoft transmit value against its failsoft receive
        /// value and the referenced system. It accepts without a system or with open frequencies.
        /// Otherwise it rejects when the transmit band is disabled, then applies Type II band
        /// offsets and channel ranges, or the ASTRO 25 rules, and returns false for any other
        /// system type.
        /// </summary>
        internal static bool conAGFailsoftTxFreqIsValid(IAcpFeatureSection self)
        {
            AnnouncementGroup section = self as AnnouncementGroup;
            var Parent = self.Parent as TrunkingPersonality;
            // txfreq is bound to the failsoft receive field. Its scaled value is the reference
            // that the transmit value is compared against below, both as txFreq and as
            // txfreq.Value * 5.
            AcpFrequencyField txfreq = section.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582;
            AcpRecRefField systemrecpointermainfe = Parent.General.TrkPerGeneralSystem_A9237;
            // Unlike the receive-based functions above, this one scans the transmit split table
            // from row 0 of feature 2045.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxFrequencySplitFPPInnerRecset recset = (FeatureManager.GetFeature(2045) as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWideRecset)[0][RadioWideFPPIndex.TX_Frequency_Split_FPP].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxFrequencySplitFPPInnerRecset;
            // Applicability of the failsoft transmit field is recomputed on every call, before any
            // early return.
            section.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateApplicability();
            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem refSystem = systemrecpointermainfe.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
            // With no referenced system, any transmit value is accepted.
            if (refSystem == null)
            {
                return true;
            }

            if ( section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value == true)
            {
                return true;//two values (any Value or another value (if the radio is in locked state)) are possible
            }

            // Both values are scaled by 5 so they share the scale of the split limits and offsets.
            int secondarytxfreq = section.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Value * 5; // Convert into 100 Hz
            int txFreq = txfreq.Value * 5; //Convert into 100 HZ value
            // This check runs before the system type is examined, so a transmit value in a
            // disabled band fails for every system type.
            if (Boolean.Equals(ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(secondarytxfreq), false))
            {
                return false;
            }

            if (refSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystem.TrunkingSystem.SystemTypeType.TYPE_II)
            {
                // The 840-930 band accepts only when a split row matches below. If none does, the
                // later tests for other bands cannot match either, and the method returns false.
                if (refSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingSystem.TrunkingSystem.TypeIIFrequencyBandType.FREQUENCY_840_930M)
                {
                    // for single band in 800+900 band - node [0] logic used for simulcast enabled 800MHz band only configured
                    // in 700+ 900 band, It needs 2 FPP & based on that system will be configured
                    foreach (IAcpFeatureNode node in recset)
                    {
                        // A 700M_2 row needs the helper to report 700/800 use, exclusive limits,
                        // and transmit equal to receive plus 30000000; with receive scaled at
                        // 50,000,000 the transmit must be 80,000,000. An 800M_1 row needs an
                        // inclusive start, an exclusive end, and transmit equal to receive minus
                        // 45000000.
                        if (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug() == true
                            && (node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_700M_2
                            && secondarytxfreq > ((node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5)
                            && secondarytxfreq < ((node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5)
                            && (secondarytxfreq == ((txfreq.Value * 5) + 30000000)))
                        {
                            return true;
                        }
                        else if ((node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_800M_1
                            && secondarytxfreq >= ((node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5)
                            && secondarytxfreq < ((node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5)
                            && (secondarytxfreq == ((txfreq.Value * 5) - 45000000))) //800+900:-45MHz-800band
                        {
                            return true;
                        }
                    }
                }
                // The 851-941 band compares only the offset and looks up no split row. For
                // example, receive scaled at 170,200,000 requires transmit 131,200,000.
                if ((refSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingSystem.TrunkingSystem.TypeIIFrequencyBandType.FREQUENCY_851_941M)
                        && (secondarytxfreq == ((txfreq.Value * 5) - 39000000)))
                {
                    return true;
                }

                // The VHF 760-762, UHF1 806-824 and UHF2 862-869 bands are checked against the
                // system's own transmit channel ranges instead of a fixed offset.
                if (refSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingSystem.TrunkingSystem.TypeIIFrequencyBandType.FREQUENCY_VHF_760_762M
                    || refSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingSystem.TrunkingSystem.TypeIIFrequencyBandType.FREQUENCY_UHF1_806_824M
                    || refSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingSystem.TrunkingSystem.TypeIIFrequencyBandType.FREQUENCY_UHF2_862_869M)
                {
                    if (systemrecpointermainfe.ReferencedNode == null)
                    {
                        return true;
                    }

                    // The ranges come from the system's channel-assignment section. Any other Type
                    // II band value skips this block and ends at the final false.
                    Recordset channelranges = systemrecpointermainfe.ReferencedNode[TrunkingSystemSections.TRK_SYS_OBT_CH_ASGN].EmbeddedRecset as Recordset;
                    // The first enabled range that accepts the value returns true. Disabled ranges
                    // are skipped.
                    foreach (IAcpFeatureNode ChannelId in channelranges)
                    {
                        if ((ChannelId[(int)ChannelRangesMHzInnerSection.TrunkingSystemType2ChannelListFPPInnerSectionIndex.OBTChannelAssignmentListTxEnable] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value == true)
                        {
                            // Both limits are inclusive, and the frequency must sit on a spacing
                            // step from the start. For example, with start 1000 and spacing 25
                            // after scaling, 1050 passes and 1060 fails. With a zero spacing,
                            // only the range test is applied.
                            if (secondarytxfreq >= ((ChannelId[(int)ChannelRangesMHzInnerSection.TrunkingSystemType2ChannelListFPPInnerSectionIndex.OBTChannelAssignmentListTxEnable] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5)
                               && secondarytxfreq <= ((ChannelId[(int)ChannelRangesMHzInnerSection.TrunkingSystemType2ChannelListFPPInnerSectionIndex.OBTChannelAssignmentListTxEnable] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value * 5)
                               && ((ChannelId[(int)ChannelRangesMHzInnerSection.TrunkingSystemType2ChannelListFPPInnerSectionIndex.OBTChannelAssignmentListTxEnable] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value == 0
                               || (secondarytxfreq - ((ChannelId[(int)ChannelRangesMHzInnerSection.TrunkingSystemType2ChannelListFPPInnerSectionIndex.OBTChannelAssignmentListTxEnable] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5)) % (((ChannelId[(int)ChannelRangesMHzInnerSection.TrunkingSystemType2ChannelListFPPInnerSectionIndex.OBTChannelAssignmentListTxEnable] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value * 5)) == 0))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            else if (refSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystem.TrunkingSystem.SystemTypeType.ASTRO_25_PHASE_1_OR_2)
            {
                // The helper is given both the receive and the transmit value. If it accepts the
                // pair, no split row or channel identifier is consulted.
                if (ConstraintHelper.UtilityMack.IsTxFrquencyBandValidOn7800And900ForAstro25(txFreq, secondarytxfreq))
                {
                    return true;
                }

                // Only VHF, UHF1 and UHF2 transmit split rows are considered, and the transmit
                // value must lie inside one of them with both limits inclusive.
                foreach (IAcpFeatureNode node in recset)
                {
                    if ((node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_VHF
                     || (node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF1
                     || (node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF2)
                    {
                        if (secondarytxfreq >= ((node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5)
                            && secondarytxfreq <= ((node[RadioWideFPPIndex.TX_Frequency_Split_FPP_inner] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5))
                        {
                            if (systemrecpointermainfe.ReferencedNode == null)
                            {
                                return true;
                            }


                            // The channel identifiers come from the system's ASTRO 25 channel
                            // information section. Each enabled identifier gets up to two tests
                            // around its base and two around its offset frequency.
                            Recordset channelranges = systemrecpointermainfe.ReferencedNode[TrunkingSystemSections.TRK_SYS_ASTRO25_CH_INFO_RX].EmbeddedRecset as Recordset;
                            foreach (IAcpFeatureNode ChannelId in channelranges)
                            {
                                // Only enabled identifiers are checked; the enable flag is stored
                                // inverted, so an enabled identifier holds false.
                                if ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value == false)
                                {
                                    // With a spacing, the window runs from base to base plus 4095
                                    // spacings and the value must sit on a step. For example, base
                                    // 1000 and spacing 25 give an upper limit of 103,375; 1050
                                    // passes, while 1060 and 104,000 fail. With zero spacing the
                                    // upper limit equals the base, so only the base itself passes.
                                    if ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)//bug 173
                                    {
                                        if (secondarytxfreq >= ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5)
                                            && secondarytxfreq <= ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 + ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095))
                                            && ((secondarytxfreq - ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5)) % (((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5)) == 0))
                                        {
                                            return true;
                                        }
                                    }
                                    else if (secondarytxfreq >= ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5)
                                        && secondarytxfreq <= ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 + ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095)))
                                    {
                                        return true;
                                    }

                                    // if above condition for exact match failed
                                    // convert tx frequency into secondary bandsplit and than again check in bandsplit base channel and spacing range
                                    int tsTxFreq = (ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5; // convert into 100Hz; actual value stored in CPS is 5 times lower;
                                    // A PLUS sign adds the transmit offset to the base, and any
                                    // other sign subtracts it. With base 1000 and offset 200 the
                                    // new anchor is 1200 or 800.
                                    if ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Value == (int)TrunkingSystem.TrunkingSystem.TrkSysASTRO25ChannelIDTransmitOffsetSignType.PLUS)
                                    {
                                        tsTxFreq += (ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * 5;
                                    }
                                    else
                                    {
                                        tsTxFreq -= (ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * 5;
                                    }

                                    // The same window and step rules as above, anchored at the
                                    // offset frequency. With anchor 1200 and spacing 25, 1250
                                    // passes. This test still runs when the base test failed with
                                    // a non-zero spacing.
                                    if ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)//bug 173
                                    {
                                        if ((secondarytxfreq >= tsTxFreq && secondarytxfreq <= tsTxFreq + ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095))
                                        && ((secondarytxfreq - (tsTxFreq)) % (((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5)) == 0))
                                        {
                                            return true;
                                        }
                                    }
                                    else if (secondarytxfreq >= tsTxFreq && secondarytxfreq <= tsTxFreq + ((ChannelId[(int)ASTRO25ChannelIDInnerSection.TrunkingSystemType3ChannelIDFPPInnerSectionIndex.ASTRO25Identifier] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when no rule accepted the value, or when the system type is neither Type II
            // nor ASTRO 25.
            return false;
        }

        /// <summary>
        /// The personality's Type II failsoft transmit frequency pairs with its failsoft receive
        /// frequency as the announcement group's does (conAGFailsoftTxFreqIsValid): in an enabled
        /// transmit band, at the band's offset (851-941 MHz: -39 MHz; 840-930 MHz: -45 MHz, or
        /// +30 MHz with 700 MHz in the codeplug), or else on a transmit channel range of the
        /// system. Any value holds without a system or with open frequencies.
        /// </summary>
        internal static bool conTypeIIFailsoftTxFreqIsValid(IAcpFeatureSection self)
        {
            General general = self as General;
            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem refSystem = general.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
            // Same early acceptance as the announcement-group check. It runs before anything is
            // scaled or any band is examined.
            if (refSystem == null || general.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
            {
                return true;
            }
            // Here the receive and transmit values are the personality's own General fields, both
            // scaled by 5.
            int rxFreq = general.TrkPerGeneralRxFrequencyMHz_A8910.Value * 5;
            int txFreq = general.TrkPerGeneralTxFrequencyMHz_A9413.Value * 5;
            // A transmit value in a disabled band fails whatever the system's band.
            if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(txFreq))
            {
                return false;
            }
            int band = refSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value;
            // The system type is not examined here. Only the Type II band value chooses the rule.
            if (band == (int)TrunkingSystem.TrunkingSystem.TypeIIFrequencyBandType.FREQUENCY_851_941M)
            {
                // For example, receive 170,200,000 accepts only transmit 131,200,000.
                return txFreq == rxFreq - 39000000;
            }
            if (band == (int)TrunkingSystem.TrunkingSystem.TypeIIFrequencyBandType.FREQUENCY_840_930M)
            {
                // The offset is compared directly, without looking up a transmit split row as the
                // announcement-group check does. The +30000000 pairing counts only when the helper
                // reports 700/800 use.
                return txFreq == rxFreq - 45000000 || (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug() && txFreq == rxFreq + 30000000);
            }
            // Every other band value falls through to the channel ranges, not only the VHF and UHF
            // bands that the announcement-group check sends there.
            Recordset channelranges = refSystem[TrunkingSystemSections.TRK_SYS_OBT_CH_ASGN].EmbeddedRecset as Recordset;
            foreach (IAcpFeatureNode channelId in channelranges)
            {
                ChannelRangesMHzInnerSection range = channelId[(int)ChannelRangesMHzInnerSection.TrunkingSystemType2ChannelListFPPInnerSectionIndex.OBTChannelAssignmentListTxEnable] as ChannelRangesMHzInnerSection;
                int start = range.TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5;
                int spacing = range.TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value * 5;
                // The enable flag is tested in the same condition, so disabled ranges never
                // accept. A zero spacing leaves only the inclusive range test.
                if (range.TrkSysOBTChannelAssignmentListTxEnable_A9517.Value && txFreq >= start
                    && txFreq <= range.TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value * 5
                    && (spacing == 0 || (txFreq - start) % spacing == 0))
                {
                    return true;
                }
            }
            // No enabled channel range held the transmit value on a spacing step.
            return false;
        }
    }
}

/*
 * Holds constraint predicates for a trunking system's configuration; each takes the section being
 * evaluated and returns true when its rule holds or does not apply. The two OBT end-frequency
 * checks walk up to the owning TrunkingSystem and first re-run applicability and validity on the
 * control channels and on every TrunkingPersonality that references the system. They then skip
 * checking for ASTRO25 systems, the 700/800 and 900 bands, or a disabled OBT list. Otherwise they
 * test the end frequency against the matching RadioWide band split and against the start frequency
 * and spacing, and they cap the summed channel count of the first sites at 380. The smaller
 * predicates read system type, coverage type or enable flags and check numeric ranges that depend
 * on the system type.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public static partial class TrunkingSystemConstraints
    {
        /// <summary>
        /// Checks if the OBT RX end frequency lies within the radio band, matches the spacing and keeps the OBT RX channel count of the sites within the limit.
        /// </summary>
        internal static bool ConTrkSysOBTRxEndFreqIsValid(IAcpFeatureSection self)
        {
            // The trunking system is reached from the section's recordset, that recordset's parent
            // section and that section's parent node; the type II frequency band on its General
            // section decides which checks below apply.
            TrunkingSystem trkSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField FrequencyBand = trkSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            // RadioWide is fetched from the FeatureManager, and its first record's
            // RxFrequencySplitFPP field holds an embedded recordset of band splits, each with a
            // split name and an Rx start and end frequency.
            RxFrequencySplitFPPInnerRecset radwideSplitRecset = ((FeatureManager.GetFeature(FeatureIDs.RadioWide) as RadioWideRecset)[0][FID.RxFrequencySplitFPP].EmbeddedRecset as RxFrequencySplitFPPInnerRecset);

            // The system node is reached again through the site's parent chain, so both its
            // FeatureNode view (for ReferencingNodes) and its TrunkingSystem view (for
            // ControlChannels) are at hand.
            FeatureNode trkSysNode = self.Parent.Parent.ParentSection.Parent as FeatureNode;
            TrunkingSystem ts = trkSysNode as TrunkingSystem;
            // Control channel applicability and validity are recomputed on every evaluation and
            // before any early return, so the dependent fields are refreshed even when this check
            // passes at once.
            ts.ControlChannels.CalculateApplicability();
            ts.ControlChannels.CalculateValidity();

            // Only referencing nodes that are TrunkingPersonality records are touched; other kinds
            // of referencing node are skipped.
            foreach (FeatureNode fn in trkSysNode.ReferencingNodes)
            {
                if (fn is TrunkingPersonality.TrunkingPersonality)
                {
                    TrunkingPersonality.TrunkingPersonality trkPers = fn as TrunkingPersonality.TrunkingPersonality;
                    // Each personality re-evaluates its talkgroup data, its failsoft and secondary
                    // failsoft announcement group Rx frequencies, and its primary and secondary Rx
                    // frequencies; where both are called, applicability runs before validity.
                    trkPers.Talkgroup.CalculateApplicability();
                    trkPers.Talkgroup.CalculateValidity();
                    trkPers.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.CalculateValidity();
                    trkPers.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.CalculateValidity();
                    trkPers.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateApplicability();
                    trkPers.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateValidity();
                    trkPers.General.TrkPerGeneralRxFrequencyMHz_A8910.CalculateApplicability();
                    trkPers.General.TrkPerGeneralRxFrequencyMHz_A8910.CalculateValidity();
                }
            }

            // The section's parent node is the site record whose ChannelRangesMHzInner section
            // holds the OBT Rx enable flag, start, end and spacing.
            IAcpFeatureNode node = self.Parent;

            // ASTRO25 systems pass without further checking, so for them only the re-evaluation
            // above has an effect.
            if (trkSys.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemType.ASTRO25)
            {
                return true;
            }

            // The 700/800 and 900 bands also pass. Only VHF, UHF1 and UHF2 are compared against
            // splits below, and any other band value that reaches the loop passes it.
            if (FrequencyBand.Value == (int)FrequencyBandTypeE.Band700_800 || FrequencyBand.Value == (int)FrequencyBandTypeE.Band900)
            {
                return true;
            }
            // OBT Rx is disable in Trunk System
            if ((node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value == false)
            {
                // A site whose OBT Rx list is disabled passes without range or count checks, even
                // if its stored frequencies would fail them.
                return true;
            }
            // OBT RX start and end frequency are fetched from Trunk System
            int OBTRxStart = (node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value;
            int OBTRxEnd = (node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value;
            // All three values come from the current site; the start and spacing are used only in
            // the alignment test after the split loop.
            int OBTRxSpacing = (node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value;
            // validating OBT RX end frequency with RadWide values.
            foreach (IAcpFeatureNode radwideSplitNode in radwideSplitRecset)
            {
                // A split record is compared only when its band split name matches the system's
                // frequency band. A band with no matching split passes this loop, and when several
                // splits match, the end frequency must lie inside every one of them.
                RxFrequencySplitFPPInnerSection radwideSplitSection = radwideSplitNode[FID.RxFrequencySplitFPPInner] as RxFrequencySplitFPPInnerSection;
                if (FrequencyBand.Value == (int)FrequencyBandTypeE.VHF && radwideSplitSection.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_VHF)
                {
                    // Both bounds are inclusive: with a split from 100 to 200, an end of 200
                    // passes and an end of 201 fails.
                    if (!((OBTRxEnd >= radwideSplitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value) && (OBTRxEnd <= radwideSplitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value)))
                    {
                        return false;
                    }
                }
                // The UHF1 and UHF2 branches repeat the same inclusive test against the split
                // named for that band.
                if (FrequencyBand.Value == (int)FrequencyBandTypeE.UHF1 && radwideSplitSection.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_UHF1)
                {
                    if (!((OBTRxEnd >= radwideSplitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value) && (OBTRxEnd <= radwideSplitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value)))
                    {
                        return false;
                    }
                }
                if (FrequencyBand.Value == (int)FrequencyBandTypeE.UHF2 && radwideSplitSection.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_UHF2)
                {
                    if (!((OBTRxEnd >= radwideSplitSection.RadWideLabtoolRxStartFrequencySplit_A9032.Value) && (OBTRxEnd <= radwideSplitSection.RadWideLabtoolRxEndFrequencySplit_A9015.Value)))
                    {
                        return false;
                    }
                }
            }
            
            // The end must not lie below the start and must sit a whole number of spacing steps
            // above it. With start 100 and spacing 25, an end of 175 gives 75 % 25 = 0 and passes,
            // while an end of 180 leaves 5 and fails.
            if (OBTRxEnd < OBTRxStart || ((OBTRxEnd - OBTRxStart) % OBTRxSpacing != 0))
            {
                return false;
            }
            // The first three records of the site recordset are taken before the switch; each case
            // reads only as many of them as the current site's position needs.
            IAcpFeatureNode site1Node = node.Parent[0];
            IAcpFeatureNode site2Node = node.Parent[1];
            IAcpFeatureNode site3Node = node.Parent[2];
            // finding current site index
            int siteIndex = (node.Parent as Recordset).IndexOf(node);
            // A site's channel count is (end - start) / spacing + 1 with integer division, so
            // start 100, end 200 and spacing 25 give 5 channels; the limit of 380 applies to the
            // running total up to the current site.
            switch (siteIndex)
            {
                // The first site is checked against the limit on its own.
                case 0:
                    // finding the number of OBT Rx frequencies.
                    int site1OBTRxNum = ((((site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value -
                                         (site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value) /
                                         (site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value) + 1);
                    // A total above 380 fails, and exactly 380 passes.
                    if (site1OBTRxNum > 380)
                    {
                        return false;
                    }
                    break;
                // The second site's count is added to the first site's: 200 and 181 channels give
                // 381, which exceeds 380 and fails.
                case 1:
                    int site1OBTRxNum1 = ((((site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value -
                                         (site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value) /
                                         (site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value) + 1);
                    int site2OBTRxNum1 = ((((site2Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value -
                                         (site2Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value) /
                                         (site2Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value) + 1);
                    if ((site1OBTRxNum1 + site2OBTRxNum1) > 380)
                    {
                        return false;
                    }
                    break;
                // A site at index 2 or above sums the counts of the first three sites only, so
                // records beyond the third never add to the total.
                default:
                    int site1OBTRxNum2 = ((((site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value -
                                        (site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value) /
                                        (site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value) + 1);
                    int site2OBTRxNum2 = ((((site2Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value -
                                        (site2Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value) /
                                        (site2Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value) + 1);
                    int site3OBTRxNum2 = ((((site3Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value -
                                        (site3Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value) /
                                        (site3Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value) + 1);
                    if ((site1OBTRxNum2 + site2OBTRxNum2 + site3OBTRxNum2) > 380)
                    {
                        return false;
                    }
                    break;
            }
            // Reaching this point means every applicable check passed.
            return true;
        }
        /// <summary>
        /// Checks if the OBT TX end frequency lies within the radio band, matches the spacing and keeps the OBT TX channel count of the sites within the limit.
        /// </summary>
        internal static bool ConTrkSysOBTTxEndFreqIsValid(IAcpFeatureSection self)
        {
            // Mirrors the Rx check with the Tx fields: the same walk to the trunking system, and
            // the RadioWide TxFrequencySplitFPP recordset of band splits.
            TrunkingSystem trkSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField FrequencyBand = trkSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            TxFrequencySplitFPPInnerRecset radwideSplitRecset = ((FeatureManager.GetFeature(FeatureIDs.RadioWide) as RadioWideRecset)[0][FID.TxFrequencySplitFPP].EmbeddedRecset as TxFrequencySplitFPPInnerRecset);
            FeatureNode trkSysNode = self.Parent.Parent.ParentSection.Parent as FeatureNode;
            TrunkingSystem ts = trkSysNode as TrunkingSystem;
            // Control channels, and each referencing personality's talkgroup, announcement group
            // failsoft Tx frequencies and primary and secondary Tx frequencies, are re-evaluated
            // before any early return.
            ts.ControlChannels.CalculateApplicability();
            ts.ControlChannels.CalculateValidity();

            foreach (FeatureNode fn in trkSysNode.ReferencingNodes)
            {
                if (fn is TrunkingPersonality.TrunkingPersonality)
                {
                    TrunkingPersonality.TrunkingPersonality trkPers = fn as TrunkingPersonality.TrunkingPersonality;
                    trkPers.Talkgroup.CalculateApplicability();
                    trkPers.Talkgroup.CalculateValidity();
                    trkPers.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
                    trkPers.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
                    trkPers.General.TrkPerGeneralTxFrequencyMHz_A9413.CalculateApplicability();
                    trkPers.General.TrkPerGeneralTxFrequencyMHz_A9413.CalculateValidity();
                    trkPers.General.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateApplicability();
                    trkPers.General.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateValidity();
                }
            }

            IAcpFeatureNode node = self.Parent;
            // ASTRO25 systems, the 700/800 and 900 bands, and sites whose OBT Tx list is disabled
            // all pass here without the range and count checks.
            if (trkSys.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemType.ASTRO25)
            {
                return true;
            }

            if (FrequencyBand.Value == (int)FrequencyBandTypeE.Band700_800 || FrequencyBand.Value == (int)FrequencyBandTypeE.Band900)
            {
                return true;
            }
            // OBT Tx is disable in Trunk System
            if ((node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value == false)
            {
                return true;
            }
            // OBT TX start and end frequency are fetched from Trunk System
            int OBTTxStart = (node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value;
            int OBTTxEnd = (node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value;
            int OBTTxSpacing = (node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value;
            // validating OBT TX end frequency with RadWide values.
            foreach (IAcpFeatureNode radwideSplitNode in radwideSplitRecset)
            {
                // As with Rx, a split is compared only when its Tx band split name matches the
                // system's band, and both bounds are inclusive.
                TxFrequencySplitFPPInnerSection radwideSplitSection = radwideSplitNode[FID.TxFrequencySplitFPPInner] as TxFrequencySplitFPPInnerSection;
                if (FrequencyBand.Value == (int)FrequencyBandTypeE.VHF && radwideSplitSection.RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_VHF)
                {
                    if (!((OBTTxEnd >= radwideSplitSection.RadWideLabtoolTxStartFrequencySplit_A9571.Value) && (OBTTxEnd <= radwideSplitSection.RadWideLabtoolTxEndFrequencySplit_A9532.Value)))
                    {
                        return false;
                    }
                }
                if (FrequencyBand.Value == (int)FrequencyBandTypeE.UHF1 && radwideSplitSection.RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF1)
                {
                    if (!((OBTTxEnd >= radwideSplitSection.RadWideLabtoolTxStartFrequencySplit_A9571.Value) && (OBTTxEnd <= radwideSplitSection.RadWideLabtoolTxEndFrequencySplit_A9532.Value)))
                    {
                        return false;
                    }
                }
                if (FrequencyBand.Value == (int)FrequencyBandTypeE.UHF2 && radwideSplitSection.RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF2)
                {
                    if (!((OBTTxEnd >= radwideSplitSection.RadWideLabtoolTxStartFrequencySplit_A9571.Value) && (OBTTxEnd <= radwideSplitSection.RadWideLabtoolTxEndFrequencySplit_A9532.Value)))
                    {
                        return false;
                    }
                }
            }
            // The Tx end must lie at or above the Tx start, on a whole multiple of the Tx spacing,
            // using the same arithmetic as the Rx check.
            if (OBTTxEnd < OBTTxStart || ((OBTTxEnd - OBTTxStart) % OBTTxSpacing != 0))
            {
                return false;
            }
            // finding current site index
            int siteIndex = (node.Parent as Recordset).IndexOf(node);
            // Here the site records are fetched inside each case, so only the sites that enter the
            // sum are looked up; the per-site count and the 380 cap match the Rx check.
            switch (siteIndex)
            {
                case 0:
                    IAcpFeatureNode site1Node = node.Parent[0];
                    int site1OBTTxNum = ((((site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value -
                                         (site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value) /
                                         (site1Node[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value) + 1);
                    if (site1OBTTxNum > 380)
                    {
                        return false;
                    }
                    break;
                case 1:
                    IAcpFeatureNode site1Node1 = node.Parent[0];
                    IAcpFeatureNode site2Node1 = node.Parent[1];
                    int site1OBTTxNum1 = ((((site1Node1[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value -
                                         (site1Node1[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value) /
                                         (site1Node1[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value) + 1);
                    int site2OBTTxNum1 = ((((site2Node1[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value -
                                         (site2Node1[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value) /
                                         (site2Node1[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value) + 1);
                    if ((site1OBTTxNum1 + site2OBTTxNum1) > 380)
                    {
                        return false;
                    }
                    break;
                // Index 2 and above sum the first three sites only.
                default:
                    IAcpFeatureNode site1Node2 = node.Parent[0];
                    IAcpFeatureNode site2Node2 = node.Parent[1];
                    IAcpFeatureNode site3Node2 = node.Parent[2];
                    int site1OBTTxNum2 = ((((site1Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value -
                                        (site1Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value) /
                                        (site1Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value) + 1);
                    int site2OBTTxNum2 = ((((site2Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value -
                                        (site2Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value) /
                                        (site2Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value) + 1);
                    int site3OBTTxNum2 = ((((site3Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value -
                                        (site3Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value) /
                                        (site3Node2[FID.ChannelRangesMHzInner] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value) + 1);
                    if ((site1OBTTxNum2 + site2OBTTxNum2 + site3OBTTxNum2) > 380)
                    {
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Returns the Status Alias enable flag of the owning trunking system, reached through the
        /// recordset's parent section.
        /// </summary>
        internal static bool ConBoolTrkSysTrkStsAlsIndicatorIsEnable(IAcpFeatureSection self)
        {
            return (self.ParentRecset.ParentSection.Parent as TrunkingSystem).StatusAlias.TrkSysStatusAliasStatusAliasEnable_A9195.Value;
        }

        /// <summary>
        /// Expects self to be the General section itself. Type2 systems accept a system ID from 1
        /// to 65535, and every other system type from 1 to 4094, so 5000 passes only under Type2
        /// and 0 always fails.
        /// </summary>
        internal static bool conSetMaxForSystemIDBasedOnSystemType(IAcpFeatureSection self)
        {
            General generalSection = (self as General);
            AcpSimpleRangeField systemIDAField = generalSection.TrkSysGeneralSystemID_A9239;
            bool validSystemID = false;

            if (generalSection.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemType.Type2)
            {
                if (systemIDAField.Value >= 1 && systemIDAField.Value <= 65535)
                    validSystemID = true;
            }
            else
            {
                if (systemIDAField.Value >= 1 && systemIDAField.Value <= 4094)
                    validSystemID = true;
            }
            return validSystemID;
        }

        /// <summary>
        /// Type2 site alias numbers must be 1 to 64 and ASTRO25 ones 1 to 254. Any other system
        /// type returns false for every number, so 100 passes only under ASTRO25.
        /// </summary>
        internal static bool conValidateSiteIDBasedOnSystemType(IAcpFeatureSection self)
        {
            SiteAliasInnerSection siteIENode = (self as SiteAliasInnerSection);
            var trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField trkSysType = trunkingSystem.General.TrkSysGeneralSystemType_A9252;
            AcpSimpleRangeField numField = siteIENode.TrkSysSiteAliasSiteAliasNumber_A9145;

            if (trkSysType.Value == ((int)TrunkingSystemType.Type2))
            {
                if (numField.Value >= 1 && numField.Value <= 64)
                    return true;
            }
            else if (trkSysType.Value == ((int)TrunkingSystemType.ASTRO25) && (numField.Value >= 1 && numField.Value <= 254))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Status alias numbers run from 1 to 8 under Type2 and from 1 to 16 under any other system
        /// type, so 12 is rejected only for Type2.
        /// </summary>
        internal static bool conSetMinAndMaxForStatusNumBasedOnSystemType(IAcpFeatureSection self)
        {
            StatusAliasInnerSection statusAliasInSection = (self as StatusAliasInnerSection);
            TrunkingSystem trkSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpSimpleRangeField statusAliasNumberField = statusAliasInSection.TrkSysStatusAliasStatusAliasNumber_A9190;
            bool isValid = false;
            if (trkSys.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemType.Type2)
            {
                if (statusAliasNumberField.Value >= 1 && statusAliasNumberField.Value <= 8)
                {
                    isValid = true;
                }
            }
            else
            {
                if (statusAliasNumberField.Value >= 1 && statusAliasNumberField.Value <= 16)
                {
                    isValid = true;
                }
            }
            return isValid;
        }
        /// <summary>
        /// True only when Site Alias is enabled and either the system is ASTRO25 with one of the
        /// four listed State coverage types, or it is Type2 with StateAnalog coverage.
        /// </summary>
        internal static bool ConSiteAlsIsEnabledAndApplicable(IAcpFeatureSection self)
        {
            TrunkingSystem trkSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField systemType = trkSys.General.TrkSysGeneralSystemType_A9252;
            AcpListField coverageType = trkSys.General.TrkSysGeneralCoverageType_A7782;
            // Inside the outer parentheses, && binds before ||, which pairs each system type with
            // its own coverage list; a Type2 system with StateDigital coverage therefore yields
            // false.
            return (trkSys.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value && (systemType.Value == (int)TrunkingSystemType.ASTRO25 && (coverageType.Value == (int)GeneralCoverageType.StateAnalog || coverageType.Value == (int)GeneralCoverageType.StateDigital || coverageType.Value == (int)GeneralCoverageType.StateCombined || coverageType.Value == (int)GeneralCoverageType.StateCombinedSCR) || systemType.Value == (int)TrunkingSystemType.Type2 && coverageType.Value == (int)GeneralCoverageType.StateAnalog));
        }

        /// <summary>
        /// Always returns false, whatever section is passed in.
        /// </summary>
        internal static bool conReturnFalse(IAcpFeatureSection self)
        {
            return false;
        }

        /// <summary>
        /// True when the ASTRO25 channel identifier's enable field is off and the system type is
        /// ASTRO25; a set enable flag or any other system type yields false.
        /// </summary>
        internal static bool conAstro25andChannelIDEnableIsEnabled(IAcpFeatureSection self)
        {
            ASTRO25ChannelIDInnerSection channelIdENode = (self as ASTRO25ChannelIDInnerSection);
            TrunkingSystem trkSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpFieldX<bool, bool> chIDEnableField = channelIdENode.TrkSysASTRO25ChannelIDIdentifierEnable_A8222;
            return (chIDEnableField.Value == false && (trkSys.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemType.ASTRO25));
        }

        /// <summary>
        /// Here self is cast to ASTRO26 and its parent node directly to TrunkingSystem, not through
        /// a recordset. The result is the TrkSysASTRO25F2VoiceCapable_A1395 flag combined with an
        /// ASTRO25 system type.
        /// </summary>
        internal static bool ConX2VoiceCapableIsEnabled(IAcpFeatureSection self)
        {
            ASTRO26 asto26Node = (self as ASTRO26);
            TrunkingSystem trkSys = self.Parent as TrunkingSystem;
            return (asto26Node.TrkSysASTRO25F2VoiceCapable_A1395.Value && trkSys.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemType.ASTRO25);
        }
    }
}

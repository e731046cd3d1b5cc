/*
 * Decides, for each row of a trunking system's channel-assignment table, whether transmit enable
 * and the receive and transmit spacing apply, and whether the row's receive or transmit start
 * frequency is valid. Each applicability rule first requires a wide-area SmartZone system in the
 * VHF, UHF1 or UHF2 band. It then checks the enable flags of the earlier rows, chosen by the
 * current row's index in the table. The two start-frequency checks first recompute the system's
 * control channels and the frequency fields of the trunking personalities that reference the
 * system. Only then do they test the frequency against the radio-wide band split of the matching
 * name and against step multiples.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.Constraints;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    // Supplementary Constraints
    /// <summary>
    /// Class containing the definition of all supplementary constraints used by the Trunking System feature
    /// </summary>
    public static partial class TrunkingSystemConstraints
    {        
        /// <summary>
        /// Validation function for constraint conTrkSysChanAssignRxSpacingApp
        /// </summary>
        /// <param name="self">Current section, that represents the set of fields being validated</param>
        /// <returns>true if the constraint is satisfied, false otherwise</returns>
        internal static bool ConTrkSysChanAssignRxSpacingApp(IAcpFeatureSection self)
        {
            // The cast expects the constraint to be bound to a channel-range section; any other
            // section type throws InvalidCastException here.
            ChannelRangesMHzInnerSection childNode_Template_1 = (ChannelRangesMHzInnerSection)self;
            TrunkingSystem trunkingSystem = (self.ParentRecset.ParentSection).Parent as TrunkingSystem;
            AcpListField freqBand = trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            // Going up from the field gives its section and then this row's record; the record's
            // parent is the table recordset whose IndexOf places the row.
            IAcpFeatureNode currentNode = childNode_Template_1.TrkSysOBTChannelAssignmentListRxEnable_A9001.Parent.Parent;
            IAcpFeatureNode previousNode = null;
            IAcpFeatureNode previousNodeSecond = null;

            // Receive spacing applies only to wide-area SmartZone systems; every other system type
            // returns false before any row is looked at.
            if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value != (int)SystemTypeEnum.IAmAWideAreaSmartZone)
            {
                return false;
            }

            // Only the VHF, UHF1 and UHF2 bands carry receive spacing; any other band returns
            // false.
            if (freqBand.Value != (int)FrequencyBandEnum.VHF &&
                freqBand.Value != (int)FrequencyBandEnum.UHF1 &&
                freqBand.Value != (int)FrequencyBandEnum.UHF2)
            {
                return false;
            }

            // The row's position decides which rows must have receive enabled, from row 0 up to
            // and including this one. For example, the row at index 2 applies only when rows 0, 1
            // and 2 all have it on.
            switch (((Recordset)(currentNode.Parent)).IndexOf(currentNode))
            {
                case 0:
                    {
                        // Row 0 depends on its own receive flag alone, read through its record
                        // rather than through self.
                        return ((ChannelRangesMHzInnerSection)(currentNode.Parent[0][10168])).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;
                    }
                case 1:
                    {
                        previousNode = currentNode.Parent[0];
                        // Row 1 needs both row 0 and itself to have receive enabled.
                        return ((ChannelRangesMHzInnerSection)(previousNode[10168])).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value &&
                                ((ChannelRangesMHzInnerSection)(currentNode.Parent[1][10168])).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;
                    }
                case 2:
                    {
                        previousNodeSecond = currentNode.Parent[0];
                        previousNode = currentNode.Parent[1];

                        return ((ChannelRangesMHzInnerSection)(previousNodeSecond[10168])).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value &&
                               ((ChannelRangesMHzInnerSection)(previousNode[10168])).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value &&
                               ((ChannelRangesMHzInnerSection)(currentNode.Parent[2][10168])).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;
                    }
                default:
                    // Rows from index 3 on never have receive spacing applicable, whatever their
                    // flags.
                    return false;
            }
        }

        /// <summary>
        /// Validation function for constraint conTrkSysChanAssignTxEnApp
        /// </summary>
        /// <param name="self">Current section, that represents the set of fields being validated</param>
        /// <returns>true if the constraint is satisfied, false otherwise</returns>
        internal static bool ConTrkSysChanAssignTxEnApp(IAcpFeatureSection self)
        {
            // Same cast rule as the spacing checks: the section must be a channel-range section.
            ChannelRangesMHzInnerSection currentNCurrentNodeoAppSectionNode = (ChannelRangesMHzInnerSection)self;

            TrunkingSystem trunkingSystem = (self.ParentRecset.ParentSection).Parent as TrunkingSystem;
            AcpListField freqBand = trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;

            // The system type and band tests of the spacing rules are combined into one condition
            // here, with the same outcome: a non-SmartZone system or another band makes transmit
            // enable not applicable.
            if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value != (int)SystemTypeEnum.IAmAWideAreaSmartZone ||
                (freqBand.Value != (int)FrequencyBandEnum.VHF &&
                freqBand.Value != (int)FrequencyBandEnum.UHF1 &&
                freqBand.Value != (int)FrequencyBandEnum.UHF2))
            {
                return false;
            }

            // This row's record, whose recordset position chooses the case below.
            IAcpFeatureNode currentNode = currentNCurrentNodeoAppSectionNode.TrkSysOBTChannelAssignmentListTxEnable_A9517.Parent.Parent;
            // The first two rows of the table are fetched for every row, whatever its index:
            // previousNode is always row 0 and nextNode is always row 1.
            IAcpFeatureNode previousNode = currentNode.Parent[0];
            IAcpFeatureNode nextNode = currentNode.Parent[1];

            // Row 0 always has transmit enable applicable, row 1 needs row 0's transmit on, and
            // any later row needs both rows 0 and 1 on. For example, row 3 with row 0 on and row 1
            // off is not applicable.
            switch (((Recordset)(currentNode.Parent)).IndexOf(currentNode))
            {
                case 0:
                    {
                        return true;
                    }
                case 1:
                    {
                        // For rows after the first, the row's transmit start and end frequency
                        // fields are revalidated as a side effect before the answer is returned.
                        currentNCurrentNodeoAppSectionNode.TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.CalculateValidity();
                        currentNCurrentNodeoAppSectionNode.TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.CalculateValidity();
                        return ((ChannelRangesMHzInnerSection)(previousNode[10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
                    }
                default:
                    {
                        currentNCurrentNodeoAppSectionNode.TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.CalculateValidity();
                        currentNCurrentNodeoAppSectionNode.TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.CalculateValidity();

                        // Only rows 0 and 1 are consulted here, so for row 4 the flags of rows 2
                        // and 3 have no effect.
                        return ((ChannelRangesMHzInnerSection)(previousNode[10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value &&
                            ((ChannelRangesMHzInnerSection)(nextNode[10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
                    }
            }
        }

        /// <summary>
        /// Validation function for constraint conTrkSysChanAssignTxSpacingApp
        /// </summary>
        /// <param name="self">Current section, that represents the set of fields being validated</param>
        /// <returns>true if the constraint is satisfied, false otherwise</returns>
        internal static bool conTrkSysChanAssignTxSpacingApp(IAcpFeatureSection self)
        {
            // Mirrors the receive spacing rule but reads the transmit enable flags; the section
            // must again be a channel-range section.
            ChannelRangesMHzInnerSection childNode_Template_1 = (ChannelRangesMHzInnerSection)self;
            TrunkingSystem trunkingSystem = (self.ParentRecset.ParentSection).Parent as TrunkingSystem;
            AcpListField freqBand = trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            IAcpFeatureNode currentNode = childNode_Template_1.TrkSysOBTChannelAssignmentListTxEnable_A9517.Parent.Parent;
            IAcpFeatureNode previousNode = null;
            IAcpFeatureNode previousNodeSecond = null;

            // Transmit spacing applies only to wide-area SmartZone systems.
            if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value != (int)SystemTypeEnum.IAmAWideAreaSmartZone)
            {
                return false;
            }

            // Only the VHF, UHF1 and UHF2 bands carry transmit spacing.
            if (freqBand.Value != (int)FrequencyBandEnum.VHF &&
                freqBand.Value != (int)FrequencyBandEnum.UHF1 &&
                freqBand.Value != (int)FrequencyBandEnum.UHF2)
            {
                return false;
            }

            // Rows 0 to 2 apply only when every row up to and including them has transmit enabled;
            // for example, row 1 needs rows 0 and 1 on.
            switch (((Recordset)(currentNode.Parent)).IndexOf(currentNode))
            {
                case 0:
                    {
                        return ((ChannelRangesMHzInnerSection)(currentNode.Parent[0][10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
                    }
                case 1:
                    {
                        previousNode = currentNode.Parent[0];
                        return ((ChannelRangesMHzInnerSection)(previousNode[10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value &&
                                ((ChannelRangesMHzInnerSection)(currentNode.Parent[1][10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
                    }
                case 2:
                    {
                        previousNodeSecond = currentNode.Parent[0];
                        previousNode = currentNode.Parent[1];

                        return ((ChannelRangesMHzInnerSection)(previousNodeSecond[10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value &&
                               ((ChannelRangesMHzInnerSection)(previousNode[10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value &&
                               ((ChannelRangesMHzInnerSection)(currentNode.Parent[2][10168])).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value;
                    }
                default:
                    // Rows from index 3 on never have transmit spacing applicable.
                    return false;
            }
        }
        /// <summary>
        /// Validation function for constraint ConTrkSysOBTRxStartFreq1IsValid
        /// </summary>
        /// <param name="self">Current section, that represents the set of fields being validated</param>
        /// <returns>true if the constraint is satisfied, false otherwise</returns>
        internal static bool ConTrkSysOBTRxStartFreq1IsValid(IAcpFeatureSection self)
        {
            // The section must be a channel-range section, or the cast throws.
            ChannelRangesMHzInnerSection childNode_Template_1 = (ChannelRangesMHzInnerSection)self;

            TrunkingSystem trunkingSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField freqBand = trunkingSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491;

            // The owning trunking system is reached a second way, through this section's record
            // and the section that embeds its recordset. The refreshes below run on that node.
            var currentNode = (self.Parent.Parent).ParentSection.Parent as FeatureNode;

            var trunkSys = currentNode as TrunkingSystem;
            // Control channels are recomputed before this row is judged, so their applicability
            // and validity are refreshed each time this check runs, even when the row turns out
            // valid early.
            trunkSys.ControlChannels.CalculateApplicability();
            trunkSys.ControlChannels.CalculateValidity();

            // Each trunking personality that references this system gets its talkgroup section and
            // its receive and failsoft receive frequency fields recomputed. Referencing nodes of
            // other kinds are skipped.
            foreach (AcpBusinessLayer.FeatureNode node in currentNode.ReferencingNodes)
            {
                if (node is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                {
                    var trunkPers = node as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                    trunkPers.Talkgroup.CalculateApplicability();
                    trunkPers.Talkgroup.CalculateValidity();
                    trunkPers.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.CalculateValidity();
                    trunkPers.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.CalculateValidity();
                    trunkPers.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateApplicability();
                    trunkPers.General.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateValidity();
                    trunkPers.General.TrkPerGeneralRxFrequencyMHz_A8910.CalculateApplicability();
                    trunkPers.General.TrkPerGeneralRxFrequencyMHz_A8910.CalculateValidity();
                }
            }

            IAcpFeatureNode currentNCurrentNodeoAppSectionNode = self.Parent;
            // The variable named txenable holds this row's receive enable flag, and startFrequency
            // holds its receive start frequency.
            bool txenable = ((ChannelRangesMHzInnerSection)(currentNCurrentNodeoAppSectionNode[10168])).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;
            int startFrequency = ((ChannelRangesMHzInnerSection)(currentNCurrentNodeoAppSectionNode[10168])).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value;

            // A row with receive off is valid without any range or step test.
            if (!txenable)
            {
                return true;
            }

            // One-channel systems and the 800 and 900 bands are valid without the band split or
            // step tests.
            if (trunkingSys.General.TrkSysGeneralSystemType_A9252.Value == (int)SystemTypeEnum.IAmAOneChanSystem
                || freqBand.Value == (int)FrequencyBandEnum.UHF800
                || freqBand.Value == (int)FrequencyBandEnum.UHF900)
            {
                return true;
            }

            // The receive band splits come from the first record of the radio-wide feature, taken
            // from the embedded recordset that the cast names.
            RxFrequencySplitFPPInnerRecset rxRecset = (RxFrequencySplitFPPInnerRecset)((RadioWideRecset)FeatureManager.GetFeature(2045))[0][10096].EmbeddedRecset;

            // Only the first split whose name matches the band is tested. A start inside its
            // inclusive start-to-end range stops the loop, and one outside it makes the row
            // invalid. With no split of that name, the range test passes.
            if (freqBand.Value == (int)FrequencyBandEnum.VHF)
            {
                foreach (FeatureNode rx in rxRecset)
                {
                    var rxrx = (RxFrequencySplitFPPInnerSection)rx[10097];
                    if (rxrx != null && rxrx.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_VHF)
                    {
                        if (startFrequency >= rxrx.RadWideLabtoolRxStartFrequencySplit_A9032.Value && startFrequency <= rxrx.RadWideLabtoolRxEndFrequencySplit_A9015.Value)
                        {
                            break;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            // Same inclusive range test, this time against the first split named for UHF1.
            if (freqBand.Value == (int)FrequencyBandEnum.UHF1)
            {
                foreach (FeatureNode rx in rxRecset)
                {
                    var rxrx = (RxFrequencySplitFPPInnerSection)rx[10097];
                    if (rxrx != null && rxrx.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_UHF1)
                    {
                        if (startFrequency >= rxrx.RadWideLabtoolRxStartFrequencySplit_A9032.Value && startFrequency <= rxrx.RadWideLabtoolRxEndFrequencySplit_A9015.Value)
                        {
                            break;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            // Same inclusive range test against the first split named for UHF2.
            if (freqBand.Value == (int)FrequencyBandEnum.UHF2)
            {
                foreach (FeatureNode rx in rxRecset)
                {
                    var rxrx = (RxFrequencySplitFPPInnerSection)rx[10097];
                    if (rxrx != null && rxrx.RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_UHF2)
                    {
                        if (startFrequency >= rxrx.RadWideLabtoolRxStartFrequencySplit_A9032.Value && startFrequency <= rxrx.RadWideLabtoolRxEndFrequencySplit_A9015.Value)
                        {
                            break;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }


            // The start frequency and the spacing must both be multiples of one step: 500 for VHF,
            // ChannelStep_5kHz_Hz for other bands, or otherwise 1250 for any band. For example, a
            // VHF start of 1250 with a spacing of 2500 fails the 500 test because 1250 % 500 is
            // 250, but passes the 1250 test.
            if (freqBand.Value == (int)FrequencyBandEnum.VHF &&
                ((startFrequency % 500.0) == 0) &&
                (((ChannelRangesMHzInnerSection)self).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value % 500.0) == 0)
            {
                return true;
            }
            else if (freqBand.Value != (int)FrequencyBandEnum.VHF &&
                    (startFrequency % ChannelStep_5kHz_Hz) == 0 &&
                    (((ChannelRangesMHzInnerSection)self).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value % ChannelStep_5kHz_Hz) == 0)
            {
                return true;
            }
            else if (((startFrequency % 1250.0) == 0) && (((ChannelRangesMHzInnerSection)self).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value % 1250.0) == 0)
            {
                return true;
            }
            else
            {
                // No step pattern holds for both the start frequency and the spacing.
                return false;
            }
        }

        /// <summary>
        /// Validation function for constraint ConTrkSysOBTTxStartFreq1IsValid
        /// </summary>
        /// <param name="self">Current section, that represents the set of fields being validated</param>
        /// <returns>true if the constraint is satisfied, false otherwise</returns>
        internal static bool ConTrkSysOBTTxStartFreq1IsValid(IAcpFeatureSection self)
        {
            // The section must be a channel-range section, as in the receive check.
            ChannelRangesMHzInnerSection childNode_Template_1 = (ChannelRangesMHzInnerSection)self;

            TrunkingSystem trunkingSys = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField freqBand = trunkingSys.General.TrkSysGeneralTypeIIFrequencyBand_A12491;

            // The start frequency is kept as a field, so each comparison below reads its Value.
            AcpFrequencyField startFrequency = childNode_Template_1.TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568;

            var currentNode = (self.Parent.Parent).ParentSection.Parent as FeatureNode;

            // The owning system's control channels are recomputed first, as in the receive check.
            var trunkSys = currentNode as TrunkingSystem;
            trunkSys.ControlChannels.CalculateApplicability();
            trunkSys.ControlChannels.CalculateValidity();

            // Each referencing trunking personality gets its talkgroup section and its transmit,
            // secondary transmit and failsoft transmit frequency fields recomputed before this row
            // is judged.
            foreach (FeatureNode node in currentNode.ReferencingNodes)
            {
                if (node is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                {
                    var trunkPers = node as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                    trunkPers.Talkgroup.CalculateApplicability();
                    trunkPers.Talkgroup.CalculateValidity();
                    trunkPers.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
                    trunkPers.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
                    trunkPers.General.TrkPerGeneralTxFrequencyMHz_A9413.CalculateValidity();
                    trunkPers.General.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateApplicability();
                    trunkPers.General.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateValidity();
                }
            }

            // A row with transmit off is valid, and so is any row of a one-channel system or of
            // the 800 and 900 bands.
            if (!((ChannelRangesMHzInnerSection)self).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value)
            {
                return true;
            }

            if (trunkingSys.General.TrkSysGeneralSystemType_A9252.Value == (int)SystemTypeEnum.IAmAOneChanSystem)
            {
                return true;
            }

            if (freqBand.Value == (int)FrequencyBandEnum.UHF800
                || freqBand.Value == (int)FrequencyBandEnum.UHF900)
            {
                return true;
            }

            // The transmit band splits come from the first radio-wide record's embedded recordset,
            // which the cast names.
            TxFrequencySplitFPPInnerRecset txRecset = (TxFrequencySplitFPPInnerRecset)((RadioWideRecset)FeatureManager.GetFeature(2045))[0][10094].EmbeddedRecset;

            // As on the receive side, only the first split named for the band is tested, with
            // inclusive bounds. When no split has that name, the range test passes.
            if (freqBand.Value == (int)FrequencyBandEnum.VHF)
            {
                foreach (FeatureNode tx in txRecset)
                {
                    var txrx = (TxFrequencySplitFPPInnerSection)tx[10095];
                    if (txrx != null && txrx.RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_VHF)
                    {
                        if (startFrequency.Value >= (txrx.RadWideLabtoolTxStartFrequencySplit_A9571).Value && startFrequency.Value <= txrx.RadWideLabtoolTxEndFrequencySplit_A9532.Value)
                        {
                            break;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            if (freqBand.Value == (int)FrequencyBandEnum.UHF1)
            {
                foreach (FeatureNode tx in txRecset)
                {
                    var txrx = (TxFrequencySplitFPPInnerSection)tx[10095];
                    if (txrx != null && txrx.RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF1)
                    {
                        if (startFrequency.Value >= (txrx.RadWideLabtoolTxStartFrequencySplit_A9571).Value && startFrequency.Value <= txrx.RadWideLabtoolTxEndFrequencySplit_A9532.Value)
                        {
                            break;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            if (freqBand.Value == (int)FrequencyBandEnum.UHF2)
            {
                foreach (FeatureNode tx in txRecset)
                {
                    var txrx = (TxFrequencySplitFPPInnerSection)tx[10095];
                    if (txrx != null && txrx.RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF2)
                    {
                        if (startFrequency.Value >= (txrx.RadWideLabtoolTxStartFrequencySplit_A9571).Value && startFrequency.Value <= txrx.RadWideLabtoolTxEndFrequencySplit_A9532.Value)
                        {
                            break;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }


            // The step test matches the receive side, using the transmit spacing: 500 for VHF,
            // ChannelStep_5kHz_Hz for other bands, then 1250 for any band. For example, a start of
            // 2500 with a spacing of 1250 fails the VHF 500 test on the spacing but passes on
            // 1250.
            if (freqBand.Value == (int)FrequencyBandEnum.VHF &&
                ((startFrequency.Value % 500.0) == 0) &&
                ((((ChannelRangesMHzInnerSection)self).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value % 500.0) == 0))
            {
                return true;
            }
            else if (freqBand.Value != (int)FrequencyBandEnum.VHF &&
                    (startFrequency.Value % ChannelStep_5kHz_Hz) == 0 &&
                    (((ChannelRangesMHzInnerSection)self).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value % ChannelStep_5kHz_Hz) == 0)
            {
                return true;
            }
            else if (((startFrequency.Value % 1250.0) == 0) && ((((ChannelRangesMHzInnerSection)self).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value % 1250.0) == 0))
            {
                return true;
            }
            else
            {
                // The row is invalid when neither the band step nor 1250 divides both the start
                // frequency and the spacing.
                return false;
            }
        }
    }
}

/*
 * Constraint callbacks that decide four things for a trunking system: whether a control channel's
 * receive and transmit frequencies are usable, whether its transmit field applies at all, and
 * whether a channel-ID spacing is acceptable. Each frequency callback gets the section being
 * checked and walks up to the owning TrunkingSystem. From there it reads the general system type
 * and frequency band, the channel-range and channel-ID lists, and the radio-wide receive or
 * transmit band splits. Stored frequency values are multiplied by 5 on both sides of every
 * comparison, so bounds, offsets and steps are all compared in the same scaled integers. The
 * checks are first-match: any list entry that accepts the frequency returns true, and falling
 * through every branch returns false.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public static partial class TrunkingSystemConstraints
    {
        #region Validity Constraints

        /// <summary>
        /// Receive-frequency validity for one control-channel entry. Three gates run in order: open
        /// frequency ranges, then the enabled receive band, then a match against band splits,
        /// channel ranges or channel IDs, chosen by system type and band.
        /// </summary>
        internal static bool conControlChannelRxFreqValidity(IAcpFeatureSection self)
        {
            ControlChannelsInnerSection currentSection = self as ControlChannelsInnerSection;
            TrunkingSystem trunking = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField rTrkSysGeneralSystemType = trunking.General.TrkSysGeneralSystemType_A9252;
            AcpListField rTrkSysGeneralTypeIIFrequencyBand = trunking.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            // The channel-range list is used only by the Trunked II VHF/UHF1/UHF2 branch. The
            // channel-ID list is used by every other system type.
            ChannelRangesMHzInnerRecset channelRanges = self.ParentRecset.ParentSection.Parent[10167].EmbeddedRecset as ChannelRangesMHzInnerRecset;
            ASTRO25ChannelIDInnerRecset aSTRO25ChannelIDs = self.ParentRecset.ParentSection.Parent[10160].EmbeddedRecset as ASTRO25ChannelIDInnerRecset;
            // Receive splits come from the first record of the radio-wide feature. Each split
            // carries a band name plus start and end values, which are scaled by 5 when compared.
            RxFrequencySplitFPPInnerRecset radioWideSplits = (FeatureManager.GetFeature(FeatureID.RadioWideFeature) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // Scaled working frequency. For example, a stored Value of 170000000 becomes
            // 850000000. Every bound and step below is scaled the same way, so the comparisons
            // stay in one unit.
            int rTrkSysControlChannelsRxFrequencyMHz_A9018 = currentSection.TrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5; // Direction: Rx

            // Mixed Range Validation
            if (currentSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value == true)
            {
                // With open frequency ranges, any receive frequency is accepted and no band, split
                // or grid check runs.
                return true;
            }

            // The radio type only picks the flag passed to the band helper. A frequency in a
            // disabled band is rejected before any list is searched.
            if (ConstraintHelper.UtilityMack.IsMahalo7800Radio)
            {
                if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(rTrkSysControlChannelsRxFrequencyMHz_A9018, true))
                {
                    return false;
                }
            }
            else
            {
                if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(rTrkSysControlChannelsRxFrequencyMHz_A9018, false))
                {
                    return false;
                }
            }
            // Trunked II is decided by its configured band. Any other system type value goes to
            // the channel-ID search in the else branch.
            if (rTrkSysGeneralSystemType.Value == (int)Astro25SystemTypeEnum.TRUNKED_II)
            {
                
                // The 700 band accepts a frequency inside a 700 split on a 6250 step, or inside an
                // 800 split on a 12500 step.
                if (rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.P_700M) // 700 MHz
                {
                    // Check for the whether the 700 MHz split is enabled or not
                    foreach (FeatureNode node in radioWideSplits)
                    {
                        // The 7800 usage check runs once per split inside the loop. When it is
                        // false, only the 800 split test below can accept the frequency.
                        if (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug())
                        {
                            string rxSplitType = (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value;
                            // Both 700 split names qualify. Both bounds are exclusive here, so a
                            // frequency exactly at a split's start or end fails this test.
                            if (rxSplitType == AcgResources.ID_P_700M || rxSplitType == AcgResources.ID_P_700M_1)
                            {
                                if (rTrkSysControlChannelsRxFrequencyMHz_A9018 > (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
                                    rTrkSysControlChannelsRxFrequencyMHz_A9018 < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5 &&
                                    rTrkSysControlChannelsRxFrequencyMHz_A9018 % 6250 == 0)
                                {
                                    return true;
                                }
                            }
                        }
                        // For the 800 split, the start is inclusive and the end exclusive, and the
                        // scaled value must be a multiple of 12500. For example, 851012500 passes,
                        // while 851006250 leaves remainder 6250 and fails.
                        if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 >= (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5 &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 % 12500 == 0)
                        {
                            return true;
                        }
                    }

                }

                // The 800 band accepts only frequencies strictly inside a split named 900M and
                // aligned to 12500. If no split matches, the remaining band tests do not apply and
                // the method ends at false.
                if (rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.P_800M) // 800 MHz
                {
                    // Check for the whether the 900 MHz split is enabled or not
                    foreach (FeatureNode node in radioWideSplits)
                    {
                        if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 > (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5 &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 % 12500 == 0)
                        {
                            return true;
                        }

                    }
                }

                // VHF, UHF1 and UHF2 bands validate against the trunking system's own
                // channel-range list rather than the radio-wide splits.
                if (rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.VHF ||
                     rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.UHF1 ||
                     rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.UHF2) // VHF/UHF1/UHF2
                {
                    // Channel Ranges 
                    foreach (FeatureNode node in channelRanges)
                    {
                        // Only Rx-enabled ranges count. Bounds are inclusive, and alignment is
                        // measured from the range's own start. For example, start 100000000
                        // (scaled 500000000) with spacing 2500 (scaled 12500): 500025000 gives
                        // (25000 % 12500) = 0 and is accepted, while 500030000 leaves 5000 and is
                        // rejected.
                        if ((node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value == true &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018
                            >=
                            (node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value * 5 &&

                            rTrkSysControlChannelsRxFrequencyMHz_A9018
                            <=
                            (node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value * 5 &&

                            (rTrkSysControlChannelsRxFrequencyMHz_A9018
                            -
                            (node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value * 5) % ((node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value * 5) == 0)
                        {
                            return true;
                        }
                    }
                }
            }
            else // ASTRO 25 Trunked I System
            {
                // ASTRO 25 Channel Ids
                foreach (FeatureNode node in aSTRO25ChannelIDs)
                {
                    // A non-zero spacing defines a grid of channels from the base up to base plus
                    // 4095 spacing steps. For example, base 80000000 and spacing 2500 scale to
                    // 400000000 and 12500, so the top is 400000000 + 12500 * 4095 = 451187500.
                    if ((node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)
                    {
                        // Only entries whose identifier-enable flag is false are searched. The
                        // frequency must lie on the grid counted from this entry's base.
                        if ((node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value == false &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018
                            >=
                             (node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018
                            <=
                               (node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 + (node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095 &&
                               (rTrkSysControlChannelsRxFrequencyMHz_A9018 - (node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5) % ((node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5) == 0)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // With zero spacing, the upper bound collapses to the base and no modulo
                        // is taken, so only the exact base frequency matches.
                        if (((node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value == false) &&
                            (rTrkSysControlChannelsRxFrequencyMHz_A9018
                            >=
                             (node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5) &&
                            (rTrkSysControlChannelsRxFrequencyMHz_A9018
                            <=
                               (node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 + (node[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095))
                        {
                            return true;
                        }
                    }
                }
            }
            // Reached when no list entry accepted the frequency, including a Trunked II band
            // outside the three handled groups.
            return false;
        }

        /// <summary>
        /// Decides whether the control channel's transmit frequency applies. It is keyed on radio
        /// options, system type and the receive frequency, not on the transmit value.
        /// </summary>
        internal static bool conCCTxFreqApplicability(IAcpFeatureSection self)
        {
            ControlChannelsInnerSection currentSection = self as ControlChannelsInnerSection;
            TrunkingSystem trunking = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField rTrkSysGeneralSystemType = trunking.General.TrkSysGeneralSystemType_A9252;
            AcpListField rTrkSysGeneralTypeIIFrequencyBand = trunking.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            RxFrequencySplitFPPInnerRecset radioWideSplits = (FeatureManager.GetFeature(FeatureID.RadioWideFeature) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;


            // When both labtool options are off, the transmit field never applies, whatever the
            // system type.
            if (currentSection.RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.Value == false &&
                currentSection.RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.Value == false)
            {
                return false;
            }
            else
            {
                // The scaled receive frequency is computed only past the labtool gate, since
                // nothing earlier needs it.
                int rTrkSysControlChannelsRxFrequencyMHz_A9018 = currentSection.TrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5;

                // Trunked II in the 700 or 800 band makes the transmit field inapplicable. The
                // validity check below still derives transmit from receive by fixed offsets in
                // those bands.
                if (rTrkSysGeneralSystemType.Value == (int)Astro25SystemTypeEnum.TRUNKED_II)
                {
                    if (rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.P_700M ||
                        rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.P_800M)
                    {
                        return false;
                    }
                }

                // For Trunked I, a receive frequency inside any 700, 800 or 900 split makes
                // transmit inapplicable. The bounds match the receive-validity checks: the 800
                // start is inclusive, and every other bound is exclusive.
                if (rTrkSysGeneralSystemType.Value == (int)Astro25SystemTypeEnum.TRUNKED_I)
                {
                    // Check for the whether the 700 MHz split is enabled or not
                    foreach (FeatureNode node in radioWideSplits)
                    {
                        if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M ||
                            (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1)
                        {
                            if (rTrkSysControlChannelsRxFrequencyMHz_A9018 > (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
                                rTrkSysControlChannelsRxFrequencyMHz_A9018 < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                            {
                                return false;
                            }
                        }
                        if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 >= (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                        if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 > (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
                            rTrkSysControlChannelsRxFrequencyMHz_A9018 < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }
                }
            }
           
            return true;
        }

        /// <summary>
        /// Transmit-frequency validity for one control-channel entry. It reads the radio-wide
        /// transmit splits and, in several branches, requires a fixed relation to the entry's
        /// receive frequency.
        /// </summary>
        internal static bool conControlChannelTxFreqValidity(IAcpFeatureSection self) 
        {
            ControlChannelsInnerSection currentSection = self as ControlChannelsInnerSection;
            TrunkingSystem trunking = self.ParentRecset.ParentSection.Parent as TrunkingSystem;

            AcpListField rTrkSysGeneralSystemType = trunking.General.TrkSysGeneralSystemType_A9252;
            AcpListField rTrkSysGeneralTypeIIFrequencyBand = trunking.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            // The receive field itself is kept because the 700 and 800 branches rescale its Value
            // inline when pairing it with transmit.
            AcpFrequencyField rTrkSysControlChannelsRxFrequencyMHz_A9018 = currentSection.TrkSysControlChannelsRxFrequencyMHz_A9018;
            ChannelRangesMHzInnerRecset channelRanges = self.ParentRecset.ParentSection.Parent[10167].EmbeddedRecset as ChannelRangesMHzInnerRecset;
            ASTRO25ChannelIDInnerRecset aSTRO25ChannelIDs = self.ParentRecset.ParentSection.Parent[10160].EmbeddedRecset as ASTRO25ChannelIDInnerRecset;
            // Transmit splits come from a different key of the same radio-wide record than the
            // receive splits, and use their own band names.
            TxFrequencySplitFPPInnerRecset radioWideSplits = (FeatureManager.GetFeature(FeatureID.RadioWideFeature) as RadioWideRecset)[0][10094].EmbeddedRecset as TxFrequencySplitFPPInnerRecset;
            int rTrkSysControlChannelsTxFrequencyMHz_A9535 = currentSection.TrkSysControlChannelsTxFrequencyMHz_A9535.Value * 5; // Direction: Tx
            int rxFrequency = rTrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5; // Direction: Rx
            // Mixed Range Validation
            if (currentSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value == true)
            {
                // Open frequency ranges accept any transmit frequency, as in the receive check.
                return true;
            }

            // Unlike the receive check, the transmit band helper takes no radio-type flag.
            if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(rTrkSysControlChannelsTxFrequencyMHz_A9535))
            {
                return false;
            }

            if (rTrkSysGeneralSystemType.Value == (int)Astro25SystemTypeEnum.TRUNKED_II)
            {
                // In the 700 band, transmit must sit inside a named transmit split and equal the
                // scaled receive frequency shifted by a fixed amount.
                if (rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.P_700M) // 700 MHz
                {
                    // Check for the whether the 700 MHz split is enabled or not
                    foreach (FeatureNode node in radioWideSplits)
                    {
                        if (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug())
                        {
                            // Applies only while 7800 is in use. For example, a receive Value of
                            // 151000000 scales to 755000000, so transmit must be exactly 785000000
                            // and lie strictly inside a 700M_2 split.
                            if ((node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_700M_2 &&
                                rTrkSysControlChannelsTxFrequencyMHz_A9535 > (node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5 &&
                                rTrkSysControlChannelsTxFrequencyMHz_A9535 < (node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5 &&
                                rTrkSysControlChannelsTxFrequencyMHz_A9535 == rTrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5 + 30000000)
                            {
                                return true;
                            }
                        }
                        
                        // This pairing is tested for every split regardless of 7800 usage. The
                        // start bound is inclusive, and transmit must equal scaled receive minus
                        // 45000000.
                        if ((node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_800M_1 &&
                            rTrkSysControlChannelsTxFrequencyMHz_A9535 >= (node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5 &&
                            rTrkSysControlChannelsTxFrequencyMHz_A9535 < (node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5 &&
                            rTrkSysControlChannelsTxFrequencyMHz_A9535 == rTrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5 - 45000000)
                        {
                            return true;
                        }
                    }
                }

                if (rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.P_800M) // 800 MHz
                {
                    // The 800 band checks no split or grid, only the fixed pairing. For example,
                    // scaled receive 851000000 requires transmit 812000000.
                    if (rTrkSysControlChannelsTxFrequencyMHz_A9535 == rTrkSysControlChannelsRxFrequencyMHz_A9018.Value * 5 - 39000000)
                    {
                        return true;
                    }
                }

                if (rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.VHF ||
                     rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.UHF1 ||
                     rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.UHF2) // VHF/UHF1/UHF2
                {
                    // Channel Ranges 
                    foreach (FeatureNode node in channelRanges)
                    {
                        // Same range test as the receive side, but it uses Tx-enabled ranges with
                        // their own transmit start, end and spacing.
                        if ((node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value == true &&
                            rTrkSysControlChannelsTxFrequencyMHz_A9535
                            >=
                            (node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5 &&

                            rTrkSysControlChannelsTxFrequencyMHz_A9535
                            <=
                            (node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value * 5 &&

                            (rTrkSysControlChannelsTxFrequencyMHz_A9535
                            -
                            (node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5) % ((node[10168] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value * 5) == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            if (rTrkSysGeneralSystemType.Value == (int)Astro25SystemTypeEnum.TRUNKED_I)
            {
                // The helper sees both receive and transmit. When it accepts the pair, no split or
                // channel-ID search is done.
                if(ConstraintHelper.UtilityMack.IsTxFrquencyBandValidOn7800And900ForAstro25(rxFrequency,rTrkSysControlChannelsTxFrequencyMHz_A9535)) 
                {
                    return true;
                }

                // Check for the whether split is enabled or not for 900 and 800 Mhz split
                foreach (FeatureNode node in radioWideSplits)
                {
                    // Only transmit splits named VHF, UHF1 or UHF2 open the channel-ID search, and
                    // their bounds are inclusive.
                    if ((node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_VHF ||
                        (node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF1||
                        (node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF2
                        )
                    {
                        if(rTrkSysControlChannelsTxFrequencyMHz_A9535>= (node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value *5 && 
                            rTrkSysControlChannelsTxFrequencyMHz_A9535 <= (node[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5)
                        {
                            // Every channel ID is searched for each qualifying split that contains
                            // the transmit frequency.
                            foreach (FeatureNode nodechannelID in aSTRO25ChannelIDs)
                            {
                                // As on the receive side, only entries with the identifier-enable
                                // flag false are considered.
                                if (!((nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value))
                                {
                                    if ((nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)
                                    {

                                        // The first test places transmit on the receive grid,
                                        // built from the unshifted base.
                                        if (rTrkSysControlChannelsTxFrequencyMHz_A9535 >=
                                      (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 &&
                                         rTrkSysControlChannelsTxFrequencyMHz_A9535 <=
                                        (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5
                                        + (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095 &&
                                           (rTrkSysControlChannelsTxFrequencyMHz_A9535 - (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5)
                                         % ((nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5) == 0)
                                        {
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        // Zero spacing again collapses the range to the exact base
                                        // value.
                                        if (rTrkSysControlChannelsTxFrequencyMHz_A9535 >=
                                      (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5 &&
                                         rTrkSysControlChannelsTxFrequencyMHz_A9535 <=
                                        (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5
                                        + (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095)
                                        {
                                            return true;
                                        }
                                    }
                                    // When the direct test fails, the base is shifted by the
                                    // entry's transmit offset and the grid test is repeated.
                                    int rTrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 = (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value *5;
                                    // Any sign other than Positive subtracts. For example, base
                                    // 80000000 scales to 400000000, a positive offset of 1000000
                                    // scales to 5000000, and the shifted base is 405000000. With
                                    // spacing scaled to 12500, a transmit of 405025000 leaves
                                    // remainder 0 and is accepted.
                                    if ((nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Value ==
                                    Astro25TransmitOffsetArgumentEnum.Positive)
                                    {
                                        rTrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 +=
                                      (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * 5;
                                    }
                                    else
                                    {
                                        rTrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 -=
                                      (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * 5;
                                    }
                                    // Same non-zero-spacing grid test as above, measured from the
                                    // shifted base.
                                    if ((nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)
                                    {
                                        if (rTrkSysControlChannelsTxFrequencyMHz_A9535 >= rTrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 &&
                                            rTrkSysControlChannelsTxFrequencyMHz_A9535 <= rTrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 + (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095 &&
                                            (rTrkSysControlChannelsTxFrequencyMHz_A9535 - rTrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546) % ((nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5) == 0)
                                        {
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        // Zero spacing on the shifted base matches only the
                                        // shifted base itself.
                                        if (rTrkSysControlChannelsTxFrequencyMHz_A9535 >= rTrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 &&
                                            rTrkSysControlChannelsTxFrequencyMHz_A9535 <= rTrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 +
                                            (nodechannelID[10161] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095)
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
            // No branch accepted the transmit frequency.
            return false;
        }

        /// <summary>
        /// True only for Trunked II with a VHF, UHF1 or UHF2 band. This is the same condition that
        /// routes both validity checks to the channel-range list.
        /// </summary>
        internal static bool conTrkSysTypeIsIIAndOBTEnabled(IAcpFeatureSection self)
        {
            TrunkingSystem trunking = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField rTrkSysGeneralTypeIIFrequencyBand = trunking.General.TrkSysGeneralTypeIIFrequencyBand_A12491;

            return trunking.General.TrkSysGeneralSystemType_A9252.Value == (int)Astro25SystemTypeEnum.TRUNKED_II && 
                   (rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.VHF ||
                    rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.UHF1 ||
                    rTrkSysGeneralTypeIIFrequencyBand.Value == (int)Astro25FrequencyBandTypeIIEnum.UHF2);
        }

        /// <summary>
        /// Validates one channel-ID entry's spacing against steps that depend on its base
        /// frequency. It then re-runs the checks that read channel-ID values, and returns the
        /// spacing result.
        /// </summary>
        internal static bool ConChannelSpacingValidity(IAcpFeatureSection self)
        {
            ASTRO25ChannelIDInnerSection currentSection = self as ASTRO25ChannelIDInnerSection;
            var channelSpacing = currentSection.TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660;

            bool validity = false;
            var baseFreq = currentSection.TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546;
            // The stored Values are compared directly with the class constants, without the 5x
            // scaling used above. A base exactly equal to the threshold takes the lower branch,
            // because the test is strictly greater.
            if (baseFreq.Value > FrequencyBandSplitThreshold_174MHz_Hz)
            {
                // Above the threshold, the spacing must be a multiple of either the 5 kHz step or
                // the 6.25 kHz step.
                if ((channelSpacing.Value % ChannelStep_5kHz_Hz == 0) || (channelSpacing.Value % ChannelStep_6_25kHz_Hz == 0))
                    validity = true;
            }
            else if ((channelSpacing.Value % ChannelStep_2_5kHz_Hz == 0) || (channelSpacing.Value % ChannelStep_6_25kHz_Hz == 0))
            {
                // At or below the threshold, the spacing must be a multiple of the 2.5 kHz step or
                // the 6.25 kHz step.
                validity = true;
            }
            // Walks up from the channel-ID section to the owning trunking node. The same reference
            // is used below both as a plain node and as a TrunkingSystem.
            FeatureNode self_parent = self.Parent.Parent.ParentSection.Parent as FeatureNode;  // TrunkingSystem
            TrunkingSystem self_parent_Astro = self_parent as TrunkingSystem;
            // Control-channel receive and transmit checks read this entry's base, spacing and
            // offset, so they are recomputed, applicability before validity. This happens whether
            // or not the spacing itself was valid.
            self_parent_Astro.ControlChannels.CalculateApplicability();
            self_parent_Astro.ControlChannels.CalculateValidity();
            // Get the references of personalities and validate the TGID in personalities
            foreach (FeatureNode node in self_parent.ReferencingNodes)
            {
                // Only trunking personalities among the nodes referencing this system are
                // refreshed. Other referencing node types are skipped.
                if (node is Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)
                {
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality personalityNode = node as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                    // Each personality re-checks its talkgroup, then four announcement-group
                    // failsoft and secondary receive and transmit frequencies, because they can
                    // depend on this system's channel IDs.
                    personalityNode.Talkgroup.CalculateApplicability();
                    personalityNode.Talkgroup.CalculateValidity();
                    personalityNode.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.CalculateValidity();
                    personalityNode.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.CalculateValidity();
                    personalityNode.AnnouncementGroup.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
                    personalityNode.AnnouncementGroup.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
                }
            }
            
            // The result was fixed before the refresh calls, and those calls do not change it.
            return validity;
        }
        #endregion  Validity Constraints
    }
}

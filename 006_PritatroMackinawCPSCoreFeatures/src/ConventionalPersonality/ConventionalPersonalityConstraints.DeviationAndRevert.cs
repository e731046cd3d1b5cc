/*
 * Decides whether a candidate index may be chosen for two list fields of a conventional
 * personality: the transmit deviation/channel spacing of a frequency options row, and the revert
 * channel of the signaling section. Both methods are stateless predicates that take the owning
 * section and a candidate index and read other features through FeatureManager (radio-wide, radio
 * information, scan lists, conventional systems). The first rejects indexes using band-split,
 * mixed vote scan and FCC narrowband rules, and applies a signaling test only to index 12851. The
 * second maps the index to a channel assignment row and accepts it only if that row's conventional
 * or trunking personality passes the emergency revert checks.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using System;

    using CommonResources;

    using AcpBusinessLayer;

    using SeldeTro;

    using CoreFeatures.RadioInformation;
    using CoreFeatures.RadioWide;
    using CoreFeatures.ConventionalSystem;
    using CoreFeatures.TrunkingPersonality;
    using CoreFeatures.ScanList;
    using CoreFeatures.ZoneChannelAssignment;

    /// <summary>
    /// Provides the static methods for the constraints applicable to the fields
    /// in the ConventionalPersonalityFeature
    /// </summary>
    public static partial class ConventionalPersonalityConstraints
    {
        #region Internal Methods

        /// <summary>
        /// Returns boolean indicating whether the required index is
        /// a valid tx.rx deviation index or not
        /// </summary>
        /// <param name="self">Feature Section</param>
        /// <param name="index">index</param>
        /// <returns>valid?</returns>
        internal static bool ConIsTxDeviationChannelSpacingValid(IAcpFeatureSection self, int index)
        {
            // The walk through Parent.Parent.ParentSection.Parent assumes self sits in the
            // frequency options embedded recset of a conventional personality; currFeature is
            // later read for the mixed vote scan flags.
            ConventionalPersonality currFeature = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;

            // As a side effect of every call, whatever the index, each member channel field of any
            // scan list whose scan type is 4 is re-evaluated for visibility, applicability and
            // validity, in that order. The result of this loop does not affect the return value.
            foreach (ScanList scanListRow in FeatureManager.GetFeature(FeatureIDs.ConventionalScanListFeature) as ScanListRecset)
            {
                if (scanListRow.General.ScanLstGeneralScanType_A9058.Value == 4)
                {
                    foreach (ScanListInner memberRow in scanListRow[SectionIDs.ScanListInner].EmbeddedRecset as ScanListInnerRecset)
                    {
                        memberRow.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        memberRow.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        memberRow.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }

            // The section cast supplies the frequency values and referenced features used in the
            // rest of the method.
            FrequencyOptionsInnerSection section = self as FrequencyOptionsInnerSection;

            bool ignoreCnvSignalingTypeConstraint = false;
            // The split rows come from record 0 of the radio-wide feature; chanSpacing is the
            // transmit frequency value scaled by five, the same scale applied to the split limits
            // below.
            TxFrequencySplitFPPInnerRecset rset = ((RadioWideRecset)FeatureManager.GetFeature(FeatureIDs.RadioWide))[0][SectionIDs.TxFrequencySplitInner].EmbeddedRecset as TxFrequencySplitFPPInnerRecset;
            var chanSpacing = section.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value * 5;

            // The loop never breaks, so the flag is set if any split row named with either 900M
            // resource strictly contains the value. Example: start 100 and end 200 scale to 500
            // and 1000; a transmit value of 150 gives 750 and sets the flag, while 100 gives 500,
            // which is not greater than 500.
            foreach (FeatureNode rowNode in rset)
            {
                TxFrequencySplitFPPInnerSection txSection = ((IAcpFeatureNode)rowNode)[SectionIDs.TxFrequencySplitInnerSection] as TxFrequencySplitFPPInnerSection;
                // Rows whose section is not a TxFrequencySplitFPPInnerSection are skipped.
                if (txSection != null)
                {
                    if (txSection.RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_900M_1 || txSection.RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_900M_2)
                    {
                        if (chanSpacing > txSection.RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5 && chanSpacing < txSection.RadWideLabtoolTxEndFrequencySplit_A9532Value * 5)
                            ignoreCnvSignalingTypeConstraint = true;
                    }
                }
            }

            // Inside such a split, every index except 12851 is rejected at once; 12851 still goes
            // through the later checks.
            if (ignoreCnvSignalingTypeConstraint && index != 12851)
                return false;

            // With mixed vote scan on and transmit steering off, only the first frequency options
            // row chooses freely. Any other row accepts only the index the first row already
            // holds. Example: the first row holds 3 and the current row is the second, so index 5
            // returns false and index 3 moves on.
            if (currFeature.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !currFeature.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var current = section.Parent as FrequencyOptionsInner;
                var first = (currFeature.FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset)[0] as FrequencyOptionsInner;

                if (index != first.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value && first != current)
                {
                    return false;
                }
            }
            // The personality is reached again through ParentRecset; its receive voice signal type
            // and signaling and secure sections feed the final test for index 12851.
            ConventionalPersonality signalSection = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField rxVoiceSignalTypeField = signalSection.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;

            // The narrowband split rows come from radio-wide record 0, embedded section 10636, and
            // each row's section is read under id 10635.
            FCCNarrowBandingFrequencySplitInnerRecset fccSplitRecset = (FeatureManager.GetFeature(FeatureIDs.RadioWide) as RadioWideRecset)[0][10636].EmbeddedRecset as FCCNarrowBandingFrequencySplitInnerRecset;

            // The whole narrowband block runs only when the radio information mandate flag is set,
            // and never for index 12851.
            if (section.RefRadioInformation.Labtool.RadInfoLabtoolQ507G507FCCMANDATE_A38198.Value)
            {
                if (index != 12851)
                {
                    // Receive, transmit and talkaround values are scaled by five so they compare
                    // directly with the scaled band limits.
                    int rxVal = section.CnvPerConventionalChannelOptionsRxFrequency_A8911.Value * 5;
                    int txVal = section.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value * 5;
                    int taVal = section.CnvPerConventionalChannelOptionsTAFrequency_A9260.Value * 5;

                    // Applicability is recalculated before Applicable is read, so the flag
                    // reflects the current field values.
                    section.CnvPerConventionalChannelOptionsTAFrequency_A9260.CalculateApplicability();
                    bool taIsApplicable = section.CnvPerConventionalChannelOptionsTAFrequency_A9260.Applicable;

                    section.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.CalculateApplicability();
                    // Direct talkaround counts only when its field is both applicable and set.
                    bool taIsDirectTa = section.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Applicable && section.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value;

                    RadioInformation rad_UhfWide = FeatureManager.GetFeature(FeatureIDs.RadioInformation) [0] as RadioInformation;

                    bool hasUhf2Band = false;
                    // Whether a UHF2 band exists is read from a general flag on Freon radios.
                    // Otherwise it comes from labtool bands: a primary band of 8, or a secondary
                    // band of 8 with dual band enabled.
                    if (ConstraintHelper.UtilityMack.IsFreonRadio)
                    {
                        hasUhf2Band = rad_UhfWide.General.RadInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value;
                    }
                    else
                    {
                        hasUhf2Band = ((rad_UhfWide.Labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 8) ||
                                    (rad_UhfWide.Labtool.RadInfoLabtoolSecondaryBands_A23988.Value == 8 && rad_UhfWide.Labtool.RadInfoLabtoolDualBandEnable_A23986.Value));
                    }

                    // Band bounds are inclusive. A transmit value inside any band rejects the
                    // index, unless it equals Constants.Frequency470MHz on a radio with a UHF2
                    // band, or FreqValueIsFCCExceptionPoints accepts it.
                    foreach (IAcpFeatureNode band in fccSplitRecset)
                    {
                        if (txVal >= (band[10635] as FCCNarrowBandingFrequencySplitInnerSection).RadWideLabtoolFCCNarrowBandStartFrequency_A38270.Value * 5 &&
                            txVal <= (band[10635] as FCCNarrowBandingFrequencySplitInnerSection).RadWideLabtoolFCCNarrowBandEndFrequency_A38271.Value * 5)
                        {
                            if (txVal != Constants.Frequency470MHz || !hasUhf2Band)
                            {
                                if (!ConstraintHelper.UtilityMack.FreqValueIsFCCExceptionPoints (txVal))
                                    return false;
                            }
                        }

                        // Talkaround or receive values are tested only when direct talkaround is
                        // active; without it, only the transmit value matters.
                        if (taIsDirectTa)
                        {
                            if (taIsApplicable)
                            {
                                if (taVal >= (band[10635] as FCCNarrowBandingFrequencySplitInnerSection).RadWideLabtoolFCCNarrowBandStartFrequency_A38270.Value * 5 &&
                                   taVal <= (band[10635] as FCCNarrowBandingFrequencySplitInnerSection).RadWideLabtoolFCCNarrowBandEndFrequency_A38271.Value * 5)
                                {
                                    // Because && binds tighter than ||, a talkaround value inside
                                    // the band passes when it is 470 MHz on a UHF2 radio or is an
                                    // exception point; continue moves on to the next band, and any
                                    // other in-band value returns false.
                                    if (taVal == Constants.Frequency470MHz && hasUhf2Band != false || ConstraintHelper.UtilityMack.FreqValueIsFCCExceptionPoints(taVal))
                                        continue;
                                    else
                                        return false;
                                }
                            }
                            else
                            {
                                // When the talkaround frequency is not applicable, the receive
                                // value is held to the same in-band rule and 470 MHz exemption as
                                // the transmit value.
                                if (rxVal >= (band[10635] as FCCNarrowBandingFrequencySplitInnerSection).RadWideLabtoolFCCNarrowBandStartFrequency_A38270.Value * 5 &&
                                rxVal <= (band[10635] as FCCNarrowBandingFrequencySplitInnerSection).RadWideLabtoolFCCNarrowBandEndFrequency_A38271.Value * 5)
                                {
                                    if (rxVal != Constants.Frequency470MHz || !hasUhf2Band)
                                    {
                                        if (!ConstraintHelper.UtilityMack.FreqValueIsFCCExceptionPoints (rxVal))
                                            return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Index 12851 is valid only if two conditions hold. First, receive voice is analog or
            // the digital modulator is not CQPSK. Second, receive voice is not analog, or secure
            // operation is not scrambling, or secure clear strapping 1 is 0. Example: digital
            // receive with CQPSK gives false.
            if (index == 12851)
            {
                bool isCnvSignalingValid = ((rxVoiceSignalTypeField.Value == RxVoiceSignal.Analog || signalSection.Signaling.CnvPerSignalingDigitalModulatorType_A7857.Value != DigitalModulatorType.CQPSK) &&
                                           (rxVoiceSignalTypeField.Value != RxVoiceSignal.Analog || section.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != SecureOperation.Scrambling || signalSection.Secure.CnvPerSecureSecureClearStrapping1_A9090.Value == 0));

                return isCnvSignalingValid;
            }
            // Any other index that survived the checks above is accepted.
            return true;
        }


        /// <summary>
        /// Returns boolean indicating whether the required index is
        /// a valid channel index or not
        /// </summary>
        /// <param name="self">Feature Section</param>
        /// <param name="index">index</param>
        /// <returns>valid?</returns>
        public static bool ConCheckForCorrectPersonalityTypeChanVal(IAcpFeatureSection self, int index)
        {
            // self must be the Signaling section; its parent personality provides the hazard zone
            // flag compared against the revert target.
            Signaling SignalingSection = self as Signaling;
            ConventionalPersonality cnvPersonalityFeature = self.Parent as ConventionalPersonality;

            // Index 0 is never a valid revert channel.
            if (index == 0)
            {
                return false;
            }

            // The index is one-based into the revert field's referenced recset, so index n selects
            // row n - 1.
            AcpRecRefField field = SignalingSection.CnvPerSignalingRevertChannel_A13267;
            Recordset refRecset = field.RefRecset;
            if (refRecset != null)
            {
                // Indexes past the end of the recset are accepted without further checks. Example:
                // 10 rows and index 11 returns true.
                if (index > refRecset.Count)
                {
                    return true;
                }
                RadioInformation radioFeature = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as RadioInformation;

                // For product model 13, rows whose Position is above 48 are rejected. This runs
                // before the revert type test, so it applies even when revert is disabled.
                ChannelAssignmentListInner chanAssignmentRow = ((index > 0) ? field.RefRecset[index - 1] as ChannelAssignmentListInner : null);

                if (chanAssignmentRow != null && radioFeature != null)
                {
                    if (radioFeature.Labtool.RadInfoLabtoolProductModelIdentifier_A37178Value == 13 && chanAssignmentRow.Position > 48)
                    {
                        return false;
                    }
                }

                // With revert disabled, any in-range index that passed the model check is
                // accepted.
                if (SignalingSection.CnvPerSignalingRevertType_A8953.Value == RevertType.Disable)
                {
                    return true;
                }

                ChannelAssignmentListInner chanAssignmentListInnerRow = field.RefRecset[index - 1] as ChannelAssignmentListInner;
                if (chanAssignmentListInnerRow != null)
                {
                    // Channel type 0 takes the conventional path and 1 the trunking path. Any
                    // other type, or a row that is not a ChannelAssignmentListInner, ends at the
                    // final false.
                    if (chanAssignmentListInnerRow.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                    {
                        //Checking for valid revert channel with digital emergency system
                        ConventionalPersonality revartPersonality = chanAssignmentListInnerRow.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality;

                        // On NFPA radios a hazard zone personality may only revert to a hazard
                        // zone personality; a personality without the mode may revert to either.
                        if (ConstraintHelper.UtilityMack.IsNFPARadio && revartPersonality != null)
                        {
                            bool RevertHazardZoneModeValue = revartPersonality.Features.CnvPerFeaturesHazardZoneModePersonality.Value;

                            if (cnvPersonalityFeature.Features.CnvPerFeaturesHazardZoneModePersonality.Value && !RevertHazardZoneModeValue)
                            {
                                return false;
                            }
                        }

                        // A row is rejected if any voting conventional system has dynamic
                        // regrouping enabled with a channel above 0 that references this very row.
                        foreach (ConventionalSystem cnvSystemRow in FeatureManager.GetFeature(FeatureIDs.ConventionalSystem) as ConventionalSystemRecset)
                        {
                            if (cnvSystemRow.General.CnvSysGeneralSystemType_A13262.Value == ConventionalSystemType.Voting)
                            {
                                CoreFeatures.ConventionalSystem.DVRS dynamicRegroupSystemRow = cnvSystemRow.DVRS;
                                if (dynamicRegroupSystemRow.CnvSysFeatureDynRegroupEn_A40146.Value &&
                                     dynamicRegroupSystemRow.CnvSysFeatureDynRegroupChannel_A40144.Value > 0 &&
                                     dynamicRegroupSystemRow.CnvSysFeatureDynRegroupChannel_A40144.ReferencedNode == chanAssignmentListInnerRow)
                                {
                                    //Digital emergency personality not selected as revert channel, if dynamic regrouping is enabled in voting systems
                                    return false;
                                }
                            }
                        }


                        //channel is a conventional
                        if (revartPersonality != null)
                        {
                            // For non-analog receive voice with talkgroups enabled, the referenced
                            // frequency options row must not use talkgroup ID 65535 or 65534.
                            if (revartPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != RxVoiceSignal.Analog)
                            {
                                if (revartPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value && chanAssignmentListInnerRow.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560 != null)
                                {
                                    //Checking for valid revert channel ( To TG 65535 and 65534 )
                                    FrequencyOptionsInner frequencyOptionsInner = chanAssignmentListInnerRow.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as FrequencyOptionsInner;
                                    if (frequencyOptionsInner != null && frequencyOptionsInner.FrequencyOptionsInnerSection != null && frequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281 != null)
                                    {
                                        if (frequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65535 || frequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65534)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }

                            // A conventional target is accepted only if it is not receive-only and
                            // its system has an emergency profile. An analog EDACS target uses the
                            // system number reference; a digital target uses the ASTRO system
                            // reference. Anything else falls through to false.
                            if (revartPersonality != null && revartPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value == false)
                            {
                                if (revartPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == TxVoiceSignal.Analog && revartPersonality.Signaling.CnvPerSignalingSignalingType_A9129.Value == ContSignalingType.EDACS)
                                {
                                    Signaling signaling = revartPersonality.Signaling;

                                    if (signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode != null)
                                    {
                                        ConventionalSystem emergencyConvSystem = signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem;
                                        if (emergencyConvSystem.General.CnvSysGeneralEmergencyProfileSelection_A19421.ReferencedNode != null)
                                            return true;
                                    }
                                }
                                else if (revartPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == TxVoiceSignal.Digital && revartPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode != null)
                                {
                                    Signaling signaling = revartPersonality.Signaling;
                                    if (signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode != null)
                                    {
                                        ConventionalSystem emergencyConvSystem1 = signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
                                        if (emergencyConvSystem1.General.CnvSysGeneralEmergencyProfileSelection_A19421.ReferencedNode != null)
                                            return true;
                                    }
                                }
                            }
                        }
                    }
                    else if (chanAssignmentListInnerRow.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 1)
                    {
                        //Checking for valid revert channel with digital emergency trunking
                        TrunkingPersonality revartPersonality = chanAssignmentListInnerRow.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as TrunkingPersonality;

                        // Trunking targets follow the same hazard zone rule, using the trunking
                        // personality's own flag.
                        if (ConstraintHelper.UtilityMack.IsNFPARadio && revartPersonality != null)
                        {
                            bool RevertHazardZoneModeValue = revartPersonality.Features.TrkPerFeaturesHazardZoneModePersonality.Value;

                            if (cnvPersonalityFeature.Features.CnvPerFeaturesHazardZoneModePersonality.Value && !RevertHazardZoneModeValue)
                            {
                                return false;
                            }
                        }

                        // Trunking revert requires radio-wide record 0 to exist and to be
                        // emergency revert capable; otherwise the row is rejected.
                        RadioWide radioWideFeature = FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide;
                        if (radioWideFeature != null)
                        {
                            if (radioWideFeature.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value)
                            {
                                // A talkgroup equal to Constants.TalkGroupValueZero or 65535 is
                                // rejected.
                                if (chanAssignmentListInnerRow.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value == Constants.TalkGroupValueZero ||
                                chanAssignmentListInnerRow.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value == 65535)
                                {
                                    return false;
                                }

                                // The trunking personality must exist and must not have transmit
                                // disabled. Its emergency profile item must also differ from
                                // Constants.TalkGroupValueZero.
                                if (revartPersonality != null)
                                {
                                    if (revartPersonality.General.TrkPerGeneralDisableTransmitMode_A41742.Value == DisableTransmitMode.Enable)
                                    {
                                        return false;
                                    }

                                    if (revartPersonality.General.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value == Constants.TalkGroupValueZero)
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        // A trunking row that passes every check is accepted.
                        return true;
                    }

                }
            }
            // This is reached when the referenced recset is null, the row is not a
            // ChannelAssignmentListInner, the channel type is neither 0 nor 1, or a conventional
            // target has no emergency profile.
            return false;
        }


        #endregion Internal Methods
    }
}

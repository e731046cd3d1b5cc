/*
 * Decides whether transmit-frequency, failsoft, system ID and WACN fields of a trunking
 * personality are editable, as boolean predicates that each take the feature section being
 * evaluated. The four frequency methods first build an applicability flag from the protocol type,
 * the failsoft type and, for the general section, the coverage type of the linked trunking system.
 * They then walk the receive band-split table held in the first radio-wide record, and return
 * false as soon as the receive frequency falls inside a matching split. The remaining methods
 * check call/page operation values, preferred-site system ID rules and ranges, and WACN
 * editability; the WACN check also revalidates scan-list member channels as a side effect. All of
 * them read shared state through FeatureManager rather than through their arguments.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    using AcpBusinessLayer;
    using SeldeTro;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using Pritatro.MackinawCPS.CoreFeatures.ScanList;
    using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;

    /// <summary>
    /// TrunkingPersonalityConstraints.cs
    /// This file has the logical constraints
    /// </summary>
    /// 
    public static partial class TrunkingPersonalityConstraints
    {
        /// <summary>
        /// con_TypeII_Secondary_TxApplicability_Editable
        /// </summary>
        /// <param name="self">The self.</param>
        /// <returns></returns>
        internal static bool conTypeIISecondaryTxApplicabilityEditabl(IAcpFeatureSection self)
        {
            // The cast result is dereferenced at once, so self must be a General section; any
            // other section type throws a NullReferenceException instead of returning false.
            General grandParent = self as General;
            AcpListField systemType = grandParent.TrkPerGeneralProtocolType_A8767;
            // Takes the first radio-wide record, reads its field at index 10096 and uses that
            // field's embedded recset as the list of receive band splits. If that recset is not an
            // RxFrequencySplitFPPInnerRecset, the value is null and the foreach below throws once
            // it is reached.
            RxFrequencySplitFPPInnerRecset RadioWideParent = (SeldeTro.FeatureManager.GetFeature(FeatureIndex.FeatRadioWide) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The secondary receive frequency is multiplied by 5, and the split bounds below are
            // multiplied by the same factor, so the range checks compare values on one scale.
            int rxFrequency = grandParent.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.Value * 5;
            // A missing or non-TrunkingSystem reference leaves trkSystem null, which keeps the
            // flag false and makes the method return false without scanning any splits.
            TrunkingSystem trkSystem = grandParent.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem;
            bool isTypeIIRadios = false;
            if (trkSystem != null)
            {
                // This is applicable only for protocol type 2 with failsoft type 1, a coverage
                // type other than 3, 5, 6 or 7, and the secondary failsoft option switched on; it
                // differs from the primary variant only in that last flag.
                isTypeIIRadios = systemType.Value == 2
                  && grandParent.TrkPerGeneralFailsoftType_A8599.Value == 1
                  && trkSystem.General.TrkSysGeneralCoverageType_A7782.Value != 7
                  && trkSystem.General.TrkSysGeneralCoverageType_A7782.Value != 3
                  && trkSystem.General.TrkSysGeneralCoverageType_A7782.Value != 5
                  && trkSystem.General.TrkSysGeneralCoverageType_A7782.Value != 6
                  && grandParent.TrkPerGeneralSecondaryFailsoft_A19991.Value;
            }

            // The splits are scanned only when the flag is already true, so a false flag is
            // returned unchanged. The scan can only turn a true result into false, never the other
            // way round.
            if (systemType.Value == 2 && isTypeIIRadios)
            {
                // The first split that contains the frequency decides the result; the ones after
                // it are not examined.
                foreach (RxFrequencySplitFPPInner GetFreqAllocationxTypeSplitInner in RadioWideParent)
                {
                    // The 700M, 700M_1 and 900M splits exclude both endpoints. Example: with a raw
                    // start of 100 and end of 200, the scaled bounds are 500 and 1000, so a raw
                    // frequency of 100 (scaled 500) is not blocked, while 150 (scaled 750) returns
                    // false.
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M_1 ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }
                    // The 800M split includes its start but excludes its end. With the same bounds
                    // of 100 and 200, a raw frequency of 100 (scaled 500) satisfies the >= check
                    // and returns false, while 200 (scaled 1000) fails the < check and passes.
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                       .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }

                }
            }

            // This is reached only when no listed split contains the frequency, so the result is
            // just the applicability flag. Splits with any other band name never block editing.
            return isTypeIIRadios;

        }

        /// <summary>
        /// con_TypeII_TxFreq_Applicability_Editable
        /// </summary>
        /// <param name="self">The self.</param>
        /// <returns></returns>
        internal static bool conTypeIITxFreqApplicabilityEditbl(IAcpFeatureSection self)
        {
            // Like the secondary variant, this requires self to be a General section and
            // dereferences the radio-wide split table the same way.
            General grandParent = self as General;
            AcpListField systemType = grandParent.TrkPerGeneralProtocolType_A8767;
            RxFrequencySplitFPPInnerRecset RadioWideParent = (SeldeTro.FeatureManager.GetFeature(FeatureIndex.FeatRadioWide) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;

            // Uses the primary receive frequency field, scaled by 5 to match the split bounds.
            int rxFrequency = grandParent.TrkPerGeneralRxFrequencyMHz_A8910.Value * 5;

            bool isTypeIIRadios = false;
            TrunkingSystem trkSystem = grandParent.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem;
            if (trkSystem != null)
            {
                // These are the same protocol, failsoft-type and coverage-type rules as the
                // secondary variant, but without the secondary failsoft flag. This field can
                // therefore be applicable even when secondary failsoft is off.
                isTypeIIRadios = systemType.Value == 2
                 && grandParent.TrkPerGeneralFailsoftType_A8599.Value == 1
                 && trkSystem.General.TrkSysGeneralCoverageType_A7782.Value != 3
                 && trkSystem.General.TrkSysGeneralCoverageType_A7782.Value != 7
                 && trkSystem.General.TrkSysGeneralCoverageType_A7782.Value != 5
                 && trkSystem.General.TrkSysGeneralCoverageType_A7782.Value != 6;
            }

            if (systemType.Value == 2 && isTypeIIRadios)
            {

                // The band rules match the secondary variant: 700M, 700M_1 and 900M exclude both
                // bounds, and 800M includes its start bound.
                foreach (RxFrequencySplitFPPInner GetFreqAllocationxTypeSplitInner in RadioWideParent)
                {
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M_1 ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                       .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }

                }

            }


            // This returns false when there is no linked trunking system, when the protocol,
            // failsoft or coverage rules fail, or when the frequency lies inside a listed split.
            return isTypeIIRadios;
        }

        /// <summary>
        /// con_TG_Failsoft_TxFreq_Applicability_Editable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conTGFailsoftTxFreqApplicabilityEditabl(IAcpFeatureSection self)
        {
            // self must be a talkgroup inner section. The personality is found three levels up,
            // through its parent recset, that recset's parent section, and then that section's
            // parent.
            TalkgroupInnerSection node = self as TalkgroupInnerSection;
            TrunkingPersonality grandParent = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            AcpListField systemType = grandParent.General.TrkPerGeneralProtocolType_A8767;
            RxFrequencySplitFPPInnerRecset RadioWideParent = (SeldeTro.FeatureManager.GetFeature(FeatureIndex.FeatRadioWide) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The talkgroup's own failsoft receive frequency is the value checked here, scaled by
            // 5 like the split bounds.
            int rxFrequency = node.TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Value * 5;
            // Talkgroup failsoft applies only when the talkgroup's failsoft option is on and the
            // personality's failsoft type is 2. The general-section methods above require type 1
            // instead, so the two sets of fields are not applicable at the same time.
            bool isTGailsoftApplicable = node.TrkPerTalkgroupTalkgroupFailsoft_A8005.Value && grandParent.General.TrkPerGeneralFailsoftType_A8599.Value == 2;
            // Unlike the general-section methods, this check does not look at the linked trunking
            // system's coverage type. Protocol types other than 2 and 7 skip the split scan and
            // return the flag as it is.
            if (systemType.Value == 2 && isTGailsoftApplicable)
            {

                foreach (RxFrequencySplitFPPInner GetFreqAllocationxTypeSplitInner in RadioWideParent)
                {
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M_1 ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_900M)
                    {

                        if (rxFrequency > ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                       .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }


                }

            }
            else if (systemType.Value == 7 && isTGailsoftApplicable)
            {

                // For protocol type 7, 900M is tested in its own block but with the same exclusive
                // bounds. The outcome per band therefore matches the protocol type 2 branch.
                foreach (RxFrequencySplitFPPInner GetFreqAllocationxTypeSplitInner in RadioWideParent)
                {
                    // For 700M and 700M_1, both bounds are exclusive, so a frequency equal to
                    // either bound does not block editing.
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M_1)
                    {
                        if (rxFrequency > ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_800M
                        )
                    {
                        if (
                            rxFrequency >= ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }

                    }
                    // For 900M, both bounds are exclusive. For example, a raw frequency of 101
                    // against bounds of 100 and 200 returns false, while 100 does not.
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_900M
                       )
                    {
                        if (
                            rxFrequency > ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }
                    }

                }
            }
            // This is the failsoft flag whenever no listed split contains the frequency, or
            // whenever the protocol type is neither 2 nor 7.
            return isTGailsoftApplicable;


        }

        /// <summary>
        /// con_TG_SecondaryFailsoft_TxFreq_Applicability_Editable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conTGSecondaryFailsoftTxFreqApplicabilityEditbl(IAcpFeatureSection self)
        {

            TalkgroupInnerSection tgNode = self as TalkgroupInnerSection;
            // The personality is found with the same three-level parent walk, so self must sit in
            // a talkgroup recset under a TrunkingPersonality.
            TrunkingPersonality grandParent = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            AcpListField systemType = grandParent.General.TrkPerGeneralProtocolType_A8767;
            RxFrequencySplitFPPInnerRecset RadioWideParent = (SeldeTro.FeatureManager.GetFeature(FeatureIndex.FeatRadioWide) as RadioWideRecset)[0][10096].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;
            // The secondary failsoft receive frequency is the value tested against the splits
            // here.
            int rxFrequency = tgNode.TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Value * 5;


            // Secondary failsoft needs the talkgroup's primary failsoft option on as well. If
            // primary talkgroup failsoft is switched off, this field becomes non-applicable even
            // when its own option is still set.
            bool isTGSecondaryFailsoftApplicable = (tgNode.TrkPerTalkgroupTGSecondaryFailsoft_A19989.Value &&
                                                            grandParent.General.TrkPerGeneralFailsoftType_A8599.Value == 2 &&
                                                            tgNode.TrkPerTalkgroupTalkgroupFailsoft_A8005.Value);
            // The split rules for protocol types 2 and 7 are the same as in the primary talkgroup
            // failsoft check; only the frequency and the flag differ.
            if (systemType.Value == 2 && isTGSecondaryFailsoftApplicable)
            {

                foreach (RxFrequencySplitFPPInner GetFreqAllocationxTypeSplitInner in RadioWideParent)
                {
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M_1 ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_900M)
                    {
                        if (
                            rxFrequency > ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }

                    }
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                       .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }

                }
            }
            else if (systemType.Value == 7 && isTGSecondaryFailsoftApplicable)
            {

                // Band by band, this type 7 scan gives the same results as the type 2 scan above,
                // even though 900M is checked in a separate block.
                foreach (RxFrequencySplitFPPInner GetFreqAllocationxTypeSplitInner in RadioWideParent)
                {
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M ||
                        ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_700M_1)
                    {
                        if (rxFrequency > ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
                        {
                            return false;
                        }

                    }
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_800M)
                    {
                        if (rxFrequency >= ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }
                    if (((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                        .RadWideLabtoolRxBandSplitName_A24797.Value == CommonResources.AcgResources.ID_P_900M)
                    {
                        if (rxFrequency > ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5
                            && rxFrequency < ((RxFrequencySplitFPPInnerSection)GetFreqAllocationxTypeSplitInner[10097])
                            .RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5
                            )
                        {
                            return false;
                        }

                    }

                }
            }

            // Without a protocol type of 2 or 7, no split scan runs, so the flag alone decides the
            // result.
            return isTGSecondaryFailsoftApplicable;


        }

        /// <summary>
        /// Con_Operation_or_Type_isNot_Disabled
        /// </summary>
        /// <param name="self">The self.</param>
        /// <returns></returns>
        internal static bool conOperationOrTypeIsNotDisabled(IAcpFeatureSection self)
        {

            // self must be a CallPage section; any other section throws when its fields are read.
            CallPage grandParent = self as CallPage;
            // The section counts as enabled when either the private call type or the call alert
            // page operation is nonzero. It returns false only when both are 0.
            if (grandParent.TrkPerCallPagePrivateCallType_A8760.Value != 0 || grandParent.TrkPerCallPageCallAlertPageOperation_A7597.Value != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// conSystemIDBasedOnSystemTypeAndCovType
        /// </summary>
        /// <param name="self">The self.</param>
        /// <returns></returns>
        internal static bool ConSystemIDBasedOnSystemTypeAndCovType(IAcpFeatureSection self)
        {
            // self must be a preferred-sites inner section whose recset leads up to a
            // TrunkingPersonality.
            PreferredSitesInnerSection sysIDNode = self as PreferredSitesInnerSection;
            TrunkingPersonality grandParent = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            AcpListField systemType = grandParent.General.TrkPerGeneralProtocolType_A8767;
            AcpListField wildCard = sysIDNode.TrkPerPreferredSitesWildcard_A43586;
            bool isSysIDEditable = false;
            TrunkingSystem trkSystem = grandParent.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem;
            // Without a linked trunking system, the system ID is never editable, whatever the
            // protocol type or wildcard.
            if (trkSystem != null)
            {
                if (systemType.Value == 2) // TYPE II
                {
                    // For protocol type 2, only coverage type 7 allows editing. The wildcard must
                    // also be 0, 1 or 2, so for example wildcard 3 blocks editing even with
                    // coverage type 7.
                    isSysIDEditable = trkSystem.General.TrkSysGeneralCoverageType_A7782.Value == 7
                                    && (wildCard.Value == 0 || wildCard.Value == 1 || wildCard.Value == 2);

                }
                else if (systemType.Value == 7) // IP site conn
                {
                    // For protocol type 7, coverage types 5 and 6 both allow editing, with the
                    // same wildcard limit of 0 to 2.
                    isSysIDEditable = (trkSystem.General.TrkSysGeneralCoverageType_A7782.Value == 5
                                   || trkSystem.General.TrkSysGeneralCoverageType_A7782.Value == 6)
                                   && (wildCard.Value == 0 || wildCard.Value == 1 || wildCard.Value == 2);
                }

            }

            // Protocol types other than 2 and 7 leave this false.
            return isSysIDEditable;
        }

        /// <summary>
        /// The result is decided only by protocol type 7 with coverage type 6. After that, the
        /// method revalidates scan-list member channels as a side effect, whatever the result, so
        /// each evaluation also refreshes those channels' validity.
        /// </summary>
        public static bool ConWacnIDBasedOnSystemTypeAndCovType(IAcpFeatureSection self)
        {
            // self must sit two levels below a TrunkingPersonality through its parent recset and
            // section; otherwise the General access throws.
            TrunkingPersonality grandParent = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            TrunkingSystem trkSystem = grandParent.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem;

            bool isWacnEditable = false;
            if (trkSystem != null)
            {

                // Both conditions are needed. For example, protocol 7 with coverage type 5 leaves
                // the WACN non-editable, even though that same combination makes the
                // preferred-site system ID editable.
                isWacnEditable = (grandParent.General.TrkPerGeneralProtocolType_A8767.Value == 7) // IP site conn
                               && (trkSystem.General.TrkSysGeneralCoverageType_A7782.Value == 6);
            }

            // The null and empty checks below skip the revalidation entirely when there is no
            // scan-list feature or it has no records.
            SeldeTro.IAcpRecordset scanListRecset = SeldeTro.FeatureManager.GetFeature(FeatureIndex.FeatScanList);

            if (scanListRecset != null && scanListRecset.Count != 0)
            {
                // The recset is cast through object to ScanListRecset, so a recset of any other
                // type throws an InvalidCastException at this point.
                foreach (ScanList scanList in (ScanListRecset)(object)scanListRecset)
                {
                    // Scan lists whose scan type is 0 or 4 are skipped, and their member channels
                    // are not revalidated.
                    if (scanList.General.ScanLstGeneralScanType_A9058.Value != 0 &&
                        scanList.General.ScanLstGeneralScanType_A9058.Value != 4)
                    {
                        ScanListInnerRecset ScanListInnerRecset = scanList.ScanListMembers.EmbeddedRecset as ScanListInnerRecset;
                        if (ScanListInnerRecset != null)
                        {
                            foreach (ScanListInner ScanListInner in ScanListInnerRecset)
                            {
                                // Only members that reference a channel node are revalidated;
                                // empty member slots are left untouched.
                                if (ScanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode != null)
                                {
                                    // This runs once for each qualifying member on every call, so
                                    // its cost grows with the total number of scan-list members.
                                    ScanListInner.ScanListInnerSection
                                       .ScanLstScanListChannel_A7620.CalculateValidity();
                                }
                            }
                        }
                    }
                }
            }
            // The returned flag was computed before the revalidation loop, so that loop cannot
            // change it.
            return isWacnEditable;
        }

        /// <summary>
        /// con_Validate_Range_For_PrefSite_SystemID_BasedOn_SystemType
        /// </summary>
        /// <param name="self">The self.</param>
        /// <returns></returns>
        internal static bool conValidateRangeForPrefSiteSystemIDBasedOnSystemType(IAcpFeatureSection self)
        {
            // self must be a preferred-sites inner section; its system ID field is the value whose
            // range is checked.
            PreferredSitesInnerSection prefSitesSysIDNode = self as PreferredSitesInnerSection;
            TrunkingPersonality grandParent = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            AcpListField systemType = grandParent.General.TrkPerGeneralProtocolType_A8767;
            AcpSimpleRangeField sysID = prefSitesSysIDNode.TrkPerPreferredSitesSystemID_A19466;
            bool isSysIDEditable = false;
            // The allowed range depends on the protocol type. For example, a system ID of 5000 is
            // valid for type 2, whose limit is 65534, but not for type 7, whose limit is 4094.
            if (systemType.Value == 2) // TYPE II
            {
                isSysIDEditable = (sysID.Value >= 0 && sysID.Value <= 65534);
            }
            else if (systemType.Value == 7) // IP site conn
            {
                isSysIDEditable = (sysID.Value >= 0 && sysID.Value <= 4094);
            }
            // Any protocol type other than 2 or 7 makes every system ID invalid, including 0.
            return isSysIDEditable;
        }

    }

}

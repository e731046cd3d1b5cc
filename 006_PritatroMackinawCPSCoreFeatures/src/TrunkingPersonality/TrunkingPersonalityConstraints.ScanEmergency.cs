using System;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    public static partial class TrunkingPersonalityConstraints
    {
        /// <summary>
        /// Validates Secondary Fail Soft Rx frequency with corresponding Tx frequency
        /// </summary>    
        /// <returns>
        /// true - valid, false - invalid
        /// </returns>
        internal static bool conTGFailsoftSecTxFreqIsValid(IAcpFeatureSection self)
        {
            TalkgroupInnerSection talkgroupInnerSection= self as TalkgroupInnerSection; 
            TrunkingPersonality trunkingPersonality= self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            AcpFrequencyField trkPerTalkgroupSecondaryFailsoftRxFrequency=talkgroupInnerSection.TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900;
            AcpRecRefField trkPerGeneralSystem= trunkingPersonality.General.TrkPerGeneralSystem_A9237;
            // Row 0 of the radio-wide recordset holds the Tx band split table; every split start
            // and end below is scaled by 5 the same way as the talkgroup frequencies.
            TxFrequencySplitFPPInnerRecset txFrequencySplitFPPInnerRecset= (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10094].EmbeddedRecset as TxFrequencySplitFPPInnerRecset;
            TrunkingSystem.TrunkingSystem f = trkPerGeneralSystem.ReferencedNode as TrunkingSystem.TrunkingSystem;

            // With no referenced trunking system there is nothing to check against, so the
            // frequency is accepted.
            if(null == f)
                return true;

            /* Open Frequency Ranges enabled?  bail out, 
             * as there is no TSDK validation for frequecies with Open Frequency Ranges
             */
            if(talkgroupInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
                return true;

            AcpFrequencyField trkPerTalkgroupSecondaryTxFrequency= talkgroupInnerSection.TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902;
            // Frequency fields store units of 5 Hz, so multiplying by 5 gives Hz. For example, a
            // stored 170000000 becomes 850000000 Hz, which is 850 MHz. Compare only Hz values with
            // each other, never raw field values.
            int txFrequencyInHz= trkPerTalkgroupSecondaryTxFrequency.Value * 5;
            int rxFrequencyInHz= trkPerTalkgroupSecondaryFailsoftRxFrequency.Value * 5;

            //Native tx freq not configured.
            if (false == ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(txFrequencyInHz))
            { 
                // A Tx frequency that falls in no enabled Tx band is rejected before any
                // system-specific rule is tried.
                return false;
            }

            #region Type II System Validation
            // Only system type 2 and system type 3 get a repeat rule below. For any other type,
            // control falls through to the final return false.
            if(2 /*Type II*/== f.General.TrkSysGeneralSystemType_A9252.Value)
            {
                /* 
                 * Splitting the Frequency Ranges radio wide is the only way to support 760>>851MHz, 
                 * the following rule from TSDK currently covers:
                 * ( >= 7.8 <= 8.19)       => (>= 37 <= 38 MHz)
                 * and is limited to allow 7=> 8 only.
                 * ( >= 8.2 <= 9.5)       => (>= 39 <= 44 MHz)
                 * and is limited to allow 8=> 9 only.
                 * ( >= 7+30 MHz <= 7.5+30 MHz | >= 8+30 <= 8.5+30 MHz)       => (>= 37 <= 38 MHz | >= 39 <= 44 MHz)
                 * Validate 755MHz => 803 MHz and 806MHz to 850MHz
                */
                if(3 == f.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value)
                {
                    // Each split row can accept the frequency on its own; the loop stops at the
                    // first row that matches and otherwise falls through to the band 4 and band
                    // 0–2 checks.
                    foreach (IAcpFeatureNode featureNode in txFrequencySplitFPPInnerRecset)
                    {
                        // If both 800 and 700 present in CPS then validate for the inline band split rule.
                        if (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug()
                            && ((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_700M_2)
                            && (txFrequencyInHz > ((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5)
                            && (txFrequencyInHz < ((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5)))
                            && txFrequencyInHz == (trkPerTalkgroupSecondaryFailsoftRxFrequency.Value * 5 + 30000000 /*30Mhz*/))
                        {
                            // The 700 MHz split uses exclusive bounds and needs Tx to be exactly
                            // Rx + 30 MHz. For example, Rx 769 MHz pairs only with Tx 799 MHz.
                            // Both 700 and 800 MHz must also be used in the codeplug.
                            return true;
                        }

                        // The 800 MHz split includes its start and excludes its end, and needs Tx
                        // to be exactly Rx − 45 MHz. For example, Rx 851 MHz pairs with Tx 806
                        // MHz.
                        if (((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_800M_1)
                        && (txFrequencyInHz >= ((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5)
                        && (txFrequencyInHz < ((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5)))
                        && txFrequencyInHz == (trkPerTalkgroupSecondaryFailsoftRxFrequency.Value * 5 - 45000000 /*45Mhz*/))
                        {
                            return true;
                        }
                    }                    
                }

                // Band 4 accepts only Tx = Rx − 39 MHz. For example, Rx 935 MHz pairs with Tx 896
                // MHz. Band and split ranges are not checked here.
                if(4 == f.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value 
                    && (txFrequencyInHz == (trkPerTalkgroupSecondaryFailsoftRxFrequency.Value * 5 - 39000000 /*39Mhz*/)))
                {
                    /* The 806ffset rule is
                     * - Repeat with (Base Rx + 30MHz) <= Tx <= (Base Rx + 45MHz). 
                     * - The +39MHz offset is removed, beginning with QF 4.0 (if a PL is implemented, it must enforce this change). 
                     */
                    return true;
                }

                if(0 == f.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value ||
                    1 == f.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value ||
                    2 == f.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value)
                {
                    // The system was already found non-null above, so this guard does not change
                    // the result here.
                    if(null == trkPerGeneralSystem.ReferencedNode) return true;

                    foreach(IAcpFeatureNode featureNode in trkPerGeneralSystem.ReferencedNode[10167].EmbeddedRecset as Recordset)
                    {
                        // Tx must be an enabled channel range entry, lie within its start and end
                        // inclusive, and sit a whole number of spacing steps above the start. With
                        // a spacing of 0, the step test is skipped to avoid dividing by zero.
                        if(((featureNode[10168] as TrunkingSystem.ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value) && (txFrequencyInHz >= (((featureNode[10168] as TrunkingSystem.ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value)*5) &&
                            (txFrequencyInHz <= (((featureNode[10168] as TrunkingSystem.ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value)*5) &&
                        ((((featureNode[10168] as TrunkingSystem.ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value) == 0) ||
                        (((txFrequencyInHz - (((featureNode[10168] as TrunkingSystem.ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value)*5)) %
                            (((featureNode[10168] as TrunkingSystem.ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value)*5))) == 0))))
                        {
                            return true;
                        }
                    }
                }
            }
            #endregion

            #region Astro Trunked System Validation
            else if(3 == f.General.TrkSysGeneralSystemType_A9252.Value)
            {
                /*850MHz: Tx Frequency sent to TSDK = 850.X and Selected RxFrq = 806??
                 * 806MHz Bad Repeat Rule not applies to 800MHz Tx frequencies.
                 */
                if(ConstraintHelper.UtilityMack.IsTxFrquencyBandValidOn7800And900ForAstro25(rxFrequencyInHz, txFrequencyInHz))
                {
                    return true;
                }

                /* Astro mobile repeat rule:
                 * Using FPP start frequency and Tx Split end frequency check the tx frequency is greater.
                 */
                foreach(IAcpFeatureNode featureNode in txFrequencySplitFPPInnerRecset)
                {

                    // The channel ID check applies only when Tx falls inside a VHF, UHF1 or UHF2
                    // split, bounds inclusive. Other bands are rejected unless the helper above
                    // accepted them.
                    if(((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_VHF)
                        || ((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF1) || ((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF2))
                    {
                        if( (txFrequencyInHz >= (((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5))) &&
                            (txFrequencyInHz <= (((featureNode[10095] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value))*5))
                        {
                            // The system was already found non-null above, so this guard is never
                            // the deciding return.
                            if(null == trkPerGeneralSystem.ReferencedNode) return true;

                             foreach(IAcpFeatureNode featureNode1 in trkPerGeneralSystem.ReferencedNode[10160].EmbeddedRecset as Recordset)
                             {
                                // Only enabled channel ID rows are examined. The identifier-enable
                                // flag is stored inverted, so an enabled row holds false.
                                if (false == (featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value)
                                {
                                    // Each channel ID covers 4096 channels, numbered 0 to 4095, so
                                    // the upper bound is base + spacing × 4095. For example, base
                                    // 136 MHz with 12.5 kHz spacing gives a top of 136 + 51.1875 =
                                    // 187.1875 MHz.
                                    if((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)
                                    {
                                        if((txFrequencyInHz >= ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value*5)) &&
                                            txFrequencyInHz <= (((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value*5) +
                                            ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value*5 * 4095)) &&
                                        ((txFrequencyInHz - ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5)) %
                                            ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value*5) == 0))
                                        {
                                            // With a non-zero spacing, Tx must also land exactly
                                            // on a channel step measured from the base.
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        // With a spacing of 0, the width is 0, so only Tx equal to
                                        // the base passes. The step test is skipped to avoid
                                        // dividing by zero.
                                        if((txFrequencyInHz >= ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value*5)) &&
                                            txFrequencyInHz <= (((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value*5) +
                                            ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value*5 * 4095)))
                                        {
                                            return true;
                                        }
                                    }

                                    // This second pass allows Tx to be taken as the base shifted
                                    // by the transmit offset. Sign value 1 adds the offset; any
                                    // other value subtracts it.
                                    var baseFrequency= (featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * 5;

                                    if((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Value == 1)
                                    {
                                        baseFrequency+= (featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * 5;
                                    }
                                    else
                                    {
                                        baseFrequency-= (featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * 5;
                                    }
                                    
                                    // These are the same range and step rules as above, applied to
                                    // the offset base, and the same zero-spacing guard is needed.
                                    if((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != 0)
                                    {
                                        if((txFrequencyInHz >= baseFrequency) &&
                                            txFrequencyInHz <= (baseFrequency + ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095)) &&
                                        ((txFrequencyInHz - baseFrequency) %
                                            ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5) == 0))
                                        {
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        if((txFrequencyInHz >= baseFrequency) &&
                                            txFrequencyInHz <= (baseFrequency + ((featureNode1[10161] as TrunkingSystem.ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * 5 * 4095)))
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
            #endregion

            // Reached when no rule for the system type accepted the frequency, including every
            // system type other than 2 and 3.
            return false;
        }

        /// <summary>
        /// The index is a list item of the option being constrained.
        /// </summary>
        internal static bool ConTgStrpIsClrAndTxVSigTypNotAngOrBndWdhNot125(IAcpFeatureSection self,
                                                                            int index)
        {
            TalkgroupInnerSection talkgroupInnerSection= self as TalkgroupInnerSection;
            TrunkingPersonality trunkingPersonality= self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            TrunkingSystem.TrunkingSystem trunkingSystem= trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            // This restriction applies when there is no system, or when the Type II channel
            // bandwidth field equals 50. In either case, a Tx voice signal type of 0 under
            // protocol 2 allows only index 0. In every other case all indices are allowed.
            if (null == trunkingSystem || 50 == trunkingSystem.TypeIIChannelSetup.TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Value)
                if (0 == talkgroupInnerSection.TrkPerTalkgroupTxVoiceSignalType_A9575.Value && 2 == trunkingPersonality.General.TrkPerGeneralProtocolType_A8767.Value)
                    return 0 == index;

            return true;
        }

        /// <summary>
        /// Validation constraint for trunking personality scan list selection. This function is used 
        /// in constraint registrations for trunking personality version.
        /// </summary>
        /// <param name="self">Attribute whose allowable view are being customized</param>
        /// <param name="index">list item's record index.</param>
        /// <returns>True if allowed, False otherwise.</returns>
        public static bool ConIsTrkPerScanRecRefSelectionValid(IAcpFeatureSection self,
                                                                      int index)
        {
            // The self section is the Features section of a trunking personality, and its parent
            // is the personality.
            Features features = self as Features;
            TrunkingPersonality trunkingPersonality = self.Parent as TrunkingPersonality;
            AcpRecRefField A9053 = features.TrkPerFeaturesScanListSelection_A9053;
            Recordset scanListRecset = A9053.RefRecset;
            AcpListField disableTransmitMode = trunkingPersonality.General.TrkPerGeneralDisableTransmitMode_A41742;

            bool isValid = true;

            // index = 0 returns none option. Hence added valid.
            if ( index != 0 )
            {
                if (null != scanListRecset)
                {
                    CoreFeatures.ScanList.ScanList scanListFN =
                        A9053.RefRecset[index - 1] as CoreFeatures.ScanList.ScanList;

                    // An index past the recordset, or a record that is not a ScanList, makes the
                    // selection invalid.
                    if ( null == scanListFN )
                    {
                        isValid = false;
                    }
                    else
                    {
                        // Disable Transmit Mode & TX Usage is Designated Voice Tx
                        if ( 1 == disableTransmitMode.Value &&
                             2 == scanListFN.General.ScanLstGeneralDesignatedVoiceTxMemberType_A21524.Value )
                        {
                            return false;
                        }

                        switch( scanListFN.General.ScanLstGeneralScanType_A9058.Value )
                        {
                            case 2: //Single Trunking System.
                                {
                                    // AsTSys has correct ScanList assigned or not removing check because of IDEN mxp deprecated we have to allow scan list assignment for iden system
                                    isValid = ( trunkingPersonality.General.TrkPerGeneralSystem_A9237.Value == scanListFN.General.ScanLstGeneralRecord_A8921.Value );

                                }
                                break;

                            case 1:  //Optimized all(FAA) & Provisioned all (SBN)
                            case 3:  //All trunking system
                                {
                                    // When no system is referenced, all-system scan list types are
                                    // accepted.
                                    if (null != trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode)
                                    {

                                        Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem referencedSystem = 
                                            trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                                        // For system type 3, an all-system scan list is rejected
                                        // while a PA selection is referenced. It is also invalid
                                        // while a site selectable alert list is referenced.
                                        if ( null != referencedSystem &&
                                             referencedSystem.General.TrkSysGeneralSystemType_A9252.Value == 3 &&
                                             referencedSystem.Features.TrkSysFeaturesPASelection_A42882.ReferencedNode != null )
                                        {
                                            return false;
                                        }
                                        if (referencedSystem != null && referencedSystem.General.TrkSysGeneralSystemType_A9252.Value == 3)
                                        {
                                            isValid = referencedSystem.Features.SiteSelectableAlertList_A42060.ReferencedNode == null;
                                        }
                                        else
                                        {
                                            isValid = true;
                                        }
                                    }
                                    else
                                    {
                                        isValid = true;
                                    }
                                }
                                break;

                            default:
                                // Unknown scan types are never valid.
                                isValid = false;
                                break;
                        }

                        if ( isValid )
                        {
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkingSystem =
                                trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;

                            // The LTE interference check applies only to system type 3 scan lists
                            // flagged with an interfering frequency, when the system's data
                            // profile is of type 2 or 4.
                            if ( null != trunkingSystem &&
                                 trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == 3 &&
                                 scanListFN.Labtool.ScanLstLabtoolLTEInterferingFreqPresent_A42197.Value )
                            {
                                Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles DataProfiles = 
                                    trunkingSystem.General.TrkSysGeneralDataProfileSelection_A19449.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;

                                if ( null != DataProfiles )
                                {

                                    if( (DataProfiles.General.DataProfGeneralDataProfileType_A21320.Value == 4) || ((DataProfiles).General.DataProfGeneralDataProfileType_A21320.Value == 2) )
                                    {
                                        // A broadband source value of 1 on such a profile makes
                                        // the scan list invalid.
                                        if(DataProfiles.LTE.DataProfBroadbandSource_A42858.Value == 1)
                                        {
                                            isValid = false;
                                        }
                                    }
                                }
                            }

                            DVRSProfiles.DVRSProfiles dvrsProf = trunkingPersonality.General.TrkPerFeaturesDVRSProf_A41796.ReferencedNode as DVRSProfiles.DVRSProfiles;
                            // Scan type 1 cannot be combined with a DVRS profile. This check runs
                            // for any system type, and even when isValid is still true.
                            if (scanListFN.General.ScanLstGeneralScanType_A9058.Value == 1 && dvrsProf != null)
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    isValid = false;
                }
            }
            return isValid;
        }
        /// <summary>
        /// Validates wether Trunking system AMSS is property selected for scan and TrkPerAdvancedMsgScan is set correctly for ASTRO25.
        /// </summary>
        /// <param name="self">Instance of PreferredSitesInnerSection.</param>
        /// <returns>
        /// True - valid
        /// False - invalid
        /// </returns>
        internal static bool ConTrkSysAmssIsSmartZoneAndOmniLinkForAstro25(IAcpFeatureSection self)
        {
            // The wildcard list value is read under the name trkPerAdvancedMsgScan.
            PreferredSitesInnerSection thisAsAmssNode= self as PreferredSitesInnerSection;
            TrunkingPersonality trunkingPersonality= (self.ParentRecset.ParentSection.Parent as TrunkingPersonality);
            AcpListField trkPerAdvancedMsgScan = thisAsAmssNode.TrkPerPreferredSitesWildcard_A43586;
            // This defaults to invalid. A missing system, or any system or protocol combination
            // other than the one below, returns false.
            bool isValid = false;
            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkingSystem= trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;

            if (null != trunkingSystem)
            {
                // The wildcard is checked only for coverage types 7, 5 or 6 together with protocol
                // type 7.
                if ((7 /*Smart Zone*/== trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value
                    || 5 /*Omnilink*/== trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value
                    || 6 /*Omnilink Bridged out*/== trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value)
                    && trunkingPersonality.General.TrkPerGeneralProtocolType_A8767.Value == 7/*Astro25*/)
                {
                    if (trkPerAdvancedMsgScan.Value != 0)
                    {
                        // A non-zero wildcard value is valid only when it equals 1. A value of 0
                        // is always valid here.
                        isValid = trkPerAdvancedMsgScan.Value == 1;
                    }
                    else
                    {
                        isValid = true;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Validates wether trunking system protocol type matches with Trunking Personality protocol type, for API2.0.
        /// </summary>
        /// <param name="self">Instance of General.</param>
        /// <param name="index">Index used to determine wether the protocol type is phase 1 or IIh.</param>
        /// <returns>
        /// True - valid
        /// False - invalid
        /// </returns>
        internal static bool conEnsureTrkPerProtoTypeMatchesTrkSysSysType(IAcpFeatureSection self,
                                                               int index)
        {
            TrunkingSystem.TrunkingSystem referencedSystem = (self as CoreFeatures.TrunkingPersonality.General).TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

            if (null != referencedSystem)
            {
                // Index 2 requires system type 2; every other index requires system type 3. When
                // no system is referenced, no index is valid.
                if (index == 2)
                {
                    return referencedSystem.General.TrkSysGeneralSystemType_A9252.Value == 2;
                }
                else
                {
                    return referencedSystem.General.TrkSysGeneralSystemType_A9252.Value == 3;
                }
            }
            return false;
        }

        internal static bool conTgKeyApplicable(IAcpFeatureSection self)
        {
            General general= self as General;
            Pritatro.MackinawCPS.CoreFeatures.SecureWide.General secWideGeneral= general.RefSecureWide.General;
            AcpListField secWideOpType= secWideGeneral.SecWideGeneralSecureOperation_A9067;

            // This runs as a side effect on every evaluation of this constraint, before the result
            // is computed.
            UpdateEmergencyTalkBackRevertKeySelect(general.Parent as TrunkingPersonality);

            // The key applies only when clear strapping is non-zero and secure operation is 1, or
            // when it is 3 with protocol 7. Strapping alone is not enough.
            return (0 != general.TrkEmerProfGeneralSecureClearStrapping_A9092.Value &&
                        (
                            1 == secWideOpType.Value ||                                             /* Hardware Only mode always valid */
                            (3 == secWideOpType.Value && 7==general.TrkPerGeneralProtocolType_A8767.Value)     /* Secure Opertation only on Astro  */
                        )
                   );
                    
        }
        /// <summary>
        /// This validation is for Emergency Profile index selection.
        /// Before validating, the revert channel constraints of personalities referring to this personality are re-evaluated.
        /// When transmit is disabled the selected emergency profile must not enable Emergency Talkback, and for protocol type 2 its auto transmit mode must not be 1.
        /// </summary>
        /// <param name="self">Caller.</param>
        /// <param name="index">Index of selected Emergency Profile .</param>
        /// <returns>
        /// True - valid
        /// False - invalid
        /// </returns>
        public static bool conValidateEmergencyProfile( IAcpFeatureSection self,
                                                        int index)
        {
            /* Reason to add this constraint here is to fix issue CPS 88 on clearing emergency profile on template with revert channel and voter id.
             * This validation should be handled in TrunkingPersonalityRecset file, but as it is a recset, constraint in TrunkingPersonality are executed only in Trunking Personality Individual Section.
             * Constraint for revert channel validation was already added in TrunkingPersonality but was not hitting.
             * Decided to add that same constraint in inner section also (that is hitting) to avoid events firing/checking multiple times. 
            */

            /* Firing Zone Chan Recset constraints */
            IAcpRecordset zoneChanRecset = FeatureManager.GetFeature(2076);
            // The zone channel recordset is revalidated first, so that channel state is current
            // before the revert channels are re-checked.
            if (zoneChanRecset != null)
            {
                zoneChanRecset.CalculateValidity();
            }

            /* Trunking personality */
            TrunkingPersonalityRecset trunkingPersonalityRecset = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
            if (trunkingPersonalityRecset != null)
            {
                // Only personalities whose revert channel points at a channel using this
                // personality get their revert constraint rerun. The reference is compared against
                // self.Parent by object identity.
                foreach (FeatureNode trunkingPersonalityFn in trunkingPersonalityRecset)
                {
                    TrunkingPersonality trunPer = trunkingPersonalityFn as TrunkingPersonality;
                    if (trunPer != null)
                    {
                        ChannelAssignmentListInner chAssignmentRevertChannel = trunPer.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as ChannelAssignmentListInner;
                        if (chAssignmentRevertChannel != null && chAssignmentRevertChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent)
                        {
                            trunPer.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                        }
                    }
                }
            }

            /* Conventional personality */
            ConventionalPersonalityRecset cnvPerRecSet = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            if (cnvPerRecSet != null)
            {
                // Conventional personalities are given the same revert channel re-check as the
                // trunking personalities above.
                foreach(FeatureNode cnvPerFN in cnvPerRecSet)
                {
                    ConventionalPersonality.ConventionalPersonality cnvPer= cnvPerFN as ConventionalPersonality.ConventionalPersonality;
                    if (cnvPer != null)
                    {
                        ChannelAssignmentListInner chAssignmentRevertChannel = cnvPer.Signaling.CnvPerSignalingRevertChannel_A13267.ReferencedNode as ChannelAssignmentListInner;
                        if (chAssignmentRevertChannel != null && chAssignmentRevertChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent)
                        {
                            cnvPer.Signaling.CnvPerSignalingRevertChannel_A13267.CallConstraints();
                        }
                    }
                }
            }

            General genInnerSection = self as General;
            AcpListField protocolType = genInnerSection.TrkPerGeneralProtocolType_A8767;
            AcpRecRefField A19980 = genInnerSection.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980;
            AcpListField disableTransmitMode = genInnerSection.TrkPerGeneralDisableTransmitMode_A41742;

            // The index equals the count at most, because index 0 is None and index n maps to
            // record n − 1. Any index outside 0 to count, or a missing recordset, is invalid.
            if (A19980.RefRecset == null || index < 0 || index > A19980.RefRecset.Count)
            {
                return false;
            }

            TrunkingEmergencyProfiles.TrunkingEmergencyProfiles emergencyProfile;
            if (index == 0)
            {
                emergencyProfile = null;
            }
            else
            {
                emergencyProfile = A19980.RefRecset[index - 1] as TrunkingEmergencyProfiles.TrunkingEmergencyProfiles;
            }

            // Choosing None, or a record that is not an emergency profile, is always valid.
            if(emergencyProfile != null)
            {
                // TC 018.00.005 When the Tx Usage for the Personality is set to 'Receive, Scan Only' then the Emergency Profile should not allow Emergency Talkback enabled 
                if (1 == disableTransmitMode.Value && emergencyProfile.General.TrkEmerProfGeneralEmergencyTalkback_A9268.Value != 0)
                {
                    return false;
                }

                // Under protocol 2, an emergency profile with auto transmit mode 1 is rejected
                // whatever the transmit mode.
                if (protocolType.Value == 2)
                {
                    if (emergencyProfile.General.TrkEmerProEmergencyAutoTransmitMode_A22567.Value == 1)
                        return false;
                }
            }
            return true;
        }

        internal static bool ConPrivateCallTypeIsNotNone(IAcpFeatureSection self)
        {
            CallPage callPage= self as CallPage;
            return (0 != callPage.TrkPerCallPagePrivateCallType_A8760.Value);
        }

        internal static bool ConSecOpHwOrSecOpAdpAndASTRO25(IAcpFeatureSection self)
        {
            TrunkingPersonality trunkingPersonality = null;
            // Inside an embedded recordset, the personality is three levels up. Otherwise the
            // section's parent is the personality itself.
            if(self.ParentRecset.IsEmbeddedRecset)
                trunkingPersonality= self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            else
                trunkingPersonality = self.Parent as TrunkingPersonality;
            AcpListField secOperationType= trunkingPersonality.General.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            bool isValid= false;

            // Secure operation 1 is always valid, and 3 is valid only with protocol 7. Every other
            // mode is invalid.
            if (1 == secOperationType.Value)
                isValid= true;
            else if (3 == secOperationType.Value)
                isValid= trunkingPersonality.General.TrkPerGeneralProtocolType_A8767.Value == 7;
            return isValid;
        }

        /// <summary>
        /// The attribute makes this constraint also evaluate on loading. The method writes to the
        /// field as it validates, so loading can change stored values.
        /// </summary>
        [ConstraintHelper.TriggerValidOnLoading]
        public static bool ConAnnouncementGroupValid(IAcpFeatureSection self)
        {
            /* This function finds if the announcement group value is valid or not.
             * As this constraint is applicable only for IDEN systems the values for 
             * announcement group will be restricted only for IDEN systems. But previously it was applicable for ASTRO 25 STU also.
             * To fix this issue the value of Announcement group is checked for ASTRO 25 STU but it is set to 4095. Later when the protocol type
             * is changed the value will be restricted to 0 to 65534 and the value will be replaced with None (as the protocol is ASTRO 25 not IDEN).
            */
            AnnouncementGroup announceGroup = self as AnnouncementGroup;
            TrunkingPersonality trunkingPersonality= self.Parent as TrunkingPersonality;
            AcpCustomRangeField announceGroupRangeField= announceGroup.TrkPerAnnouncementGroupAnnouncementGroup_A7444;

            if (2 == trunkingPersonality.General.TrkPerGeneralProtocolType_A8767.Value)
            {
                // To fix TC 019.00.005 
                // Setting the maximum value on Announcement Group field
                if (0 == announceGroupRangeField.Value)
                {
                    announceGroupRangeField.Value = 4095;
                }
                announceGroupRangeField.ReplaceCustomValue(4095, AcgResources.ID_NONE);

                TrunkingSystem.TrunkingSystem trunkingSystem = trunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
                if (null != trunkingSystem)
                {
                    // For Type II band 3, the values 508 to 511 are excluded. That leaves 1 to 507
                    // and 512 to 4095.
                    if (3 /*800MHz repeat*/==trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value)
                    {
                        return ((1 <= announceGroupRangeField.Value && 507 >= announceGroupRangeField.Value)
                            || (511 < announceGroupRangeField.Value && 4095 >= announceGroupRangeField.Value));
                    }
                    // When protocol is 2, a missing system makes the value invalid through the
                    // final return false.
                    return (1 <= announceGroupRangeField.Value && 4095 >= announceGroupRangeField.Value);
                }
            }
            else
            {
                // Leaving protocol 2 turns a stored None (4095) back into 0. From then on, 0 is
                // shown as None and 0 to 65534 is accepted.
                if ((announceGroupRangeField.UIValue == AcgResources.ID_NONE) &&(announceGroupRangeField.Value==4095))
                {
                    announceGroupRangeField.Value = 0;
                }
                announceGroupRangeField.ReplaceCustomValue(0, AcgResources.ID_NONE);
                return (0 <= announceGroupRangeField.Value) && (65534 >= announceGroupRangeField.Value);
            }
            return false;
        }

        internal static bool ConTrkPerTypeIIAndFsTypeIsPersonalityAndCoverageTypeNotSmartZone(IAcpFeatureSection self)
        {
            General general= self as General;
            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkingSystem= general.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;

            // This needs a referenced system, protocol 2 and failsoft type 1. The system's
            // coverage type must also be none of 7, 5, 6 or 3.
            return (null != trunkingSystem
                    && 2 == general.TrkPerGeneralProtocolType_A8767.Value
                    && (1 == general.TrkPerGeneralFailsoftType_A8599.Value)
                    && 7 != trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value
                    && 5 != trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value
                    && 6 != trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value
                    && 3 != trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value);
        }
    }
}

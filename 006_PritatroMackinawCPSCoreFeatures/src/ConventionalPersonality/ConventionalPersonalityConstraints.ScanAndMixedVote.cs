/*
 * Constraint predicates for conventional personalities decide whether a choice index is valid for
 * scan-list selection, secure operation and TX squelch type, and other routines here react to the
 * mixed vote scan setting. Each method climbs the Parent chain from the section it is given to the
 * owning ConventionalPersonality. It then reads related nodes through ReferencedNode links and
 * through FeatureManager.GetFeature, using feature 2049 for radio information and 2057 for scan
 * lists. In the scan-list predicate, index 0 is the empty choice and any other index selects
 * record index - 1 of the referenced recordset. Several methods recompute applicability, validity
 * or visibility of scan-list channel fields, or change a recordset limit, before they answer, so
 * calling them changes the state of other fields.
 */
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Decides whether scan-list choice index is valid for this personality's Features section.
        /// The rules split first on whether the personality's ASTRO system has system type 2. If it
        /// does not, they depend on document type, mixed vote scan, permissions and data profiles,
        /// and finally on whether the radio counts as portable or mobile.
        /// </summary>
        public static bool ConIsCnvPerScanRecRefSelectionValid(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            // The explicit cast throws if the ASTRO system reference resolves to some other node
            // type; an unresolved reference gives null and sends control to the else branch.
            ConventionalSystem.ConventionalSystem cnvSys = (ConventionalSystem.ConventionalSystem)cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;

            // Every path inside this branch returns, so none of the else-branch rules or the
            // portable and mobile rules apply to a type-2 system.
            if (cnvSys != null && cnvSys.General.CnvSysGeneralSystemType_A13262Value == 2)//RSI
            {
                // Record 0 of radio information, section 10107, supplies the labtool flags. When
                // that section is present with the scan flag off, every index, including 0, is
                // rejected.
                RadioInformation.RadioInformationRecset radInfo = FeatureManager.GetFeature(2049) as RadioInformation.RadioInformationRecset;
                RadioInformation.Labtool labtool = (radInfo[0] as RadioInformation.RadioInformation)[10107] as RadioInformation.Labtool;
                if (labtool != null && labtool.RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED == false)
                    return false;

                // Past the labtool check, choosing no scan list is valid in this branch.
                if (index == 0) return true;

                // With no referenced scan-list recordset, or a null record at the chosen position,
                // all scan-list rules are skipped and the choice is valid.
                Recordset labtoolScanListSelection = (self as Features).CnvPerLabtoolScanListSelection_A9054.RefRecset;
                if (labtoolScanListSelection != null)
                {
                    // Index 3, for example, reads record 2, because index 0 is the empty choice.
                    ScanList.ScanList scanList = labtoolScanListSelection[index - 1] as ScanList.ScanList;

                    // Only scan lists of scan type 0 can qualify in this branch.
                    if ((scanList != null) && (scanList.General.ScanLstGeneralScanType_A9058 != 0))
                        return false;

                    //validate rsi both pri
                    if (scanList != null)
                    {
                        // Section 10132 holds the list's members. A member whose zone and channel
                        // both resolve, and whose channel is type 0 with a nonzero personality, is
                        // followed to that personality. If that personality has a nonzero voice
                        // signal type and a type-2 system, the whole list is refused.
                        ScanList.ScanListInnerRecset embRecset = scanList[10132].EmbeddedRecset as ScanList.ScanListInnerRecset;
                        foreach (ScanList.ScanListInner scanListInner in embRecset)
                        {
                            AcpBusinessLayer.FeatureNode zoneNode = scanListInner.ScanListInnerSection.ScanLstScanListZone_A9718.ReferencedNode;
                            AcpBusinessLayer.FeatureNode chanNode = scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode;

                            if (zoneNode != null && chanNode != null)
                            {
                                if ((chanNode as ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241 == 0 &&
                                    (chanNode as ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698 != 0)
                                {
                                    ConventionalPersonality cnvPer1 = (chanNode as ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality;

                                    if (cnvPer1 != null && cnvPer1.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != 0)
                                    {
                                        ConventionalSystem.ConventionalSystem cnvSys1 = (ConventionalSystem.ConventionalSystem)cnvPer1.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;

                                        if (cnvSys1 != null && cnvSys1.General.CnvSysGeneralSystemType_A13262Value == 2)
                                            return false;
                                    }
                                }
                            }
                        }
                    }

                    // The list's own settings must then match one fixed pattern: dynamic priority
                    // off, priority 1 type 2, priority 2 type 0, designated voice member type 2
                    // and designated data type 0.
                    if (scanList != null && scanList.General.ScanLstGeneralDynamicPriority_A7915Value == true)//scanList dynamic must be off
                        return false;

                    if (scanList != null && scanList.General.ScanLstGeneralPriority1Type_A8745Value != 2)//scanList priority1Type1 = RSI
                        return false;

                    if (scanList != null && scanList.General.ScanLstGeneralPriority2Type_A8748Value != 0)//scanList priority2Type2 = Labtool
                        return false;

                    if (scanList != null && scanList.General.ScanLstGeneralDesignatedVoiceTxMemberType_A21524Value != 2)//scanList 1 voice is RSI
                        return false;

                    if (scanList != null && scanList.General.ScanLstGeneralDesignatedDataTxRxType_A21525Value != 0)//scanList 1 data is  personality
                        return false;

                    // Even a list matching that pattern is refused while this personality has
                    // mixed vote scan enabled.
                    if (cnvPer.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value == true)
                        return false;

                }
                return true;
            }
            else
            {
                // In an X2500v1_0 document no further rules apply and every index is valid.
                if (self.Parent.Parent.ContainerDoc.DocType.Equals(DocumentType.X2500v1_0))
                    return true;

                ConventionalPersonality cnvPer1 = self.Parent as ConventionalPersonality;
                ConventionalSystem.ConventionalSystem cnvSys1 = (ConventionalSystem.ConventionalSystem)cnvPer1.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;

                // A personality with voice signal type 2 on a system with the
                // ConvConfigConvSystemFeatRSISys flag set may only choose index 0.
                if (cnvSys1 != null && cnvPer1.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 == 2 && cnvSys1.General.ConvConfigConvSystemFeatRSISys_A41838.Value && index != 0)
                    return false;
                ConventionalPersonality cnvPer2 = null;
                // With mixed vote scan on, index 0 is refused and an index past the end of the
                // recordset is accepted. A list of nonzero scan type is refused, while a type-0
                // list or a null recordset falls through to the checks below.
                if ((bool)cnvPer1.Features.CnvPerFeaturesMixedVoteScanEnable_A38723)
                {
                    if (index == 0) { return false; }
                    Recordset selectScanListi = (self as Features).CnvPerLabtoolScanListSelection_A9054.RefRecset;

                    if (selectScanListi != null)
                    {
                        if (index > selectScanListi.Count)
                        { return true; }
                        ScanList.ScanList mixvoteSelectedScanlist = selectScanListi[index - 1] as ScanList.ScanList;

                        //if there are anytyping scanlists other than 1 then return false 
                        if (mixvoteSelectedScanlist != null && mixvoteSelectedScanlist.General.ScanLstGeneralScanType_A9058 != 0)
                        { return false; }

                    }
                }

                Features f = self as Features;
                cnvPer2 = self.Parent as ConventionalPersonality;
                Recordset ScanSelection = f.CnvPerLabtoolScanListSelection_A9054.RefRecset;
                // Lists of scan type 4 are refused only when the personality carries the
                // SOP_Development permission.
                if (cnvPer1 != null && SeldeTro.Permission.Have(Permissions.SOP_Development, cnvPer1.Permissions) && index > 0)
                {
                    ScanList.ScanList node = ScanSelection[index - 1] as ScanList.ScanList;
                    //strp  label not accepted for simple trunking dt  by design
                    if (node != null && node.General.ScanLstGeneralScanType_A9058 == 4)//strp
                        return false;
                }

                if (cnvPer1 != null && index > 0)
                {
                    ScanList.ScanList node = ScanSelection[index - 1] as ScanList.ScanList;

                    // A scan type 1 list is refused when the personality's DVRS profile reference
                    // resolves to a DVRSProfiles node.
                    if (node != null && node.General.ScanLstGeneralScanType_A9058 == 1)//trunked
                    {
                        if (cnvPer1.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode is DVRSProfiles.DVRSProfiles)
                            return false;
                    }
                }

                // This rule applies when this personality has a nonzero voice signal type and its
                // system is type 0. If the system's data profile is type 2 or 3 with broadband
                // source 1, a selected list that reports an LTE interfering frequency is refused.
                if (cnvPer2.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != 0 && cnvSys1 != null && cnvSys1.General.CnvSysGeneralSystemType_A13262 == 0 && ScanSelection != null && index > 0)//cnvsys is remote client
                {
                    DataProfiles.DataProfiles dataProfileNode = cnvSys1.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
                    if (dataProfileNode != null)
                    {
                        if (dataProfileNode.General.DataProfGeneralDataProfileType_A21320 == 3 || dataProfileNode.General.DataProfGeneralDataProfileType_A21320 == 2)
                        {
                            if (dataProfileNode.LTE.DataProfBroadbandSource_A42858 == 1)
                            {
                                ScanList.ScanList scanList = ScanSelection[index - 1] as ScanList.ScanList;
                                if (scanList != null && scanList.Labtool.ScanLstLabtoolLTEInterferingFreqPresent_A42197.Value == true)
                                    return false;
                            }
                        }
                    }
                }

                // When interference frequencies are allowed, a list whose designated data type is
                // 1 is followed to its designated data member, then to that member's channel and
                // the channel's personality. The list is refused if that personality has a nonzero
                // voice signal type on a type-0 system whose data profile is type 2 or 3 with
                // broadband source 1.
                if (cnvPer2.FrequencyOptions.CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value == true
                    && ScanSelection != null && index > 0)
                {
                    ScanList.ScanList node = ScanSelection[index - 1] as ScanList.ScanList;
                    if (node != null && node.General.ScanLstGeneralDesignatedDataTxRxType_A21525 == 1)//dt type = labtool
                    {
                        ScanList.ScanListInner designatedMember = node.General.ScanLstGeneralDesignatedDataMember_A7829.ReferencedNode as ScanList.ScanListInner;
                        if (designatedMember != null)
                        {
                            ZoneChannelAssignment.ChannelAssignmentListInner chanNode = designatedMember.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode as ZoneChannelAssignment.ChannelAssignmentListInner;
                            // Both a resolved channel node and a nonzero stored channel value are
                            // required before the channel is followed.
                            if (chanNode != null && designatedMember.ScanListInnerSection.ScanLstScanListChannel_A7620 != 0)
                            {
                                ConventionalPersonality personality = chanNode.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality;
                                if (personality != null && personality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != 0)
                                {
                                    ConventionalSystem.ConventionalSystem system = personality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                                    if (system != null && system.General.CnvSysGeneralSystemType_A13262 == 0)
                                    {
                                        DataProfiles.DataProfiles dataProfileNode = system.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
                                        if (dataProfileNode != null)
                                        {
                                            if (dataProfileNode.General.DataProfGeneralDataProfileType_A21320 == 3 || dataProfileNode.General.DataProfGeneralDataProfileType_A21320 == 2)
                                            {
                                                if (dataProfileNode.LTE.DataProfBroadbandSource_A42858 == 1)
                                                    return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // On portable radios, index 0, an index past the end, a null record and scan types
                // 0, 3 and 1 are accepted outright. A type-4 list is accepted only if one of its
                // members points at this personality. Otherwise, or when the recordset is null,
                // control falls through to the mobile check rather than returning.
                if (ConstraintHelper.UtilityMack.IsPortable())
                {
                    if (index == 0) return true;
                    Features cvPerFeatures = self as Features;
                    ConventionalPersonality self1 = self.Parent as ConventionalPersonality;

                    Recordset selectScanList = cvPerFeatures.CnvPerLabtoolScanListSelection_A9054.RefRecset;


                    if (selectScanList != null)
                    {
                        if (index > selectScanList.Count)
                        { return true; }
                        ScanList.ScanList node = selectScanList[index - 1] as ScanList.ScanList;

                        if (node == null) return true;

                        if (node != null)
                        {
                            if (node.General.ScanLstGeneralScanType_A9058 == 0 ||
                            node.General.ScanLstGeneralScanType_A9058 == 3 ||
                            node.General.ScanLstGeneralScanType_A9058 == 1)
                            {
                                return true;
                            }
                        }
                        // Members are read from record index - 1 of scan-list feature 2057,
                        // section 10132, not from the selection recordset itself.
                        ScanList.ScanListInnerRecset scanListInnerNode = FeatureManager.GetFeature(2057)[(index - 1)][10132].EmbeddedRecset as ScanList.ScanListInnerRecset;
                        if ((node != null) && (scanListInnerNode != null) && (node.General.ScanLstGeneralScanType_A9058 == 4))
                        {
                            foreach (ScanList.ScanListInner scanListInners in scanListInnerNode)
                            {
                                AcpBusinessLayer.FeatureNode zoneNode = scanListInners.ScanListInnerSection.ScanLstScanListZone_A9718.ReferencedNode;
                                AcpBusinessLayer.FeatureNode chanNode = scanListInners.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode;

                                if (zoneNode != null && chanNode != null)
                                {
                                    // The channel's stored personality value is compared with this
                                    // personality's 1-based position. For example, a personality
                                    // at recordset position 2 (IndexOf returns 2) matches a type-0
                                    // channel whose personality value is 3.
                                    if ((chanNode as ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241 == 0 && (chanNode as ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698 == (cvPerFeatures.ParentRecset.IndexOf(cvPerFeatures.Parent) + 1))
                                        return true;
                                }
                            }
                        }
                    }
                }
            }

            // The mobile rules mirror the portable ones, but a list is only examined while analog
            // flat audio is off and the recordset exists. In every other case, and for a type-4
            // list with no member on this personality, the result is false.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                if (index == 0) return true;
                Features cvPerFeatures = self as Features;
                ConventionalPersonality self1 = self.Parent as ConventionalPersonality;

                Recordset selectScanList = cvPerFeatures.CnvPerLabtoolScanListSelection_A9054.RefRecset;
                if (self1.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value == false && selectScanList != null)
                {
                    if (index > selectScanList.Count)
                    { return true; }

                    ScanList.ScanList node = selectScanList[index - 1] as ScanList.ScanList;
                    if (node == null)
                        return true;

                    if (node != null)
                    {
                        if (node.General.ScanLstGeneralScanType_A9058 == 0 ||
                        node.General.ScanLstGeneralScanType_A9058 == 3 ||
                        node.General.ScanLstGeneralScanType_A9058 == 1)
                        {
                            return true;
                        }
                    }
                    ScanList.ScanListInnerRecset scanListInnerNode = FeatureManager.GetFeature(2057)[(index - 1)][10132].EmbeddedRecset as ScanList.ScanListInnerRecset;
                    if ((node != null) && (scanListInnerNode != null) && (node.General.ScanLstGeneralScanType_A9058 == 4))
                    {
                        foreach (ScanList.ScanListInner scanListInners in scanListInnerNode)
                        {
                            AcpBusinessLayer.FeatureNode zoneNode = scanListInners.ScanListInnerSection.ScanLstScanListZone_A9718.ReferencedNode;
                            AcpBusinessLayer.FeatureNode chanNode = scanListInners.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode;

                            if (zoneNode != null && chanNode != null)
                            {
                                if ((chanNode as ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241 == 0 &&
                                (chanNode as ZoneChannelAssignment.ChannelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698 == (cvPerFeatures.ParentRecset.IndexOf(cvPerFeatures.Parent) + 1))
                                    return true;
                            }
                        }
                    }
                }

                return false;
            }

            // Any choice that neither a portable nor a mobile branch accepted ends here as
            // invalid, including every choice on a radio that is neither.
            return false;
        }

        /// <summary>
        /// Decides whether secure-operation choice index is valid for the personality that owns
        /// this Secure section. Index 0 is always valid. A nonzero choice can be refused by the 900
        /// MHz spacing rule or by the mobile-only rules, and is otherwise valid.
        /// </summary>
        public static bool ConStrpIsClearOrAnalogFlatAudioDisabled(IAcpFeatureSection self, int index)
        {
            Secure secure = self as Secure;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            RadioInformation.RadioInformationRecset rInfoRecSet = FeatureManager.GetFeature(2049) as RadioInformation.RadioInformationRecset;
            // Record 0 of radio information supplies the frequency ranges (section 10110), labtool
            // (10107) and general (10108) sections used below.
            RadioInformation.FrequencyRanges frequencyRanges = ((RadioInformation.RadioInformationRecset)FeatureManager.GetFeature(2049))[0][10110] as RadioInformation.FrequencyRanges;
            AcpField<bool> isInvalidFreqAllowed = frequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;
            AcpField<bool> isRange900MHzUsedInCodeplug = frequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516;
            RadioInformation.Labtool labtool = (rInfoRecSet[0] as RadioInformation.RadioInformation)[10107] as RadioInformation.Labtool;
            RadioInformation.General general = (rInfoRecSet[0] as RadioInformation.RadioInformation)[10108] as RadioInformation.General;

            // The 900 MHz rule applies to a Freon radio whose general section marks 900 as its
            // primary band. It also applies to a non-Freon radio whose labtool primary band is
            // Frequency900, and to any radio that allows invalid frequencies while using the 900
            // MHz range in the codeplug.
            if (((ConstraintHelper.UtilityMack.IsFreonRadio) && (general.RadInfoGeneralPrimaryFrequencyBand900_A42548.Value == true))
              || (((ConstraintHelper.UtilityMack.IsFreonRadio == false)
              && (labtool.RadInfoLabtoolPrimaryBands_A23987.Value == RadInfoLabtoolRadioBands.Frequency900))
              || ((isInvalidFreqAllowed.Value == true) && (isRange900MHzUsedInCodeplug.Value == true))))
            {

                // Set when any frequency-options row uses 12.5 kHz TX deviation spacing; the loop
                // stops at the first such row.
                bool standardSpacing = false;
                foreach (AcpBusinessLayer.FeatureNode node in cnvPer.FrequencyOptions.EmbeddedRecset)
                {
                    if (((FrequencyOptionsInner)node).FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value == CnvPerSpacing.Spacing_12p5KHz)
                    {
                        standardSpacing = true;
                        break;
                    }
                }
                // A nonzero choice is then refused only if the voice signal type is 0 and the
                // secure-wide operation is STRAP.
                if ((standardSpacing) && (cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0) && (secure.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == CnvPerSecureOperation.STRAP) && (index != 0))
                {
                    return false;
                }
            }
            // On mobile-only radios, the same ConvConfigConvSystemFeatRSISys rule used for scan
            // lists applies first. After it, a nonzero choice is valid only while analog flat
            // audio is off.
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                ConventionalSystem.ConventionalSystem cnvSys = (ConventionalSystem.ConventionalSystem)cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
                if (cnvSys != null && cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 == 2 && cnvSys.General.ConvConfigConvSystemFeatRSISys_A41838.Value && index != 0)
                    return false;
                return ((index == 0) || (cnvPer.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value == false));
            }

            return true;
        }

        /// <summary>
        /// Applies the mixed vote scan setting of a Features section. It caps the frequency-options
        /// rows at 15 while mixed vote is on and restores FrequencyOptionsInnerRecset._Max while it
        /// is off. It then reruns the channel constraints of every scan-list member and reports
        /// validity. A hidden-static mixed vote field, or a missing frequency-options recordset in
        /// section 10148, returns true without changing anything.
        /// </summary>
        public static bool ConMixCVScanSetFrqOptionsMax(IAcpFeatureSection self)
        {
            AcpField<bool> mixvote = (self as Features).CnvPerFeaturesMixedVoteScanEnable_A38723;
            if (mixvote.HiddenStatic) return true;
            FrequencyOptionsInnerRecset rec = self.Parent[10148].EmbeddedRecset as FrequencyOptionsInnerRecset;
            if (rec == null) return true;
            if (mixvote.Value)
            {
                rec.SetMax(15);
            }
            else
            {
                rec.SetMax(FrequencyOptionsInnerRecset._Max);
            }

            //recalc applicable and valid
            ScanList.ScanListRecset rec1 = FeatureManager.GetFeature(2057) as ScanList.ScanListRecset;
            // With no scan-list feature or no lists, the method returns true before the final
            // ConvConfigConvSystemFeatRSISys check is reached.
            if (rec1 == null || rec1.Count < 1) return true;
            foreach (ScanList.ScanList n in rec1)
            {
                ScanList.ScanListInnerRecset rec2 = n.ScanListMembers.EmbeddedRecset as ScanList.ScanListInnerRecset;
                // A scan list with no members is skipped, and the remaining lists and the final
                // RSI check below still run.
                if (rec2 == null || rec2.Count < 1) continue;
                foreach (ScanList.ScanListInner n1 in rec2)
                {
                    n1.ScanListInnerSection.ScanLstScanListChannel_A7620.CallConstraints();
                }
            }
            ConventionalPersonality personality = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem cnvSys = (ConventionalSystem.ConventionalSystem)personality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            // The result is false only for a voice signal type 2 personality on a system with
            // ConvConfigConvSystemFeatRSISys set while mixed vote is off, so such a personality is
            // valid only with mixed vote scan on.
            if (cnvSys != null && personality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 == 2 && cnvSys.General.ConvConfigConvSystemFeatRSISys_A41838.Value && !personality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value)
                return false;

            return true;
        }
        /// <summary>
        /// Returns the owning personality's mixed vote scan flag. A section inside an embedded
        /// recordset, such as a frequency-options row, reaches the personality through the
        /// recordset's parent section; any other section uses its own parent.
        /// </summary>
        internal static bool ConMixedVoteScanEnabled(IAcpFeatureSection self)
        {
            ConventionalPersonality personality = null;
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                personality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            }
            else
            {
                personality = self.Parent as ConventionalPersonality;
            }
            return personality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value;
        }

        /// <summary>
        /// Decides whether the revert channel is editable. It first recomputes the revert channel
        /// field's applicability and validity on every call, whatever the outcome. The result is
        /// true only for revert type IncludeRevert and only when the relevant system has a nonzero
        /// emergency profile selection. StarDigital signaling with TX voice type 0 uses the system
        /// from SystemNumber; otherwise TX voice type 1 uses the ASTRO system.
        /// </summary>
        internal static bool ConRevertTypeIsRevertChannelEditabilty(IAcpFeatureSection self)
        {
            Signaling signalingNode = self as Signaling;
            ConventionalPersonality personality = self.Parent as ConventionalPersonality;
            AcpListField txVoiceSignalType = (personality).TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
            AcpFieldBase revertChannel = signalingNode.CnvPerSignalingRevertChannel_A13267;
            revertChannel.CalculateApplicability();
            revertChannel.CalculateValidity();
            bool includeRevertOption = false;
            if (signalingNode.CnvPerSignalingRevertType_A8953.Value == CnvPerSignalingRevertType.IncludeRevert)
            {
                if (signalingNode.CnvPerSignalingSignalingType_A9129.Value == (int)CnvPerSignalingSignalingType.StarDigital && txVoiceSignalType.Value == 0)
                {
                    ConventionalSystem.ConventionalSystem system = signalingNode.CnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem;
                    if (system != null && system.General.CnvSysGeneralEmergencyProfileSelection_A19421.Value != 0)
                    {
                        includeRevertOption = true;
                    }
                }
                else if (txVoiceSignalType.Value == 1)
                {
                    ConventionalSystem.ConventionalSystem system = signalingNode.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                    if (system != null && system.General.CnvSysGeneralEmergencyProfileSelection_A19421.Value != 0)
                    {
                        includeRevertOption = true;
                    }
                }
            }

            return includeRevertOption;
        }

        /// <summary>
        /// Decides whether TX squelch type index is valid on a frequency-options row, whose
        /// personality is found several Parent and ParentSection steps up. Before deciding, it
        /// recomputes visibility, applicability and validity of the channel field on every member
        /// of each scan type 4 list in feature 2057.
        /// </summary>
        public static bool ConTxSquelchTypeValidity(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality personality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            ScanList.ScanListRecset rec = FeatureManager.GetFeature(2057) as ScanList.ScanListRecset;

            foreach (ScanList.ScanList n in rec)
            {
                if (n.General.ScanLstGeneralScanType_A9058 == 4)
                {
                    foreach (ScanList.ScanListInner inner in n[10132].EmbeddedRecset as ScanList.ScanListInnerRecset)
                    {
                        inner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        inner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        inner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }
            // With mixed vote scan on and TX steering off, rows other than row 0 may only choose
            // the squelch type that row 0 holds. If row 0 holds 2, for example, index 2 is the
            // only valid choice on the other rows, while row 0 itself stays unrestricted.
            if (personality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !personality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                FrequencyOptionsInner localHead = self.Parent as FrequencyOptionsInner;
                FrequencyOptionsInner primaryHead = (personality.FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset)[0] as FrequencyOptionsInner;
                if (primaryHead != localHead && index != primaryHead.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value)
                    return false;
            }

            return true;
        }
    }
}

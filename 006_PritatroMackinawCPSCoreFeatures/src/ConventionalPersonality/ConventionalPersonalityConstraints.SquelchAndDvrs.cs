/*
 * Static constraint predicates on a conventional personality's records. Each one takes the feature
 * section being checked and returns whether a candidate value, or the current state, passes. The
 * frequency-option rules climb from the section to the owning ConventionalPersonality. When mixed
 * vote scan is enabled without Tx steering, they force every frequency option to match the first
 * one for a given Rx or Tx signalling field. The Tx variants first make the channel field of every
 * scan list with scan type value 4 recompute its visibility, applicability and validity. The other
 * rules combine OTAR and KMF profile references, the Rx voice signal type, the talkgroup enable
 * flag, the referenced conventional system's type and secure operation settings, all read from the
 * shared feature tree.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Decides whether list value index may be chosen as this frequency option's Tx PL code.
        /// Under mixed vote scan without Tx steering, every entry except the first must use the
        /// first entry's code. For example, if the first entry holds 5, a later entry proposing 3
        /// gets false and proposing 5 gets true. The first entry itself is never restricted. With
        /// either feature flag in the other state, every index passes.
        /// </summary>
        public static bool ConTxPLCodeValidity(IAcpFeatureSection self, int index)
        {
            // self sits inside a FrequencyOptionsInner record, so three Parent/ParentSection hops
            // reach that record's owner and a fourth reaches the personality.
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            // Every scan list in feature 2057 is visited, whatever the personality, so channel
            // fields elsewhere are recomputed each time this rule runs.
            foreach (ScanList.ScanList scanList in FeatureManager.GetFeature(2057) as ScanList.ScanListRecset)
            {
                // Only scan lists whose scan type value is 4 have their channel entries
                // recomputed.
                if (scanList.General.ScanLstGeneralScanType_A9058.Value == 4)
                {
                    // Section 10132 of the scan list holds the embedded inner records that are
                    // walked here.
                    foreach (ScanListInner clearTalkGroup in scanList[10132].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInnerRecset)
                    {
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }
            // The matching rule applies only while mixed vote scan is on and Tx steering is off.
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                // Entry 0 of the personality's frequency options is the reference every other
                // entry is compared against.
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                // This is a reference comparison of records, so the first entry can never fail its
                // own check.
                if (firstId != selfId && index != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxPLCode_A9418.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same scheme as ConTxPLCodeValidity, applied to the Tx PL frequency. It refreshes the
        /// same scan-list channel fields, then requires a non-first entry to propose the first
        /// entry's Tx PL frequency value.
        /// </summary>
        public static bool ConTxPLFreqValidity(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            foreach (ScanList.ScanList scanList in FeatureManager.GetFeature(2057) as ScanList.ScanListRecset)
            {
                if (scanList.General.ScanLstGeneralScanType_A9058.Value == 4)
                {
                    foreach (ScanListInner clearTalkGroup in scanList[10132].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInnerRecset)
                    {
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }
            // Both flags must be in this state for the comparison below to run; otherwise the
            // candidate is accepted.
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                if (firstId != selfId && index != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxPLFreq_A9419.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same scheme as the Tx PL rules, applied to the Tx DPL code. The scan-list channel fields
        /// are recomputed first, then a non-first entry's candidate must equal the first entry's Tx
        /// DPL code.
        /// </summary>
        public static bool ConTxDPLCodeValidity(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            foreach (ScanList.ScanList scanList in FeatureManager.GetFeature(2057) as ScanList.ScanListRecset)
            {
                if (scanList.General.ScanLstGeneralScanType_A9058.Value == 4)
                {
                    foreach (ScanListInner clearTalkGroup in scanList[10132].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInnerRecset)
                    {
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                if (firstId != selfId && index != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDPLCode_A9409.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same scheme, but there is no candidate index: the stored Tx DPL invert value of this
        /// entry is compared with the first entry's. The first entry compares with itself and
        /// therefore passes.
        /// </summary>
        public static bool ConTxDPLInvertValidity(IAcpFeatureSection self)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            foreach (ScanList.ScanList scanList in FeatureManager.GetFeature(2057) as ScanList.ScanListRecset)
            {
                if (scanList.General.ScanLstGeneralScanType_A9058.Value == 4)
                {
                    foreach (ScanListInner clearTalkGroup in scanList[10132].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInnerRecset)
                    {
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        clearTalkGroup.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                // Unlike the index-based rules, this reads the value already held by this entry
                // rather than a proposed one.
                if (selfId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Rx network ID rule. It does no scan-list recomputation, and under mixed vote scan
        /// without Tx steering it requires this entry's stored Rx network ID to equal the first
        /// entry's.
        /// </summary>
        public static bool conIsRxTANetworkIDValid(IAcpFeatureSection self)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                if (selfId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxNetworkID_A9023.Value != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxNetworkID_A9023.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Rx squelch type rule under mixed vote scan without Tx steering. A non-first entry may
        /// only propose the first entry's squelch type value; all other cases pass.
        /// </summary>
        public static bool ConIsRxTASquelchTypeValid(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                if (firstId != selfId && index != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxSquelchType_A8919.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Rx PL code counterpart of ConIsRxTASquelchTypeValid: a non-first entry's candidate must
        /// equal the first entry's Rx PL code.
        /// </summary>
        public static bool ConIsRxTAPLCodeValid(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                if (firstId != selfId && index != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxPLCode_A8917.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Rx PL frequency counterpart: under the same flag state, a non-first entry's candidate
        /// must equal the first entry's Rx PL frequency.
        /// </summary>
        public static bool ConIsRxTAPLFreqValid(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                if (firstId != selfId && index != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxPLFreq_A8918.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Rx DPL code counterpart: under the same flag state, a non-first entry's candidate must
        /// equal the first entry's Rx DPL code.
        /// </summary>
        public static bool ConIsRxTADPLCodeValid(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                if (firstId != selfId && index != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxDPLCode_A8908.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Compares this entry's stored Rx DPL invert value with the first entry's, only while
        /// mixed vote scan is on and Tx steering is off.
        /// </summary>
        public static bool ConIsRxTADPLInvertValid(IAcpFeatureSection self)
        {
            ConventionalPersonality ownerCPersonality = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            if (ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !ownerCPersonality.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var selfId = self.Parent as FrequencyOptionsInner;
                var firstId = ownerCPersonality.FrequencyOptions.EmbeddedRecset[0] as FrequencyOptionsInner;
                if (selfId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value != firstId.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Decides whether list value index may be chosen as the personality's ASTRO talkgroup list
        /// reference. Here self is the ASTROTalkgroup section, whose direct Parent is the
        /// personality. The candidate is rejected if it points to a record that needs access the
        /// personality lacks. When talkgroups are active and the OTAR conditions all hold, it is
        /// also rejected if its KMF profile differs from the personality's. Every other case is
        /// accepted.
        /// </summary>
        public static bool ConIsConvTgValid(IAcpFeatureSection self, int index)
        {
            bool isValid = false;
            ASTROTalkgroup astroTalkGroup = self as ASTROTalkgroup;
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            Secure secure = ownerCPersonality.Secure;

            // The list value counts the records from 1 on a one-based reference (one whose None is
            // 0), from 0 otherwise, as the other reference rules read it.
            AcpRecRefField astroRec = astroTalkGroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283;
            var refAstrot = astroRec.RefRecset[index - (astroRec.OneBased ? 1 : 0)] as ASTROTalkgroupList.ASTROTalkgroupList;
            // A referenced talkgroup list flagged AccessRequired is refused when the personality
            // does not hold Write permission. If the lookup yields null, this check is skipped.
            if (refAstrot != null && !Permission.Have(Permissions.Write, ownerCPersonality.Permissions) && Permission.Have(Permissions.AccessRequired, refAstrot.Permissions))
            {
                return false;
            }

            // Only a nonzero Rx voice signal type together with talkgroups enabled leads to the
            // OTAR checks; any other combination falls to the else branch and accepts the value.
            if (ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && ownerCPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value)
            {
                // The secure-wide record reached through the personality's Secure section feeds
                // this helper; its result is one of the OTAR conditions below.
                bool secOperationHardSoft = IsSecureOperationHardwareOrSoftwareWithAESorDES(secure.RefSecureWide);

                bool refDiff = false;

                // All five conditions must hold before profiles are compared; if any is false, the
                // else branch accepts the candidate.
                if (ownerCPersonality.Secure.CnvPerSecureASTROOTAR_A7493.Value && secOperationHardSoft && ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && secure.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value && secure.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value)
                {
                    // This reads the General section (10151) of the candidate talkgroup list
                    // record at index - 1.
                    var astroTg = astroRec.RefRecset[index - 1][10151] as ASTROTalkgroupList.General;
                    // Here refDiff is true when both references point to the same KMF profile
                    // record. For example, talkgroup list profile 2 with personality profile 2
                    // gives true, while 2 against 3 gives false.
                    refDiff = astroTg.AstTlkgrpLstGeneralKMFProfileIndex_A8380.ReferencedIndex == ownerCPersonality.Secure.CnvPerSecureKMFProfileIndex_A8381.ReferencedIndex;
                    if (refDiff)
                    {
                        // this means that astro otar and kmf profile are aligned.
                        return true;
                    }
                }
                else
                {
                    // no issues with astro characteristics and astrot.
                    return true;
                }
            }
            else
            {
                return true;
            }

            // This is reached only when every OTAR condition holds and the KMF profiles differ, so
            // isValid is still false.
            return isValid;
        }
        /// <summary>
        /// True only when the personality's signalling references a conventional system, that
        /// system's type value is 2, and the Rx voice signal type is nonzero. The null check comes
        /// first, so a missing reference yields false without dereferencing.
        /// </summary>
        internal static bool conRefAstroSysIsDVRS(IAcpFeatureSection self)
        {
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem refAstroSys = ownerCPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            return (refAstroSys != null && refAstroSys.General.CnvSysGeneralSystemType_A13262.Value == 2 && ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0);
        }

        /// <summary>
        /// Decides whether list value index may be chosen as the revert talkgroup key. Outside the
        /// OTAR gate every index passes. Inside it, the personality must reference a KMF profile
        /// that has embedded key records. The index passes when that profile applies an independent
        /// key list, or when some key record's hardware key reference equals index. For example,
        /// with key references 1 and 4, index 4 passes and index 2 fails.
        /// </summary>
        public static bool ConRevertTgKeySelValid(IAcpFeatureSection self,int index)
        {
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            // The secure-wide settings come from the first record of feature 2021, not from the
            // personality.
            SecureWide.SecureWide secure = FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide;
            AcpField<bool> refOTAREnable = secure.General.SecWideGeneralOTAREnable_A7966;
            AcpField<bool> refAstroEnable = secure.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496;
            AcpField<bool> enableOtar = ownerCPersonality.Secure.CnvPerSecureASTROOTAR_A7493;
            AcpListField astroVoiceSignalType = ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            bool secOperationHardSoft = IsSecureOperationHardwareOrSoftwareWithAESorDES(secure);
            AcpRecRefField rxOtarTek = ownerCPersonality.Secure.CnvPerSecureKMFProfileIndex_A8381;
            
            // These are the same five OTAR conditions as in ConIsConvTgValid, here read from the
            // global secure-wide record.
            if (enableOtar.Value && secOperationHardSoft && astroVoiceSignalType != 0 && refAstroEnable.Value && refOTAREnable.Value)
            {
                if (rxOtarTek.ReferencedNode == null)
                {
                    return false;
                }
                // Section 10126 of the referenced KMF profile holds the key reference records that
                // are scanned below.
                AcpBusinessLayer.Recordset refProfileRecordSets = rxOtarTek.ReferencedNode[10126].EmbeddedRecset as AcpBusinessLayer.Recordset;
                if (refProfileRecordSets == null)
                {
                    return false;
                }
                //independent key
                if ((rxOtarTek.RefRecset != null) && (rxOtarTek.ReferencedNode != null) && (rxOtarTek.Value > 0))
                {
                    SecureKMFProfile.SecureKMFProfile refSecKmfprofile = rxOtarTek.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
                    if ((refSecKmfprofile != null) && (refSecKmfprofile.General != null))
                    {
                        AcpField<bool> independentKey = refSecKmfprofile.General.SecKmfProfGenIndependentKeyList_43597;
                        // The independent key flag counts only if it is both set and applicable.
                        // When it does, every key index is accepted.
                        if (independentKey.Value && independentKey.Applicable)
                        {
                            return true;
                        }                        
                    }                    
                }
                
                // The key records are scanned in order, and the first hardware key reference equal
                // to index accepts it.
                foreach (AcpBusinessLayer.FeatureNode secKmfProfile in refProfileRecordSets)
                {
                    AcpField<int> astroKeyRefIndex = (secKmfProfile[10127] as SecureHardwareEncryptionKeyReferencesListInnerSection).SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194;
                    if (astroKeyRefIndex.Value==index)
                    {
                        return true;
                    }
                }   
                // No key record matched the candidate, so it is refused while the OTAR gate is
                // open.
                return false;
            }           
            return true;
        }

        /// <summary>
        /// Here self is the RxOptions section and its Parent is the personality. The outer test
        /// passes when the signal type is neither 2 nor a nonzero type on a type-2 referenced
        /// system. For example, signal type 0 passes, signal type 2 fails, and signal type 1 passes
        /// unless the referenced system has type 2. When it passes, the result is true if
        /// hear-clear is nonzero or the wide DVRS hardware enable is off.
        /// </summary>
        internal static bool conCnvPerRxSigTypeIsNotAstroAndCnvPerSysTypeIsNotDVRS(IAcpFeatureSection self)
        {
            RxOptions rxOption = self as RxOptions;
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            AcpListField astroVoiceSignalType = rxOption.CnvPerRxOptionsRxVoiceSignalType_A9044;
            ConventionalSystem.ConventionalSystem refAstroSys = ownerCPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            if (astroVoiceSignalType != 2 && (astroVoiceSignalType == 0 || refAstroSys == null || refAstroSys.General.CnvSysGeneralSystemType_A13262 != 2))
            {
                // Either a nonzero hear-clear value or disabled DVRS hardware satisfies the rule;
                // both must fail for false.
                return rxOption.CnvPerRxOptionsHearClear_A36408.Value!=0 || rxOption.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value==false;
            }
            return false;
        }


        /// <summary>
        /// Here self is the Signaling section. True only when the Rx voice signal type is nonzero,
        /// talkgroups are enabled, and the referenced system exists with type value 2 and a nonzero
        /// emergency profile selection.
        /// </summary>
        internal static bool conCnvPerSysTypeIsDVRSWithEmerAndProfTalkgrpEn(IAcpFeatureSection self)
        {
            Signaling signaling = self as Signaling;
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            AcpListField astroVoiceSignalType = ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            if (astroVoiceSignalType.Value != 0 && ownerCPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value)
            {
                ConventionalSystem.ConventionalSystem refAstroSys = signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                if (refAstroSys != null && refAstroSys.General.CnvSysGeneralSystemType_A13262.Value == 2 && refAstroSys.General.CnvSysGeneralEmergencyProfileSelection_A19421.Value != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Extends conCnvPerSysTypeIsDVRSWithEmerAndProfTalkgrpEn with two more outer conditions.
        /// The secure-wide secure operation reached through the Signaling section must be nonzero
        /// and the revert type value must be 2. The system checks are applied only after those
        /// pass.
        /// </summary>
        internal static bool conCnvPerSysTypeIsDVRSWithEmerAndSecOpt(IAcpFeatureSection self)
        {
            Signaling signaling = self as Signaling;
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            if (signaling.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0 && ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0
                && ownerCPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value && signaling.CnvPerSignalingRevertType_A8953.Value == 2)
            {
                ConventionalSystem.ConventionalSystem refAstroSys = signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                if (refAstroSys != null && refAstroSys.General.CnvSysGeneralSystemType_A13262.Value == 2 && refAstroSys.General.CnvSysGeneralEmergencyProfileSelection_A19421.Value != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Single-expression form of the emergency/secure test with an added nonzero revert
        /// talkgroup secure-clear strap. Unlike conCnvPerSysTypeIsDVRSWithEmerAndSecOpt, it does
        /// not test the Rx voice signal type. The referenced system is null-checked before its
        /// General section is read.
        /// </summary>
        internal static bool conCnvPerSysTypeIsDVRSWithEmerAndSecStrap(IAcpFeatureSection self)
        {
            Signaling signaling = self as Signaling;
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem refAstroSys = signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            return (refAstroSys != null && refAstroSys.General.CnvSysGeneralSystemType_A13262.Value == 2 && refAstroSys.General.CnvSysGeneralEmergencyProfileSelection_A19421.Value != 0
                && signaling.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0
                && ownerCPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value && signaling.CnvPerSignalingRevertType_A8953.Value == 2
                && signaling.CnvPerSignalingRevertTGSecClearStrap_A40153.Value != 0);
        }

        /// <summary>
        /// Here self is the DVRS section of the personality. True when the Rx voice signal type is
        /// nonzero, talkgroups are enabled, the AG talkgroup ID field is nonzero, and secure
        /// operation on the DVRS section's secure-wide record is nonzero.
        /// </summary>
        internal static bool conCnvPerAGIDIsNotNoneWithSec(IAcpFeatureSection self)
        {
            DVRS dvrsSelf = self as DVRS;
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            return ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && ownerCPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value
                && dvrsSelf.CnvPerAGAGTalkgroupID_A40157 != 0 && dvrsSelf.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0;
        }

        /// <summary>
        /// Adds two conditions to conCnvPerAGIDIsNotNoneWithSec: the referenced system must have
        /// type value 2, and the AG secure strap must be 1 or 2. Any other strap value, including
        /// 0, yields false.
        /// </summary>
        internal static bool conCnvPerAGIDIsNotNoneWithSecAndSecStrap(IAcpFeatureSection self)
        {
            DVRS dvrsSelf = self as DVRS;
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            AcpListField secStrap = dvrsSelf.CnvPerAGAGSecStrap_A40158;
            ConventionalSystem.ConventionalSystem refAstroSys = ownerCPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            return ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && ownerCPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value
                && dvrsSelf.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0
                && refAstroSys != null && refAstroSys.General.CnvSysGeneralSystemType_A13262.Value == 2 && dvrsSelf.CnvPerAGAGTalkgroupID_A40157 != 0
                && (secStrap == 1 || secStrap == 2);
        }

        /// <summary>
        /// True only when the Rx voice signal type is nonzero, talkgroups are enabled, and the
        /// signalling section references a conventional system with type value 2.
        /// </summary>
        internal static bool ConCnvPerSysTypeIsDVRSAndTalkgroupEn(IAcpFeatureSection self)
        {
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem refAstroSys = ownerCPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            return ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && ownerCPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value && refAstroSys != null && refAstroSys.General.CnvSysGeneralSystemType_A13262.Value == 2;
        }

        /// <summary>
        /// Logical negation of conRefAstroSysIsDVRS. It returns true when no system is referenced,
        /// when the Rx voice signal type is 0, or when the referenced system's type is not 2.
        /// </summary>
        internal static bool conRefAstroSysIsNotDVRS(IAcpFeatureSection self)
        {
            ConventionalPersonality ownerCPersonality = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem refAstroSys = ownerCPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            return (refAstroSys != null && (ownerCPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && refAstroSys.General.CnvSysGeneralSystemType_A13262.Value == 2)) == false;
        }
    }
}

/*
 * Holds constraint predicates for conventional personality sections that decide, from signaling,
 * squelch, secure and receive options, whether a dependent field applies. Each predicate casts the
 * incoming section to its concrete type (Signaling, FrequencyOptionsInnerSection or Secure) and
 * finds the owning ConventionalPersonality. Sections use Parent; rows of embedded recordsets use
 * ParentRecset.ParentSection.Parent. Results are built only from list values and boolean flags
 * compared with fixed codes. Some predicates also have side effects that run before the result is
 * returned. They re-run constraints on revert channels that point at this personality, recalculate
 * scan list member validity, or re-point key selection fields at a key list chosen from the
 * referenced KMF profile.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using System.Windows.Forms;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Returns true when this signaling section's signaling type is nonzero and the parent
        /// personality's Rx voice signal type is not 2. First it asks every trunking personality
        /// whose revert channel uses this personality to re-run that field's constraints, so they
        /// follow this change. Requires self to be a Signaling section whose Parent is a
        /// ConventionalPersonality.
        /// </summary>
        internal static bool ConCnvSigIsNotNoneAndRxSigTypeIsNotAstro(IAcpFeatureSection self)
        {
            Signaling cSelf = self as Signaling;
            ConventionalPersonality parentSection = self.Parent as ConventionalPersonality;

            #region Work aroung to recalculate depend for revert channel list in trunking
            // Feature 2072 is read as a TrunkingPersonalityRecset; if the cast yields null, the
            // whole refresh block is skipped.
            TrunkingPersonalityRecset trkPerRecset = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
            if (trkPerRecset != null)
            {
                foreach (FeatureNode node in trkPerRecset)
                {
                    TrunkingPersonality.TrunkingPersonality trkPersonality = node as TrunkingPersonality.TrunkingPersonality;
                    if (trkPersonality != null)
                    {
                        // Only revert channel references that resolve to a
                        // ChannelAssignmentListInner are followed; any other referenced node
                        // becomes null and is ignored.
                        ChannelAssignmentListInner refNode = trkPersonality.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as ChannelAssignmentListInner;
                        // Reference comparison against self.Parent, so only revert channels whose
                        // channel uses this exact personality are refreshed.
                        if (refNode != null && refNode.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent)
                        {
                            // Runs the revert channel field's constraints again so they are
                            // evaluated against the current settings of this personality.
                            trkPersonality.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                        }
                    }
                }
            }
            #endregion

            // Example: signaling type 4 with Rx voice type 0 gives true; signaling type 0 gives
            // false whatever the voice type is.
            return cSelf.CnvPerSignalingSignalingType_A9129.Value != 0 && !(parentSection.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2);
        }

        /// <summary>
        /// Evaluates one frequency options row. It is true when Rx squelch type is 2, the
        /// user-selectable PL/DPL list is 0 or 2, and the personality's Rx voice signal type is not
        /// 2. The owning personality is three levels up, through the embedded recordset and its
        /// parent section.
        /// </summary>
        internal static bool ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisable(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqOptInnerSection = self as FrequencyOptionsInnerSection;
            ConventionalPersonality convPersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField userSelectablePLDPL = freqOptInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            return freqOptInnerSection.CnvPerConventionalChannelOptionsRxSquelchType_A8919.Value == 2
                   && (userSelectablePLDPL.Value == 0 || userSelectablePLDPL.Value == 2) && !(convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2);
        }

        /// <summary>
        /// Same as the squelch type 2 check but for Rx squelch type 3. It accepts user-selectable
        /// values 0 or 2 and does not look at the personality's voice signal type.
        /// </summary>
        internal static bool ConRxTASquelchTypeIsDPLAndUsrSelPlDisable(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqOptInnerSection = self as FrequencyOptionsInnerSection;
            AcpListField userSelectablePLDPL = freqOptInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            return freqOptInnerSection.CnvPerConventionalChannelOptionsRxSquelchType_A8919.Value == 3
                   && (userSelectablePLDPL.Value == 0 || userSelectablePLDPL.Value == 2);
        }

        /// <summary>
        /// Unlike the Rx squelch checks, this accepts user-selectable values 0 or 1. It also
        /// requires receive-only personality to be off and Rx voice signal type not 2.
        /// </summary>
        internal static bool ConConvRxOnlyDisabledAndUsrSelPlIsDisableAndRxSigTypeIsNotAstro(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqOptInnerSection = self as FrequencyOptionsInnerSection;
            ConventionalPersonality convPersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField userSelectablePLDPL = freqOptInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            return !convPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value
                   && (userSelectablePLDPL.Value == 0 || userSelectablePLDPL.Value == 1) && !(convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2);

        }

        /// <summary>
        /// Adds Tx squelch type 2 to the conditions of the receive-only check: receive-only off,
        /// user-selectable 0 or 1, Rx voice type not 2.
        /// </summary>
        internal static bool ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabled(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqOptInnerSection = self as FrequencyOptionsInnerSection;
            ConventionalPersonality convPersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField userSelectablePLDPL = freqOptInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            return freqOptInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == 2
                   && !convPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value
                   && (userSelectablePLDPL.Value == 0 || userSelectablePLDPL.Value == 1) && !(convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2);
        }

        /// <summary>
        /// For a Secure section whose Parent is a ConventionalPersonality. It is true when
        /// signaling type is 4, secure voice signal type is 0, and secure operation in the
        /// referenced secure-wide settings is 1.
        /// </summary>
        internal static bool ConSecOperHWAndCnvPerCnvPerSelIsSecurenetAndCnvPerTypeIsMDC(IAcpFeatureSection self)
        {
            Secure secureSection = self as Secure;
            ConventionalPersonality convPersonality = self.Parent as ConventionalPersonality;
            return convPersonality.Signaling.CnvPerSignalingSignalingType_A9129.Value == 4 && secureSection.CnvPerSecureSecureVoiceSignalType_A9086.Value == 0
                   && secureSection.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1;
        }

        /// <summary>
        /// True only when the personality's Rx voice signal type is 0 and the referenced
        /// secure-wide secure operation is 1.
        /// </summary>
        internal static bool ConCnvRxSignalTypeIsNonASTROAndSecureOperIsHW(IAcpFeatureSection self)
        {
            Secure secureSection = self as Secure;
            ConventionalPersonality convPersonality = self.Parent as ConventionalPersonality;
            return convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0
                   && secureSection.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1;
        }

        /// <summary>
        /// Reads only the Secure section and its secure-wide reference. It needs XL transmit off,
        /// secure voice signal type 0 and secure operation 1.
        /// </summary>
        internal static bool ConNotCnvXlTxAndCnvPerSelIsSecurenetAndDependOnSecure(IAcpFeatureSection self)
        {
            Secure secureSection = self as Secure;
            return !secureSection.CnvPerSecureXLTransmit_A9683.Value && secureSection.CnvPerSecureSecureVoiceSignalType_A9086.Value == 0
                && secureSection.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1;
        }

        /// <summary>
        /// Secure operation 1 is enough on its own; secure operation 3 also needs a nonzero Rx
        /// voice signal type. Example: operation 3 with voice type 0 gives false, and any other
        /// operation value gives false.
        /// </summary>
        internal static bool ConSecureOperIsHWOrAdvancedDigitalPrivacyAndCnvRxSigTypeIsNotNonASTRO(IAcpFeatureSection self)
        {
            Secure secureSection = self as Secure;
            ConventionalPersonality convPersonality = self.Parent as ConventionalPersonality;
            AcpListField secOper = secureSection.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            return (secOper.Value == 1 || (secOper.Value == 3 && convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0));
        }

        /// <summary>
        /// Index picks which option is being checked. Cases 0 and 1 are exact complements, so for
        /// any field values exactly one of them is true. Example: secure operation 2 with voice
        /// type 0 makes index 0 true and index 1 false. Any other index leaves condition false.
        /// </summary>
        internal static bool ConIfRxSigTypeIsNonASTROAndEmcEqpdExtThenSetSecurenetElseSetASTRO(IAcpFeatureSection self, int index)
        {
            Secure secure = self as Secure;
            AcpListField rxOptions = (self.Parent as ConventionalPersonality).RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpListField cnvPerSelOn = secure.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            bool condition = false;

            switch (index)
            {
                case 0:
                    if ((cnvPerSelOn.Value != 0) && (rxOptions.Value == 0))
                    {
                        condition = true;
                    }
                    break;
                case 1:
                    if ((cnvPerSelOn.Value == 0) || (rxOptions.Value != 0))
                    {
                        condition = true;
                    }
                    break;
            }
            return condition;
        }

        /// <summary>
        /// All seven conditions must hold: XL transmit on, key ID 1 or 3, secure operation 1, Rx
        /// voice type 0, signaling type 4, secure voice type 0 and a nonzero clear strapping value.
        /// </summary>
        internal static bool ConConvKeyIdDoAppAndNotAPCOAndDependOnSecure(IAcpFeatureSection self)
        {
            Secure cSelf = self as Secure;
            ConventionalPersonality parentSection = self.Parent as ConventionalPersonality;
            AcpListField keyId = cSelf.CnvPerSecureKeyID_A8361;
            return (cSelf.CnvPerSecureXLTransmit_A9683.Value && (keyId.Value == 1 || keyId.Value == 3) &&
                cSelf.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1 && parentSection.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0
                && parentSection.Signaling.CnvPerSignalingSignalingType_A9129.Value == 4 && cSelf.CnvPerSecureSecureVoiceSignalType_A9086.Value == 0
                && cSelf.CnvPerSecureSecureClearStrapping1_A9090.Value != 0);
        }

        /// <summary>
        /// A looser form of the key ID check. It drops XL transmit, key ID and signaling type, and
        /// keeps secure voice type 0, nonzero clear strapping, secure operation 1 and Rx voice type
        /// 0.
        /// </summary>
        internal static bool conCnvPerIsSecurenetAndCnvTGDisabledAndCnvChanNotStrappedClear(IAcpFeatureSection self)
        {
            Secure cSelf = self as Secure;
            ConventionalPersonality parentSection = self.Parent as ConventionalPersonality;

            return cSelf.CnvPerSecureSecureVoiceSignalType_A9086.Value == 0 && cSelf.CnvPerSecureSecureClearStrapping1_A9090.Value != 0
                && cSelf.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1 && parentSection.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0;
        }

        /// <summary>
        /// Computes whether the KMF profile index applies. It then re-points the key selection
        /// fields at a key list that depends on that flag and the referenced profile, and returns
        /// the flag. The recordset updates happen on every evaluation, not only when the result
        /// changes.
        /// </summary>
        internal static bool ConDependOnAstroOTARAndSecure(IAcpFeatureSection self)
        {
            Secure cSelf = self as Secure;
            ConventionalPersonality parentPer = self.Parent as ConventionalPersonality;
            AcpListField secOper = cSelf.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField voiceSigType = parentPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpField<bool> astroOtar = cSelf.CnvPerSecureASTROOTAR_A7493;
            AcpRecRefField cnvPerKmfProfIdx = cSelf.CnvPerSecureKMFProfileIndex_A8381;
            // Outer part: secure operation 1, or operation 3 with AES enabled. Inner part has two
            // branches. A nonzero voice type needs both OTAR enables and tactical rekey off. Voice
            // type 0 needs broadband OTAR, both OTAR enables, and receive-only off. Example:
            // operation 3 with AES off gives false no matter what the OTAR flags are.
            bool isKmfProfIdxApplicable = ((secOper.Value == 1)
                                         || (secOper.Value == 3 && cSelf.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value))
                                         && ((voiceSigType.Value != 0
                                             && cSelf.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value
                                             && cSelf.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value
                                             && !parentPer.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.Value)
                                            ||
                                            (voiceSigType.Value == 0
                                             && cSelf.CnvPerSecureBroadbandASTROOTAR.Value
                                             && cSelf.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value
                                             && cSelf.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value
                                             && !parentPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value));
            // A resolved reference is passed on as a SecureKMFProfile. If the node is of another
            // type the cast gives null, and the helpers then use the default key list.
            if ((cnvPerKmfProfIdx != null) && (cnvPerKmfProfIdx.ReferencedNode != null))
            {
                SecureKMFProfile.SecureKMFProfile kmfProfile = cnvPerKmfProfIdx.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
                UpdateKeySelectReferencesForKmfProfile(cSelf, kmfProfile, isKmfProfIdxApplicable);
                UpdateVoiceKeySelectReferenceForKmfProfile(cSelf, kmfProfile, isKmfProfIdxApplicable);
            }
            else if ((cnvPerKmfProfIdx != null) && (cnvPerKmfProfIdx.Value == 0))
            {
                // An unresolved reference whose value is 0 is treated as no profile. Any other
                // unresolved value leaves the key selection recordsets unchanged.
                UpdateKeySelectReferencesForKmfProfile(cSelf, null, isKmfProfIdxApplicable);
                UpdateVoiceKeySelectReferenceForKmfProfile(cSelf, null, isKmfProfIdxApplicable);
            }
            // The flag is returned whether or not the recordsets were updated.
            return isKmfProfIdxApplicable;
        }

        /// <summary>
        /// Chooses one recordset and assigns it to three reference fields so they all select keys
        /// from the same list: key selection 1, the signaling revert talkgroup key selection and
        /// the DVRS key selection.
        /// </summary>
        private static void UpdateKeySelectReferencesForKmfProfile(Secure secure, SecureKMFProfile.SecureKMFProfile kmfProfile, bool kmfProfileIndexApplicable)
        {
            // Default list is the embedded recordset of field 10040 in the first record of feature
            // 2021. It is used as-is when no profile is given.
            IAcpRecordset keySelectIndependentKeyList = FeatureManager.GetFeature(2021)[0][10040].EmbeddedRecset;
            if (kmfProfile != null)
            {
                SecureKMFProfile.General profileGeneral = kmfProfile.General;
                SecureWide.SecureWide profileSecureRefWide = kmfProfile.General.RefSecureWide;
                // The profile's own independent key list is used only when its
                // independent-key-list flag is applicable and set and the index applies. Otherwise
                // the encryption key list of the profile's secure-wide reference is used.
                keySelectIndependentKeyList = (profileGeneral.SecKmfProfGenIndependentKeyList_43597.Applicable && profileGeneral.SecKmfProfGenIndependentKeyList_43597.Value && kmfProfileIndexApplicable) ? kmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset :
                                                                                                                    profileSecureRefWide.EncryptionKeyList.EmbeddedRecset;
            }
            AcpRecRefField cnvPerSecureKeySelection1 = secure.CnvPerSecureKeySelection1_A8368;
            AcpRecRefField signalingKeySel = (secure.Parent as ConventionalPersonality).Signaling.CnvPerSignalingRevertTGKeySel_A40154;
            AcpRecRefField dvrsSelectionKeySel = (secure.Parent as ConventionalPersonality).DVRS.CnvPerAGAGKeySel_A40159;

            cnvPerSecureKeySelection1.SetRecset(keySelectIndependentKeyList);
            signalingKeySel.SetRecset(keySelectIndependentKeyList);
            dvrsSelectionKeySel.SetRecset(keySelectIndependentKeyList);
        }

        /// <summary>
        /// Same selection as the key selection helper, but it sets only key selection 2 and adds a
        /// broadband OTAR condition.
        /// </summary>
        private static void UpdateVoiceKeySelectReferenceForKmfProfile(Secure secure, SecureKMFProfile.SecureKMFProfile kmfProfile, bool kmfProfileIndexApplicable)
        {
            IAcpRecordset keySelectIndependentKeyList = FeatureManager.GetFeature(2021)[0][10040].EmbeddedRecset;
            if (kmfProfile != null)
            {
                SecureKMFProfile.General profileGeneral = kmfProfile.General;
                SecureWide.SecureWide profileSecureRefWide = kmfProfile.General.RefSecureWide;
                // Example: independent-key-list applicable and set, index applicable, but
                // broadband OTAR applicable and true. The condition fails, so the profile's
                // secure-wide encryption key list is chosen.
                keySelectIndependentKeyList = (profileGeneral.SecKmfProfGenIndependentKeyList_43597.Applicable && profileGeneral.SecKmfProfGenIndependentKeyList_43597.Value
                    && kmfProfileIndexApplicable && (!secure.CnvPerSecureBroadbandASTROOTAR.Applicable || !secure.CnvPerSecureBroadbandASTROOTAR.Value)) ? kmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset :
                    profileSecureRefWide.EncryptionKeyList.EmbeddedRecset;
            }
            secure.CnvPerSecureKeySelection2_A8369.SetRecset(keySelectIndependentKeyList);
        }

        /// <summary>
        /// For embedded rows: true unless the owning personality's Rx voice signal type is 2.
        /// </summary>
        internal static bool conRxSigTypeIsNotAstro(IAcpFeatureSection self)
        {
            ConventionalPersonality convPersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            return !(convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2);
        }

        /// <summary>
        /// True when receive-only is off, Rx voice type is not 2, Tx squelch type is 3 and
        /// user-selectable PL/DPL is 0 or 1.
        /// </summary>
        internal static bool ConReceiveOnlyIsDisabledAndTxSquelchTypeIsDPLAndUseSelPlDisabled(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqOptInnerSection = self as FrequencyOptionsInnerSection;
            ConventionalPersonality convPersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField userSelectablePLDPL = freqOptInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            return !convPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value && !(convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2)
                && freqOptInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == 3 && (userSelectablePLDPL.Value == 0 || userSelectablePLDPL.Value == 1);
        }

        /// <summary>
        /// True when Tx squelch type is nonzero and the personality is not receive-only.
        /// </summary>
        internal static bool conReceiveOnlyIsDisabledAndTxSquelchTypeNotDisabled(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqOptInnerSection = self as FrequencyOptionsInnerSection;
            ConventionalPersonality convPersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            return freqOptInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value != 0 && !convPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
        }

        /// <summary>
        /// Has two paths. If the ASTRO system reference resolves, Rx voice type is 2 and the
        /// system's RSI flag is set, the result simply equals direct talkaround. Otherwise it is
        /// true only for a transmit-capable personality whose Rx and Tx settings for this row
        /// differ somewhere.
        /// </summary>
        public static bool ConConvUserSelectableDefDirCheckAndZnChanPersTypeCnv(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqOptInnerSection = self as FrequencyOptionsInnerSection;
            ConventionalPersonality convPersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField txVoiceSignalType = convPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
            AcpFrequencyField rxFrequency = freqOptInnerSection.CnvPerConventionalChannelOptionsRxFrequency_A8911;
            AcpFrequencyField txFrequency = freqOptInnerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414;
            AcpListField rxSquelchType = freqOptInnerSection.CnvPerConventionalChannelOptionsRxSquelchType_A8919;
            // Direct cast rather than as, so a non-null referenced node must be a
            // ConventionalSystem; an unresolved reference gives null and takes the second path.
            ConventionalSystem.ConventionalSystem ConvSystem = (ConventionalSystem.ConventionalSystem)convPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if (ConvSystem != null && convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2 && ConvSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
            {
                if (!freqOptInnerSection.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
            // With Tx voice type 0, any difference in frequency, squelch type, PL frequency
            // (squelch 2) or DPL code or invert (squelch 3) gives true. With a nonzero Tx voice
            // type, only frequency or network ID count. Example: same frequency, both squelch 2
            // and equal PL frequencies gives false; different PL frequencies give true.
            return !convPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value &&
                       ((txVoiceSignalType.Value == 0 &&
                            (rxFrequency.Value != txFrequency.Value ||
                                rxSquelchType.Value != freqOptInnerSection.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value ||
                                    (rxSquelchType.Value != 0 &&
                                        ((rxSquelchType.Value != 2 || freqOptInnerSection.CnvPerConventionalChannelOptionsRxPLFreq_A8918.Value != freqOptInnerSection.CnvPerConventionalChannelOptionsTxPLFreq_A9419.Value) &&
                                            (rxSquelchType.Value != 3 || freqOptInnerSection.CnvPerConventionalChannelOptionsRxDPLCode_A8908.Value != freqOptInnerSection.CnvPerConventionalChannelOptionsTxDPLCode_A9409.Value
                                                || freqOptInnerSection.CnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value != freqOptInnerSection.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value))))) ||
                        (txVoiceSignalType.Value != 0 && (rxFrequency.Value != txFrequency.Value ||
                            !(freqOptInnerSection.CnvPerConventionalChannelOptionsRxNetworkID_A9023.Value == freqOptInnerSection.CnvPerConventionalChannelOptionsTxNetworkID_A9550.Value))));
        }
        }

        /// <summary>
        /// For embedded rows: true when the owning personality's Rx voice signal type is nonzero.
        /// </summary>
        internal static bool ConCnvPerRxSigTypeNonASTRO(IAcpFeatureSection self)
        {
            return (self.ParentRecset.ParentSection.Parent as ConventionalPersonality).RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0;
        }

        /// <summary>
        /// Index 0 is always allowed. Index 2 needs every condition of index 1 plus access type not
        /// 1, so whenever index 2 is true index 1 is too. Any other index returns false.
        /// </summary>
        internal static bool conCnvPerMdcRttButtonAccessIsNotAutoOrRepeaterAccessTypeIsNotAuto(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality cSelf = self.Parent as ConventionalPersonality;
            AcpField<bool> repeaterAccess = cSelf.RAC.CnvPerRACRepeaterAccess_A8939;
            AcpListField signalingType = cSelf.Signaling.CnvPerSignalingSignalingType_A9129;
            AcpListField voiceSignalType = cSelf.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpField<bool> receiveOnly = cSelf.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916;
            AcpListField voiceTxSignalType = cSelf.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
            if (index == 0)
            {
                return true;
            }
            if (index == 1 && voiceSignalType.Value != 2 &&
                (signalingType.Value == 4) &&
                (!receiveOnly.Value) &&
                (voiceTxSignalType.Value == 0) &&
                (repeaterAccess.Value == true))
            {
                return true;
            }
            if (index == 2 && voiceSignalType.Value != 2 &&
                (signalingType.Value == 4) &&
                (!receiveOnly.Value) &&
                (voiceTxSignalType.Value == 0) &&
                (cSelf.RAC.CnvPerRACAccessType_A7388.Value != 1) &&
                repeaterAccess.Value == true)
            {
                return true;
            }
            return false;
        }

        internal static bool ConAstroRxSigEnabledAndCnvTlkGrpEnIsEnabled(IAcpFeatureSection self)
        {
            ConventionalPersonality convPersonality = null;
            // Rows of an embedded recordset reach the personality through the recordset's parent
            // section; otherwise self.Parent is used.
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                convPersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            }
            else
            {
                convPersonality = self.Parent as ConventionalPersonality;
            }
            // The refresh side effects are skipped while a page is loading, and only the return
            // value is computed then.
            if (!AcpDocument.PageOnLoading)
            {
                #region Work aroung to recalculate depend for Scan list in scan member
                ScanListRecset scnListRecset = FeatureManager.GetFeature(2057) as ScanListRecset;
                foreach (FeatureNode node in scnListRecset)
                {
                    CoreFeatures.ScanList.ScanList scnList = node as CoreFeatures.ScanList.ScanList;
                    // Scan lists without a member recordset, or whose members are not a
                    // ScanListInnerRecset, are skipped.
                    if (scnList == null || scnList.ScanListMembers == null || scnList.ScanListMembers.EmbeddedRecset == null)
                        continue;

                    ScanListInnerRecset scnListInnerRecset = scnList.ScanListMembers.EmbeddedRecset as ScanListInnerRecset;
                    if (scnListInnerRecset == null)
                        continue;

                    foreach (FeatureNode f in scnListInnerRecset)
                    {
                        AcpRecRefField scnLstMem = (f as ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620;
                        ChannelAssignmentListInner channelAssignment = scnLstMem.ReferencedNode as ChannelAssignmentListInner;
                        // Only members whose channel has channel type 0 are checked further.
                        if (channelAssignment == null || channelAssignment.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value != 0)
                            continue;
                        ConventionalPersonality convPer = channelAssignment.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality;
                        // Validity is recalculated only for members whose channel personality is
                        // this same personality instance.
                        if (convPer != null && convPer == convPersonality)
                            scnLstMem.CalculateValidity();
                    }
                }
                #endregion

                #region Work aroung to recalculate depend for revert channel list in conv signaling
                // Revert channel matching compares against self.Parent, not against the
                // personality resolved above.
                ConventionalPersonality cSelf = self.Parent as ConventionalPersonality;
                TrunkingPersonalityRecset trkPerRecset = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
                if (trkPerRecset != null)
                {
                    foreach (FeatureNode node in trkPerRecset)
                    {
                        TrunkingPersonality.TrunkingPersonality trkPersonality = node as TrunkingPersonality.TrunkingPersonality;
                        if (trkPersonality != null)
                        {
                            ChannelAssignmentListInner refNode = trkPersonality.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as ChannelAssignmentListInner;
                            if (refNode != null && refNode.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == cSelf)
                            {
                                trkPersonality.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                            }
                        }
                    }
                }
                // Conventional personalities in feature 2059 get the same revert channel refresh
                // through their signaling revert channel field.
                ConventionalPersonalityRecset convPerRecset = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
                if (convPerRecset != null)
                {
                    foreach (FeatureNode node in convPerRecset)
                    {
                        ConventionalPersonality convPersonality1 = node as ConventionalPersonality;
                        if (convPersonality1 != null)
                        {
                            ChannelAssignmentListInner refNode = convPersonality1.Signaling.CnvPerSignalingRevertChannel_A13267.ReferencedNode as ChannelAssignmentListInner;
                            if (refNode != null && refNode.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == cSelf)
                            {
                                convPersonality1.Signaling.CnvPerSignalingRevertChannel_A13267.CallConstraints();
                            }
                        }
                    }
                }
                #endregion
            }
            // Result: Rx voice signal type nonzero and ASTRO talkgroup enable set.
            return convPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && convPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value;
        }
    }
}

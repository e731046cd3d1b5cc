/*
 * Static predicates decide whether list entries are valid and whether fields are editable or
 * applicable in a conventional personality's secure and frequency-option sections. One method also
 * asks other fields to recompute their validity. Each predicate reads the section passed as self
 * and its parent personality. It also reads referenced secure-wide, conventional-wide, system and
 * KMF profile records, and zone recordsets fetched from FeatureManager by feature id. The two key
 * validators share the same chain of early accepts and then scan the referenced profile's embedded
 * key list. Nothing is cached, so every result follows the current field values;
 * ConIsAstroTalkgrpIdValid also triggers a revalidation each time it runs.
 */
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Constraint for Conventional Personality.
    /// </summary>
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Function to validate key selected in 0x0896 RXkeyVal in ConventionalSecureFeature.
        /// </summary>
        public static bool ConKeySelect8368IsValid(IAcpFeatureSection self, int index)
        {
            // Returning true accepts key index; false comes only when every gate below passes and
            // no hardware key reference in the referenced KMF profile's list equals index.
            Secure section = self as Secure;
            ConventionalPersonality impersonality = self.Parent as ConventionalPersonality;
            // With the personality's ASTRO OTAR flag off, any key index is accepted, so the
            // remaining checks only narrow the choices for OTAR-enabled sections.
            if (!section.CnvPerSecureASTROOTAR_A7493.Value)
            {
                return true;
            }

            // The same profile reference is read twice: here for the independent-key-list
            // shortcut, and again at the list lookup further down.
            AcpRecRefField recRefField = section.CnvPerSecureKMFProfileIndex_A8381;

            // The shortcut needs a referenced recordset, a resolved node and a positive reference
            // value; failing any of these just moves on to the secure-wide checks.
            if (recRefField.RefRecset != null && recRefField.ReferencedNode != null && recRefField.Value > 0)
            {
                if (recRefField.ReferencedNode is Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile secKMFProfile)
                {
                    if (secKMFProfile.General != null)
                    {
                        AcpField<bool> independentKeyListCheckbox = secKMFProfile.General.SecKmfProfGenIndependentKeyList_43597;
                        // Both Value and Applicable must hold; a checked box that is not
                        // applicable does not bypass the key list scan.
                        if (independentKeyListCheckbox.Value && independentKeyListCheckbox.Applicable)
                        {
                            return true;
                        }
                    }
                }
            }

            // Any one of these accepts the index: the helper rejects the secure-wide record, Rx
            // voice signal type is 0, secure-wide ASTRO OTAR is off, or secure-wide OTAR is off.
            if (!IsSecureOperationHardwareOrSoftwareWithAESorDES(section.RefSecureWide) ||
                impersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0 ||
                !section.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value ||
                !section.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value)
            {
                return true;
            }

            // The key list is the recordset embedded in slot 10126 of the referenced profile; with
            // no referenced node it is null and the method ends with false.
            IAcpRecordset list = (section.CnvPerSecureKMFProfileIndex_A8381.ReferencedNode != null) ?
            section.CnvPerSecureKMFProfileIndex_A8381.ReferencedNode[10126].EmbeddedRecset : null;
            if (list != null)
            {
                // Linear scan that stops at the first match; for index 5 with entries referencing
                // 2 and 5 it returns true at i = 1, and an empty list gives false.
                for (int i = 0; i < list.Count; i++)
                {
                    // Rows whose slot 10127 is not a hardware key reference section fail the
                    // pattern match and are skipped.
                    if (list[i][10127]
                        is Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerSection secureHwEncKey &&
                        secureHwEncKey.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value == index)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Function to validate key selected in 0x0895 TXkeyVal in ConventionalSecureFeature.
        /// </summary>
        public static bool ConKeySelect8369IsValid(IAcpFeatureSection self, int index)
        {
            // Same logic as ConKeySelect8368IsValid, except that the secure-operation test is
            // written inline instead of going through the helper; changes to one usually belong in
            // both.
            Secure section = self as Secure;
            ConventionalPersonality impersonality = self.Parent as ConventionalPersonality;
            if (!section.CnvPerSecureASTROOTAR_A7493.Value)
            {
                return true;
            }

            AcpRecRefField recRefField = section.CnvPerSecureKMFProfileIndex_A8381;

            if (recRefField.RefRecset != null && recRefField.ReferencedNode != null && recRefField.Value > 0)
            {
                if (recRefField.ReferencedNode is Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile secKMFProfile)
                {
                    if (secKMFProfile.General != null)
                    {
                        AcpField<bool> independentKeyListCheckbox = secKMFProfile.General.SecKmfProfGenIndependentKeyList_43597;
                        if (independentKeyListCheckbox.Value && independentKeyListCheckbox.Applicable)
                        {
                            return true;
                        }
                    }
                }
            }

            // The whole secure-operation clause is negated: operation 1, or 3 with AES enabled,
            // passes on to the list scan. For example, operation 3 with AES off makes the clause
            // false, the negation true, and the index is accepted.
            if (!((section.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1) ||
                (section.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 3 &&
                section.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value)) ||
                impersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0 ||
                !section.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value ||
                !section.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value)
            {
                return true;
            }

            IAcpRecordset list = (section.CnvPerSecureKMFProfileIndex_A8381.ReferencedNode != null) ?
            section.CnvPerSecureKMFProfileIndex_A8381.ReferencedNode[10126].EmbeddedRecset : null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i][10127]
                        is Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerSection secureHwEncKey &&
                        secureHwEncKey.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value == index)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Conventional: ASTRO Talkgroup Update Call In Call Mode Value
        /// </summary>
        internal static void ConUpdateCnvSysSelectCallInCallValue(IAcpFeatureSection self, ContainerTask task)
        {
            // Runs only on mobile; on other products the call does nothing. For each conventional
            // system record from feature 0x0805, the features section in slot 10119 recomputes
            // validity of its select call-in-call reset field.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                foreach (ConventionalSystem.ConventionalSystem cnvSys in (ConventionalSystemRecset)FeatureManager.GetFeature(0x0805))
                {
                    ((ConventionalSystem.Features)cnvSys[10119]).CnvSysFeaturesSelectCallInCallReset_A9102.CalculateValidity();
                }
            }
        }

        /// <summary>
        /// Determines if the OTAR Tx field is editable for a given personality
        /// </summary>
        public static bool ConOtarTxIsApplicable(IAcpFeatureSection self)
        {
            // These aliases gather the secure-wide OTAR flags and the personality's signaling and
            // Rx voice signal type fields used in the condition below.
            Secure section = self as Secure;
            ConventionalPersonality impersonality = self.Parent as ConventionalPersonality;
            AcpField<bool> astroOtarEnable = section.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496;
            AcpField<bool> mdcOtarEnable = section.RefSecureWide.MDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488;
            AcpListField signaling = impersonality.Signaling.CnvPerSignalingSignalingType_A9129;
            AcpListField voiceSignal = impersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;

            // A missing ASTRO system reference, or a system type other than 2, takes the first
            // branch; only a referenced system of type 2 reaches the else branch.
            ConventionalSystem.ConventionalSystem cnvSys = impersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            if (cnvSys == null || (cnvSys != null && cnvSys.General.CnvSysGeneralSystemType_A13262.Value != 2))//1 MPT
            {
                // A receive-only personality falls through to false in both branches.
                if (!impersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
                {
                    if ((section.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1) ||
                        (section.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 3 &&
                        section.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value))
                    {
                        if (section.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value)
                        {
                            // Because && binds tighter than ||, this is four alternatives. (a)
                            // ASTRO and MDC OTAR both on with signaling 4 or voice 0. (b)
                            // Broadband ASTRO OTAR checked and applicable, ASTRO OTAR on, voice 0.
                            // (c) ASTRO OTAR on with voice nonzero. (d) ASTRO OTAR off, MDC OTAR
                            // on, signaling 4 and voice not 2. For example, ASTRO on with voice 1
                            // satisfies (c).
                            if ((astroOtarEnable.Value && mdcOtarEnable.Value && ((signaling.Value == 4) || voiceSignal.Value == 0)) ||
                                section.CnvPerSecureBroadbandASTROOTAR.Value && section.CnvPerSecureBroadbandASTROOTAR.Applicable &&
                                astroOtarEnable.Value && voiceSignal.Value == 0 ||
                            (astroOtarEnable.Value && voiceSignal.Value != 0) ||
                            (!astroOtarEnable.Value && mdcOtarEnable.Value && (signaling.Value == 4) && !(voiceSignal.Value == 2)))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            else
            {
                //2 DMR
                if (!impersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
                {
                    if (section.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 1 ||
                        (section.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == 3 &&
                        section.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value))
                    {
                        // Unlike the first branch, this branch also requires the personality's own
                        // ASTRO OTAR flag.
                        if (section.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value && section.CnvPerSecureASTROOTAR_A7493.Value)
                        {
                            // Alternative (a) here also excludes voice 1, and there is no MDC-only
                            // alternative. So ASTRO off, MDC on and signaling 4 gives false here,
                            // while the first branch accepts it when voice is not 2.
                            if ((astroOtarEnable.Value && mdcOtarEnable.Value && (signaling.Value == 4) && !(voiceSignal.Value == 1)) ||
                                section.CnvPerSecureBroadbandASTROOTAR.Value && section.CnvPerSecureBroadbandASTROOTAR.Applicable &&
                                astroOtarEnable.Value && voiceSignal.Value == 0 ||
                                (astroOtarEnable.Value && voiceSignal.Value != 0))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines the disabling state of the 0x0893 CnvPerSignalingNonAstroSignalingType_A27138 in RdioCfg
        /// </summary>
        internal static bool ConSignalingIsNoneOrAnalogFlatAudioDisabled(IAcpFeatureSection self, int index)
        {
            // True means the entry is disabled; an index rejected by the non-ASTRO signaling type
            // validity check returns false.
            ConventionalPersonality impersonality = self.Parent as ConventionalPersonality;
            if (ConSignalingNonAstroSignalingTypeSelectionIsValid(self, index))
            {
                if (ConstraintHelper.UtilityMack.IsMobileOnly())
                {
                    // On mobile-only products, index 0 is disabled, and other indices are disabled
                    // unless analog flat audio is on. For example, index 3 with flat audio on
                    // returns false and stays enabled. On other products every valid index is
                    // disabled.
                    return index == 0 || !impersonality.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Convetional: ASTROTalkgroupList checks to see if an Index is Valid
        /// </summary>
        public static bool ConIsAstroTalkgrpIdValid(IAcpFeatureSection self, int index)
        {
            // self is a frequency-options row, so the personality is reached through the parent
            // recordset's owning section and then its parent.
            FrequencyOptionsInnerSection section = self as FrequencyOptionsInnerSection;
            ConventionalPersonality impersonality = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField astroRxUnmuteRule = impersonality.Signaling.CnvPerSignalingASTRORxUnmuteRule_A9042;
            ConventionalSystem.ConventionalSystem ConvSys = impersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            ZoneChannelAssignmentRecset znChnlAssgnRecSet = FeatureManager.GetFeature(0x0803) as ZoneChannelAssignmentRecset;
            // Side effect on every call, whatever the index: when the system's DVRS dynamic
            // regroup is enabled, the dynamic regroup channel field recomputes its validity.
            if (ConvSys != null)
            {
                if (ConvSys.DVRS != null)
                {
                    if (ConvSys.DVRS.CnvSysFeatureDynRegroupEn_A40146.Value)
                    {
                        ConvSys.DVRS.CnvSysFeatureDynRegroupChannel_A40144.CalculateValidity();
                    }
                }
            }

            // Without a referenced talkgroup recordset, every index is valid at the final return.
            if (section.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.RefRecset != null)
            {
                // The indices 0xFFFF and 0xFFFE are handled separately rather than used as row
                // positions in the talkgroup recordset.
                if (index == 0xFFFF)
                {
                    if (ConvSys != null)
                    {
                        if (ConvSys.General.CnvSysGeneralSystemType_A13262.Value == 2)
                        {
                            if (ConvSys.DVRS != null)
                            {
                                if (ConvSys.DVRS.CnvSysFeatureDynRegroupEn_A40146.Value)
                                {
                                    // Searches every zone's channel list, embedded in slot 10114,
                                    // for an entry that references this personality and this
                                    // channel row's parent. That entry must also be the DVRS
                                    // dynamic regroup channel itself and have channel type 0. The
                                    // first such entry makes the index valid.
                                    foreach (ZoneChannelAssignment.ZoneChannelAssignment znChnlAssgn in znChnlAssgnRecSet)
                                    {
                                        Recordset chnlAssgnLstRecSet = znChnlAssgn
                                        [10114].EmbeddedRecset
                                        as ChannelAssignmentListInnerRecset;
                                        foreach (ZoneChannelAssignment.ChannelAssignmentListInner chnlAssgn in chnlAssgnLstRecSet)
                                        {
                                            if (chnlAssgn.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == impersonality &&
                                                chnlAssgn.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode == section.Parent &&
                                                chnlAssgn == ConvSys.DVRS.CnvSysFeatureDynRegroupChannel_A40144.ReferencedNode &&
                                                chnlAssgn.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                                            {
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Failing any condition in the nested chain for 0xFFFF leaves this false.
                    return false;
                }
                else if (index == 0xFFFE)
                {
                    // 0xFFFE needs all four: a referenced system of type 2, talkgroups enabled, a
                    // DVRS section on the personality, and a nonzero AGAG talkgroup ID.
                    return ConvSys != null && ConvSys.General.CnvSysGeneralSystemType_A13262.Value == 2 &&
                    impersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value &&
                    impersonality.DVRS != null && impersonality.DVRS.CnvPerAGAGTalkgroupID_A40157.Value != 0;
                }
                else
                {
                    // Any other index is a row position in the referenced talkgroup recordset; a
                    // null row skips the rejection test and is accepted.
                    var talkgrpIDRefRef = section.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.RefRecset[index];
                    if (impersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value &&
                        impersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsSelectionType_A9112.Value == 0 &&
                        talkgrpIDRefRef != null)
                    {
                        // Rejection happens only with talkgroups enabled and selection type 0. It
                        // needs talkgroup ID 0xFFFF with an unmute rule other than 0, or ID 0 with
                        // an unmute rule other than 1. For example, ID 0 with rule 1 is accepted
                        // and ID 0 with rule 2 is rejected.
                        if ((((Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupTableInnerSection)
                        talkgrpIDRefRef[10153])
                            .AstTlkgrpLstTalkgroupListTalkgroupID_A9282.Value == 0xFFFF) && astroRxUnmuteRule.Value != 0 ||
                        (((Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupTableInnerSection)talkgrpIDRefRef[10153])
                            .AstTlkgrpLstTalkgroupListTalkgroupID_A9282.Value == 0 && astroRxUnmuteRule.Value != 1))
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Enables the Rx ASTRO Configuration if the RxTA Squelch Type is PL and ZnChanAssignUsrSelPl is Disabled
        /// </summary>
        internal static bool ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisableEdit(IAcpFeatureSection self)
        {
            // Editable only with Rx squelch type 2, a user selectable PL setting of 0 or 2, and Rx
            // voice type other than 2. For example, squelch 2 with PL setting 1 returns false.
            var section = self as FrequencyOptionsInnerSection;
            var impersonality = section.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField userSelectablePl = section.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            if (section.CnvPerConventionalChannelOptionsRxSquelchType_A8919.Value == 2)
            {
                if (userSelectablePl.Value == 0 || userSelectablePl.Value == 2)
                {
                    return !(impersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2);
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether Direct Frequency is enabled or zone cloning for Conv Personality is enabled and Direct Talkaround is
        /// enabled and Voice is not DMR and Direct Squelch Type is PL & the Talkaround Strapping check
        /// </summary>        
        internal static bool conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPLEditbl(IAcpFeatureSection self)
        {
            var section = self as FrequencyOptionsInnerSection;
            var impersonality = section.ParentRecset.ParentSection.Parent as ConventionalPersonality;

            // If any zone has cloning enabled and IsCnvPerClonable accepts this personality, the
            // field is not editable. The clonable check runs only for zones whose cloning flag is
            // set.
            ZoneChannelAssignmentRecset zoneChnlCfgRecordSet = (ZoneChannelAssignmentRecset)FeatureManager.GetFeature(0x0803);
            for (int ioop = 0; ioop < zoneChnlCfgRecordSet.Count; ioop++)
            {
                if (((Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment)zoneChnlCfgRecordSet[ioop]).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value && IsCnvPerClonable(zoneChnlCfgRecordSet, impersonality))
                {
                    return false;
                }
            }

            AcpListField localTASql = section.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            // The chain is entered with PL setting 0 when talkaround is strapped, or with PL
            // setting 1 regardless of strapping; any other setting returns false.
            if ((ConstraintHelper.UtilityMack.CheckForTalkAroundStrapped(impersonality, section) && (localTASql.Value == 0)) ||
                ((localTASql.Value == 1)))
            {
                // After that, each of these must hold: direct frequency on conventional-wide,
                // direct talkaround on, voice type not 2, TA squelch type 2, and a personality
                // that is not receive-only.
                if (section.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value)
                {
                    if (section.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value)
                    {
                        if (impersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 2)
                        {
                            if (section.CnvPerConventionalChannelOptionsTASquelchType_A9265.Value == 2)
                            {
                                return !impersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
                            }
                        }
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Determines whether the Tx PL parameters are editable: Tx squelch type is PL, the personality is not receive only
        /// and the user selectable PL setting allows it
        /// </summary>
        internal static bool ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabledEditbl(IAcpFeatureSection self)
        {
            var section = self as FrequencyOptionsInnerSection;
            var impersonality = section.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField userSelectablePl = section.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            // Tx counterpart of the Rx PL check, with two differences: it also excludes
            // receive-only personalities, and it accepts PL settings 0 or 1 where the Rx check
            // accepts 0 or 2.
            if (section.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == 2 &&
                !impersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
            {
                if (userSelectablePl.Value == 0 || userSelectablePl.Value == 1)
                {
                    return !(impersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2);
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if the Tx or Rx Squelch parameters are editable if the "Def Dir Check" is checked and the zone personality is a conv type
        /// </summary>        
        public static bool ConConvUserSelectableDefDirCheckAndZnChanPersTypeCnvEditbl(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection section = self as FrequencyOptionsInnerSection;
            var impersonality = section.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            // A null system reference skips the early branch below and goes straight to the
            // general rule.
            Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem ConvSys = (Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem)impersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;

            if (ConvSys != null)
            {
                // With voice type 2 and the system's RSI flag set, the result is just the direct
                // talkaround flag; otherwise the general rule decides.
                if (impersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2)
                {
                    //if DMR
                    if (ConvSys.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
                    {
                        if (!section.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value)
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }

            // When the personality has no Tx options section, the Tx voice type stays null, both
            // alternatives of the final expression fail, and the result is false.
            AcpListField cnvPerTxOptionsTxVoiceSignalType = null;
            if (impersonality.TxOptions != null)
            {
                cnvPerTxOptionsTxVoiceSignalType = impersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
            }
            AcpFrequencyField rxFrequency = section.CnvPerConventionalChannelOptionsRxFrequency_A8911;
            AcpFrequencyField txFrequency = section.CnvPerConventionalChannelOptionsTxFrequency_A9414;
            AcpListField rxSquelchType = section.CnvPerConventionalChannelOptionsRxSquelchType_A8919;

            // With Tx voice 0, editable when Rx and Tx differ in frequency or squelch type, or
            // match with squelch details that differ. Type 2 needs the PL frequencies to differ,
            // type 3 the DPL code or invert, type 0 never qualifies, and other nonzero types
            // always qualify. For example, equal frequencies, both type 2 and equal PL give false.
            // With nonzero Tx voice, editable when the frequencies or network IDs differ.
            // Receive-only always yields false.
            return !impersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value &&
                   (((cnvPerTxOptionsTxVoiceSignalType != null && cnvPerTxOptionsTxVoiceSignalType.Value == 0) &&
                   (rxFrequency.Value != txFrequency.Value || rxSquelchType.Value != section.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value ||
                   (rxSquelchType.Value != 0 &&
                   (((rxSquelchType.Value != 2) ||
                   section.CnvPerConventionalChannelOptionsRxPLFreq_A8918.Value != section.CnvPerConventionalChannelOptionsTxPLFreq_A9419.Value) &&
                    ((rxSquelchType.Value != 3) ||
                    section.CnvPerConventionalChannelOptionsRxDPLCode_A8908.Value != section.CnvPerConventionalChannelOptionsTxDPLCode_A9409.Value ||
                    section.CnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value != section.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value))))) ||
                   ((cnvPerTxOptionsTxVoiceSignalType != null && cnvPerTxOptionsTxVoiceSignalType.Value != 0) &&
                   (rxFrequency.Value != txFrequency.Value || !(section.CnvPerConventionalChannelOptionsRxNetworkID_A9023.Value ==
                   section.CnvPerConventionalChannelOptionsTxNetworkID_A9550.Value))));
        }

        /// <summary>
        /// This function will return TRUE if ASTRO OTAR is available for the personality: hardware or AES software encryption,
        /// a non-default Rx voice signal type, ASTRO OTAR and OTAR enabled, and no CPS NC permission.
        /// </summary>
        /// <param name="self">This</param>        
        /// <returns>Return TRUE when ASTRO OTAR is available.</returns>
        internal static bool ConCnvAstroOtarAvailableEditbl(IAcpFeatureSection self)
        {
            // impersonality and cnv come from the same parent cast; only cnv is null-checked, and
            // only for the permission lookup.
            var section = self as Secure;
            var impersonality = section.Parent as ConventionalPersonality;
            AcpListField secWideGen = section.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            ConventionalPersonality cnv = section.Parent as ConventionalPersonality;
            bool cpsNc = false;
            // Holding the RadioConfigurationCPSNC permission in the personality's permissions
            // vetoes an otherwise available result.
            if (cnv != null && SeldeTro.Permission.
                Have(Permissions.RadioConfigurationCPSNC, cnv.Permissions))
            {
                cpsNc = true;
            }
            // Unlike ConOtarTxIsApplicable, this ignores receive-only and requires a nonzero voice
            // type. For example, operation 3 with AES on, voice 1, both OTAR flags on and no
            // permission returns true.
            if ((secWideGen.Value == 1) || (secWideGen.Value == 3 && section.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value))
            {//Hardware  or(software && aes)
                if (impersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0)
                {//aES && ota
                    if (section.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value &&
                        section.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value)
                    {
                        return !cpsNc;
                    }
                }
            }
            return false;
        }
    }
}

/*
 * Holds the validity and enablement rules for fields of a conventional personality record. Each
 * method takes the feature section being checked and casts it, or walks up its parent chain. It
 * then reads sibling sections such as signaling, RX/TX options, secure and RAC, follows record
 * references to conventional system or DVRS profile records, and returns a bool. The methods keep
 * no state of their own, but several of them compare the same fields: signaling type, RX voice
 * signal type and TX voice signal type. A few methods also trigger recalculation of other fields
 * before returning, so calling them changes those fields' validity, visibility or applicability.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Returns false when the ASTRO system reference is set, the RX voice signal type is 2 and
        /// that system's RSI flag is on. It also returns false when the selected feature is one of
        /// the list values marked RSSI, RTTButton, RACIden or RACCode; every other case returns
        /// true.
        /// </summary>
        public static bool ConOneTouchButtonFeatureIsEnabled(SeldeTro.IAcpFeatureSection self)
        {
            OneTouchInnerSection oneTouch = self as OneTouchInnerSection;
            // The personality is reached from the one-touch entry through its recset, the recset's
            // owning section and then that section's parent; a different nesting leaves conPer
            // null.
            ConventionalPersonality conPer = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpBusinessLayer.AcpListField features = oneTouch.CnvPerOneTouchFeature_A19662;
            // This is an explicit cast: a null reference stays null and is handled below, but a
            // referenced node of another type would throw.
            ConventionalSystem.ConventionalSystem conRef = (ConventionalSystem.ConventionalSystem)conPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;

            // The null check short-circuits, so conRef.General is read only when a system is
            // referenced.
            if (conRef != null
                    && conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 == 2
                    && conRef.General.ConvConfigConvSystemFeatRSISys_A41838 == true)
            {
                return false;
            }

            // The feature-value checks run only when the RSI case above did not return.
            if (features.Value == 38)//RSSI
            {
                return false;
            }

            if (features.Value == 153)//RTTButton
            {
                return false;
            }

            if (features.Value == 109)//RACIden
            {
                return false;
            }
            if (features.Value == 110)//RACCode
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only when the secure voice signal type is index 0 and the secure-wide operation
        /// setting is 1. The self argument must be a Secure section, otherwise securen is null and
        /// the field access throws.
        /// </summary>
        internal static bool ConCnvPerSelIsSecurenetAndSecTypeIsHwAndDependOnSecure(SeldeTro.IAcpFeatureSection self)
        {
            Secure securen = self as Secure;
            return (securen.CnvPerSecureSecureVoiceSignalType_A9086 == 0 && securen.RefSecureWide.General.SecWideGeneralSecureOperation_A9067 == 1);
        }

        /// <summary>
        /// Decides whether a selection at the given index is allowed. If the system number
        /// references no conventional system, every index is allowed. Otherwise, signaling type 4
        /// always allows index 0 and allows other indices only when the system's additional MDC PID
        /// flag is off. Signaling type 10 allows index 0, and allows index 1 only when remote
        /// activation is still true and the call alert RX/TX value is 0. Any other signaling type
        /// rejects every index.
        /// </summary>
        internal static bool conNonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling(SeldeTro.IAcpFeatureSection self, int index)
        {
            NonASTROCall nonAstro = self as NonASTROCall;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpBusinessLayer.AcpListField sigType = conPer.Signaling.CnvPerSignalingSignalingType_A9129;

            // The as cast means a missing target, or a target that is not a system, takes the
            // permissive return at the end.
            ConventionalSystem.ConventionalSystem conAstro = conPer.Signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem;

            if (conAstro != null)
            {
                // Remote activation starts true and is cleared only when DVRS hardware is enabled
                // and the personality's DVRS profile has remote activation set to 1.
                bool RemoteActivation = true;
                if (nonAstro.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911)
                {
                    DVRSProfiles.DVRSProfiles dvrsProfile = conPer.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode as  DVRSProfiles.DVRSProfiles;

                    if (dvrsProfile != null && dvrsProfile.General.DVRSProfGeneralDVRSRemoteActivation_A41800 == 1)
                    {
                        RemoteActivation = false;
                    }
                }

                // Example: signaling type 10, index 1, DVRS hardware off and call alert RX/TX 0
                // give true. The same inputs with DVRS hardware on and a profile whose remote
                // activation is 1 give false. Signaling type 4 with the additional MDC PID flag on
                // accepts only index 0.
                return (sigType == 4 && (!conAstro.General.CnvSysGeneralAdditionalMDCPID_A41761 || index == 0)) || (sigType == 10 && ((index == 0) || (RemoteActivation && index == 1 && nonAstro.CnvPerNonASTROCallCallAlertRxTx_A7588 == 0)));
            }
            return true;
        }

        /// <summary>
        /// True when the signaling type is 4 or 10, the RX voice signal type is not 2, and the
        /// selective call RX/TX value is 1 or 3; every other combination gives false.
        /// </summary>
        internal static bool conCnvPerTypeIsMdcAndMdcBasicSelCallDecodeIsEnabled(SeldeTro.IAcpFeatureSection self)
        {
            NonASTROCall nonAstro = self as NonASTROCall;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpBusinessLayer.AcpListField sigType = conPer.Signaling.CnvPerSignalingSignalingType_A9129;
            AcpBusinessLayer.AcpListField callRxTx = nonAstro.CnvPerNonASTROCallSelectiveCallRxTx_A9116;

            if (sigType == 4 || sigType == 10)
            {
                if (conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != 2)
                {
                    return callRxTx == 1 || callRxTx == 3;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the same three tests as the method above, but to the call alert RX/TX field
        /// instead of selective call. The tests are nested in a different order, so the result is
        /// the same conjunction.
        /// </summary>
        internal static bool ConMdcCaDecIsEnabledAndCnvPerRxSigTypeIsNotASTRO(SeldeTro.IAcpFeatureSection self)
        {
            NonASTROCall nonAstro = self as NonASTROCall;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpBusinessLayer.AcpListField callRxTx = nonAstro.CnvPerNonASTROCallCallAlertRxTx_A7588;
            AcpBusinessLayer.AcpListField sigType = conPer.Signaling.CnvPerSignalingSignalingType_A9129;

            if (callRxTx == 1 || callRxTx == 3)
            {
                if (conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 != 2)
                {
                    return sigType == 4 || sigType == 10;
                }
            }
            return false;
        }

        /// <summary>
        /// Rejects index 10 only when the DVRS profile field is visible and its ReferencedIndex is
        /// not 0; every other index, or a hidden field, is accepted. Example: a visible field with
        /// ReferencedIndex 2 and index 10 gives false, while index 4 gives true.
        /// </summary>
        internal static bool ConSignalingNonAstroSignalingTypeSelectionIsValid(SeldeTro.IAcpFeatureSection self, int index)
        {
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;

            if (conPer.General.CnvPerFeaturesDVRSProf_A41794_Visible)
            {
                if (conPer.General.CnvPerFeaturesDVRSProf_A41794.ReferencedIndex != 0 && index == 10)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Recomputes the revert type field's validity first, so that field is re-evaluated every
        /// time this rule runs. The rule is true in two cases. The first is TX voice signal type 0
        /// with signaling type 4, where the system-number reference points to a conventional system
        /// whose emergency profile selection is non-zero. The second is TX voice signal type 1,
        /// where the ASTRO system reference meets the same condition.
        /// </summary>
        internal static bool ConVoiceTxModIsAstroAndRxSigEnableOrSigTypeIsMDCAndRxVoiceSigTypeIsNotAstro(SeldeTro.IAcpFeatureSection self)
        {
            Signaling signaling = self as Signaling;
            AcpBusinessLayer.AcpListField txVoiceSigType = (self.Parent as ConventionalPersonality).TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
            signaling.CnvPerSignalingRevertType_A8953.CalculateValidity();

            bool ret = false;

            if (txVoiceSigType == 0 && signaling.CnvPerSignalingSignalingType_A9129 == 4)
            {
                // The pattern match checks the type and binds conPerSystem in one step, so a null
                // target or one that is not a system simply fails the test.
                if ((signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode) is ConventionalSystem.ConventionalSystem conPerSystem && conPerSystem.General.CnvSysGeneralEmergencyProfileSelection_A19421 != 0)
                {
                    ret = true;
                }
            }
            else if (txVoiceSigType == 1)
            {
                // For TX voice signal type 1 the ASTRO system reference is checked, not the
                // system-number reference used in the branch above.
                if (((signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode) is ConventionalSystem.ConventionalSystem) && (signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem).General.CnvSysGeneralEmergencyProfileSelection_A19421 != 0)
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Open-frequency mode bypasses both band checks. Otherwise the scaled RX frequency must
        /// lie in an enabled band and fall on a valid step, each checked by the helper; either
        /// failure gives false.
        /// </summary>
        internal static bool conCnvRxFreqIsValid(SeldeTro.IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection innerSection = self as FrequencyOptionsInnerSection;
            // The stored value is multiplied by 5 before it is passed to the helpers; for example,
            // a stored 30000 is checked as 150000.
            int rxFreq = innerSection.CnvPerConventionalChannelOptionsRxFrequency_A8911 * 5;
            if (innerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699)
            {
                return true;
            }

            if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(rxFreq, true))
            {
                return false;
            }

            if (!ConstraintHelper.UtilityMack.IsConRxFrequencyBandOnStep(rxFreq, self))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// When XL transmit is on, only index 1 is valid; when it is off, every index passes.
        /// Example: XL transmit on with index 0 gives false, and with index 1 gives true.
        /// </summary>
        internal static bool ConSecCfgXlicPrsntExtSetZeroCnvPerCnvXlTxSetOne(SeldeTro.IAcpFeatureSection self, int index)
        {
            bool xlTransmit = (self as Secure).CnvPerSecureXLTransmit_A9683;
            if (xlTransmit && index != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// First refreshes the visibility, applicability and validity of the channel field on every
        /// entry of each scan list whose scan type is 4; the result reads nothing back from these
        /// calls. Then, when mixed vote scan is on and TX steering is off, every frequency row must
        /// share the first row's TX frequency. Last, the scaled TX frequency goes through the
        /// open-frequency, band and step checks.
        /// </summary>
        public static bool ConCnvTxFreqIsValid(SeldeTro.IAcpFeatureSection self)
        {
            // The personality is reached from self through Parent, Parent, ParentSection and
            // Parent.
            ConventionalPersonality conPer = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;

            // If the feature is not a ScanListRecset, the as cast yields null and foreach over
            // null throws.
            foreach (ScanList.ScanList scans in SeldeTro.FeatureManager.GetFeature(2057) as ScanList.ScanListRecset)
            {
                if (scans.General.ScanLstGeneralScanType_A9058 == 4)// Single
                {
                    foreach (ScanList.ScanListInner byScanListInner in scans[10132].EmbeddedRecset as ScanList.ScanListInnerRecset)
                    {
                        byScanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        byScanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        byScanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }

            // A row whose TX frequency differs from row 0 fails here, before any band check runs;
            // row 0 itself always matches.
            if (conPer.Features.CnvPerFeaturesMixedVoteScanEnable_A38723 && !conPer.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878)
            {
                FrequencyOptionsInner currentByRxFrequency = self.Parent as FrequencyOptionsInner;
                FrequencyOptionsInner firstByRxFrequency = (conPer.FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset)[0] as FrequencyOptionsInner;

                if (currentByRxFrequency.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414 != firstByRxFrequency.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414)
                {
                    return false;
                }
            }

            FrequencyOptionsInnerSection innerSection = self as FrequencyOptionsInnerSection;
            // This uses the same scaling by 5 as the RX check.
            int txFreq = innerSection.CnvPerConventionalChannelOptionsTxFrequency_A9414 * 5;

            if (innerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699)
            {
                return true;
            }

            // The TX band check takes only the frequency, while the RX band check also passes
            // true.
            if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(txFreq))
            {
                return false;
            }

            if (!ConstraintHelper.UtilityMack.IsConTxFrequencyBandOnStep(txFreq, self))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the TA frequency with the RX rules: scaling by 5, the open-frequency bypass,
        /// then the RX band check and the RX step check.
        /// </summary>
        internal static bool ConCnvTATxFreqIsValid(SeldeTro.IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection innerSection = self as FrequencyOptionsInnerSection;

            int rxFreq = innerSection.CnvPerConventionalChannelOptionsTAFrequency_A9260 * 5;
            if (innerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699)
            {
                return true;
            }

            if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(rxFreq, true))
            {
                return false;
            }

            if (!ConstraintHelper.UtilityMack.IsConRxFrequencyBandOnStep(rxFreq, self))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// True when the RX voice signal type is not 2 and either the signaling type is 4, or it is
        /// 10 with remote activation still true.
        /// </summary>
        internal static bool ConSignalingTypeIsMdcORQuikCallIIORDTMF(SeldeTro.IAcpFeatureSection self)
        {
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpBusinessLayer.AcpListField sigType = conPer.Signaling.CnvPerSignalingSignalingType_A9129;
            bool remoteActivation = true;
            // Remote activation is cleared only when DVRS hardware is on, the DVRS profile's
            // remote activation is 1 and selective call RX/TX is 0. A profile with remote
            // activation 1 but selective call RX/TX 1 therefore keeps type 10 valid.
            if (conPer.Signaling.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911)
            {
                DVRSProfiles.DVRSProfiles dvrsProfile = conPer.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode as DVRSProfiles.DVRSProfiles;
                if (dvrsProfile != null && dvrsProfile.General.DVRSProfGeneralDVRSRemoteActivation_A41800 == 1 &&
                    conPer.NonASTROCall.CnvPerNonASTROCallSelectiveCallRxTx_A9116 == 0)
                {
                    remoteActivation = false;
                }

            }
            return ((sigType == 4 || (remoteActivation && sigType == 10)) && !(conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 == 2));
        }

        /// <summary>
        /// Recomputes the revert channel's validity first. Returns true only for revert type 4, and
        /// then applies the same emergency-profile test as the revert type rule above.
        /// </summary>
        internal static bool ConRevertTypeIsRevertChannel(SeldeTro.IAcpFeatureSection self)
        {
            Signaling signaling = self as Signaling;
            AcpBusinessLayer.AcpListField txVoiceSigType = (self.Parent as ConventionalPersonality).TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
            signaling.CnvPerSignalingRevertChannel_A13267.CalculateValidity();

            bool ret = false;
            if (signaling.CnvPerSignalingRevertType_A8953 == 4)//RevertTypeIsMsgTrunkingExt
            {
                // Signaling type 4 with TX voice type 0 checks the system-number reference; TX
                // voice type 1 checks the ASTRO system reference whatever the signaling type.
                if (signaling.CnvPerSignalingSignalingType_A9129 == 4 && txVoiceSigType == 0)
                {
                    if ((signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode) is ConventionalSystem.ConventionalSystem && (signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem).General.CnvSysGeneralEmergencyProfileSelection_A19421 != 0)
                    {
                        ret = true;
                    }
                }
                else if (txVoiceSigType == 1)
                {
                    if ((signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode) is ConventionalSystem.ConventionalSystem && (signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem).General.CnvSysGeneralEmergencyProfileSelection_A19421 != 0)
                    {
                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Indices 0 and 3 are always valid. Index 1 needs ASTRO selective call RX/TX 1 or 3, or
        /// the talkgroup enable flag. Index 2 needs selective call RX/TX 1 or 3 only. Any other
        /// index is invalid.
        /// </summary>
        internal static bool ConIsAstroRxUnmuteRuleValid(SeldeTro.IAcpFeatureSection self, int index)
        {
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpBusinessLayer.AcpListField astroCallRxTx = conPer.ASTROCall.CnvPerASTROCallSelectiveCallRxTx_A9114;

            switch (index)
            {
                case 0:
                    return true;
                case 3:
                    return true;
                case 1:
                    return astroCallRxTx == 1 || astroCallRxTx == 3 || (conPer.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272);
                case 2:
                    return astroCallRxTx == 1 || astroCallRxTx == 3;
            }
            return false;
        }

        /// <summary>
        /// Works in stages: an RSI rejection, then the secure-wide operation setting decides which
        /// voice-type and talkgroup conditions apply.
        /// </summary>
        public static bool ConSecurenetEnableAndAstroTlkgrpDisableAndRxVoiceSignalTypeDependence(SeldeTro.IAcpFeatureSection self)
        {
            Secure secure = self as Secure;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpBusinessLayer.AcpListField cnvPerSecureSecureVoiceSignalType_A9086 = secure.CnvPerSecureSecureVoiceSignalType_A9086;
            AcpBusinessLayer.AcpField<bool> cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 = conPer.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272;
            AcpBusinessLayer.AcpListField cnvPerRxOptionsRxVoiceSignalType_A9044 = conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            // This explicit cast behaves like the one in the one-touch rule: null passes through,
            // while a non-system node would throw.
            ConventionalSystem.ConventionalSystem  conSys = (ConventionalSystem.ConventionalSystem)conPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            
            // Rejects when an ASTRO system is referenced, the RX voice signal type is 2, the
            // system's RSI flag is on and clear strapping 1 is at index 0.
            if (conSys != null
                    && conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 == 2
                    && conSys.General.ConvConfigConvSystemFeatRSISys_A41838 == true
                    && secure.CnvPerSecureSecureClearStrapping1_A9090 == 0)
            {
                return false;
            }


            bool isLastly = false;
            int SecureWideGeneralSecureOperation = secure.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // Secure operation 0 gives false whatever the other fields hold.
            if (SecureWideGeneralSecureOperation == 0)
            {
                isLastly = false;
            }
            else if (cnvPerSecureSecureVoiceSignalType_A9086 == 0 || cnvPerSecureSecureVoiceSignalType_A9086 == 1)
            {
                // For operation 1, true when the talkgroup is disabled or the RX voice type is 0.
                // With the talkgroup enabled and an RX voice type other than 0, operation 1 falls
                // through and ends false.
                if (!cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 || cnvPerRxOptionsRxVoiceSignalType_A9044 == 0)
                {
                    if (SecureWideGeneralSecureOperation == 1)
                    {
                        isLastly = true;
                        return isLastly;
                    }
                }
                // Operation 3 is true only with the talkgroup disabled and an RX voice type other
                // than 0. Example: operation 3, talkgroup off and RX type 1 give true. RX type 0
                // gives false, although the same inputs with operation 1 give true.
                if (SecureWideGeneralSecureOperation == 3)
                {
                    isLastly = !cnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272 && cnvPerRxOptionsRxVoiceSignalType_A9044 != 0;
                }
            }
            else
            {
                // A secure voice type other than 0 or 1 gives false.
                isLastly = false;
            }
            return isLastly;
        }

        /// <summary>
        /// Validates a one-touch feature choice, by index, against the personality's settings.
        /// Index 32 falls through to the case for 38 and is always valid, as is any index without a
        /// case.
        /// </summary>
        internal static bool ConIsCnvOneTouchFeatValid(SeldeTro.IAcpFeatureSection self, int index)
        {
            OneTouchInnerSection oneTouch = self as OneTouchInnerSection;
            ConventionalPersonality conPer = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpBusinessLayer.AcpListField cnvPerTxOptionsTxVoiceSignalType_A9574 = conPer.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
            AcpBusinessLayer.AcpField<bool> cnvPerRxOptionsReceiveOnlyPersonality_A8916 = conPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916;
            AcpBusinessLayer.AcpRecRefField cnvPerSignalingASTROSystem_A7498 = conPer.Signaling.CnvPerSignalingASTROSystem_A7498;
            AcpBusinessLayer.AcpListField cnvPerSignalingSignalingType_A9129 = conPer.Signaling.CnvPerSignalingSignalingType_A9129;
            AcpBusinessLayer.AcpField<bool> cnvPerRACRepeaterAccess_A8939 = conPer.RAC.CnvPerRACRepeaterAccess_A8939;
            AcpBusinessLayer.AcpListField cnvPerRACAccessType_A7388 = conPer.RAC.CnvPerRACAccessType_A7388;
            AcpBusinessLayer.AcpRecRefField cnvPerSignalingSystemNumber_A9243 = conPer.Signaling.CnvPerSignalingSystemNumber_A9243;
            AcpBusinessLayer.AcpListField cnvPerRxOptionsRxVoiceSignalType_A9044 = conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpBusinessLayer.AcpField<bool> radErgoWideHomeModeHomeModeSelection_A8202 = oneTouch.RefRadioErgonomicsWide.HomeMode.RadErgoWideHomeModeHomeModeSelection_A8202;

            switch (index)
            {
                case 32://RemoteMute

                case 38://Sel Home Mode
                    return true;

                // Profile entries are rejected only when the home-mode field is statically hidden,
                // the radio is portable and the display menu setting is 0.
                case 36://PortPorfileA
                case 37://PortPorfileB
                    if (radErgoWideHomeModeHomeModeSelection_A8202.HiddenStatic)
                    {
                        if (ConstraintHelper.UtilityMack.IsPortable() && (int)oneTouch.RefDisplayAndMenu.Advanced.RadErgoWideDispMenu_A21430 == 0)
                        {
                            return false;
                        }
                    }
                    return true;

                // Status first applies the same hidden and portable gate, this time with the
                // auto-exit setting not equal to 1. It then needs one of the voice-signal
                // combinations below; any other combination gives false.
                case 43://PrivateAdvanceStatus
                    if (radErgoWideHomeModeHomeModeSelection_A8202.HiddenStatic)
                    {
                        if (ConstraintHelper.UtilityMack.IsPortable() && (int)oneTouch.RefDisplayAndMenu.Advanced.RadioErgDispAdvanceStatusAutoExit_42158 != 1)
                        {
                            return false;
                        }
                    }

                    // With TX voice type 1, the personality must not be receive-only, and the
                    // ASTRO system reference must have system type 0 or 2; the result is then that
                    // system's status flag.
                    if (cnvPerRxOptionsRxVoiceSignalType_A9044 == 2 && cnvPerTxOptionsTxVoiceSignalType_A9574 == 1)//RXVoiceSigIsExtMsgtrunking TxVoiceSignalTypeIsExtMsgtrunking
                    {
                        ConventionalSystem.ConventionalSystem conSys = cnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                        if (cnvPerRxOptionsReceiveOnlyPersonality_A8916 == false && conSys != null)
                        {
                            if (conSys.General.CnvSysGeneralSystemType_A13262 == 0 || conSys.General.CnvSysGeneralSystemType_A13262 == 2)
                            {
                                return conSys.Features.CnvSysFeaturesStatus_A9186;
                            }
                        }
                        return false;
                    }
                    else if (cnvPerRxOptionsRxVoiceSignalType_A9044 == 0 && cnvPerTxOptionsTxVoiceSignalType_A9574 == 0 && cnvPerSignalingSignalingType_A9129 != 0)//RXVoiceSigIsDisabled TxVoiceSignalTypeIsDisabled Disabled
                    {
                        ConventionalSystem.ConventionalSystem conSys = cnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem;
                        // The personality must also not be receive-only.
                        return cnvPerRxOptionsReceiveOnlyPersonality_A8916 == false &&
                            cnvPerSignalingSignalingType_A9129 == 4 && conSys != null && conSys.General.CnvSysGeneralSystemType_A13262 == 1 && conSys.Features.CnvSysFeaturesStatus_A9186 == true;
                    }
                    else if (cnvPerRxOptionsRxVoiceSignalType_A9044 == 1)//RXVoiceSigIsASTRO
                    {
                        if (cnvPerTxOptionsTxVoiceSignalType_A9574 == 1)//TxVoiceSignalTypeIsExtMsgtrunking 
                        {
                            ConventionalSystem.ConventionalSystem conSys = cnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                            if (cnvPerRxOptionsReceiveOnlyPersonality_A8916 == false && conSys != null)
                            {
                                if (conSys.General.CnvSysGeneralSystemType_A13262 == 0 || conSys.General.CnvSysGeneralSystemType_A13262 == 2)
                                {
                                    return conSys.Features.CnvSysFeaturesStatus_A9186;
                                }
                            }
                            return false;
                        }
                        else if (cnvPerTxOptionsTxVoiceSignalType_A9574 == 0 && cnvPerSignalingSignalingType_A9129 != 0)//TxVoiceSignalTypeIsDisabled
                        {
                            ConventionalSystem.ConventionalSystem conSys = cnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem;
                            return cnvPerRxOptionsReceiveOnlyPersonality_A8916 == false &&
                                cnvPerSignalingSignalingType_A9129 == 4 && conSys != null && conSys.General.CnvSysGeneralSystemType_A13262 == 1 && conSys.Features.CnvSysFeaturesStatus_A9186 == true;
                        }
                    }
                    return false;

                // Follows the same branches as the status case, but has no hidden or portable gate
                // and reads the system's message flag instead of the status flag.
                case 44://PrivateAdvanceMessage
                    if (cnvPerRxOptionsRxVoiceSignalType_A9044 == 2 && cnvPerTxOptionsTxVoiceSignalType_A9574 == 1)//RXVoiceSigIsExtMsgtrunking TxVoiceSignalTypeIsExtMsgtrunking
                    {
                        ConventionalSystem.ConventionalSystem conSys = cnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                        if (cnvPerTxOptionsTxVoiceSignalType_A9574 == 1 && !cnvPerRxOptionsReceiveOnlyPersonality_A8916 && conSys != null)
                        {
                            if (conSys.General.CnvSysGeneralSystemType_A13262 == 0 || conSys.General.CnvSysGeneralSystemType_A13262 == 2)
                            {
                                return conSys.Features.CnvSysFeaturesMessage_A8497.Value;
                            }
                        }
                        return false;
                    }
                    else if (cnvPerRxOptionsRxVoiceSignalType_A9044 == 0 && cnvPerTxOptionsTxVoiceSignalType_A9574 == 0 && cnvPerSignalingSignalingType_A9129 != 0)//RXVoiceSigIsDisabled TxVoiceSignalTypeIsDisabled
                    {
                        ConventionalSystem.ConventionalSystem conSys = cnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem;
                        return cnvPerRxOptionsReceiveOnlyPersonality_A8916 == false &&
                            cnvPerSignalingSignalingType_A9129 == 4 && conSys != null && conSys.General.CnvSysGeneralSystemType_A13262 == 1 && conSys.Features.CnvSysFeaturesMessage_A8497.Value == true;
                    }
                    else if (cnvPerRxOptionsRxVoiceSignalType_A9044 == 1)//RXVoiceSigIsASTRO
                    {
                        if (cnvPerTxOptionsTxVoiceSignalType_A9574 == 1)//TxVoiceSignalTypeIsExtMsgtrunking
                        {
                            ConventionalSystem.ConventionalSystem conSys = cnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                            if (cnvPerTxOptionsTxVoiceSignalType_A9574 == 1 && !cnvPerRxOptionsReceiveOnlyPersonality_A8916 && conSys != null)
                            {
                                if (conSys.General.CnvSysGeneralSystemType_A13262 == 0 || conSys.General.CnvSysGeneralSystemType_A13262 == 2)
                                {
                                    return conSys.Features.CnvSysFeaturesMessage_A8497.Value;
                                }
                            }
                            return false;
                        }
                        else if (cnvPerTxOptionsTxVoiceSignalType_A9574 == 0 && cnvPerSignalingSignalingType_A9129 != 0)//TxVoiceSignalTypeIsDisabled
                        {
                            ConventionalSystem.ConventionalSystem conSys = cnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem;
                            return cnvPerRxOptionsReceiveOnlyPersonality_A8916 == false &&
                                cnvPerSignalingSignalingType_A9129 == 4 && conSys != null && conSys.General.CnvSysGeneralSystemType_A13262 == 1 && conSys.Features.CnvSysFeaturesMessage_A8497.Value == true;
                        }
                    }
                    return false;

                // Needs repeater access on and access type 0.
                case 109://RACIden
                    return cnvPerRACRepeaterAccess_A8939 && cnvPerRACAccessType_A7388 == 0;

                // Adds a non-zero code type 2 to the identifier's conditions.
                case 110://RACCode
                    return cnvPerRACRepeaterAccess_A8939 && cnvPerRACAccessType_A7388 == 0 && conPer.RAC.CnvPerRACCodeType2_A8817 != 0;

                // Needs RX voice type 0 or 1, TX voice type 0, a personality that is not
                // receive-only, signaling type 4, repeater access on and RTT button access 1.
                case 153://RTTButton
                    if (cnvPerRxOptionsRxVoiceSignalType_A9044 == 0 || cnvPerRxOptionsRxVoiceSignalType_A9044 == 1)
                    {
                        if (cnvPerTxOptionsTxVoiceSignalType_A9574 == 0 && !cnvPerRxOptionsReceiveOnlyPersonality_A8916 && cnvPerSignalingSignalingType_A9129 == 4)
                        {
                            return cnvPerRACRepeaterAccess_A8939 && conPer.NonASTROCall.CnvPerNonASTROCallRTTButtonAccess_A8493 == 1;
                        }
                    }
                    return false;

                // Indices with no case here are accepted.
                default:
                    return true;
            }
        }
    }
}

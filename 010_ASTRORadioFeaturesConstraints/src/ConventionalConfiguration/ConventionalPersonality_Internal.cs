/*
 * Holds the internal-level constraint handlers for a conventional personality record. Each public
 * static method is bound by HostNode attributes to one or more named nodes and answers one
 * question about such a node: whether it is applicable, editable or visible, whether a candidate
 * item, prepend or record value is valid, or which value a passive setter writes. Every handler
 * gets the node as self and reads the other fields of the same personality through GetSibling, so
 * its result depends only on those sibling values at call time and nothing is kept between calls.
 * ConventionalPersonalityType feeds the rx voice signal type setter, and most other rules key on
 * that rx type. Most rejecting validity handlers report a CPSErrorCodes entry through
 * SendInvalidError before returning false, and three private helpers hold the talkgroup,
 * selective-call and AG strapping checks shared by several handlers.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    /// <summary>
    /// Registered as the ASTROConvPersonality constraint set at ConstraintLevel.Internal. Every
    /// sibling is fetched with an as-cast, so a sibling that is missing or of another field type
    /// becomes null and the following Value read throws NullReferenceException. Each handler
    /// therefore needs every sibling it names to exist in the same record with the field type it
    /// casts to.
    /// </summary>
    [ConstraintSettingClass("ASTROConvPersonality", ConstraintLevel.Internal)]
    public static class ConventionalPersonality_Internal
    {
        #region Common
        //Constraints that used by several nodes
        [HostNode("Valid", "CnvPerFeaturesTacticalRekeyEnable_A19309")]
        public static bool ConCnvTacticalRekeyValidity(INode self)
        {
            // Valid check on the tactical rekey flag itself. It passes when the flag is off, or
            // when the ASTRO OTAR flag and the OTAR Tx flag are both off. For example, tactical
            // rekey true with OTAR Tx true fails with FeatureEnableNotApplicableErrorCode.
            // ConCnvOtarTxValidity applies the matching rule from the two OTAR nodes.
            IBoolField currentNode = self as IBoolField;
            IBoolField asTrOtarNode = self.GetSibling("CnvPerSecureASTROOTAR_A7493") as IBoolField;
            IBoolField otarTxNode = self.GetSibling("CnvPerSecureOTARTx_A8675") as IBoolField;

            // The currentNode.Value test inside the second operand is already implied by the first
            // operand being false. The effective rule is therefore: flag off, or both OTAR flags
            // off.
            if (!currentNode.Value || (currentNode.Value && !asTrOtarNode.Value && !otarTxNode.Value))
            {
                return true;
            }

            self.SendInvalidError(CPSErrorCodes.FeatureEnableNotApplicableErrorCode);
            return false;
        }

        /// <summary>
        /// Fireground registration is applicable only when three things hold. The ASTRO system
        /// reference must not hold one of its prepend values, incident signaling must be
        /// PERSONNELACCOUNTABILITY, and rx voice must not be NONASTRO.
        /// ConFiregroundRegistrationIsValid checks the incident signaling part again as a validity
        /// rule on the enabled flag.
        /// </summary>
        [HostNode("Applicable", "CnvPerFeaturesFiregroundRegistration_A33242")]
        public static bool ConFiregroundRegistrationIsApplicable(INode self)
        {
            IRefField astroSystemRecref = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            IListField incidentSignalingTypeList = self.GetSibling("ConPerFeatureIncidentSignalingType_A41507") as IListField;
            IListField rxVoiceTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return !astroSystemRecref.IsValuePrepend
                && incidentSignalingTypeList.Value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key
                && rxVoiceTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
        }

        /// <summary>
        /// Judges each candidate item of the incident signaling type list. DISABLED always passes,
        /// and so does any item other than the three named here. TACTICALPUBLICSAFETY and
        /// PERSONNELACCOUNTABILITY each depend on several siblings. The tx voice field is fetched
        /// before branching because both of those checked branches read it.
        /// </summary>
        [HostNode("Valid_ItemValue", "ConPerFeatureIncidentSignalingType_A41507")]
        public static bool ConIncidentSignalingTypeIsValid(INode self, string value)
        {
            IListField txVoiceTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            else if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_TACTICALPUBLICSAFETY.Key)
            {
                IListField rxVoiceTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                IBoolField talkgroupBoolean = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
                IListField signalingTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
                IListField callBasicList = self.GetSibling("CnvPerASTROCallSelectiveCallRxTx_A9114") as IListField;
                // Only DISABLED or DECODE count as acceptable here. An ASTRO selective call set to
                // ENCODE or DECODEENCODE therefore makes the tactical item invalid.
                bool callBasicNotDecodeEncode = callBasicList.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_DISABLED.Key
                    || callBasicList.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_DECODE.Key;
                // All five conditions must hold. For example, rx MIXEDMODE, tx ASTRO, talkgroup
                // false, signaling NONE and selective call DECODE returns true. Turning talkgroup
                // on with everything else unchanged fails with
                // ConventionalTacticalDepenceErrorCode.
                if (rxVoiceTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key
                    && txVoiceTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key
                    && !talkgroupBoolean.Value
                    && signalingTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key
                    && callBasicNotDecodeEncode)
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConventionalTacticalDepenceErrorCode);
                return false;
            }
            else if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key)
            {
                IListField cnvPerPhonePhoneOperationList = self.GetSibling("CnvPerPhonePhoneOperation_A8703") as IListField;
                // Personnel accountability needs phone operation NONE and tx voice ASTRO. Phone
                // operation ANSWERONLY, or tx NONASTRO, reports
                // ConvPersonalityIncidentSignalingConflictPhoneErrorCode.
                if (cnvPerPhonePhoneOperationList.Value == CnvPerPhonePhoneOperation_A8703_Lov.ID_NONE.Key
                    && txVoiceTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                {
                    return true;
                }

                self.SendInvalidError(CPSErrorCodes.ConvPersonalityIncidentSignalingConflictPhoneErrorCode);
                return false;
            }

            // Any item value not matched above is accepted without reading more siblings.
            return true;
        }

        /// <summary>
        /// Prepend-value validity for the scan list selection. While mixed vote scan is enabled,
        /// the NONE_1 prepend value is rejected with
        /// CnvPersonalityMixedVoteScanIncorrectScanResourseErrorCode. Any other prepend value
        /// passes, and so does any prepend value while mixed vote scan is off.
        /// </summary>
        [HostNode("Valid_PrependValue", "CnvPerLabtoolScanListSelection_A9054")]
        public static bool ConIsCnvPerScanRecRefSelectionValid_Prepend(INode self, string value)
        {
            IBoolField mixedVoteScan = self.GetSibling("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
            if ((mixedVoteScan.Value) && (value == CnvPerLabtoolScanListSelection_A9054_Lov.ID_NONE_1.Key))
            {
                self.SendInvalidError(CPSErrorCodes.CnvPersonalityMixedVoteScanIncorrectScanResourseErrorCode);
                return false;
            }

            return true;
        }
        #endregion //Common

        #region TAG 0x201
        /// <summary>
        /// Automatic scan is applicable whenever the scan list reference holds anything other than
        /// the NONE_1 key. The reference field's Value is compared directly against the list key
        /// string.
        /// </summary>
        [HostNode("Applicable", "CnvPerLabtoolAutomaticScan_A7527")]
        public static bool ConCnvPerCnvPerScanMbrVctIndexIsNotNone(INode self)
        {
            IRefField scanListDefnRecRef = self.GetSibling("CnvPerLabtoolScanListSelection_A9054") as IRefField;
            return scanListDefnRecRef.Value != CnvPerLabtoolScanListSelection_A9054_Lov.ID_NONE_1.Key;
        }

        /// <summary>
        /// Tx steering follows the mixed vote scan enable flag one to one.
        /// </summary>
        [HostNode("Applicable", "CnvPerFeaturesMixedVoteScanTxSteering_A38878")]
        public static bool ConMixedVoteScanEnabled(INode self)
        {
            IBoolField mixedVoteScanEnableBool = self.GetSibling("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
            return mixedVoteScanEnableBool.Value;
        }

        /// <summary>
        /// Quick key override is applicable only when the personality is not receive-only and smart
        /// PTT type is not DISABLED. This is the negation of the OR. For example, receive-only
        /// false with smart PTT DISABLED gives !(false || true), which is false.
        /// </summary>
        [HostNode("Applicable", "CnvPerLabtoolQuickKeyOverride_A8808")]
        public static bool ConCnvPerCnvTxInhIsNotDisableAndCnvPerCnvRxOnlyIsDisable(INode self)
        {
            IBoolField receiveRestrictBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField smartPTTTypeList = self.GetSibling("CnvPerLabtoolSmartPTTType_A9164") as IListField;
            return !(receiveRestrictBool.Value || smartPTTTypeList.Value == CnvPerLabtoolSmartPTTType_A9164_Lov.ID_DISABLED.Key);
        }
        #endregion //TAG 0x201

        #region TAG 0x202
        /// <summary>
        /// Valid check on the fireground registration flag. An off flag is always valid. An on flag
        /// needs incident signaling PERSONNELACCOUNTABILITY, and any other incident type reports
        /// CnvPersonalityFeaturesFiregroundRegistrationConflictNoPerErrorCode.
        /// </summary>
        [HostNode("Valid", "CnvPerFeaturesFiregroundRegistration_A33242")]
        public static bool ConFiregroundRegistrationIsValid(INode self)
        {
            IBoolField currentBool = self as IBoolField;
            if (!currentBool.Value)
            {
                return true;
            }
            IListField incidentSignalTypeList = self.GetSibling("ConPerFeatureIncidentSignalingType_A41507") as IListField;
            if (incidentSignalTypeList.Value != ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CnvPersonalityFeaturesFiregroundRegistrationConflictNoPerErrorCode);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Hot keypad is applicable only when the personality is not receive-only and tx voice is
        /// not ASTRO, so NONASTRO tx qualifies. The handler carries a ProductCPVersion of
        /// "-14.00.00", which bounds the product versions it is tied to.
        /// </summary>
        [HostNode("Applicable", "CnvPerLabtoolHotKeypad_A8208")]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable(INode self)
        {
            IBoolField receiveRestrictBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField txVoiceTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            if ((receiveRestrictBool.Value) || (txVoiceTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key))
            {
                return false;
            }
            return true;
        }
        #endregion //TAG 0x202

        #region TAG 0x204
        /// <summary>
        /// The features tx voice type is applicable only while incident signaling is
        /// PERSONNELACCOUNTABILITY. ConTxVoiceTypeIsValid then constrains which items may be
        /// picked.
        /// </summary>
        [HostNode("Applicable", "CnvPerFeaturesTxVoiceType_A9573")]
        public static bool ConTxVoiceTypeIsApplicable(INode self)
        {
            IListField incidentSignalTypeList = self.GetSibling("ConPerFeatureIncidentSignalingType_A41507") as IListField;
            return (incidentSignalTypeList.Value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key);
        }

        /// <summary>
        /// For this node only the ANALOG item is checked. It needs rx MIXEDMODE, talkgroup off, and
        /// ASTRO selective call DISABLED or DECODE, otherwise
        /// ConvPersonalityTxVoiceTypeVoiceOptionErrorCode is reported. Every other item is
        /// accepted. These are the same talkgroup and selective-call conditions the tactical
        /// incident signaling branch applies.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerFeaturesTxVoiceType_A9573")]
        public static bool ConTxVoiceTypeIsValid(INode self, string value)
        {
            if (value == CnvPerFeaturesTxVoiceType_A9573_Lov.ID_ANALOG.Key)
            {
                IListField rxVoiceTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                IBoolField talkgroupBoolean = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
                IListField callBasicList = self.GetSibling("CnvPerASTROCallSelectiveCallRxTx_A9114") as IListField;
                if (rxVoiceTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key
                    && !talkgroupBoolean.Value
                    && (callBasicList.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_DISABLED.Key
                        || callBasicList.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_DECODE.Key))
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConvPersonalityTxVoiceTypeVoiceOptionErrorCode);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The RSSI display timer is only meaningful, and only applicable, while conventional RSSI
        /// display is enabled.
        /// </summary>
        [HostNode("Applicable", "CnvPerFeaturesRSSIDisplayTimer_42786")]
        public static bool ConCnvRSSIDisplayIsEnabled(INode self)
        {
            IBoolField enableDisableBool = self.GetSibling("CnvPerFeaturesConvetionalRSSIDisplay_42785") as IBoolField;
            return enableDisableBool.Value;
        }
        #endregion //TAG 0x204

        #region TAG 0x210
        /// <summary>
        /// Disabling the high pass filter is applicable only while analog flat audio is on.
        /// </summary>
        [HostNode("Applicable", "CnvPerAdvancedDisableHighPassFilter_A7864")]
        public static bool ConAnalogFlatAudioIsEnabled(INode self)
        {
            IBoolField flatAudioBool = self.GetSibling("CnvPerAdvancedAnalogFlatAudio_A7443") as IBoolField;
            return flatAudioBool.Value;
        }

        /// <summary>
        /// Valid check on transmit pre-emphasis. A false value always passes. A true value needs
        /// analog flat audio off and receive-only off. For example, pre-emphasis true with flat
        /// audio true fails with ConvPersonalityTransmitPreEmphasisInvalidErrorCode. Only these two
        /// sibling flags are read.
        /// </summary>
        [HostNode("Valid", "CnvPerTxOptionsTransmitPreEmphasis_A9411")]
        public static bool ConAnalogFlatAudioIsEnabledAndRxOnlyIsDisabledAndIsMobielOrRxOnlyIsDisabledAndIsPortable(INode self)
        {
            IBoolField preEmphasisBool = self as IBoolField;
            IBoolField flatAudioBool = self.GetSibling("CnvPerAdvancedAnalogFlatAudio_A7443") as IBoolField;
            IBoolField receiveRestrictBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            if (preEmphasisBool.Value)
            {
                if (!flatAudioBool.Value && !receiveRestrictBool.Value)
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConvPersonalityTransmitPreEmphasisInvalidErrorCode);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adaptive power is applicable only when rx voice is ASTRO or MIXEDMODE (anything but
        /// NONASTRO) and transmit power level is HIGH. Any other power level makes it inapplicable.
        /// </summary>
        [HostNode("Applicable", "CnvPerTxOptionsAdaptivePower_A7405")]
        public static bool ConRxSigTypeIsNotNonAstroAndTxPwrLevelHigh(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField txPowerLevelList = self.GetSibling("CnvPerTxOptionsTransmitPowerLevel_A9420") as IListField;
            return (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                && txPowerLevelList.Value == CnvPerTxOptionsTransmitPowerLevel_A9420_Lov.ID_HIGH.Key);
        }

        /// <summary>
        /// The NONE_1 prepend value is refused for the ASTRO system reference, with
        /// OmniLinkUserOptionAstroSystemErrorCode. Other prepend values pass, so a real record must
        /// be referenced for the field to be valid in that case.
        /// </summary>
        [HostNode("Valid_PrependValue", "CnvPerSignalingASTROSystem_A7498")]
        public static bool ConAstroSystemRecrefIsValid_Prepend(INode self, string value)
        {
            if (value == CnvPerSignalingASTROSystem_A7498_Lov.ID_NONE_1.Key)
            {
                self.SendInvalidError(CPSErrorCodes.OmniLinkUserOptionAstroSystemErrorCode);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every prepend value of the revert channel is refused, whatever it is. The value
        /// parameter and all siblings are left unread.
        /// </summary>
        [HostNode("Valid_PrependValue", "CnvPerSignalingRevertChannel_A13267")]
        public static bool ConCheckForCorrectPersonalityTypeChanVal_Prepend(INode self, string value)
        {
            self.SendInvalidError(CPSErrorCodes.ConvPersonalityRevertChannelINVPER);
            return false;
        }

        /// <summary>
        /// Shared by PTT ID and emergency PTT ID. Both are applicable only with signaling type MDC,
        /// not receive-only, and rx voice other than ASTRO. NONASTRO and MIXEDMODE rx both qualify.
        /// Signaling types other than MDC make them inapplicable.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingEmergencyPTTID_A7944")]
        [HostNode("Applicable", "CnvPerSignalingPTTID_A8770")]
        public static bool ConSigTypeIsMdcOrDtmfAndCnvPerNotRxOnlyAndCnvSigTypeIsNotAstro(INode self)
        {
            IListField currentSigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return (currentSigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key
                        && !receiveOnlyBool.Value
                        && rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key);
        }

        /// <summary>
        /// Item validity for revert type. REVERTCHANNEL always passes. SELECTEDCHANNEL needs the
        /// personality not to be receive-only. REVERTTALKGROUP needs IsTalkgroupEnabled, meaning
        /// the talkgroup flag is on and rx is not NONASTRO. An unlisted item returns false without
        /// an error.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerSignalingRevertType_A8953")]
        public static bool ConRevertTypeNotSelectedChanOrSelectedChanNotRxOnly(INode self, string value)
        {
            if (value == CnvPerSignalingRevertType_A8953_Lov.ID_REVERTCHANNEL.Key)
            {
                return true;
            }
            if (value == CnvPerSignalingRevertType_A8953_Lov.ID_SELECTEDCHANNEL.Key)
            {
                IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
                if (!receiveOnlyBool.Value)
                {
                    return true;
                }
                // This branch has no return of its own. After reporting, control drops to the
                // shared return false at the end.
                self.SendInvalidError(CPSErrorCodes.ConvPersonalitySelctedChanCommandRevertEnabled);
            }
            else if (value == CnvPerSignalingRevertType_A8953_Lov.ID_REVERTTALKGROUP.Key)
            {
                if (IsTalkgroupEnabled(self))
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConvPersonalityRevertTalkgroupNoReqTalkgroup);
            }
            return false;
        }

        /// <summary>
        /// Item validity for the ASTRO rx unmute rule. NORMALSQUELCH and DIGITALCSQ always pass.
        /// SELECTIVESQUELCH accepts either a decoding selective call or the talkgroup flag, while
        /// DATAANDSQUELCH accepts only a decoding selective call. For example, selective call
        /// ENCODE with talkgroup on passes SELECTIVESQUELCH but fails DATAANDSQUELCH. Unknown items
        /// get ConvPersonalityAstroRxUnmuteRuleInvalidErrorCode.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerSignalingASTRORxUnmuteRule_A9042")]
        public static bool ConIsAstroRxUnmuteRuleValid(INode self, string value)
        {
            if (value == CnvPerSignalingASTRORxUnmuteRule_A9042_Lov.ID_NORMALSQUELCH.Key || value == CnvPerSignalingASTRORxUnmuteRule_A9042_Lov.ID_DIGITALCSQ.Key)
            {
                return true;
            }
            if (value == CnvPerSignalingASTRORxUnmuteRule_A9042_Lov.ID_SELECTIVESQUELCH.Key)
            {
                IBoolField talkgroupBool = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
                // The talkgroup flag is read raw here, not through IsTalkgroupEnabled, so the rx
                // voice type plays no part in this branch.
                if (IsSelectiveCallDecodeDecodeEncode(self) || talkgroupBool.Value)
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConvPersonalityAstroRxUnmuteRuleSelectiveSquelchErrorCode);
                return false;
            }
            else if (value == CnvPerSignalingASTRORxUnmuteRule_A9042_Lov.ID_DATAANDSQUELCH.Key)
            {
                if (IsSelectiveCallDecodeDecodeEncode(self))
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConvPersonalityAstroRxUnmuteRuleDataAndSquelchErrorCode);
                return false;
            }
            self.SendInvalidError(CPSErrorCodes.ConvPersonalityAstroRxUnmuteRuleInvalidErrorCode);
            return false;
        }

        /// <summary>
        /// Hear clear and signaling type are applicable whenever rx voice is not ASTRO, which
        /// covers both NONASTRO and MIXEDMODE. SetApplicableByRxVoiceType is also registered as
        /// Applicable for the signaling type node.
        /// </summary>
        [HostNode("Applicable", "CnvPerRxOptionsHearClear_A36408")]
        [HostNode("Applicable", "CnvPerSignalingSignalingType_A9129")]
        public static bool ConRxSignalingTypeIsNotAstro(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key;
        }

        /// <summary>
        /// Passive setter for the MDC demodulator flag. It writes true when signaling type is MDC
        /// and false for every other type, so any earlier value on the flag is replaced each time
        /// it runs.
        /// </summary>
        [HostNode("PassiveValueSetter", "ConPerMDCRunMDCDemodulator_A8494")]
        public static void ConMdcRunMdcDemodulatorIsEnabled(INode self)
        {
            IBoolField enableDisableBool = self as IBoolField;
            IListField currentSigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            enableDisableBool.Value = currentSigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key;
        }

        /// <summary>
        /// System number is applicable only with a signaling type other than NONE and rx voice
        /// other than ASTRO.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingSystemNumber_A9243")]
        public static bool ConCnvSigIsNotNoneAndRxSigTypeIsNotAstro(INode self)
        {
            IListField currentSigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return currentSigTypeList.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key
                && rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key;
        }

        /// <summary>
        /// One predicate drives both applicability and editability of revert zone and revert
        /// channel. Both follow only whether revert type is REVERTCHANNEL.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingRevertZone_A13269")]
        [HostNode("Applicable", "CnvPerSignalingRevertChannel_A13267")]
        [HostNode("Editable", "CnvPerSignalingRevertZone_A13269")]
        [HostNode("Editable", "CnvPerSignalingRevertChannel_A13267")]
        public static bool ConRevertTypeIsRevertChannel(INode self)
        {
            IListField revertTypeList = self.GetSibling("CnvPerSignalingRevertType_A8953") as IListField;
            return revertTypeList.Value == CnvPerSignalingRevertType_A8953_Lov.ID_REVERTCHANNEL.Key;
        }


        /// <summary>
        /// The revert talkgroup WACN, system and talkgroup IDs depend only on IsTalkgroupEnabled,
        /// not on revert type. The strapping and key selection handlers below also require
        /// REVERTTALKGROUP.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingRevertTGWACNID_A40150")]
        [HostNode("Applicable", "CnvPerSignalingRevertTG_A40152")]
        [HostNode("Applicable", "CnvPerSignalingRevertTGSYSID_A40151")]
        public static bool ConCnvPerSysTypeIsDVRSWithEmerAndProfTalkgrpEn(INode self)
        {
            return IsTalkgroupEnabled(self);
        }

        /// <summary>
        /// The revert talkgroup secure/clear strapping needs both IsTalkgroupEnabled and revert
        /// type REVERTTALKGROUP. Either one alone returns false.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingRevertTGSecClearStrap_A40153")]
        public static bool ConCnvPerSysTypeIsDVRSWithEmerAndSecOpt(INode self)
        {
            IListField currentRevertType = self.GetSibling("CnvPerSignalingRevertType_A8953") as IListField;
            if (IsTalkgroupEnabled(self) && currentRevertType.Value == CnvPerSignalingRevertType_A8953_Lov.ID_REVERTTALKGROUP.Key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The revert talkgroup key selection needs the talkgroup flag, revert type
        /// REVERTTALKGROUP, and a revert strapping other than CLEAR. For example, strapping CLEAR
        /// hides the key selection even with talkgroup on. The talkgroup flag is read directly
        /// rather than through IsTalkgroupEnabled.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingRevertTGKeySel_A40154")]
        public static bool ConCnvPerSysTypeIsDVRSWithEmerAndSecStrap(INode self)
        {
            IBoolField talkgroupBool = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            IListField currentRevertType = self.GetSibling("CnvPerSignalingRevertType_A8953") as IListField;
            IListField revertTGSecStrap = self.GetSibling("CnvPerSignalingRevertTGSecClearStrap_A40153") as IListField;
            return talkgroupBool.Value && currentRevertType.Value == CnvPerSignalingRevertType_A8953_Lov.ID_REVERTTALKGROUP.Key
                && revertTGSecStrap.Value != CnvPerSignalingRevertTGSecClearStrap_A40153_Lov.ID_CLEAR.Key;
        }

        /// <summary>
        /// Item validity for tx voice type, tied to rx voice. NONASTRO tx is allowed with rx
        /// NONASTRO or MIXEDMODE. ASTRO tx is allowed with rx MIXEDMODE or ASTRO, and otherwise
        /// gets ConCnvTxStAstroDVRSErrorCode. NONASTRO tx with rx ASTRO falls through to
        /// NotApplicableErrorCode, as does any other item.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerTxOptionsTxVoiceSignalType_A9574")]
        public static bool ConSetTxSigTypeWithDVRS(INode self, string value)
        {
            IListField rxSigList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            if (value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key)
            {
                if (rxSigList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key ||
                    rxSigList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)
                {
                    return true;
                }
            }
            else if (value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
            {
                if (rxSigList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key ||
                    rxSigList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConCnvTxStAstroDVRSErrorCode);
                return false;
            }
            self.SendInvalidError(CPSErrorCodes.NotApplicableErrorCode);
            return false;
        }

        /// <summary>
        /// Applicability of the alerting tone table under the "-14.00.00" ProductCPVersion: rx
        /// voice must not be NONASTRO. ConToneSignalingApp is registered for the same node and
        /// attribute with a "14.00.00" version.
        /// </summary>
        [ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Applicable", "CnvPerFeaturesAstroAlertingToneTable")]
        public static bool ConConventionalSignallingIsNotNonAstro_ToneSignalingList(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);
        }

        /// <summary>
        /// Under the "14.00.00" ProductCPVersion the tone table is applicable unconditionally.
        /// </summary>
        [HostNode("Applicable", "CnvPerFeaturesAstroAlertingToneTable")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConToneSignalingApp(INode self)
        {
            return true;
        }

        /// <summary>
        /// Shared prepend validity for the tone table and the RAC tone signaling system. Only the
        /// Tone_Signaling_Disabled key from the tone table list is accepted. Any other prepend
        /// value returns false without an error being sent.
        /// </summary>
        [ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid_PrependValue", "CnvPerFeaturesAstroAlertingToneTable")]
        [HostNode("Valid_PrependValue", "CnvPerRACToneSignalingSystem_A9392")]
        public static bool ConToneSignalingValid_Prepend(INode self, string value)
        {
            return value == CnvPerFeaturesAstroAlertingToneTable_Lov.ID_Tone_Signaling_Disabled.Key;
        }

        /// <summary>
        /// Record validity for the tone table reference under ProductCPVersion "14.00.00-15.00.00".
        /// The record argument is not inspected; only sibling values decide the result.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerFeaturesAstroAlertingToneTable")]
        [ProductCPVersion(Version = "14.00.00-15.00.00")]
        public static bool ConToneSignalingValid_Recref(INode self, IRecord record)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField txSigTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;

            // Taken together the branches reject only when rx is NONASTRO and signaling is not
            // QCII. For example, rx NONASTRO with signaling MDC reaches the error
            // ConvPersonalitySingaltoneValueIsQCII, while rx NONASTRO with QCII returns true here.
            if (rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                && sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key)
            {
                return true;
            }
            else if (rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key
                && txSigTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                && sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key)
            {
                return true;
            }
            else if (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
            {
                // Any rx value other than NONASTRO passes here, MIXEDMODE included, whatever the
                // tx and signaling types are.
                return true;
            }

            self.SendInvalidError(CPSErrorCodes.ConvPersonalitySingaltoneValueIsQCII);
            return false;
        }
        #endregion TAG 0x210

        #region TAG 0x211

        /// <summary>
        /// Valid check serving both the ASTRO OTAR and OTAR Tx flags. An off flag passes, and an on
        /// flag passes while tactical rekey is off. Because one method serves two nodes, the error
        /// code is picked from the current node's Name. Another name would return false without an
        /// error.
        /// </summary>
        [HostNode("Valid", "CnvPerSecureASTROOTAR_A7493")]
        [HostNode("Valid", "CnvPerSecureOTARTx_A8675")]
        public static bool ConCnvOtarTxValidity(INode self)
        {
            IBoolField currentNode = self as IBoolField;
            IBoolField cnvASTROOTARNode = self.GetSibling("CnvPerFeaturesTacticalRekeyEnable_A19309") as IBoolField;
            if (!currentNode.Value || (currentNode.Value && !cnvASTROOTARNode.Value))
            {
                return true;
            }
            if (currentNode.Name == "CnvPerSecureOTARTx_A8675")
            {
                self.SendInvalidError(CPSErrorCodes.CnvSecureOtarTxAndCnvFeaTacticalRekeyEnableCannotBeBothTrue);
            }
            else if (currentNode.Name == "CnvPerSecureASTROOTAR_A7493")
            {
                self.SendInvalidError(CPSErrorCodes.CnvAstroOtarAndCnvFeaTacticalRekeyEnableCannotBeBothTrue);
            }

            return false;
        }

        /// <summary>
        /// Echo mute time is applicable whenever talkgroup is on. With talkgroup off it still
        /// applies if secure/clear strapping 1 is not CLEAR. For example, talkgroup off with
        /// strapping CLEAR is the only combination that returns false.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureEchoMuteTimems_A7919")]
        public static bool ConEchoMuteTimeFormulaConstraint(INode self)
        {
            IBoolField talkGroupEnableBool = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            IListField secureClearStrappingList = self.GetSibling("CnvPerSecureSecureClearStrapping1_A9090") as IListField;
            return (talkGroupEnableBool.Value || ((!talkGroupEnableBool.Value) && (secureClearStrappingList.Value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key)));
        }

        /// <summary>
        /// Secure scan select is applicable only while XL transmit is off and the secure voice
        /// signal type is SECURENET.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureScanSelect_A9056")]
        public static bool ConNotCnvXlTxAndCnvPerSelIsSecurenetAndDependOnSecure(INode self)
        {
            IBoolField xlTransmitBool = self.GetSibling("CnvPerSecureXLTransmit_A9683") as IBoolField;
            IListField voiceSigTypeList = self.GetSibling("CnvPerSecureSecureVoiceSignalType_A9086") as IListField;
            return !xlTransmitBool.Value && (voiceSigTypeList.Value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_SECURENET.Key);
        }

        /// <summary>
        /// Item validity for secure scan select. With XL transmit on, only the NONXLXL item is
        /// allowed and any other item reports CnvXlTransmitScanSelectErrorCode. With XL transmit
        /// off, every item passes.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerSecureScanSelect_A9056")]
        public static bool ConSecCfgXlicPrsntExtSetZeroCnvPerCnvXlTxSetOne(INode self, string value)
        {
            IBoolField xlTransmitBool = self.GetSibling("CnvPerSecureXLTransmit_A9683") as IBoolField;
            if (xlTransmitBool.Value && value != CnvPerSecureScanSelect_A9056_Lov.ID_NONXLXL.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CnvXlTransmitScanSelectErrorCode);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// The XL delay following key ID needs all six conditions: XL transmit on, key ID TXONLY or
        /// TXRX, rx NONASTRO, signaling MDC, secure voice SECURENET, and strapping 1 not CLEAR.
        /// Failing any one of them makes the node inapplicable.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureXLDelayFollowingKeyID_A9680")]
        public static bool ConConvKeyIdDoAppAndNotAPCOAndDependOnSecure(INode self)
        {
            IBoolField xlTransmitBool = self.GetSibling("CnvPerSecureXLTransmit_A9683") as IBoolField;
            IListField secureKeyIDList = self.GetSibling("CnvPerSecureKeyID_A8361") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField signalingTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField secureVoiceSignalTypeList = self.GetSibling("CnvPerSecureSecureVoiceSignalType_A9086") as IListField;
            IListField secureClearStrappingList = self.GetSibling("CnvPerSecureSecureClearStrapping1_A9090") as IListField;
            return xlTransmitBool.Value && (secureKeyIDList.Value == CnvPerSecureKeyID_A8361_Lov.ID_TXONLY.Key || secureKeyIDList.Value == CnvPerSecureKeyID_A8361_Lov.ID_TXRX.Key) 
                    && (rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && signalingTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key
                        && secureVoiceSignalTypeList.Value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_SECURENET.Key) 
                    && secureClearStrappingList.Value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key;
        }

        /// <summary>
        /// XL transmit is applicable only for SECURENET secure voice, strapping 1 other than CLEAR,
        /// and rx NONASTRO. These are three of the conditions that the XL delay handler above also
        /// repeats.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureXLTransmit_A9683")]
        public static bool ConCnvPerIsSecurenetAndCnvTGDisabledAndCnvChanNotStrappedClear(INode self)
        {
            IListField secureVoiceSignalTypeList = self.GetSibling("CnvPerSecureSecureVoiceSignalType_A9086") as IListField;
            IListField secureClearStrappingList = self.GetSibling("CnvPerSecureSecureClearStrapping1_A9090") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return secureVoiceSignalTypeList.Value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_SECURENET.Key && secureClearStrappingList.Value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key
                    && rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
        }

        /// <summary>
        /// Time-out timer, reverse burst, power level, OTAR Tx and smart PTT type share one rule:
        /// each is applicable only when the personality is not receive-only.
        /// </summary>
        [HostNode("Applicable", "CnvPerTxOptionsTimeOutTimersec_A9378")]
        [HostNode("Applicable", "CnvPerTxOptionsReverseBurstTurnOffCode_A8952")]
        [HostNode("Applicable", "CnvPerTxOptionsTransmitPowerLevel_A9420")]
        [HostNode("Applicable", "CnvPerSecureOTARTx_A8675")]
        [HostNode("Applicable", "CnvPerLabtoolSmartPTTType_A9164")]
        public static bool ConOtarTxIsApplicable(INode self)
        {
            IBoolField receiveRestrict = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            return !receiveRestrict.Value;
        }

        /// <summary>
        /// Secure key ID is applicable only when signaling is MDC and the secure voice type is
        /// SECURENET.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureKeyID_A8361")]
        public static bool ConSecOperHWAndCnvPerCnvPerSelIsSecurenetAndCnvPerTypeIsMDC(INode self)
        {
            IListField signalingTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField secureVoiceSignalTypeList = self.GetSibling("CnvPerSecureSecureVoiceSignalType_A9086") as IListField;
            return signalingTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key && secureVoiceSignalTypeList.Value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_SECURENET.Key;
        }
        
        /// <summary>
        /// Key selection 2 and key strapping need strapping 1 other than CLEAR, plus either rx
        /// NONASTRO or talkgroup off. For example, rx ASTRO with talkgroup on returns false even
        /// when strapping is secure.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureKeySelection2_A8369")]
        [HostNode("Applicable", "CnvPerSecureKeyStrapping_A8370")]
        public static bool ConDependOnSecureAndSecureII(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IBoolField talkGroupEnableBool = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            IListField secureClearStrappingList = self.GetSibling("CnvPerSecureSecureClearStrapping1_A9090") as IListField;
            return (rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key || (!talkGroupEnableBool.Value))
                    && (secureClearStrappingList.Value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key);
        }

        /// <summary>
        /// KMF profile index is applicable only with ASTRO OTAR on, rx other than NONASTRO, and
        /// tactical rekey off. This matches the exclusion enforced between OTAR and tactical rekey
        /// by the validity handlers.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureKMFProfileIndex_A8381")]
        public static bool ConDependOnAstroOTARAndSecure(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IBoolField aSTROOTARBool = self.GetSibling("CnvPerSecureASTROOTAR_A7493") as IBoolField;
            IBoolField tacticalRekeyEnableBool = self.GetSibling("CnvPerFeaturesTacticalRekeyEnable_A19309") as IBoolField;
            return aSTROOTARBool.Value && rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                    && !tacticalRekeyEnableBool.Value;
        }

        /// <summary>
        /// Proper code detect depends only on the secure voice type being SECURENET.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureProperCodeDetect_A8762")]
        public static bool ConCnvPerSelIsSecurenetAndSecTypeIsHwAndDependOnSecure(INode self)
        {
            IListField securevoiceSigTypeList = self.GetSibling("CnvPerSecureSecureVoiceSignalType_A9086") as IListField;
            return securevoiceSigTypeList.Value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_SECURENET.Key;
        }

        /// <summary>
        /// The local variable reads the rx voice signal type sibling, not a secure field. Scan
        /// holdoff strapping is applicable only for rx NONASTRO.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureScanHoldoffStrapping_A9050")]
        public static bool ConCnvRxSignalTypeIsNonASTROAndSecureOperIsHW(INode self)
        {
            IListField securevoiceSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return securevoiceSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
        }

        /// <summary>
        /// Item validity for the secure voice signal type. SECURENET is allowed only with rx
        /// NONASTRO. ASTRO is always allowed. Any other item reports SecureSelectionASTROErrorCode.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerSecureSecureVoiceSignalType_A9086")]
        public static bool ConIfRxSigTypeIsNonASTROAndEmcEqpdExtThenSetSecurenetElseSetASTRO(INode self, string value)
        {
            if (value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_SECURENET.Key)
            {
                IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                if (rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                {
                    return true;
                }

                self.SendInvalidError(CPSErrorCodes.SecureNetVoiceRadioOptionsErrorCode);
            }
            else if (value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_ASTRO.Key)
            {
                return true;
            }
            self.SendInvalidError(CPSErrorCodes.SecureSelectionASTROErrorCode);
            return false;
        }

        /// <summary>
        /// Ignoring rx clear packet data is applicable only when secure/clear strapping 2 is SECURE
        /// and rx voice is ASTRO or MIXEDMODE.
        /// </summary>
        [HostNode("Applicable", "CnvPerSecureIgnoreRxClearPacketData_A19310")]
        public static bool ConSecureHardwareAndCnvPerDataEnabledAndStrappedSecure(INode self)
        {
            IListField cnvSecureClrStrap2 = self.GetSibling("CnvPerSecureSecureClearStrapping2_A9091") as IListField;
            IListField rxSigList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return cnvSecureClrStrap2.Value == CnvPerSecureSecureClearStrapping2_A9091_Lov.ID_SECURE.Key
                && rxSigList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
        }
        #endregion //TAG 0x211

        #region TAG 0x212
        /// <summary>
        /// Base repeater access rule: not receive-only, repeater access on, and tx voice NONASTRO.
        /// Access type and code type 1 need only this. Every other RAC handler below adds
        /// conditions on top of the same three.
        /// </summary>
        [HostNode("Applicable", "CnvPerRACAccessType_A7388")]
        [HostNode("Applicable", "CnvPerRACCodeType1_A7680")]
        public static bool ConRptrAccIsEnabledAndCnvRxOnlyIsDisabledAndCnvPerAstroVoiceTxModIsNonASTRO(INode self)
        {
            IListField txVoiceTypePersonality = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IBoolField repeaterAccessBool = self.GetSibling("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            return (!receiveOnlyBool.Value)
                    && repeaterAccessBool.Value
                    && (txVoiceTypePersonality.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key);
        }

        /// <summary>
        /// MDC repeater ID 1 needs the base repeater access rule, code type 1 MDC, and signaling
        /// type MDC. For example, code type 1 MDC with signaling QCII is inapplicable.
        /// </summary>
        [HostNode("Applicable", "CnvPerRACMDCRepeaterID1_A8783")]
        public static bool ConCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndRAB1CodeMDC(INode self)
        {
            IListField currentList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IListField currentSigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField codeType1List = self.GetSibling("CnvPerRACCodeType1_A7680") as IListField;
            IBoolField repeaterAccessBool = self.GetSibling("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            return (!receiveOnlyBool.Value)
                    && repeaterAccessBool.Value
                    && (codeType1List.Value == CnvPerRACCodeType1_A7680_Lov.ID_MDC.Key)
                    && currentList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                    && currentSigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key;
        }

        /// <summary>
        /// The RAC tone signaling system uses exactly the base repeater access rule, written in
        /// another order.
        /// </summary>
        [HostNode("Applicable", "CnvPerRACToneSignalingSystem_A9392")]
        public static bool conSingletoneListSelectionApplicable(INode self)
        {
            IBoolField repeaterAccessBool = self.GetSibling("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField txSignallingTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            return repeaterAccessBool.Value
                && !receiveOnlyBool.Value
                && txSignallingTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key;
        }

        /// <summary>
        /// Singletone alias 1 needs the base repeater access rule plus code type 1 SINGLETONE.
        /// </summary>
        [HostNode("Applicable", "CnvPerRACSingletone_A43072")]
        public static bool conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndRAB1CodeSingletone(INode self)
        {
            IBoolField repeaterAccessBool = self.GetSibling("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField txVoiceTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IListField codeType1List = self.GetSibling("CnvPerRACCodeType1_A7680") as IListField;
            return repeaterAccessBool.Value
                && !receiveOnlyBool.Value
                && txVoiceTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                && codeType1List.Value == CnvPerRACCodeType1_A7680_Lov.ID_SINGLETONE.Key;
        }

        /// <summary>
        /// Singletone alias 2 needs the base repeater access rule, access type MANUAL, and code
        /// type 2 equal to the SINGLETONE key.
        /// </summary>
        [HostNode("Applicable", "CnvPerRACSingletone_A43073")]
        public static bool conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndTypeManualAndRAB2CodeSingletone(INode self)
        {
            IBoolField repeaterAccessBool = self.GetSibling("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField txVoiceTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IListField accessTypeList = self.GetSibling("CnvPerRACAccessType_A7388") as IListField;
            IListField codeType2List = self.GetSibling("CnvPerRACCodeType2_A8817") as IListField;
            return repeaterAccessBool.Value
                && !receiveOnlyBool.Value
                && txVoiceTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                && accessTypeList.Value == CnvPerRACAccessType_A7388_Lov.ID_MANUAL.Key
                && codeType2List.Value == CnvPerRACCodeType1_A7680_Lov.ID_SINGLETONE.Key;
        }

        /// <summary>
        /// MDC repeater ID 2 needs the base repeater access rule, access type MANUAL, code type 2
        /// MDC, and signaling type MDC.
        /// </summary>
        [HostNode("Applicable", "CnvPerRACMDCRepeaterID2_A8814")]
        public static bool ConCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndTypeManualAndRAB2CodeMDC(INode self)
        {
            IListField currentList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IListField currentSigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField codeType2List = self.GetSibling("CnvPerRACCodeType2_A8817") as IListField;
            IBoolField repeaterAccessBool = self.GetSibling("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField accessTypeList = self.GetSibling("CnvPerRACAccessType_A7388") as IListField;
            return (!receiveOnlyBool.Value)
                    && repeaterAccessBool.Value
                    && (accessTypeList.Value == CnvPerRACAccessType_A7388_Lov.ID_MANUAL.Key)
                    && (codeType2List.Value == CnvPerRACCodeType2_A8817_Lov.ID_MDC.Key)
                    && currentList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                    && currentSigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key;
        }

        /// <summary>
        /// Code type 2 is applicable only with the base repeater access rule and access type
        /// MANUAL. Every second-code node above depends on that too.
        /// </summary>
        [HostNode("Applicable", "CnvPerRACCodeType2_A8817")]
        public static bool ConCnvPerNotRxOnlyAndTxIsNonAstroAndRepeaterAccessIsEnabledAndTypeManual(INode self)
        {
            IListField currentList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IListField accessTypeList = self.GetSibling("CnvPerRACAccessType_A7388") as IListField;
            IBoolField repeaterAccessBool = self.GetSibling("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            return (!receiveOnlyBool.Value)
                    && repeaterAccessBool.Value
                    && (accessTypeList.Value == CnvPerRACAccessType_A7388_Lov.ID_MANUAL.Key)
                    && (currentList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key);
        }

        /// <summary>
        /// While code type 1 is SINGLETONE, every prepend value of singletone alias 1 is refused,
        /// so a record must be referenced. The item parameter is not read.
        /// </summary>
        [HostNode("Valid_PrependValue", "CnvPerRACSingletone_A43072")]
        public static bool ConSingletoneAliasSelection1Valid(INode self, string item)
        {
            IListField codeType1List = self.GetSibling("CnvPerRACCodeType1_A7680") as IListField;
            if (codeType1List.Value == CnvPerRACCodeType1_A7680_Lov.ID_SINGLETONE.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CnvRepeaterAccessCodeIsSingletoneRAB1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same prepend rule for singletone alias 2, keyed on code type 2 being SINGLETONE. It
        /// reports the same error code as slot 1.
        /// </summary>
        [HostNode("Valid_PrependValue", "CnvPerRACSingletone_A43073")]
        public static bool ConSingletoneAliasSelection2Valid(INode self, string item)
        {
            IListField codeType2List = self.GetSibling("CnvPerRACCodeType2_A8817") as IListField;
            if (codeType2List.Value == CnvPerRACCodeType2_A8817_Lov.ID_SINGLETONE.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CnvRepeaterAccessCodeIsSingletoneRAB1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passive setter for both singletone alias references. It writes the DISABLED key from
        /// CnvPerRACSingletone_Lov with no condition, so each time it runs the reference is reset
        /// to that value.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerRACSingletone_A43072")]
        [HostNode("PassiveValueSetter", "CnvPerRACSingletone_A43073")]
        public static void ConSingletoneAliasSelectionDefaultValue(INode self)
        {
            IRefField singleToneAliasSel = self as IRefField;
            singleToneAliasSel.Value = CnvPerRACSingletone_Lov.ID_DISABLED.Key;
        }
        #endregion //TAG 0x212

        #region TAG 0x214
        /// <summary>
        /// One rule backs twelve Applicable registrations and the Editable registration for ASTRO
        /// OTAR: the node applies whenever rx voice is ASTRO or MIXEDMODE.
        /// ConSetCnvAstroOtarValue_ASTROOTAR forces ASTRO OTAR false in the NONASTRO case.
        /// </summary>
        [HostNode("Applicable", "CnvPerTacticalInhibitStunOperation_A41557")]
        [HostNode("Applicable", "CnvPerSignalingLateEntryFastUnmute_A8423")]
        [HostNode("Applicable", "CnvPerASTROCallCallAlertRxTx_A7586")]
        [HostNode("Applicable", "CnvPerTacticalInhibitKillOperation_A41553")]
        [HostNode("Applicable", "CnvPerASTROCallASTROCallHotList_A7488")]
        [HostNode("Applicable", "CnvPerSignalingASTROSystem_A7498")]
        [HostNode("Applicable", "CnvPerSignalingDigitalModulatorType_A7857")]
        [HostNode("Applicable", "CnvPerASTROCallSelectiveCallRxTx_A9114")]
        [HostNode("Applicable", "CnvPerSignalingASTRORxUnmuteRule_A9042")]
        [HostNode("Applicable", "CnvPerSecureASTROOTAR_A7493")]
        [HostNode("Editable", "CnvPerSecureASTROOTAR_A7493")]
        [HostNode("Applicable", "CnvPerSecureKeySelection1_A8368")]
        [HostNode("Applicable", "CnvPerSecureSecureClearStrapping2_A9091")]
        public static bool ConConventionalSignallingIsNotNonAstro(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);
        }

        /// <summary>
        /// ASTRO auto selective call transmit needs selective call ENCODE or DECODEENCODE and rx
        /// other than NONASTRO. A DECODE-only selective call makes it inapplicable.
        /// </summary>
        [HostNode("Applicable", "CnvPerASTROCallAutoSelectiveCallTransmit_A7518")]
        public static bool ConAstroBasicSelCallEncIsEnabled(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField astroCallSelCallTxRx = self.GetSibling("CnvPerASTROCallSelectiveCallRxTx_A9114") as IListField;
            if ((astroCallSelCallTxRx.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_ENCODE.Key
                    || astroCallSelCallTxRx.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_DECODEENCODE.Key)
                && rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// ASTRO in-call user alert needs ASTRO call alert DECODE or DECODEENCODE and rx other than
        /// NONASTRO. ENCODE alone does not qualify, which is the reverse of the auto transmit rule
        /// above.
        /// </summary>
        [HostNode("Applicable", "CnvPerASTROCallInCallUserAlertEnable_A8250")]
        public static bool ConAstroCallAllertIsEncodeORDecodeEncodeANDCnvPerASTRO(INode self)
        {
            IListField callAlertTxRx = self.GetSibling("CnvPerASTROCallCallAlertRxTx_A7586") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return ((callAlertTxRx.Value == CnvPerASTROCallCallAlertRxTx_A7586_Lov.ID_DECODEENCODE.Key
                    || callAlertTxRx.Value == CnvPerASTROCallCallAlertRxTx_A7586_Lov.ID_DECODE.Key)
                    && rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);
        }

        /// <summary>
        /// Item validity for the kill operation. DISABLED always passes. DECODE needs rx other than
        /// NONASTRO, while ENCODE and DECODEENCODE need tx ASTRO. For example, rx MIXEDMODE with tx
        /// NONASTRO accepts DECODE but rejects ENCODE with
        /// KillEncodeDecodeInvalidWhenConvTxIsNotAstroErrorCode.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerTacticalInhibitKillOperation_A41553")]
        public static bool ConKillEncodeDecodeBasedOnRxTxOption(INode self, string value)
        {
            if (value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField txSigTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            if (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DECODE.Key)
            {
                return true;
            }
            else if (txSigTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key && 
                (value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_ENCODE.Key || value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DECODEENCODE.Key))
            {
                return true;
            }

            // Only failing items reach here, and the error is picked from the item. Any item
            // outside the four known ones returns false without an error.
            if (value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DECODE.Key)
            {
                self.SendInvalidError(CPSErrorCodes.KillEncodeDecodeInvalidWhenConvSigIsNonAstroErrorCode);
            }
            else if (value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_ENCODE.Key ||
                     value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DECODEENCODE.Key)
            {
                self.SendInvalidError(CPSErrorCodes.KillEncodeDecodeInvalidWhenConvTxIsNotAstroErrorCode);
            }

            return false;
        }
        
        /// <summary>
        /// Stun operation applies the same rules as kill operation, with its own list keys and Stun
        /// error codes. Changes to one usually belong in both.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerTacticalInhibitStunOperation_A41557")]
        public static bool ConStunEncodeDecodeBasedOnRxTxOption(INode self, string value)
        {
            if (value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField txSigTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            if (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DECODE.Key)
            {
                return true;
            }
            else if ((value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_ENCODE.Key || value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DECODEENCODE.Key)
                && txSigTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
            {
                return true;
            }

            if (value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DECODE.Key)
            {
                self.SendInvalidError(CPSErrorCodes.StunEncodeDecodeInvalidWhenConvSigIsNonAstroErrorCode);
            }
            else if (value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_ENCODE.Key ||
                     value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DECODEENCODE.Key)
            {
                self.SendInvalidError(CPSErrorCodes.StunEncodeDecodeInvalidWhenConvTxIsNotAstroErrorCode);
            }

            return false;
        }

        /// <summary>
        /// Non-ASTRO selective call and call alert are applicable only with rx other than ASTRO and
        /// signaling MDC or QCII. Signaling NONE makes them inapplicable.
        /// </summary>
        [HostNode("Applicable", "CnvPerNonASTROCallSelectiveCallRxTx_A9116")]
        [HostNode("Applicable", "CnvPerNonASTROCallCallAlertRxTx_A7588")]
        public static bool ConRxTypeIsNotAstroAndSigTypeIsMdcOrQciiOrDTMF(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            return (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                   && (sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key || sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key);
        }

        /// <summary>
        /// The non-ASTRO unmute type needs three things: signaling MDC or QCII, rx other than
        /// ASTRO, and a non-ASTRO selective call that decodes (DECODE or DECODEENCODE).
        /// </summary>
        [HostNode("Applicable", "CnvPerNonASTROCallUnmuteType_A9601")]
        public static bool ConCnvPerTypeIsMdcAndMdcBasicSelCallDecodeIsEnabled(INode self)
        {
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField mdcSelCallTxRx = self.GetSibling("CnvPerNonASTROCallSelectiveCallRxTx_A9116") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            bool sigTypeIsMdcOrQcii = sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key || sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key;
            bool isMdcBasicSelCallDecodeEncode = mdcSelCallTxRx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODE.Key || mdcSelCallTxRx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODEENCODE.Key;
            return ((sigTypeIsMdcOrQcii)
                    && (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key))
                    && isMdcBasicSelCallDecodeEncode;
        }

        /// <summary>
        /// The non-ASTRO in-call user alert needs a decoding non-ASTRO call alert, rx other than
        /// ASTRO, and signaling MDC or QCII.
        /// </summary>
        [HostNode("Applicable", "CnvPerNonASTROCallInCallUserAlertEnable_A8252")]
        public static bool ConMdcCaDecIsEnabledAndCnvPerRxSigTypeIsNotASTRO(INode self)
        {
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField callAlertTxRx = self.GetSibling("CnvPerNonASTROCallCallAlertRxTx_A7588") as IListField;
            bool callAlertTxRxIsDecodeOrDecodeEncode = callAlertTxRx.Value == CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DECODE.Key || callAlertTxRx.Value == CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DECODEENCODE.Key;
            bool sigTypeIsMdcOrQcii = sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key || sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key;
            return ((callAlertTxRxIsDecodeOrDecodeEncode)
                    && (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key))
                    && sigTypeIsMdcOrQcii;
        }

        /// <summary>
        /// Non-ASTRO auto select call transmit needs an encoding selective call (ENCODE or
        /// DECODEENCODE), rx other than ASTRO, and signaling exactly MDC. QCII, unlike in the
        /// handlers above, does not qualify.
        /// </summary>
        [HostNode("Applicable", "CnvPerNonASTROCallAutoSelectCallTransmit_A7520")]
        public static bool ConConventionalPerSignallingIsMDCAndSelCallEncodeEnabled(INode self)
        {
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField mdcSelCallTxRx = self.GetSibling("CnvPerNonASTROCallSelectiveCallRxTx_A9116") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return ((mdcSelCallTxRx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_ENCODE.Key || mdcSelCallTxRx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODEENCODE.Key)
                    && sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                    && (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key);
        }

        /// <summary>
        /// RTT button access is applicable only with tx voice other than ASTRO and signaling MDC.
        /// </summary>
        [HostNode("Applicable", "CnvPerNonASTROCallRTTButtonAccess_A8493")]
        public static bool ConTxTypeIsNotAstroAndSigTypeIsMdc(INode self)
        {
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField txSigTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            return (txSigTypeList.Value != CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    && (sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key);
        }

        /// <summary>
        /// Item validity for RTT button access. NONE always passes. MANUAL needs rx other than
        /// ASTRO, MDC signaling, not receive-only, tx NONASTRO, and repeater access on. AUTO needs
        /// all of these plus a RAC access type other than AUTO. All siblings are fetched before the
        /// value is checked, so they must exist even for NONE.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerNonASTROCallRTTButtonAccess_A8493")]
        public static bool ConCnvPerMdcRttButtonAccessIsNotAutoOrRepeaterAccessTypeIsNotAuto(INode self, string value)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IBoolField receiveOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField txSigTypeList = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IBoolField repeaterAccessBool = self.GetSibling("CnvPerRACRepeaterAccess_A8939") as IBoolField;

            if (value == CnvPerNonASTROCallRTTButtonAccess_A8493_Lov.ID_NONE.Key)
            {
                return true;
            }
            else if (value == CnvPerNonASTROCallRTTButtonAccess_A8493_Lov.ID_MANUAL.Key)
            {
                if ((rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                    && (sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                    && (!receiveOnlyBool.Value)
                    && (txSigTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key)
                    && repeaterAccessBool.Value)
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.CnvPerMdcRttButtonAccessIsManual);
            }
            else if (value == CnvPerNonASTROCallRTTButtonAccess_A8493_Lov.ID_AUTO.Key)
            {
                IListField rACAccessTypeList = self.GetSibling("CnvPerRACAccessType_A7388") as IListField;
                if ((rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                    && (sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                    && (!receiveOnlyBool.Value)
                    && (txSigTypeList.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key)
                    && (rACAccessTypeList.Value != CnvPerRACAccessType_A7388_Lov.ID_AUTO.Key)
                    && repeaterAccessBool.Value)
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.CnvPerMdcRttButtonAccessIsAuto);
            }
            self.SendInvalidError(CPSErrorCodes.CnvPerMdcRttButtonAccessInvalid);
            return false;
        }

        /// <summary>
        /// Unlimited calling needs MDC signaling, rx other than ASTRO, and at least one encoding
        /// call type. For example, call alert DECODE with selective call ENCODE qualifies, while
        /// both set to DECODE does not.
        /// </summary>
        [HostNode("Applicable", "CnvPerNonASTROCallUnlimitedCalling_A9597")]
        public static bool ConUnlimitedCalling(INode self)
        {
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField callAlertTxRx = self.GetSibling("CnvPerNonASTROCallCallAlertRxTx_A7588") as IListField;
            IListField selectiveCallRxTx = self.GetSibling("CnvPerNonASTROCallSelectiveCallRxTx_A9116") as IListField;
            return sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key
                    && rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key
                    && (callAlertTxRx.Value == CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_ENCODE.Key 
                        || callAlertTxRx.Value == CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DECODEENCODE.Key 
                        || selectiveCallRxTx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_ENCODE.Key
                        || selectiveCallRxTx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODEENCODE.Key);
        }
        /// <summary>
        /// The analog hot list item ID needs signaling exactly MDC, not just any type other than
        /// NONE, and rx other than ASTRO.
        /// </summary>
        [HostNode("Applicable", "CnvPerLabtoolAnalogHotListItemID_A21918")]
        public static bool ConRxTypeIsNotAstroAndSigTypeIsNotNone(INode self)
        {
            IListField sigTypeList = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return sigTypeList.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key
                   && rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key;
        }

        /// <summary>
        /// Phone access timing and auto access code are applicable only when phone operation is not
        /// NONE and the personality is not receive-only.
        /// </summary>
        [HostNode("Applicable", "CnvPerPhoneAccessTimingTable_A7387")]
        [HostNode("Applicable", "CnvPerPhoneAutoAccessCodeSelect_A7503")]
        public static bool ConCnvPhnIntrcntIsNotNoneAndCnvRxOnlyIsDisabled(INode self)
        {
            IListField phoneOperationList = self.GetSibling("CnvPerPhonePhoneOperation_A8703") as IListField;
            IBoolField receiveOnly = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            return phoneOperationList.Value != CnvPerPhonePhoneOperation_A8703_Lov.ID_NONE.Key && !receiveOnly.Value;
        }

        /// <summary>
        /// Item validity for phone operation. NONE and ANSWERONLY always pass. UNLIMITED and
        /// LISTONLY need the personality not to be receive-only, otherwise
        /// ConvPersonalityPhoneOutMode is reported. Any other item gets ConvPhoneOut.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerPhonePhoneOperation_A8703")]
        public static bool ConManAccLiveDialgIsDisabled(INode self, string value)
        {
            if (value == CnvPerPhonePhoneOperation_A8703_Lov.ID_NONE.Key
                || value == CnvPerPhonePhoneOperation_A8703_Lov.ID_ANSWERONLY.Key)
            {
                return true;
            }
            else if (value == CnvPerPhonePhoneOperation_A8703_Lov.ID_UNLIMITED.Key
                    || value == CnvPerPhonePhoneOperation_A8703_Lov.ID_LISTONLY.Key)
            {
                IBoolField rxOnlyBool = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
                if (!rxOnlyBool.Value)
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConvPersonalityPhoneOutMode);
                return false;
            }
            self.SendInvalidError(CPSErrorCodes.ConvPhoneOut);
            return false;
        }

        /// <summary>
        /// Talkgroup selection type and talkgroup list are applicable exactly when
        /// IsTalkgroupEnabled holds.
        /// </summary>
        [HostNode("Applicable", "CnvPerASTROTalkgroupOptionsSelectionType_A9112")]
        [HostNode("Applicable", "CnvPerASTROTalkgroupOptionsTalkgroupList_A9283")]
        public static bool ConAstroRxSigEnabledAndCnvTlkGrpEnIsEnabled(INode self)
        {
            return IsTalkgroupEnabled(self);
        }

        /// <summary>
        /// Valid check on the talkgroup enable flag. It fails only when the flag is on while rx is
        /// NONASTRO, with ConvPersonalityTalkGroupNotApplicableNonAstro. For example, talkgroup on
        /// with rx MIXEDMODE passes.
        /// </summary>
        [HostNode("Valid", "CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272")]
        public static bool ConTgEnabledWhenDvrsOperEnabledAndInvalidWhenTgEnabledIsAndRxVoiceSignlTypeIsNonAstro(INode self)
        {
            IBoolField talkgroupEnableBool = self as IBoolField;
            IListField rxVoiceSignalTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            if (!talkgroupEnableBool.Value || (rxVoiceSignalTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key))
            {
                return true;
            }

            self.SendInvalidError(CPSErrorCodes.ConvPersonalityTalkGroupNotApplicableNonAstro);
            return false;
        }

        /// <summary>
        /// The AG talkgroup ID uses the same condition as IsTalkgroupEnabled, written out inline.
        /// </summary>
        [HostNode("Applicable", "CnvPerAGAGTalkgroupID_A40157")]
        public static bool ConCnvPerSysTypeIsDVRSAndTalkgroupEn(INode self)
        {
            IBoolField actualTalkgroupBool = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return actualTalkgroupBool.Value && rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
        }

        /// <summary>
        /// AG secure strapping is applicable only when IsAGSecureClearStrappingApplicable holds,
        /// that is, talkgroup is enabled and the AG talkgroup ID is non-zero.
        /// </summary>
        [HostNode("Applicable", "CnvPerAGAGSecStrap_A40158")]
        public static bool ConCnvPerAGIDIsNotNoneWithSec(INode self)
        {
            return IsAGSecureClearStrappingApplicable(self);
        }

        /// <summary>
        /// AG key selection additionally needs the ASTRO system reference not to hold a prepend
        /// value, and AG strapping set to SECURE or SELECT. For example, strapping CLEAR hides the
        /// key selection even with a non-zero talkgroup ID.
        /// </summary>
        [HostNode("Applicable", "CnvPerAGAGKeySel_A40159")]
        public static bool ConCnvPerAGIDIsNotNoneWithSecAndSecStrap(INode self)
        {
            IListField secStrapList = self.GetSibling("CnvPerAGAGSecStrap_A40158") as IListField;
            IRefField recRefField = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            return IsAGSecureClearStrappingApplicable(self) && !recRefField.IsValuePrepend 
                    && ((secStrapList.Value == CnvPerAGAGSecStrap_A40158_Lov.ID_SECURE.Key) 
                    || (secStrapList.Value == CnvPerAGAGSecStrap_A40158_Lov.ID_SELECT.Key));
        }

        /// <summary>
        /// Visibility for ten AG and revert-talkgroup nodes. They are shown only when the ASTRO
        /// system reference holds a record rather than a prepend value and rx is not NONASTRO. This
        /// is separate from their applicability handlers, which look at talkgroup and strapping.
        /// </summary>
        [HostNode("Visible", "CnvPerAGAGSysID_A40156")]
        [HostNode("Visible", "CnvPerAGAGWACNID_A40155")]
        [HostNode("Visible", "CnvPerAGAGTalkgroupID_A40157")]
        [HostNode("Visible", "CnvPerAGAGSecStrap_A40158")]
        [HostNode("Visible", "CnvPerAGAGKeySel_A40159")]
        [HostNode("Visible", "CnvPerSignalingRevertTGWACNID_A40150")]
        [HostNode("Visible", "CnvPerSignalingRevertTGSYSID_A40151")]
        [HostNode("Visible", "CnvPerSignalingRevertTG_A40152")]
        [HostNode("Visible", "CnvPerSignalingRevertTGSecClearStrap_A40153")]
        [HostNode("Visible", "CnvPerSignalingRevertTGKeySel_A40154")]
        public static bool ConRefAstroSysIsDVRS(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IRefField recRefField = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            return !recRefField.IsValuePrepend 
                    && (rxSigTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);

        }

        #endregion //TAG 0x214

        #region TAG 0x215
        /// <summary>
        /// Valid check on mixed vote scan enable. It fails only when the flag is on while rx voice
        /// is MIXEDMODE. An off flag, or rx ASTRO or NONASTRO, passes.
        /// </summary>
        [HostNode("Valid", "CnvPerFeaturesMixedVoteScanEnable_A38723")]
        public static bool ConRxVoiceSignalTypeValidity_ScanMixedVoteScanEnable(INode self)
        {
            IBoolField mixedVoteScan = self as IBoolField;
            IListField rxVoiceSignalTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            if (mixedVoteScan.Value && rxVoiceSignalTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CnvPersonalityMixedVoteScanRxVoiceSignalTypeIncorrectErrorCode);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passive setter that forces ASTRO OTAR false when rx is NONASTRO. For any other rx type
        /// it leaves the flag untouched.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerSecureASTROOTAR_A7493")]
        public static void ConSetCnvAstroOtarValue_ASTROOTAR(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            if (rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
            {
                (self as IBoolField).Value = false;
            }
        }

        /// <summary>
        /// Passive setter for tx voice type, registered with Enforced = false. Rx NONASTRO writes
        /// NONASTRO, and rx ASTRO writes ASTRO. For rx MIXEDMODE nothing is written, so the
        /// existing tx choice stays and is then constrained by ConSetTxSigTypeWithDVRS.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerTxOptionsTxVoiceSignalType_A9574", Enforced = false)]
        public static void ConSetCnvAstroOtarValue_TxVoiceType(INode self)
        {
            IListField rxSigTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            if (rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
            {
                (self as IListField).Value = CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key;
            }
            else if (rxSigTypeList.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
            {
                (self as IListField).Value = CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key;
            }
        }

        /// <summary>
        /// Derives rx voice type from ConventionalPersonalityType. ASTRO and DVRS map to ASTRO;
        /// MDC, NOSIG and QCII map to NONASTRO; MIXEDMODE maps to MIXEDMODE. Any other personality
        /// type leaves the value as it is. Most applicability rules in this class key on the value
        /// written here.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerRxOptionsRxVoiceSignalType_A9044")]
        public static void SetRxVoiceTypeValueByPersonalityType(INode self)
        {
            IListField personalityType = self.GetSibling("ConventionalPersonalityType") as IListField;
            IListField rxVoiceSignalType = self as IListField;
            if (personalityType.Value == ConventionalPersonalityType_Lov.ID_ASTRO.Key || personalityType.Value == ConventionalPersonalityType_Lov.ID_DVRS.Key)
            {
                rxVoiceSignalType.Value = CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key;
            }
            else if (personalityType.Value == ConventionalPersonalityType_Lov.ID_MDC.Key
                    || personalityType.Value == ConventionalPersonalityType_Lov.ID_NOSIG.Key
                     || personalityType.Value == ConventionalPersonalityType_Lov.ID_QCII.Key)
            {
                rxVoiceSignalType.Value = CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
            }
            else if (personalityType.Value == ConventionalPersonalityType_Lov.ID_MIXEDMODE.Key)
            {
                rxVoiceSignalType.Value = CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key;
            }
        }

        /// <summary>
        /// Tx voice type and signaling type are applicable only for a MIXEDMODE personality. For
        /// the other personality types the passive setters derive these fields instead.
        /// </summary>
        [HostNode("Applicable", "CnvPerTxOptionsTxVoiceSignalType_A9574")]
        [HostNode("Applicable", "CnvPerSignalingSignalingType_A9129")]
        public static bool SetApplicableByRxVoiceType(INode self)
        {
            IListField personalityType = self.GetSibling("ConventionalPersonalityType") as IListField;
            if (personalityType.Value == ConventionalPersonalityType_Lov.ID_MIXEDMODE.Key)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Passive setter for signaling type, registered with Enforced = false. MDC maps to MDC,
        /// NOSIG to NONE, and QCII to QCII. ASTRO, DVRS and MIXEDMODE personalities write nothing
        /// and keep the current value.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerSignalingSignalingType_A9129", Enforced = false)]
        public static void SetNonASTROSigTypeValueByPersonalityType(INode self)
        {
            IListField personalityType = self.GetSibling("ConventionalPersonalityType") as IListField;
            IListField sigType = self as IListField;
            if (personalityType.Value == ConventionalPersonalityType_Lov.ID_MDC.Key)
            {
                sigType.Value = CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key;
            }
            else if (personalityType.Value == ConventionalPersonalityType_Lov.ID_NOSIG.Key)
            {
                sigType.Value = CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key;
            }
            else if (personalityType.Value == ConventionalPersonalityType_Lov.ID_QCII.Key)
            {
                sigType.Value = CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key;
            }
        }

        /// <summary>
        /// OTA radio alias update enable is applicable whenever the OTA radio alias type is
        /// anything other than DISABLED.
        /// </summary>
        [HostNode("Applicable", "CnvPerFeaturesOTARadioAliasUpdateEnable_A43059")]
        public static bool ConCnvPerOTARadioAliasUpdateEnableIsApp_Internal(INode self)
        {
            IListField OTARAliasTypeList = self.GetSibling("CnvPerFeaturesOTARadioAliasType_42784") as IListField;
            return OTARAliasTypeList.Value != CnvPerFeaturesOTARadioAliasType_42784_Lov.ID_DISABLED.Key;
        }

        #endregion //TAG 0x215

        #region Private Methods
        /// <summary>
        /// True when the ASTRO selective call setting decodes (DECODE or DECODEENCODE), whatever
        /// the rx type. It is used by the unmute rule validity.
        /// </summary>
        private static bool IsSelectiveCallDecodeDecodeEncode(INode self)
        {
            IListField cnvSelCallTxRxList = self.GetSibling("CnvPerASTROCallSelectiveCallRxTx_A9114") as IListField;
            return cnvSelCallTxRxList.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_DECODE.Key || cnvSelCallTxRxList.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_DECODEENCODE.Key;
        }

        /// <summary>
        /// True only when rx voice is ASTRO or MIXEDMODE and the talkgroup flag is on. It backs the
        /// revert talkgroup, talkgroup option and AG rules. For example, rx NONASTRO with the flag
        /// on still yields false.
        /// </summary>
        private static bool IsTalkgroupEnabled(INode self)
        {
            IBoolField talkgroupBoolean = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            IListField rxVoiceSignalTypeList = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            return rxVoiceSignalTypeList.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && talkgroupBoolean.Value;
        }

        /// <summary>
        /// True when IsTalkgroupEnabled holds and the AG talkgroup ID is non-zero. An ID of 0
        /// yields false even with talkgroup enabled, which hides AG strapping and key selection
        /// from applicability.
        /// </summary>
        private static bool IsAGSecureClearStrappingApplicable(INode self)
        {
            IIntegerField talkgroupInteger = self.GetSibling("CnvPerAGAGTalkgroupID_A40157") as IIntegerField;
            return IsTalkgroupEnabled(self) && talkgroupInteger.Value != 0;
        }
        #endregion //Private Methods

    }
}

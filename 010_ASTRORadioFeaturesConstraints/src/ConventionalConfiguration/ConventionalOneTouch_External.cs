/*
 * Holds the constraint rules for a conventional personality's one-touch feature and its index
 * field. Each public method carries attributes naming the field it serves, the aspect it decides
 * (applicability, allowed item value or validity) and the record sets it reads. Each method casts
 * the node to INodePath, fetches the enclosing ASTROConvPersonality record, reads its fields and
 * returns true or false. The validators report an error code through SendInvalidError before each
 * false. The two item-value validators differ by their ProductCPVersion attribute, and the later
 * one adds a display and ergonomics check for Status. Two private helpers check the system record
 * the personality references, and each index validator acts only for its own feature value.
 */
using System;
using System.Linq;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    /// <summary>
    /// The ConstraintSettingClass attribute ties every rule below to the ConventionalOneTouch
    /// setting at personality level.
    /// </summary>
    [ConstraintSettingClass("ConventionalOneTouch", ConstraintLevel.Personality)]
    public static class ConventionalOneTouch_External
    {

        #region access config

        /// <summary>
        /// Decides applicability of both the one-touch feature and index fields. It returns false
        /// only when the referenced ASTRO system has its RSI-sys flag set and the Rx voice signal
        /// type is ASTRO. For example, RSI flag true with Rx ASTRO gives false, while the same flag
        /// with Rx Mixed Mode gives true. No error is reported on false.
        /// </summary>
        [ReferSet("ASTROConvPersonality")]
        [HostNode(HostNodeFieldName.Applicable, "CnvPerOneTouchFeature_A19662")]
        [HostNode(HostNodeFieldName.Applicable, "CnvPerOneTouchIndex_A19663")]
        [ReferSet("ConventionalSystem")]
        public static bool ConRSISysIsEnabled(INode self)
        {
            INodePath self2 = (INodePath)self;
            // Every field read below comes from this one personality record, the one that owns the
            // node being checked.
            IRecord cnvPerRecord = self2.GetIntraTopSetRecord("ASTROConvPersonality");

            IListField sigType = cnvPerRecord.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IRecord cnvSys = (cnvPerRecord.GetField("CnvPerSignalingASTROSystem_A7498") as IRefField).SelRecord;
            // No selected system, or a field that is not an IBoolField, leaves rsiSys null. The
            // test below then fails and the fields stay applicable.
            IBoolField rsiSys = cnvSys == null ? null : cnvSys.GetField("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            // The RSI flag is tested before the signal type, so sigType is only read once a system
            // with the flag set is present.
            if (rsiSys != null && rsiSys.Value && sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                return false;

            return true;
        }

        /// <summary>
        /// Decides whether a candidate value of the one-touch feature list is allowed, given the
        /// personality's Rx and Tx voice signal types, signaling type, repeater access settings and
        /// referenced systems. Disabled, Phone, Select Call and Call Alert are always allowed.
        /// Status and Message depend on the signal types and the system's feature flags. RAB1, RAB2
        /// and RTT depend on repeater access and button settings. Values that match no branch are
        /// accepted.
        /// </summary>
        [HostNode(HostNodeFieldName.Valid_ItemValue, "CnvPerOneTouchFeature_A19662")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("ASTROConvPersonality")]
        [ProductCPVersion(Version = "-12.01.00")]
        public static bool ConIsCnvOneTouchFeatValid_Pre_R120000(INode self, string value)
        {
            INodePath self2 = (INodePath)self;
            IRecord cnvPerRecord = self2.GetIntraTopSetRecord("ASTROConvPersonality");

            // Either of these references may select no record. The helpers return false for a null
            // system, so the caller then reports its own error.
            IRecord asSys = (cnvPerRecord.GetField("CnvPerSignalingASTROSystem_A7498") as IRefField).SelRecord;
            IRecord mdcSys = (cnvPerRecord.GetField("CnvPerSignalingSystemNumber_A9243") as IRefField).SelRecord;
            IListField sigType = cnvPerRecord.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField txSigType = cnvPerRecord.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IBoolField receiveOnlyPer = cnvPerRecord.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField signalingType = cnvPerRecord.GetField("CnvPerSignalingSignalingType_A9129") as IListField;
            IBoolField raRepeater = cnvPerRecord.GetField("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IListField raType = cnvPerRecord.GetField("CnvPerRACAccessType_A7388") as IListField;
            IListField rttButton = cnvPerRecord.GetField("CnvPerNonASTROCallRTTButtonAccess_A8493") as IListField;

            // These four values need no further setting, so they pass without reading any field.
            if (value == CnvPerOneTouchFeature_A19662_Lov.ID_DISABLED.Key
                || value == CnvPerOneTouchFeature_A19662_Lov.ID_PHONE.Key
                || value == CnvPerOneTouchFeature_A19662_Lov.ID_SELECTCALL.Key
                || value == CnvPerOneTouchFeature_A19662_Lov.ID_CALLALERT.Key)
            {
                return true;
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_STATUS.Key)
            {
                // With an ASTRO Rx type, Status needs an ASTRO Tx type and an ASTRO or DVRS system
                // that has its Status flag on. A Tx mismatch and a failed system check both fall
                // through to the same error.
                if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    {
                        if (CheckASTROFeatureValid(receiveOnlyPer, asSys, "CnvSysFeaturesStatus_A9186"))
                            return true;
                    }

                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTRO_StatusRadioSetting);
                    return false;
                }
                else if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                {
                    // With a non-ASTRO Rx type, the Tx type must be non-ASTRO and the signaling
                    // type not None. The helper then also requires MDC signaling and an MDC system
                    // with Status on.
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                        && signalingType.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
                    {
                        if (CheckNonASTROFeatureValid(receiveOnlyPer, signalingType, mdcSys, "CnvSysFeaturesStatus_A9186"))
                            return true;
                    }

                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_Analog_StatusRadioSetting);
                    return false;
                }
                else if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)
                {
                    // In mixed mode the Tx type chooses the check. An ASTRO Tx type tests the
                    // ASTRO system, and any other Tx type goes to the non-ASTRO path. For example,
                    // Rx Mixed Mode with Tx non-ASTRO and MDC signaling checks the MDC system's
                    // Status flag.
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    {
                        if (CheckASTROFeatureValid(receiveOnlyPer, asSys, "CnvSysFeaturesStatus_A9186"))
                            return true;
                        else
                        {
                            self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTRO_StatusRadioSetting);
                            return false;
                        }
                    }
                    else
                    {
                        if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                            && signalingType.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
                        {
                            if (CheckNonASTROFeatureValid(receiveOnlyPer, signalingType, mdcSys, "CnvSysFeaturesStatus_A9186"))
                                return true;
                        }

                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_Analog_StatusRadioSetting);
                        return false;
                    }
                }
                else
                {
                    // An Rx type outside ASTRO, non-ASTRO and Mixed Mode is reported as out of
                    // range.
                    self.SendInvalidError(ASTROErrorCode.Common_EntityValueRange);
                    return false;
                }
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_MESSAGE.Key)
            {
                // Message follows the same Rx/Tx decision tree as Status. It checks the system's
                // Message flag instead and reports the Number error codes.
                if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    {
                        if (CheckASTROFeatureValid(receiveOnlyPer, asSys, "CnvSysFeaturesMessage_A8497"))
                            return true;
                    }
                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTRO_NumberRadioSetting);
                    return false;
                }
                else if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                        && signalingType.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
                    {
                        if (CheckNonASTROFeatureValid(receiveOnlyPer, signalingType, mdcSys, "CnvSysFeaturesMessage_A8497"))
                            return true;
                    }

                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_Analog_NumberRadioSetting);
                    return false;
                }
                else if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    {
                        if (CheckASTROFeatureValid(receiveOnlyPer, asSys, "CnvSysFeaturesMessage_A8497"))
                            return true;
                        else
                        {
                            self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTRO_NumberRadioSetting);
                            return false;
                        }
                    }
                    else
                    {
                        if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                            && signalingType.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
                        {
                            if (CheckNonASTROFeatureValid(receiveOnlyPer, signalingType, mdcSys, "CnvSysFeaturesMessage_A8497"))
                                return true;
                        }

                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_Analog_NumberRadioSetting);
                        return false;
                    }
                }
                else
                {
                    self.SendInvalidError(ASTROErrorCode.Common_EntityValueRange);
                    return false;
                }
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_RAB1_1.Key)
            {
                // RAB1 needs repeater access on with a Manual access type. Either missing gives
                // the RAB1 config error.
                if (raRepeater.Value && raType.Value == CnvPerRACAccessType_A7388_Lov.ID_MANUAL.Key)
                    return true;

                self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RAB1_Config);
                return false;
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_RAB2_1.Key)
            {
                // This field is read only here, because RAB2 also needs the second code type to be
                // something other than None on top of the RAB1 conditions.
                IListField colorCode = cnvPerRecord.GetField("CnvPerRACCodeType2_A8817") as IListField;
                if (raRepeater.Value && raType.Value == CnvPerRACAccessType_A7388_Lov.ID_MANUAL.Key
                    && colorCode.Value != CnvPerRACCodeType2_A8817_Lov.ID_NONE.Key)
                    return true;

                self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RAB2_Config);
                return false;
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_RTT.Key)
            {
                // RTT is refused outright for an ASTRO Rx type. Otherwise the Tx type must be
                // non-ASTRO, the personality not receive-only and signaling MDC, or the
                // signaling-type error is raised.
                if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                || sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                        && !receiveOnlyPer.Value && signalingType.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                    {
                        // Once the signaling is right, repeater access must be on and the RTT
                        // button access Manual. For example, repeater access on with button access
                        // other than Manual gives the button-config error.
                        if (raRepeater.Value && rttButton.Value == CnvPerNonASTROCallRTTButtonAccess_A8493_Lov.ID_MANUAL.Key)
                            return true;

                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RTT_ButtonConfig);
                        return false;
                    }
                    else
                    {
                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RTT_SigSysType);
                        return false;
                    }
                }
                else
                {
                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RTT_VoiceSignalType);
                    return false;
                }
            }

            // A value matching none of the branches above is accepted without a check.
            return true;
        }

        /// <summary>
        /// Same item-value rules as the earlier validator, under a 12.01.00 ProductCPVersion
        /// attribute. It also reads the Display, RadioErgonomicsWide and VirtualRadioModel sets so
        /// it can add one extra gate for Status.
        /// </summary>
        [HostNode(HostNodeFieldName.Valid_ItemValue, "CnvPerOneTouchFeature_A19662")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("Display")]
        [ProductCPVersion(Version = "12.01.00")]
        public static bool ConIsCnvOneTouchFeatValid_R120000(INode self, string value)
        {
            INodePath self2 = (INodePath)self;
            IRecord cnvPerRecord = self2.GetIntraTopSetRecord("ASTROConvPersonality");

            IRecord asSys = (cnvPerRecord.GetField("CnvPerSignalingASTROSystem_A7498") as IRefField).SelRecord;
            IRecord mdcSys = (cnvPerRecord.GetField("CnvPerSignalingSystemNumber_A9243") as IRefField).SelRecord;
            IListField sigType = cnvPerRecord.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField txSigType = cnvPerRecord.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IBoolField receiveOnlyPer = cnvPerRecord.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
            IListField signalingType = cnvPerRecord.GetField("CnvPerSignalingSignalingType_A9129") as IListField;
            IBoolField raRepeater = cnvPerRecord.GetField("CnvPerRACRepeaterAccess_A8939") as IBoolField;
            IListField raType = cnvPerRecord.GetField("CnvPerRACAccessType_A7388") as IListField;
            IListField rttButton = cnvPerRecord.GetField("CnvPerNonASTROCallRTTButtonAccess_A8493") as IListField;

            // Only the first record of each of these top-level sets is read.
            IRecord disp = self2.GetRecSetOfTopLevel("Display")[0];
            IListField homeStatFbackDelay = disp.GetField("RadioErgDispAdvanceStatusAutoExit_42158") as IListField;

            IRecord ergWide = self2.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField useHomeModeScreens = ergWide.GetField("RadErgoWideHomeModeHomeModeSelection_A8202") as IBoolField;

            // The model record is read only to find out whether the radio is portable, which
            // matters for the Status gate below.
            IRecord virtualModel = self2.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            if (value == CnvPerOneTouchFeature_A19662_Lov.ID_DISABLED.Key
                || value == CnvPerOneTouchFeature_A19662_Lov.ID_PHONE.Key
                || value == CnvPerOneTouchFeature_A19662_Lov.ID_SELECTCALL.Key
                || value == CnvPerOneTouchFeature_A19662_Lov.ID_CALLALERT.Key)
            {
                return true;
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_STATUS.Key)
            {
                // This gate runs before the signal-type checks, so its error takes precedence.
                // When the home-mode selection field is TieredOut on a portable model, Status is
                // allowed only if the status auto-exit setting is Always. Any other setting gives
                // the MachineStatusNotSupport error.
                if (useHomeModeScreens.TieredOut && UtilityMack.IsPortable(virtualModel))
                {
                    if (homeStatFbackDelay.Value != RadioErgDispAdvanceStatusAutoExit_42158_Lov.ID_ALWAYS.Key)
                    {
                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_MachineStatusNotSupport);
                        return false;
                    }
                }

                // From here on, Status follows the same Rx/Tx decision tree as the earlier
                // validator.
                if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    {
                        if (CheckASTROFeatureValid(receiveOnlyPer, asSys, "CnvSysFeaturesStatus_A9186"))
                            return true;
                    }

                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTRO_StatusRadioSetting);
                    return false;
                }
                else if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                        && signalingType.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
                    {
                        if (CheckNonASTROFeatureValid(receiveOnlyPer, signalingType, mdcSys, "CnvSysFeaturesStatus_A9186"))
                            return true;
                    }

                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_Analog_StatusRadioSetting);
                    return false;
                }
                else if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    {
                        if (CheckASTROFeatureValid(receiveOnlyPer, asSys, "CnvSysFeaturesStatus_A9186"))
                            return true;
                        else
                        {
                            self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTRO_StatusRadioSetting);
                            return false;
                        }
                    }
                    else
                    {
                        if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                            && signalingType.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
                        {
                            if (CheckNonASTROFeatureValid(receiveOnlyPer, signalingType, mdcSys, "CnvSysFeaturesStatus_A9186"))
                                return true;
                        }

                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_Analog_StatusRadioSetting);
                        return false;
                    }
                }
                else
                {
                    self.SendInvalidError(ASTROErrorCode.Common_EntityValueRange);
                    return false;
                }
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_MESSAGE.Key)
            {
                // Message has no display gate here. Its checks match the earlier validator.
                if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    {
                        if (CheckASTROFeatureValid(receiveOnlyPer, asSys, "CnvSysFeaturesMessage_A8497"))
                            return true;
                    }
                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTRO_NumberRadioSetting);
                    return false;
                }
                else if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                        && signalingType.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
                    {
                        if (CheckNonASTROFeatureValid(receiveOnlyPer, signalingType, mdcSys, "CnvSysFeaturesMessage_A8497"))
                            return true;
                    }

                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_Analog_NumberRadioSetting);
                    return false;
                }
                else if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                    {
                        if (CheckASTROFeatureValid(receiveOnlyPer, asSys, "CnvSysFeaturesMessage_A8497"))
                            return true;
                        else
                        {
                            self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTRO_NumberRadioSetting);
                            return false;
                        }
                    }
                    else
                    {
                        if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                            && signalingType.Value != CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
                        {
                            if (CheckNonASTROFeatureValid(receiveOnlyPer, signalingType, mdcSys, "CnvSysFeaturesMessage_A8497"))
                                return true;
                        }

                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_Analog_NumberRadioSetting);
                        return false;
                    }
                }
                else
                {
                    self.SendInvalidError(ASTROErrorCode.Common_EntityValueRange);
                    return false;
                }
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_RAB1_1.Key)
            {
                // The RAB1, RAB2 and RTT rules below are unchanged from the earlier validator.
                if (raRepeater.Value && raType.Value == CnvPerRACAccessType_A7388_Lov.ID_MANUAL.Key)
                    return true;

                self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RAB1_Config);
                return false;
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_RAB2_1.Key)
            {
                IListField colorCode = cnvPerRecord.GetField("CnvPerRACCodeType2_A8817") as IListField;
                if (raRepeater.Value && raType.Value == CnvPerRACAccessType_A7388_Lov.ID_MANUAL.Key
                    && colorCode.Value != CnvPerRACCodeType2_A8817_Lov.ID_NONE.Key)
                    return true;

                self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RAB2_Config);
                return false;
            }
            else if (value == CnvPerOneTouchFeature_A19662_Lov.ID_RTT.Key)
            {
                if (sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                || sigType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)
                {
                    if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                        && !receiveOnlyPer.Value && signalingType.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                    {
                        if (raRepeater.Value && rttButton.Value == CnvPerNonASTROCallRTTButtonAccess_A8493_Lov.ID_MANUAL.Key)
                            return true;

                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RTT_ButtonConfig);
                        return false;
                    }
                    else
                    {
                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RTT_SigSysType);
                        return false;
                    }
                }
                else
                {
                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_RTT_VoiceSignalType);
                    return false;
                }
            }

            // Values outside the listed feature keys are accepted, as before.
            return true;
        }

        /// <summary>
        /// Returns true only when a system record is selected, the personality is not receive-only,
        /// the system type is ASTRO or DVRS, and the feature flag named by fieldName is on. Callers
        /// pass either the Status or the Message flag name. For example, a DVRS system with Message
        /// on and receive-only off passes the Message check.
        /// </summary>
        private static bool CheckASTROFeatureValid(IBoolField receiveOnlyPer, IRecord cnvSys, string fieldName)
        {
            // No system selected means the feature cannot be supported, so the result is false and
            // the caller reports the error.
            if (cnvSys == null)
                return false;

            IListField sysType = cnvSys.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField status = cnvSys.GetField(fieldName) as IBoolField;
            if (!receiveOnlyPer.Value
                && (sysType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key || sysType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                && status.Value)
                return true;

            return false;
        }

        /// <summary>
        /// The non-ASTRO counterpart. It needs a selected system, a personality that is not
        /// receive-only, MDC signaling, an MDC system type and the named feature flag on. A
        /// signaling type that is neither None nor MDC passes the caller's pre-check but fails
        /// here.
        /// </summary>
        private static bool CheckNonASTROFeatureValid(IBoolField receiveOnlyPer, IListField signalingType, IRecord cnvSys, string fieldName)
        {
            if (cnvSys == null)
                return false;

            IListField sysType = cnvSys.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField status = cnvSys.GetField(fieldName) as IBoolField;
            // All four conditions must hold together. Any single one failing returns false.
            if (!receiveOnlyPer.Value
                && signalingType.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key
                && sysType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key
                && status.Value)
                return true;

            return false;
        }

        #endregion access config

        #region Validation

        /// <summary>
        /// Validates the index when the feature is Phone. Indexes of 1 to 100 must not exceed the
        /// number of items in the phone hot list. Other feature values, and indexes outside 1 to
        /// 100, pass without a check here.
        /// </summary>
        [HostNode(HostNodeFieldName.Valid, "CnvPerOneTouchIndex_A19663")]
        [ReferSet("PhoneHotList")]
        [ReferSet("PhoneHotItem")]
        public static bool conIsCnvOneTouchIndexValid_PhoneHot(INode self)
        {
            IIntegerField cnvPerOneTouchIndex = self as IIntegerField;
            // The feature value is read from the sibling field, because the meaning of the index
            // depends on which feature was chosen.
            IListField feat = self.GetSibling("CnvPerOneTouchFeature_A19662") as IListField;

            if (feat.Value == CnvPerOneTouchFeature_A19662_Lov.ID_PHONE.Key
                && cnvPerOneTouchIndex.Value > 0
                && cnvPerOneTouchIndex.Value <= 100)
            {
                INodePath self2 = (INodePath)self;
                IRecSet selSet = self2.GetRecSetOfTopLevel("PhoneHotList");
                // Only the first PhoneHotList record is counted. For example, with 3 hot items,
                // index 3 passes and index 4 reports the phone hot index error.
                if (cnvPerOneTouchIndex.Value > (selSet[0].GetChild("PhoneHotItem") as IRecSet).Cast<IRecord>().Count())
                {
                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_PhoneHotIndex);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the index for Select Call and Call Alert against the hot list matching the Tx
        /// voice signal type. The list sets are optional references, which is why a missing list
        /// selection is handled. A Tx type other than ASTRO or non-ASTRO is not checked here.
        /// </summary>
        [HostNode(HostNodeFieldName.Valid, "CnvPerOneTouchIndex_A19663")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ASTROConventionalHotList", Optional = true)]
        [ReferSet("ASTROConventionalHotItem", Optional = true)]
        [ReferSet("MDCConventionalHotList", Optional = true)]
        [ReferSet("MDCConventionalHotItem", Optional = true)]
        public static bool conIsCnvOneTouchIndexValid_ASTROConventionalHot(INode self)
        {
            IIntegerField cnvPerOneTouchIndex = self as IIntegerField;
            IListField feat = self.GetSibling("CnvPerOneTouchFeature_A19662") as IListField;

            if ((feat.Value == CnvPerOneTouchFeature_A19662_Lov.ID_SELECTCALL.Key
                || feat.Value == CnvPerOneTouchFeature_A19662_Lov.ID_CALLALERT.Key)
                && cnvPerOneTouchIndex.Value > 0
                && cnvPerOneTouchIndex.Value <= 100)
            {
                INodePath self2 = (INodePath)self;
                IRecord cnvPerRecord = self2.GetIntraTopSetRecord("ASTROConvPersonality");

                IListField txSigType = cnvPerRecord.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
                if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                {
                    IRefField asHotListRef = cnvPerRecord.GetField("CnvPerASTROCallASTROCallHotList_A7488") as IRefField;
                    // With no hot list selected the count is -1. Since the index here is at least
                    // 1, such a personality always fails with the ASTRO hot index error.
                    int asHots = (asHotListRef.SelRecord == null) ?
                            -1 : (asHotListRef.SelRecord.GetChild("ASTROConventionalHotItem") as IRecSet).Cast<IRecord>().Count();
                    // The index is 1-based, so it is valid when it is no greater than the item
                    // count. For example, with 5 items an index of 5 passes and 6 fails.
                    if (asHots >= cnvPerOneTouchIndex.Value)
                        return true;

                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_ASTROConventionalHotIndex);
                    return false;
                }
                else if (txSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key)
                {
                    // Non-ASTRO Tx uses the analog hot list referenced by this field and counts
                    // its MDC hot items.
                    IRefField mdcHotListRef = cnvPerRecord.GetField("CnvPerLabtoolAnalogHotListItemID_A21918") as IRefField;
                    int mdcHots = (mdcHotListRef.SelRecord == null) ?
                            -1 : (mdcHotListRef.SelRecord.GetChild("MDCConventionalHotItem") as IRecSet).Cast<IRecord>().Count();
                    if (mdcHots >= cnvPerOneTouchIndex.Value)
                        return true;

                    self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_MDCConventionalHotIndex);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the index for Status against the status alias list. Unlike the hot-list checks
        /// there is no upper bound of 100, only the item count. A missing alias list skips the
        /// check.
        /// </summary>
        [HostNode(HostNodeFieldName.Valid, "CnvPerOneTouchIndex_A19663")]
        [ReferSet("ConventionalStatusAliasList")]
        [ReferSet("ConventionalStatusAliasItem")]
        public static bool conIsCnvOneTouchIndexValid_ConventionalStatusAlias(INode self)
        {
            IIntegerField cnvPerOneTouchIndex = self as IIntegerField;
            IListField feat = self.GetSibling("CnvPerOneTouchFeature_A19662") as IListField;

            if (feat.Value == CnvPerOneTouchFeature_A19662_Lov.ID_STATUS.Key
                && cnvPerOneTouchIndex.Value > 0)
            {
                INodePath self2 = (INodePath)self;
                IRecSet selSet = self2.GetRecSetOfTopLevel("ConventionalStatusAliasList");

                // A null top-level set means no alias list exists. The index is then accepted
                // rather than reported.
                if (selSet != null)
                {
                    // For example, 4 alias items accept indexes 1 through 4, and index 5 reports
                    // the status alias index error.
                    if (cnvPerOneTouchIndex.Value > (selSet[0].GetChild("ConventionalStatusAliasItem") as IRecSet).Cast<IRecord>().Count())
                    {
                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_StatusAliasIndex);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The Message counterpart of the status alias check. A Message index above zero must not
        /// exceed the message alias item count, and a missing list is accepted.
        /// </summary>
        [HostNode(HostNodeFieldName.Valid, "CnvPerOneTouchIndex_A19663")]
        [ReferSet("ConventionalMessageAliasList")]
        [ReferSet("ConventionalMessageAliasItem")]
        public static bool conIsCnvOneTouchIndexValid_ConventionalMessageAlias(INode self)
        {
            IIntegerField cnvPerOneTouchIndex = self as IIntegerField;
            IListField feat = self.GetSibling("CnvPerOneTouchFeature_A19662") as IListField;

            if (feat.Value == CnvPerOneTouchFeature_A19662_Lov.ID_MESSAGE.Key
                && cnvPerOneTouchIndex.Value > 0)
            {
                INodePath self2 = (INodePath)self;
                IRecSet selSet = self2.GetRecSetOfTopLevel("ConventionalMessageAliasList");

                if (selSet != null)
                {
                    // Only the first message alias list record is counted. For example, 2 items
                    // with index 3 give the message alias index error.
                    if (cnvPerOneTouchIndex.Value > (selSet[0].GetChild("ConventionalMessageAliasItem") as IRecSet).Cast<IRecord>().Count())
                    {
                        self.SendInvalidError(ASTROErrorCode.CnvPerOneTouchFeat_MessageAliasIndex);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion Validation
    }
}

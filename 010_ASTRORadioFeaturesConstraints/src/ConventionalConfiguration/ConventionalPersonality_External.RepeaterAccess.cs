/*
 * Holds static rule methods that the attributes attach to nodes of a conventional personality.
 * They decide whether a value or record is valid, or whether a field is visible or applicable, for
 * repeater access, ASTRO calling, tactical inhibit and call alert settings. Each method reads its
 * host node and the sibling fields through GetSibling, follows reference fields into their
 * selected records, and sometimes reads the first record of a top-level set such as PhoneWide,
 * RadioWide or DVRSWide. Validity rules return true to accept; before returning false they call
 * SendInvalidError with a specific error code. Applicability bodies here return false without
 * sending an error, and several rules rely on shared helpers such as
 * IsSystemNotDVRSOrRxVoiceNonASTRO.
 */
using System;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Utility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    public static partial class ConventionalPersonality_External
    {
        /// <summary>
        /// Checks a candidate phone-operation value against the PhoneWide record. NONE, UNLIMITED
        /// and ANSWERONLY pass at once. LISTONLY passes only while the PhoneWide manual-access
        /// live-dialing flag is false. Any other value fails with the Error1 code, which is kept
        /// apart from the LISTONLY error.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerPhonePhoneOperation_A8703")]
        [ReferSetAttribute("PhoneWide")]
        public static bool ConManAccLiveDialgIsDisabled_PhoneWide(INode self, string value)
        {
            // Keys are compared with string ==, which is ordinal, so the candidate must match a
            // Lov key exactly, including case.
            if (value == CnvPerPhonePhoneOperation_A8703_Lov.ID_NONE.Key
                || value == CnvPerPhonePhoneOperation_A8703_Lov.ID_UNLIMITED.Key
                || value == CnvPerPhonePhoneOperation_A8703_Lov.ID_ANSWERONLY.Key)
                return true;
            else if (value == CnvPerPhonePhoneOperation_A8703_Lov.ID_LISTONLY.Key)
            {
                // Only the first PhoneWide record is read, so the set must hold at least one
                // record, and the field must be an IBoolField for the cast to yield a usable
                // value.
                var recSet = self.GetRecSetOfTopLevel("PhoneWide");
                var enableMASTYFeature = recSet[0].GetField("PhnWideGeneralManualAccessLiveDialing_A8462") as BL.Core.Interface.IBoolField;
                if (enableMASTYFeature.Value == false)
                    return true;
                else
                {
                    // LISTONLY combined with live dialing enabled is the only case that reaches
                    // this error code.
                    self.SendInvalidError(ASTRO_CommonError.ConManAccLiveDialgIsDisabled_PhoneWide_Error);
                    return false;
                }
            }
            else
            {
                self.SendInvalidError(ASTRO_CommonError.ConManAccLiveDialgIsDisabled_PhoneWide_Error1);
                return false;
            }
        }

        /// <summary>
        /// Validates the repeater-access bool for the variant tagged "-15.00.00". Disabled access
        /// passes. Enabled access passes in two cases: the selected ASTRO system is of type DVRS
        /// and Rx voice is not NONASTRO, or the personality is not receive-only, Tx voice is
        /// NONASTRO and the signaling type is MDC. Everything else sends the error.
        /// </summary>
        [HostNodeAttribute("Valid", "CnvPerRACRepeaterAccess_A8939")]
        [ReferSetAttribute("ConventionalSystem")]
        [ProductCPVersionAttribute(Version = "-15.00.00")]
        public static bool ConCnvPerRptrAccInvalidWhenEnabledAndCnvRxOnlyEnabledOrTxVoiceSignalTypeIsAstro(INode self)
        {
            // The host node itself is the repeater-access flag. Every other field read here is a
            // sibling in the same personality record.
            var enableRpt = self as BL.Core.Interface.IBoolField;
            var RxOnlyEnable = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as BL.Core.Interface.IBoolField;
            var sigTypValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as BL.Core.Interface.IListField;
            var rxFormatType = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as BL.Core.Interface.IListField;
            var refCnvPerSignalingASTROSystem = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as BL.Core.Interface.IRefField;
            var txFormatType = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as BL.Core.Interface.IListField;
            // Short-circuiting means that when access is disabled no other field is read, and the
            // SelRecord null test guards the GetField call in the DVRS clause. Example: access
            // enabled, no ASTRO system selected, not receive-only, Tx NONASTRO and signaling MDC
            // skips the DVRS clause at the null test and passes through the third clause.
            if (!enableRpt.Value
                ||
                ((enableRpt.Value && refCnvPerSignalingASTROSystem.SelRecord != null) &&
                 ((refCnvPerSignalingASTROSystem.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key) &&
                 rxFormatType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                ||
                (!RxOnlyEnable.Value
                 && txFormatType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key
                 && sigTypValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                )
            {
                return true;
            }
            else
            {
                self.SendInvalidError(ASTRO_CommonError.ConCnvPerRptrAccInvalidWhenEnabledAndCnvRxOnlyEnabledOrTxVoiceSignalTypeIsAstro_Error);
                return false;
            }
        }

        /// <summary>
        /// Same rule for the "15.00.00" variant, except the third clause drops the MDC signaling
        /// requirement. A personality that is not receive-only with Tx voice NONASTRO therefore
        /// passes whatever its signaling type, and the signaling field is not read at all.
        /// </summary>
        [HostNodeAttribute("Valid", "CnvPerRACRepeaterAccess_A8939")]
        [ReferSetAttribute("ConventionalSystem")]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        public static bool ConCnvPerRptrAccInvalidWhenEnabledAndCnvRxOnlyEnabledOrTxVoiceSignalTypeIsAstro_717(INode self)
        {
            var enableRpt = self as BL.Core.Interface.IBoolField;
            var RxOnlyEnable = self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as BL.Core.Interface.IBoolField;
            var rxFormatType = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as BL.Core.Interface.IListField;
            var txFormatType = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as BL.Core.Interface.IListField;
            var refCnvPerSignalingASTROSystem = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as BL.Core.Interface.IRefField;
            // Example: access enabled, receive-only on, no ASTRO system selected. The first clause
            // fails on the flag, the second at the null test, and the third on RxOnlyEnable, so
            // the error below is sent.
            if (!enableRpt.Value
                ||
                ((enableRpt.Value && refCnvPerSignalingASTROSystem.SelRecord != null) &&
                 ((refCnvPerSignalingASTROSystem.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key) &&
                 rxFormatType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                ||
                (!RxOnlyEnable.Value
                 && txFormatType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key)
                )
            {
                return true;
            }
            else
            {
                self.SendInvalidError(ASTRO_CommonError.ConCnvPerRptrAccInvalidWhenEnabledAndCnvRxOnlyEnabledOrTxVoiceSignalTypeIsAstro_717_Error);
                return false;
            }
        }

        /// <summary>
        /// Visibility of all nine listed repeater-access nodes comes entirely from the shared
        /// helper. They therefore show or hide together for the same personality state.
        /// </summary>
        [HostNodeAttribute("Visible", "CnvPerRACSingletone_A43073")]
        [HostNodeAttribute("Visible", "CnvPerRACToneSignalingSystem_A9392")]

        [HostNodeAttribute("Visible", "CnvPerRACMDCRepeaterID1_A8783")]
        [HostNodeAttribute("Visible", "CnvPerRACCodeType1_A7680")]

        [HostNodeAttribute("Visible", "CnvPerRACSingletone_A43072")]
        [HostNodeAttribute("Visible", "CnvPerRACMDCRepeaterID2_A8814")]
        [HostNodeAttribute("Visible", "CnvPerRACCodeType2_A8817")]

        [HostNodeAttribute("Visible", "CnvPerRACAccessType_A7388")]
        [HostNodeAttribute("Visible", "CnvPerRACRepeaterAccess_A8939")]
        [ReferSetAttribute("ConventionalSystem")]
        public static bool ConRefAstroSysIsNotDVRS(INode self)
        {
            return IsSystemNotDVRSOrRxVoiceNonASTRO(self);
        }

        /// <summary>
        /// Validates the second code-type value for "-15.00.00". NONE passes. MDC passes when the
        /// signaling type is MDC or when IsSystemNotDVRSOrRxVoiceNonASTRO returns false. Every
        /// other value, including SINGLETONE, falls through to the Error1 code.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerRACCodeType2_A8817")]
        [ReferSetAttribute("ConventionalSystem")]
        [ProductCPVersionAttribute(Version = "-15.00.00")]
        public static bool ConRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC(INode self, string value)
        {
            if (value == CnvPerRACCodeType2_A8817_Lov.ID_NONE.Key)
                return true;
            else if (value == CnvPerRACCodeType2_A8817_Lov.ID_MDC.Key)
            {
                var sigTypValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as BL.Core.Interface.IListField;
                // The helper is consulted only when the signaling type is not MDC, because ||
                // short-circuits.
                if ((sigTypValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key) || !IsSystemNotDVRSOrRxVoiceNonASTRO(self))
                    return true;
                else
                {
                    self.SendInvalidError(ASTRO_CommonError.ConRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC_Error);
                    return false;
                }
            }
            self.SendInvalidError(ASTRO_CommonError.ConRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC_Error1);
            return false;
        }

        /// <summary>
        /// The "15.00.00" variant accepts the same values as the older one and adds SINGLETONE,
        /// which is checked against the tone signaling system reference. The MDC branch and the
        /// fall-through error are unchanged.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerRACCodeType2_A8817")]
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("ToneSignalingList")]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        public static bool ConRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC_717(INode self, string value)
        {
            if (value == CnvPerRACCodeType2_A8817_Lov.ID_NONE.Key)
                return true;
            else if (value == CnvPerRACCodeType2_A8817_Lov.ID_SINGLETONE.Key)
            {
                var singleTone = self.GetSibling("CnvPerRACToneSignalingSystem_A9392") as BL.Core.Interface.IRefField;
                // SINGLETONE has three outcomes. A selected tone list of another type fails. No
                // selection while IsValuePrepend is true fails with the same error. No selection
                // without the prepend flag passes.
                if (singleTone.SelRecord != null)
                {
                    var toneSignalingList = singleTone.SelRecord.GetField("RadErgoAstroAlertingToneListType_A43068") as BL.Core.Interface.IListField;
                    if (toneSignalingList.Value != RadErgoAstroAlertingToneListType_A43068_Lov.ID_SINGLETONE.Key)
                    {
                        self.SendInvalidError(ASTRO_CommonError.ConRab2BtnEaTo2_7to10Index_InvalidError);
                        return false;
                    }
                }
                else if (singleTone.IsValuePrepend == true)
                {
                    self.SendInvalidError(ASTRO_CommonError.ConRab2BtnEaTo2_7to10Index_InvalidError);
                    return false;
                }

                return true;
            }
            else if (value == CnvPerRACCodeType2_A8817_Lov.ID_MDC.Key)
            {
                var sigTypValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as BL.Core.Interface.IListField;
                if ((sigTypValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key) || !IsSystemNotDVRSOrRxVoiceNonASTRO(self))
                    return true;
                else
                {
                    self.SendInvalidError(ASTRO_CommonError.ConRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC_Error);
                    return false;
                }
            }
            self.SendInvalidError(ASTRO_CommonError.ConRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC_Error1);
            return false;
        }

        /// <summary>
        /// Same structure for the first code-type node. Only the SINGLETONE key, under the
        /// tone-list checks, and the MDC key, under the signaling checks, can pass. Any other value
        /// is rejected with ConRab1EaTo1_3to6Index_InvalidError rather than the Error1 code used by
        /// the second code type.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerRACCodeType1_A7680")]
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("ToneSignalingList")]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        public static bool conRabBtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC(INode self, string value)
        {
            if (value == CnvPerRACCodeType1_A7680_Lov.ID_SINGLETONE.Key)
            {
                var singleTone = self.GetSibling("CnvPerRACToneSignalingSystem_A9392") as BL.Core.Interface.IRefField;
                // As in the second code-type rule, an empty selection fails only when
                // IsValuePrepend is true; without it the value is accepted.
                if (singleTone.SelRecord != null)
                {
                    var toneSignalingList = singleTone.SelRecord.GetField("RadErgoAstroAlertingToneListType_A43068") as BL.Core.Interface.IListField;
                    if (toneSignalingList.Value != RadErgoAstroAlertingToneListType_A43068_Lov.ID_SINGLETONE.Key)
                    {
                        self.SendInvalidError(ASTRO_CommonError.ConRab2BtnEaTo2_7to10Index_InvalidError);
                        return false;
                    }
                }
                else if (singleTone.IsValuePrepend == true)
                {
                    self.SendInvalidError(ASTRO_CommonError.ConRab2BtnEaTo2_7to10Index_InvalidError);
                    return false;
                }

                return true;
            }
            else if (value == CnvPerRACCodeType2_A8817_Lov.ID_MDC.Key)
            {
                var sigTypValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as BL.Core.Interface.IListField;
                if ((sigTypValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key) || !IsSystemNotDVRSOrRxVoiceNonASTRO(self))
                    return true;
                else
                {
                    self.SendInvalidError(ASTRO_CommonError.ConRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC_Error);
                    return false;
                }
            }
            self.SendInvalidError(ASTRO_CommonError.ConRab1EaTo1_3to6Index_InvalidError);
            return false;
        }

        /// <summary>
        /// Record-level validity for the astro alerting tone table, tagged "15.00.00". A record is
        /// accepted only when its list type is QCII; any other type sends
        /// ConRabSingletoneHostNodeNotValueError1.
        /// </summary>
        [HostNodeAttribute("Valid_Record", "CnvPerFeaturesAstroAlertingToneTable")]
        [ReferSetAttribute("ToneSignalingList")]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        public static bool ConToneSignalingValid_Recref_717(INode self, BL.Core.Interface.IRecord record)
        {
            var toneSignalingList = record.GetField("RadErgoAstroAlertingToneListType_A43068") as BL.Core.Interface.IListField;
            if (toneSignalingList.Value == RadErgoAstroAlertingToneListType_A43068_Lov.ID_QCII.Key)
            {
                return true;
            }
            self.SendInvalidError(ASTRO_CommonError.ConRabSingletoneHostNodeNotValueError1);
            return false;
        }

        /// <summary>
        /// Decides whether a tone signaling record may be chosen in the repeater-access tone
        /// signaling system reference. SINGLETONE records pass directly. Records of other types
        /// pass only when IsSystemNotDVRSOrRxVoiceNonASTRO returns false, and the helper is not
        /// called for SINGLETONE records.
        /// </summary>
        [HostNodeAttribute("Valid_Record", "CnvPerRACToneSignalingSystem_A9392")]
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("ToneSignalingList")]
        public static bool ConSingletoneListSelectionValid(INode self, BL.Core.Interface.IRecord record)
        {
            var toneSignalingList = record.GetField("RadErgoAstroAlertingToneListType_A43068") as BL.Core.Interface.IListField;
            if ((toneSignalingList.Value == RadErgoAstroAlertingToneListType_A43068_Lov.ID_SINGLETONE.Key) || (!IsSystemNotDVRSOrRxVoiceNonASTRO(self)))
            {
                return true;
            }
            self.SendInvalidError(ASTRO_CommonError.ConRab2BtnEaTo2_7to10Index_InvalidError);
            return false;
        }

        /// <summary>
        /// Both single-tone nodes are applicable only when the selected tone signaling record has
        /// list type SINGLETONE. An empty selection, or a record of another type, returns false
        /// whether or not IsValuePrepend is set.
        /// </summary>
        [HostNodeAttribute("Applicable", "CnvPerRACSingletone_A43072")]
        [HostNodeAttribute("Applicable", "CnvPerRACSingletone_A43073")]
        [ReferSetAttribute("ToneSignalingList")]
        public static bool ConSingletoneListSelectionIsSingletone(INode self)
        {
            var singleTone = self.GetSibling("CnvPerRACToneSignalingSystem_A9392") as BL.Core.Interface.IRefField;
            if (singleTone.SelRecord != null)
            {
                var toneSignalingList = singleTone.SelRecord.GetField("RadErgoAstroAlertingToneListType_A43068") as BL.Core.Interface.IListField;
                if (toneSignalingList.Value == RadErgoAstroAlertingToneListType_A43068_Lov.ID_SINGLETONE.Key)
                    return true;
            }
            else if (singleTone.IsValuePrepend == true)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// The ASTRO call hot list stays applicable unless the selected ASTRO system holds a true
        /// RSI flag. With no selection, or a record where that field is not an IBoolField and the
        /// cast yields null, it remains applicable.
        /// </summary>
        [HostNodeAttribute("Applicable", "CnvPerASTROCallASTROCallHotList_A7488")]
        [ReferSetAttribute("ConventionalSystem")]
        public static bool ConConventionalSignallingIsNotNonAstro(INode self)
        {
            var refCnvPerSignalingASTROSystem = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as BL.Core.Interface.IRefField;
            if (refCnvPerSignalingASTROSystem.SelRecord != null)
            {
                var isRSI = refCnvPerSignalingASTROSystem.SelRecord.GetField("ConvConfigConvSystemFeatRSISys_A41838") as BL.Core.Interface.IBoolField;
                if (isRSI != null && isRSI.Value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applicability of unlimited calling splits on whether UtilityMack.IsPortable reports the
        /// VirtualRadioModel record as portable. Non-portable radios are excluded when
        /// IsRSISystemEnabled holds, and otherwise defer to
        /// SelectiveEncodeDecodeEncodeCallAlertEncodeDecodeEncodeRxVoiceNotNonASTRO. Portable
        /// radios take that helper's true result directly; on false they fall back to the tactical
        /// inhibit conditions.
        /// </summary>
        [HostNodeAttribute("Applicable", "CnvPerASTROCallASTROUnlimitedCalling_A7501")]
        [ReferSetAttribute("VirtualRadioModel")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("ConventionalSystem")]
        public static bool ConCnvPerAstroRxSigIsEnaAndCnvPerAstroCaEncIsEnaOrCnvPerAstroBasicScEncIsEna(INode self)
        {
            var refCnvPerSignalingASTROSystem = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as BL.Core.Interface.IRefField;
            var radio = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsPortable(radio))
            {
                // On the portable fallback the node is applicable only if all of these hold:
                // tactical inhibit is enabled in RadioWide, Rx voice is not NONASTRO, the system
                // is not DVRS and is not an empty prepended selection, and kill or stun is set to
                // an encoding mode.
                if (!SelectiveEncodeDecodeEncodeCallAlertEncodeDecodeEncodeRxVoiceNotNonASTRO(self))
                {
                    // Indexes the first RadioWide record directly, so that set must not be empty
                    // on this path.
                    var radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
                    BL.Core.Interface.IBoolField field = radioWide.GetField("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405") as BL.Core.Interface.IBoolField;
                    if (!field.Value)
                    {
                        return false;
                    }

                    var rxSignalingType = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as BL.Core.Interface.IListField;
                    if (rxSignalingType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                    {
                        BL.Core.Interface.IListField sysType;
                        // A missing selection with IsValuePrepend false skips the DVRS test and
                        // continues to the kill and stun check.
                        if (refCnvPerSignalingASTROSystem.SelRecord != null)
                        {
                            sysType = refCnvPerSignalingASTROSystem.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as BL.Core.Interface.IListField;
                            if (sysType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                            {
                                return false;
                            }
                        }
                        else if (refCnvPerSignalingASTROSystem.IsValuePrepend == true)
                        {
                            return false;
                        }

                        var tacticalInhibitKillOperation = self.GetSibling("CnvPerTacticalInhibitKillOperation_A41553") as BL.Core.Interface.IListField;
                        var tacticalInhibitStunOperation = self.GetSibling("CnvPerTacticalInhibitStunOperation_A41557") as BL.Core.Interface.IListField;
                        // Example: kill DISABLED and stun ENCODE gives true. Kill and stun both
                        // DISABLED gives false. Either operation set to ENCODE or DECODEENCODE is
                        // enough.
                        return tacticalInhibitKillOperation.Value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_ENCODE.Key
                            || tacticalInhibitKillOperation.Value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DECODEENCODE.Key
                            || tacticalInhibitStunOperation.Value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_ENCODE.Key
                            || tacticalInhibitStunOperation.Value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DECODEENCODE.Key;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
          }
            else
            {
                // The RSI check comes before the helper, so an RSI system makes the node not
                // applicable whatever the helper would return.
                if ( IsRSISystemEnabled(self))
                {
                    return false;
                }
                else
                    return SelectiveEncodeDecodeEncodeCallAlertEncodeDecodeEncodeRxVoiceNotNonASTRO(self);
            }
        }

        /// <summary>
        /// Auto selective call transmit is not applicable on an RSI system. Otherwise
        /// IsSystemNoneOrNotDVRS decides, and it is evaluated only after the RSI test.
        /// </summary>
        [HostNodeAttribute("Applicable", "CnvPerASTROCallAutoSelectiveCallTransmit_A7518")]
        [ReferSetAttribute("ConventionalSystem")]
        public static bool ConAstroBasicSelCallEncIsEnabled(INode self)
        {
            if (IsRSISystemEnabled(self))
            {
               return false;
            }
            return IsSystemNoneOrNotDVRS(self);
        }

        /// <summary>
        /// Call alert Rx/Tx is not applicable only when three conditions hold together: DVRS
        /// hardware is enabled in the first DVRSWide record, the selected DVRS profile activates
        /// remotely via call alert, and the node's current value is DISABLED. Every other
        /// combination, including no profile selected, is applicable.
        /// </summary>
        [HostNodeAttribute("Applicable", "CnvPerASTROCallCallAlertRxTx_A7586")]
        [ReferSetAttribute("DVRSWide")]
        [ReferSetAttribute("DVRSProfiles")]
        public static bool ConCnvAstroDVRSActViaCallAlertApp(INode self)
        {
            var recSet = self.GetRecSetOfTopLevel("DVRSWide");
            var dvrsValue = recSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as BL.Core.Interface.IBoolField;
            if (dvrsValue.Value)
            {
                var refDVRSProf = self.GetSibling("CnvPerFeaturesDVRSProf_A41794") as BL.Core.Interface.IRefField;
                // Here the host node is read as a list field so that its current value, not a
                // candidate, is tested.
                var rxTxValue = self as BL.Core.Interface.IListField;
                if (refDVRSProf.SelRecord != null && (refDVRSProf.SelRecord.GetField("DVRSProfGeneralDVRSRemoteActivation_A41800") as BL.Core.Interface.IListField).Value == DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key && rxTxValue.Value == CnvPerASTROCallCallAlertRxTx_A7586_Lov.ID_DISABLED.Key)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validity counterpart for call alert Rx/Tx. When Rx voice is not NONASTRO and DVRS
        /// hardware is enabled, a profile set to via-call-alert activation rejects every candidate
        /// except DISABLED. Once DISABLED is stored under such a profile, the applicability rule
        /// above turns the node off.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerASTROCallCallAlertRxTx_A7586")]
        [ReferSetAttribute("DVRSWide")]
        [ReferSetAttribute("DVRSProfiles")]
        public static bool ConCnvAstroDVRSActViaCallAlertValid(INode self, string value)
        {
            var recSet = self.GetRecSetOfTopLevel("DVRSWide");
            var dvrsValue = recSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as BL.Core.Interface.IBoolField;
            var rxSignalingType = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as BL.Core.Interface.IListField;
            // The DVRSWide flag is read before this test, so the first DVRSWide record must exist
            // even when Rx voice is NONASTRO.
            if (rxSignalingType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && dvrsValue.Value)
            {
                var refDVRSProf = self.GetSibling("CnvPerFeaturesDVRSProf_A41794") as BL.Core.Interface.IRefField;
                if (refDVRSProf.SelRecord != null && (refDVRSProf.SelRecord.GetField("DVRSProfGeneralDVRSRemoteActivation_A41800") as BL.Core.Interface.IListField).Value == DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key && value != CnvPerASTROCallCallAlertRxTx_A7586_Lov.ID_DISABLED.Key)
                {
                    self.SendInvalidError(ASTRO_CommonError.ConCnvAstroDVRSActViaCallAlertValid_Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Kill and stun are applicable only while tactical inhibit is enabled in the first
        /// RadioWide record. The method that follows covers the same two nodes and checks the
        /// system type instead.
        /// </summary>
        [HostNodeAttribute("Applicable", "CnvPerTacticalInhibitKillOperation_A41553")]
        [HostNodeAttribute("Applicable", "CnvPerTacticalInhibitStunOperation_A41557")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("ConventionalSystem")]
        public static bool ConTacticalInhibitEnAndTxSignalTypeIsAstro_RadioWide(INode self)
        {
            var recSet = self.GetRecSetOfTopLevel("RadioWide");
            var tacticalInhibitValue = recSet[0].GetField("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405") as BL.Core.Interface.IBoolField;
            if (!tacticalInhibitValue.Value)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Kill and stun are not applicable when the selected ASTRO system is DVRS, or when nothing
        /// is selected and IsValuePrepend is true. With no selection and no prepend flag they stay
        /// applicable.
        /// </summary>
        [HostNodeAttribute("Applicable", "CnvPerTacticalInhibitKillOperation_A41553")]
        [HostNodeAttribute("Applicable", "CnvPerTacticalInhibitStunOperation_A41557")]
        [ReferSetAttribute("ConventionalSystem")]
        public static bool ConTacticalInhibitEnAndTxSignalTypeIsAstro_System(INode self)
        {
            var refCnvPerSignalingASTROSystem = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as BL.Core.Interface.IRefField;
            if (refCnvPerSignalingASTROSystem.SelRecord != null)
            {
                var sysType = refCnvPerSignalingASTROSystem.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as BL.Core.Interface.IListField;
                if (sysType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                {
                    return false;
                }
            }
            else if (refCnvPerSignalingASTROSystem.IsValuePrepend == true)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// DISABLED is always a valid kill value. Any other value passes only if
        /// IsKillStunOperationValid returns true for this node, and the helper is not consulted for
        /// DISABLED.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerTacticalInhibitKillOperation_A41553")]
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("DataProfiles")]
        public static bool ConKillEncodeDecodeBasedOnRxTxOption(INode self, string value)
        {
            if (value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            else if (IsKillStunOperationValid(self))
            {
                return true;
            }
            self.SendInvalidError(ASTRO_CommonError.ConInvalidValueInKillOptionNotEncodeOrDecodeAndEncodeWithoutSetTxAndRxType_Error);
            return false;
        }

        /// <summary>
        /// Mirrors the kill rule for the stun node; the two differ only in the error code sent.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerTacticalInhibitStunOperation_A41557")]
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("DataProfiles")]
        public static bool ConStunEncodeDecodeBasedOnRxTxOption(INode self, string value)
        {
            if (value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            else if (IsKillStunOperationValid(self))
            {
                return true;
            }
            self.SendInvalidError(ASTRO_CommonError.ConInvalidValueInStunOptionNotEncodeOrDecodeAndEncode_Error);
            return false;
        }

        /// <summary>
        /// Validates the non-ASTRO call alert value for "-12.00.00". With no signaling system
        /// selected, any value passes. With one selected, the value passes only when the signaling
        /// type is MDC and either the record's additional MDC PID flag is false or the value is
        /// DISABLED.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerNonASTROCallCallAlertRxTx_A7588")]
        [ReferSetAttribute("ConventionalSystem")]
        [ProductCPVersionAttribute(Version = "-12.00.00")]
        public static bool ConNonAstroSeleCallNotDecOrNonAstroCallAlertNotDecOrMDCSigNotDvrsViaCallAlert(INode self, string value)
        {
            var refCnvPerSignalingSystemNumberCialgSigtype = self.GetSibling("CnvPerSignalingSystemNumber_A9243") as BL.Core.Interface.IRefField;
            var signalingSys = refCnvPerSignalingSystemNumberCialgSigtype.SelRecord;
            if (signalingSys != null)
            {
                var sigTypValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as BL.Core.Interface.IListField;
                // isValid starts false and is set only in the MDC branch, so any non-MDC signaling
                // type fails once a signaling system is selected. Example: MDC signaling, PID flag
                // true, value DISABLED gives true; the same setup with any other value sends the
                // error.
                var isValid = false;
                if (sigTypValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                {
                    var pid = signalingSys.GetField("CnvSysGeneralAdditionalMDCPID_A41761") as BL.Core.Interface.IBoolField;
                    isValid = !pid.Value || value == CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DISABLED.Key;
                }
                if (!isValid)
                {
                    self.SendInvalidError(ASTRO_CommonError.ConNonAstroSeleCallNotDecOrNonAstroCallAlertNotDecOrMDCSigNotDvrsViaCallAlert_Error);
                    return false;
                }
            }

            return true;
        }
    }
}

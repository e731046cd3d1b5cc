/*
 * Constraint rules for a conventional personality record, bound to host fields through attributes
 * as Visible, Applicable, Valid or Valid_Record checks. Each rule reads sibling fields of the node
 * being evaluated, follows reference fields to the selected conventional system, KMF profile or
 * data profile, and reads the first record of top-level sets such as SecureWide, RadioWide and
 * DVRSWide. Validity rules that fail call SendInvalidError with a CPS error code before returning
 * false, except where noted. The private helpers hold the repeated tests: whether the selected
 * system is DVRS, whether RSI applies, and whether ASTRO OTAR is in effect. No state is kept
 * between calls, so the rules can be evaluated in any order.
 */
using System;
using ASK.Core;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Consts;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    [ConstraintSettingClass("ASTROConvPersonality", ConstraintLevel.Record)]
    public static partial class ConventionalPersonality_External
    {
        #region  ConRefAstroSysIsDVRS

        /// <summary>
        /// Drives visibility of the revert and AG talkgroup fields and applicability of two of them
        /// from the ASTRO system reference. It returns true when nothing is selected and no prepend
        /// value is shown, true when the selected system's type is DVRS, and false in the remaining
        /// cases: a prepend value with no record, or a selected non-DVRS system.
        /// </summary>
        [ReferSet("ConventionalSystem")]
        [HostNode("Visible", "CnvPerSignalingRevertTG_A40152")]
        [HostNode("Visible", "CnvPerSignalingRevertTGSYSID_A40151")]
        [HostNode("Visible", "CnvPerSignalingRevertTGWACNID_A40150")]
        [HostNode("Visible", "CnvPerAGAGSecStrap_A40158")]
        [HostNode("Visible", "CnvPerAGAGKeySel_A40159")]
        [HostNode("Visible", "CnvPerAGAGTalkgroupID_A40157")]
        [HostNode("Visible", "CnvPerAGAGWACNID_A40155")]
        [HostNode("Visible", "CnvPerAGAGSysID_A40156")]
        [HostNode("Visible", "CnvPerSignalingRevertTGSecClearStrap_A40153")]
        [HostNode("Visible", "CnvPerSignalingRevertTGKeySel_A40154")]
        [HostNode("Applicable", "CnvPerAGAGTalkgroupID_A40157")]
        [HostNode("Applicable", "CnvPerAGAGKeySel_A40159")]
        public static bool ConRefAstroSysIsDVRS(INode self)
        {
            IRefField recset = (IRefField)self.GetSibling("CnvPerSignalingASTROSystem_A7498");
            // A prepend value with no record falls through to the final false, so the fields hide
            // in that state even though they show when the reference is plainly empty.
            if (recset.SelRecord == null && recset.IsValuePrepend == false)
            {
                return true;
            }
            else if (recset.SelRecord != null)
            {
                IListField field = ((INodePath)recset.SelRecord).GetField("CnvSysGeneralSystemType_A13262") as IListField;
                return field.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key;
            }
            return false;

        }

        #endregion

        #region ConDvrsAgKeySelValid

        /// <summary>
        /// Valid_Record check on a candidate key record for the AG key, both secure key selections
        /// and the revert TG key. The candidate is accepted outright unless ASTRO OTAR is on for
        /// this personality, the RX voice type is not NONASTRO, and SecureWide has hardware secure
        /// operation with both OTAR enables set. In that case, with a KMF profile selected, the
        /// candidate must be one of the profile's hardware key references.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerAGAGKeySel_A40159")]
        [ReferSet("SecureWide")]
        [ReferSet("EncryptionKeyList")]
        [ReferSet("SecureHardwareEncryptionKeyReferencesList")]
        [ReferSet("SecureKMFProfile")]
        [HostNode("Valid_Record", "CnvPerSecureKeySelection1_A8368")]
        [HostNode("Valid_Record", "CnvPerSecureKeySelection2_A8369")]
        [HostNode("Valid_Record", "CnvPerSignalingRevertTGKeySel_A40154")]
        public static bool ConDvrsAgKeySelValid(INode self, IRecord record)
        {
            // Only the first SecureWide record is consulted; the check assumes that set holds at
            // least one record.
            IRecord secWideRecord = self.GetRecSetOfTopLevel("SecureWide")[0];

            IBoolField astroOTAR = (IBoolField)self.GetSibling("CnvPerSecureASTROOTAR_A7493");
            IRefField kmfProfileIndex = (IRefField)self.GetSibling("CnvPerSecureKMFProfileIndex_A8381");
            IListField rxVoiceSignalType = (IListField)self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
            // Any one of these conditions makes the key restriction irrelevant, so the candidate
            // passes without consulting the KMF profile.
            if (!astroOTAR.Value || rxVoiceSignalType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key  || !IsASTROOTARApplicable(secWideRecord))
            {
                return true;
            }
            else
            {
                // With no KMF profile there is no key list to check against, so any key is
                // accepted.
                if (kmfProfileIndex.SelRecord == null)
                {
                    return true;

                }
                IRecSet hKeyReference = kmfProfileIndex.SelRecord.GetRecSetFromSelf("SecureHardwareEncryptionKeyReferencesList");
                IRefField hKeyField = null;
                // The comparison is by reference identity on the interface, so the candidate must
                // be the same record object the profile's reference points at.
                foreach (IRecord secRecord in hKeyReference)
                {
                    hKeyField = (IRefField)secRecord.GetField("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194");
                    if (hKeyField.SelRecord == record)
                    {
                        return true;
                    }
                }
                // The host field's name selects the error code; both secure key selections share
                // one code. A host name outside these four returns false without reporting an
                // error.
                IRefField field = (IRefField)self;
                if (field.Name == "CnvPerAGAGKeySel_A40159")
                {
                    self.SendInvalidError(CPSErrorCodes.DvrsAgKeySelInvalid);
                }
                else if (field.Name == "CnvPerSecureKeySelection1_A8368")
                {
                    self.SendInvalidError(CPSErrorCodes.SecureKeySelectionInvalid);
                }
                else if (field.Name == "CnvPerSecureKeySelection2_A8369")
                {
                    self.SendInvalidError(CPSErrorCodes.SecureKeySelectionInvalid);
                }
                else if (field.Name == "CnvPerSignalingRevertTGKeySel_A40154")
                {
                    self.SendInvalidError(CPSErrorCodes.RevertTGKeySelInvalid);
                }
                return false;
            }
        }

        #endregion ConDvrsAgKeySelValid

        #region ConRxSigTypeIsNotNonAstroAndTxPwrLevelHigh

        /// <summary>
        /// Applicable check for adaptive power. Under an RSI system (selected system has RSI on and
        /// RX voice type is ASTRO) the field is applicable only while its own value is true;
        /// otherwise it is always applicable. Together with the Valid check below, the field stays
        /// editable under RSI only in the set state, which that check rejects, so the user can
        /// clear it and it then becomes inapplicable.
        /// </summary>
        [ReferSet("ConventionalSystem")]
        [HostNode("Applicable", "CnvPerTxOptionsAdaptivePower_A7405")]
        public static bool ConRxSigTypeIsNotNonAstroAndTxPwrLevelHigh(INode self)
        {
            if (IsRSISystemEnabled(self))
            {
                if (!((IBoolField)self).Value)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        #endregion

        #region ConRSISystemIsDisabledAndAdaptivePower

        /// <summary>
        /// Rejects adaptive power being on while the RSI condition holds; with no selected system
        /// or a non-ASTRO RX type it always passes.
        /// </summary>
        [HostNode("Valid", "CnvPerTxOptionsAdaptivePower_A7405")]
        [ReferSet("ConventionalSystem")]
        public static bool ConRSISystemIsDisabledAndAdaptivePower(INode self)
        {
            if (IsRSISystemEnabled(self))
            {
                if (((IBoolField)self).Value)
                {
                    self.SendInvalidError(CPSErrorCodes.AdaptivePowerUsingSystemDisableRSI);
                    return false;
                }
            }

            return true;
        }

        #endregion
        #region ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable7155

        /// <summary>
        /// Applicability of DTMF mic enable and the hot keypad for product versions 14.00.00 to
        /// 14.01.00. The rule splits on radio model: Freon models apply a DVRS-aware rule, and all
        /// other models apply the same rule as the Q1 variant below.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Applicable", "CnvPerFeatureDTMFMicEn_A42481")]
        [HostNode("Applicable", "CnvPerLabtoolHotKeypad_A8208")]
        [ProductCPVersion(Version = "14.00.00-14.01.00")]
        public static bool ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable7155(INode self)
        {
            IListField listField1 = (IListField)(self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574"));
            IListField listField2 = (IListField)(self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044"));
            IBoolField boolField = (IBoolField)(self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916"));
            IRecord virOptionModel = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // Reads a boolean option from the virtual radio options record; it only affects the
            // non-Freon branch.
            bool  hiddenAttribute = ((IBoolField)(((INodePath)virOptionModel).GetField("RadInfoLabtoolAstroAlertingOperHOption"))).Value;
            IRefField refField = (IRefField)(self.GetSibling("CnvPerSignalingASTROSystem_A7498"));
            IRecord sysRecord = refField.SelRecord;
            IRecord radioVirOptionRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // Freon example: not receive-only, TX type not ASTRO, and a selected system of type
            // DVRS with RX type ASTRO gives false, because neither the no-DVRS nor the non-ASTRO
            // RX condition holds; the same settings with no system selected give true.
            if (UtilityMack.IsFreon(radioVirOptionRecord))
            {
                if (boolField.Value == false && listField1.Value != CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key
                    && (IsSystemNoneOrNotDVRS(self) || listField2.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key  ))
                {
                    return true;
                }
            }
            else
            {
                // Non-Freon models ignore the system and RX type: a set alerting option makes the
                // fields applicable even with ASTRO TX, but receive-only always makes them
                // inapplicable.
                if (boolField.Value == false && (listField1.Value != CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key || hiddenAttribute==true))
                {
                    return true;
                }
            }
            
            return false;
        }

        #endregion ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable7155

        #region ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable7155Q1

        /// <summary>
        /// Variant bound to product version 14.01.00 only. It applies the non-Freon rule to every
        /// radio model: applicable when the personality is not receive-only and either the TX voice
        /// type is not ASTRO or the alerting option is set.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Applicable", "CnvPerFeatureDTMFMicEn_A42481")]
        [HostNode("Applicable", "CnvPerLabtoolHotKeypad_A8208")]
        [ProductCPVersion(Version = "14.01.00")]
        public static bool ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable7155Q1(INode self)
        {
            IListField listField1 = (IListField)(self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574"));
            IListField listField2 = (IListField)(self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044"));
            IBoolField boolField = (IBoolField)(self.GetSibling("CnvPerRxOptionsReceiveOnlyPersonality_A8916"));
            IRecord virOptionModel = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            bool hiddenAttribute = ((IBoolField)(((INodePath)virOptionModel).GetField("RadInfoLabtoolAstroAlertingOperHOption"))).Value;
            IRefField refField = (IRefField)(self.GetSibling("CnvPerSignalingASTROSystem_A7498"));
            IRecord sysRecord = refField.SelRecord;
            if (boolField.Value == false && (listField1.Value != CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key || hiddenAttribute==true))
            {
                return true;
            }
            return false;
        }

        #endregion ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable7155Q1

        #region ConCnvTimeOutTimerValid
        /// <summary>
        /// Time-out timer validity for product version 14.00.00. Only APX4000XH models are
        /// restricted: a value of 0 or above 60 is rejected, so 60 passes, 61 fails and 0 fails.
        /// Other models always pass here.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid", "CnvPerTxOptionsTimeOutTimersec_A9378")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConCnvTimeOutTimerValid(INode self)
        {
            IIntegerField field = (IIntegerField)self;
            IRecord radioVirOptionRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsAPX4000XH(radioVirOptionRecord)&&(field.Value==0 || field.Value>60))
            {
                self.SendInvalidError(CPSErrorCodes.TimeOutTimerInvalid);
                return false;
            }

            return true;
        }
        #endregion
        #region ValidateSystemByPersonalityType

        /// <summary>
        /// Valid_Record check on a candidate conventional system. An ASTRO personality accepts only
        /// ASTRO systems and a DVRS personality accepts only DVRS systems, each with its own
        /// mismatch error; any other personality type accepts every system.
        /// </summary>
        [ReferSet("ConventionalSystem")]
        [HostNode("Valid_Record", "CnvPerSignalingASTROSystem_A7498")]
        public static bool ValidateSystemByPersonalityType(INode self, IRecord record)
        {
            IListField personality = (IListField)self.GetSibling("ConventionalPersonalityType");
            // The candidate record, not the current selection, is inspected, so this filters what
            // may be chosen.
            IListField personalityType = (IListField)((INodePath)record).GetField("CnvSysGeneralSystemType_A13262");

            if (personality.Value == ConventionalPersonalityType_Lov.ID_ASTRO.Key)
            {
                if (personalityType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
                {
                    return true;
                }

                self.SendInvalidError(CPSErrorCodes.AstroPersonalityTypeMismatch);
                return false;
            }
            else if (personality.Value == ConventionalPersonalityType_Lov.ID_DVRS.Key)
            {
                if (personalityType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                {
                    return true;
                }

                self.SendInvalidError(CPSErrorCodes.DVRSPersonalityTypeMismatch);
                return false;
            }

            return true;
        }

        #endregion

        #region ConCnvPerOTARadioAliasUpdateEnableIsApp_External
        /// <summary>
        /// OTA radio alias update is applicable only when a system is selected, that system's type
        /// is DVRS, and the radio-wide radio alias enable is set; with no system selected it is
        /// inapplicable whatever the radio-wide setting.
        /// </summary>
        [ReferSet("ConventionalSystem")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "CnvPerFeaturesOTARadioAliasUpdateEnable_A43059")]
        public static bool ConCnvPerOTARadioAliasUpdateEnableIsApp_External(INode self)
        {
            IRefField sysRecSet = (IRefField)self.GetSibling("CnvPerSignalingASTROSystem_A7498");
            IRecord sysRecord = sysRecSet.SelRecord;
            if (sysRecord != null)
            {
                // Only the first RadioWide record is read, and only when a system is selected.
                IRecord radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
                IBoolField field = (IBoolField)radioWideRecord.GetField("RadWideUserInformationandPasswordsRadioAliasEnable_A8830");
                IListField systemType = (IListField)sysRecord.GetField("CnvSysGeneralSystemType_A13262");
                return systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key && field.Value;
            }
            return false;
        }
        #endregion
        #region Inner Helper Method

        /// <summary>
        /// Check whether the system is none or not DVRS, or the rx voice signal type is non ASTRO.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        private static bool IsSystemNotDVRSOrRxVoiceNonASTRO(INode self)
        {
            // Matches the system and RX condition used inside the Freon branch of the 14.00.00
            // DTMF rule.
            IListField rxVoiceSignalType = (IListField)self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
            return IsSystemNoneOrNotDVRS(self) || rxVoiceSignalType.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
        }

        /// <summary>
        /// Check whether the revert type is selected channel.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        private static bool IsRevertChannelInapplicable(INode self)
        {
            // Returns true only for the selected-channel revert type; every other revert type
            // gives false.
            IListField revertType = (IListField)self.GetSibling("CnvPerSignalingRevertType_A8953");
            if (revertType.Value == CnvPerSignalingRevertType_A8953_Lov.ID_SELECTEDCHANNEL.Key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check transimit mode is valid
        /// </summary>
        /// <param name="channelPersonality"></param>
        /// <returns></returns>
        private static bool ValidTransmitMode(IRefField channelPersonality)
        {
            // Reads the disable-transmit-mode list from the trunking personality of the referenced
            // channel personality through ConstraintUtility.
            IListField listField = (IListField)ConstraintUtility.GetTrunkingPersonalityField(channelPersonality.SelRecord,
                                                                                               "TrkPerGeneralDisableTransmitMode_A41742",
                                                                                               "TrkPerGeneralDisableTransmitMode_A41742");

            // Only the TG/AG-disabled value makes transmit mode invalid; every other value is
            // accepted.
            if (listField.Value == TrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check ComValid CompitemEmer item is valid
        /// </summary>
        /// <param name="channelPersonality"></param>
        /// <returns></returns>
        private static bool ValidCompositeItem(IRefField channelPersonality)
        {
            IRefField field = (IRefField)ConstraintUtility.GetTrunkingPersonalityField(channelPersonality.SelRecord,
                                                                                       "TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980",
                                                                                       "TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980");

            // Only the emergency-TX-disabled item makes the composite item invalid.
            if (field.Value == TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Lov.ID_EMERGENCYTXDISABLED_1.Key)
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// Check whether is system none or not dvrs.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        private static bool IsSystemNoneOrNotDVRS(INode self)
        {
            // Treats a prepend value as no system, returning true before the selected record is
            // looked at.
            IRefField sysRecSet = (IRefField)self.GetSibling("CnvPerSignalingASTROSystem_A7498");
            if (sysRecSet.IsValuePrepend)
            {
                return true;
            }

            // A selected system counts as not DVRS only when its type differs from DVRS; with no
            // selection the final line also returns true.
            if (sysRecSet.SelRecord != null)
            {
                IListField softwareField = sysRecSet.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                return softwareField.Value != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key;
            }

            return true;
        }

        /// <summary>
        /// Check whether RSI tx voice type is astro and the RSI of the selected system is enabled. 
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        private static bool IsRSISystemEnabled(INode self)
        {
            // Both conditions are required: the selected system's RSI feature flag and an ASTRO RX
            // voice type. With no system selected the result is false whatever the RX type.
            IRefField sysField = (IRefField)self.GetSibling("CnvPerSignalingASTROSystem_A7498");
            IListField rxVoiceSigTypeField = (IListField)self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
            if (sysField.SelRecord != null)
            {
                IBoolField RSISysField = (IBoolField)sysField.SelRecord.GetField("ConvConfigConvSystemFeatRSISys_A41838");
                if (RSISysField.Value && rxVoiceSigTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key) 
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check weather the referenced record is valid for the voting scan member list.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="record"></param>
        /// <param name="scanType"></param>
        /// <returns></returns>
        private static bool ConIsCnvPerScanRecRefSelectionValid_ValidScanMember(INode self, IRecord record, IListField scanType)
        {
            // Only voting scan lists are checked; a null member set or any other scan type returns
            // false. For each member, the zone reference must not be a prepend value and a channel
            // must be selected. That channel must be conventional, and its personality reference
            // must point at this node's parent record, the personality being edited. The first
            // match returns true.
            IRecSet mems = record.GetRecSetFromSelf("ScanMemberList");
            if (mems != null && scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                IRefField scanzoneRef = null;
                IRefField scanChanRef = null;
                IRefField channel1PeronalityRef = null;
                foreach (IRecord item in mems)
                {
                    scanzoneRef = item.GetChild("ScanLstScanListZone_A9718") as IRefField;
                    scanChanRef = item.GetChild("ScanLstScanListChannel_A7620") as IRefField;
                    if (!scanzoneRef.IsValuePrepend && scanChanRef.SelRecord != null)
                    {
                        if ((scanChanRef.SelRecord.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField).Value ==
                            ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                        {
                            channel1PeronalityRef = scanChanRef.SelRecord.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;

                            // Identity comparison: the member must reference this exact
                            // personality record, not an equal copy.
                            if (channel1PeronalityRef.SelRecord == self.Parent as IRecord)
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
        /// Check the negatively referenced record is valid as per the scan type.
        /// </summary>
        /// <param name="scanType"></param>
        /// <returns></returns>
        private static bool ConIsCnvPerScanRecRefSelectionValid_ValidScanType(IListField scanType)
        {
            // Conventional and multisystem talkgroup scan types are accepted; any other type,
            // voting scan included, returns false.
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key || 
                scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// True when selective call or call alert is set to encode or decode-encode, and the RX
        /// voice type is not NONASTRO; a NONASTRO RX type makes it false regardless of the call
        /// settings.
        /// </summary>
        private static bool SelectiveEncodeDecodeEncodeCallAlertEncodeDecodeEncodeRxVoiceNotNonASTRO(INode self)
        {
            IListField listField1 = (IListField)(self.GetSibling("CnvPerASTROCallCallAlertRxTx_A7586"));
            IListField listField2 = (IListField)(self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044"));
            return (IsSelectiveEncodeDecodeEncode(self) || listField1.Value == CnvPerASTROCallCallAlertRxTx_A7586_Lov.ID_ENCODE.Key || listField1.Value == CnvPerASTROCallCallAlertRxTx_A7586_Lov.ID_DECODEENCODE.Key) &&
                   listField2.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
        }

        /// <summary>
        /// Decode-only or disabled selective call settings do not count.
        /// </summary>
        private static bool IsSelectiveEncodeDecodeEncode(INode self)
        {
            IListField listField = (IListField)(self.GetSibling("CnvPerASTROCallSelectiveCallRxTx_A9114"));
            return listField.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_ENCODE.Key || listField.Value == CnvPerASTROCallSelectiveCallRxTx_A9114_Lov.ID_DECODEENCODE.Key;
        }

        /// <summary>
        /// With no system selected the operation passes. A selected system without a data profile
        /// fails. Otherwise the profile must auto-generate both the IP address and the target IP
        /// address and use direct packet data mode; any one missing gives false.
        /// </summary>
        private static bool IsKillStunOperationValid(INode self)
        {
            IRefField sysRecSet = (IRefField)self.GetSibling("CnvPerSignalingASTROSystem_A7498");
            if (sysRecSet.SelRecord != null)
            {
                IRefField dataProfRecSet = (IRefField)sysRecSet.SelRecord.GetField("CnvSysGeneralDataProfileSelection_A13266");
                if (dataProfRecSet.SelRecord == null)
                {
                    return false;
                }
                else
                {
                    IBoolField ipAddressField = (IBoolField)dataProfRecSet.SelRecord.GetField("DataProfGeneralAutoGenerateIPAddress_A19320");
                    IBoolField targetIpAddressField = (IBoolField)dataProfRecSet.SelRecord.GetField("DataProfGeneralAutoGenerateTargetIPAddress_A41697");
                    IListField packetDataModeField = (IListField)dataProfRecSet.SelRecord.GetField("DataProfGeneralPacketDataMode_A8689");
                    if (!ipAddressField.Value || !targetIpAddressField.Value ||
                        packetDataModeField.Value != DataProfGeneralPacketDataMode_A8689_Lov.ID_DIRECT.Key)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// ASTRO OTAR applies only when secure operation is hardware and both the ASTRO OTAR enable
        /// and the general OTAR enable are set.
        /// </summary>
        private static bool IsASTROOTARApplicable(IRecord secureWide)
        {
            IListField secOperField = (IListField)secureWide.GetField("SecWideGeneralSecureOperation_A9067");
            IBoolField astroOtarEnableField = ((IBoolField)secureWide.GetField("SecWideASTROOTARASTROOTAREnable_A7496"));
            IBoolField otarEnableField = ((IBoolField)secureWide.GetField("SecWideGeneralOTAREnable_A7966"));
            return secOperField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key &&
                   astroOtarEnableField.Value && otarEnableField.Value;
        }

        /// <summary>
        /// Starts from true and narrows it: RX voice type not NONASTRO, standalone radio in the
        /// dual radio selection, and advanced RF modem disabled. Then, if a system is selected, its
        /// RSI flag must be off; if DVRSWide has records, DVRS hardware must be off. Example: ASTRO
        /// RX, standalone, modem disabled, RSI on gives false; the same with no system selected and
        /// no DVRSWide records gives true.
        /// </summary>
        private static bool IsASTROSingalTypeANDRSIDualRadioDVRSRFNotCapable(INode self)
        {
            bool phyConstraint = true;

            IRecSet radWideSet = self.GetRecSetOfTopLevel("RadioWide");
            // Reads the first RadioWide record directly; unlike DVRSWide below, it does not check
            // whether the set is empty.
            IListField dualRadioField = ((IListField)(((INodePath)radWideSet[0])).GetField("RadWideDualRadioSelection_A42236"));

            IListField modemField = ((IListField)(((INodePath)radWideSet[0])).GetField("RadWideAdvancedRFModem_A8972"));

            IListField rxVoiceSignalType = (IListField)(self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044"));


            IBoolField digitalDVRSHardware = null;
            IBoolField rsiSystemEnabled = null;

            phyConstraint = ((rxVoiceSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && dualRadioField.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key) &&
                            (modemField.Value == RadWideAdvancedRFModem_A8972_Lov.ID_DISABLED.Key));

            IRefField sysField = (IRefField)self.GetSibling("CnvPerSignalingASTROSystem_A7498");

            if (sysField.SelRecord != null)
            {
                rsiSystemEnabled = (IBoolField)sysField.SelRecord.GetField("ConvConfigConvSystemFeatRSISys_A41838");
                // Skipped when no system is selected, so RSI cannot turn the result false in that
                // case.
                phyConstraint &= !rsiSystemEnabled.Value;

            }

            IRecSet dvrsRecordSet = self.GetRecSetOfTopLevel("DVRSWide");

            // A null or empty DVRSWide set leaves the result unchanged, so DVRS hardware only
            // counts when that record exists.
            if (dvrsRecordSet != null && dvrsRecordSet.TotalNum > 0)
            {
                IRecord dvrsWideRecord = dvrsRecordSet[0];

                digitalDVRSHardware = (IBoolField)dvrsWideRecord.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911");
                phyConstraint &= !digitalDVRSHardware.Value;
            }


            return phyConstraint;
        }


        #endregion
    }
}

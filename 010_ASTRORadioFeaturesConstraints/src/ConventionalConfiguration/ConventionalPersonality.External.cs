/*
 * Static predicates that examine a conventional personality node. Validators such as the
 * strapping, voice signal type and KMF profile checks reject a candidate value or record by
 * calling SendInvalidError and then returning false; the other predicates return a bool and report
 * nothing. Each reads its inputs from the node's siblings, from referenced records such as the
 * selected conventional system and its data profile, or from the first record of top-level sets
 * like SecureWide and RadioWide. Many rules combine the same few inputs: the SecureWide general
 * secure operation, the receive voice signal type, the clear strapping values and the talkgroup
 * enable flag. Methods with suffixes such as _7155 and _7145Q3 repeat an earlier rule with one
 * changed condition and carry a different ProductCPVersion tag.
 */
#region
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using EM = Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Utility;
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
#endregion

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    public static partial class ConventionalPersonality_External
    {
        /// <summary>
        /// Validates a new secure clear strapping value. It can only fail when four things hold.
        /// The radio counts as 900 MHz, either by the primary band or by both RadioWide flags. At
        /// least one conventional frequency option uses the ID_P_25KHZ125KHZ spacing. The
        /// personality's rx voice type is non-ASTRO. Secure operation is hardware. Then any value
        /// other than clear is rejected. For example, a 900 MHz band, one matching option,
        /// non-ASTRO rx, hardware and a secure value give an error and false.
        /// </summary>
        [ConsExceptionAttribute(Source = ConsExceptionType.Exception)]
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [HostNodeAttribute("Valid_ItemValue", "CnvPerSecureSecureClearStrapping1_A9090")]
        [ReferSetAttribute("SecureWide")]
        public static bool ConStrpIsClearOrAnalogFlatAudioDisabled_O(INode self, string value)
        {
            // Assumes RadioWide holds at least one record; only the first one is read.
            IRecord wideConfigRcd = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField invalidFreqCanConfigField = wideConfigRcd.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField display900MHzCanConfigField = wideConfigRcd.GetField("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516") as IBoolField;
            IRecord model3XXFreonWideRcd = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IListField x3FreonBandField = model3XXFreonWideRcd.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            // Either test alone arms the check: the primary band, or both RadioWide flags true
            // together. If neither holds, the method returns true without reading spacings.
            if (x3FreonBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key ||
                (invalidFreqCanConfigField.Value && display900MHzCanConfigField.Value))
            {
                bool hasTwentyFiveKhzSpacings = false;
                // A null set means there are no frequency options, which leaves the flag false and
                // the value accepted.
                IRecSet convFreqOptionsRecSet = self.GetRecSetFromSelf("ConventionalFreqOptions");
                if (convFreqOptionsRecSet != null)
                {
                    // The loop stops at the first matching record; one match is enough to arm the
                    // secure check.
                    foreach (IRecord convFreqOptionsRcd in convFreqOptionsRecSet)
                    {
                        IListField spacingField = convFreqOptionsRcd.GetField("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField;

                        if (spacingField.Value == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                        {
                            hasTwentyFiveKhzSpacings = true;
                            break;
                        }
                    }
                }
                if (hasTwentyFiveKhzSpacings)
                {
                    IRecSet secureWideRecSet = self.GetRecSetOfTopLevel("SecureWide");
                    // Only the first SecureWide record is consulted, so the set must not be empty.
                    IListField hardwareField = secureWideRecSet[0].GetField("SecWideGeneralSecureOperation_A9067") as IListField;
                    IListField rxSignalTypeField = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                    // All three terms must hold to reject. A clear value always passes, as does
                    // any rx type other than non-ASTRO or any secure operation other than
                    // hardware.
                    if (rxSignalTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                        hardwareField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key &&
                        value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key)
                    {
                        // The error is sent before the false return; the true paths send nothing.
                        self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerSecureSecureClearStrapping1);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// The same rule as ConStrpIsClearOrAnalogFlatAudioDisabled_O, with the 900 MHz test split
        /// by radio model. For a model that UtilityMack.IsFreon accepts, the
        /// RadInfoLabtool900MHzEnable_A42570 flag decides; for other models, the primary band list
        /// decides. The RadioWide flag pair can still arm the check on its own.
        /// </summary>
        [ConsExceptionAttribute(Source = ConsExceptionType.Exception)]
        [HostNodeAttribute("Valid_ItemValue", "CnvPerSecureSecureClearStrapping1_A9090")]
        [ReferSetAttribute("SecureWide")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("ConventionalFreqOptions", Optional = true)]
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("VirtualRadioModel")]
        [ProductCPVersionAttribute(Version = "14.00.00")]
        public static bool ConStrpIsClearOrAnalogFlatAudioDisabled_O_7155(INode self, string value)
        {
            IRecord wideConfigRcd = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField invalidFreqCanConfigField = wideConfigRcd.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField display900MHzCanConfigField = wideConfigRcd.GetField("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516") as IBoolField;
            IRecord model3XXFreonWideRcd = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IListField x3FreonBandField = model3XXFreonWideRcd.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;


            IRecord radioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");


            // Chooses which of the two 900 MHz indicators the condition below consults.
            bool isFreon = UtilityMack.IsFreon(radioModel);

            // Read with GetChild, not GetField. Because && short-circuits, its Value is only read
            // when isFreon is true, and the band list is only read when isFreon is false.
            IBoolField RadInfoLabtool900MHzEnableField = model3XXFreonWideRcd.GetChild("RadInfoLabtool900MHzEnable_A42570") as IBoolField;

            // Example: a Freon model whose 900 MHz enable is false, with the RadioWide pair not
            // both true, skips the whole check and returns true even if its primary band is the
            // 900 MHz entry.
            if ((isFreon && RadInfoLabtool900MHzEnableField.Value) || (!isFreon && x3FreonBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key)||
                (invalidFreqCanConfigField.Value && display900MHzCanConfigField.Value))
            {
                bool hasTwentyFiveKhzSpacings = false;
                // This variant marks ConventionalFreqOptions as an optional referenced set. A null
                // result leaves the flag false and accepts the value.
                IRecSet convFreqOptionsRecSet = self.GetRecSetFromSelf("ConventionalFreqOptions");
                if (convFreqOptionsRecSet != null)
                {
                    foreach (IRecord convFreqOptionsRcd in convFreqOptionsRecSet)
                    {
                        IListField spacingField = convFreqOptionsRcd.GetField("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField;

                        if (spacingField.Value == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                        {
                            hasTwentyFiveKhzSpacings = true;
                            break;
                        }
                    }
                }
                if (hasTwentyFiveKhzSpacings)
                {
                    IRecSet secureWideRecSet = self.GetRecSetOfTopLevel("SecureWide");
                    // Assumes SecureWide has at least one record; only the first one is read.
                    IListField hardwareField = secureWideRecSet[0].GetField("SecWideGeneralSecureOperation_A9067") as IListField;
                    IListField rxSignalTypeField = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                    // The rejection rule is unchanged from the other variant: rx must be
                    // non-ASTRO, operation must be hardware and the value must not be clear.
                    if (rxSignalTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                        hardwareField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key &&
                        value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key)
                    {
                        self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerSecureSecureClearStrapping1);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the clear strapping value only for models that UtilityMack.IsMobileOnly
        /// accepts; every other model returns true. A non-clear value is refused if
        /// IsRSISystemEnabled is true, and otherwise if advanced analog flat audio is on. Each
        /// refusal sends its own error code, and the RSI code is the one reported when both hold.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerSecureSecureClearStrapping1_A9090")]
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("VirtualRadioModel")]
        public static bool ConStrpIsClearOrAnalogFlatAudioDisabled_M(INode self, string value)
        {

            IRecord radioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            if (UtilityMack.IsMobileOnly(radioModel))
            {
                if (IsRSISystemEnabled(self) && value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key)
                {
                    self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerSecureSecureClearStrapping1_SelectRSIDisplay);
                    return false;
                }

                // The flat audio sibling is only fetched once the RSI check has passed.
                IBoolField advancedAnalogFlatAudioField = self.GetSibling("CnvPerAdvancedAnalogFlatAudio_A7443") as IBoolField;
                if (value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key && advancedAnalogFlatAudioField.Value)
                {
                    self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerSecureSecureClearStrapping1_DisableAdvancedAnalogFlatAudio);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the negation of IsRSISystemEnabled(self): true exactly when that call reports
        /// false.
        /// </summary>
        [HostNodeAttribute("Applicable", "CnvPerASTROCallSelectiveCallRxTx_A9114")]
        [HostNodeAttribute("Applicable", "CnvPerPhonePhoneOperation_A8703")]
        [HostNodeAttribute("Applicable", "CnvPerIgnoreRxClearVoice_A41617")]
        [HostNodeAttribute("Applicable", "CnvPerTxOptionsTimeOutTimersec_A9378")]
        [HostNodeAttribute("Applicable", "CnvPerASTROCallCallAlertRxTx_A7586")]
        [HostNodeAttribute("Applicable", "CnvPerASTROCallInCallUserAlertEnable_A8250")]
        [ReferSetAttribute("ConventionalSystem")]
        public static bool ConSecureOperationIsNotDisabledForConPer_System(INode self)
        {
            if (IsRSISystemEnabled(self))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the alerting tone table selected in the sibling reference has at least
        /// one row whose unmute enable flag is set. A missing reference field, no selected record,
        /// an empty table or no flagged row all yield false.
        /// </summary>
        [ProductCPVersionAttribute(Version = "13.00.00")]
        [ReferSetAttribute("ToneSignalingListTable")]
        [HostNodeAttribute("Applicable", "CnvPerASTROCallInCallUserAlertEnable_A8250")]
        [ReferSetAttribute("ToneSignalingList")]
        public static bool conAstroCallAllertIsEncodeORDecodeEncodeANDCnvPerASTROOrWithUnmuteEnable(INode self)
        {
            IRefField alertingToneTableRefField = self.GetSibling("CnvPerFeaturesAstroAlertingToneTable") as IRefField;
            if (alertingToneTableRefField != null && alertingToneTableRefField.SelRecord != null)
            {
                // Assumes the selected table record has a ToneSignalingListTable child recset. The
                // loop returns at the first row with unmute enabled.
                IRecSet toneSignalingListRecSet = alertingToneTableRefField.SelRecord.GetChild("ToneSignalingListTable") as IRecSet;
                foreach (IRecord toneSignalingRcd in toneSignalingListRecSet)
                {
                    IBoolField unmuteEnableField = toneSignalingRcd.GetField("RadErgoAstroAlertingToneTableUnmuteEnable") as IBoolField;
                    if (unmuteEnableField.Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True unless the first SecureWide record's general secure operation is the disabled
        /// entry; any other value, such as hardware, gives true.
        /// </summary>
        [ReferSetAttribute("SecureWide")]
        [HostNodeAttribute("Applicable", "CnvPerIgnoreRxClearVoice_A41617")]
        [HostNodeAttribute("Applicable", "CnvPerSignalingRevertTGKeySel_A40154")]
        [HostNodeAttribute("Applicable", "CnvPerAGAGSecStrap_A40158")]
        [HostNodeAttribute("Applicable", "CnvPerAGAGKeySel_A40159")]
        [HostNodeAttribute("Applicable", "CnvPerSignalingRevertTGSecClearStrap_A40153")]
        public static bool ConSecureOperationIsNotDisabledForConPer_SecureWide(INode self)
        {
            IRecSet secureWideRecSet = self.GetRecSetOfTopLevel("SecureWide");
            IListField secWideGenericSecureFlagField = secureWideRecSet[0].GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            return (secWideGenericSecureFlagField.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key);
        }

        /// <summary>
        /// Validates the record chosen as KMF profile. It can only fail when a conventional system
        /// is selected, the personality's rx type is not non-ASTRO, the system type is ASTRO, and
        /// the system has a data profile. That profile must also be conventional broadband or
        /// broadband only. Then ConstraintUtility.IPAddressIsNotZero must return false for the
        /// candidate record's transport KMF IP address.
        /// </summary>
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("SecureKMFProfile")]
        [ReferSetAttribute("SecureWide")]
        [ReferSetAttribute("DataProfiles")]
        [HostNodeAttribute("Valid_Record", "CnvPerSecureKMFProfileIndex_A8381")]
        [ProductCPVersionAttribute(Version = "12.00.00-12.01.00")]
        public static bool ConCnvPerSecKMFProfIndexIsValid(INode self, IRecord record)
        {
            // The IP address comes from the candidate record passed in, not from the personality's
            // current selection.
            IStrField kfmIpField = record.GetField("SecKmfProfDataTransportKMFIPAddress_A8375") as IStrField;
            IRefField signalingASTROSystemRefField = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            IRecord selectedConventionalSysRcd = signalingASTROSystemRefField.SelRecord;
            // With no system selected, any record is accepted without further checks.
            if (selectedConventionalSysRcd == null)
            {
                return true;
            }
            IListField rxSignalTypeField = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField systemTypeField = selectedConventionalSysRcd.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            if (rxSignalTypeField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
            {
                // Assumes the system record has the data profile selection reference child; only
                // its selected record is used.
                IRecord dataProfileRcd = (selectedConventionalSysRcd.GetChild("CnvSysGeneralDataProfileSelection_A13266") as IRefField).SelRecord;
                if (dataProfileRcd != null)
                {
                    // Only the two broadband profile types reach the IP test; every other profile
                    // type accepts the record.
                    IListField dataProfileTypeField = dataProfileRcd.GetChild("DataProfGeneralDataProfileType_A21320") as IListField;
                    //1.Transport KMF should not be 0.0.0.0.
                    if ((dataProfileTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                        dataProfileTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key) &&
                        !ConstraintUtility.IPAddressIsNotZero(kfmIpField.Value))
                    {
                        self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerSecKMFProfIndex);
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// The same checks as ConCnvPerSecKMFProfIndexIsValid, with one more precondition: the
        /// personality's ASTRO OTAR flag must be on. Example: OTAR off, an ASTRO system, a
        /// broadband-only profile and a zero address are accepted here but rejected by the other
        /// variant.
        /// </summary>
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("SecureKMFProfile")]
        [ReferSetAttribute("SecureWide")]
        [ReferSetAttribute("DataProfiles")]
        [HostNodeAttribute("Valid_Record", "CnvPerSecureKMFProfileIndex_A8381")]
        [ProductCPVersionAttribute(Version = "12.01.00")]
        public static bool ConCnvPerSecKMFProfIndexIsValid_7145Q3(INode self, IRecord record)
        {
            IStrField kfmIpField = record.GetField("SecKmfProfDataTransportKMFIPAddress_A8375") as IStrField;
            IRefField signalingASTROSystemRefField = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            IRecord selectedConventionalSysRcd = signalingASTROSystemRefField.SelRecord;
            if (selectedConventionalSysRcd == null)
            {
                return true;
            }
            IListField rxSignalTypeField = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField systemTypeField = selectedConventionalSysRcd.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField secureOTARField = self.GetSibling("CnvPerSecureASTROOTAR_A7493") as IBoolField;

            //1.If the OTAR is enabled then Transport KMF should not be configured as 0.0.0.0.
            if (rxSignalTypeField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key && 
                secureOTARField.Value)
            {
                // Reached only with OTAR on; the data profile and IP tests below match the other
                // variant.
                IRecord dataProfileRcd = (selectedConventionalSysRcd.GetChild("CnvSysGeneralDataProfileSelection_A13266") as IRefField).SelRecord;
                if (dataProfileRcd != null)
                {
                    IListField dataProfileTypeField = dataProfileRcd.GetChild("DataProfGeneralDataProfileType_A21320") as IListField;
                    if ((dataProfileTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                        dataProfileTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key) &&
                        !ConstraintUtility.IPAddressIsNotZero(kfmIpField.Value))
                    {
                        self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerSecKMFProfIndex);
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Applicability of the DES-XL tx default. It requires rx not non-ASTRO and hardware secure
        /// operation. It also requires either an ASTRO secure voice type with talkgroup enabled, or
        /// a low strapping that is not clear. When a system with a data profile is selected, a
        /// non-clear high strapping also counts, but only if that profile's terminal data flag is
        /// set.
        /// </summary>
        [ReferSetAttribute("ConventionalSystem", Optional = true)]
        [ReferSetAttribute("DataProfiles", Optional = true)]
        [ReferSetAttribute("SecureWide")]
        [HostNodeAttribute("Applicable", "CnvPerSecureDESXLTxDefault_A7831")]
        public static bool ConCnvperNotNonAstroAndSecureHardwareAndTalkgroupStrappedNotClear(INode self)
        {
            // Stays true when there is no system or profile. The high strapping term is then
            // computed but ignored, because isConventionalSystemValid remains false.
            bool terminalDataEnabled = true;
            // Set only when both the system reference and its data profile reference have a
            // selected record.
            bool isConventionalSystemValid = false;

            IRecord conventionalSysRcd = (self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField).SelRecord;
            if (conventionalSysRcd != null)
            {
                IRecord dataProfileRcd = (conventionalSysRcd.GetChild("CnvSysGeneralDataProfileSelection_A13266") as IRefField).SelRecord;
                if (dataProfileRcd != null)
                {
                    isConventionalSystemValid = true;
                    terminalDataEnabled = (dataProfileRcd.GetChild("DataProfFeaturesTerminalData_A9288") as IBoolField).Value;
                }
            }
            //Talkgroup feature is always enabled externally even in AnalogSignal and SecureNetSignal. only in ASTROSignal, Enable/Disable is controlled internally.
            IBoolField talkGroupEnableABoolField = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            IListField secureLowStrappingListField = self.GetSibling("CnvPerSecureSecureClearStrapping1_A9090") as IListField;
            IListField secureHighStrappingListField = self.GetSibling("CnvPerSecureSecureClearStrapping2_A9091") as IListField;
            // Assumes SecureWide has at least one record; only the first one is read.
            IListField secureHardWareOperationalListField = (self.GetRecSetOfTopLevel("SecureWide")[0].GetChild("SecWideGeneralSecureOperation_A9067") as IListField);
            IListField rxSignalTypeListField = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            IListField secureVoiceSignalTypeListField=self.GetSibling("CnvPerSecureSecureVoiceSignalType_A9086") as IListField;
            bool isSecureHardware = (secureHardWareOperationalListField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key);
            bool isSecureStrapping = (secureLowStrappingListField.Value != CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key);
            // With terminal data off, a non-clear high strapping contributes nothing.
            bool isHighSecureStrappingNotClear = terminalDataEnabled && (secureHighStrappingListField.Value != CnvPerSecureSecureClearStrapping2_A9091_Lov.ID_CLEAR.Key);
            bool isNotNonAstroVoiceRXSignal = (rxSignalTypeListField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);
            bool isVoiceSignalTypeAstro = (secureVoiceSignalTypeListField.Value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_ASTRO.Key);

            // Example: hardware operation, rx not non-ASTRO, SecureNet voice type, low strapping
            // clear, high strapping secure and terminal data on give true here. The fallback
            // return below would give false for the same inputs.
            if (isConventionalSystemValid)
            {
                //1.For Dual Mode personalities the high strapping is also taken into account when terminal data is enabled.
                return (isNotNonAstroVoiceRXSignal && isSecureHardware &&
                    ((isVoiceSignalTypeAstro && talkGroupEnableABoolField.Value) || isSecureStrapping || isHighSecureStrappingNotClear));

            }
            //2:For Mobile and Portable personalities, Talkgroup strapping configuration affects preprogrammed talkgroups only
            //(i.e. in Mobile/Portable mode, data talkgroups are not affected by analog TG strapping configuration), 
            return (isNotNonAstroVoiceRXSignal && isSecureHardware && ((isVoiceSignalTypeAstro && talkGroupEnableABoolField.Value) || isSecureStrapping));


        }

        /// <summary>
        /// Validates the secure voice signal type. SecureNet is allowed whenever secure operation
        /// is not disabled. ASTRO is allowed when secure operation is disabled or rx is not
        /// non-ASTRO, so non-ASTRO rx with secure operation on rejects ASTRO. Any other value is
        /// rejected. Each of the three false paths sends a different error code.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "CnvPerSecureSecureVoiceSignalType_A9086")]
        [ReferSetAttribute("SecureWide")]
        public static bool ConIfRxSigTypeIsNonASTROAndEmcEqpdExtThenSetSecurenetElseSetASTRO(INode self, string value)
        {
            // Assumes SecureWide has at least one record; only the first one is read.
            IRecord secureWideRec = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secureOpListField = secureWideRec.GetChild("SecWideGeneralSecureOperation_A9067") as IListField;
            IListField rxSignalTypeListField = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            if (value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_SECURENET.Key)
            {
                if (secureOpListField.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key) 
                    return true;
                else 
                { 
                    self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerIfRxSigTypeIsNonASTROAndEmcEqpdExtThenSetSecurenetElseSetASTRO); 
                    return false; 
                }
            }
            else if (value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_ASTRO.Key)
            {
                if (secureOpListField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key ||
                    rxSignalTypeListField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                    return true;
                else { self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerIfRxSigTypeIsNonASTROAndEmcEqpdExtThenSetSecurenetElseSetASTRO_SetASTRO); return false; }
            }
            else { self.SendInvalidError(SystemClass_PART3_CPS_ERROR_CODES.CONCnvPerIfRxSigTypeIsNonASTROAndEmcEqpdExtThenSetSecurenetElseSetASTRO_InvalidValue); return false; }



        }

        /// <summary>
        /// Applicability of ignoring rx clear packet data, driven by the selected conventional
        /// system reference. A DVRS system, or a system without a selected data profile, gives
        /// false. Otherwise the data profile's terminal data flag is returned. With no selected
        /// system and no prepend value, the result is true.
        /// </summary>
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("DataProfiles")]
        [HostNodeAttribute("Applicable", "CnvPerSecureIgnoreRxClearPacketData_A19310")]
        public static bool ConSecureHardwareAndCnvPerDataEnabledAndStrappedSecure(INode self)
        {
            IRefField signalingASTROSystemRefField = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;

            // Checked before SelRecord, so when IsValuePrepend is true the result is false
            // whatever record is selected.
            if (signalingASTROSystemRefField.IsValuePrepend)
            {
                return false;
            }
            else if (signalingASTROSystemRefField.SelRecord != null)
            {
                IListField systemTypeField = signalingASTROSystemRefField.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                {
                    return false;
                }
                IRefField dataProfileSelectionRcd = signalingASTROSystemRefField.SelRecord.GetField("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
                // A system with no data profile selected counts as having no terminal data.
                if (dataProfileSelectionRcd.SelRecord == null)
                {
                    return false;
                }
                IBoolField isTerminalDataEnabled = dataProfileSelectionRcd.SelRecord.GetField("DataProfFeaturesTerminalData_A9288") as IBoolField;
                return isTerminalDataEnabled.Value;

            }
            return true;

        }

        /// <summary>
        /// Returns false only when IsRSISystemEnabled is true and the strapping's own value is
        /// clear.
        /// </summary>
        [ReferSetAttribute("ConventionalSystem")]
        [HostNodeAttribute("Applicable", "CnvPerSecureSecureClearStrapping1_A9090")]
        public static bool ConSecurenetEnableAndAstroTlkgrpDisableAndRxVoiceSignalTypeDependence_System(INode self)
        {
            // The host node itself is read as the clear strapping list field, so its current value
            // is used rather than a sibling's.
            IListField secureLowStrappingListField = self as IListField;
            if (IsRSISystemEnabled(self) && (secureLowStrappingListField.Value == CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key))
            {
                return false;
            }

            return true;


        }

        /// <summary>
        /// Applicability of the clear strapping field from SecureWide. A disabled secure operation
        /// gives false. Under hardware, it needs a SecureNet or ASTRO voice type and either
        /// talkgroup disabled or non-ASTRO rx. Under advanced digital privacy, it needs that voice
        /// type, talkgroup disabled and rx not non-ASTRO. Any other secure operation value gives
        /// true.
        /// </summary>
        [ReferSetAttribute("SecureWide")]
        [HostNodeAttribute("Applicable", "CnvPerSecureSecureClearStrapping1_A9090")]
        public static bool ConSecurenetEnableAndAstroTlkgrpDisableAndRxVoiceSignalTypeDependence_SecureWide(INode self)
        {
            //CnvPerSecureSecureLowStrappingOperationalAMobileOnlyOnly_A9090 should not be visible if secure operation is "disabled" in SecureWide
            IListField secureVoiceSignalTypeListField = self.GetSibling("CnvPerSecureSecureVoiceSignalType_A9086") as IListField;
            IBoolField talkgroupEnableBoolField = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            IListField rxSignalTypeListField = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            // Assumes SecureWide has at least one record; only the first one is read.
            IRecord secureWideConfig = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secWideGenericSecureFlagField = secureWideConfig.GetChild("SecWideGeneralSecureOperation_A9067") as IListField;

            if (secWideGenericSecureFlagField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key)
            {
                return false;
            }

            // Any other voice type value makes both secure branches below false.
            bool isSecureVoiceSignalASTROOrSecurenet = (secureVoiceSignalTypeListField.Value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_SECURENET.Key ||
                secureVoiceSignalTypeListField.Value == CnvPerSecureSecureVoiceSignalType_A9086_Lov.ID_ASTRO.Key);
            // Example: hardware, ASTRO voice type, talkgroup enabled and ASTRO rx give false; the
            // same with non-ASTRO rx gives true.
            if (secWideGenericSecureFlagField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
            {
                return (isSecureVoiceSignalASTROOrSecurenet &&
                    (!talkgroupEnableBoolField.Value || rxSignalTypeListField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key));
            }
            else if (secWideGenericSecureFlagField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key)
            {
                // Unlike the hardware branch, this branch requires rx not non-ASTRO, so non-ASTRO
                // rx is hidden here.
                return (isSecureVoiceSignalASTROOrSecurenet && !talkgroupEnableBoolField.Value &&
                    rxSignalTypeListField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key);
            }
            return true;

        }

        /// <summary>
        /// Passes the first SecureWide record to IsASTROOTARApplicable and returns its result, so
        /// all three attribute entries share one answer.
        /// </summary>
        [HostNodeAttribute("Editable", "CnvPerSecureASTROOTAR_A7493")]
        [HostNodeAttribute("Applicable", "CnvPerSecureASTROOTAR_A7493")]
        [HostNodeAttribute("Applicable", "CnvPerSecureKMFProfileIndex_A8381")]
        [ReferSetAttribute("SecureWide")]
        public static bool ConCnvAstroOtarAvailable(INode self)
        {
            IRecord recordSecWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            return IsASTROOTARApplicable(recordSecWide);
        }
    }
}

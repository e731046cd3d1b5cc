/*
 * Validation and applicability predicates for a conventional personality's ASTRO-system reference
 * and related settings: the system reference itself, the digital modulator type, the revert
 * fields, the transmit voice signal type and the phone operation. Each static method reads sibling
 * fields of the node under check through GetSibling, fields of a system record (the candidate item
 * or the reference's SelRecord), and first records of top-level sets, then returns a bool. Methods
 * attached as Valid_Record or Valid_ItemValue call SendInvalidError with an error code before each
 * false; Applicable/Editable predicates return false silently. The methods share no state and may
 * be called in any order.
 */
using System;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;


namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    public static partial class ConventionalPersonality_External
    {
        /// <summary>
        /// Checks a candidate system record offered for the personality's ASTRO system reference.
        /// With receive voice not non-ASTRO, an ASTRO-type record is rejected only when four flags
        /// line up (radio-wide DVRS hardware, a selected DVRS profile with its flag set, and the
        /// system's status flag); a DVRS-type record is accepted; any other type is rejected.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerSignalingASTROSystem_A7498")]
        [ReferSet("DVRSWide")]
        [ReferSet("DVRSProfiles")]
        [ReferSet("ConventionalSystem")]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConAstroSystemRecrefIsValid(INode self, IRecord item)
        {
            // Receive voice signal type decides whether the system reference matters at all.
            INode txOption = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
            IListField rxVoiceSignalTypeField = txOption as IListField;
            // Non-ASTRO receive voice makes every offered record acceptable, so no system fields
            // are read.
            if (rxVoiceSignalTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key) //Non-Astro
            {
                return true;
            }

            // The type is read from the candidate item, not from the currently selected record, so
            // each record offered is judged on its own.
            IListField systemTypeField = item.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) //Astro25
            {
                // Only the first DVRSWide record is consulted, so the set must hold at least one
                // record before this line runs.
                IRecSet dvrsWide = self.GetRecSetOfTopLevel("DVRSWide");
                IBoolField dvrsHW = dvrsWide[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                if (dvrsHW.Value)
                {
                    IRefField featureGeneralRefSys = self.GetSibling("CnvPerFeaturesDVRSProf_A41794") as IRefField;
                    // With no DVRS profile selected there is nothing to conflict with, and the
                    // ASTRO branch ends in true.
                    if (featureGeneralRefSys.SelRecord != null)
                    {
                        IBoolField dvrsBehavior = featureGeneralRefSys.SelRecord.GetField("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField;
                        IBoolField parentStatus = item.GetField("CnvSysFeaturesStatus_A9186") as IBoolField;
                        // Example: hardware on, profile flag true and system status true gives the
                        // error and false; if the system status is false the method falls through
                        // to true.
                        if (dvrsBehavior.Value && parentStatus.Value)
                        {
                            self.SendInvalidError(CPSErrorCodes.CnvSys_DVRSWithEmergencyProFeatureNeedsOptionStatusEnabled);
                            return false;
                        }
                    }

                }
                // Reached when the hardware flag is off, no profile is selected, or either of the
                // two flags is false.
                return true;
            }
            else if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key) //DVRS
            {

                // DVRS-type records pass with no further checks in this variant.
                return true;
            }
            else
            {
                // Any system type other than ASTRO or DVRS is rejected.
                self.SendInvalidError(CPSErrorCodes.ConventionalSystemTypeNotASTROORDVRSError);
                return false;
            }
        }

        /// <summary>
        /// Same rules as ConAstroSystemRecrefIsValid but the profile conflict check also needs the
        /// DVRS trunking status capability to be off in VirtualRadioOptions; every other branch is
        /// identical.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerSignalingASTROSystem_A7498")]
        [ReferSet("DVRSWide")]
        [ReferSet("DVRSProfiles")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConAstroSystemRecrefIsValid_7155(INode self, IRecord item)
        {
            INode txOption = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
            IListField rxVoiceSignalTypeField = txOption as IListField;
            if (rxVoiceSignalTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key) //Non-Astro
            {
                return true;
            }

            IListField systemTypeField = item.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) //Astro25
            {
                IRecSet dvrsWide = self.GetRecSetOfTopLevel("DVRSWide");
                IBoolField dvrsHW = dvrsWide[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                
                // Read as a single record, not a set, so no index is taken.
                IRecord virtualRadioOptionsRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                IBoolField dvrsTrunkingOption = virtualRadioOptionsRec.GetField("RadioWideDVRSTrunkingStatusCapability_A42772") as IBoolField;
                

                // Example: hardware true and trunking capability true skips the check and returns
                // true; hardware true and trunking false runs the same profile check as the
                // earlier variant.
                if (dvrsHW.Value && !dvrsTrunkingOption.Value)
                {
                    IRefField featureGeneralRefSys = self.GetSibling("CnvPerFeaturesDVRSProf_A41794") as IRefField;
                    if (featureGeneralRefSys.SelRecord != null)
                    {
                        IBoolField dvrsBehavior = featureGeneralRefSys.SelRecord.GetField("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField;
                        IBoolField parentStatus = item.GetField("CnvSysFeaturesStatus_A9186") as IBoolField;
                        if (dvrsBehavior.Value && parentStatus.Value)
                        {
                            self.SendInvalidError(CPSErrorCodes.CnvSys_DVRSWithEmergencyProFeatureNeedsOptionStatusEnabled);
                            return false;
                        }
                    }

                }
                return true;
            }
            else if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key) //DVRS
            {

                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.ConventionalSystemTypeNotASTROORDVRSError);
                return false;
            }
        }


        /// <summary>
        /// Complements the other two: ASTRO-type records pass here, while DVRS-type records are
        /// checked for OTAR key management profile consistency.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerSignalingASTROSystem_A7498")]
        [ReferSet("SecureKMFProfile")]
        [ReferSet("SecureWide")]
        [ReferSet("ConventionalSystem")]
        public static bool ConAstroSystemRecrefIsValid_DVRS(INode self, IRecord item)
        {
            INode txOption = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
            IListField rxVoiceSignalTypeField = txOption as IListField;
            if (rxVoiceSignalTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key) //Non-Astro
            {
                return true;
            }

            IListField systemTypeField = item.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) //Astro25
            {
                return true;
            }
            else if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key) //DVRS
            {
                // Only the first SecureWide record is passed to IsASTROOTARApplicable below.
                IRecSet secureWideRecSet = self.GetRecSetOfTopLevel("SecureWide");
                IBoolField astroOTAR = self.GetSibling("CnvPerSecureASTROOTAR_A7493") as IBoolField;
                IRefField selectedKmfProfile = item.GetField("CnvSysSecureKMFProfIndex_A40132") as IRefField;
                IRefField kmfProfileIndex = self.GetSibling("CnvPerSecureKMFProfileIndex_A8381") as IRefField;
                // The two SelRecord values are compared with != on interface references, which is
                // reference identity; if both references are empty they compare equal and the
                // record passes. Rejection needs OTAR to be applicable, the personality's OTAR
                // flag on, and the system's KMF profile to be a different record from the
                // personality's.
                if (IsASTROOTARApplicable(secureWideRecSet[0]) && astroOTAR.Value && selectedKmfProfile.SelRecord != kmfProfileIndex.SelRecord)
                {
                    self.SendInvalidError(CPSErrorCodes.ConventionalASTROOTARisSelectedButSystemTypeIsNotAstroError);
                    return false;

                }
                // DVRS reaches true when any of the three conditions is false.
                return true;
            }
            else
            {
                // Any system type other than ASTRO or DVRS is rejected, as in the other two
                // variants.
                self.SendInvalidError(CPSErrorCodes.ConventionalSystemTypeNotASTROORDVRSError);
                return false;
            }
        }

        /// <summary>
        /// Validates a proposed digital modulator type. It first scans ConventionalFreqOptions for
        /// a specific spacing mode, then decides from radio-wide and virtual-radio settings whether
        /// 900 MHz is in play, and only then rejects the wide modulator when receive voice is not
        /// non-ASTRO and that spacing was found.
        /// </summary>
        [ConsException(Source = ConsExceptionType.Function)]
        [ReferSet("RadioWide")]
        [ReferSet("ConventionalFreqOptions")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid_ItemValue", "CnvPerSignalingDigitalModulatorType_A7857")]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConCnvRxSigIsNotNon900Mhz(INode self, string value)
        {
            // Becomes true once any frequency option record has the ID_P_25KHZ125KHZ spacing; the
            // loop stops at the first match.
            bool is2_5_Mhz = false;
            IRecSet freqOptionRecords = self.GetRecSetFromSelf("ConventionalFreqOptions");
            IListField spacingMode;
            // A null record set leaves the flag false, which makes rejection impossible further
            // down.
            if (freqOptionRecords != null)
            {
                foreach (var record in freqOptionRecords)
                {
                    spacingMode = record.GetField("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField;
                    if (spacingMode.Value == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                    {
                        is2_5_Mhz = true;
                        break;
                    }
                }
            }

            // Only the first RadioWide record is read.
            var radSetting = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField allowInvalid = radSetting.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField use900Mhz = radSetting.GetField("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516") as IBoolField;
            var virtualradio = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IListField labTool = virtualradio.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;

            // The 900 MHz condition holds when the lab tool primary band is that key, or when
            // allow-invalid and 900-MHz-used are both set. Example: allow-invalid true,
            // 900-MHz-used false and another band skips the check and returns true.
            if (labTool.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key || (allowInvalid.Value && use900Mhz.Value))
            {
                INode txOption = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
                IListField rxVoiceSignalTypeField = txOption as IListField;
                // All three must hold: receive voice other than non-ASTRO, the value being checked
                // is the wide modulator key, and the spacing flag set above.
                if (rxVoiceSignalTypeField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && value == CnvPerSignalingDigitalModulatorType_A7857_Lov.ID_WIDE.Key && is2_5_Mhz)
                {
                    self.SendInvalidError(CPSErrorCodes.TxModAstroRxSigMustNotNon900MHz);
                    return false;

                }
            }

            return true;
        }


        /// <summary>
        /// Same spacing scan and final test as ConCnvRxSigIsNotNon900Mhz, but the 900 MHz condition
        /// depends on whether UtilityMack.IsFreon reports true for the virtual radio model record.
        /// </summary>
        [ConsException(Source = ConsExceptionType.Function)]
        [ReferSet("RadioWide")]
        [ReferSet("ConventionalFreqOptions")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid_ItemValue", "CnvPerSignalingDigitalModulatorType_A7857")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConCnvRxSigIsNotNon900Mhz_7155(INode self, string value)
        {
            bool is2_5_Mhz = false;
            IRecSet freqOptionRecords = self.GetRecSetFromSelf("ConventionalFreqOptions");
            IListField spacingMode;
            if (freqOptionRecords != null)
            {
                foreach (var record in freqOptionRecords)
                {
                    spacingMode = record.GetField("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField;
                    if (spacingMode.Value == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                    {
                        is2_5_Mhz = true;
                        break;
                    }
                }
            }

            var radSetting = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField allowInvalid = radSetting.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField use900Mhz = radSetting.GetField("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516") as IBoolField;
            var virtualradio = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IListField labTool = virtualradio.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;

            var virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // The enable flag is read as a child of the options record; the model record is used
            // only for the IsFreon call.
            IBoolField enable900MHz = virtualradio.GetChild("RadInfoLabtool900MHzEnable_A42570") as IBoolField;
            bool isFreon = ASTRO.RadioFeatures.Utility.UtilityMack.IsFreon(virtualRadioModel);

            // Freon models use the enable flag, other models use the lab tool band, and the
            // allow-invalid plus 900-MHz-used pair applies to both. Example: Freon with enable off
            // and allow-invalid off ignores the lab tool band and returns true.
            if ((isFreon && enable900MHz.Value) || (!isFreon && labTool.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key) || (allowInvalid.Value && use900Mhz.Value))
            {
                INode txOption = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
                IListField rxVoiceSignalTypeField = txOption as IListField;
                if (rxVoiceSignalTypeField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && value == CnvPerSignalingDigitalModulatorType_A7857_Lov.ID_WIDE.Key && is2_5_Mhz)
                {
                    self.SendInvalidError(CPSErrorCodes.TxModAstroRxSigMustNotNon900MHz);
                    return false;

                }
            }

            return true;
        }




        /// <summary>
        /// Controls whether the revert channel, zone and type fields apply and are editable. It
        /// picks which system reference to inspect from the transmit voice and signaling types,
        /// then returns true when that reference is empty and not prepended, or its record has an
        /// emergency profile other than the disabled key.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingRevertChannel_A13267")]
        [HostNode("Applicable", "CnvPerSignalingRevertZone_A13269")]
        [HostNode("Applicable", "CnvPerSignalingRevertType_A8953")]
        [HostNode("Editable", "CnvPerSignalingRevertChannel_A13267")]
        [HostNode("Editable", "CnvPerSignalingRevertZone_A13269")]
        [ReferSet("ConventionalSystem")]
        public static bool ConVoiceTxModIsAstroAndRxSigEnableOrSigTypeIsMDCAndRxVoiceSigTypeIsNotAstro(INode self)
        {
            INode txVoiceSignalType = self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574");
            IListField txVoiceSignalTypeField = txVoiceSignalType as IListField;
            INode signalingType = self.GetSibling("CnvPerSignalingSignalingType_A9129");
            IListField signalingTypeField = signalingType as IListField;

            IRefField systemRecFieldToInspect = null;
            // Non-ASTRO transmit with MDC signaling inspects the signaling system number
            // reference; ASTRO transmit inspects the ASTRO system reference. Non-ASTRO transmit
            // with any other signaling chooses nothing and ends in false.
            if (txVoiceSignalTypeField.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key && signalingTypeField.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key) //Non-Astro and MDC
            {
                systemRecFieldToInspect = self.GetSibling("CnvPerSignalingSystemNumber_A9243") as IRefField;
            }
            else if (txVoiceSignalTypeField.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)//Astro
            {
                systemRecFieldToInspect = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            }
            if (systemRecFieldToInspect != null)
            {
                // An empty reference that is not prepended counts as applicable; a prepended
                // reference with no record falls through and ends in false.
                if (systemRecFieldToInspect.SelRecord == null && !systemRecFieldToInspect.IsValuePrepend)
                {
                    return true;
                }
                if (systemRecFieldToInspect.SelRecord != null)
                {
                    IRefField emergencyProfileRefField = systemRecFieldToInspect.SelRecord.GetField("CnvSysGeneralEmergencyProfileSelection_A19421") as IRefField;
                    if (emergencyProfileRefField.Value != CnvSysGeneralEmergencyProfileSelection_A19421_Lov.ID_EMERGENCYTXDISABLED.Key)
                    {
                        return true;
                    }
                }
            }
            // Reached when no reference was chosen, a prepended reference has no record, or the
            // emergency profile is the disabled key.
            return false;

        }


        /// <summary>
        /// Revert channel and selected channel are always valid. Revert talkgroup is valid only
        /// when the ASTRO system reference is empty and not prepended, or its record is DVRS type
        /// with an emergency profile other than disabled.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerSignalingRevertType_A8953")]
        [ReferSet("ConventionalSystem")]
        public static bool ConRevertTypeNotSelectedChanOrSelectedChanNotRxOnly(INode self, string value)
        {
            if (value == CnvPerSignalingRevertType_A8953_Lov.ID_REVERTCHANNEL.Key || value == CnvPerSignalingRevertType_A8953_Lov.ID_SELECTEDCHANNEL.Key)
            {
                return true;
            }
            else if (value == CnvPerSignalingRevertType_A8953_Lov.ID_REVERTTALKGROUP.Key)
            {
                IRefField systemRecFieldToInspect = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
                if (systemRecFieldToInspect.SelRecord == null && !systemRecFieldToInspect.IsValuePrepend)
                {
                    return true;
                }

                if (systemRecFieldToInspect.SelRecord != null)
                {
                    IListField systemTypeField = systemRecFieldToInspect.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                    IRefField emergencyProfileRefField = systemRecFieldToInspect.SelRecord.GetField("CnvSysGeneralEmergencyProfileSelection_A19421") as IRefField;
                    if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key && emergencyProfileRefField.Value != CnvSysGeneralEmergencyProfileSelection_A19421_Lov.ID_EMERGENCYTXDISABLED.Key)
                    {
                        return true;
                    }
                }
            }
            // Reached by a talkgroup value that fails both checks and by any value other than the
            // three listed.
            self.SendInvalidError(CPSErrorCodes.ConCnvSys_DVRSReqRevertEmerRxTxRspInVolatileMem);
            return false;
        }

        /// <summary>
        /// The revert channel applies unless the selected revert zone has dynamic zone enabled;
        /// with no zone selected it applies.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingRevertChannel_A13267")]
        [ReferSet("Zones")]
        public static bool ConRevertTypeIsRevertChannelAndNonDynamicZone(INode self)
        {
            IRefField systemRecFieldToInspect = self.GetSibling("CnvPerSignalingRevertZone_A13269") as IRefField;
            // The && short-circuit keeps the field read off a null SelRecord.
            if (systemRecFieldToInspect.SelRecord != null && (systemRecFieldToInspect.SelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value == true)
            {
                return false;
            }
            return true;
        }

       /// <summary>
       /// Same system test as the talkgroup branch of
       /// ConRevertTypeNotSelectedChanOrSelectedChanNotRxOnly, used here to decide applicability of
       /// the revert talkgroup fields, so it returns false without sending an error.
       /// </summary>
       [HostNode("Applicable", "CnvPerSignalingRevertTGWACNID_A40150")]
        [HostNode("Applicable", "CnvPerSignalingRevertTGSYSID_A40151")]
        [HostNode("Applicable", "CnvPerSignalingRevertTG_A40152")]
        [HostNode("Applicable", "CnvPerSignalingRevertTGSecClearStrap_A40153")]
        [HostNode("Applicable", "CnvPerSignalingRevertTGKeySel_A40154")]
        [ReferSet("ConventionalSystem")]
        public static bool ConCnvPerSysTypeIsDVRSWithEmerAndProfTalkgrpEn(INode self)
        {
            IRefField systemRecFieldToInspect = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            if (systemRecFieldToInspect.SelRecord == null && !systemRecFieldToInspect.IsValuePrepend)
            {
                return true;
            }
            if (systemRecFieldToInspect.SelRecord != null)
            {
                IListField systemTypeField = systemRecFieldToInspect.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                IRefField emergencyProfileRefField = systemRecFieldToInspect.SelRecord.GetField("CnvSysGeneralEmergencyProfileSelection_A19421") as IRefField;
                if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key && emergencyProfileRefField.Value != CnvSysGeneralEmergencyProfileSelection_A19421_Lov.ID_EMERGENCYTXDISABLED.Key)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ASTRO transmit voice is always accepted. Non-ASTRO transmit voice is accepted when
        /// receive voice is also non-ASTRO, or when receive voice is mixed mode and
        /// IsSystemNoneOrNotDVRS returns true.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerTxOptionsTxVoiceSignalType_A9574")]
        [ReferSet("ConventionalSystem")]
        public static bool ConSetTxSigTypeWithDVRS(INode self, string value)
        {
            INode txvoiceSignal = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
            IListField rxVoiceSignalTypeField = txvoiceSignal as IListField;

            if (value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key) // non-astro
            {
                if (rxVoiceSignalTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key) //rx voice none
                {
                    return true;
                }
                else if (rxVoiceSignalTypeField.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key)// rx voice mixed
                {
                    if (IsSystemNoneOrNotDVRS(self))
                    {
                        return true;
                    }
                }
            }
            else if (value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key) //astro
            {
                return true;
            }
            // Reached by non-ASTRO transmit with any other receive voice type, mixed mode with a
            // failing system test, or any other value.
            self.SendInvalidError(CPSErrorCodes.ConSetConvTxModeIsNotAstroConfigError);
            return false;
        }




        /// <summary>
        /// None and answer-only always pass. Unlimited and list-only are rejected only when
        /// tactical inhibit is enabled radio-wide, receive voice is not non-ASTRO, an ASTRO system
        /// is selected that is not DVRS type, and the kill or stun operation decodes.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerPhonePhoneOperation_A8703")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("RadioWide")]
        public static bool ConManAccLiveDialgIsDisabled(INode self, string value)
        {
            if (value == CnvPerPhonePhoneOperation_A8703_Lov.ID_NONE.Key || value == CnvPerPhonePhoneOperation_A8703_Lov.ID_ANSWERONLY.Key)
            {
                return true;
            }
            else if (value == CnvPerPhonePhoneOperation_A8703_Lov.ID_UNLIMITED.Key || value == CnvPerPhonePhoneOperation_A8703_Lov.ID_LISTONLY.Key)
            {
                IRecSet radSetting = self.GetRecSetOfTopLevel("RadioWide");
                IBoolField TacticalInhibitEnable = radSetting[0].GetField("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405") as IBoolField;
                INode txvoiceSignal = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
                IListField rxVoiceSignalTypeField = txvoiceSignal as IListField;

                IRefField system = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
                // With no system record selected the restriction is skipped and the value passes,
                // regardless of the prepend state.
                if (TacticalInhibitEnable.Value == true && rxVoiceSignalTypeField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key&& system.SelRecord != null)
                {
                    IListField systemTypeField = system.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                    if (systemTypeField.Value != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                    {
                        IListField TacticalInhibitKillOperation = self.GetSibling("CnvPerTacticalInhibitKillOperation_A41553") as IListField;
                        IListField TacticalInhibitStunOperation = self.GetSibling("CnvPerTacticalInhibitStunOperation_A41557") as IListField;
                        // Decode and decode-encode both count for each operation. Example: kill
                        // set to decode with any stun setting gives the error.
                        if (TacticalInhibitKillOperation.Value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DECODE.Key ||
                            TacticalInhibitKillOperation.Value == CnvPerTacticalInhibitKillOperation_A41553_Lov.ID_DECODEENCODE.Key ||
                            TacticalInhibitStunOperation.Value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DECODE.Key ||
                            TacticalInhibitStunOperation.Value == CnvPerTacticalInhibitStunOperation_A41557_Lov.ID_DECODEENCODE.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.AstroDigitalPhoneOperationTypeIsRestrictedBTTacticalMandatoryError);
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                // Any value outside the four listed keys is reported as a mode mismatch.
                self.SendInvalidError(CPSErrorCodes.AstroDigitalPhoneOperationAndConventionalSettingModeMismatch);
                return false;
            }

        }

        /// <summary>
        /// Second validator on the same phone operation field with the opposite split: unlimited
        /// and list-only pass here unconditionally, while answer-only, which
        /// ConManAccLiveDialgIsDisabled accepts, is restricted here.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerPhonePhoneOperation_A8703")]
        [ReferSet("ConventionalSystem")]
        public static bool ConManAccLiveDialgIsDisabled_System(INode self, string value)
        {
            if (value == CnvPerPhonePhoneOperation_A8703_Lov.ID_NONE.Key || value == CnvPerPhonePhoneOperation_A8703_Lov.ID_UNLIMITED.Key || value == CnvPerPhonePhoneOperation_A8703_Lov.ID_LISTONLY.Key)
            {
                return true;
            }
            else if (value == CnvPerPhonePhoneOperation_A8703_Lov.ID_ANSWERONLY.Key)
            {
                IRefField system = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
                // An empty reference that is not prepended lets answer-only pass.
                if (system.SelRecord == null && !system.IsValuePrepend)
                {
                    return true;
                }
                if (system.SelRecord != null)
                {
                    IListField systemTypeField = system.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                    INode txvoiceSignal = self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044");
                    IListField rxVoiceSignalTypeField = txvoiceSignal as IListField;
                    // Answer-only needs a DVRS-type system and receive voice other than non-ASTRO.
                    if (systemTypeField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key && rxVoiceSignalTypeField.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key) //dvrs
                    {
                        return true;
                    }
                }
                // Reached by a prepended reference with no record, a non-DVRS system, or non-ASTRO
                // receive voice.
                self.SendInvalidError(CPSErrorCodes.AstroDigitalPhoneOperationAnswerOnlyRequiresDVRSSystem);
                return false;
            }
            else
            {
                // Any value outside the four listed keys is reported as a mode mismatch, as in the
                // other phone validator.
                self.SendInvalidError(CPSErrorCodes.AstroDigitalPhoneOperationAndConventionalSettingModeMismatch);
                return false;
            }

        }

    }
}

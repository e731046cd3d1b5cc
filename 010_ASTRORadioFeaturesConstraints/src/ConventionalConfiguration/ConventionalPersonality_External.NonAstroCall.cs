/*
 * Constraint hooks for one conventional personality, covering non-ASTRO call alert and selective
 * call, DVRS profile selection, Hear Clear, analog flat audio, squelch fine tune, de-emphasis and
 * ASTRO talkgroups. Each static method is tagged with a HostNode hook kind and a field key, and
 * reads sibling fields of self, the record behind a reference field's SelRecord, or the first
 * record of a top-level record set named in ReferSet. Every Valid, Valid_ItemValue and
 * Valid_Record method calls SendInvalidError before it returns false. The Applicable methods only
 * return true or false. The methods share no state, so their order does not matter.
 */
using System;
using BL.Core.Interface;
using BL.Core;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    public static partial class ConventionalPersonality_External
    {
        /// <summary>
        /// Checks a proposed call alert value against the selected signaling system. With no
        /// signaling system selected, any value passes. Disabled always passes through the final
        /// term of the condition. Any other value passes only with MDC signaling while the system's
        /// Additional MDC PID is off, or with Quick Call II signaling, value Decode and selective
        /// call Disabled. For example, QCII with value Decode and selective call at Decode fails
        /// and reports the 8567 error.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerNonASTROCallCallAlertRxTx_A7588")]
        [ReferSet("ConventionalSystem")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConNonAstroSeleCallNotDecOrNonAstroCallAlertNotDecOrMDCSigNotDvrsViaCallAlert_7145(INode self, string value)
        {
            var refSigBk = self.GetSibling("CnvPerSignalingSystemNumber_A9243") as IRefField;
            var curRefSigBk = refSigBk.SelRecord;
            if (null != curRefSigBk)
            {
                var dField = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
                var eField = self.GetSibling("CnvPerNonASTROCallSelectiveCallRxTx_A9116") as IListField;
                // MDC case: the system's Additional MDC PID must be off, or the proposed value
                // must be Disabled.
                var mdcPIRFabled = dField.Value == Consts.CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key &&
                                   ((curRefSigBk.GetField("CnvSysGeneralAdditionalMDCPID_A41761") as IBoolField).Value == false || value == Consts.CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DISABLED.Key);
                // QCII case: the value is Decode while selective call is Disabled, or the value is
                // Disabled.
                var quickCallIIRFabled = dField.Value == Consts.CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key
                                          && ((value == Consts.CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DECODE.Key && eField.Value == Consts.CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DISABLED.Key) || (value == Consts.CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DISABLED.Key));
                if (! (mdcPIRFabled || quickCallIIRFabled || value == Consts.CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DISABLED.Key))
                {
                    self.SendInvalidError(CommonErrors.NonAstroSeleCallNotDecOrNonAstroCallAlertNotDecOrMDCSigNotDvrsViaCallAlert_8567);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// DVRS-profile variant of the call alert check. The value is rejected only when a
        /// signaling system is selected, DVRS hardware is enabled, a DVRS profile is selected, that
        /// profile's remote activation is Via Call Alert, and the proposed value is not Disabled. A
        /// failure reports the 8819 error. Every other path returns true.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvPerNonASTROCallCallAlertRxTx_A7588")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("DVRSWide")]
        [ReferSet("DVRSProfiles")]
        public static bool ConNonAstroSeleCallNotDecOrNonAstroCallAlertNotDecOrMDCSigNotDvrsViaCallAlert_DVRSProfiles(INode self, string value)
        {
            var refSigBk = self.GetSibling("CnvPerSignalingSystemNumber_A9243") as IRefField;
            var curRefSigBk = refSigBk.SelRecord;
            if (null != curRefSigBk)
            {
                // Only the first DVRSWide record holds the hardware enable flag read here.
                IRecSet dvrsWideRecSet = self.GetRecSetOfTopLevel("DVRSWide");
                var isDVRSHwEn =
                    (dvrsWideRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value;
                if (isDVRSHwEn)
                {
                    //a.	If DVRS Remote Activation = Via Call Alert:
                    var profilesRefFld = self.GetSibling(
                        "CnvPerFeaturesDVRSProf_A41794") as
                        IRefField;
                    var currentDVRSProfileRec = profilesRefFld.SelRecord;
                    // With no DVRS profile selected, the Via Call Alert restriction cannot apply,
                    // and the value passes.
                    if (null != currentDVRSProfileRec)
                    {
                        var dvrsRemoteActivationFld =
                            currentDVRSProfileRec.GetField("DVRSProfGeneralDVRSRemoteActivation_A41800") as IListField;
                        var dvrsRemoteActivation = dvrsRemoteActivationFld.Value;
                        if (dvrsRemoteActivation ==
                            Consts.DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key)
                        {
                            if (value !=
                                Consts.CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DISABLED.Key)
                            {
                                self.SendInvalidError(CommonErrors.RxTypeIsNotAstroAndSigTypeIsMdcOrQciiOrDTMF_8819);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Decides whether the call alert field is applicable. It returns false only when DVRS
        /// hardware is on, the selected profile activates remotely Via Call Alert, and the field's
        /// own current value, not a proposed one, is Disabled. In every other case, including no
        /// profile selected, it returns true.
        /// </summary>
        [HostNode("Applicable", "CnvPerNonASTROCallCallAlertRxTx_A7588")]
        [ReferSet("DVRSWide")]
        [ReferSet("DVRSProfiles")]
        public static bool ConRxTypeIsNotAstroAndSigTypeIsMdcOrQciiOrDTMF(INode self)
        {
            var curRecSet = self.GetRecSetOfTopLevel("DVRSWide");
            var dvrsEnableFld = (curRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField);
            if (dvrsEnableFld.Value)
            {
                //a.	If DVRS Remote Activation = Via Call Alert:
                var profilesRefFld = self.GetSibling(
                        "CnvPerFeaturesDVRSProf_A41794") as
                        IRefField;
                var currentDVRSProfileRec = profilesRefFld.SelRecord;
                if (null != currentDVRSProfileRec)
                {
                    var dvrsRemoteActivationFld =
                        currentDVRSProfileRec.GetField("DVRSProfGeneralDVRSRemoteActivation_A41800") as
                        IListField;
                    var dvrsRemoteActivation = dvrsRemoteActivationFld.Value;

                    if (dvrsRemoteActivation == Consts.DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key)
                    {
                        // Self is read as a list field, so the decision uses its stored value.
                        var listFld = self as IListField;
                        if (listFld.Value == Consts.CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DISABLED.Key)
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Decides whether the selective call field is applicable, based mainly on signaling type.
        /// MDC always yields true. A signaling type other than MDC or QCII always yields false.
        /// QCII yields true unless DVRS hardware is on, the selected profile uses Via Call Alert
        /// and this field's current value is Disabled. For example, QCII with DVRS off gives true,
        /// but QCII with DVRS on, Via Call Alert and a Disabled value gives false.
        /// </summary>
        [ReferSet("DVRSWide")]
        [HostNode("Applicable", "CnvPerNonASTROCallSelectiveCallRxTx_A9116")]
        [ReferSet("DVRSProfiles")]
        public static bool ConSignalingTypeIsMdcORQuikCallIIORDTMF(INode self)
        {
            var curRecSet = self.GetRecSetOfTopLevel("DVRSWide");
            var dvrsEnableFld = (curRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField);
            // Defaults to true, so QCII stays applicable unless every DVRS condition below holds.
            var quickCallIIAppl = true;
            if (dvrsEnableFld.Value)
            {
                //a.	If DVRS Remote Activation = Via Call Alert:
                var profilesRefFld = self.GetSibling(
                        "CnvPerFeaturesDVRSProf_A41794") as
                        IRefField;
                var currentDVRSProfileRec = profilesRefFld.SelRecord;
                if (null != currentDVRSProfileRec)
                {
                    var dvrsRemoteActivationFld =
                        currentDVRSProfileRec.GetField("DVRSProfGeneralDVRSRemoteActivation_A41800") as
                        IListField;
                    var dvrsRemoteActivation = dvrsRemoteActivationFld.Value;

                    if (dvrsRemoteActivation == Consts.DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key)
                    {
                        var listFld = self as IListField;
                        if (listFld.Value == Consts.CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DISABLED.Key)
                        {
                            quickCallIIAppl = false;
                        }
                    }
                }
            }

            // The signaling type is evaluated after the DVRS checks, and only QCII uses their
            // result.
            var dField = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            if (dField.Value == Consts.CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                return true;
            else if (dField.Value == Consts.CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key)
                return quickCallIIAppl;
            else
                return false;
        }

        /// <summary>
        /// Validates a proposed selective call value. With no signaling system selected, it returns
        /// true. With MDC signaling, the value passes if the system's Additional MDC PID is off or
        /// the value is Disabled, and otherwise reports 8621. Every non-MDC signaling type, not
        /// only QCII, reaches the else branch and is rejected with the QCII error.
        /// </summary>
        [ReferSet("ConventionalSystem")]
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Valid_ItemValue", "CnvPerNonASTROCallSelectiveCallRxTx_A9116")]
        public static bool ConNonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling(INode self, string value)
        {
            var refSigBk = self.GetSibling("CnvPerSignalingSystemNumber_A9243") as IRefField;
            var dField = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            var curRefSigBk = refSigBk.SelRecord;
            if (null == curRefSigBk)
                return true;
            else if (dField.Value == Consts.CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
            {
                var mdcdField = curRefSigBk.GetField("CnvSysGeneralAdditionalMDCPID_A41761") as IBoolField;
                if (!mdcdField.Value || value == Consts.CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DISABLED.Key)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CommonErrors.NonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling_8621);
                    return false;
                }
            }
            else //QCII
            {
                self.SendInvalidError(CommonErrors.NonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling_QCII);
                return false;
            }
        }

        /// <summary>
        /// Validates a proposed selective call value with a separate QCII branch. No signaling
        /// system means the value passes, and the MDC branch matches the previous method. For QCII,
        /// Disabled always passes, while Decode passes only when call alert is Disabled and the
        /// selected DVRS profile does not use Via Call Alert. Other values report 8623, and
        /// signaling types other than MDC and QCII report the QCII error.
        /// </summary>
        [ReferSet("ConventionalSystem")]
        [HostNode("Valid_ItemValue", "CnvPerNonASTROCallSelectiveCallRxTx_A9116")]
        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet("DVRSProfiles")]
        public static bool ConNonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling_QCII(INode self, string value)
        {
            var refSigBk = self.GetSibling("CnvPerSignalingSystemNumber_A9243") as IRefField;

            if (null == refSigBk.SelRecord)
                return true;
            else
            {
                var dField = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
                if (dField.Value == Consts.CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                {
                    var mdcdField = refSigBk.SelRecord.GetField("CnvSysGeneralAdditionalMDCPID_A41761") as IBoolField;
                    if (!mdcdField.Value || value == Consts.CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DISABLED.Key)
                        return true;
                    else
                    {
                        self.SendInvalidError(CommonErrors.NonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling_8621);
                        return false;
                    }
                }
                else if (dField.Value == Consts.CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key)
                {

                    // This branch reads no DVRS hardware enable flag. A selected profile with Via
                    // Call Alert alone clears the flag, which blocks Decode.
                    bool quickCallIIAppl = true;
                    var profilesRefFld = self.GetSibling(
                            "CnvPerFeaturesDVRSProf_A41794") as
                            IRefField;
                    var currentDVRSProfileRec = profilesRefFld.SelRecord;
                    if (null != currentDVRSProfileRec)
                    {
                        var dvrsRemoteActivationFld =
                            currentDVRSProfileRec.GetField("DVRSProfGeneralDVRSRemoteActivation_A41800") as IListField;
                        var dvrsRemoteActivation = dvrsRemoteActivationFld.Value;

                        if (dvrsRemoteActivation == Consts.DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key)
                        {
                            quickCallIIAppl = false;
                        }
                    }
                    var nonAstroCallCallAlertRxTxFld =
                        self.GetSibling("CnvPerNonASTROCallCallAlertRxTx_A7588") as
                        IListField;
                    // Example: a QCII value of Decode with call alert Disabled and no DVRS profile
                    // passes, but the same Decode with call alert at Decode fails with 8623.
                    if (value == Consts.CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DISABLED.Key || (quickCallIIAppl && value == Consts.CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODE.Key && nonAstroCallCallAlertRxTxFld.Value == Consts.CnvPerNonASTROCallCallAlertRxTx_A7588_Lov.ID_DISABLED.Key))
                    {
                        return true;
                    }
                    else
                    {
                        self.SendInvalidError(CommonErrors.NonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling_8623);
                        return false;
                    }
                }
                else
                {
                    self.SendInvalidError(CommonErrors.NonAstroSelectiveCallNotDecodeOrNonAstroCallAlertNotDecodeOrMDCSignalling_QCII);
                    return false;
                }
            }
        }

        /// <summary>
        /// Makes the analog hot list item ID applicable when no signaling system is selected, or
        /// when the selected system has Additional MDC PID turned off.
        /// </summary>
        [HostNode("Applicable", "CnvPerLabtoolAnalogHotListItemID_A21918")]
        [ReferSet("ConventionalSystem")]
        public static bool ConRxTypeIsNotAstroAndSigTypeIsNotNone(INode self)
        {
            var refSigBk = self.GetSibling("CnvPerSignalingSystemNumber_A9243") as IRefField;
            if (null != refSigBk.SelRecord)
            {
                var mdcdField = refSigBk.SelRecord.GetField("CnvSysGeneralAdditionalMDCPID_A41761") as IBoolField;
                return !mdcdField.Value;
            }
            else
                return true;
        }

        /// <summary>
        /// Makes the DVRS profile field applicable exactly when the first DVRSWide record has DVRS
        /// hardware enabled.
        /// </summary>
        [HostNode("Applicable", "CnvPerFeaturesDVRSProf_A41794")]
        [ReferSet("DVRSWide")]
        public static bool ConDVRSHardWareIsEnabled(INode self)
        {
            var curRecSet = self.GetRecSetOfTopLevel("DVRSWide");
            return (curRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value;
        }

        /// <summary>
        /// Rejects a DVRS profile selection only when all of these hold: DVRS hardware is enabled,
        /// radio-wide location is enabled, rx voice signal type is ASTRO or Mixed Mode, and the
        /// selected ASTRO system has type ASTRO with Send Location To Peer on. The checks run in
        /// that order, and each one that fails returns true early. Only when all of them hold does
        /// it report the DVRSProfileSelectionIsValid error and return false.
        /// </summary>
        [ProductCPVersion(Version = "13.00.00")]
        [ReferSet("DVRSProfiles")]
        [HostNode("Valid_Record", "CnvPerFeaturesDVRSProf_A41794")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("DVRSWide")]
        [ReferSet("RadioWide")]
        public static bool ConDVRSProfileSelectionIsValid(INode self, IRecord record)
        {
            var dvrsWideRecSet = self.GetRecSetOfTopLevel("DVRSWide");
            var isDVRSHwEn = (dvrsWideRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value;
            if (!isDVRSHwEn)
                return true;

            var radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");
            var isLocationEn = (radioWideRecSet[0].GetField("RadWideLocationLocationEnable_A8448") as IBoolField).Value;
            if (!isLocationEn)
                return true;

            var rxVoiceSignalType = (self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField).Value;
            var isAstroOrMixedMode = rxVoiceSignalType == Consts.CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key
                                     || rxVoiceSignalType == Consts.CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key;
            if (!isAstroOrMixedMode)
                return true;

            var astroSystemRefFld = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            // Stays false when no ASTRO system is selected, so that case passes.
            var sendsLocationToPeer = false;
            var astroSystemRec = astroSystemRefFld.SelRecord;
            if (null != astroSystemRec)
            {
                var systemTypeFld = astroSystemRec.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                var isAstroSystem = systemTypeFld.Value == Consts.CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key;
                var sendLocationFld = astroSystemRec.GetField("CnvSysFeaturesSendLocationToPeer_42427") as IBoolField;
                var sendLocation = sendLocationFld.Value;
                sendsLocationToPeer = isAstroSystem && sendLocation;
            }
            if (!sendsLocationToPeer)
                return true;

            self.SendInvalidError(CommonErrors.DVRSProfileSelectionIsValid);
            return false;
        }

        /// <summary>
        /// Hear Clear applicability against DVRS. With DVRS hardware off, the field is always
        /// applicable. With DVRS hardware on, it is applicable only while its own current value is
        /// not Disabled.
        /// </summary>
        [HostNode("Applicable", "CnvPerRxOptionsHearClear_A36408")]
        [ReferSet("DVRSWide")]
        public static bool ConCnvPerRxSigTypeIsNotAstroAndCnvPerSysTypeIsNotDVRS_DVRSWide(INode self)
        {
            var curFld = self as IListField;
            var curRecSet = self.GetRecSetOfTopLevel("DVRSWide");
            var dvrsEnableFld = (curRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField);
            return (curFld.Value != Consts.CnvPerRxOptionsHearClear_A36408_Lov.ID_DISABLED.Key ||
                !dvrsEnableFld.Value);
        }

        /// <summary>
        /// Hear Clear is applicable when rx voice signal type is Non-ASTRO, or when
        /// IsSystemNoneOrNotDVRS reports true for this node.
        /// </summary>
        [HostNode("Applicable", "CnvPerRxOptionsHearClear_A36408")]
        [ReferSet("ConventionalSystem")]
        public static bool ConCnvPerRxSigTypeIsNotAstroAndCnvPerSysTypeIsNotDVRS_System(INode self)
        {
            var rxVoceSgnlTypeFld =
                self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as
                IListField;
            return rxVoceSgnlTypeFld.Value == Consts.CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                   || IsSystemNoneOrNotDVRS(self);
        }

        /// <summary>
        /// With DVRS hardware enabled, any Hear Clear value other than Disabled is rejected with
        /// the 8819 error. With DVRS hardware off, every value passes. Together with the
        /// applicability hook above, a non-Disabled Hear Clear on a DVRS radio stays applicable but
        /// is invalid.
        /// </summary>
        [ReferSet("DVRSWide")]
        [HostNode("Valid_ItemValue", "CnvPerRxOptionsHearClear_A36408")]
        public static bool ConDVRSIsEnAndCnvHearClearValid(INode self, string value)
        {
            //Check DVRS radio is enable or not;
            var curRecSet = self.GetRecSetOfTopLevel("DVRSWide");
            var dvrsEnableFld = (curRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField);
            //if dvrs radio is enabled and hear clear featrue is clicked;
            if (dvrsEnableFld.Value && value != Consts.CnvPerRxOptionsHearClear_A36408_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(CommonErrors.DVRSIsEnAndCnvHearClearValid_8819);
                return false;
            }
            return true;
        }

        /// <summary>
        /// On radios that UtilityMack.IsMobile accepts, rx de-emphasis and analog flat audio may
        /// not both be on. If both are true, the method reports 8817 and fails. Other radio models
        /// always pass.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid", "CnvPerRxOptionsRxDeEmphasis_A9010")]
        public static bool ConAnalogFlatAudioIsDisabled(INode self)
        {
            var virtualRadioRec = (self as INodePath).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsMobile(virtualRadioRec))
            {
                // Self is the de-emphasis field itself, read as a boolean.
                var rxDeemphFld = self as IBoolField;
                var analogFlatAudioFld = self.GetSibling("CnvPerAdvancedAnalogFlatAudio_A7443") as IBoolField;
                if (analogFlatAudioFld.Value && rxDeemphFld.Value)
                {
                    self.SendInvalidError(CommonErrors.AnalogFlatAudioIsDisabled_8817);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// On radios that IsMobile accepts, squelch fine tune is applicable only if the first
        /// ConventionalWide record enables squelch per personality. Other radio models always get
        /// true.
        /// </summary>
        [ReferSet("ConventionalWide")]
        [ReferSet("VirtualRadioModel")]
        [HostNode("Applicable", "CnvPerRxOptionsSquelchFineTune_A9176")]
        public static bool ConSquelchPerPerIsEn(INode self)
        {
            var virtualRadioRec = (self as INodePath).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsMobile(virtualRadioRec))
            {
                return ((self.GetRecSetOfTopLevel(
                        "ConventionalWide"))[0].
                        GetField(
                            "CnvWideGeneralSquelchPerPersonality_A19313") as IBoolField).Value;
            }
            else return true;
        }


        /// <summary>
        /// Validates the record being selected as the ASTRO system, and runs only when
        /// UtilityMack.IsMobileOnly accepts the radio. If that record has its RSI system flag set
        /// while this personality's rx voice signal type is not ASTRO, it reports 8802. For
        /// example, an RSI system with Mixed Mode rx voice is rejected.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("ConventionalSystem")]
        [HostNode("Valid_Record", "CnvPerSignalingASTROSystem_A7498")]
        public static bool ConRxVoiceSignalTypeValidity_ASTROASTROSystem(INode self, IRecord record)
        {

            var virtualRadioRec = (self as INodePath).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsMobileOnly(virtualRadioRec))
            {
                var rxVoceSgnalTypefld =
                    self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as
                    IListField;
                if (((record.GetField("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField).Value == true) && rxVoceSgnalTypefld.Value != Consts.CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                {
                    self.SendInvalidError(CommonErrors.RxVoiceSignalTypeValidity_ASTROASTROSystem_8802);
                    return false;
                }
                else return true;
            }
            else return true;

        }


        /// <summary>
        /// For radios that IsMobileOnly accepts, analog flat audio is valid when rx voice signal
        /// type is Non-ASTRO or flat audio is off. Otherwise it reports 8803, and other radio
        /// models always pass.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid", "CnvPerAdvancedAnalogFlatAudio_A7443")]
        public static bool ConRxVoiceSignalTypeValidity_AnalogFlatAudio(INode self)
        {
            var virtualRadioRec = (self as INodePath).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsMobileOnly(virtualRadioRec))
            {
                var analogFLtaAudioFld = self.GetSibling("CnvPerAdvancedAnalogFlatAudio_A7443") as IBoolField;
                var rxVoceSgnalTypefld =
                     self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as
                     IListField;
                if (rxVoceSgnalTypefld.Value == Consts.CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key || analogFLtaAudioFld.Value == false)
                {

                    return true;
                }
                else
                {
                    self.SendInvalidError(CommonErrors.RxVoiceSignalTypeValidity_AnalogFlatAudio_8803);
                    return false;
                }
            }
            else return true;



        }

        /// <summary>
        /// This function executes every time and  DVRS hardware is enabled
        /// 
        /// </summary>
        /// <param name="self"></param>
        /// <returns>hook function Applicable of CnvPerAdvancedAnalogFlatAudio_A7443</returns>
        [ReferSet("DVRSWide")]
        [HostNode("Applicable", "CnvPerAdvancedAnalogFlatAudio_A7443")]
        public static bool ConDVRSIsEnAndAnalogFlatAudioApp(INode self)
        {
            //Check DVRS radio is enable or not;
            var curRecSet = self.GetRecSetOfTopLevel("DVRSWide");
            // The hardware flag comes from the first DVRSWide record, while dvrsEnableFld below is
            // self, the flat audio field. The result is true when DVRS hardware is off or flat
            // audio is currently on.
            var dvrsRadioEnFld = (curRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField);
            var dvrsEnableFld = self as IBoolField;
            //if dvrs radio is enabled 

            return (!dvrsRadioEnFld.Value || dvrsEnableFld.Value);
        }

        /// <summary>
        /// This function executes every time and  DVRS hardware is enabled
        /// 
        /// </summary>
        /// <param name="self"></param>
        /// <returns>hook function Valid of CnvPerAdvancedAnalogFlatAudio_A7443</returns>
        [ReferSet("DVRSWide")]
        [HostNode("Valid", "CnvPerAdvancedAnalogFlatAudio_A7443")]
        public static bool ConDVRSIsEnAndAnalogFlatAudioValid(INode self)
        {
            //Check DVRS radio is enable or not;
            var curRecSet = self.GetRecSetOfTopLevel("DVRSWide");
            // The error fires when DVRS hardware and flat audio are both on. With the
            // applicability hook above, a DVRS radio keeps flat audio applicable only while it is
            // on, and that same state is invalid.
            var dvrsEnableFld = (curRecSet[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField);
            var dvrsEnableFld2 = self as IBoolField;
            //if dvrs radio is enabled and flat audio feature is enable;
            if (dvrsEnableFld.Value && dvrsEnableFld2.Value)
            {
                self.SendInvalidError(CommonErrors.DVRSIsEnAndAnalogFlatAudioValid_8799);
                return false;
            }
            return true;
        }

        /// <summary>
        /// When IsRSISystemEnabled is true, talkgroup enable is not applicable while its value is
        /// false. In all other cases, it is applicable.
        /// </summary>
        [ReferSet("ConventionalSystem")]
        [HostNode("Applicable", "CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272")]
        public static bool ConRSISysAndTkGrpIsDisabled(INode self)
        {
            var enbField = self as IBoolField;
            if (IsRSISystemEnabled(self) && !enbField.Value)
            {
                return false;
            }
            else
                return true;
        }


        /// <summary>
        /// When IsRSISystemEnabled is true, a talkgroup enable of true reports 8770. Paired with
        /// the hook above, an RSI system leaves the field inapplicable when off and invalid when
        /// on.
        /// </summary>
        [ReferSet("ConventionalSystem")]
        [HostNode("Valid", "CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272")]
        public static bool ConTgEnabledWhenDvrsOperEnabledAndInvalidWhenTgEnabledIsAndRxVoiceSignlTypeIsNonAstro(INode self)
        {
            var enbField = self as IBoolField;
            if (IsRSISystemEnabled(self) && enbField.Value)
            {
                self.SendInvalidError(CommonErrors.TgEnabledWhenDvrsOperEnabledAndInvalidWhenTgEnabledIsAndRxVoiceSignlTypeIsNonAstro_8770);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Validates the talkgroup list entry chosen for this personality. It passes outright when
        /// rx voice is Non-ASTRO or talkgroups are disabled, and also when ASTRO OTAR is off or
        /// IsASTROOTARApplicable rejects the first SecureWide record. Otherwise, the entry's KMF
        /// profile must be the same record as the personality's KMF profile, compared with ==. Only
        /// a mismatch reaches the 8771 error.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerASTROTalkgroupOptionsTalkgroupList_A9283")]
        [ReferSet("ASTROTalkgroupList")]
        [ReferSet("SecureWide")]
        [ReferSet("SecureKMFProfile")]
        public static bool ConIsConvTgValid(INode self, IRecord record)
        {
            var ctrlFld = self.GetSibling("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            var rxVoceSgnalTypefld =
                self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as
                IListField;
            if (rxVoceSgnalTypefld.Value != Consts.CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                ctrlFld.Value)
            {
                var secWideRecSet = self.GetRecSetOfTopLevel("SecureWide");
                var astroOTAR = self.GetSibling("CnvPerSecureASTROOTAR_A7493") as IBoolField;
                if (!astroOTAR.Value || !IsASTROOTARApplicable(secWideRecSet[0]))
                {
                    return true;
                }
                var kmfprofFld =
                    record.GetField("AstTlkgrpLstGeneralKMFProfileIndex_A8380") as
                    IRefField;
                var convConfigKmfProfFld =
                    self.GetSibling("CnvPerSecureKMFProfileIndex_A8381") as
                    IRefField;

                // If either KMF profile reference has no selection and IsValuePrepend is false,
                // the pairing is not enforced and the entry passes.
                if (((convConfigKmfProfFld.SelRecord == null) && (!convConfigKmfProfFld.IsValuePrepend)) ||
                    ((kmfprofFld.SelRecord == null) && (!kmfprofFld.IsValuePrepend)))
                {
                    return true;
                }

                // Two unset references that are both prepended compare as null == null and also
                // pass. For example, profile records A and B mismatch and fail.
                if ((convConfigKmfProfFld.SelRecord == kmfprofFld.SelRecord))
                    return true;
            }
            else return true;
            self.SendInvalidError(CommonErrors.ConTgEnabledWhenDvrsOperEnabledAndInvalidWhenTgEnabledIsAndRxVoiceSignlTypeIsNonAstro_8771);
            return false;
        }

    }
}

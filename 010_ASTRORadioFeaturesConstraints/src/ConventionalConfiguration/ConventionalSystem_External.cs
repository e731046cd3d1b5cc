/*
 * Constraint rules for the conventional-system record of a radio configuration. Each static method
 * receives the node being checked (self) and returns whether that node is applicable or valid. It
 * reads sibling fields of the same record, such as the system type A13262, the flag A41838 and the
 * data profile selection A13266, and sometimes the first record of a top-level set (RadioWide,
 * SecureWide, DVRSWide, EmergencyWide) or a candidate record passed as refRecord. Valid rules that
 * fail report a CPSErrorCodes value through SendInvalidError before returning false, while
 * Applicable rules only return a bool. Several hosts have two rules carrying different
 * ProductCPVersion tags, and the ID checks translate CommonErrorCode results from SharedConstrains
 * into CPS codes.
 */
namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    using System;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.Common.CustomException;
    using ASTRO.RadioFeatures.Utility;
    using SharedUtility;
    using SharedUtility.Arguments;
    using ASTRO.RadioFeatures.Consts;
    using BL.Core.Interface;
    using ASTRO.RadioFeatures.Constraints.Utility;


    #region Conventional System

    /// <summary>
    /// Holds no fields, so every rule reads all it needs from the node passed in. The HostNode
    /// attributes carry the rule kind and the field name each method is bound to, and the ReferSet
    /// attributes name the record sets it reads.
    /// </summary>
    [ConstraintSettingClass("ConventionalSystem",ConstraintLevel.Radio)]
    public static class ConventionalSystem_External
    {
        /// <summary>
        /// The individual ID and the MDC primary ID are applicable only while the document has a
        /// current radio. Unlike the other rules that name Radios, this one marks that set as
        /// Optional.
        /// </summary>
        [ReferSet(ReferSetObject.Radios, Optional = true)]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysGeneralIndividualID_A8287")]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysGeneralMDCPrimaryID_A8744")]
        public static bool ApplicableIfHasRadio(INode self)
        {
            return self.Document.CurRadio != null;
        }

        /// <summary>
        /// Validates the MDC primary ID together with the sibling flag A41761. Both are handed to
        /// the shared check: the integer as the string produced by ToString(), the flag as a bool.
        /// The returned code decides which error, if any, is sent.
        /// </summary>
        [ReferSet(ReferSetObject.Radios)]
        [HostNode(ConstraintRuleName.Valid, "CnvSysGeneralMDCPrimaryID_A8744")]
        public static bool ConAddtionalMDCIDChecked(INode self)
        {
            // The casts use as, so a node of another field type, or a missing sibling, gives null,
            // and the Value reads below would then throw instead of returning false.
            IIntegerField IntegerFiled = self as IIntegerField;
            IBoolField BoolField = self.GetSibling(ParamName.CnvSysGeneralAdditionalMDCPID_A41761) as IBoolField;   
            ArgOfConAddtionalMDCIDChecked arg = new ArgOfConAddtionalMDCIDChecked();
            arg.MDCPrimaryIDhex_A8744 = ((IntegerFiled).Value).ToString();
            arg.ExpandedMDCIDRange_A41761 = ((BoolField).Value);
            // Starts as NoError. Only the three codes tested below lead to failure, so any other
            // code the shared check sets is treated as valid.
            CommonErrorCode errorcode = CommonErrorCode.NoError;
            SharedConstrains.ShareConstraint_ConAddtionalMDCIDChecked_01(arg, out errorcode);
            if (errorcode == CommonErrorCode.MDCPrimaryIDInvalid)
            {
                self.SendInvalidError(CPSErrorCodes.MDCPrimaryIDInvalid);
                return false;
            }
            if (errorcode == CommonErrorCode.ExpandedMDCIDRangeTooBig)
            {
                self.SendInvalidError(CPSErrorCodes.ExpandedMDCIDRangeTooBig);
                return false;
            }
            // The shared code MDCIDRangeTooBig is reported under the differently named CPS code
            // MDCIDRangeTooBigInactive.
            if (errorcode == CommonErrorCode.MDCIDRangeTooBig)
            {
                self.SendInvalidError(CPSErrorCodes.MDCIDRangeTooBigInactive);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Counterpart of ConIndividualIDRangeCheck, tagged "-14.00.00". It builds the same
        /// argument but calls the _01 shared check, and it always reports IndividualIDRangeInvalid
        /// for a range failure, with no DVRS-specific message.
        /// </summary>
        [ProductCPVersion(Version = "-14.00.00")]
        [HostNode(ConstraintRuleName.Valid, "CnvSysGeneralIndividualID_A8287")]
        [ReferSet(ReferSetObject.Radios)]
        public static bool ConIndividualIDRangeCheck_L14(INode self)
        {
            IIntegerField inField = self as IIntegerField;
            IListField systemTypeField = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            ArgOfConIndividualIDRangeCheck argument = new ArgOfConIndividualIDRangeCheck();
            argument.IndividualID_A8287 = ((inField).Value).ToString();
            // IsSystemTypeDVRS defaults to false and is set only when the sibling system type
            // equals the DVRS key. Every other system type is therefore checked as non-DVRS.
            argument.IsSystemTypeDVRS = false;
            if ((systemTypeField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                argument.IsSystemTypeDVRS = true;

            CommonErrorCode errorcode = CommonErrorCode.NoError;
            SharedConstrains.ShareConstraint_ConIndividualIDRangeCheck_01(argument, out errorcode);
            if (errorcode == CommonErrorCode.IndividualIDRangeFormatInvalid)
            {
                self.SendInvalidError(CPSErrorCodes.IndividualIDFormatInvalid);
                return false;
            }
            if (errorcode == CommonErrorCode.IndividualIDRangeInvalid)
            {
                self.SendInvalidError(CPSErrorCodes.IndividualIDRangeInvalid);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Tagged "14.00.00". It uses the _02 shared check and, on a range failure, picks the
        /// DVRS-specific error when the system type is DVRS.
        /// </summary>
        [ReferSet(ReferSetObject.Radios)]
        [ProductCPVersion(Version = "14.00.00")]
        [HostNode(ConstraintRuleName.Valid, "CnvSysGeneralIndividualID_A8287")]
        public static bool ConIndividualIDRangeCheck(INode self)
        {
            IIntegerField inField = self as IIntegerField;
            IListField systemTypeField = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            ArgOfConIndividualIDRangeCheck argument = new ArgOfConIndividualIDRangeCheck();
            argument.IndividualID_A8287 = ((inField).Value).ToString();
            argument.IsSystemTypeDVRS = false;
            if ((systemTypeField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                argument.IsSystemTypeDVRS = true;

            CommonErrorCode errorcode = CommonErrorCode.NoError;
            SharedConstrains.ShareConstraint_ConIndividualIDRangeCheck_02(argument,out errorcode);
            if (errorcode == CommonErrorCode.IndividualIDRangeFormatInvalid)
            {
                self.SendInvalidError(CPSErrorCodes.IndividualIDFormatInvalid);
                return false;
            }
            if (errorcode == CommonErrorCode.IndividualIDRangeInvalid)
            {
                // Re-reads the system type field rather than using argument.IsSystemTypeDVRS. Both
                // come from the same field value, so they agree.
                if ((systemTypeField).Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.IndividualIDRangeInvalidForDVRS);
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.IndividualIDRangeInvalid);
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// Valid_Record rule for a candidate data profile (refRecord), tagged "-12.00.00". MDC
        /// accepts any profile. ASTRO accepts only a CONVENTIONAL profile while A41838 is off. DVRS
        /// needs the trunking profile shape tested below. Every other case, including a refused
        /// ASTRO selection, ends with DataProfSelAsDVRSMustbeTrunking.
        /// </summary>
        [ReferSet(ReferSetObject.DACList )]
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode(ConstraintRuleName.Valid_Record , "CnvSysGeneralDataProfileSelection_A13266")]
        [ReferSet(ReferSetObject.DataProfiles )]
        public static bool ConIsCnvSysDataProSelValid(INode self, IRecord refRecord)
        {
            IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key)
            {
                return true;
            }
            // A41838 is read only after the MDC early return, so an MDC system never touches it.
            IBoolField iscnv = self.GetSibling(ParamName.ConvConfigConvSystemFeatRSISys_A41838) as IBoolField;

            IListField DatPrfGenDatPrfType = refRecord.GetField(DataProfilesBuiltInSpace.DataProfGeneralDataProfileType_A21320.Name) as IListField;
            // Example: ASTRO with A41838 false and a CONVENTIONAL profile passes. ASTRO with
            // A41838 true, or with a TRUNKING profile, matches neither branch and reaches the
            // final error.
            if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key && iscnv.Value == false && DatPrfGenDatPrfType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
            {
                // DatPrfs is the profile's DACList child set. It is walked only when all the
                // scalar conditions below hold.
                var DatPrfs = refRecord.GetChild(DataProfilesBuiltInSpace.DACList.Name) as IRecSet;
                IBoolField DatPrfTrkSysLabtoolRxVoiceInterruptsData = refRecord.GetField(DataProfilesBuiltInSpace.TrkSysLabtoolRxVoiceInterruptsData_A9043.Name) as IBoolField;
                IBoolField DatPrfGenLmtBroadcast = refRecord.GetField(DataProfilesBuiltInSpace.DataProfGeneralLimitedBroadcast_A8431.Name) as IBoolField;
                IBoolField DatPrfCnfgMMdcCmprs = refRecord.GetField(DataProfilesBuiltInSpace.DataConfigDataProfIPHeaderCompressionEnable_A36190.Name) as IBoolField;
                IBoolField DatPrfFeaRPDBit = refRecord.GetField(DataProfilesBuiltInSpace.DataProfFeaturesTerminalData_A9288.Name) as IBoolField;
                IListField DatPrfFeaPADMod = refRecord.GetField(DataProfilesBuiltInSpace.DatProFeaturesPADMode_A20536.Name) as IListField;
                IListField DPNLSSecClrStrp = refRecord.GetField(DataProfilesBuiltInSpace.DataProfNLSSecClrStrp_A36415.Name) as IListField;
                IRefField DatProFeaturesPortListSelectionField = refRecord.GetField(DataProfilesBuiltInSpace.DatProFeaturesPortListSelection_A42011.Name) as IRefField;
                // All eight conditions must hold: profile type TRUNKING, A9043 set, A8431, A36190
                // and A9288 cleared, PAD mode DISABLED, A36415 CLEAR, and no port list selected.
                // Any miss gives DataProfSelAsDVRSMustbeTrunking.
                if (DatPrfGenDatPrfType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key && DatPrfTrkSysLabtoolRxVoiceInterruptsData.Value &&
                    DatPrfGenLmtBroadcast.Value == false && DatPrfCnfgMMdcCmprs.Value == false && DatPrfFeaRPDBit.Value == false &&
                    DatPrfFeaPADMod.Value == DatProFeaturesPADMode_A20536_Lov.ID_DISABLED.Key &&
                    DPNLSSecClrStrp.Value == DataProfNLSSecClrStrp_A36415_Lov.ID_CLEAR.Key && DatProFeaturesPortListSelectionField.SelRecord == null)
                {
                    // Every DAC entry must be CLASSICAPCO25. The first other mode rejects with
                    // DataProfSelAsDVRSTrunkFail, and an empty DACList is accepted.
                    foreach (IRecord DACRecord in DatPrfs)
                    {
                        IListField DACOpModeList = DACRecord.GetField(DataProfilesBuiltInSpace.DataProfilesDACOperationalMode_A36199.Name) as IListField;
                        if (DACOpModeList.Value != DataProfilesDACOperationalMode_A36199_Lov.ID_CLASSICAPCO25.Key)
                        {
                            self.SendInvalidError(CPSErrorCodes.DataProfSelAsDVRSTrunkFail);
                            return false;
                        }
                    }
                    return true;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.DataProfSelAsDVRSMustbeTrunking);
                    return false;
                }
            }
            self.SendInvalidError(CPSErrorCodes.DataProfSelAsDVRSMustbeTrunking);
            return false;
        }

        /// <summary>
        /// Tagged "12.00.00". Unlike the earlier rule, QCII also passes at once. ASTRO additionally
        /// accepts CONVENTIONALBROADBAND and BROADBANDONLY profiles and fails with its own code
        /// DataProfSelNotValidASTRO. DVRS uses the same trunking and DAC test as before.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet(ReferSetObject.DACList)]
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysGeneralDataProfileSelection_A13266")]
        [ReferSet(ReferSetObject.DataProfiles)]
        public static bool ConIsCnvSysDataProSelValid_7145(INode self, IRecord refRecord)
        {
            IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            // QCII and MDC return before A41838 or the profile fields are read.
            if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_QCII.Key || systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key)
            {
                return true;
            }
            IBoolField iscnv = self.GetSibling(ParamName.ConvConfigConvSystemFeatRSISys_A41838) as IBoolField;
            IListField DatPrfGenDatPrfType = refRecord.GetField(DataProfilesBuiltInSpace.DataProfGeneralDataProfileType_A21320.Name) as IListField;

            if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
            {
                if (iscnv.Value == false && (DatPrfGenDatPrfType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key || DatPrfGenDatPrfType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key || DatPrfGenDatPrfType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key))
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.DataProfSelNotValidASTRO);
                    return false;
                }
            }
            else
            {
                // Reached for DVRS and for any type other than ASTRO, QCII or MDC. Only DVRS can
                // pass. A DVRS profile that fails the scalar checks falls through to the same
                // error as the other types.
                if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                {
                    var DatPrfs = refRecord.GetChild(DataProfilesBuiltInSpace.DACList.Name) as IRecSet;
                    IBoolField DatPrfTrkSysLabtoolRxVoiceInterruptsData = refRecord.GetField(DataProfilesBuiltInSpace.TrkSysLabtoolRxVoiceInterruptsData_A9043.Name) as IBoolField;
                    IBoolField DatPrfGenLmtBroadcast = refRecord.GetField(DataProfilesBuiltInSpace.DataProfGeneralLimitedBroadcast_A8431.Name) as IBoolField;
                    IBoolField DatPrfCnfgMMdcCmprs = refRecord.GetField(DataProfilesBuiltInSpace.DataConfigDataProfIPHeaderCompressionEnable_A36190.Name) as IBoolField;
                    IBoolField DatPrfFeaRPDBit = refRecord.GetField(DataProfilesBuiltInSpace.DataProfFeaturesTerminalData_A9288.Name) as IBoolField;
                    IListField DatPrfFeaPADMod = refRecord.GetField(DataProfilesBuiltInSpace.DatProFeaturesPADMode_A20536.Name) as IListField;
                    IListField DPNLSSecClrStrp = refRecord.GetField(DataProfilesBuiltInSpace.DataProfNLSSecClrStrp_A36415.Name) as IListField;
                    IRefField DatProFeaturesPortListSelectionField = refRecord.GetField(DataProfilesBuiltInSpace.DatProFeaturesPortListSelection_A42011.Name) as IRefField;
                    if (DatPrfGenDatPrfType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key && DatPrfTrkSysLabtoolRxVoiceInterruptsData.Value &&
                        DatPrfGenLmtBroadcast.Value == false && DatPrfCnfgMMdcCmprs.Value == false && DatPrfFeaRPDBit.Value == false &&
                        DatPrfFeaPADMod.Value == DatProFeaturesPADMode_A20536_Lov.ID_DISABLED.Key &&
                        DPNLSSecClrStrp.Value == DataProfNLSSecClrStrp_A36415_Lov.ID_CLEAR.Key && DatProFeaturesPortListSelectionField.SelRecord == null)
                    {
                        // Same DAC walk as in the earlier rule: an empty list accepts, and any
                        // entry that is not CLASSICAPCO25 rejects.
                        foreach (IRecord DACRecord in DatPrfs)
                        {
                            IListField DACOpModeList = DACRecord.GetField(DataProfilesBuiltInSpace.DataProfilesDACOperationalMode_A36199.Name) as IListField;
                            if (DACOpModeList.Value != DataProfilesDACOperationalMode_A36199_Lov.ID_CLASSICAPCO25.Key)
                            {
                                self.SendInvalidError(CPSErrorCodes.DataProfSelAsDVRSTrunkFail);
                                return false;
                            }
                        }
                        return true;
                    }
                }
                self.SendInvalidError(CPSErrorCodes.DataProfSelAsDVRSMustbeTrunking);
                return false;
            }

        }
        /// <summary>
        /// A second Valid_Record rule on the same selection field. It checks radio-wide dual-radio
        /// settings and never reads refRecord. For ASTRO or DVRS it fails when the radio is
        /// SECONDARYRADIO and the secondary-radio transmission capability A42238 is off. Other
        /// system types always pass.
        /// </summary>
        [ReferSet(ReferSetObject.RadioWide)]
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysGeneralDataProfileSelection_A13266")]
        public static bool ConIsCnvSysDataProSelValid_RadioWide(INode self, IRecord refRecord)
        {
            IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            if ((systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) || (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key))
            {
                // Only the first record of the RadioWide set is consulted.
                IRecord RadioWideER = self.GetRecSetOfTopLevel(ReferSetObject.RadioWide)[0];
                IListField radwidDualRadioSelect = RadioWideER.GetField(RadioWideBuiltInSpace.RadWideDualRadioSelection_A42236.Name) as IListField;
                IBoolField radwidDualRadioSecRadioTxCap = RadioWideER.GetField(RadioWideBuiltInSpace.RadWideDualRadioSecRadioTransmissionCapability_A42238.Name) as IBoolField;
                if (radwidDualRadioSelect.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key && radwidDualRadioSecRadioTxCap.Value == false)
                {
                    self.SendInvalidError(CPSErrorCodes.DVRSandASTROCheckforSecRadio);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Bound to the emergency profile selection field and ignores refRecord. Any choice is
        /// rejected while the system is ASTRO with A41838 set. Otherwise every choice is accepted.
        /// </summary>
        [ReferSet(ReferSetObject.ConventionalEmergencyProfiles)]
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysGeneralEmergencyProfileSelection_A19421")]
        public static bool ConValidateDataProfileSelectionWhenSignalingRevertChannelInvalid(INode self,
            IRecord refRecord)
        {
            IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            IBoolField iscnv = self.GetSibling(ParamName.ConvConfigConvSystemFeatRSISys_A41838) as IBoolField;
            if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key &&
                iscnv.Value == true
                )
            {
                self.SendInvalidError(CPSErrorCodes.CNVNotValidEmerDataPro);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Applicable only when the EmergencyWide indicator type A7933 (read by literal name from
        /// the first record) is not NOINDICATION, and the system is not ASTRO with A41838 set.
        /// Example: an indicator type other than NOINDICATION on DVRS gives true. ASTRO with A41838
        /// true gives false whatever the indicator.
        /// </summary>
        [HostNode(ConstraintRuleName.Applicable, "CnvSysFeaturesEmergencyAlarmRxIndicator_A7930")]
        [ReferSet(ReferSetObject.EmergencyWide)]
        public static bool ConEmerAlrmRxIndicTypeNotNoIndicAndNotAstroRSI(INode self)
        {
            IRecord EmergencyWideER = self.GetRecSetOfTopLevel(ReferSetObject.EmergencyWide)[0];
            IListField IndicatorType = EmergencyWideER.GetField("EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933") as IListField;
            IListField sysType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            IBoolField ConvisRSI = self.GetSibling(ParamName.ConvConfigConvSystemFeatRSISys_A41838) as IBoolField;
            return !(IndicatorType.Value == EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Lov.ID_NOINDICATION.Key) && !((sysType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && (ConvisRSI.Value == true));
        }
        /// <summary>
        /// Valid_ItemValue rule where value is the candidate list key. Only radios for which
        /// UtilityMack.IsMobile returns true on the model record are checked. For them ASTRO
        /// passes, MANUAL defers to ConstraintUtility.ConValidateSelCallInCallReset_CheckMDC, and
        /// any other value passes. Non-mobile radios always pass.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode(ConstraintRuleName.Valid_ItemValue, "CnvSysFeaturesSelectCallInCallReset_A9102")]
        [ReferSet(ReferSetObject.VirtualRadioModel)]
        [ReferSet(ReferSetObject.ASTROConvPersonality)]
        public static bool ConValidateSelCallInCallReset(INode self, string value)
        {
            bool ret = false;
            IRecord f = self.GetRadioIdentityModelOptionRecord(RadioBuiltInSpace.VirtualRadioModel.Name);
            if (UtilityMack.IsMobile(f))
            {
                IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;//A_13262
                if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)//Astro_Conventional
                {
                    return true;
                }
                if (value == CnvSysFeaturesSelectCallInCallReset_A9102_Lov.ID_MANUAL.Key)
                {
                    // The result of CheckMDC, computed from the system type field alone, is the
                    // rule's result. The error is sent only when it is false.
                    ret = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.ConValidateSelCallInCallReset_CheckMDC(systemType);
                    if (!ret)
                    {
                        self.SendInvalidError(CPSErrorCodes.ManualCallInCallResetInvalid01);
                    }
                    return ret;
                }
            }
            return true;
        }

        /// <summary>
        /// Tagged "12.00.00". Like the earlier variant, except that MANUAL on a QCII system is
        /// checked against the conventional personalities instead of CheckMDC. Failures here report
        /// ManualCallInCallResetInvalid02.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode(ConstraintRuleName.Valid_ItemValue, "CnvSysFeaturesSelectCallInCallReset_A9102")]
        [ReferSet(ReferSetObject.VirtualRadioModel)]
        [ReferSet(ReferSetObject.ASTROConvPersonality)]
        public static bool ConValidateSelCallInCallReset_7145(INode self, string value)
        {
            bool ret = false;
            IRecord f = self.GetRadioIdentityModelOptionRecord(RadioBuiltInSpace.VirtualRadioModel.Name);
            if (UtilityMack.IsMobile(f))
            {
                IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;//A_13262
                if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)//Astro_Conventional
                {
                    return true;
                }
                if (value == CnvSysFeaturesSelectCallInCallReset_A9102_Lov.ID_MANUAL.Key)
                {
                    if (systemType.Value != CnvSysGeneralSystemType_A13262_Lov.ID_QCII.Key)
                    {

                        ret = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.ConValidateSelCallInCallReset_CheckMDC(systemType);
                        if (!ret)
                        {
                            self.SendInvalidError(CPSErrorCodes.ManualCallInCallResetInvalid02);
                        }
                        return ret;
                    }
                    else
                    {
                        // Scans every ASTROConvPersonality record. MANUAL is rejected if any
                        // personality meets all four conditions: voice type not ASTRO, QCII
                        // signaling, signaling system number pointing at this system record, and
                        // selective call set to DECODE or DECODEENCODE. No such personality, or an
                        // empty set, means valid.
                        IRecSet MultiCNVChan = self.GetRecSetOfTopLevel(ReferSetObject.ASTROConvPersonality);
                        foreach (IRecord record in MultiCNVChan)
                        {
                            IListField rxOptionsRxVoiceSignalType = record.GetField(ConvPersonalityBuiltInSpace.CnvPerRxOptionsRxVoiceSignalType_A9044.Name) as IListField;
                            IListField signalingSignalingType = record.GetField(ConvPersonalityBuiltInSpace.CnvPerSignalingSignalingType_A9129.Name) as IListField;
                            IListField nonASTROCallSelectiveCallRxTx = record.GetField(ConvPersonalityBuiltInSpace.CnvPerNonASTROCallSelectiveCallRxTx_A9116.Name) as IListField;
                            IRefField signalingSystemNumber = record.GetField(ConvPersonalityBuiltInSpace.CnvPerSignalingSystemNumber_A9243.Name) as IRefField;
                            // SelRecord == self.Parent compares record references. Only
                            // personalities tied to this very conventional-system record count,
                            // not others that share the same settings.
                            if (rxOptionsRxVoiceSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key && signalingSignalingType.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key && signalingSystemNumber.SelRecord == self.Parent &&
                                (nonASTROCallSelectiveCallRxTx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODE.Key || nonASTROCallSelectiveCallRxTx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODEENCODE.Key))
                            {
                                self.SendInvalidError( CPSErrorCodes.ManualCallInCallResetInvalid02);
                                return false;
                            }

                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Checks the CAI data registration flag against the data profile selected in sibling
        /// A13266. With no selection the flag is always valid, and for any non-ASTRO system it
        /// always passes.
        /// </summary>
        [ReferSet(ReferSetObject.DataProfiles)]
        [HostNode(ConstraintRuleName.Valid, "CnvSysFeaturesCAIDataRegistration_A7585")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConCAIDataRegValid(INode self)
        {
            bool ret = false;
            IBoolField cain = self as IBoolField;
            IRefField dpx = self.GetSibling("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
            IListField systemTypeField = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            
            if(dpx.SelRecord==null)
            {
                return true;
            }
            IListField dataProfileType = dpx.SelRecord.GetField(DataProfilesBuiltInSpace.DataProfGeneralDataProfileType_A21320.Name) as IListField;
            // For ASTRO the two clauses forbid the flag set with a BROADBANDONLY profile and the
            // flag cleared with a CONVENTIONALBROADBAND profile. Example: flag false with
            // CONVENTIONALBROADBAND gives true && (false || false) = false, so the error is sent.
            // Flag false with BROADBANDONLY gives true && true = true.
            ret = ((systemTypeField.Value != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
                ||
                             (
                ((cain.Value == false ) || (dataProfileType.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)) && ((cain.Value == true) || (dataProfileType.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key))
                ));
            if (!ret)
            {
                self.SendInvalidError( CPSErrorCodes.CAIDataRegistrationNotApplicable);
            }
            return ret;
        }


        /// <summary>
        /// A cleared send-location flag is always valid. Once set, it is valid for any system type
        /// other than DVRS. For DVRS it is valid only when a data profile is selected whose ARS
        /// mode A7465 is ENHANCEDSERVER.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [ReferSet(ReferSetObject.DataProfiles)]
        [HostNode(ConstraintRuleName.Valid, "CnvSysFeaturesSendLocationToPeer_42427")]
        public static bool conSendLocationToPeeronPTTValid(INode self)
        {
            bool ret = false;
            IBoolField TemEnable = self as IBoolField;
            IListField systemTypeField = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            IRefField dpx = self.GetSibling("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
            if (TemEnable.Value == false)
            {
                ret = true;
            }
            else
            {
                if (systemTypeField.Value != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                {
                    ret = true;
                }
                else if (dpx.SelRecord != null)
                {
                    IListField fardsmode = dpx.SelRecord.GetField(DataProfilesBuiltInSpace.DataProfFeaturesARSMode_A7465.Name) as IListField; 
                    if (fardsmode.Value == DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key)
                    {
                        ret = true;
                    }
                   
                }
            }
            // ret stays false only for a set flag on DVRS with no selected profile or another ARS
            // mode. That is the single path to SendLocationToPeerInvalid.
            if (ret == false)
            {
                self.SendInvalidError(CPSErrorCodes.SendLocationToPeerInvalid);
            }
            return ret;
        
        }

        /// <summary>
        /// Item-value rule for the text messaging service, where value is the candidate key. NONE
        /// always passes. LISTONLY needs a data profile selected in sibling A13266. UNLIMITED also
        /// needs keypad type A8372 to be MOBILEKEYSONLY, MENUALLKEYS or MENUNUMKEYS. Other failing
        /// cases send CnvTxtMsgValueNotAllowed.
        /// </summary>
        [ReferSet(ReferSetObject.Radios)]
        [HostNode(ConstraintRuleName.Valid_ItemValue, "DataProfFeaturesTextMessagingService_A9372")]
        [ReferSet(ReferSetObject.DataProfiles)]
        public static bool conCnvTxtMsgValueValid(INode self, string value)
        {
            // The keypad type comes from the first ExtendedFields child of the first Radios
            // record. It is read before the value test, for every value including NONE.
            IRecord RadioER = self.GetRecSetOfTopLevel(ReferSetObject.Radios)[0];
            IRecord RadioWideEF = (RadioER.GetChild("ExtendedFields") as IRecSet)[0];
            BL.Core.Interface.IListField wLabtoolKeypadType = RadioWideEF.GetField("RadWideLabtoolKeypadType_A8372") as BL.Core.Interface.IListField;
            
            IRefField dpxField = self.GetSibling("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
            if (value == DataProfFeaturesTextMessagingService_A9372_Lov.ID_NONE.Key)
                return true;
            else
            {
                if (value == DataProfFeaturesTextMessagingService_A9372_Lov.ID_LISTONLY.Key)
                {
                    if (dpxField.SelRecord != null)
                        return true;
                }
                else if (value == DataProfFeaturesTextMessagingService_A9372_Lov.ID_UNLIMITED.Key)
                {
                    if (dpxField.SelRecord != null)
                    {
                        if ((wLabtoolKeypadType.Value == RadWideLabtoolKeypadType_A8372_Lov.ID_MOBILEKEYSONLY.Key
                            || wLabtoolKeypadType.Value == RadWideLabtoolKeypadType_A8372_Lov.ID_MENUALLKEYS.Key
                            || wLabtoolKeypadType.Value == RadWideLabtoolKeypadType_A8372_Lov.ID_MENUNUMKEYS.Key))
                            return true;
                        // Only UNLIMITED with a selected profile and another keypad type gets the
                        // keypad-specific error. UNLIMITED with no selection gets the generic one
                        // below.
                        self.SendInvalidError(CPSErrorCodes.CnvTxtMsgValueNotValidForKeyPad);
                        return false;
                    }
                }
            }

            self.SendInvalidError(CPSErrorCodes.CnvTxtMsgValueNotAllowed);
            return false;
        }

        /// <summary>
        /// Applicable unless DVRS hardware enable A7911 (first DVRSWide record) is on while the
        /// field's own dynamic ID value is off. Hardware on with the value off gives false. Every
        /// other combination gives true.
        /// </summary>
        [HostNode(ConstraintRuleName.Applicable, "CnvSysFeaturesDynamicIDEnable_A40100")]
        [ReferSet(ReferSetObject.DVRSWide)]
        public static bool ConDVRSIsEnAndDynamicIDApp(INode self)
        {
            IRecord DVRSWideER = self.GetRecSetOfTopLevel(ReferSetObject.DVRSWide)[0];
            IBoolField DigitalVehicularRepeaterSystemIsEnableField = DVRSWideER.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            IBoolField DynamicIDEnableField = self as IBoolField;
            return !(DigitalVehicularRepeaterSystemIsEnableField.Value == true && DynamicIDEnableField.Value == false);
        }

        /// <summary>
        /// Works with the Applicable rule above. With DVRS hardware on, the field stays applicable
        /// only while set, and this rule rejects exactly that set state with
        /// CnvDynamicIDAndDVRSCannotTogether. With hardware off, any value is valid.
        /// </summary>
        [ReferSet(ReferSetObject.DVRSWide)]
        [HostNode(ConstraintRuleName.Valid, "CnvSysFeaturesDynamicIDEnable_A40100")]
        public static bool ConDVRSIsEnAndDynamicIDValid(INode self)
        {
            IRecord DVRSWideER = self.GetRecSetOfTopLevel(ReferSetObject.DVRSWide)[0];
            IBoolField DigitalVehicularRepeaterSystemIsEnableField = DVRSWideER.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            IBoolField DynamicIDEnableField = self as IBoolField;
            if (DynamicIDEnableField.Value && DigitalVehicularRepeaterSystemIsEnableField.Value)
            {
                self.SendInvalidError(CPSErrorCodes.CnvDynamicIDAndDVRSCannotTogether);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applicable only when the secure operation A9067 in the first SecureWide record is
        /// HARDWARE.
        /// </summary>
        [ReferSet(ReferSetObject.SecureWide)]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysDVRSPOP25Enable_A40126")]
        public static bool ConDVRSPop25App(INode self) {
            IRecord SecureWideER = self.GetRecSetOfTopLevel(ReferSetObject.SecureWide)[0];
            IListField SecureType = SecureWideER.GetField(SecureWideBuiltInSpace.SecWideGeneralSecureOperation_A9067.Name) as IListField;
            return SecureType.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }

        /// <summary>
        /// Tagged "-15.00.00". Applicable only for ASTRO systems whose radio-wide location enable
        /// A8448 is on.
        /// </summary>
        [ReferSet(ReferSetObject.RadioWide)]
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysFeaturesSendLocationToPeer_42427")]
        public static bool ConLocationEnableIsEnabledAndConSysIsASTRO(INode self)
        {
            IRecord RadioER = self.GetRecSetOfTopLevel(ReferSetObject.RadioWide)[0];
            IBoolField LocationEnableField = RadioER.GetField("RadWideLocationLocationEnable_A8448") as IBoolField;
            IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
         
            return ((systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && LocationEnableField.Value);
        }

        /// <summary>
        /// Tagged "15.00.00". Location enable A8448 must be on. After that, ASTRO is applicable.
        /// DVRS is applicable if the sibling named like the host field, A42427, is already set, or
        /// if the selected data profile's ARS mode is ENHANCEDSERVER. Every other system type is
        /// not applicable.
        /// </summary>
        [HostNode(ConstraintRuleName.Applicable, "CnvSysFeaturesSendLocationToPeer_42427")]
        [ProductCPVersion(Version = "15.00.00")]
        [ReferSet(ReferSetObject.RadioWide)]
        [ReferSet(ReferSetObject.DataProfiles)]
        public static bool ConLocationEnableIsEnabledAndConSysIsASTRO_717(INode self)
        {
            IRecord RadioER = self.GetRecSetOfTopLevel(ReferSetObject.RadioWide)[0];
            IBoolField LocationEnableField = RadioER.GetField("RadWideLocationLocationEnable_A8448") as IBoolField;
            IRefField dpx = self.GetSibling("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
            IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            IBoolField SendLocationToPeeronPTT = self.GetSibling("CnvSysFeaturesSendLocationToPeer_42427") as IBoolField;
            
            if ( LocationEnableField.Value)
            {
                if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
                {
                    return true;
                }
                if (systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                {
                    // A value that is already set keeps the field applicable for DVRS even without
                    // an ENHANCEDSERVER profile.
                    if (SendLocationToPeeronPTT.Value)
                    {
                        return true;
                        
                    }
                    if (dpx.SelRecord != null)
                    {
                        IListField fardsmode = dpx.SelRecord.GetField(DataProfilesBuiltInSpace.DataProfFeaturesARSMode_A7465.Name) as IListField; 
                        if (fardsmode.Value == DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key)
                        {
                            return true;
                        }
                   
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// A zone record may be chosen for dynamic regrouping only if its dynamic zone flag A41257
        /// is off and its RSI channel assignment mode A41831 is DISABLED. Either condition alone
        /// rejects with CnvDVRSDynChanRegNotInDZ.
        /// </summary>
        [ReferSet(ReferSetObject.Zones)]
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysFeatureDynRegroupZone_A40145")]
        public static bool ConDVRSDynRegroupZoneIsValid(INode self, IRecord refRecord)
        {
            IBoolField ZnChnlDyZoneEnaField = refRecord.GetField(ZoneBuiltInSpace.ZnChanCfgZoneDynamicZoneEnable_A41257.Name) as IBoolField;
            IListField ZnChnlCfgZoneChanAssignRSIModeField = refRecord.GetField(ZoneBuiltInSpace.ZoneChannelAssignmentRSIMode_A41831.Name) as IListField;
            if (ZnChnlDyZoneEnaField.Value || ZnChnlCfgZoneChanAssignRSIModeField.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CnvDVRSDynChanRegNotInDZ);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The regroup channel field stops being applicable once the selected regroup zone has
        /// dynamic zone A41257 enabled. With no zone selected, it stays applicable.
        /// </summary>
        [ReferSet(ReferSetObject.Zones)]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysFeatureDynRegroupChannel_A40144")]
        public static bool ConDVRSDynChlRegrIsEnabled(INode self)
        {
            IRefField Zonename = (self.GetSibling("CnvSysFeatureDynRegroupZone_A40145")) as IRefField;
            if (Zonename.SelRecord != null && (Zonename.SelRecord.GetField(ZoneBuiltInSpace.ZnChanCfgZoneDynamicZoneEnable_A41257.Name) as IBoolField).Value)
                return false;

            return true;
        }
        /// <summary>
        /// Validates a candidate channel for dynamic regrouping in three stages: a model-specific
        /// record limit, the channel type, and then the channel's conventional personality and
        /// talkgroup.
        /// </summary>
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysFeatureDynRegroupChannel_A40144")]
        [ReferSet(ReferSetObject.Zones)]
        [ReferSet(ReferSetObject.Channel)]
        [ReferSet(ReferSetObject.ASTROConvPersonality, Optional = true)]
        [ReferSet(ReferSetObject.VirtualRadioModel, Optional = true)]
        public static bool ConDVRSDynRegroupChannelIsValid(INode self, IRecord refRecord)
        {
            IRecord Radio = self.GetRadioIdentityModelOptionRecord(RadioBuiltInSpace.VirtualRadioModel.Name);
            // The model record set is optional, and without a model record the limit check is
            // skipped.
            if (Radio != null)
            {
                // Model identifier A37178 equal to 13 rejects channel records whose RecNum is
                // above 47. For example, RecNum 47 passes and 48 fails. Other identifiers have no
                // limit here.
                if ((Radio.GetField(RadioBuiltInSpace.RadInfoLabtoolProductModelIdentifier_A37178.Name) as IIntegerField).Value == 13 && refRecord.RecNum > 47)
                {
                    self.SendInvalidError(CPSErrorCodes.DynamicRegoupInvalidForZalnodorRadios);
                    return false;
                }
            }

            // Only CNV channels go further. Any other channel type fails with
            // CnvDVRSChanEnNotForConvChannel.
            if ((refRecord.GetField(ChannelBuiltInSpace.ZnChanCfgChannelsChannelType_A22241.Name) as IListField).Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                IRefField PersonA = refRecord.GetField(ChannelBuiltInSpace.ZnChanCfgChannelsPersonality_A8698.Name) as IRefField;
                IRefField ZoneA = self.GetSibling("CnvSysFeatureDynRegroupZone_A40145") as IRefField;
                // All of these must hold: a zone is selected, the personality comes from the
                // ASTROConvPersonality set with talkgroup enable A9272 on, its voice type is not
                // NONASTRO, and its ASTRO system A7498 points at this system record. Any miss
                // gives CnvDVRSDynRegroupChannel2.
                if (ZoneA.SelRecord != null && PersonA.SelRecord != null && PersonA.CurReferSetType == ReferSetObject.ASTROConvPersonality &&
                    (PersonA.SelRecord.GetField(ConvPersonalityBuiltInSpace.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Name) as IBoolField).Value &&
                    (PersonA.SelRecord.GetField(ConvPersonalityBuiltInSpace.CnvPerRxOptionsRxVoiceSignalType_A9044.Name) as IListField).Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                    (PersonA.SelRecord.GetField(ConvPersonalityBuiltInSpace.CnvPerSignalingASTROSystem_A7498.Name) as IRefField).SelRecord == self.Parent)
                {
                    IRefField ConventionalChannelReferenceF = refRecord.GetField(ChannelBuiltInSpace.ZnChanCfgChannelsConventionalChannelReference_A20560.Name) as IRefField;
                    // Finally the channel's conventional reference must be selected and its
                    // talkgroup ID A9281 must equal the DYN key. Otherwise
                    // CnvDVRSDynRegroupChannel is sent.
                    if (ConventionalChannelReferenceF.SelRecord != null && (ConventionalChannelReferenceF.SelRecord.GetField(ChannelBuiltInSpace.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Name) as IRefField).Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_DYN.Key)
                        return true;

                    self.SendInvalidError(CPSErrorCodes.CnvDVRSDynRegroupChannel);
                    return false;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.CnvDVRSDynRegroupChannel2);
                    return false;
                }

            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.CnvDVRSChanEnNotForConvChannel);
                return false;

            }

        }
        /// <summary>
        /// The KMF profile index applies only when ASTRO OTAR A7496 and general OTAR A7966 are both
        /// on and secure operation A9067 is HARDWARE. All three are read from the first SecureWide
        /// record.
        /// </summary>
        [ReferSet(ReferSetObject.SecureWide)]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysSecureKMFProfIndex_A40132")]
        public static bool ConSecKmfProfileEnAstroOtarOtarEmcEqpdExtIsEnableAndCfgSecTypeIsHW(INode self) {
            IRecord SecureWideER = self.GetRecSetOfTopLevel(ReferSetObject.SecureWide)[0];
            IListField SecureType = SecureWideER.GetField(SecureWideBuiltInSpace.SecWideGeneralSecureOperation_A9067.Name) as IListField;
            IBoolField UseAstroOTARField = SecureWideER.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            IBoolField UseOTARField = SecureWideER.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;

            return UseAstroOTARField.Value == true && UseOTARField.Value == true && SecureType.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }
        /// <summary>
        /// Applicable whenever secure operation A9067 is anything other than DISABLED. No system
        /// type or OTAR setting is consulted here.
        /// </summary>
        [ReferSet(ReferSetObject.SecureWide)]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysSecureDynTGKeySel_A40133")]
        public static bool ConDynTlkGrpAndMultiKeyAndHWOrADP(INode self) {
            IRecord SecureWideER = self.GetRecSetOfTopLevel(ReferSetObject.SecureWide)[0];
            IListField SecureType = SecureWideER.GetField(SecureWideBuiltInSpace.SecWideGeneralSecureOperation_A9067.Name) as IListField;
            return SecureType.Value!= SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key;
        }
       
        
        /// <summary>
        /// Shared Valid_Record rule for five key selection fields. Keys are checked only under the
        /// same three conditions that make the KMF profile index applicable, and only when that
        /// index is not DISABLED. In every other case any key is accepted.
        /// </summary>
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysSecurePrivateCallKeySel_A40137")]
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysSecureDynTGKeySel_A40133")]
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysSecureFSKeySel_A40134")]
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysSecureInterConnectKeySel_A40135")]
        [HostNode(ConstraintRuleName.Valid_Record, "CnvSysSecurePatchKeySel_A40136")]
        [ReferSet(ReferSetObject.SecureKMFProfile)]
        [ReferSet(ReferSetObject.SecureWide)]
        public static bool ConCnvDVRSKeyValid(INode self,IRecord refRecord) {
            IRecord SecureWideER = self.GetRecSetOfTopLevel(ReferSetObject.SecureWide)[0];
            IListField SecureType = SecureWideER.GetField(SecureWideBuiltInSpace.SecWideGeneralSecureOperation_A9067.Name) as IListField;
            IBoolField UseAstroOTARField = SecureWideER.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            IBoolField UseOTARField = SecureWideER.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;
            IRefField KmfprofileIndexField = self.GetSibling(ParamName.CnvSysSecureKMFProfIndex_A40132) as IRefField;



            if (UseAstroOTARField.Value == false || UseOTARField.Value == false || SecureType.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key || KmfprofileIndexField.Value==CnvSysSecureKMFProfIndex_A40132_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            // With a KMF profile selected, the candidate key is valid if any entry of the
            // profile's hardware key reference list points at that same record. A null profile, an
            // empty list or no match all fall through to the error.
            IRecord KMFProfile = KmfprofileIndexField.SelRecord;
            if (KMFProfile != null)
            {
                IRecSet SecureHardwareEncryptionKeyReferencesList = KMFProfile.GetChild(SecureKMFProfileBuiltInSpace.SecureHardwareEncryptionKeyReferencesList.Name) as IRecSet;
                foreach (IRecord HardwareKeyReferenceR in SecureHardwareEncryptionKeyReferencesList)
                {
                    if ((HardwareKeyReferenceR.GetField(SecureKMFProfileBuiltInSpace.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Name) as IRefField).SelRecord == refRecord)
                        return true;
                }
            }
            // The error is chosen by the name of the field being checked. The final else serves
            // CnvSysSecurePrivateCallKeySel_A40137, the fifth field bound to this rule.
            if (self.Name == ParamName.CnvSysSecureDynTGKeySel_A40133)
            {
                self.SendInvalidError(CPSErrorCodes.CnvDVRSKeyInvalidDynamicTalkGroup);
            }
            else if (self.Name == "CnvSysSecureFSKeySel_A40134") {
                self.SendInvalidError(CPSErrorCodes.CnvDVRSKeyInvalidFireService);
            }
            else if (self.Name == "CnvSysSecureInterConnectKeySel_A40135")
            {
                self.SendInvalidError(CPSErrorCodes.CnvDVRSKeyInvalidInterConn);
            }
            else if (self.Name == "CnvSysSecurePatchKeySel_A40136")
            {
                self.SendInvalidError(CPSErrorCodes.CnvDVRSKeyInvalidPatch);
            }
            else {
                self.SendInvalidError(CPSErrorCodes.CnvDVRSKeyInvalidPrivateCallID);
            }
            return false;
        
        }

        /// <summary>
        /// The private call, FS, interconnect and patch key fields apply only to DVRS systems whose
        /// secure operation is not DISABLED. The dynamic talkgroup key field is bound to
        /// ConDynTlkGrpAndMultiKeyAndHWOrADP instead, which ignores the system type.
        /// </summary>
        [ReferSet(ReferSetObject.SecureWide)]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysSecurePrivateCallKeySel_A40137")]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysSecureFSKeySel_A40134")]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysSecureInterConnectKeySel_A40135")]
        [HostNode(ConstraintRuleName.Applicable, "CnvSysSecurePatchKeySel_A40136")]
        public static bool ConSystemTypeIsDVRSWithSecure(INode self)
        {
            IRecord SecureWideER = self.GetRecSetOfTopLevel(ReferSetObject.SecureWide)[0];
            IListField SecureType = SecureWideER.GetField(SecureWideBuiltInSpace.SecWideGeneralSecureOperation_A9067.Name) as IListField;
            IListField systemType = self.GetSibling(ParamName.CnvSysGeneralSystemType_A13262) as IListField;
            return systemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key && SecureType.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key;
        }
    }

    #endregion
    }

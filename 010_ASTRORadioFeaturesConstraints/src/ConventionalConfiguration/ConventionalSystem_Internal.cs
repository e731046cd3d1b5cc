/*
 * Constraint callbacks for a conventional system record. Each is bound by HostNode attributes to
 * one or more named fields and called by the host with that field as self. WeakTypeTieredOut
 * predicates receive a candidate system type string and return true for the types they exclude, so
 * the types each one compares against are the types that keep the field. Applicable, Editable and
 * Visible predicates, PassiveValueSetter methods and Valid checks read neighbouring fields through
 * GetSibling, mostly the system type list and the RSI system flag, so their results change
 * whenever those siblings change. Valid checks report a CPSErrorCodes value through
 * SendInvalidError before returning false.
 */
using BL.Core.Interface;
using BL.Utility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.Utility;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    #region WeakType Constraints

    [ConstraintSettingClass("ConventionalSystem", ConstraintLevel.Internal)]
    public static class ConventionalSystem_Internal
    {
        /// <summary>
        /// Returns true for every system type except MDC, so each field listed above is kept only
        /// under MDC. The comparison is plain string equality against the LOV key, so a null
        /// systemType compares unequal and gives true.
        /// </summary>
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesDataOperatedSquelchDOS_A7796")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralAdditionalMDCPID_A41761")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralInterPacketTimems_A8312")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralPreambles_A8731")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralRepeaterAccessPretimems_A8741")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralSecondaryID_A9065")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralSystemPretimems2_A9246")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralVariableID_A9612")]
        [HostNode("WeakTypeTieredOut", "CnvSysLabtoolPreambleEnable_A19576")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesDOSCoastTimems_A7890")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralPTTID_A8427")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralSidetones_A8774")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralAckPretimems_A7393")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesDOSOperation_A7891")]
        public static bool ConSystemTypeIsMDC(INode self, string systemType)
        {
            return systemType != CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key;
        }

        /// <summary>
        /// Fills the preamble count from the preamble enable flag and the repeater access pretime.
        /// UtilityMack.SetPreambles computes the number from those two inputs.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvSysGeneralPreambles_A8731", Enforced = false)]
        public static void conSetNumberOfPreamblesRac(INode self)
        {
            // Each `as` cast gives null if the bound or sibling field has another interface, and
            // the following .Value access then throws NullReferenceException. The host must
            // therefore bind this method, and the setters below, to fields of the listed types.
            IIntegerField numberOfPreambles = self as IIntegerField;
            IBoolField preambles = self.GetSibling("CnvSysLabtoolPreambleEnable_A19576") as IBoolField;
            IIntegerField repeaterAccessPretime = self.GetSibling("CnvSysGeneralRepeaterAccessPretimems_A8741") as IIntegerField;
            numberOfPreambles.Value = UtilityMack.SetPreambles(preambles.Value, repeaterAccessPretime.Value);
        }

        /// <summary>
        /// Same computation as conSetNumberOfPreamblesRac, but the time input is the inter-packet
        /// time and the result is written into the inter-packet preambles field.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvSysLabtoolInterPacketPreambles_A8311")]
        public static void conSetNumberOfPreamblesRac_InterPacketPreambles(INode self)
        {
            IIntegerField numberOfPreambles = self as IIntegerField;
            IIntegerField interPacketTime = self.GetSibling("CnvSysGeneralInterPacketTimems_A8312") as IIntegerField;
            IBoolField preambles = self.GetSibling("CnvSysLabtoolPreambleEnable_A19576") as IBoolField;
            numberOfPreambles.Value = UtilityMack.SetPreambles(preambles.Value, interPacketTime.Value);
        }

        /// <summary>
        /// Same computation again, with the ack pretime as the time input and the ack preambles
        /// field as the target.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvSysLabtoolAckPreambles_A7392")]
        public static void conSetNumberOfPreamblesRac_AckPreambles(INode self)
        {
            IIntegerField numberOfPreambles = self as IIntegerField;
            IIntegerField ackPretimems = self.GetSibling("CnvSysGeneralAckPretimems_A7393") as IIntegerField;
            IBoolField preambles = self.GetSibling("CnvSysLabtoolPreambleEnable_A19576") as IBoolField;
            numberOfPreambles.Value = UtilityMack.SetPreambles(preambles.Value, ackPretimems.Value);
        }

        /// <summary>
        /// Unlike the other preamble setters, this one ignores the preamble enable flag. It calls
        /// UtilityMack.SetPretime with both boolean arguments fixed to true.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvSysLabtoolCPTotalPretimeMDC_A7789", Enforced = false)]
        public static void conSetNumberOfPreamblesRac_CPTotalPretimeMDC(INode self)
        {
            IIntegerField numberOfPreambles = self as IIntegerField;
            IIntegerField pretimems2 = self.GetSibling("CnvSysGeneralSystemPretimems2_A9246") as IIntegerField;
            // SetPretime is given an int, so the system pretime 2 value is converted with
            // System.Convert.ToInt32 first.
            numberOfPreambles.Value = UtilityMack.SetPretime(true, System.Convert.ToInt32(pretimems2.Value),
                                                                                       true);
        }

        /// <summary>
        /// Uses system pretime 2 as the time input, the same input as the CP total pretime setter
        /// above, so one edit to pretime 2 feeds both results.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvSysLabtoolPreambles_A8730")]
        public static void conSetNumberOfPreamblesRac_Preambles(INode self)
        {
            IIntegerField numberOfPreambles = self as IIntegerField;
            IBoolField preambles = self.GetSibling("CnvSysLabtoolPreambleEnable_A19576") as IBoolField;
            IIntegerField systemPretimems2 = self.GetSibling("CnvSysGeneralSystemPretimems2_A9246") as IIntegerField;
            numberOfPreambles.Value = UtilityMack.SetPreambles(preambles.Value, systemPretimems2.Value);
        }

        /// <summary>
        /// True for all types except ASTRO, MDC and DVRS. The fields above are therefore removed
        /// under QCII and any other type, and kept under the three listed.
        /// </summary>
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralLimitedPatiencesec_A8433")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralEmergencyProfileSelection_A19421")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesEmergencyAlarmRxIndicator_A7930")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesRadioCheck_A8826")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesRadioInhibit_A8831")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralSystemGroupNumber_A21960")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesStatusRequest_A9198")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesStatus_A9186")]
        public static bool ConSystemTypeIsAstroOrMdcOrDTMFOrQCIIOrDVRS(INode self, string systemType)
        {
            return systemType != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key
                   && systemType != CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key
                   && systemType != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key;
                      
        }

        /// <summary>
        /// Differs from the previous predicate only by also returning false for QCII, so auto reset
        /// time and select call reset stay available under QCII as well.
        /// </summary>
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesAutoResetTimesec_A7511")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesSelectCallInCallReset_A9102")]
        public static bool ConSystemTypeIsAstroOrMdcOrDTMFOrQCIIOrDVRS_1(INode self, string systemType)
        {
            return systemType != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key
                  && systemType != CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key
                  && systemType != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key
                  && systemType != CnvSysGeneralSystemType_A13262_Lov.ID_QCII.Key;

        }

        /// <summary>
        /// Sidetones apply only when the PTT ID list holds Leading Edge or Both. Any other value,
        /// including one outside the LOV, makes them not applicable.
        /// </summary>
        [HostNode("Applicable", "CnvSysGeneralSidetones_A8774")]
        public static bool ConBoolMdcSysLdngPttIdEnIsEnable(INode self)
        {
            IListField ldngPttIdMode = self.GetSibling("CnvSysGeneralPTTID_A8427") as IListField;
            return (ldngPttIdMode.Value == CnvSysGeneralPTTID_A8427_Lov.ID_LEADINGEDGE.Key) ||
                    (ldngPttIdMode.Value == CnvSysGeneralPTTID_A8427_Lov.ID_BOTH.Key);
        }

        /// <summary>
        /// Kept only for ASTRO. The systemType argument is tested, so the result follows the
        /// candidate type being checked, not the stored system type.
        /// </summary>
        [HostNode("WeakTypeTieredOut", "AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesCAIDataRegistration_A7585")]
        [HostNode("WeakTypeTieredOut", "DataProfFeaturesTextMessagingService_A9372")]
        public static bool ConSystemTypeIsAstro(INode self, string systemType)
        {

            // Example: ASTRO gives false, so the three fields listed are kept; MDC, DVRS or QCII
            // give true and remove them.
            return systemType != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key;
        }

        /// <summary>
        /// Variable ID applies only while the Additional MDC PID checkbox is cleared, so the two
        /// cannot both be in effect.
        /// </summary>
        [HostNode("Applicable", "CnvSysGeneralVariableID_A9612")]
        public static bool ConAddtionalMDCIDIsUnchecked(INode self)
        {
            IBoolField addnlMDCPid = self.GetSibling("CnvSysGeneralAdditionalMDCPID_A41761") as IBoolField;
            return !addnlMDCPid.Value;
        }

        /// <summary>
        /// Reads its own current value. It returns false only when the system is ASTRO, RSI is on
        /// and the selection is Data Disabled. Example: ASTRO, RSI on, Data Disabled gives !(true)
        /// || false = false. Choosing any other profile, or turning RSI off, gives true.
        /// </summary>
        [HostNode("Applicable", "CnvSysGeneralDataProfileSelection_A13266")]
        public static bool ConRSISysEnAndDataProSelDisabled(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            IRefField dataProSel = self as IRefField;
            return !((refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && rsiSysEnFlag.Value) || dataProSel.Value != CnvSysGeneralDataProfileSelection_A13266_Lov.ID_DATADISABLED.Key;
        }

        /// <summary>
        /// True for all types except ASTRO and DVRS, so preamble length, send location to peer and
        /// data profile selection exist only under those two.
        /// </summary>
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralPreambleLength_A8721")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesSendLocationToPeer_42427")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralDataProfileSelection_A13266")]
        public static bool ConSystemTypeIsAstroOrDVRS(INode self, string systemType)
        {
            return systemType != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key
              && systemType != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key;
        }

        /// <summary>
        /// Mirrors ConRSISysEnAndDataProSelDisabled for the emergency profile selection. It is
        /// false only for ASTRO with RSI on and the value Emergency TX Disabled.
        /// </summary>
        [HostNode("Applicable", "CnvSysGeneralEmergencyProfileSelection_A19421")]
        public static bool ConRSISysEnAndEmerProSelDisabled(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            IRefField dataProSel = self as IRefField;
            return !((refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && rsiSysEnFlag.Value) ||
                dataProSel.Value != CnvSysGeneralEmergencyProfileSelection_A19421_Lov.ID_EMERGENCYTXDISABLED.Key;
        }

        /// <summary>
        /// True for every type except DVRS, so the DVRS timers, the secure key selections, the
        /// dynamic regroup fields, the system ID and the home WACN ID listed above exist only under
        /// DVRS.
        /// </summary>
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSAttachRetryTime_A40141")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSTalkPermitTone_A40124")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSOutOfDVRSRangeTime_A40127")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSRespPendingTime_A40129")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSBusyUpdateTime_A40130")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSPTTWarningTime_A40131")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralSystemID_A40122")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSIndCallMaxTargetRingTime_A40139")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSPrivateCallMaxInitRingTime_A40140")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralSystemKeyPresent_A40120")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSAttachRetries_A40142")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSEmerBlockInFS_A40143")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeatureDynRegroupZone_A40145")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeatureDynRegroupChannel_A40144")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeatureDynRegroupEn_A40146")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeatureCallType_A40147")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143")]
        [HostNode("WeakTypeTieredOut", "CnvSysSecureKMFProfIndex_A40132")]
        [HostNode("WeakTypeTieredOut", "CnvSysSecureDynTGKeySel_A40133")]
        [HostNode("WeakTypeTieredOut", "CnvSysSecureFSKeySel_A40134")]
        [HostNode("WeakTypeTieredOut", "CnvSysSecureInterConnectKeySel_A40135")]
        [HostNode("WeakTypeTieredOut", "CnvSysSecurePatchKeySel_A40136")]
        [HostNode("WeakTypeTieredOut", "CnvSysSecurePrivateCallKeySel_A40137")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSPhase2SysCompatibility_43000")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSForceUnmuteTime_A40138")]
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralHomeWACNID_A40121")]
        public static bool ConSystemTypeIsDVRS(INode self, string systemType)
        {
            return systemType != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key;

        }

        /// <summary>
        /// Validates the RSI flag itself. Setting it under any type other than ASTRO reports the
        /// not-digital-ASTRO error, while a cleared flag is valid under every type.
        /// </summary>
        [HostNode("Valid", "ConvConfigConvSystemFeatRSISys_A41838")]
        public static bool ConCnvSystemTypeIsDigitalAstroAndEn(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField digitalRsiSysEn = self as IBoolField;
            if ((refSystemType.Value != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && digitalRsiSysEn.Value)
            {
                self.SendInvalidError(CPSErrorCodes.CP_ERR_CONV_SYS_TYPE_IS_NOT_DIGITAL_ASTRO);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Hides the RSI flag when the type is MDC or DVRS and the flag is off. A flag that is
        /// already on stays visible under those types, where ConCnvSystemTypeIsDigitalAstroAndEn
        /// reports it invalid, so the invalid value remains on screen.
        /// </summary>
        [HostNode("Visible", "ConvConfigConvSystemFeatRSISys_A41838")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConSystemTypeIsMDCAndRSIDisabled(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField digitalRsiSysEn = self as IBoolField;
            return !(refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key || refSystemType.Value == Consts.CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key) || digitalRsiSysEn.Value;
        }

        /// <summary>
        /// Same rule as the method above, with QCII added to the types that hide the flag. The two
        /// methods are distinguished by their ProductCPVersion attributes.
        /// </summary>
        [HostNode("Visible", "ConvConfigConvSystemFeatRSISys_A41838")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConSystemTypeIsMDCAndRSIDisabled_7145(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField digitalRsiSysEn = self as IBoolField;
            return !(refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key
                     || refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_QCII.Key
                     || refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key) ||
                     digitalRsiSysEn.Value;
        }


        /// <summary>
        /// Forces CAI data registration to false when the type is ASTRO and RSI is on. In every
        /// other case it leaves the stored value untouched, so turning RSI off later does not
        /// restore an earlier true.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvSysFeaturesCAIDataRegistration_A7585")]
        public static void ConSetValueFalseOnRSISystem(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField digitalRsiSysEn = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            if ((refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && digitalRsiSysEn.Value)
            {
                (self as IBoolField).Value = false;
            }
        }

        /// <summary>
        /// Dynamic ID applies unless the system is ASTRO with RSI on. Every type other than ASTRO
        /// gets true here whatever the RSI flag holds.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeaturesDynamicIDEnable_A40100")]
        public static bool ConDVRSIsEnAndDynamicIDApp(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            return !(refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) || !rsiSysEnFlag.Value;

        }

        /// <summary>
        /// Both conditions must hold: select call reset is not Manual, and the system is not ASTRO
        /// with RSI on. Example: ASTRO with RSI off and any non-Manual reset gives true; the same
        /// with reset Manual gives false.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeaturesAutoResetTimesec_A7511")]
        public static bool conSelCallResetIsNotManual(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IListField selCallReset = self.GetSibling("CnvSysFeaturesSelectCallInCallReset_A9102") as IListField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            return (selCallReset.Value != CnvSysFeaturesSelectCallInCallReset_A9102_Lov.ID_MANUAL.Key) &&
                   (!(refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) || !rsiSysEnFlag.Value);
        }

        /// <summary>
        /// Shared by the Applicable and Editable hooks. It is false only when the system is ASTRO
        /// with RSI on and the field is already false. While the field is still true it stays
        /// applicable and editable, so the field turns inapplicable only once
        /// ConSetValueFalseOnRSISystem has cleared it.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeaturesCAIDataRegistration_A7585")]
        [HostNode("Editable", "CnvSysFeaturesCAIDataRegistration_A7585")]
        public static bool ConCAIDataRegApplicable(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            IBoolField caiDataReg = self as IBoolField;
            return !((refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && rsiSysEnFlag.Value) || caiDataReg.Value;
        }

        /// <summary>
        /// DOS operation and DOS coast time both follow the DOS checkbox directly. Their system
        /// type restriction comes from ConSystemTypeIsMDC.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeaturesDOSOperation_A7891")]
        [HostNode("Applicable", "CnvSysFeaturesDOSCoastTimems_A7890")]
        public static bool ConMdcSysDosEnIsEnabled(INode self)
        {
            IBoolField mdcSysdosEnFlag = self.GetSibling("CnvSysFeaturesDataOperatedSquelchDOS_A7796") as IBoolField;
            return mdcSysdosEnFlag.Value;
        }

        /// <summary>
        /// Message is applicable for MDC and DVRS whatever the RSI flag holds, for ASTRO only when
        /// RSI is off, and for QCII or any other type never.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeaturesMessage_A8497")]
        public static bool ConCnvFeatureMsgApplicable(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            
            return (refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key || refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                        || ((refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && !rsiSysEnFlag.Value);
        }

        /// <summary>
        /// Returns false only for ASTRO with RSI on. Every other type, and ASTRO without RSI, gives
        /// true for the five listed fields.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeaturesRadioCheck_A8826")]
        [HostNode("Applicable", "CnvSysFeaturesSelectCallInCallReset_A9102")]
        [HostNode("Applicable", "CnvSysFeaturesStatus_A9186")]
        [HostNode("Applicable", "CnvSysFeaturesRadioInhibit_A8831")]
        [HostNode("Applicable", "CnvSysFeaturesRemoteRadioMode_A8935")]
        public static bool ConCnvSysTypeIsAstroAndRSISysEnabled(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            return !(refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) || !rsiSysEnFlag.Value;
        }

        /// <summary>
        /// Rejects only the Radio Trace item under MDC. The same item under other types, and every
        /// other item under MDC, pass.
        /// </summary>
        [HostNode("Valid_ItemValue", "CnvSysFeaturesRemoteRadioMode_A8935")]
        public static bool ConCnvSysRemRadioModeIsRadioTrace(INode self, string value)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;

            if ((value == CnvSysFeaturesRemoteRadioMode_A8935_Lov.ID_RADIOTRACE.Key) && (refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key))
            {
                self.SendInvalidError(CPSErrorCodes.CP_ERR_CONV_SYS_TYPE_IS_NOT_MSF55XX_OR_DIGITAL_MDC_MSF_55XX);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// True for all types except ASTRO and MDC, so the five listed fields exist only under
        /// those two.
        /// </summary>
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesTxBaseTimeSec_A9513")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesDynamicIDEnable_A40100")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesEmergencyAckEn_A41546")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesExtendedDispatchEn_A37220")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesRemoteRadioMode_A8935")]
        public static bool ConSystemTypeIsAstroOrIsMDC(INode self, string systemType)
        {
              return systemType != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key
                    && systemType != CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key;
        }





        /// <summary>
        /// Status request needs Status checked and must not be ASTRO with RSI on. Unchecking Status
        /// makes it inapplicable under any type.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeaturesStatusRequest_A9198")]
        public static bool conConventionalStatusIsEnabled(INode self)
        {
            IBoolField statusFlag = self.GetSibling("CnvSysFeaturesStatus_A9186") as IBoolField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            return (statusFlag.Value) && !(refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key && rsiSysEnFlag.Value);
        }

        /// <summary>
        /// Text messaging applies only to ASTRO with a data profile other than Data Disabled. The
        /// profile is read as a reference field, and its value is compared with the LOV key.
        /// </summary>
        [HostNode("Applicable", "DataProfFeaturesTextMessagingService_A9372")]
        public static bool conCnvDataEnabled(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IRefField dataProSel = (self.GetSibling("CnvSysGeneralDataProfileSelection_A13266")) as IRefField;
            return ((dataProSel.Value != CnvSysGeneralDataProfileSelection_A13266_Lov.ID_DATADISABLED.Key) && (refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key));
        }



        /// <summary>
        /// When extended dispatch is on, its true value is copied into emergency ACK. When it is
        /// off, emergency ACK keeps whatever it holds, including a true forced earlier.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvSysFeaturesEmergencyAckEn_A41546")]
        public static void conSetEmergencyACKPerExtendedDispatch(INode self)
        {
            IBoolField emergencyACKEn = self as IBoolField;
            IBoolField extendedDispatchEn = self.GetSibling("CnvSysFeaturesExtendedDispatchEn_A37220") as IBoolField;
            if (extendedDispatchEn.Value)
            {
                emergencyACKEn.Value = extendedDispatchEn.Value;
            }
        }

        /// <summary>
        /// Pairs with the setter above. While extended dispatch is on, emergency ACK is not
        /// editable, so the forced true cannot be cleared by hand.
        /// </summary>
        [HostNode("Editable", "CnvSysFeaturesEmergencyAckEn_A41546")]
        public static bool conExtendedDispatchNotEnable(INode self)
        {
            IBoolField extendedDispatchEn = self.GetSibling("CnvSysFeaturesExtendedDispatchEn_A37220") as IBoolField;
            return !extendedDispatchEn.Value;
        }

        /// <summary>
        /// TX base time applies only when all three conditions hold: remote radio mode is not
        /// Disabled, the type is not DVRS, and the system is not ASTRO with RSI on.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeaturesTxBaseTimeSec_A9513")]
        public static bool conConventionalRemMonRadTraceIsEnabledAndDvrsIsDisabled(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IListField refRemoteRad = self.GetSibling("CnvSysFeaturesRemoteRadioMode_A8935") as IListField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;

            return refRemoteRad.Value != CnvSysFeaturesRemoteRadioMode_A8935_Lov.ID_DISABLED.Key && !(refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                && !(refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key && rsiSysEnFlag.Value);
        }

        /// <summary>
        /// POP25 enable applies only to ASTRO with RSI off and a data profile other than Data
        /// Disabled. Under DVRS the field is still present, because ConSystemTypeIsNotQC2 keeps it,
        /// but it is never applicable.
        /// </summary>
        [HostNode("Applicable", "CnvSysDVRSPOP25Enable_A40126")]
        public static bool ConDVRSPop25App(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IRefField dataProSel = self.GetSibling("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
            IBoolField rsiSysEnFlag = self.GetSibling("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
            return (refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key) && (dataProSel.Value != CnvSysGeneralDataProfileSelection_A13266_Lov.ID_DATADISABLED.Key) && !rsiSysEnFlag.Value;

        }

        /// <summary>
        /// An empty selection (a null record) is valid under any type. A selected record is valid
        /// only under ASTRO or DVRS; otherwise the PA selection error is reported.
        /// </summary>
        [HostNode("Valid_Record", "CnvSysFeaturesPASelection_A42880")]
        public static bool ConCnvPerAccSelectionIsValid(INode self, IRecord refRecord)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            if (refRecord == null || refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key || refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
                return true;
            else
            {
                self.SendInvalidError(CPSErrorCodes.CP_ERR_CNV_PA_SELECTION_IS_INVALID);
                return false;
            }
        }

        /// <summary>
        /// Visible under ASTRO or DVRS; under other types, visible only while the value is not
        /// Disabled. Example: MDC with Disabled is hidden, while MDC with a record chosen stays
        /// visible and ConCnvPerAccSelectionIsValid then rejects it.
        /// </summary>
        [HostNode("Visible", "CnvSysFeaturesPASelection_A42880")]
        public static bool ConCnvPerAccSelectionIsVisible(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IRefField paSelection = self as IRefField;
            return !((paSelection.Value == CnvSysFeaturesPASelection_A42880_Lov.ID_DISABLED.Key) && (refSystemType.Value != CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key))
                    || (refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key);
        }



        /// <summary>
        /// Group TMS is visible only for ASTRO and DVRS, whatever the RSI flag holds.
        /// </summary>
        [HostNode("Visible", "CnvSysFeaturesGroupTMSEable_42809")]
        public static bool ConCnvSysGroupTMSIsEnabled(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            return (refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key || refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key);
        }

        /// <summary>
        /// Dynamic regroup zone and channel apply only under DVRS with dynamic regroup on.
        /// </summary>
        [HostNode("Applicable", "CnvSysFeatureDynRegroupChannel_A40144")]
        [HostNode("Applicable", "CnvSysFeatureDynRegroupZone_A40145")]
        public static bool ConDVRSDynRegrIsEnabled(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField dynRegrEn = self.GetSibling("CnvSysFeatureDynRegroupEn_A40146") as IBoolField;
            return refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key && dynRegrEn.Value;
        }

        /// <summary>
        /// With dynamic regroup on, the None entry is rejected; with it off, any value passes. The
        /// system type is not checked here, only in ConDVRSDynRegrIsEnabled.
        /// </summary>
        [HostNode("Valid_PrependValue", "CnvSysFeatureDynRegroupZone_A40145")]
        public static bool ConDVRSDynRegroupZoneIsValid(INode self, string value)
        {
            IBoolField dynRegrEn = self.GetSibling("CnvSysFeatureDynRegroupEn_A40146") as IBoolField;
            if (dynRegrEn.Value && value == CnvSysFeatureDynRegroupZone_A40145_Lov.ID_NONE_1.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CP_ERR_CONV_DYN_REGROUP_ZONE_CANNOT_BE_NONE);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Same rule as ConDVRSDynRegroupZoneIsValid, applied to the channel field with its own
        /// error code.
        /// </summary>
        [HostNode("Valid_PrependValue", "CnvSysFeatureDynRegroupChannel_A40144")]
        public static bool ConDVRSDynRegroupChannelIsValid(INode self, string value)
        {
            IBoolField dynRegrEn = self.GetSibling("CnvSysFeatureDynRegroupEn_A40146") as IBoolField;
            if (dynRegrEn.Value && value == CnvSysFeatureDynRegroupChannel_A40144_Lov.ID_NONE_1.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CP_ERR_CONV_DYN_REGROUP_CHANNEL_CANNOT_BE_NONE);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Under DVRS only Enhanced Private Call is accepted, and any other call type reports the
        /// cannot-be-normal error. Other system types accept every value.
        /// </summary>
        [ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Valid_ItemValue", "CnvSysFeatureCallType_A40147")]
        public static bool conCallTypeValid(INode self, string value)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            if (value != CnvSysFeatureCallType_A40147_Lov.ID_ENHANCEDPRIVATECALL.Key && refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CP_ERR_CONV_CALL_TYPE_CANNOT_BE_NORMAL);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Always returns false, hiding the call type field for the product versions matched by its
        /// ProductCPVersion attribute.
        /// </summary>
        [ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Visible", "CnvSysFeatureCallType_A40147")]
        public static bool conCallTypeVisible(INode self)
        {
            return false;
        }


        /// <summary>
        /// Applies only under DVRS with dynamic regroup on, the same condition
        /// ConDVRSDynRegrIsEnabled uses for zone and channel.
        /// </summary>
        [HostNode("Applicable", "CnvSysSecureDynTGKeySel_A40133")]
        public static bool ConDynTlkGrpAndMultiKeyAndHWOrADP(INode self)
        {
            IListField refSystemType = self.GetSibling("CnvSysGeneralSystemType_A13262") as IListField;
            IBoolField dynRegrEn = self.GetSibling("CnvSysFeatureDynRegroupEn_A40146") as IBoolField;
            return dynRegrEn.Value && refSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key;
        }

        /// <summary>
        /// True for every type except QCII, so the QC2 call format exists only under QCII.
        /// </summary>
        [HostNode("WeakTypeTieredOut", "CnvSysGeneralQc2CallFormat_A42230")]
        public static bool ConSystemTypeIsQC2(INode self, string systemType)
        {
            return systemType != CnvSysGeneralSystemType_A13262_Lov.ID_QCII.Key;
        }

        /// <summary>
        /// The inverse of ConSystemTypeIsQC2: it is true only for QCII. POP25 enable and Message
        /// are therefore removed under QCII and kept under every other type.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("WeakTypeTieredOut", "CnvSysDVRSPOP25Enable_A40126")]
        [HostNode("WeakTypeTieredOut", "CnvSysFeaturesMessage_A8497")]
        public static bool ConSystemTypeIsNotQC2(INode self, string systemType)
        {
            return systemType == CnvSysGeneralSystemType_A13262_Lov.ID_QCII.Key;
        }

    }
    #endregion //WeakType Constraints
}

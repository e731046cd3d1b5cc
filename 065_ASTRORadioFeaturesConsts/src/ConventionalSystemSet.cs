/*
 * Holds string key constants for conventional system settings, covering general, feature, labtool,
 * DVRS, secure key select, MDC timing and data operated squelch keys. Most values start with
 * CnvSys, but a few use ConSys, ConvConfig, DataProf or AstTlkgrpLst prefixes, so grouping by
 * prefix alone misses them. Field names such as RadioInhibit, POP25Enable and DataProfileSelection
 * also appear in the trunking system set but map to different strings. Because every member is a
 * const string, consumers keep the compiled-in value until they are rebuilt.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ConventionalSystemSet
    {
        public const string SystemType = "CnvSysGeneralSystemType_A13262";
        public const string EmergencyProfileSelection = "CnvSysGeneralEmergencyProfileSelection_A19421";
        public const string ConventionalSystemName = "CnvSysGeneralKeyofConventionalSystem_A20482";
        public const string AutoResetTimesec = "CnvSysFeaturesAutoResetTimesec_A7511";
        public const string EmergencyAlarmRxIndicator = "CnvSysFeaturesEmergencyAlarmRxIndicator_A7930";
        public const string Message = "CnvSysFeaturesMessage_A8497";
        public const string RadioCheck = "CnvSysFeaturesRadioCheck_A8826";
        /// <summary>
        /// Names that start with RemoteMonitorRadioTrace map to CnvSysFeatures keys without that
        /// prefix, as with the TxBaseTimesec entry further down.
        /// </summary>
        public const string RemoteMonitorRadioTraceRemoteRadioMode = "CnvSysFeaturesRemoteRadioMode_A8935";
        public const string SelectCallInCallReset = "CnvSysFeaturesSelectCallInCallReset_A9102";
        public const string Status = "CnvSysFeaturesStatus_A9186";
        public const string StatusRequest = "CnvSysFeaturesStatusRequest_A9198";
        public const string ExtendedDispatchEnable = "CnvSysFeaturesExtendedDispatchEn_A37220";
        public const string RemoteMonitorRadioTraceTxBaseTimesec = "CnvSysFeaturesTxBaseTimeSec_A9513";
        public const string DynamicIDEnable = "CnvSysFeaturesDynamicIDEnable_A40100";
        public const string EmergencyAckEnable = "CnvSysFeaturesEmergencyAckEn_A41546";
        /// <summary>
        /// The field name and the value share the spelling Constrant, so a search for the usual
        /// spelling finds neither.
        /// </summary>
        public const string RetryConstrant = "CnvSysLabtoolRetryConstrant_A8950";
        /// <summary>
        /// This value starts with ConSys, not CnvSys. CPTotalPretimeMDC below uses a Labtool key
        /// rather than a General one.
        /// </summary>
        public const string CPTotalPretimeASTRO = "ConSysCPTotalPretime_A20162";
        public const string LimitedPatiencesec = "CnvSysGeneralLimitedPatiencesec_A8433";
        public const string SystemGroupNumber = "CnvSysGeneralSystemGroupNumber_A21960";
        public const string RadioInhibit = "CnvSysFeaturesRadioInhibit_A8831";
        public const string AckPreambles = "CnvSysLabtoolAckPreambles_A7392";
        public const string CPTotalPretimeMDC = "CnvSysLabtoolCPTotalPretimeMDC_A7789";
        public const string InterPacketPreambles = "CnvSysLabtoolInterPacketPreambles_A8311";
        /// <summary>
        /// Preambles, AckPreambles, InterPacketPreambles, PreambleLength, GeneralPreambles and
        /// PreambleEnable are all distinct keys. Choose by value, since the names overlap.
        /// </summary>
        public const string Preambles = "CnvSysLabtoolPreambles_A8730";
        public const string RACSidetone = "CnvSysLabtoolRACSidetone_A8820";
        public const string DataProfileSelection = "CnvSysGeneralDataProfileSelection_A13266";
        public const string POP25Enable = "CnvSysDVRSPOP25Enable_A40126";
        public const string IndividualID_RadioSpecific = "CnvSysGeneralIndividualID_A8287";
        public const string PreambleLength = "CnvSysGeneralPreambleLength_A8721";
        /// <summary>
        /// The value starts with ConvConfig rather than CnvSys.
        /// </summary>
        public const string RemoteSiteInterfaceSystem = "ConvConfigConvSystemFeatRSISys_A41838";
        public const string CAIDataRegistration = "CnvSysFeaturesCAIDataRegistration_A7585";
        public const string SendLocationToPeer = "CnvSysFeaturesSendLocationToPeer_42427";
        /// <summary>
        /// This key uses the DataProfFeatures prefix rather than CnvSysFeatures.
        /// </summary>
        public const string TextMessagingService = "DataProfFeaturesTextMessagingService_A9372";
        public const string GroupService = "CnvSysFeaturesGroupTMSEable_42809";
        public const string SystemKeyPresent = "CnvSysGeneralSystemKeyPresent_A40120";
        public const string HomeWACNID = "CnvSysGeneralHomeWACNID_A40121";
        public const string SystemID = "CnvSysGeneralSystemID_A40122";
        /// <summary>
        /// Keys from here through EmergencyBlockedinFailsoft share the CnvSysDVRS prefix. The sec
        /// and ms endings in their field names do not appear in these values.
        /// </summary>
        public const string TalkPermitTone = "CnvSysDVRSTalkPermitTone_A40124";
        public const string TAAfterDVRSNoCommunicationAttempts = "CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125";
        public const string OutofDVRSRangeTimesec = "CnvSysDVRSOutOfDVRSRangeTime_A40127";
        public const string EndOutofRangeonAnalogRx = "CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143";
        public const string TimersResponsePendingTimesec = "CnvSysDVRSRespPendingTime_A40129";
        public const string TimersBusyUpdateTimesec = "CnvSysDVRSBusyUpdateTime_A40130";
        public const string TimersPTTWarningTimems = "CnvSysDVRSPTTWarningTime_A40131";
        public const string TimersForceUnmuteTimems = "CnvSysDVRSForceUnmuteTime_A40138";
        public const string TimersIndividualCallMaxTargetRingTimesec = "CnvSysDVRSIndCallMaxTargetRingTime_A40139";
        public const string TimersPrivateCallMaxInitialRingsec = "CnvSysDVRSPrivateCallMaxInitRingTime_A40140";
        /// <summary>
        /// FastRetryTimems resolves to an AttachRetryTime key, so the field name and the key
        /// wording differ here.
        /// </summary>
        public const string FastRetryTimems = "CnvSysDVRSAttachRetryTime_A40141";
        public const string AttachmentRetries = "CnvSysDVRSAttachRetries_A40142";
        public const string BypassQuickKeyVoiceChannelAccess = "CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445";
        public const string Phase2SystemCompatibility = "CnvSysDVRSPhase2SysCompatibility_43000";
        public const string EmergencyBlockedinFailsoft = "CnvSysDVRSEmerBlockInFS_A40143";
        /// <summary>
        /// The dynamic regrouping and call type keys use CnvSysFeature in the singular, unlike the
        /// CnvSysFeatures keys above.
        /// </summary>
        public const string DynamicRegroupingZone = "CnvSysFeatureDynRegroupZone_A40145";
        public const string DynamicRegroupingChannel = "CnvSysFeatureDynRegroupChannel_A40144";
        public const string DynamicRegroupingDynamicRegroupingEnable = "CnvSysFeatureDynRegroupEn_A40146";
        public const string CallType = "CnvSysFeatureCallType_A40147";
        /// <summary>
        /// The secure key select keys use the short CnvSysSecure prefix, not the
        /// TrkSysSecureMultikey form of the trunking set, and this group has no secure clear
        /// strapping keys.
        /// </summary>
        public const string KMFProfileIndex = "CnvSysSecureKMFProfIndex_A40132";
        public const string DynamicTalkgroupKeySelect = "CnvSysSecureDynTGKeySel_A40133";
        public const string FailsoftKeySelect = "CnvSysSecureFSKeySel_A40134";
        public const string InterconnectKeySelect = "CnvSysSecureInterConnectKeySel_A40135";
        public const string PatchKeySelect = "CnvSysSecurePatchKeySel_A40136";
        public const string PrivateCallKeySelect = "CnvSysSecurePrivateCallKeySel_A40137";
        /// <summary>
        /// The value drops the MDC in the field name. MDCSystemPretimems likewise maps to a
        /// SystemPretimems2 key.
        /// </summary>
        public const string MDCAckPretimems = "CnvSysGeneralAckPretimems_A7393";
        public const string InterPacketTimems = "CnvSysGeneralInterPacketTimems_A8312";
        public const string PTTID = "CnvSysGeneralPTTID_A8427";
        public const string GeneralPreambles = "CnvSysGeneralPreambles_A8731";
        public const string RepeaterAccessPretimems = "CnvSysGeneralRepeaterAccessPretimems_A8741";
        public const string MDCPrimaryIDhex_RadioSpecific = "CnvSysGeneralMDCPrimaryID_A8744";
        public const string Sidetones = "CnvSysGeneralSidetones_A8774";
        public const string SecondaryIDhex = "CnvSysGeneralSecondaryID_A9065";
        public const string MDCSystemPretimems = "CnvSysGeneralSystemPretimems2_A9246";
        public const string VariableIDhex = "CnvSysGeneralVariableID_A9612";
        public const string PreambleEnable = "CnvSysLabtoolPreambleEnable_A19576";
        public const string ExpandedMDCIDRange = "CnvSysGeneralAdditionalMDCPID_A41761";
        /// <summary>
        /// The three data operated squelch fields repeat DataOperatedSquelchEnable in their names,
        /// but their values carry no Enable and only the CnvSysFeatures prefix.
        /// </summary>
        public const string DataOperatedSquelchEnableDataOperatedSquelchDOS = "CnvSysFeaturesDataOperatedSquelchDOS_A7796";
        public const string DataOperatedSquelchEnableDOSCoastTimems = "CnvSysFeaturesDOSCoastTimems_A7890";
        public const string DataOperatedSquelchEnableDOSOperation = "CnvSysFeaturesDOSOperation_A7891";

        /// <summary>
        /// This key carries the AstTlkgrpLstGeneral prefix of the talkgroup list set even though it
        /// sits in the conventional system set.
        /// </summary>
        public const string SystemWideTalkgroupHangTimesec = "AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279";
        /// <summary>
        /// The field name spells QuikCall while the value uses Qc2.
        /// </summary>
        public const string QuikCallIICallFormat = "CnvSysGeneralQc2CallFormat_A42230";
        public const string PerAccListSelection = "CnvSysFeaturesPASelection_A42880";
        public const string CourtesyTone = "CnvSysGeneralCourtesyTone_43584";
    }
}

/*
 * Maps radio options to their string identifiers, one public const per option, read through the
 * type name with no instance. Many member names start with an option code such as QA, GA, H, Q or
 * W followed by a description. Others repeat the string value exactly, tail included, so for those
 * nameof returns the same text as the constant. Most values begin RadInfoLabtool or
 * RadWideLabtool, but not all, and the numeric tail is written as _A plus digits, as bare digits,
 * or is absent. Because the fields are const, changed text reaches callers only once they are
 * rebuilt.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Serializable adds nothing to write for this class, since every member is a const that
    /// belongs to the type.
    /// </summary>
    [Serializable()]
    public sealed class VirtualRadioOptionsSet
    {
        /// <summary>
        /// The QGA01767 part of this member name has no counterpart in the string, which reads
        /// RadInfoLabtoolAuthentication_A37609; the string is what callers receive.
        /// </summary>
        public const string QGA01767RadioAuthentication = "RadInfoLabtoolAuthentication_A37609";
        public const string Bluetooth = "RadInfoLabtoolBluetooth_A37042";
        public const string QA03176CollaborativePhase1 = "RadInfoLabtoolCollaborativePhase1_A41683";
        public const string QA00579EnableDualBandOperation = "RadInfoLabtoolDualBandEnable_A23986";
        public const string GA00469ExtendedDispatch = "RadInfoLabtoolExtendedDispatch_A38638";
        public const string QA00577FrontDisplayandFullKeypad = "RadInfoLabtoolFrontDisplayFullKeypad_A23985";
        public const string G138MotorcycleRadio = "RadInfoLabtoolG138MotorcycleRadio_A24684";
        public const string G857SOLNERELEmergencyRxTxToneSet = "RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509";
        public const string G996OTAP = "RadInfoLabtoolG966OTAP_A22740";
        public const string QA00782GA00229GPSActivation = "RadInfoLabtoolGPSActivation_A23983";
        public const string H02EncryptedTacticalInhibit = "RadInfoLabtoolH02EncryTacticalInhibit_A41560";
        /// <summary>
        /// Unlike its neighbours, this value ends in bare digits with no A, as do the H43 and H46
        /// entries a few members below.
        /// </summary>
        public const string H04ConvTacticalRekey = "RadInfoLabtoolH04ConvTacticalRekey_35710";
        public const string H37G50SmartNetOperation = "RadInfoLabtoolH37G50Smartnet_A8184";
        public const string H38G51SmartZoneOperation = "RadInfoLabtoolH38G51Smartzone_A8185";
        public const string H43G170TrunkedRadioTraceRemoteMonitor = "RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551";
        public const string H46G683OneTouchStatusMsg = "RadInfoLabtoolH46G683OneTouchStatusMsg_37658";
        public const string H868W968OtarandMultikey = "RadInfoLabtoolH868W968OtarAndMultikey_A8192";
        public const string H869W969Multikey = "RadInfoLabtoolH869W969Multikey_A8193";
        public const string QA01843ManDown = "RadInfoLabtoolManDown_A40006";
        public const string QA03768P25CommonAirInterface = "RadInfoLabtoolP25CommonAirInterface_A42122";
        /// <summary>
        /// PrimaryBands and SecondaryBands carry no option code in their member names, and their
        /// values differ only in Primary versus Secondary and the final digit.
        /// </summary>
        public const string PrimaryBands = "RadInfoLabtoolPrimaryBands_A23987";
        /// <summary>
        /// The same _A37151 tail appears on QA01749LegacySWEnable below, but the full strings
        /// differ, so the two constants remain distinct identifiers.
        /// </summary>
        public const string QA00570VHF = "RadInfoLabtoolQA00570VHF_A37151";
        public const string QA00571UHFRange1 = "RadInfoLabtoolQA00571UHFRange1_A42594";
        public const string QA00572UHFRange2 = "RadInfoLabtoolQA00572UHFRange2_A42595";
        public const string QA005697800MHz = "RadInfoLabtoolQA00569_7800MHZ_A42596";
        public const string QA03056900MHz = "RadInfoLabtool900MHzEnable_A42570";
        public const string Q173G173Omnilink = "RadInfoLabtoolQ173G173Omnilink_A8788";
        public const string Q361G361APCOTrunking = "RadInfoLabtoolQ361G361APCOTrunking_A8794";
        public const string Q387G387ConventionalVotingScan = "RadInfoLabtoolQ387G387ConvVoteScan_A8795";
        public const string Q445FiregroundSupport = "RadInfoLabtoolQ445FiregroundSupport_A8796";
        public const string Q507G507125kHzFCCMandate = "RadInfoLabtoolQ507G507FCCMANDATE_A38198";
        /// <summary>
        /// Both this value and the Q53 one below add AndZoneClone, which neither member name
        /// mentions; they differ in FED versus NonFED.
        /// </summary>
        public const string Q52GA00243FEDFPP = "RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798";
        public const string Q53NonFEDFPP = "RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799";
        public const string Q667G193ADPSW = "RadInfoLabtoolQ667G193ADPSW_38631";
        public const string Q806G806IMBE = "RadInfoLabtoolQ806IMBE_A8191";
        public const string Q947W947APCOPacketData = "RadInfoLabtoolQ947W947APCOPacketData_8804";
        public const string QA01648ASKEnable = "RadInfoLabtoolQA01648ASKEnable_A37150";
        public const string QA01749LegacySWEnable = "RadInfoLabtoolQA01749LegacySWEnable_A37151";
        public const string QA01768EnhancedZoneBank = "RadInfoLabtoolQA01768EnhancedZoneBank_A37209";
        public const string QA01770GA01770EnhancementLevel1 = "RadInfoLabtoolQA01770GA01770EnhancementLev1_38632";
        public const string QA01771GA01771EnhancementLevel2 = "RadInfoLabtoolQA01771GA01771EnhancementLev2_37660";
        public const string QA02006APX6000XE = "RadInfoLabtoolQA02006APX6000XE_A38951";
        public const string QA02751APXLiRadioTrigger = "RadInfoLabtoolQA02751APXLiRadioTrigger_A41197";
        /// <summary>
        /// The digit run after QA02811 in this member name does not appear in the string, which
        /// reads RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198.
        /// </summary>
        public const string QA0281136009600TrunkingSingleSystemTrigger = "RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198";
        public const string SecondaryBands = "RadInfoLabtoolSecondaryBands_A23988";
        public const string QGA00580TDMAOperation = "RadInfoLabtoolTDMAOperation_A23984";
        public const string GA00898V24Software = "RadInfoLabtoolV24Software_A41828";
        /// <summary>
        /// This value has no RadInfoLabtool prefix at all and is only EnhancedDataOperation_42024.
        /// </summary>
        public const string QA03399EnhancedDataOperation = "EnhancedDataOperation_42024";
        public const string QA00982SiteAlertForP25 = "RadInfoLabtool00982SiteSelAlertForP25_42052";
        public const string W12Preamp = "RadInfoLabtoolW12Preamp_A9671";
        /// <summary>
        /// This entry and the two after it begin RadioInfoLabtool or RadioInfoLabTool, with mixed
        /// casing; string equality in .NET is case-sensitive by default, so the exact text matters.
        /// </summary>
        public const string QA01833GA01833ExtremeNoiseReduction = "RadioInfoLabtoolExtremeNoiseReduction_A37723";
        public const string GA00631DVRSMSUOperation = "RadioInfoLabToolGA00631DvrsMsuOperation_A41827";
        public const string QA00631DVRSPSUActivation = "RadioInfoLabToolQA00631DvrsPsuActivation_A40166";
        public const string QA04447GA01202APXGeofence = "RadInfoLabtoolGeoFence_42325";
        /// <summary>
        /// The value here carries neither the option code nor a numeric tail; it ends in
        /// AstroAlertingOperHOption.
        /// </summary>
        public const string QA09000GA09000ToneSignaling = "RadInfoLabtoolAstroAlertingOperHOption";
        /// <summary>
        /// This is the only value in the class that starts with RadInfoFLASHport.
        /// </summary>
        public const string PurchasedFLASHcode = "RadInfoFLASHportFLASHcode_A8132";
        /// <summary>
        /// From here on, many member names equal their values, so
        /// nameof(PASSAlarmFilterCapable_A42387) and the constant give the same string.
        /// </summary>
        public const string PASSAlarmFilterCapable_A42387 = "PASSAlarmFilterCapable_A42387";
        public const string RadWideLabtoolAPX6000P25Radio_A42121 = "RadWideLabtoolAPX6000P25Radio_A42121";
        public const string EncryptedVPNGateway = "RadInfoLabtoolEncryptedVPNGateway_42279";
        public const string LTEOperation = "RadInfoLabtoolLTEOperation_A41923";
        public const string RadInfoGeneralRegionalGovernance_A36710 = "RadInfoGeneralRegionalGovernance_A36710";
        /// <summary>
        /// This entry and the three RadInfoFrequencyRanges entries near the end of the class also
        /// follow the name-equals-value style.
        /// </summary>
        public const string RadInfoFrequencyRangesExtendedUHFR1Capable_A41443 = "RadInfoFrequencyRangesExtendedUHFR1Capable_A41443";
        public const string RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710 = "RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710";
        public const string RadWideLabtoolMaritimeRadioSoftware_A42191 = "RadWideLabtoolMaritimeRadioSoftware_A42191";
        public const string RadWideLabtoolEmergencyRevertCapable_A41918 = "RadWideLabtoolEmergencyRevertCapable_A41918";
        public const string RadWideLabtoolAudibleBeaconRoutingCapable_A41974 = "RadWideLabtoolAudibleBeaconRoutingCapable_A41974";
        public const string CnvWideLabtoolExpandedMDCID_A41790 = "CnvWideLabtoolExpandedMDCID_A41790";
        public const string ManDownPersonalityConfigurableCapable_42082 = "ManDownPersonalityConfigurableCapable_42082";
        public const string ToneEmergencyConfigurableCapable_42083 = "ToneEmergencyConfigurableCapable_42083";
        public const string RadWideLabtoolSuppressEmergencyCallCapability_A42143 = "RadWideLabtoolSuppressEmergencyCallCapability_A42143";
        public const string RadWideLabtoolMFKEmergencyAccess_A42216 = "RadWideLabtoolMFKEmergencyAccess_A42216";
        public const string EmergencyHotAuxMicConfigurability_A42301 = "EmergencyHotAuxMicConfigurability_A42301";
        public const string TPSCapable_A42312 = "TPSCapable_A42312";
        public const string RadWideLabtoolSirenAndLightsKeypadEnable_A41413 = "RadWideLabtoolSirenAndLightsKeypadEnable_A41413";
        public const string RadWideLabtoolAPXDualKnobs_A42537 = "RadWideLabtoolAPXDualKnobs_A42537";
        public const string GA01267RSIData = "RadInfoLabtoolRSIData_42491";
        public const string QA09001GA09001WiFiCapability = "RadInfoLabtoolWiFiCapability_42549";
        public const string QA09006AdaptiveNoiseSuppression = "RadInfoLabtoolDINCPlusAudio_42670";
        public const string RadWideLabtoolDynamicZoneScanCapability_42749 = "RadWideLabtoolDynamicZoneScanCapability_42749";
        /// <summary>
        /// This entry and the next share the _A42772 tail but differ before it, so only the full
        /// string tells them apart.
        /// </summary>
        public const string RadioWideDVRSTrunkingStatusCapability_A42772 = "RadioWideDVRSTrunkingStatusCapability_A42772";
        public const string RadioWideMOSCADACE3000Capability_A42772 = "RadioWideMOSCADACE3000Capability_A42772";
        public const string QA09008GA09008GroupServices = "RadInfoLabtoolGroupServices_42787";
        public const string RadWideLabtoolAudioEnhancement_A42736 = "RadWideLabtoolAudioEnhancement_A42736";
        public const string GA01058DualRadioOperation = "RadInfoLabtoolDualRadioOperation_A42245";
        public const string RadWideLabtoolPAAlertCapability_A42944 = "RadWideLabtoolPAAlertCapability_A42944";
        /// <summary>
        /// RadInfoLabtoolSWAES_A43013 further down ends in the same A43013 tail; the rest of each
        /// string keeps them separate.
        /// </summary>
        public const string QA09012GA09012MissionCriticalGeofence = "RadInfoLabtoolMissionCriticalGeofencing_A43013";
        public const string GA01545PritatroVMLDataModemTethering = "RadInfoLabtoolMotoVMLDataModemTethering_A42852";
        public const string GA09011ThirdPartyDataModemTethering = "RadInfoLabtoolThirdPartyModemTethering_A43043";
        public const string RadWideLabtoolConsolidatedActionEnhancement_A43036 = "RadWideLabtoolConsolidatedActionEnhancement_A43036";
        /// <summary>
        /// Several entries from here keep tails of bare digits, such as _43031 and _43053, in both
        /// the member name and the value.
        /// </summary>
        public const string RadWideLabtoolUserSelectablePLEnhancement_43031 = "RadWideLabtoolUserSelectablePLEnhancement_43031";
        public const string RadWideLabtoolActiveMicForBTPTTCapable_43053 = "RadWideLabtoolActiveMicForBTPTTCapable_43053";
        public const string RadWideLabtoolAPXSingletoneCapable_43080 = "RadWideLabtoolAPXSingletoneCapable_43080";
        public const string RadWideLabtoolLimitedISSIDVRSOperationCapable_43045 = "RadWideLabtoolLimitedISSIDVRSOperationCapable_43045";
        public const string RadWideLabtoolEnhancedARS_A43084 = "RadWideLabtoolEnhancedARS_A43084";
        public const string RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162 = "RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162";
        public const string RadioWideLabtoolZoneCloneCapable_43238 = "RadioWideLabtoolZoneCloneCapable_43238";
        public const string RadInfoLabtoolSWAES_A43013 = "RadInfoLabtoolSWAES_A43013";
        public const string RadWideLabtoolDisableEncryption_43371 = "RadWideLabtoolDisableEncryption_43371";
        public const string RadioWideLabtoolEmergencyCallTermination_43348 = "RadioWideLabtoolEmergencyCallTermination_43348";
        public const string RadWideLabtoolIntelligentPriorityScanCapable_43411 = "RadWideLabtoolIntelligentPriorityScanCapable_43411";
        public const string RadInfoLabtoolNightVisionGoggle_43542 = "RadInfoLabtoolNightVisionGoggle_43542";
        public const string RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548 = "RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548";
        public const string RadInfoFrequencyRangesExtendRange762Capable_A43555 = "RadInfoFrequencyRangesExtendRange762Capable_A43555";
        public const string RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575 = "RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575";
        public const string RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576 = "RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576";
        public const string RadInfoLabtoolQA07516MILELIOTrigger_43587 = "RadInfoLabtoolQA07516MILELIOTrigger_43587";
        public const string RadWideLabtoolWiFiNotSupportedByHardware_43591 = "RadWideLabtoolWiFiNotSupportedByHardware_43591";
        /// <summary>
        /// From here the option-code entries have values with no numeric tail; for QA09022, QA07682
        /// and QA07680 the underscore appears in both name and value, while for QA09028 it appears
        /// only in the value.
        /// </summary>
        public const string QA09028ViQiVoiceControl = "RadInfoLabtoolQA09028ViQi_VoiceControl";
        public const string QA09022_SmartConnectOverBroadband = "RadInfoLabtoolQA09022_SmartConnectOverBroadband";
        public const string QA07682_SmartConnect  = "RadInfoLabtoolQA07682_SmartConnect";
        public const string QA07680_MultiSystemOTAR = "RadInfoLabtoolQA07680_MultiSystemOTAR";
        public const string RadInfoLabtoolQA08157_ETSIRegulatoryRegionEnabled = "RadInfoLabtoolQA08157_ETSIRegulatoryRegionEnabled";
        /// <summary>
        /// This member is written in upper case with underscores, and its value matches the member
        /// name letter for letter.
        /// </summary>
        public const string TEN_DIGIT_RL_PSWD_capable_43711 = "TEN_DIGIT_RL_PSWD_capable_43711";
        /// <summary>
        /// The final entry also repeats its name as its value and has no numeric tail.
        /// </summary>
        public const string RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED = "RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED";
    }
}

/*
 * Collects the keys for radio-wide settings as public string constants. Their values come from
 * several prefixes: general and alert tones, user information and passwords, features, location,
 * audio, fireground, Bluetooth, lab tool, frequency ranges and dual radio. The class declares no
 * fields or methods, so callers only read these names. Each member is const, so its text is
 * inlined into every caller at compile time, and an edited value reaches other assemblies only
 * after they are rebuilt. Member names and value text often differ, and only the value text is
 * what any comparison sees.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// The attribute marks the type as serializable, but const members are static, so an instance
    /// has no state to write and nothing here appears in serialized form.
    /// </summary>
    [Serializable]
    sealed public class RadioWideSet
    {
        /// <summary>
        /// MotorcycleRadio sits among the general settings, but its value starts with RadInfo
        /// rather than RadWide. Grouping these keys by value prefix therefore gives different sets
        /// from grouping them by this class.
        /// </summary>
        public const string DateFormat = "RadWideGeneralDateFormat_A7802";
        public const string MaximumTxDeviation ="RadWideAdvancedMaximumTxDeviation_A8480";
        public const string MotorcycleRadio ="RadInfoGeneralMotorcycleRadio_A8546";
        public const string TimeFormat ="RadWideGeneralTimeFormat_A9377";
        public const string UltraNarrowIntermediateFreqFilter ="RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592";
        public const string LogDispatchCallsEnable = "RadWideGeneralLogDisp_A9756";
        /// <summary>
        /// Alert tone keys mix RadProf and RadWide prefixes in their values, and member names such
        /// as LowBatteryLED drop the AlertTones part the value carries.
        /// </summary>
        public const string AlertTones = "RadProfAlertTonesAlertTones_A7428";
        public const string CallAlertToneAutoReset = "RadProfAlertTonesCallAlertToneAutoReset_A7596";
        public const string LowBatteryLED = "RadProfAlertTonesLED_A8428";
        public const string MuteTonesOperation = "RadProfAlertTonesMuteTonesOperation_A8562";
        public const string PowerUpSelfTestAlertTone = "RadProfAlertTonesPowerUpSelfTestAlertTone_A8718";
        public const string RotaryAlert = "RadProfAlertTonesRotaryAlert_A8983";
        public const string LowBatteryStandbyChirpsec = "RadProfAlertTonesStandbyChirpsec_A9179";
        public const string LowBatteryTxChirp = "RadWideAlertTonesTxChirp_A9523";
        public const string VolumeAdjustToneOffset = "RadWideAlertTonesVolumeAdjustToneOffset_A9656";
        public const string ZeroLevelAudioMute = "RadWideAlertTonesZeroLevelAudioMute_A9689";
        public const string ScanAlertToneEnable = "RadWideAlertTonesScanAlertToneEnable_A19555";
        public const string SmartLowBatteryAlert = "RadWideAdvancedSmartLowBatteryAlert_A9165";
        /// <summary>
        /// The New and Enhanced mute tone operations are separate strings beside
        /// MuteTonesOperation, so these are three distinct keys, not variants of one.
        /// </summary>
        public const string NewMuteTonesOperation = "RadProfAlertTonesNewMuteTonesOperation_A42149";
        public const string OutOfRangeToneSelection = "RadWideOutOfRangeToneSelection_A42450";
        public const string TalkProhibitToneSelection = "RadWideTalkProhibitToneSelection_A42416";
        public const string EnhancedMuteTonesOperation = "RadProfAlertTonesEnhancedMuteTonesOperation_A42150";
        /// <summary>
        /// User information and password keys. The values spell this group as UserInformationand,
        /// UserInformationAnd or Userinfo. Default .NET string equality is ordinal and
        /// case-sensitive, so each spelling has to be used exactly as written here.
        /// </summary>
        public const string UserInformationPIN = "RadWideUserInformationandPasswordsPIN_A8705";
        public const string ZoneProtectionProtectedZonePassword = "RadWideUserInformationandPasswordsProtectedZonePassword_A8766";
        public const string UserInformationRadioAliasEnable = "RadWideUserInformationandPasswordsRadioAliasEnable_A8830";
        public const string RadioLockEnable = "RadWideUserInformationandPasswordsRadioLock_A8836";
        public const string TacticalInhibitEncodePassword = "RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395";
        public const string TacticalInhibitEnable = "RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405";
        public const string UserInformationSoftIDUsernameDisplayTextSize = "RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453";
        /// <summary>
        /// The three PasswordRequiredFor keys use a shorter UserinfoPass group in their values than
        /// the neighbouring entries.
        /// </summary>
        public const string PasswordRequiredForGunLock ="RadWideUserinfoPassRequiredForGunlock_A36531";
        public const string PasswordRequiredForLightbar="RadWideUserinfoPassRequiredForLightbar_A36532";
        public const string PasswordRequiredForSiren ="RadWideUserinfoPassRequiredForSiren_A36533";
        public const string RadioLockUnlockPassword = "RadWideUserInformationandPasswordsUnlockPassword_A8690";
        public const string RadioLockMandatoryPassword = "RadWideUserInformationandPasswordsMandatoryPassword_A8461";
        public const string SecureHardwareAutoLogin = "RadWideUserInformationandPasswordsSecureHardwareAutoLogin_A7508";
        public const string RadioLockMaximumPasswordLength = "RadWideUserInformationandPasswordsMaximumPasswordLength_A8477";
        /// <summary>
        /// These four values end in an underscore and bare digits with no letter A before them,
        /// unlike most of this class, so the text must stay exactly as written for a match.
        /// </summary>
        public const string UserInformationPINPasswordPart2 = "RadWideUserInformationandPINPasswordPart2_41304";
        public const string UserInformationUserLoginUnitIDEnable = "RadWideUserInformationandUserLoginUnitIDEnable_41305";
        public const string CachedCredentialsUserLoginMode = "RadWideUserInformationandCachedCredentialsUserLoginMode_41307";
        public const string UserInformationUserLoginUnitIDTextSize = "RadWideUserInformationandUserLoginUnitIDTextSize_41309";
        public const string ConventionalDynamicIDWithPassword = "RadWideConventionalDynamicIDWithPassword_A43705";
        /// <summary>
        /// Feature keys. FPPEnable, DisablePlugAndPlay and IgnitionSwitch take their values from
        /// other prefixes (ZnChanCfg, IsolatedGCAI, Switch) while still being exposed through this
        /// class.
        /// </summary>
        public const string BlockPendingCAPC = "RadWideFeaturesBlockPendingCAPC_A7564";
        public const string CyclicKeying ="RadWideAdvancedCyclicKeying_A7795";
        public const string EvacuationTone = "RadWideTPSFiregroundEvacuationTone_A7980";
        public const string FPPEnable ="ZnChanCfgFPPProtectionFPPEnable_A8142";
        public const string DisablePlugAndPlay = "IsolatedGCAIAccessoryPlugAndPlayDisable_42927";
        public const string PreAmp = "RadWideAdvancedPreAmp_A8733";
        public const string RecordAudio = "RadWideAdvancedRecordAudio_A8922";
        public const string RFModem = "RadWideAdvancedRFModem_A8972";
        public const string RotarySwitchScanPrgm = "RadWideFeaturesRotarySwitchScanPrgm_A8986";
        public const string IgnitionSwitch = "SwitchConventionalSwitchesPosition1_A12643";
        /// <summary>
        /// The min ending appears only in these member names. The values end in AutoPoweroff, so
        /// the key text itself carries no unit.
        /// </summary>
        public const string InactivityAutoPowerOffmin = "RadWideFeaturesInactivityAutoPoweroff_A38013";
        public const string IgnitionAutoPowerOffmin = "RadWideFeaturesIgnitionAutoPoweroff_A38014";
        /// <summary>
        /// OverlapRegionBandPreference reads a BandSplitOverride value under the transmit power
        /// levels group, not a feature value.
        /// </summary>
        public const string OverlapRegionBandPreference = "RadWideTransmitPowerLevelsBandSplitOverride_A41064";
        public const string AccessoryCableConfiguration = "RadWideFeaturesAccessoryCableConfiguration_41997";
        /// <summary>
        /// Location keys. DisplayPeerLocation uses a bare-digit ending, while its neighbours use
        /// the A form.
        /// </summary>
        public const string LocationEnable = "RadWideLocationLocationEnable_A8448";
        public const string DisplayPeerLocation = "RadWideLocationDisplayPeerLocation_42433";
        public const string MaxStoredLocationRequests = "RadWideLocationMaxStoredLocationRequests_A8473";
        public const string UserSelectableLocationEnable = "RadWideLocationUserSelectableLocationEnable_A9605";
        public const string DistanceUnit = "RadWideLocationDistanceUnit_A13080";
        public const string ExitLocationMenuonPTT = "RadWideLocationExitLocationMenuonPTT_A13081";
        public const string GPSMode = "RadWideLocationGpsMode_A22627";
        public const string LocationDisplayFormat = "RadWideLocationDisplayFormat_A41561";
        /// <summary>
        /// Audio keys. AuxTransmitSensitivity's value starts with Advanced and lacks the RadWide
        /// prefix of the line above it.
        /// </summary>
        public const string AuxPTTAudioSource = "RadWideAdvancedAuxPTTAudioSource_A7529";
        public const string AuxTransmitSensitivity = "AdvancedAuxTransmitSensitivity_A7530";
        public const string RxMidrangeEqualization = "RadWideRxAudioControlMidrangeEqualization_A8508";
        /// <summary>
        /// Inbound members map to StrongInterference2 and the lower WeakSignalFringe value, and
        /// Outbound members map to StrongInterference1 and the higher one. The digits in these
        /// values therefore do not follow one inbound/outbound pattern.
        /// </summary>
        public const string DigitalInboundIndicatorsStrongInterference = "RadWideDigitalAudioOptionsStrongInterference2_A9206";
        public const string DigitalOutboundIndicatorsStrongInterference = "RadWideDigitalAudioOptionsStrongInterference1_A9207";
        public const string DigitalInboundIndicatorsWeakSignalFringe = "RadWideDigitalAudioOptionsWeakSignalFringe_A9678";
        public const string DigitalOutboundIndicatorsWeakSignalFringe = "RadWideDigitalAudioOptionsWeakSignalFringe_A9679";
        /// <summary>
        /// ConcurrentRxEnable's value text says MultipleConversationDisable, and that value, not
        /// the member name, is the text any lookup compares.
        /// </summary>
        public const string ConcurrentRxEnable = "RadWideLabtoolMultipleConversationDisable_A19552";
        public const string TxDigitalAnalogBalance = "RadWideLabtoolDigitalAnalogBalance_A7851";
        public const string TxPowerLevelConfigurationType = "RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179";
        public const string BandPlanSelection = "RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851";
        /// <summary>
        /// Fireground and TPS keys. Endings like sec and min in member names only sometimes appear
        /// in the values: EmergencyAlarmRetryRatesec keeps sec, while PeriodicUpdateTimermin drops
        /// min. Units cannot be read from the value text.
        /// </summary>
        public const string AudibleEmergencyBeaconsec="RadWideTPSAudibleEmergencyBeaconsec_A7502";
        public const string EmergencyAlarmRetryRatesec= "RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929";
        public const string EmergencyCallDekeySidetone = "RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936";
        public const string VoiceTxEndTone= "RadWideTPSFiregroundVoiceTxEndTone_A9655";
        public const string TPSEmergencyPTTTransmission ="RadWideTPSEmergencyPTTTransmission_A41544";
        public const string TPSPTTTransmission="RadWideTPSPTTTransmission_A41545";
        public const string AudibleEmergencyBeaconRouting="RadWideTPSAudibleEmergencyBeaconRouting_A41972";
        public const string FiregroundEmergencyPTTTransmission = "RadWideTPSFiregroundEmergencyPTTTransmission_A33203";
        public const string EvacuationAcknowledgement = "RadWideTPSFiregroundEvacuationAcknowledgement_A33216";
        public const string PeriodicUpdateTimermin = "RadWideTPSFiregroundPeriodicUpdateTimer_A33467";
        /// <summary>
        /// FiregroundPTTTransmission's value drops the TPS part found in the values around it.
        /// </summary>
        public const string FiregroundPTTTransmission = "RadWideFiregroundPTTTransmission_A33515";
        public const string RespondToPolls = "RadWideTPSFiregroundRespondToPolls_A33573";
        public const string UniversalRelayControllerEquipped = "RadWideUniversalRelayControllerEquipped_A37191";
        public const string UniversalRelayControllerFatalError = "RadWideUniversalRelayControllerFatalError_A37194";
        /// <summary>
        /// Bluetooth keys. Several member names differ from their value wording: RePairTimer maps
        /// to ReconnectTimer, DeviceSearchDuration to DeviceInquiryDuration, and
        /// RadioVisibilityDuration to DiscoverableExpirationTimer.
        /// </summary>
        public const string BluetoothEnable = "RadWideBluetoothBluetoothEnable_A37028";
        public const string BluetoothTones = "RadWideBluetoothBluetoothTones_A37035";
        public const string BluetoothPairingType = "RadWideBluetoothBluetoothPairingType_A37036";
        public const string BluetoothRePairTimer = "RadWideBluetoothBluetoothReconnectTimer_A37037";
        public const string BluetoothDropTimer = "RadWideBluetoothBluetoothDropTimer_A37038";
        public const string BluetoothFriendlyNameEditable = "RadWideBluetoothFriendlyNameEditable_A41182";
        public const string BluetoothReplacePairingInfo = "RadWideBluetoothReplacePairingInfo_A41562";
        public const string ActiveRSMInternalMicifNoBluetoothMic = "RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576";
        /// <summary>
        /// These three values end in bare digits, without the letter A used by the earlier
        /// Bluetooth keys.
        /// </summary>
        public const string BluetoothDeviceSearchDuration ="RadWideBluetoothBluetoothDeviceInquiryDuration_41977";
        public const string BluetoothRadioVisibilityDuration ="RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980";
        public const string BluetoothPANNetworkBaseAddress ="RadWideBluetoothBluetoothPANNetworkAddress_41983";
        /// <summary>
        /// Lab tool keys. TrunkingRadioInhibited's value has neither a RadWide nor a Labtool
        /// prefix, even though it sits in this run.
        /// </summary>
        public const string ArchiveReadPasswordEnable = "RadWideLabtoolArchiveReadPasswordEnable_A7462";
        public const string ControlHeadConfiguration = "RadWideLabtoolControlHeadConfiguration_A7722";
        public const string ControlHeadSelection = "RadWideLabtoolControlHeadSelection_A7723";
        public const string DisplayContrastConfiguration = "RadWideLabtoolDisplayContrastConfiguration_A7873";
        public const string FatalError = "RadWideLabtoolFatalError_A8015";
        public const string FlipDisplayOption = "RadWideLabtoolFlipDisplayOption_A8140";
        public const string FreeRevolvingRotary = "RadWideLabtoolFreeRevolvingRotary_A8147";
        public const string RadioPassword = "RadWideLabtoolRadioPassword_A8837";
        public const string RadioReadPasswordEnable = "RadWideLabtoolRadioReadPasswordEnable_A8869";
        public const string RadioWritePasswordEnable = "RadWideLabtoolRadioWritePasswordEnable_A8889";
        public const string ReadWriteVoiceFiles = "RadWideLabtoolReadWriteVoiceFiles_A8893";
        public const string SirenPaFatalError = "RadWideLabtoolSirenPaFatalError_A9141";
        public const string SirenPaOnly = "RadWideLabtoolSirenPaOnly_A9142";
        public const string SirenPaSystemLookup = "RadWideLabtoolSirenPaSystemLookup_A9143";
        public const string TrunkingRadioInhibited = "TrunkingRadioInhibited_A19483";
        public const string ZoneSelectorOnSwitch ="RadWideLabtoolZoneSelectorOnSwitch_A19550";
        public const string ChannelSelectorOnSwitch = "RadWideLabtoolChannelSelectorOnSwitch_A19551";
        public const string SmartLowBatteryThreshold = "RadWideLabtoolSmartLowBatteryThreshold_A20201";
        public const string EarlyWarningBatteryThreshold = "RadWideLabtoolEarlyWarningBatteryThreshold_A23977";
        public const string ConsoletteModel="RadWideLabtoolConsoletteModelEnable_A7713";
        /// <summary>
        /// DynamicZoneCapable maps to a value spelled DynamicZoneCable. Exact matching depends on
        /// that spelling, as it does on ConsoletteModel's value ending in Enable.
        /// </summary>
        public const string DynamicZoneCapable= "RadWideLabtoolDynamicZoneCable_A41258";
        public const string RadioKilled="RadWideRadioKilled_A41559";
        public const string EncryptedPINPassword= "RadWideLabtoolEncryptedPINPassword_A41702";
        /// <summary>
        /// Enable, TargetZone and TargetChannel form one group: their values all name a channel
        /// change on and off hook, which the short member names alone do not show.
        /// </summary>
        public const string Enable="RadWideFeaturesChanChangeOnOffHookEnable_A42354";
        public const string TargetZone="RadWideFeaturesTargetZoneOnOffHook_A42355";
        public const string TargetChannel="RadWideFeaturesTargetChanOnOffHook_A42356";
        /// <summary>
        /// GPSFailToneInterval's value has no group prefix at all, only the name and a bare-digit
        /// ending.
        /// </summary>
        public const string GPSFailToneInterval="GPSFailToneInterval_42329";
        public const string DisplayCodeplugAlias="RadInfoGeneralDisplayCodeplugAlias_43580";
        public const string CodeplugAlias="RadInfoGeneralCodeplugAlias_A7684";
        public const string AllowInvalidFrequencies="RadInfoFrequencyRangesAllowInvalidFrequencies_A12493";
        /// <summary>
        /// The F prefix on the band members is needed because C# identifiers cannot begin with a
        /// digit. The values themselves put the digits straight after RadInfoFrequencyRanges.
        /// </summary>
        public const string F900MHzUsedinCodeplug="RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516";
        public const string F7800MHzUsedinCodeplug="RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512";
        public const string F8900MHzUsedinCodeplug="RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502";
        public const string UHF2UsedinCodeplug="RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507";
        public const string UHF1UsedinCodeplug="RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504";
        public const string VHFUsedinCodeplug="RadInfoFrequencyRangesVHFUsedinCodeplug_A8481";
        public const string F700MHzUsedinCodeplug="RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551";
        public const string F800MHzUsedinCodeplug="RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552";
        public const string OpenFrequency = "RadInfoFrequencyRangesOpenFrequency_A22699";
        /// <summary>
        /// Dual radio keys. DualRadioMultiRadioSystemEnable's value starts with MultiRadio and
        /// carries no RadWide prefix.
        /// </summary>
        public const string DualRadioRadioSelection="RadWideDualRadioSelection_A42236";
        public const string DualRadioEmergencyRadio="RadWideDualRadioEmergencyRadio_A42239";
        public const string DualRadioMultiRadioSystemEnable="MultiRadioSystemEnable_A42248";
        public const string DualRadioTalkgroupMuteOption="RadWideDualRadioTalkgroupMuteOption_A42290";
        public const string DualRadioEnableSecondaryRadioTx ="RadWideDualRadioSecRadioTransmissionCapability_A42238";
        public const string DualRadioCrossBandMuteOption ="RadWideDualRadioCrossBandMuteOption_A42240";
        public const string DualRadioFixedSwapMenu ="RadWideDualRadioFixedRadioSwapMenu_A42241";
        /// <summary>
        /// LTE and later feature keys. From here on, values switch freely between A-prefixed and
        /// bare-digit endings.
        /// </summary>
        public const string LTEUsed="RadWideLabtoolLTEUsed_A42064";
        public const string MPPPairingOnlyWithLTE = "RadWideMPPPairingOnlyWithLTE_A42320";
        public const string RadWideLocP25LocationReporting = "RadWideLocP25LocationReporting_42412";
        public const string AudioConfigurationLevel="RadWideAudioConfigurationLevel_42740";
        public const string VoiceAbsenceTimersec="RadWideFeaturesVoiceAbsenceTimer_42458";
        public const string ExternalRFRouting="RadWideFeaturesExtRFRoute_A43020";
        /// <summary>
        /// RadDualRadioFatalError's value starts with RadDualRadio, not RadWideDualRadio, unlike
        /// the other dual radio keys above.
        /// </summary>
        public const string RadDualRadioFatalError="RadDualRadioFatalErrorOption_A42243";
        /// <summary>
        /// GeofenceActionOperation maps to a value under a RadioErgoConfig prefix rather than a
        /// location one.
        /// </summary>
        public const string GeofenceActionOperation="RadioErgoConfigACMissionCriticalGeofenceMode_42918";
        public const string SystemManagedGeofence="RadWideLocationSystemManagedGeofence_43042";
        public const string PreAmpVHF="RadWideFeaturePreAmpVHF_A42960";
        public const string PreAmpUHF="RadWideFeaturePreAmpUHF_A42962";
        public const string DynamicIcons="RadWideFeatureDynamicIcons_A42963";
        public const string RadioCertificationType="RadWideFeaturesRadioCertificationType_43064";
        /// <summary>
        /// This member's name is the same text as its value. Renaming the member would leave the
        /// key unchanged, while every caller would have to follow the new name.
        /// </summary>
        public const string RadWideFeaturesZoneCloneEnable_43130="RadWideFeaturesZoneCloneEnable_43130";
        public const string PTTACKEnable="RadWidePAACKAlertsonPTT_A43099";
        public const string SensorEventDisableTimer="SensorEventDisableTimer_43198";
        public const string RecordPlaybackAudioBufferSize="RadWideFeaturesRecordPlaybackAudioBufferSize_A43125";
        /// <summary>
        /// These values carry no trailing underscore and digits, and two of them use a RadCfg
        /// prefix. They are matched exactly as written.
        /// </summary>
        public const string RadWideFeaturesVoiceControlPriority = "RadWideFeaturesVoiceControlPriority";
        public const string RadWideFeaturesPowerManagementStandbyTime = "RadWideFeaturesPowerManagementStandbyTime";
        public const string RadCfgLocationReporting = "RadCfgLocationReporting";
        public const string RadCfgVirtualPartnerInactivityTime = "RadCfgVirtualPartnerInactivityTime";
        public const string RadCfgVirtualPartnerMode = "RadCfgVirtualPartnerMode";
        public const string SensorEventNotificationEnable="SensorEventNotificationEnable_43525";
        /// <summary>
        /// OutOfBoxExperience's value also has no numeric ending and uses a SeamlessUpdate group.
        /// </summary>
        public const string OutOfBoxExperience = "RadWideSeamlessUpdateOutOfBoxExperience";
        /// <summary>
        /// These three values begin with a lowercase radWide. Under case-sensitive comparison they
        /// do not match the same text starting with RadWide.
        /// </summary>
        public const string AttemptsAllowed = "radWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582";
        public const string InhibitOnDeadlock = "radWideUserInformationandPasswordsRadioLockRadioInhibitOnDeadlock_A3584";
        public const string ForceChangePassword = "radWideUserInformationandPasswordsRadioLockForceChangePassword_A3583";
    }
}

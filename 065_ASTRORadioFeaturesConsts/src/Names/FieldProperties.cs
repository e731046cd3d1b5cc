namespace ASTRO.RadioFeatures.Consts
{
    public static class GPSFailToneInterval_42329_Property
    {
        public const string Id = "GPSFailToneInterval_42329";
    }

    public static class MultiRadioSystemEnable_A42248_Property
    {
        public const string Id = "MultiRadioSystemEnable_A42248";
    }

    public static class RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Property
    {
        public const string Id = "RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551";
    }

    public static class RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_Property
    {
        public const string Id = "RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512";
    }

    public static class RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Property
    {
        public const string Id = "RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552";
    }

    public static class RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_Property
    {
        public const string Id = "RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502";
    }

    public static class RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_Property
    {
        public const string Id = "RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516";
    }

    public static class RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_Property
    {
        public const string Id = "RadInfoFrequencyRangesAllowInvalidFrequencies_A12493";
    }

    public static class RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_Property
    {
        public const string Id = "RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504";
    }

    public static class RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_Property
    {
        public const string Id = "RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507";
    }

    public static class RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_Property
    {
        public const string Id = "RadInfoFrequencyRangesVHFUsedinCodeplug_A8481";
    }

    public static class RadProfAlertTonesAlertTones_A7428_Property
    {
        public const string Id = "RadProfAlertTonesAlertTones_A7428";
    }

    public static class RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Property
    {
        public const string Id = "RadProfAlertTonesEnhancedMuteTonesOperation_A42150";
    }

    public static class RadProfAlertTonesMuteTonesOperation_A8562_Property
    {
        public const string Id = "RadProfAlertTonesMuteTonesOperation_A8562";
    }

    public static class RadProfAlertTonesNewMuteTonesOperation_A42149_Property
    {
        public const string Id = "RadProfAlertTonesNewMuteTonesOperation_A42149";
    }

    public static class RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_Property
    {
        public const string Id = "RadProfAlertTonesPowerUpSelfTestAlertTone_A8718";
    }

    public static class RadWideAdvancedRecordAudio_A8922_Property
    {
        public const string Id = "RadWideAdvancedRecordAudio_A8922";
    }

    public static class RadWideAdvancedSmartLowBatteryAlert_A9165_Property
    {
        public const string Id = "RadWideAdvancedSmartLowBatteryAlert_A9165";
    }

    public static class RadWideAlertTonesScanAlertToneEnable_A19555_Property
    {
        public const string Id = "RadWideAlertTonesScanAlertToneEnable_A19555";
    }

    public static class RadWideAlertTonesVolumeAdjustToneOffset_A9656_Property
    {
        public const string Id = "RadWideAlertTonesVolumeAdjustToneOffset_A9656";
    }

    public static class RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_Property
    {
        public const string Id = "RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576";
    }

    public static class RadWideBluetoothBluetoothDeviceInquiryDuration_41977_Property
    {
        public const string Id = "RadWideBluetoothBluetoothDeviceInquiryDuration_41977";
    }

    public static class RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_Property
    {
        public const string Id = "RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980";
    }

    public static class RadWideBluetoothBluetoothDropTimer_A37038_Property
    {
        public const string Id = "RadWideBluetoothBluetoothDropTimer_A37038";
    }

    public static class RadWideBluetoothBluetoothEnable_A37028_Property
    {
        public const string Id = "RadWideBluetoothBluetoothEnable_A37028";
    }

    public static class RadWideBluetoothBluetoothPANNetworkAddress_41983_Property
    {
        public const string Id = "RadWideBluetoothBluetoothPANNetworkAddress_41983";
    }

    public static class RadWideBluetoothBluetoothPairingType_A37036_Property
    {
        public const string Id = "RadWideBluetoothBluetoothPairingType_A37036";
    }

    public static class RadWideBluetoothBluetoothReconnectTimer_A37037_Property
    {
        public const string Id = "RadWideBluetoothBluetoothReconnectTimer_A37037";
    }

    public static class RadWideBluetoothBluetoothTones_A37035_Property
    {
        public const string Id = "RadWideBluetoothBluetoothTones_A37035";
    }

    public static class RadWideBluetoothFriendlyNameEditable_A41182_Property
    {
        public const string Id = "RadWideBluetoothFriendlyNameEditable_A41182";
    }

    public static class RadWideBluetoothReplacePairingInfo_A41562_Property
    {
        public const string Id = "RadWideBluetoothReplacePairingInfo_A41562";
    }

    public static class RadWideDualRadioCrossBandMuteOption_A42240_Property
    {
        public const string Id = "RadWideDualRadioCrossBandMuteOption_A42240";
    }

    public static class RadWideDualRadioEmergencyRadio_A42239_Property
    {
        public const string Id = "RadWideDualRadioEmergencyRadio_A42239";
    }

    public static class RadWideDualRadioFixedRadioSwapMenu_A42241_Property
    {
        public const string Id = "RadWideDualRadioFixedRadioSwapMenu_A42241";
    }

    public static class RadWideDualRadioSecRadioTransmissionCapability_A42238_Property
    {
        public const string Id = "RadWideDualRadioSecRadioTransmissionCapability_A42238";
    }

    public static class RadWideDualRadioSelection_A42236_Property
    {
        public const string Id = "RadWideDualRadioSelection_A42236";
    }

    public static class RadWideDualRadioTalkgroupMuteOption_A42290_Property
    {
        public const string Id = "RadWideDualRadioTalkgroupMuteOption_A42290";
    }

    public static class RadWideFeaturesChanChangeOnOffHookEnable_A42354_Property
    {
        public const string Id = "RadWideFeaturesChanChangeOnOffHookEnable_A42354";
    }

    public static class RadWideFeaturesIgnitionAutoPoweroff_A38014_Property
    {
        public const string Id = "RadWideFeaturesIgnitionAutoPoweroff_A38014";
    }

    public static class RadWideFeaturesInactivityAutoPoweroff_A38013_Property
    {
        public const string Id = "RadWideFeaturesInactivityAutoPoweroff_A38013";
    }

    public static class RadWideFeaturesTargetChanOnOffHook_A42356_Property
    {
        public const string Id = "RadWideFeaturesTargetChanOnOffHook_A42356";
    }

    public static class RadWideFeaturesTargetZoneOnOffHook_A42355_Property
    {
        public const string Id = "RadWideFeaturesTargetZoneOnOffHook_A42355";
    }

    public static class RadWideLabtoolArchiveReadPasswordEnable_A7462_Property
    {
        public const string Id = "RadWideLabtoolArchiveReadPasswordEnable_A7462";
    }

    public static class RadWideLabtoolEarlyWarningBatteryThreshold_A23977_Property
    {
        public const string Id = "RadWideLabtoolEarlyWarningBatteryThreshold_A23977";
    }

    public static class RadWideLabtoolRadioPassword_A8837_Property
    {
        public const string Id = "RadWideLabtoolRadioPassword_A8837";
    }

    public static class RadWideLabtoolRadioReadPasswordEnable_A8869_Property
    {
        public const string Id = "RadWideLabtoolRadioReadPasswordEnable_A8869";
    }

    public static class RadWideLabtoolRadioWritePasswordEnable_A8889_Property
    {
        public const string Id = "RadWideLabtoolRadioWritePasswordEnable_A8889";
    }

    public static class RadWideLabtoolSmartLowBatteryThreshold_A20201_Property
    {
        public const string Id = "RadWideLabtoolSmartLowBatteryThreshold_A20201";
    }

    public static class RadWideLocP25LocationReporting_42412_Property
    {
        public const string Id = "RadWideLocP25LocationReporting_42412";
    }

    public static class RadWideLocationDisplayFormat_A41561_Property
    {
        public const string Id = "RadWideLocationDisplayFormat_A41561";
    }

    public static class RadWideLocationDisplayPeerLocation_42433_Property
    {
        public const string Id = "RadWideLocationDisplayPeerLocation_42433";
    }

    public static class RadWideLocationDistanceUnit_A13080_Property
    {
        public const string Id = "RadWideLocationDistanceUnit_A13080";
    }

    public static class RadWideLocationExitLocationMenuonPTT_A13081_Property
    {
        public const string Id = "RadWideLocationExitLocationMenuonPTT_A13081";
    }

    public static class RadWideLocationGpsMode_A22627_Property
    {
        public const string Id = "RadWideLocationGpsMode_A22627";
    }

    public static class RadWideLocationLocationEnable_A8448_Property
    {
        public const string Id = "RadWideLocationLocationEnable_A8448";
    }

    public static class RadWideLocationMaxStoredLocationRequests_A8473_Property
    {
        public const string Id = "RadWideLocationMaxStoredLocationRequests_A8473";
    }

    public static class RadWideLocationUserSelectableLocationEnable_A9605_Property
    {
        public const string Id = "RadWideLocationUserSelectableLocationEnable_A9605";
    }

    public static class RadWideMPPPairingOnlyWithLTE_A42320_Property
    {
        public const string Id = "RadWideMPPPairingOnlyWithLTE_A42320";
    }

    public static class RadWideTPSAudibleEmergencyBeaconRouting_A41972_Property
    {
        public const string Id = "RadWideTPSAudibleEmergencyBeaconRouting_A41972";
    }

    public static class RadWideTPSAudibleEmergencyBeaconsec_A7502_Property
    {
        public const string Id = "RadWideTPSAudibleEmergencyBeaconsec_A7502";
    }

    public static class RadWideUniversalRelayControllerEquipped_A37191_Property
    {
        public const string Id = "RadWideUniversalRelayControllerEquipped_A37191";
    }

    public static class RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405_Property
    {
        public const string Id = "RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405";
    }

    public static class RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395_Property
    {
        public const string Id = "RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395";
    }

    public static class RadWideUserInformationandPasswordsMandatoryPassword_A8461_Property
    {
        public const string Id = "RadWideUserInformationandPasswordsMandatoryPassword_A8461";
    }

    public static class RadWideUserInformationandPasswordsMaximumPasswordLength_A8477_Property
    {
        public const string Id = "RadWideUserInformationandPasswordsMaximumPasswordLength_A8477";
    }

    public static class RadWideUserInformationandPasswordsRadioLock_A8836_Property
    {
        public const string Id = "RadWideUserInformationandPasswordsRadioLock_A8836";
    }

    public static class RadWideUserInformationandPasswordsUnlockPassword_A8690_Property
    {
        public const string Id = "RadWideUserInformationandPasswordsUnlockPassword_A8690";
    }

    public static class RadWideUserinfoPassRequiredForGunlock_A36531_Property
    {
        public const string Id = "RadWideUserinfoPassRequiredForGunlock_A36531";
    }

    public static class RadWideUserinfoPassRequiredForLightbar_A36532_Property
    {
        public const string Id = "RadWideUserinfoPassRequiredForLightbar_A36532";
    }

    public static class RadWideUserinfoPassRequiredForSiren_A36533_Property
    {
        public const string Id = "RadWideUserinfoPassRequiredForSiren_A36533";
    }

    public static class RadioErgoConfigACMissionCriticalGeofenceMode_42918_Property
    {
        public const string Id = "RadioErgoConfigACMissionCriticalGeofenceMode_42918";
    }

    public static class SwitchConventionalSwitchesPosition1_A12643_Property
    {
        public const string Id = "SwitchConventionalSwitchesPosition1_A12643";
    }

    public static class RadVipInputFeature_A21329
    {
        public const string String = "RadVipInputFeature_A21329";
    }

    public static class RadVipOutputFeature_A20947
    {
        public const string String = "RadVipOutputFeature_A20947";
    }

    public static class RadInfoLabtoolH37G50Smartnet_A8184
    {
        public const string path = "RadInfoLabtoolH37G50Smartnet_A8184";
    }

    public static class RadInfoLabtoolH38G51Smartzone_A8185
    {
        public const string path = "RadInfoLabtoolH38G51Smartzone_A8185";
    }

    public static class RadInfoLabtoolP25CommonAirInterface_A42122
    {
        public const string path = "RadInfoLabtoolP25CommonAirInterface_A42122";
    }

    public static class RadInfoLabtoolQ173G173Omnilink_A8788
    {
        public const string path = "RadInfoLabtoolQ173G173Omnilink_A8788";
    }

    public static class RadInfoLabtoolQ361G361APCOTrunking_A8794
    {
        public const string path = "RadInfoLabtoolQ361G361APCOTrunking_A8794";
    }

    public static class RadInfoLabtoolQ806IMBE_A8191
    {
        public const string path = "RadInfoLabtoolQ806IMBE_A8191";
    }
}

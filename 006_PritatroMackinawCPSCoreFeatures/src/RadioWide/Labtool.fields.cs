namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide {
    public partial class Labtool {

        #region ACP GENERATED FIELD DECLARATIONS
        private AcpBusinessLayer.AcpField<bool> radioWideLabtoolExtendedPLToneSet_43769;
        private AcpBusinessLayer.AcpField<bool> allowPSUSecure_43809;
        private AcpBusinessLayer.AcpField<bool> uCLContactsLimitationEnhancement_43811;
        private AcpBusinessLayer.AcpField<bool> dVRSRangeExt_44809;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolIndirectPTTAudioRoutingPCI_44817;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolAnalogWideBandDataPCIBit_44885;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolArchiveReadPasswordEnable_A7462;
        private AcpBusinessLayer.AcpField<string> radWideLabtoolRadioPassword_A8837;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolRadioReadPasswordEnable_A8869;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolRadioWritePasswordEnable_A8889;
        private AcpBusinessLayer.AcpRangeField<int, string> radWideLabtoolSmartLowBatteryThreshold_A20201;
        private AcpBusinessLayer.AcpSimpleRangeField radWideLabtoolEarlyWarningBatteryThreshold_A23977;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolDynamicZoneCable_A41258;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolSirenAndLightsKeypadEnable_A41413;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolEncryptPassword_A41695;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolUltraLowPowerSoldierMacCapable_A41710;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolEmergencyRevertCapable_A41918;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolAudibleBeaconRoutingCapable_A41974;
        private AcpBusinessLayer.AcpField<bool> manDownPersonalityConfigurableCapable_42082;
        private AcpBusinessLayer.AcpField<bool> toneEmergencyConfigurableCapable_42083;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolAPX6000P25Radio_A42121;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolSuppressEmergencyCallCapability_A42143;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolMaritimeRadioSoftware_A42191;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolMFKEmergencyAccess_A42216;
        private AcpBusinessLayer.AcpField<bool> emergencyHotAuxMicConfigurability_A42301;
        private AcpBusinessLayer.AcpField<bool> tPSCapable_A42312;
        private AcpBusinessLayer.AcpField<bool> pASSAlarmFilterCapable_A42387;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolAPXDualKnobs_A42537;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolAudioEnhancement_A42736;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolDynamicZoneScanCapability_42749;
        private AcpBusinessLayer.AcpField<bool> radioWideDVRSTrunkingStatusCapability_A42772;
        private AcpBusinessLayer.AcpField<bool> radioWideMOSCADACE3000Capability_A42772;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolPAAlertCapability_A42944;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolUserSelectablePLEnhancement_43031;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolConsolidatedActionEnhancement_A43036;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolLimitedISSIDVRSOperationCapable_43045;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolActiveMicForBTPTTCapable_43053;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolAPXSingletoneCapable_43080;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolEnhancedARS_A43084;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162;
        private AcpBusinessLayer.AcpField<bool> radioWideLabtoolZoneCloneCapable_43238;
        private AcpBusinessLayer.AcpField<bool> radioWideLabtoolEmergencyCallTermination_43348;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolDisableEncryption_43371;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolIntelligentPriorityScanCapable_43411;
        private AcpBusinessLayer.AcpField<bool> radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548;
        private AcpBusinessLayer.AcpField<bool> mARVELL_DNP_43591;
        private AcpBusinessLayer.AcpField<bool> tEN_DIGIT_RL_PSWD_capable_43711;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolControlHeadConfiguration_A7722;
        private AcpBusinessLayer.AcpListField radWideLabtoolControlHeadSelection_A7723;
        private AcpBusinessLayer.AcpSimpleRangeField radWideLabtoolDisplayContrastConfiguration_A7873;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolFatalError_A8015;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolFlipDisplayOption_A8140;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolFreeRevolvingRotary_A8147;
        private AcpBusinessLayer.AcpListField radWideLabtoolKeypadType_A8372;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolReadWriteVoiceFiles_A8893;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolSirenPaFatalError_A9141;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolSirenPaOnly_A9142;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolSirenPaSystemLookup_A9143;
        private AcpBusinessLayer.AcpField<bool> trunkingRadioInhibited_A19483;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolZoneSelectorOnSwitch_A19550;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolChannelSelectorOnSwitch_A19551;
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolConsoletteModelEnable_A7713;
        private AcpBusinessLayer.AcpListField radWideLabtoolDisplayType_A7887;
        private AcpBusinessLayer.AcpListField radWideEmergencyRxTxAlertToneSet_A41508;
        private AcpBusinessLayer.AcpField<bool> radWideRadioKilled_A41559;
        private AcpBusinessLayer.AcpStringField radWideLabtoolEncryptedPINPassword_A41702;
        private AcpBusinessLayer.AcpStringField radioWideReqFWVersion_A42872;
        #endregion
    }
}

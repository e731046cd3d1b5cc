namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide {
    public partial class Features {

        #region ACP GENERATED FIELD DECLARATIONS
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesBlockPendingCAPC_A7564;
        private AcpBusinessLayer.AcpField<bool> radWideAdvancedCyclicKeying_A7795;
        private AcpBusinessLayer.AcpField<bool> radWideTPSFiregroundEvacuationTone_A7980;
        private AcpBusinessLayer.AcpField<bool> znChanCfgFPPProtectionFPPEnable_A8142;
        private AcpBusinessLayer.AcpField<bool> radWideAdvancedPreAmp_A8733;
        private AcpBusinessLayer.AcpListField radWideAdvancedRecordAudio_A8922;
        private AcpBusinessLayer.AcpListField radWideAdvancedRFModem_A8972;
        private AcpBusinessLayer.AcpListField radWideFeaturesRotarySwitchScanPrgm_A8986;
        private AcpBusinessLayer.AcpListField switchConventionalSwitchesPosition1_A12643;
        private AcpBusinessLayer.AcpCustomRangeField radWideFeaturesInactivityAutoPoweroff_A38013;
        private AcpBusinessLayer.AcpCustomRangeField radWideFeaturesIgnitionAutoPoweroff_A38014;
        private AcpBusinessLayer.AcpListField radWideTransmitPowerLevelsBandSplitOverride_A41064;
        private AcpBusinessLayer.AcpListField radWideFeaturesAccessoryCableConfiguration_41997;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesChanChangeOnOffHookEnable_A42354;
        private AcpBusinessLayer.AcpRecRefField radWideFeaturesTargetZoneOnOffHook_A42355;
        private AcpBusinessLayer.AcpRecRefField radWideFeaturesTargetChanOnOffHook_A42356;
        private AcpBusinessLayer.AcpSimpleRangeField radWideFeaturesVoiceAbsenceTimer_42458;
        private AcpBusinessLayer.AcpField<bool> isolatedGCAIAccessoryPlugAndPlayDisable_42927;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturePreAmpVHF_A42960;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturePreAmpUHF_A42962;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015;
        private AcpBusinessLayer.AcpListField radWideFeaturesExtRFRoute_A43020;
        private AcpBusinessLayer.AcpListField radWideFeaturesRadioCertificationType_43064;
        private AcpBusinessLayer.AcpCustomRangeField radWideFeaturesRecordPlaybackAudioBufferSize_A43125;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesZoneCloneEnable_43130;
        private AcpBusinessLayer.AcpListField radWideFeaturesVLIFPLOSSFIELD_A9596;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesRadioInhibitUIEnabled_44914;
        private AcpBusinessLayer.AcpField<string> radWideFeaturesRadioInhibitDisplayTextLine1_44915;
        private AcpBusinessLayer.AcpField<string> radWideFeaturesRadioInhibitDisplayTextLine2_44916;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesEnableInvalidSIMNotification_A44945;
        private AcpBusinessLayer.AcpField<bool> radWideFeatureDynamicIcons_A42963;
        private AcpBusinessLayer.AcpSimpleRangeField radCfgVirtualPartnerInactivityTime;
        private AcpBusinessLayer.AcpListField radCfgVirtualPartnerMode;
        private AcpBusinessLayer.AcpField<bool> radWideCustomLogoEnabled;
        private AcpBusinessLayer.AcpField<bool> radWideFeatureAnalogWidebandData;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesChannelFallbackEnable;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesCloudServicesDisabled;
        private AcpBusinessLayer.AcpField<bool> radWideFeaturesNFPACompliant;
        private AcpBusinessLayer.AcpSimpleRangeField radWideFeaturesPowerManagementStandbyTime;
        private AcpBusinessLayer.AcpListField radWideFeaturesSmartMessagingSmartMessageMode;
        private AcpBusinessLayer.AcpListField radWideFeaturesVirtualPartnerAudioPriority;
        private AcpBusinessLayer.AcpListField radWideFeaturesVoiceControlPriority;
        #endregion
    }
}

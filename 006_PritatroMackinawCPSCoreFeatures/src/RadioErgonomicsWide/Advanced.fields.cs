namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide {
    public partial class Advanced {

        #region ACP GENERATED FIELD DECLARATIONS
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedLogicalSwitch2_A7756;
        private AcpBusinessLayer.AcpField<bool> radErgoWideMOSCADDataEnable_A8545;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787;
        private AcpBusinessLayer.AcpField<bool> radioErgoCfgExternalAccessoryEnable_A36198;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoWideAdvancedFixedVolumeLevel_A37219;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedConsoletteEnable_A37231;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoWideAdvancedNumberofZoneBanks_A37256;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedLastSelectedChannelPerZone_A41073;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedActiveMicForBTPTT_43051;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedBTReceiveAudio_43052;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedFixedVolumeEnable_A37218;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedZoneBankOperation_A37543;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoWideAdvancedShortKeypressDurationms_A9125;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedRotarySwitchLockEnable_A8987;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedSoftPowerOff_A9170;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245;
        private AcpBusinessLayer.AcpField<bool> radioErgoCfgFatalError_A36202;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedToggleSwitchLockEnable_43773;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedDefaultCHHubState_A37222;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedConsoletteFatalError_A37233;
        private AcpBusinessLayer.AcpRangeField<int, int> radErgoWideSideAdvancedMFBInactivityTimeout_A41565;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569;
        private AcpBusinessLayer.AcpListField radWideNVGBacklightBrightnessLevel_A41616;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoWideAdvancedPowerOffKeypressDuration_42489;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedActiveMicForRSMPTT_43050;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedActiveMicForIndirectPTT_44816;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedActiveMicForRSMViQi;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedActiveMicForRadioViQi;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedPowerUpInHazardZoneMode;
        private AcpBusinessLayer.AcpField<bool> radErgoWideAdvancedTouchScreenLockEnable;
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedVoiceAmplifierSpeaker;
        #endregion
    }
}

namespace ASTRO.RadioFeatures.Consts
{
    // The field and child set names of the ASTRO sets as the compile logic names them, by set;
    // each name is the BL node name.
    public static class ASTRO25TrunkingSystemTS3
    {
        public const string TrkSysSecureMultikeyASTROOTAR_A7494 = "TrkSysSecureMultikeyASTROOTAR_A7494";
        public const string TrkSysSecureMultikeyKMFProfileIndex_A8382 = "TrkSysSecureMultikeyKMFProfileIndex_A8382";
    }

    public static class ASTROConvPersonalityTS1
    {
        public const string CnvPerSecureASTROOTAR_A7493 = "CnvPerSecureASTROOTAR_A7493";
        public const string CnvPerSecureKMFProfileIndex_A8381 = "CnvPerSecureKMFProfileIndex_A8381";
    }

    public static class ContactTS2
    {
        public const string ContactRef = "ContactRef";
        public const string UclGen_ContactAlias_A00009 = "UclGen_ContactAlias_A00009";
    }

    public static class MobileMFKAssignmentControlTS1
    {
        public const string O2MFKAssignmentControlName_A41274 = "O2MFKAssignmentControlName_A41274";
        public const string RadErgoControlO2MFKFeatureAssignment_A41275 = "RadErgoControlO2MFKFeatureAssignment_A41275";
    }

    public static class MobileSwitchesMFKAssignmentControlTS1
    {
        public const string RadErgoControlSwitchsMFKFeatureAssignment_A38514 = "RadErgoControlSwitchsMFKFeatureAssignment_A38514";
        public const string SwitchMFKAssignmentControlName_A38529 = "SwitchMFKAssignmentControlName_A38529";
    }

    public static class RadioTS2
    {
        public const string RadInfoLabtoolLastProgrammedDateDBValue_A8411 = "RadInfoLabtoolLastProgrammedDateDBValue_A8411";
    }

    public static class RadioTS4
    {
        public const string RadWideUserInformationandPINPassword_41303 = "RadWideUserInformationandPINPassword_41303";
    }

    public static class RadioWideTS15
    {
        public const string RadWideLabtoolEncryptedPINPassword_A41702 = "RadWideLabtoolEncryptedPINPassword_A41702";
    }

    public static class RadioWideTS8
    {
        public const string RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037 = "RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037";
    }

    public static class ScanListTS1
    {
        public const string ScanLstGeneralDesignatedDataMember_A7829 = "ScanLstGeneralDesignatedDataMember_A7829";
        public const string ScanLstGeneralDesignatedVoiceTxMember_A7830 = "ScanLstGeneralDesignatedVoiceTxMember_A7830";
        public const string ScanLstGeneralRecord_A8921 = "ScanLstGeneralRecord_A8921";
        public const string ScanLstScanListChannel_A7620 = "ScanLstScanListChannel_A7620";
        public const string ScanLstScanListZone_A9718 = "ScanLstScanListZone_A9718";
    }

    public static class SecureKmfProfileTS1
    {
        public const string SecKmfProfGenIndependentKeyList_43597 = "SecKmfProfGenIndependentKeyList_43597";
        public const string SecKmfProfRadioInhibitViaASTROOTAR_43690 = "SecKmfProfRadioInhibitViaASTROOTAR_43690";
        public const string SecKmfProfileSecureProfileGUID_43662 = "SecKmfProfileSecureProfileGUID_43662";
    }

    public static class SecureWideTS1
    {
        public const string SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834 = "SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834";
    }

    public static class UnifiedCallListTS1
    {
        public const string UclContactAlias_A00001 = "UclContactAlias_A00001";
        public const string UnifiedCallListItem = "UnifiedCallListItem";
    }

    public static class VirtualRadioOptionsTS4
    {
        public const string RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576 = "RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576";
        public const string RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575 = "RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575";
    }

    public static class VoiceAnnouncementWideTS1
    {
        public const string DirectModeOffAnnouncementID_A22121 = "DirectModeOffAnnouncementID_A22121";
        public const string DirectModeOnAnnouncementID_A22258 = "DirectModeOnAnnouncementID_A22258";
        public const string MonitorOffAnnouncementID_A22256 = "MonitorOffAnnouncementID_A22256";
        public const string MonitorOnAnnouncementID_A22254 = "MonitorOnAnnouncementID_A22254";
        public const string RadErgoCfgVAWide_A41497 = "RadErgoCfgVAWide_A41497";
        public const string RadErgoCfgVAWide_A41499 = "RadErgoCfgVAWide_A41499";
        public const string RadErgoCfgVAWide_A41500 = "RadErgoCfgVAWide_A41500";
        public const string RadErgoCfgVAWide_A41501 = "RadErgoCfgVAWide_A41501";
        public const string RadErgoCfgVAWide_A41502 = "RadErgoCfgVAWide_A41502";
        public const string RadErgoCfgVAWide_A41503 = "RadErgoCfgVAWide_A41503";
        public const string RadErgoCfgVAWide_A41504 = "RadErgoCfgVAWide_A41504";
        public const string RadErgoCfgVAWide_A41505 = "RadErgoCfgVAWide_A41505";
        public const string RadErgoCfgVAWide_A41506 = "RadErgoCfgVAWide_A41506";
        public const string RadErgoEmergencyOnVoiceCommand = "RadErgoEmergencyOnVoiceCommand";
        public const string RadErgoInCallUserAlertOffVoiceCommand = "RadErgoInCallUserAlertOffVoiceCommand";
        public const string RadErgoInCallUserAlertOnVoiceCommand = "RadErgoInCallUserAlertOnVoiceCommand";
        public const string RadErgoKeyPadControlsLockOffVoiceCommand = "RadErgoKeyPadControlsLockOffVoiceCommand";
        public const string RadErgoKeyPadControlsLockOnVoiceCommand = "RadErgoKeyPadControlsLockOnVoiceCommand";
        public const string RadErgoMultiFuntionalButtonPrimaryModeCommand = "RadErgoMultiFuntionalButtonPrimaryModeCommand";
        public const string RadErgoMultiFuntionalButtonSecondaryModeCommand = "RadErgoMultiFuntionalButtonSecondaryModeCommand";
        public const string RadErgoSecureTxSelectOffVoiceCommand = "RadErgoSecureTxSelectOffVoiceCommand";
        public const string RadErgoWrongBatteryVoiceCommand = "RadErgoWrongBatteryVoiceCommand";
        public const string ScanOffAnnouncementID_A22252 = "ScanOffAnnouncementID_A22252";
        public const string ScanOnAnnouncementID_A22250 = "ScanOnAnnouncementID_A22250";
        public const string TTSVoiceAnnouncementFilename = "TTSVoiceAnnouncementFilename";
        public const string TxInhibitOffAnnouncementID_A22262 = "TxInhibitOffAnnouncementID_A22262";
        public const string TxInhibitOnAnnouncementID_A22260 = "TxInhibitOnAnnouncementID_A22260";
        public const string WrongBatteryOnAnnouncementID_43251 = "WrongBatteryOnAnnouncementID_43251";
    }

    public static class ZoneChannelConfigChannelsTS1
    {
        public const string ChannelAnnouncementID_A20175 = "ChannelAnnouncementID_A20175";
        public const string ZnChanCfgChannelsChannelType_A22241 = "ZnChanCfgChannelsChannelType_A22241";
        public const string ZnChanCfgChannelsConventionalChannelReference_A20560 = "ZnChanCfgChannelsConventionalChannelReference_A20560";
        public const string ZnChanCfgChannelsTalkgroup_A9276 = "ZnChanCfgChannelsTalkgroup_A9276";
    }

    public static class ZoneTS1
    {
        public const string TTSVoiceAnnouncementFilename = "TTSVoiceAnnouncementFilename";
        public const string ZoneAnnouncementVoiceCommand = "ZoneAnnouncementVoiceCommand";
        public const string ZoneVoiceAnnouncementID_A21514 = "ZoneVoiceAnnouncementID_A21514";
    }
}

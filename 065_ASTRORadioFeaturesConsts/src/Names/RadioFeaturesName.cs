using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the radio feature sets.
    /// </summary>
    [Serializable]
    public static class RadioFeaturesName
    {
        public const string ASTRO25FNEChannelID = "ASTRO25FNEChannelID";
        public const string ASTRO25FixedNetworkEquipment = "ASTRO25FixedNetworkEquipment";
        public const string ASTRO25TrunkingPersonality = "ASTRO25TrunkingPersonality";
        public const string ASTRO25TrunkingSystem = "ASTRO25TrunkingSystem";
        public const string ASTROConvPersonality = "ASTROConvPersonality";
        public const string Channel = "Channel";
        public const string CnvPerFeaturesTacticalRekeyEnable_A19309 = "CnvPerFeaturesTacticalRekeyEnable_A19309";
        public const string CnvPerLabtoolOTACROTACSMessaging_A8663 = "CnvPerLabtoolOTACROTACSMessaging_A8663";
        public const string CnvPerRxOptionsReceiveOnlyPersonality_A8916 = "CnvPerRxOptionsReceiveOnlyPersonality_A8916";
        public const string CnvPerRxOptionsRxVoiceSignalType_A9044 = "CnvPerRxOptionsRxVoiceSignalType_A9044";
        public const string CnvPerSecureASTROOTAR_A7493 = "CnvPerSecureASTROOTAR_A7493";
        public const string CnvPerSignalingASTROSystem_A7498 = "CnvPerSignalingASTROSystem_A7498";
        public const string CnvSysGeneralDataProfileSelection_A13266 = "CnvSysGeneralDataProfileSelection_A13266";
        public const string CnvWideASTROOTACOTACRFeature_A8662 = "CnvWideASTROOTACOTACRFeature_A8662";
        public const string CnvWideASTROOTACOTACSFeature_A8667 = "CnvWideASTROOTACOTACSFeature_A8667";
        public const string ConventionalSystem = "ConventionalSystem";
        public const string ConventionalWide = "ConventionalWide";
        public const string DataProfFeaturesTerminalData_A9288 = "DataProfFeaturesTerminalData_A9288";
        public const string DataProfiles = "DataProfiles";
        public const string RadioWide = "RadioWide";
        public const string ScanList = "ScanList";
        public const string ScanLstGeneralDesignatedDataMember_A7829 = "ScanLstGeneralDesignatedDataMember_A7829";
        public const string ScanLstGeneralDesignatedDataTxRxType_A21525 = "ScanLstGeneralDesignatedDataTxRxType_A21525";
        public const string ScanLstGeneralDesignatedVoiceTxMemberType_A21524 = "ScanLstGeneralDesignatedVoiceTxMemberType_A21524";
        public const string ScanLstGeneralDesignatedVoiceTxMember_A7830 = "ScanLstGeneralDesignatedVoiceTxMember_A7830";
        public const string ScanLstGeneralScanType_A9058 = "ScanLstGeneralScanType_A9058";
        public const string ScanLstLabtoolLTEInterferingFreqPresent_A42197 = "ScanLstLabtoolLTEInterferingFreqPresent_A42197";
        public const string ScanLstScanListChannel_A7620 = "ScanLstScanListChannel_A7620";
        public const string ScanLstScanListZone_A9718 = "ScanLstScanListZone_A9718";
        public const string ScanMemberList = "ScanMemberList";
        public const string SecWideASTROOTARASTROOTAREnable_A7496 = "SecWideASTROOTARASTROOTAREnable_A7496";
        public const string SecWideGeneralOTAREnable_A7966 = "SecWideGeneralOTAREnable_A7966";
        public const string SecWideGeneralSecureOperation_A9067 = "SecWideGeneralSecureOperation_A9067";
        public const string SecureWide = "SecureWide";
        public const string VirtualRadioModel = "VirtualRadioModel";
        public const string VirtualRadioOptions = "VirtualRadioOptions";
        public const string ZnChanCfgChannelsChannelType_A22241 = "ZnChanCfgChannelsChannelType_A22241";
        public const string ZnChanCfgChannelsPersonality_A8698 = "ZnChanCfgChannelsPersonality_A8698";
        public const string ZnChanCfgZoneDynamicZoneEnable_A41257 = "ZnChanCfgZoneDynamicZoneEnable_A41257";
        public const string Zones = "Zones";
    }
}

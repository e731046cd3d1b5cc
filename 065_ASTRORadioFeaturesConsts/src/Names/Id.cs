using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Full names of the conventional personality, system, data and secure fields by their name
    /// without the attribute number.
    /// </summary>
    [Serializable]
    public static class Id
    {
        public const string CnvPerConventionalChannelOptionsInterferenceFreqAllowed = "CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257";
        public const string CnvPerFeaturesFiregroundRegistration = "CnvPerFeaturesFiregroundRegistration_A33242";
        public const string CnvPerFeaturesMixedVoteScanEnable = "CnvPerFeaturesMixedVoteScanEnable_A38723";
        public const string CnvPerFeaturesOTARadioAliasType = "CnvPerFeaturesOTARadioAliasType_42784";
        public const string CnvPerFeaturesTacticalRekeyEnable = "CnvPerFeaturesTacticalRekeyEnable_A19309";
        public const string CnvPerLabtoolHotKeypad = "CnvPerLabtoolHotKeypad_A8208";
        public const string CnvPerLabtoolOTACROTACSMessaging = "CnvPerLabtoolOTACROTACSMessaging_A8663";
        public const string CnvPerLabtoolQuickKeyOverride = "CnvPerLabtoolQuickKeyOverride_A8808";
        public const string CnvPerLabtoolScanListSelection = "CnvPerLabtoolScanListSelection_A9054";
        public const string CnvPerLabtoolSmartPTTType = "CnvPerLabtoolSmartPTTType_A9164";
        public const string CnvPerPhoneAccessTimingTable = "CnvPerPhoneAccessTimingTable_A7387";
        public const string CnvPerPhoneAutoAccessCodeSelect = "CnvPerPhoneAutoAccessCodeSelect_A7503";
        public const string CnvPerRxOptionsRxVoiceSignalType = "CnvPerRxOptionsRxVoiceSignalType_A9044";
        public const string CnvPerSecureASTROOTAR = "CnvPerSecureASTROOTAR_A7493";
        public const string CnvPerSecureEchoMuteTimems = "CnvPerSecureEchoMuteTimems_A7919";
        public const string CnvPerSecureIgnoreRxClearPacketData = "CnvPerSecureIgnoreRxClearPacketData_A19310";
        public const string CnvPerSecureKeyID = "CnvPerSecureKeyID_A8361";
        public const string CnvPerSecureKeySelection1 = "CnvPerSecureKeySelection1_A8368";
        public const string CnvPerSecureKeySelection2 = "CnvPerSecureKeySelection2_A8369";
        public const string CnvPerSecureKeyStrapping = "CnvPerSecureKeyStrapping_A8370";
        public const string CnvPerSecureOTARTx = "CnvPerSecureOTARTx_A8675";
        public const string CnvPerSecureProperCodeDetect = "CnvPerSecureProperCodeDetect_A8762";
        public const string CnvPerSecureScanHoldoffStrapping = "CnvPerSecureScanHoldoffStrapping_A9050";
        public const string CnvPerSecureScanSelect = "CnvPerSecureScanSelect_A9056";
        public const string CnvPerSecureSecureClearStrapping2 = "CnvPerSecureSecureClearStrapping2_A9091";
        public const string CnvPerSecureSecureVoiceSignalType = "CnvPerSecureSecureVoiceSignalType_A9086";
        public const string CnvPerSecureXLDelayFollowingKeyID = "CnvPerSecureXLDelayFollowingKeyID_A9680";
        public const string CnvPerSecureXLTransmit = "CnvPerSecureXLTransmit_A9683";
        public const string CnvPerSignalingASTROSystem = "CnvPerSignalingASTROSystem_A7498";
        public const string CnvPerSignalingSignalingType = "CnvPerSignalingSignalingType_A9129";
        public const string CnvPerTxOptionsTxVoiceSignalType = "CnvPerTxOptionsTxVoiceSignalType_A9574";
        public const string CnvSysFeaturesCAIDataRegistration = "CnvSysFeaturesCAIDataRegistration_A7585";
        public const string CnvSysGeneralDataProfileSelection = "CnvSysGeneralDataProfileSelection_A13266";
        public const string CnvSysGeneralSystemType = "CnvSysGeneralSystemType_A13262";
        public const string CnvWideASTROOTACOTACRFeature = "CnvWideASTROOTACOTACRFeature_A8662";
        public const string CnvWideASTROOTACOTACSFeature = "CnvWideASTROOTACOTACSFeature_A8667";
        public const string DataProfFeaturesARSMode = "DataProfFeaturesARSMode_A7465";
        public const string DataProfFeaturesTerminalData = "DataProfFeaturesTerminalData_A9288";
        public const string DataProfGeneralDataProfileType = "DataProfGeneralDataProfileType_A21320";
        public const string DataProfLTEEnabled = "DataProfLTEEnabled_A42075";
        public const string RadWideUserInformationAndPasswordsTacticalInhibitEnable = "RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405";
        public const string SecWideASTROOTARASTROOTAREnable = "SecWideASTROOTARASTROOTAREnable_A7496";
        public const string SecWideGeneralOTAREnable = "SecWideGeneralOTAREnable_A7966";
        public const string SecWideGeneralSecureOperation = "SecWideGeneralSecureOperation_A9067";
        public const string SecWideMDCOTARMDCOTAREnable = "SecWideMDCOTARMDCOTAREnable_A8488";
    }
}

using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the sets and fields of the conventional, data, secure and talkgroup rules.
    /// </summary>
    [Serializable]
    public static class SectionId
    {
        public const string ASTROTalkgroupList = "ASTROTalkgroupList";
        public const string AstTlkgrpLstGeneralKMFProfileIndex_A8380 = "AstTlkgrpLstGeneralKMFProfileIndex_A8380";
        public const string AstTlkgrpLstGeneralTalkgroupAlias_A9277 = "AstTlkgrpLstGeneralTalkgroupAlias_A9277";
        public const string AstTlkgrpLstTalkgroupListKeySelectReference_A8366 = "AstTlkgrpLstTalkgroupListKeySelectReference_A8366";
        public const string AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278 = "AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278";
        public const string AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654 = "AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654";
        public const string CnvWideASTRODataARPCacheDepth_A7463 = "CnvWideASTRODataARPCacheDepth_A7463";
        public const string CnvWideASTRODataARPCacheTimehrs_A7464 = "CnvWideASTRODataARPCacheTimehrs_A7464";
        public const string CnvWideASTROOTACChannel_A8629 = "CnvWideASTROOTACChannel_A8629";
        public const string CnvWideASTROOTACZone_A8645 = "CnvWideASTROOTACZone_A8645";
        public const string CnvWideConventionalCustomerID_41558 = "CnvWideConventionalCustomerID_41558";
        public const string CnvWideGeneralDirectFrequency_A7860 = "CnvWideGeneralDirectFrequency_A7860";
        public const string ConventionalWide = "ConventionalWide";
        public const string DataWide = "DataWide";
        public const string DataWideWIFIEnable_42506 = "DataWideWIFIEnable_42506";
        public const string DataWideWiFiNetworkEncryptedNetworkPassword_42517 = "DataWideWiFiNetworkEncryptedNetworkPassword_42517";
        public const string DataWideWiFiNetworkPriority_42512 = "DataWideWiFiNetworkPriority_42512";
        public const string DataWideWiFiNetworkSSID_42519 = "DataWideWiFiNetworkSSID_42519";
        public const string DataWideWiFiNetworkSecurityType_42516 = "DataWideWiFiNetworkSecurityType_42516";
        public const string MplCfgMPLListRxDPLCode_A9008 = "MplCfgMPLListRxDPLCode_A9008";
        public const string MplCfgMPLListRxDPLInvert_A9009 = "MplCfgMPLListRxDPLInvert_A9009";
        public const string MplCfgMPLListRxPLCode_A9026 = "MplCfgMPLListRxPLCode_A9026";
        public const string MplCfgMPLListRxPLFreq_A9027 = "MplCfgMPLListRxPLFreq_A9027";
        public const string MplCfgMPLListRxSquelchType_A9028 = "MplCfgMPLListRxSquelchType_A9028";
        public const string MplCfgMPLListTADPLCode_A9257 = "MplCfgMPLListTADPLCode_A9257";
        public const string MplCfgMPLListTADPLInvert_A9258 = "MplCfgMPLListTADPLInvert_A9258";
        public const string MplCfgMPLListTAPLCode_A9262 = "MplCfgMPLListTAPLCode_A9262";
        public const string MplCfgMPLListTAPLFreq_A9263 = "MplCfgMPLListTAPLFreq_A9263";
        public const string MplCfgMPLListTASquelchType_A9266 = "MplCfgMPLListTASquelchType_A9266";
        public const string MplCfgMPLListTxDPLCode_A9527 = "MplCfgMPLListTxDPLCode_A9527";
        public const string MplCfgMPLListTxDPLInvert_A9528 = "MplCfgMPLListTxDPLInvert_A9528";
        public const string MplCfgMPLListTxPLCode_A9555 = "MplCfgMPLListTxPLCode_A9555";
        public const string MplCfgMPLListTxPLFreq_A9556 = "MplCfgMPLListTxPLFreq_A9556";
        public const string MplCfgMPLListTxSquelchType_A9567 = "MplCfgMPLListTxSquelchType_A9567";
        public const string RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405 = "RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405";
        public const string RadioWide = "RadioWide";
        public const string SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194 = "SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194";
        public const string SecWideASTROOTARASTROOTAREnable_A7496 = "SecWideASTROOTARASTROOTAREnable_A7496";
        public const string SecWideGeneralOTAREnable_A7966 = "SecWideGeneralOTAREnable_A7966";
        public const string SecWideGeneralSecureOperation_A9067 = "SecWideGeneralSecureOperation_A9067";
        public const string SecureHardwareEncryptionKeyReferencesList = "SecureHardwareEncryptionKeyReferencesList";
        public const string SecureKMFProfile = "SecureKMFProfile";
        public const string SecureWide = "SecureWide";
        public const string ZnChanCfgZoneDynamicZoneEnable_A41257 = "ZnChanCfgZoneDynamicZoneEnable_A41257";
        public const string ZoneChannelAssignmentRSIMode_A41831 = "ZoneChannelAssignmentRSIMode_A41831";
        public const string Zones = "Zones";
    }
}

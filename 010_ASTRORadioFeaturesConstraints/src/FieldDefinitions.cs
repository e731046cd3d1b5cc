namespace ASTRO.RadioFeatures.Constraints
{
    /// <summary>
    /// The field and set names that rules read as Name of a field definition.
    /// </summary>
    public static class FieldDefinitions
    {
        public static class CHO9BottomFunctionButtonFeature_A36664
        {
            public const string Name = "CHO9BottomFunctionButtonFeature_A36664";
        }

        public static class CHO9BottomFunctionButtonIndex_A36665
        {
            public const string Name = "CHO9BottomFunctionButtonIndex_A36665";
        }

        public static class CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272
        {
            public const string Name = "CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272";
        }

        public static class CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281
        {
            public const string Name = "CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281";
        }

        public static class CnvPerNonASTROCallSelectiveCallRxTx_A9116
        {
            public const string Name = "CnvPerNonASTROCallSelectiveCallRxTx_A9116";
        }

        public static class CnvPerRxOptionsRxVoiceSignalType_A9044
        {
            public const string Name = "CnvPerRxOptionsRxVoiceSignalType_A9044";
        }

        public static class CnvPerSignalingASTROSystem_A7498
        {
            public const string Name = "CnvPerSignalingASTROSystem_A7498";
        }

        public static class CnvPerSignalingSignalingType_A9129
        {
            public const string Name = "CnvPerSignalingSignalingType_A9129";
        }

        public static class CnvPerSignalingSystemNumber_A9243
        {
            public const string Name = "CnvPerSignalingSystemNumber_A9243";
        }

        public static class DACList
        {
            public const string Name = "DACList";
        }

        public static class DEKVIPOutputFeature_A21346
        {
            public const string Name = "DEKVIPOutputFeature_A21346";
        }

        public static class DatProFeaturesPADMode_A20536
        {
            public const string Name = "DatProFeaturesPADMode_A20536";
        }

        public static class DatProFeaturesPortListSelection_A42011
        {
            public const string Name = "DatProFeaturesPortListSelection_A42011";
        }

        public static class DataConfigDataProfIPHeaderCompressionEnable_A36190
        {
            public const string Name = "DataConfigDataProfIPHeaderCompressionEnable_A36190";
        }

        public static class DataProfFeaturesARSMode_A7465
        {
            public const string Name = "DataProfFeaturesARSMode_A7465";
        }

        public static class DataProfFeaturesTerminalData_A9288
        {
            public const string Name = "DataProfFeaturesTerminalData_A9288";
        }

        public static class DataProfGeneralDataProfileType_A21320
        {
            public const string Name = "DataProfGeneralDataProfileType_A21320";
        }

        public static class DataProfGeneralLimitedBroadcast_A8431
        {
            public const string Name = "DataProfGeneralLimitedBroadcast_A8431";
        }

        public static class DataProfNLSSecClrStrp_A36415
        {
            public const string Name = "DataProfNLSSecClrStrp_A36415";
        }

        public static class DataProfilesDACOperationalMode_A36199
        {
            public const string Name = "DataProfilesDACOperationalMode_A36199";
        }

        public static class O9CHCnvTopFunctionButtonFeature_A36629
        {
            public const string Name = "O9CHCnvTopFunctionButtonFeature_A36629";
        }

        public static class O9CHCnvTopFunctionButtonIndex_A36634
        {
            public const string Name = "O9CHCnvTopFunctionButtonIndex_A36634";
        }

        public static class RadErgCtrlHeadO9DirLightBarFeature_A36597
        {
            public const string Name = "RadErgCtrlHeadO9DirLightBarFeature_A36597";
        }

        public static class RadErgCtrlHeadO9DirLightBarIndex_A36601
        {
            public const string Name = "RadErgCtrlHeadO9DirLightBarIndex_A36601";
        }

        public static class RadErgoWideControlHeadMultiControlHead_A8550
        {
            public const string Name = "RadErgoWideControlHeadMultiControlHead_A8550";
        }

        public static class RadErgoWideControlHeadMultipleControlHeadStyle_A8561
        {
            public const string Name = "RadErgoWideControlHeadMultipleControlHeadStyle_A8561";
        }

        public static class RadInfoLabtoolProductModelIdentifier_A37178
        {
            public const string Name = "RadInfoLabtoolProductModelIdentifier_A37178";
        }

        public static class RadVipOutputFeature_A20947
        {
            public const string Name = "RadVipOutputFeature_A20947";
        }

        public static class RadWideDualRadioSecRadioTransmissionCapability_A42238
        {
            public const string Name = "RadWideDualRadioSecRadioTransmissionCapability_A42238";
        }

        public static class RadWideDualRadioSelection_A42236
        {
            public const string Name = "RadWideDualRadioSelection_A42236";
        }

        public static class RadWideUniversalRelayControllerEquipped_A37191
        {
            public const string Name = "RadWideUniversalRelayControllerEquipped_A37191";
        }

        public static class RadioErgoConfigACActionType_A42871
        {
            public const string Name = "RadioErgoConfigACActionType_A42871";
        }

        public static class RadioErgoConfigACGeneralActionAllowed_A36579
        {
            public const string Name = "RadioErgoConfigACGeneralActionAllowed_A36579";
        }

        public static class SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194
        {
            public const string Name = "SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194";
        }

        public static class SecWideGeneralSecureOperation_A9067
        {
            public const string Name = "SecWideGeneralSecureOperation_A9067";
        }

        public static class SecureHardwareEncryptionKeyReferencesList
        {
            public const string Name = "SecureHardwareEncryptionKeyReferencesList";
        }

        public static class TrkSysLabtoolRxVoiceInterruptsData_A9043
        {
            public const string Name = "TrkSysLabtoolRxVoiceInterruptsData_A9043";
        }

        public static class VirtualRadioModel
        {
            public const string Name = "VirtualRadioModel";
        }

        public static class ZnChanCfgChannelsChannelType_A22241
        {
            public const string Name = "ZnChanCfgChannelsChannelType_A22241";
        }

        public static class ZnChanCfgChannelsConventionalChannelReference_A20560
        {
            public const string Name = "ZnChanCfgChannelsConventionalChannelReference_A20560";
        }

        public static class ZnChanCfgChannelsPersonality_A8698
        {
            public const string Name = "ZnChanCfgChannelsPersonality_A8698";
        }

        public static class ZnChanCfgZoneDynamicZoneEnable_A41257
        {
            public const string Name = "ZnChanCfgZoneDynamicZoneEnable_A41257";
        }

        public static class ZoneChannelAssignmentRSIMode_A41831
        {
            public const string Name = "ZoneChannelAssignmentRSIMode_A41831";
        }
    }

    public static class DATAPROFFEATURESARSMODE_A7465
    {
        public const string NAME = "DataProfFeaturesARSMode_A7465";
    }

    public static class DATAPROFFEATURESAUTOMATICREGISTRATIONSERVERADDRESS_A7524
    {
        public const string NAME = "DataProfFeaturesAutomaticRegistrationServerAddress_A7524";
    }

    public static class DATAPROFGENERALAUTOGENERATEIPADDRESS_A19320
    {
        public const string NAME = "DataProfGeneralAutoGenerateIPAddress_A19320";
    }

    public static class DATAPROFGENERALDATAPROFILETYPE_A21320
    {
        public const string NAME = "DataProfGeneralDataProfileType_A21320";
    }

    public static class DATAPROFGENERALMOBILECOMPUTERIPADDRESS_A8523
    {
        public const string NAME = "DataProfGeneralMobileComputerIPAddress_A8523";
    }

    public static class DATAPROFGENERALPACKETDATAMODE_A8689
    {
        public const string NAME = "DataProfGeneralPacketDataMode_A8689";
    }

    public static class DATAPROFGENERALSUBSCRIBERAIRINTERFACEIPADDRESS_A9220
    {
        public const string NAME = "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220";
    }

    public static class DATAPROFGENERALSUBSCRIBERIPADDRESS_A21157
    {
        public const string NAME = "DataProfGeneralSubscriberIPAddress_A21157";
    }

    public static class DATAPROFILESGENERALBTDUNPEERIPADDRESSASSIGNMENTTYPE_A41128
    {
        public const string NAME = "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128";
    }

    public static class DATAPROFILESGENERALBTDUNPEERIPADDRESS_A41127
    {
        public const string NAME = "DataProfilesGeneralBTDUNPeerIPAddress_A41127";
    }

    public static class DATAPROFILESGENERALBTDUNSUIPADDRESS_A41126
    {
        public const string NAME = "DataProfilesGeneralBTDUNSUIPAddress_A41126";
    }

    public static class DATAWIDEGENERALNATENABLE_A38866
    {
        public const string NAME = "DataWideGeneralNATEnable_A38866";
    }

    public static class DATAWIDEGENERALPEERIPADDRESS1_A8524
    {
        public const string NAME = "DataWideGeneralPeerIPAddress1_A8524";
    }

    public static class DATAWIDEGENERALPEERIPADDRESSASSIGNMENTTYPE1_A22376
    {
        public const string NAME = "DataWideGeneralPeerIPAddressAssignmentType1_A22376";
    }

    public static class DATAWIDEGENERALPEERIPADDRESSASSIGNMENTTYPE_A22263
    {
        public const string NAME = "DataWideGeneralPeerIPAddressAssignmentType_A22263";
    }

    public static class DATAWIDEGENERALSUBSCRIBERIPADDRESS1_A9222
    {
        public const string NAME = "DataWideGeneralSubscriberIPAddress1_A9222";
    }

    public static class RADIOWIDE
    {
        public const string NAME = "RadioWide";
    }

    public static class RADWIDEBLUETOOTHBLUETOOTHENABLE_A37028
    {
        public const string NAME = "RadWideBluetoothBluetoothEnable_A37028";
    }

    public static class RadErgoWideAdvancedSideButtonsLockEnable_A38725_Bool
    {
        public const string PATH = "RadErgoWideAdvancedSideButtonsLockEnable_A38725";
    }

    public static class RadInfoLabtoolBluetooth_A37042_Bool
    {
        public const string PATH = "RadInfoLabtoolBluetooth_A37042";
    }

    public static class RadWideUserInformationandPasswordsRadioLock_A8836_Bool
    {
        public const string PATH = "RadWideUserInformationandPasswordsRadioLock_A8836";
    }
}

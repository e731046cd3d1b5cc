namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Constants
{
    /// <summary>
    /// This class contains a list of all the important Codeplug nodes for Astro
    /// Codeplug Field Verification
    /// </summary>
    public static class AstroFieldName
    {
        /// <summary>
        /// AstroFieldName containing value ASKRequired.
        /// </summary>
        public const string ASKRequired = "ASKRequired";
        /// <summary>
        /// AstroFieldName containing value BluetoothDUNSubscriberIP.
        /// </summary>
        public const string BluetoothDUNSubscriberIP = "BluetoothDUNSubscriberIP";
        /// <summary>
        /// AstroFieldName containing value BluetoothDUNPeerIP.
        /// </summary>
        public const string BluetoothDUNPeerIP = "BluetoothDUNPeerIP";
        /// <summary>
        /// AstroFieldName containing value BluetoothFriendlyName.
        /// </summary>
        public const string BluetoothFriendlyName = "BluetoothFriendlyName";
        /// <summary>
        /// AstroFieldName containing value GroupDataJobId.
        /// </summary>
        public const string GroupDataJobId = "GroupDataJobId";
        /// <summary>
        /// AstroFieldName containing value MaceSecureHardwareType.
        /// </summary>
        public const string MaceSecureHardwareType = "MaceSecureHardwareType";
        /// <summary>
        /// AstroFieldName containing value OtarID.
        /// </summary>
        public const string OTARID = "OtarID";
        /// <summary>
        /// AstroFieldName containing value GroupName.
        /// </summary>
        public const string GroupName = "GroupName";
        /// <summary>
        /// AstroFieldName containing value OTA Fixed IP.
        /// </summary>
        public const string ForeignIP = "OTA Fixed IP";
        /// <summary>
        /// AstroFieldName containing value PeerIP.
        /// </summary>
        public const string PeerIP = "PeerIP";
        /// <summary>
        /// AstroFieldName containing value RadioAlias.
        /// </summary>
        public const string RadioAlias = "RadioAlias";
        /// <summary>
        /// AstroFieldName containing value RadioId.
        /// </summary>
        public const string RadioID = "RadioId";
        /// <summary>
        /// AstroFieldName containing value SerialNumber.
        /// </summary>
        public const string SerialNumber = "SerialNumber";
        /// <summary>
        /// AstroFieldName containing value SubscriberIP.
        /// </summary>
        public const string SubscriberIP = "SubscriberIP";
        /// <summary>
        /// AstroFieldName containing value UserName.
        /// </summary>
        public const string UserName = "UserName";
        /// <summary>
        /// AstroFieldName containing value UserPIN.
        /// </summary>
        public const string UserPIN = "UserPIN";
        /// <summary>
        /// AstroFieldName containing value UserLoginUnitID.
        /// </summary>
        public const string UserLoginUnitID = "UserLoginUnitID";
        /// <summary>
        /// AstroFieldName containing value VRID.
        /// </summary>
        public const string VRID = "VRID";
        /// <summary>
        /// AstroFieldName containing value Comments.
        /// </summary>
        public const string Comments = "Comments";
        /// <summary>
        /// AstroFieldName containing value PassWord.
        /// </summary>
        public const string PassWord = "PassWord";
        /// <summary>
        /// AstroFieldName containing value AskRequired.
        /// </summary>
        public const string AskRequired = "AskRequired";
        /// <summary>
        /// AstroFieldName containing value ChangeIndicator.
        /// </summary>
        public const string ChangeIndicator = "ChangeIndicator";
        /// <summary>
        /// AstroFieldName containing value UIChangeIndicator.
        /// </summary>
        public const string UIChangeIndicator = "UIChangeIndicator";
        /// <summary>
        /// AstroFieldName containing value ModelNumber.
        /// </summary>
        public const string ModelNumber = "ModelNumber";
        /// <summary>
        /// AstroFieldName containing value ProductIdentifier.
        /// </summary>
        public const string ProductIdentifier = "ProductIdentifier";
        /// <summary>
        /// AstroFieldName containing value TemplateName.
        /// </summary>
        public const string TemplateName = "TemplateName";
        /// <summary>
        /// AstroFieldName containing value AirInterfaceIP.
        /// </summary>
        public const string AirInterfaceIP = "AirInterfaceIP";
        /// <summary>
        /// AstroFieldName containing value SubscriberIPForGUI.
        /// </summary>
        public const string SubscriberIPForGUI = "SubscriberIPForGUI";
        /// <summary>
        /// AstroFieldName containing value PeerIPForGUI.
        /// </summary>
        public const string PeerIPForGUI = "PeerIPForGUI";
        /// <summary>
        /// AstroFieldName containing value BluetoothDUNSubscriberIPForGUI.
        /// </summary>
        public const string BluetoothDUNSubscriberIPForGUI = "BluetoothDUNSubscriberIPForGUI";
        /// <summary>
        /// AstroFieldName containing value BluetoothDUNPeerIPForGUI.
        /// </summary>
        public const string BluetoothDUNPeerIPForGUI = "BluetoothDUNPeerIPForGUI";
        /// <summary>
        /// AstroFieldName containing value ForeignIPForGUI.
        /// </summary>
        public const string ForeignIPForGUI = "ForeignIPForGUI";
        /// <summary>
        /// AstroFieldName containing value OwnerSystemKeyType
        /// </summary>
        public const string OwnerAdvancedKeyType = "OwnerSystemKeyType";
        /// <summary>
        /// AstroFieldName containing value OwnerSystemId
        /// </summary>
        public const string OwnerSystemId = "OwnerSystemId";
        /// <summary>
        /// AstroFieldName containing value DisableWriteProtect.
        /// </summary>
        public const string DisableWriteProtect = "DisableWriteProtect";
        /// <summary>
        /// AstroFieldName containing value JobCruncherStatus.
        /// </summary>
        public const string JobStatus = "JobCruncherStatus";
        /// <summary>
        /// AstroFieldName containing value ReadPassword.
        /// </summary>
        public const string ReadPassword = "ReadPassword";
        /// <summary>
        /// AstroFieldName containing value PasswordPolicy.
        /// </summary>
        public const string PasswordPolicy = "PasswordPolicy";
        /// <summary>
        /// AstroFieldName containing value CodeplugPassword.
        /// </summary>
        public const string CodeplugPassword = "CodeplugPassword";
        // GUI binding properties with prefix DataProfile
        /// <summary>
        /// AstroFieldName containing value DataProfilePeerIP.
        /// </summary>
        public const string DATAPROFILEPEER_IP = "DataProfilePeerIP";

        /// <summary>
        /// AstroFieldName containing value DataProfileSubscriberIP.
        /// </summary>
        public const string DATAPROFILESUBSCRIBER_IP = "DataProfileSubscriberIP";

        /// <summary>
        /// AstroFieldName containing value DataProfileBluetoothDUNPeerIP.
        /// </summary>
        public const string DATAPROFILEBLUETOOTH_DUN_PEER_IP = "DataProfileBluetoothDUNPeerIP";

        /// <summary>
        /// AstroFieldName containing value DataProfileBluetoothDUNSubscriberIP.
        /// </summary>
        public const string DATAPROFILEBLUETOOTH_DUN_SUBSCRIBER_IP = "DataProfileBluetoothDUNSubscriberIP";

        /// <summary>
        /// AstroFieldName containing value DataProfileAirInterfaceIP.
        /// </summary>
        public const string DATAPROFILEAIR_INTERFACE_IP = "DataProfileAirInterfaceIP";

        
        /// <summary>
        /// AstroFieldName containing value RadioID.
        /// </summary>
        public const string RADIO_ID = "RadioID";

        /// <summary>
        /// AstroFieldName containing value SystemType.
        /// </summary>
        public const string SystemType = "SystemType";

        /// <summary>
        /// AstroFieldName containing value ASTROCPS_RMSERVER_RM.
        /// </summary>
        public const string ASTROCPS_RMSERVER_RM = "ASTROCPS_RMSERVER_RM";

        /// <summary>
        /// AstroFieldName containing value ForeignIP.
        /// </summary>
        public const string ForeignIPField = "ForeignIP";

        /// <summary>
        /// AstroFieldName containing value UIJobStatus.
        /// </summary>
        public const string JobStatusField = "UIJobStatus";

        /// <summary>
        /// AstroFieldName containing value CopyFromRadio.
        /// </summary>
        public const string CopyFromRadio = "CopyFromRadio";

        /// <summary>
        /// AstroFieldName containing value ConfigurationName.
        /// </summary>
        public const string ConfigName = "ConfigurationName";

        // Add Data Widget properties
        /// <summary>
        /// AstroFieldName containing value DataWideWIFIEnable_42506.
        /// </summary>
        public const string DataWideWIFIEnable_42506 = "DataWideWIFIEnable_42506";

        /// <summary>
        /// AstroFieldName containing value DataWideWiFiNetworkPriority_42512.
        /// </summary>
        public const string DataWideWiFiNetworkPriority_42512 = "DataWideWiFiNetworkPriority_42512";

        /// <summary>
        /// AstroFieldName containing value DataWideWiFiNetworkSSID_42519.
        /// </summary>
        public const string DataWideWiFiNetworkSSID_42519 = "DataWideWiFiNetworkSSID_42519";

        /// <summary>
        /// AstroFieldName containing value DataWideWiFiNetworkSecurityType_42516.
        /// </summary>
        public const string DataWideWiFiNetworkSecurityType_42516 = "DataWideWiFiNetworkSecurityType_42516";

        /// <summary>
        /// AstroFieldName containing value DataWideWiFiNetworkEncryptedNetworkPassword_42517.
        /// </summary>
        public const string DataWideWiFiNetworkEncryptedNetworkPassword_42517 = "DataWideWiFiNetworkEncryptedNetworkPassword_42517";

        /// <summary>
        /// AstroFieldName containing value DataWideWIFINetworkHidden.
        /// </summary>
        public const string DataWideWIFINetworkHidden = "DataWideWIFINetworkHidden";

        /// <summary>
        /// AstroFieldName containing value DataWide.
        /// </summary>
        public const string DataWide = "DataWide";

        /// <summary>
        /// AstroFieldName containing value ConfiguredNetworksList.
        /// </summary>
        public const string ConfiguredNetworksList = "ConfiguredNetworksList";

        /// <summary>
        /// AstroFieldName containing value ID_NONE.
        /// </summary>
        public const string ID_NONE = "ID_NONE";

        /// <summary>
        /// AstroFieldName containing value ID_WEP.
        /// </summary>
        public const string ID_WEP = "ID_WEP";

        /// <summary>
        /// AstroFieldName containing value ID_WPA2WPA.
        /// </summary>
        public const string ID_WPA2WPA = "ID_WPA2WPA";

        /// <summary>
        /// AstroFieldName containing value ID_WPA3.
        /// </summary>
        public const string ID_WPA3 = "ID_WPA3";

        /// <summary>
        /// AstroFieldName containing value RadInfoGeneralTuningVersion_A9509.
        /// </summary>
        public const string TuningVersion = "RadInfoGeneralTuningVersion_A9509";
        /// <summary>
        /// AstroFieldName containing value RadInfoGeneralPSDTVersion_A8768.
        /// </summary>
        public const string PSDTVersion = "RadInfoGeneralPSDTVersion_A8768";
        /// <summary>
        /// AstroFieldName containing value RadInfoGeneralDSPVersion_A7892.
        /// </summary>
        public const string DSPVersion = "RadInfoGeneralDSPVersion_A7892";
        /// <summary>
        /// AstroFieldName containing value RadInfoGeneralUCMVersion_A9591.
        /// </summary>
        public const string SecureVersion = "RadInfoGeneralUCMVersion_A9591";

        /// <summary>
        /// AstroFieldName containing value RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048.
        /// </summary>
        public const string OBVersion = "RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048";
        /// <summary>
        /// AstroFieldName containing value RadInfoOptionExpansionBoardBoardName_A37549.
        /// </summary>
        public const string OBName = "RadInfoOptionExpansionBoardBoardName_A37549";
        /// <summary>
        /// AstroFieldName containing value RadInfoOptionExpansionBoardBoardType_A37049.
        /// </summary>
        public const string OBType = "RadInfoOptionExpansionBoardBoardType_A37049";
        /// <summary>
        /// AstroFieldName containing value RadInfoGeneralSecureHardwareVersion.
        /// </summary>
        public const string SecureHardwareVersion = "RadInfoGeneralSecureHardwareVersion";
        /// <summary>
        /// AstroFieldName containing value RadInfoGeneralSecureHardwareType.
        /// </summary>
        public const string SecureHardwareType = "RadInfoGeneralSecureHardwareType";
        /// <summary>
        /// AstroFieldName containing value RadInfoGeneralBootloaderVersion_A7567.
        /// </summary>
        public const string BootloaderVersion = "RadInfoGeneralBootloaderVersion_A7567";

        /// <summary>
        /// AstroFieldName containing value DVRS File.
        /// </summary>
        public const string DVRSFile = "DVRS File";

        // CPS3.5 - IPProgram, Alias System
        /// <summary>
        /// AstroFieldName containing value IPProgramSystemAlias.
        /// </summary>
        public const string IPProgramSystemAlias = "IPProgramSystemAlias";
    }
}

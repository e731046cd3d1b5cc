using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Lookup keys for settings that apply to data across the whole radio, not to a single profile.
    /// Several names overlap with keys in DataProfilesSet, but the strings differ and must not be
    /// swapped.
    /// </summary>
    [Serializable()]
    public sealed class DataWideSet
    {
        public const string ContextDeactivationAlertTone = "DataWideGeneralContextDeactivationAlertTone_A7715";
        public const string ICMPEcho = "DataWideGeneralICMPEcho_A8219";
        public const string SNMPTraps = "DataWideGeneralSNMPTraps_A9166";
        /// <summary>
        /// Different from the key with the same field name in DataProfilesSet because of the "1"
        /// before the suffix. The "2" variant is PeerIPAddressAssignmentType below.
        /// </summary>
        public const string SerialLink1AddressesPeerIPAddressAssignmentType = "DataWideGeneralPeerIPAddressAssignmentType1_A22376"; 
        public const string BluetoothDialupNetworkingAddressesPeerIPAddressAssignmentType = "DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124"; 
        public const string DeleteMessagesOnSessionEnd = "DataWideGeneralDeleteMessagesOnSessionEnd_41308"; 
        public const string Indications = "DataWidePOP25OTAPIndications_A8670";
        public const string RejectEnable = "DataWidePOP25OTAPRejectEnable_A8671";
        public const string AutoResetEnable = "DataWidePOP25AutoResetEnable_A37221";
        public const string MaxofNonTCPIPHeaderCompressionContexts = "DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192";
        public const string MaxSetupTimeforControlledChannelAccessmsec = "DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193";
        public const string MaxofTCPIPHeaderCompressionContexts = "DataConfigDataWideMaxNumofTCPIPHCContexts_A36194";
        public const string TimeSourceVariationmicroslots = "DataCfgDataWideTimeSourceVar_A36196";
        public const string MaxTimeBetweenFullHeaderssec = "DataConfigDataWideMaxTimeBetweenFullHeaders_A36200";
        public const string MaxofCompressedHeadersBetweenFullHeaders = "DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205";
        public const string MaxHeaderSizeAllowedforCompressionbytes = "DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206";
        public const string AuthenticationUDPPort = "DataConfDataWidePortConAuthenticationUDPPort_A37608";
        /// <summary>
        /// These Labtool timer keys have no numeric suffix, so the whole string is the full key.
        /// </summary>
        public const string ContextActivationHoldoffTimersec = "LabtoolContextActivationHoldoffTimerSec";
        public const string OTAPDefaultInactivityTimer = "DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668";
        public const string ContextRenewalTimermin = "LabtoolContextRenewalTimerMin";
        public const string PacketDataActivateWaitTimersec = "DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686";
        public const string DefaultReadyTimersec = "LabtoolDefaultReadyTimerSec";
        public const string DVRSActivationWaitTimesec = "DataWideDVRSActWaitTime_A40128";
        public const string EnhancedDataRandomAccessAckTimermsec = "RandomAccessAckTimerMsec_42016";

        /// <summary>
        /// The three address keys below each have a trailing note naming another key with a
        /// different suffix. Only the string assigned to each field is used for lookup.
        /// </summary>
        public const string PeerIPAddressAssignmentType = "DataWideGeneralPeerIPAddressAssignmentType2_A22377";
        /// <summary>
        /// The field name says "Peer" while the key text says "DVR". The key string is what gets
        /// matched.
        /// </summary>
        public const string PeerIPAddress = "DataWideGeneralDVRIPAddress_A41818"; //Backup path to DataWideGeneralMobileComputerIPAddress_A8524
        public const string SubscriberIPAddress = "DataWideGeneralMobileSubIPAddress_A41819"; //Backup path To DataWideGeneralSubscriberIPAddress_A9221
        public const string InternalRadioSubnet = "DataWideGeneralInternalRadioSubnet_A42073"; //Backup path To DataWideGeneralInternalRadioSubnet_A7637

        /// <summary>
        /// The LTE timing keys share one prefix. The unit of each value is not shown here, so check
        /// it wherever the values are read.
        /// </summary>
        public const string LTEAPCOAvalancheTime = "DataWideLTEAPCOAvalancheTime_A42204";
        public const string LTECheckbackTime = "DataWideLTELTECheckbackTime_A42205";
        public const string LTEOutOfRangeThresholdTime = "DataWideLTEOutOfRangeThresholdTime_A42206";
        public const string LTEOffMaxDetachTime = "DataWideLTEOffMaxDetachTime_A42207";
        public const string LTEModeChangeMaxDetachTime = "DataWideLTEModeChangeMaxDetachTime_A42208";
        public const string LTEOpenMaxGuardTime = "DataWideLTEOpenMaxGuardTime_A42391";
        public const string LTEClass3AccessPointName = "DataWideLTEClass3AccessPointName_A42392";
        public const string DataWideP25LocationReportingUDPPort = "DataWideP25LocationReportingUDPPort_42413";
        public const string DirectTMSContentDisplay = "DirectTMSContentDisplay_42323";
        public const string DataWideWIFIEnable = "DataWideWIFIEnable_42506";
        /// <summary>
        /// DataWideWIFIOTAPTCPPort - is the TCP port used for the Wireless programming service
        /// </summary>
        public const string WirelessProgrammingTCPPort = "DataWideWIFIOTAPTCPPort_42627";
        public const string ExternalTextMessagingBroadcast = "DataWideExternalTextMessagingBroadcast_42418";
        /// <summary>
        /// This key has no numeric suffix, unlike its neighbor DataWideWIFIEnable.
        /// </summary>
        public const string DataWideWIFIAllowUserControl = "DataWideWIFIAllowUserControl";
        public const string DataWideExternalDataModemType = "DataWideExternalDataModemType_42843";
        public const string DataWideExternalDataModemPort = "DataWideExternalDataModemPort_42851";
        /// <summary>
        /// This key names a stored password setting. Treat any value read through it with the same
        /// care as other credentials.
        /// </summary>
        public const string DataWideDataModemPassword = "DataWideDataModemPassword_A42848";
        public const string DataWideExternalDataModemOutOfRangeThreshold = "DataWideExternalDataModemOutOfRangeThreshold_42853";
        public const string DataWideExternalDataModemPowerupMaxGuardTime = "DataWideExternalDataModemPowerupMaxGuardTime_42855";
        public const string DataWideExternalDataModemOpenMaxGuardTime = "DataWideExternalDataModemOpenMaxGuardTime_42856";
        public const string DataWideExternalDataModemVPNTunnel = "DataWideExternalDataModemVPNTunnel_43024";

        /// <summary>
        /// Keys from here onward drop the "DataWide" prefix in several places. Match them exactly
        /// as written.
        /// </summary>
        public const string SensorMeasurementReporting = "SensorMeasurementReporting_A43021";
        public const string SensorMeasurementReportingUDPPort = "SensorMeasurementReportingUDPPort_A43022";
        public const string DataWideKVLKeyloadingUDPPort_43205 = "DataWideKVLKeyloadingUDPPort_43205";
        public const string DataWideModemConnectionType = "DataWideModemConnectionType_43350";
        public const string DataWideExternalDataModemWifiPowerupGuardTime = "DataWideExternalDataModemWifiPowerupGuardTime_43354";
        public const string AcknowledgedGunHolsterStateReportingEnable = "AcknowledgedGunHolsterStateReportingEnable_43551";
        public const string AcknowledgedStunGunStateReportingEnable = "AcknowledgedStunGunStateReportingEnable_43552";
        public const string AcknowledgedWeaponFiredEventReportingEnable = "AcknowledgedWeaponFiredEventReportingEnable_43582";

        /// <summary>
        /// The service URI of the instance of the Device Provisioning Service that is used for 
        /// provisioning the certificate.
        /// </summary>
        public const string DeviceProvisioningServiceURI = "DataWideLabtoolDeviceProvisioningServiceURI";

        /// <summary>
        /// The provisioning service ID scope is an ID that is unique to the instance of the Azure DPS instance that is used for 
        /// provisioning the certificate. 
        /// This is a 1:1 mapping based on the Cloud Region because this is the only public
        /// DPS. We can simplify the configuration by just using the ID scope directly.
        /// </summary>
        public const string DeviceProvisioningServiceIDScope = "DataWideLabtoolDeviceProvisioningServiceIDScope";
        /// <summary>
        /// The cloud region from which we want the certificate or other services. At the present moment the only 
        /// options are Azure MetroWest or Azure EMEA.
        /// </summary>
        public const string CloudRegion = "DataWideCloudRegion";

        /// <summary>
        /// Boolean to determine whether or not to enable LTE in this system.
        /// If SSS is in an LTE coverage area and this object is enabled, SSS will attempt 
        /// to use LTE as the main transport mechanism. Otherwise all data will travel 
        /// through Simulcast.
        /// </summary>
        public const string LTE = "DataWideLTE";

        /// <summary>
        /// Whether SSS will allow LTE data while roaming.
        /// The radio does not know what is the HLR (Home Location Register) so, for example, when 
        /// traveling in a plane, the radio will assume that this is roaming and therefore block 
        /// data while in that state. In case the customer wants to use other means of data to reach 
        /// APCO he can set this option which will allow SSS to permit data access.
        /// </summary>
        public const string DataOnRoaming = "DataWideDataOnRoaming";

        /// <summary>
        /// The hostname of the entity to which the APX P25 Core will initiate its IDMS retry. 
        /// </summary>
        public const string DataWideIdentityManagementGatewayHostname = "DataWideIdentityManagementGatewayHostname";

        /// <summary>
        /// The hostname of the Virutal Partner Gateway to which the RSM will initially connect. 
        /// The hostname is either a valid FQDN or an IPv4 address.
        /// </summary>
        public const string DataWideVirtualPartnerGatewayHostname = "DataWideVirtualPartnerGatewayHostname";
    }
}

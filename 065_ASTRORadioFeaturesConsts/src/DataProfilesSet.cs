/*
 * Lists the string identifiers for a data profile's settings as public const fields, with names
 * covering addressing, registration and retry timers, protocol assembler/disassembler options,
 * packet data security, VPN, LTE and broadband entries. Code reads them through the type name.
 * Because they are const, their text is copied into each calling assembly at build time, so an
 * edited value only takes effect once those callers are rebuilt. The string, not the member name,
 * is the identifier: several members carry words the string lacks, and the string prefixes vary
 * between DataProf, DatPro, DataConfig, DataWide and TrkSysLabtool.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DataProfilesSet
    {
        public const string DataScanPreambleLength = "DataProfGeneralDataScanPreambleLength_A7798";
        public const string LimitedBroadcast = "DataProfGeneralLimitedBroadcast_A8431";
        /// <summary>
        /// The member name speaks of a serial-link peer address, while the string it yields is
        /// DataProfGeneralMobileComputerIPAddress_A8523; code receiving the value sees only that
        /// string, and the _RadioSpecific tail of the name plays no part in it.
        /// </summary>
        public const string SerialLink1AddressesPeerIPAddress_RadioSpecific = "DataProfGeneralMobileComputerIPAddress_A8523";
        public const string PacketDataMode = "DataProfGeneralPacketDataMode_A8689";
        /// <summary>
        /// Although it sits in the profile set, this value begins with TrkSysLabtool, so selecting
        /// profile entries by a DataProf prefix would not catch it.
        /// </summary>
        public const string RxVoiceInterruptsData = "TrkSysLabtoolRxVoiceInterruptsData_A9043";
        public const string PriorityScanRxVoiceInterruptsData = "PriorityScanRxVoiceInterruptsData_A42590";
        public const string SubscriberAirInterfaceIPAddress_RadioSpecific = "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220";
        public const string AutoGenerateIPAddress = "DataProfGeneralAutoGenerateIPAddress_A19320";
        /// <summary>
        /// The text behind DataProfileName reads keyofDataProfiles, so search for that text, not
        /// the member name, when tracing where the value appears.
        /// </summary>
        public const string DataProfileName = "DataProfGeneralkeyofDataProfiles_A19446";
        public const string SerialLink1AddressesSubscriberIPAddress_RadioSpecific = "DataProfGeneralSubscriberIPAddress_A21157";
        public const string DataProfileType = "DataProfGeneralDataProfileType_A21320";
        /// <summary>
        /// DataWideSet has a member with this same name whose value ends in Type1_A22376; the two
        /// strings differ, so the class qualifier decides which identifier a caller gets.
        /// </summary>
        public const string SerialLink1AddressesPeerIPAddressAssignmentType = "DataWideGeneralPeerIPAddressAssignmentType_A22263";
        public const string IPHeaderCompressionEnable = "DataConfigDataProfIPHeaderCompressionEnable_A36190";
        public const string RegistrationPacketDataRegistrationVersion = "DataConigurationDataProfilePacketDataRegistrationVersion_A36210";
        /// <summary>
        /// The min at the end of the member name does not appear in the string value, which ends in
        /// HoldoffTime_A36551.
        /// </summary>
        public const string RegistrationContextActivationHoldoffTimemin = "DataConfigDataProfContextActivationHoldoffTime_A36551";
        public const string RegistrationRandomHoldoffTime = "DataConfigDataProfRandomHoldOffTime_A36552";
        public const string QueueDwellTimersec = "DataProfGeneralQueueDwellTimersec_A8806";
        public const string NATEnable = "DataWideGeneralNATEnable_A38866";
        public const string BluetoothDialupNetworkingAddressesSubscriberIPAddress_RadioSpecific = "DataProfilesGeneralBTDUNSUIPAddress_A41126";
        public const string BluetoothDialupNetworkingAddressesPeerIPAddress_RadioSpecific = "DataProfilesGeneralBTDUNPeerIPAddress_A41127";
        /// <summary>
        /// DataWideSet also declares this name, with a value starting DataWideGeneralBTDUN and
        /// ending _A41124 rather than _A41128, so the two are separate identifiers.
        /// </summary>
        public const string BluetoothDialupNetworkingAddressesPeerIPAddressAssignmentType = "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128";
        public const string AutoGenerateTargetIPAddress = "DataProfGeneralAutoGenerateTargetIPAddress_A41697";
        public const string ARSARSMode = "DataProfFeaturesARSMode_A7465";
        public const string RetryTimersLongTimermin = "DataProfFeaturesARSRetryTimermin_A7466";
        public const string ARSAutomaticRegistrationServerAddress = "DataProfFeaturesAutomaticRegistrationServerAddress_A7524";
        public const string TerminalData = "DataProfFeaturesTerminalData_A9288";
        public const string ProtocolAssemblerDisassemblerPADMode = "DatProFeaturesPADMode_A20536";
        public const string ProtocolAssemblerDisassemblerStartSequence = "DatProFeaturesStartSequence_A20537";
        public const string ProtocolAssemblerDisassemblerStopSequence = "DatProFeaturesStopSequence_A20538";
        public const string ProtocolAssemblerDisassemblerEscapeSequence = "DatProFeaturesEscapeSequence_A20539";
        public const string ProtocolAssemblerDisassemblerReceiveIdleTimeOutms = "DatProFeaturesReceiveIdleTimeOut_A20540";
        public const string ProtocolAssemblerDisassemblerTransmissionInhibitValue = "DatProFeaturesTransmissionInhibitValue_A20541";
        public const string ProtocolAssemblerDisassemblerDestinationAddress = "DatProFeaturesDestinationAddress_A20543";
        public const string ProtocolAssemblerDisassemblerDestinationPort = "DatProFeaturesDestinationPort_A20544";
        public const string ContextActivationHoldoffMode = "DataProfFeatureContxActivHldoffMode_A36469";
        public const string RetryTimersNumberofAttempts = "DataProfFeaturesApplicationNumberofAttempts_A7458";
        /// <summary>
        /// This value shares the TrkSysLabtool prefix of RxVoiceInterruptsData, even though the
        /// member name starts with POP25.
        /// </summary>
        public const string POP25RetransmissionTimersec = "TrkSysLabtoolRetransmissionTimersec_A8672";
        public const string ProtocolAssemblerDisassemblerMaximumBufferThreshold = "DatProFeaturesMaximumBufferThreshold_A20542";
        public const string RetryTimersShortTimersec = "DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460";
        public const string PortListSelection = "DatProFeaturesPortListSelection_A42011";
        /// <summary>
        /// Some values from here on end in bare digits without an A, such as _42014, _42015 and
        /// _42280, so a pattern expecting _A plus digits would not match them.
        /// </summary>
        public const string AllowEnhancedDataOnClassicDataChannel = "AllowEnhancedDataToBeSentOnClassicDataChannel_42014";
        public const string EnhancedDataQueueDwellTimersec = "QueueDwellTimerSec_42015";
        public const string PacketDataKeySelection = "DataProfNLSKeySele_A36410";
        public const string PacketDataEncryptedGatewayAddress = "DataProfNLSEncGatewayAddr_A36412";
        public const string PacketDataAllowRxClearPacketData = "DataProfNLSAllowRxClrPackData_A36414";
        public const string PacketDataSecureClearStrapping = "DataProfNLSSecClrStrp_A36415";
        public const string PacketDataKMFProfileSelection = "DataProfNLSKMFProfSele_A36419";
        /// <summary>
        /// These three values carry a DataProfLabtoolDATA_PROF prefix that the member names drop.
        /// </summary>
        public const string TrunkingARSDeregistrationDelayTimer = "DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475";
        public const string DataDeliveryMode = "DataProfLabtoolDATA_PROFDataDeliveryMode_A11468";
        public const string ConventionalARSDeregistrationDelayTimer = "DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991";
        public const string LTEEnabled = "DataProfLTEEnabled_A42075";
        public const string VPNSecureClearStrapping = "DataProfVPNSecClrStrp_A42120";
        public const string VPNKeySelection = "DataProfVPNKeySelection_42280";
        public const string VPNGatewayIPAddress = "DataProfVPNGatewayIPAddress_A42079";
        public const string VPNMessageRetransmissionTime = "DataProfVPNMessageRetransmissionTime_A42209";
        public const string VPNMessageRetransmissionAttempts = "DataProfVPNMessageRetransmissionAttempts_A42210";
        public const string VPNDeadPeerDetectionInterval = "DataProfVPNDeadPeerDetectionInterval_A42211";
        /// <summary>
        /// From DataProfVPNRekeyMargin on, several member names equal their string values, so
        /// nameof(DataProfVPNRekeyMargin) yields the same text as the constant; the shorter names
        /// before it do not have that property.
        /// </summary>
        public const string DataProfVPNRekeyMargin = "DataProfVPNRekeyMargin_A42212";
        public const string VPNRekeyAttempts = "DataProfVPNRekeyAttempts_A42213";
        public const string DataProfFeaturesDirLocReg = "DataProfFeaturesDirLocReg_A42332";
        public const string DataProfFeaturesLocServerIPAddr = "DataProfFeaturesLocServerIPAddr_A42333";
        public const string DataConfigDataProfIntersystemData = "DataConfigDataProfIntersystemData_A42381";
        public const string DataWideGeneralBroadbandCheckbackTime = "DataWideGeneralBroadbandCheckbackTime_A42862";
        public const string DataProfBroadbandSource = "DataProfBroadbandSource_A42858";
        public const string SendDateDurEmerHangtime = "DatProSendDataDurEmerHangtime_A43103";
        /// <summary>
        /// Here the member name keeps the _A43618 tail and equals its value exactly, as does the
        /// hostname entry after it.
        /// </summary>
        public const string DataProfLTEBackupPTTGatewayPort_A43618 = "DataProfLTEBackupPTTGatewayPort_A43618";
        public const string DataProfLTEBackupPTTGatewayHostname_A43621 = "DataProfLTEBackupPTTGatewayHostname_A43621";
    }
}

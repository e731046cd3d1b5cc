/*
 * Validates and gates fields of a data profile record against sibling fields and other top-level
 * sets. The IP rules for mobile computer, subscriber, Bluetooth DUN peer and Bluetooth DUN SU
 * gather the related addresses as strings. For trunking profile types they also gather the
 * matching data-wide address. They pass all of these to a SharedConstrains validator that reports
 * a common error code, and a paired ConvertToCPSErrorMessage method turns that code into exactly
 * one CPS error sent on the field. Other rules tie applicability to a current radio or to hardware
 * secure operation, check a referenced KMF profile IP, and restrict the broadband source by
 * profile type.
 */
using System;

using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Constraints.Utility;

using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
    /// <summary>
    /// Rules here read other top-level sets (radios, data wide, secure wide, KMF profiles) as well
    /// as siblings; each set a method reads is declared with a ReferSet attribute on that method.
    /// </summary>
    [ConstraintSettingClass("DataProfiles", ConstraintLevel = ConstraintLevel.LEVEL_3rd)]
    public static class DataProfiles_External
    {
        [Applicable(HostNode = DataProfilesGeneralBTDUNPeerIPAddress_A41127)]
        [Applicable(HostNode = DataProfGeneralSubscriberIPAddress_A21157)]
        [Applicable(HostNode = DataProfGeneralSubscriberAirInterfaceIPAddress_A9220)]
        [ReferSet(SetName = RF_Radios, Optional = true)]
        [Applicable(HostNode = DataProfilesGeneralBTDUNSUIPAddress_A41126)]
        [Applicable(HostNode = DataProfGeneralMobileComputerIPAddress_A8523)]
        public static bool ApplicableIfHasRadio(INode self)
        {
            // Applicable only while the document has a current radio; the mobile computer IP
            // validity rules below read fields from that radio record.
            return self.Document.CurRadio != null;
        }

        /// <summary>
        /// Carries ProductCPVersion -12.00.00, while the otherwise matching _7145 variant carries
        /// 12.00.00 and also treats trunking broadband like trunking when fetching the data-wide
        /// peer IP.
        /// </summary>
        [Valid(HostNode = DataProfGeneralMobileComputerIPAddress_A8523)]
        [ReferSet(SetName = RF_Radios)]
        [ReferSet(SetName = RF_DataWide)]
        [ReferSet(SetName = "DataProfiles")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConEnsureSameSubnetBetweenSubscriberAndPeerIP(INode self)
        {
            IStrField dataProfiles_MobileIP = self as IStrField;
            //get the dataProfiles MobileIP
            IRecord radioSetRecord = self.GetRecSetOfTopLevel(RF_DataWide)[0];
            // The data-wide subscriber IP is read from the document's current radio record, so a
            // current radio must be set when this rule runs.
            IRecord curRadioRecord = self.Document.CurRadio;
            IStrField dataWideSubscriberIP = curRadioRecord.GetField(DataWideGeneralSubscriberIPAddress1_A9222) as IStrField;
            IStrField subscriberIP = self.GetSibling(DataProfGeneralSubscriberIPAddress_A21157) as IStrField;
            IStrField airSubscriberIP = self.GetSibling(DataProfGeneralSubscriberAirInterfaceIPAddress_A9220) as IStrField;

            Pritatro.Common.CustomException.CommonErrorCode errorCode = 0;
            IListField dataProfileType = self.GetSibling(DataProfGeneralDataProfileType_A21320) as IListField;
            IStrField dataAccess = null;
            string  dataAccessStringValue =String.Empty;
            // Only a trunking profile supplies the data-wide peer IP; for every other type an
            // empty string goes to the validator in its place.
            if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key)
            {
                // Uses the first record of the radios set, so that set must not be empty for
                // trunking profiles.
                IRecord curRadioRecordTempt = self.GetRecSetOfTopLevel(RF_Radios)[0];
                dataAccess = (curRadioRecordTempt.GetField(DataWideGeneralPeerIPAddress1_A8524) as IStrField);
                dataAccessStringValue = dataAccess.Value;
            }
            //validate MCIP and PeerIP are in the same IP as subscriberIP
            if (!SharedConstrains.SharedCon_ValidateDataProfilePeerIP(dataProfiles_MobileIP.Value, dataAccessStringValue, dataProfileType.Value, subscriberIP.Value, dataWideSubscriberIP.Value, airSubscriberIP.Value, out errorCode))
            {
                // The converter reports one of two CPS errors, and returning here skips the subnet
                // check below, so a single failure raises a single error.
                ConvertToCPSErrorMessage_ConEnsureSameSubnetBetweenSubscriberAndPeerIP(self, errorCode);
                return false;
            }

            // Reached only after the shared validation passes: subscriber IP and mobile computer
            // IP must share a subnet as judged by SharedConstrains.IsSameSubnet, otherwise the
            // object-set-ID invalid error is sent.
            if (!SharedConstrains.IsSameSubnet(subscriberIP.Value, (self as IStrField).Value))
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfObjectSetID_Invalid);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same flow as the rule above, step for step; the one difference is the wider profile type
        /// test that decides whether the radios record's peer IP is fetched.
        /// </summary>
        [Valid(HostNode = DataProfGeneralMobileComputerIPAddress_A8523)]
        [ReferSet(SetName = RF_Radios)]
        [ReferSet(SetName = RF_DataWide)]
        [ReferSet(SetName = "DataProfiles")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConEnsureSameSubnetBetweenSubscriberAndPeerIP_7145(INode self)
        {
            IStrField dataProfiles_MobileIP = self as IStrField;
            //get the dataProfiles MobileIP
            IRecord radioSetRecord = self.GetRecSetOfTopLevel(RF_DataWide)[0];
            IRecord curRadioRecord = self.Document.CurRadio;
            IStrField dataWideSubscriberIP = curRadioRecord.GetField(DataWideGeneralSubscriberIPAddress1_A9222) as IStrField;
            IStrField subscriberIP = self.GetSibling(DataProfGeneralSubscriberIPAddress_A21157) as IStrField;
            IStrField airSubscriberIP = self.GetSibling(DataProfGeneralSubscriberAirInterfaceIPAddress_A9220) as IStrField;

            Pritatro.Common.CustomException.CommonErrorCode errorCode = 0;
            IListField dataProfileType = self.GetSibling(DataProfGeneralDataProfileType_A21320) as IListField;
            IStrField dataAccess = null;
            string  dataAccessStringValue =String.Empty;
            // For example, a trunking broadband profile passes the radios record's peer IP to the
            // validator here, where the -12.00.00 rule passes an empty string.
            if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key || dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                IRecord curRadioRecordTempt = self.GetRecSetOfTopLevel(RF_Radios)[0];
                dataAccess = (curRadioRecordTempt.GetField(DataWideGeneralPeerIPAddress1_A8524) as IStrField);
                dataAccessStringValue = dataAccess.Value;
            }
            //validate MCIP and PeerIP are in the same IP as subscriberIP
            if (!SharedConstrains.SharedCon_ValidateDataProfilePeerIP(dataProfiles_MobileIP.Value, dataAccessStringValue, dataProfileType.Value, subscriberIP.Value, dataWideSubscriberIP.Value, airSubscriberIP.Value, out errorCode))
            {
                ConvertToCPSErrorMessage_ConEnsureSameSubnetBetweenSubscriberAndPeerIP(self, errorCode);
                return false;
            }

            if (!SharedConstrains.IsSameSubnet(subscriberIP.Value, (self as IStrField).Value))
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfObjectSetID_Invalid);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Validates the profile subscriber IP against the sibling mobile computer IP, air
        /// interface IP and automatic registration server address. For trunking and trunking
        /// broadband profiles it is also checked against the data-wide subscriber IP.
        /// </summary>
        [ReferSet(SetName = RF_Radios)]
        [Valid(HostNode = DataProfGeneralSubscriberIPAddress_A21157)]
        public static bool conEnsureSubscriberIPAddressDifferentIpAddress(INode self)
        {
            IStrField dataProfileSubscriberIP = self as IStrField;
            IStrField dataProfileMobileIP = self.GetSibling(DataProfGeneralMobileComputerIPAddress_A8523) as IStrField;
            IStrField dataProfileAirSubscriberIP = self.GetSibling(DataProfGeneralSubscriberAirInterfaceIPAddress_A9220) as IStrField;
            IStrField dataProfileServerSubscriberIP = self.GetSibling(DataProfFeaturesAutomaticRegistrationServerAddress_A7524) as IStrField;

            Pritatro.Common.CustomException.CommonErrorCode errorCode = 0;
            IListField dataProfileType = self.GetSibling(DataProfGeneralDataProfileType_A21320) as IListField;
            string dataWideSubscriberIPStringValue = string.Empty;
            // Any other profile type leaves the data-wide subscriber IP as an empty string for the
            // validator.
            if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
            || dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                // This data-wide subscriber IP comes from the first radios record, whereas the
                // mobile computer IP rules read the same field from the current radio.
                IRecord curRadioRecordTempt = self.GetRecSetOfTopLevel(RF_Radios)[0];
                IStrField dataAccess = (curRadioRecordTempt.GetField(DataWideGeneralSubscriberIPAddress1_A9222) as IStrField);
                dataWideSubscriberIPStringValue = dataAccess.Value;
            }
            //validate Subscriber IP is not same as other fields
            if (!SharedConstrains.SharedCon_ValidateDataProfileSubscriberIP(dataProfileSubscriberIP.Value, dataWideSubscriberIPStringValue, dataProfileType.Value,
                                dataProfileMobileIP.Value, dataProfileServerSubscriberIP.Value, dataProfileAirSubscriberIP.Value, out errorCode))
            {
                // Whatever code the validator returns is narrowed by the converter below to one of
                // two CPS errors on the subscriber IP field.
                ConvertToCPSErrorMessage_conEnsureSubscriberIPAddressDifferentIpAddress(self, errorCode);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Maps the three same-IP codes (mobile computer, server, air interface) to the general
        /// subscriber IP invalid error. Every other code, including ones not listed, becomes the
        /// different-IP-address error. For example, ServerSubscriberIP_SameIP yields the general
        /// invalid error.
        /// </summary>
        internal static void ConvertToCPSErrorMessage_conEnsureSubscriberIPAddressDifferentIpAddress(INode self, Pritatro.Common.CustomException.CommonErrorCode commonErrorCode)
        {
            if (commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileIP_MobileComputerIP_SameIP_Invalid
                || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileIP_ServerSubscriberIP_SameIP_Invalid
                || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileIP_AirInterfaceIP_SameIP_Invalid)
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfVarRec_DataProfGeneralSubscriberIPAddress_A21157_Invalid);
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfVarRec_DataProfGeneralSubscriberIPAddress_A21157_DifferentIpAddress_Invalid);
            }
        }

        /// <summary>
        /// The three codes naming a clash with the mobile computer IP give the mobile computer IP
        /// invalid error; every other code is reported as a peer IP different-subnet error.
        /// </summary>
        internal static void ConvertToCPSErrorMessage_ConEnsureSameSubnetBetweenSubscriberAndPeerIP(INode self, Pritatro.Common.CustomException.CommonErrorCode commonErrorCode)
        {
            if (commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileIP_MobileComputerIP_SameIP_Invalid
                || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfilePeerIP_PeerIP_SameAs_MobileIP_Invalid
                || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_Datawide_SubscriberIP_SameAs_DataProfMobileIP_Invalid)
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfVarRec_DataProfGeneralMobileComputerIPAddress_A8523_Invalid);
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfPeerIPAdd1_DifferentSubnetPeerIP_Invalid);
            }
            
        }

        /// <summary>
        /// Validates the Bluetooth DUN peer IP; a null or empty value fails with its own
        /// value-required error before the profile type is read or the shared validator runs.
        /// </summary>
        [Valid(HostNode = DataProfilesGeneralBTDUNPeerIPAddress_A41127)]
        [ReferSet(SetName = RF_Radios)]
        public static bool ConDataProBTDUNPeerIPAddressesIsValid(INode self)
        {

            IStrField dataProfiles_BTDUNPeerIP = self as IStrField;
            IStrField dataProfiles_BTDUNSUIPAddress_A41126 = self.GetSibling(DataProfilesGeneralBTDUNSUIPAddress_A41126) as IStrField;
            IStrField dataProfiles_AirInterfaceIP = self.GetSibling(DataProfGeneralSubscriberAirInterfaceIPAddress_A9220) as IStrField;
            IStrField dataProfiles_SubscriberIP = self.GetSibling(DataProfGeneralSubscriberIPAddress_A21157) as IStrField;
            IStrField dataProfiles_MobileIP = self.GetSibling(DataProfGeneralMobileComputerIPAddress_A8523) as IStrField;

            Pritatro.Common.CustomException.CommonErrorCode errorCode = 0;

             //PeerIP is required
            if (String.IsNullOrEmpty(dataProfiles_BTDUNPeerIP.Value))
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfBTDUNPeerIP_ValueRequired_Invalid);
                return false;
            }

            IListField dataProfileType = self.GetSibling(DataProfGeneralDataProfileType_A21320) as IListField;
            String dataWideBTDUNPeerIP = String.Empty;
            // For trunking and trunking broadband profiles the data-wide Bluetooth DUN peer IP
            // from the first radios record joins the comparison; otherwise an empty string is
            // passed.
            if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key 
                || dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                IRecord curRadioRecordTempt = self.GetRecSetOfTopLevel(RF_Radios)[0];
                IStrField dataAccess = (curRadioRecordTempt.GetField(DataWideGeneralBTDUNPeerIPAddress_A41123) as IStrField);
                dataWideBTDUNPeerIP = dataAccess.Value;
            }

            //validate DPBTDUNPeerIP and DPBTDUNSUIP are in the same IP as subscriberIP
            bool isValidationPass = SharedConstrains.ValidateDataProfileBluetoothDUNPeerIP(dataProfiles_BTDUNPeerIP.Value, dataWideBTDUNPeerIP, dataProfileType.Value,
                                dataProfiles_SubscriberIP.Value, dataProfiles_MobileIP.Value, dataProfiles_BTDUNSUIPAddress_A41126.Value, dataProfiles_AirInterfaceIP.Value, out errorCode);
                          
                            
            // The validator compares the peer IP with the subscriber, mobile computer, Bluetooth
            // DUN SU and air interface IPs; a false result becomes exactly one CPS error through
            // the converter below.
            if (!isValidationPass)
            {
                ConvertToCPSErrorMessage_ConDataProBTDUNPeerIPAddressesIsValid(self,errorCode);                
                return false;
            }

            return true;
        }

        /// <summary>
        /// Four same-as codes map to the different-IP-address error, and the different-subnet code
        /// maps to its own error. Any remaining code, including ones not listed, becomes the
        /// same-as-SU-IP error. For example, BTDUNPeerIP_SameAs_MobileIP yields DifferentIPAddress.
        /// </summary>
        internal static void ConvertToCPSErrorMessage_ConDataProBTDUNPeerIPAddressesIsValid(INode self, Pritatro.Common.CustomException.CommonErrorCode commonErrorCode)
        {
            if (commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNPeerIP_SameAs_PeerIP_Invalid
                  || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNPeerIP_SameAs_MobileIP_Invalid
                  || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNPeerIP_SameAs_PeerIP_InExistedDataWide_Invalid
                  || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNPeerIP_SameAs_SubscriberIP_Invalid)
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfBTDUNPeerIP_DifferentIPAddress_Invalid);
            }
            else if (commonErrorCode == CommonErrorCode.CommonError_DataProfileBTDUNPeerIP_DifferentSubnet_Invalid)
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfBTDUNPeerIP_DifferentSubnet_Invalid);
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfBTDUNPeerIP_SameAs_SUIP_Invalid);
            }
        }
        
        /// <summary>
        /// Validates the Bluetooth DUN SU IP in the same shape as the peer IP rule. It also passes
        /// the peer IP assignment method, converted by the helper below, and an empty string as the
        /// validator's eighth argument.
        /// </summary>
        [Valid(HostNode = DataProfilesGeneralBTDUNSUIPAddress_A41126)]
        [ReferSet(SetName = RF_Radios)]
        public static bool ConDataProBTDUNSUIPAddressesIsValid(INode self)
        {
            IStrField dataProfileBTDUNSUIP = self as IStrField;
            IStrField dataProfileAirInterfaceIP = self.GetSibling(DataProfGeneralSubscriberAirInterfaceIPAddress_A9220) as IStrField;
            IStrField dataPrfileBTDUNPeerIP = self.GetSibling(DataProfilesGeneralBTDUNPeerIPAddress_A41127) as IStrField;
            IStrField dataProfileSubcriberIP = self.GetSibling(DataProfGeneralSubscriberIPAddress_A21157) as IStrField;
            IStrField dataProfileMobileIP = self.GetSibling(DataProfGeneralMobileComputerIPAddress_A8523) as IStrField;
            IListField peerIPAddressMethod = self.GetSibling(DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128) as IListField;
            Pritatro.Common.CustomException.CommonErrorCode errorCode = 0;

            //SU IP is required
            if (String.IsNullOrEmpty(dataProfileBTDUNSUIP.Value))
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfBTDUNSUIP_ValueRequired_Invalid);
                return false;
            }

            IListField dataProfileType = self.GetSibling(DataProfGeneralDataProfileType_A21320) as IListField;
            String dataWideBTDUNSUIP = String.Empty;
            // The data-wide Bluetooth DUN SU IP is taken from the first radios record only for
            // trunking and trunking broadband types; other types compare against an empty string.
            if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                || dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                IRecord curRadioRecordTempt = self.GetRecSetOfTopLevel(RF_Radios)[0];
                IStrField dataAccess = (curRadioRecordTempt.GetField(DataWideGeneralBTDUNSUIPAddress_A41120) as IStrField);
                dataWideBTDUNSUIP = dataAccess.Value;
            }



            //validate DPBTDUNPeerIP and DPBTDUNSUIP are in the same IP as subscriberIP
            bool isValidationPass = SharedConstrains.ValidateDataProfileBluetoothDUNSubscriberIP(dataProfileBTDUNSUIP.Value, dataWideBTDUNSUIP, dataProfileType.Value,
                                dataProfileSubcriberIP.Value, dataProfileMobileIP.Value, dataPrfileBTDUNPeerIP.Value, dataProfileAirInterfaceIP.Value,String.Empty,
                                ConvertToBTDUNPeerIPAddressAssignmentType_A41128(peerIPAddressMethod.Value), out errorCode);

            if (!isValidationPass)
            {
                ConvertToCPSErrorMessage_ConDataProBTDUNSUIPAddressesIsValid(self,errorCode);                
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same-as codes (peer, subscriber, mobile, existing data-wide peer) map to the
        /// different-IP-address error, and the different-subnet code maps to the
        /// different-subnet-SU error. Every other code falls back to the value-required error.
        /// </summary>
        internal static void ConvertToCPSErrorMessage_ConDataProBTDUNSUIPAddressesIsValid(INode self, Pritatro.Common.CustomException.CommonErrorCode commonErrorCode)
        {
            if (commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNSubscriberIP_SameAs_PeerIP_Invalid
                || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNSubscriberIP_SameAs_SubscriberIP_Invalid
                || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNSubscriberIP_SameAs_MobileIP_Invalid
                || commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNSubscriberIP_SameAs_PeerIP_InExistedDataWide_Invalid)
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfBTDUNSUIP_DifferentIPAddress_Invalid);
            }
            else if (commonErrorCode == Pritatro.Common.CustomException.CommonErrorCode.CommonError_DataProfileBTDUNSubscriberIP_DifferentSubnet_Invalid)
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfBTDUNSUIP_DifferentSubnetSU_Invalid);
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.CPS_DataProfBTDUNSUIP_ValueRequired_Invalid);
            }
        }

        /// <summary>
        /// Turns the list key into the enum: the static key gives Static, while the dynamic key and
        /// any unmatched value give Dynamic, so the nullable result is never null.
        /// </summary>
        static BluetoothDunPeerIpAssignmentType? ConvertToBTDUNPeerIPAddressAssignmentType_A41128(string strtype)
        {
            if (strtype == DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128_Lov.ID_DYNAMIC.Key)
            {
                return BluetoothDunPeerIpAssignmentType.Dynamic;
            }
            else if (strtype == DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128_Lov.ID_STATIC.Key)
            {
                return BluetoothDunPeerIpAssignmentType.Static;
            }
            else
            {
                return BluetoothDunPeerIpAssignmentType.Dynamic;
            }
        }
        
        /// <summary>
        /// Runs against the KMF profile record chosen by the NLS KMF profile selection. That
        /// record's data transport KMF IP must pass ConstraintUtility.IPAddressIsNotZero, otherwise
        /// CPS_InvalidIP is sent on the selecting field.
        /// </summary>
        [ReferSet(SetName = RF_SecureKMFProfile)]
        [Valid_Record(HostNode = DataProfNLSKMFProfSele_A36419)]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool condataProfNLSKMFProfSeleValid(INode self, IRecord refRecord)
        {
            IStrField KMFIP = refRecord.GetField(SecKmfProfDataTransportKMFIPAddress_A8375) as IStrField;
            if (!ConstraintUtility.IPAddressIsNotZero(KMFIP.Value))
            {
                self.SendInvalidError(CPSErrorCodes.CPS_InvalidIP);
                return false;
            }
            return true;
        }

        /// <summary>
        /// All eight VPN fields listed become applicable only when the first secure wide record's
        /// secure operation equals the hardware key; any other operation makes all of them not
        /// applicable together.
        /// </summary>
        [Applicable(HostNode = DataProfVPNGatewayIPAddress_A42079)]
        [Applicable(HostNode = DataProfVPNKeySelection_42280)]
        [Applicable(HostNode = DataProfVPNMessageRetransmissionAttempts_A42210)]
        [Applicable(HostNode = DataProfVPNMessageRetransmissionTime_A42209)]
        [Applicable(HostNode = DataProfVPNSecClrStrp_A42120)]
        [Applicable(HostNode = DataProfVPNRekeyMargin_A42212)]
        [Applicable(HostNode = DataProfVPNRekeyAttempts_A42213)]
        [Applicable(HostNode = DataProfVPNDeadPeerDetectionInterval_A42211)]
        [ReferSet(SetName = RF_SecureWide)]
        public static bool ConDataProfVPNGatewayIPApp_External(INode self)
        {
            IRecord secwideRecord = self.GetRecSetOfTopLevel(RF_SecureWide)[0];
            IListField secure_OpType = secwideRecord.GetField(SecWideGeneralSecureOperation_A9067) as IListField;

            return (secure_OpType.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key );
        }
        /// <summary>
        /// Checks one candidate broadband source value, passed in as value, and picks the allowed
        /// values by the sibling data profile type.
        /// </summary>
        [ReferSet (SetName=RF_DataWide)]      
        [Valid_ItemValue(HostNode=DataProfBroadbandSource_A42858)]
        public static bool ConDataProfDataTypeValid_42901(INode self, string value)
        {
            IListField dataProfElemList = self.GetSibling(DataProfGeneralDataProfileType_A21320) as IListField; 
            IListField curList = self as IListField;
            // The first data-wide record supplies the external data modem type, so the data-wide
            // set must hold at least one record.
            IRecord dataWide = self.GetRecSetOfTopLevel(RF_DataWide)[0];
            IListField externalDataModemType = dataWide.GetField(DataWideExternalDataModemType_42843) as IListField;
            bool isPass = false;
            // Broadband-capable types accept the internal LTE modem, or the external USB modem
            // only while the data-wide external modem type is not disabled. For example, trunking
            // broadband with external USB and a disabled modem type fails with
            // CPS_DataProfBroadbandSourceInvalid.
            if (dataProfElemList.Value ==DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key 
                || dataProfElemList.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                 || dataProfElemList.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                isPass= (value == DataProfBroadbandSource_A42858_Lov.ID_EXTERNALDATAMODEMUSB.Key && externalDataModemType.Value != DataWideExternalDataModemType_42843_Lov.ID_DISABLED.Key)
                    || value == DataProfBroadbandSource_A42858_Lov.ID_INTERNALLTEMODEM.Key;

                if (!isPass)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_DataProfBroadbandSourceInvalid);
                }

            }
            else if (dataProfElemList.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key
                || dataProfElemList.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key)
            {
                // Conventional and trunking profiles accept only the disabled broadband source;
                // anything else sends the none-invalid error.
                isPass = value == DataProfBroadbandSource_A42858_Lov.ID_DISABLED.Key;
                if (!isPass)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_DataProfBroadbandSourceNoneInvalid);
                }
            }
            // For a profile type outside both groups isPass stays false, so false is returned with
            // no error sent.
            return isPass;
        }
    }
}

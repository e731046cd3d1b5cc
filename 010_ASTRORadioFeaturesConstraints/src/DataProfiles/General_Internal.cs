/*
 * Decides, for one data profile, whether sibling settings are visible, applicable or editable,
 * whether a chosen value is valid, and in one case sets a value. Every rule starts from the node
 * it is attached to, fetches sibling fields by name with GetSibling, and compares their string
 * values with keys from the generated Lov classes. The profile type field drives almost every
 * rule. Most rules come in pairs tagged "-12.00.00" and "12.00.00", and the "12.00.00" twin also
 * accepts broadband profile types. Some rules map the strings to shared enums through two private
 * converters and pass them to SharedConstrains; the class holds no state.
 */
using System;
using BL.Core.Interface;
using SharedUtility;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
    /// <summary>
    /// Each public method is tied by HostNode attributes to a rule kind and a target field, so one
    /// method can serve several fields at once.
    /// </summary>
    [ConstraintSettingClass("DataProfiles", ConstraintLevel.Internal)]
    public static class General_Internal
    {
        /// <summary>
        /// True only for a plain conventional profile; the "12.00.00" twin below also accepts
        /// conventional broadband.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Visible", "DataProfGeneralAutoGenerateTargetIPAddress_A41697")]
        [HostNode("Visible", "DataWideGeneralNATEnable_A38866")]
        [HostNode("Visible", "DataProfGeneralPacketDataMode_A8689")]
        [HostNode("Visible", "DataProfGeneralAutoGenerateIPAddress_A19320")]
        [HostNode("Visible", "DataProfGeneralDataScanPreambleLength_A7798")]
        public static bool ConDataProfileTypeIsConventional(INode self)
        {
            // The sibling is fetched as IField and then cast to IListField; if it is missing or
            // not a list field, either cast yields null and reading Value throws a
            // NullReferenceException.
            IField dataProfileTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IField;
            return (dataProfileTypeField as IListField).Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key;
        }

        /// <summary>
        /// Unlike the "-12.00.00" rule, this one is not tied to NAT enable visibility;
        /// ConDataProfileNATEnabledVisible takes that role for "12.00.00".
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Visible", "DataProfGeneralDataScanPreambleLength_A7798")]
        [HostNode("Visible", "DataProfGeneralPacketDataMode_A8689")]
        [HostNode("Visible", "DataProfGeneralAutoGenerateIPAddress_A19320")]
        [HostNode("Visible", "DataProfGeneralAutoGenerateTargetIPAddress_A41697")]
        public static bool ConDataProfileTypeIsConventional_7145(INode self)
        {
            IField dataProfileTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IField;
            // Example: a profile type equal to the conventional broadband key gives true here, but
            // false in ConDataProfileTypeIsConventional.
            return (dataProfileTypeField as IListField).Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key
                    || (dataProfileTypeField as IListField).Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key;
        }

        /// <summary>
        /// One method drives both visibility and applicability of the receive-voice-interrupts
        /// setting, so both change together with the profile type.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Visible", "DataConigurationDataProfilePacketDataRegistrationVersion_A36210")]
        [HostNode("Visible", "DataConfigDataProfIPHeaderCompressionEnable_A36190")]
        [HostNode("Visible", "DataConfigDataProfContextActivationHoldoffTime_A36551")]
        [HostNode("Visible", "TrkSysLabtoolRxVoiceInterruptsData_A9043")]
        [HostNode("Visible", "DataConfigDataProfRandomHoldOffTime_A36552")]
        [HostNode("Applicable", "TrkSysLabtoolRxVoiceInterruptsData_A9043")]
        public static bool conTrkSysTypeIsTrunking(INode self)
        {
            IListField ourField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // Only the plain trunking key matches; trunking broadband gives false under
            // "-12.00.00".
            return ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key;
        }

        /// <summary>
        /// Also controls visibility of the priority scan and intersystem data settings, which the
        /// "-12.00.00" rule does not list.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Visible", "TrkSysLabtoolRxVoiceInterruptsData_A9043")]
        [HostNode("Visible", "DataConfigDataProfContextActivationHoldoffTime_A36551")]
        [HostNode("Visible", "PriorityScanRxVoiceInterruptsData_A42590")]
        [HostNode("Visible", "DataConigurationDataProfilePacketDataRegistrationVersion_A36210")]
        [HostNode("Applicable", "TrkSysLabtoolRxVoiceInterruptsData_A9043")]
        [HostNode("Visible", "DataConfigDataProfIntersystemData_A42381")]
        [HostNode("Visible", "DataConfigDataProfRandomHoldOffTime_A36552")]
        [HostNode("Visible", "DataConfigDataProfIPHeaderCompressionEnable_A36190")]
        public static bool conTrkSysTypeIsTrunking_7145(INode self)
        {
            IListField ourField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // Either trunking key passes; conventional, broadband-only or any unknown value gives
            // false.
            return ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                    || ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key;
        }

        /// <summary>
        /// Carries no ProductCPVersion tag, and its trunking test accepts trunking broadband like
        /// the "12.00.00" rules.
        /// </summary>
        [HostNode("Applicable", "PriorityScanRxVoiceInterruptsData_A42590")]
        public static bool conDataProfileTypeTrunkingAndRID(INode self)
        {
            IListField ourField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // The boolean read here is the same setting whose applicability
            // conTrkSysTypeIsTrunking controls, so this rule depends on it.
            IBoolField rdiField = self.GetSibling("TrkSysLabtoolRxVoiceInterruptsData_A9043") as IBoolField;
            // Both conditions must hold: for example, a trunking profile with the voice-interrupts
            // setting off gives false.
            return rdiField.Value && (ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                || ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key);
        }

        /// <summary>
        /// Header compression is applicable only when both the profile type and the registration
        /// version match; either one alone is not enough.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Applicable", "DataConfigDataProfIPHeaderCompressionEnable_A36190")]
        public static bool conDataProfTypeIsTrkAndDataRegVerIsSNDCPv3(INode self)
        {
            // Two siblings are read: the registration version and the profile type; both must
            // resolve to list fields or the comparison throws.
            IListField ourField = self.GetSibling("DataConigurationDataProfilePacketDataRegistrationVersion_A36210") as IListField;
            IListField systemTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            return systemTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                    && ourField.Value == DataConigurationDataProfilePacketDataRegistrationVersion_A36210_Lov.ID_SNDCPV3.Key;
        }

        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Applicable", "DataConfigDataProfIPHeaderCompressionEnable_A36190")]
        public static bool conDataProfTypeIsTrkAndDataRegVerIsSNDCPv3_7145(INode self)
        {
            IListField ourField = self.GetSibling("DataConigurationDataProfilePacketDataRegistrationVersion_A36210") as IListField;
            IListField systemTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // Example: trunking broadband with the SNDCPv3 key gives true; the same pair gives
            // false in the "-12.00.00" rule because it tests only plain trunking.
            return (systemTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                    || systemTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
                    && ourField.Value == DataConigurationDataProfilePacketDataRegistrationVersion_A36210_Lov.ID_SNDCPV3.Key;
        }

        /// <summary>
        /// NAT enable is applicable only for a plain conventional profile whose packet data mode is
        /// the FNE key.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Applicable", "DataWideGeneralNATEnable_A38866")]
        public static bool ConNATEableAvaliable(INode self)
        {
            IListField packetDataModeField = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;

            // Both tests must pass; a conventional profile in repeated or direct mode returns
            // false.
            if ((sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key)
                 && (packetDataModeField.Value == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The condition has two branches joined by OR, so a broadband-only profile qualifies
        /// whatever its packet data mode.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Applicable", "DataWideGeneralNATEnable_A38866")]
        public static bool ConNATEableAvaliable_7145(INode self)
        {
            IListField packetDataModeField = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            
            // Example: broadband-only with direct mode gives true through the second branch;
            // conventional broadband with repeated mode gives false because the first branch needs
            // FNE.
            if (((sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key
                 || sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
                 && (packetDataModeField.Value == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key)) ||
                 sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The target IP auto-generate setting is applicable exactly when the IP auto-generate
        /// boolean is on; the profile type plays no part.
        /// </summary>
        [HostNode("Applicable", "DataProfGeneralAutoGenerateTargetIPAddress_A41697")]
        public static bool conAutoGenerateTargetIPAddressIsApplicable(INode self)
        {
            IBoolField ourField = self.GetSibling("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            return ourField.Value;
        }

        /// <summary>
        /// True for the four conventional and trunking types, so among the profile types the code
        /// names only broadband-only, or a value matching no key, gives false.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Visible", "DataProfGeneralQueueDwellTimersec_A8806")]
        [HostNode("Visible", "DataProfGeneralLimitedBroadcast_A8431")]
        public static bool conDataProfileTypeIsLMR(INode self)
        {
            IListField ourField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;

            // Any key outside these four, including one matching no entry, makes the result false.
            return (ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key
                    || ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                    || ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                    || ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key);
        }


        /// <summary>
        /// One condition drives editability and visibility of two peer assignment type settings and
        /// the applicability of the air interface IP address.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Editable", "DataWideGeneralPeerIPAddressAssignmentType_A22263")]
        [HostNode("Visible", "DataWideGeneralPeerIPAddressAssignmentType_A22263")]
        [HostNode("Applicable", "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220")]
        [HostNode("Visible", "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128")]
        [HostNode("Editable", "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128")]
        public static bool conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabled(INode self)
        {
            IBoolField boolField = self.GetSibling("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            IListField listField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // True only when auto-generate is off and the profile is plain conventional;
            // auto-generate on makes it false whatever the type.
            return (!boolField.Value && listField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key);
        }

        /// <summary>
        /// Same targets as the "-12.00.00" rule, with conventional broadband also accepted.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Visible", "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128")]
        [HostNode("Editable", "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128")]
        [HostNode("Visible", "DataWideGeneralPeerIPAddressAssignmentType_A22263")]
        [HostNode("Editable", "DataWideGeneralPeerIPAddressAssignmentType_A22263")]
        [HostNode("Applicable", "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220")]
        public static bool conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabled_7145(INode self)
        {
            IBoolField boolField = self.GetSibling("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            IListField listField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // Example: conventional broadband with auto-generate off gives true; with
            // auto-generate on it gives false.
            return (!boolField.Value && (listField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key ||
                                          listField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key));
        }

        /// <summary>
        /// Maps the profile type string to the shared enum used by SharedConstrains; each known key
        /// maps to its own member.
        /// </summary>
        private static SharedSystemType_A21320 ConvertToSharedSystemType(string systemType)
        {
            // Keys are tested in order with string equality, so the first matching key decides.
            if (systemType == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key)
            {
                return SharedSystemType_A21320.Conventional;
            }
            else if (systemType == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key)
            {
                return SharedSystemType_A21320.Trunking;
            }
            else if (systemType == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
            {
                return SharedSystemType_A21320.BroadbandOnly;
            }
            else if (systemType == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
            {
                return SharedSystemType_A21320.ConventionalBroadband;
            }
            else if (systemType == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                return SharedSystemType_A21320.TrunkingBroadband;
            }
            else
            {
                // Any unmatched value, including null or an empty string, falls back to Trunking.
                return SharedSystemType_A21320.Trunking;
            }
        }

        /// <summary>
        /// Carries no ProductCPVersion tag and computes the same result as the "-12.00.00"
        /// Bluetooth DUN rule further down, through the same shared call.
        /// </summary>
        [HostNode("Applicable", "DataProfGeneralSubscriberIPAddress_A21157")]
        [HostNode("Applicable", "DataProfGeneralMobileComputerIPAddress_A8523")]
        [HostNode("Applicable", "DataWideGeneralPeerIPAddressAssignmentType_A22263")]
        public static bool ConDataProfileTypeIsCnvPacketDataModeIsFNEAndAutoGenIpAddrDisabledNATEnableDisabled(INode self)
        {
            // Four siblings are read; each must exist with the expected field type or reading
            // Value throws.
            IBoolField autoGenIpAddrEnableField = self.GetSibling("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField packetDataModeField = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            IBoolField natEnableField = self.GetSibling("DataWideGeneralNATEnable_A38866") as IBoolField;

            // Unknown type strings become Trunking and unknown modes become FNE before the shared
            // rule sees them.
            SharedSystemType_A21320 systemType = ConvertToSharedSystemType(sysTypeField.Value);
            PacketDataMode packetMode = ConvertToPacketDataMode(packetDataModeField.Value);
            // The argument order is auto-generate flag, system type, NAT flag, packet mode; the
            // shared rule decides the result.
            return SharedConstrains.ConApplicable_DataProfilesGeneralBTDUNSUIPAddress_A41126(autoGenIpAddrEnableField.Value,
                        systemType, natEnableField.Value, packetMode);
        }

        /// <summary>
        /// Item-value validation: it receives each candidate value for the registration version
        /// list and says whether that value is allowed.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Valid_ItemValue", "DataConigurationDataProfilePacketDataRegistrationVersion_A36210")]
        public static bool conPackDataRegVerValid(INode self, string value)
        {
            // Only reached for the SNDCPv1 candidate; every other candidate returns true at the
            // end without reading any sibling.
            bool isValid = false;
            if (value == DataConigurationDataProfilePacketDataRegistrationVersion_A36210_Lov.ID_SNDCPV1.Key)
            {
                IListField ourField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
                // A reference field for the port list selection; its IsCurValuePrependValue flag
                // can lift the trunking ban on SNDCPv1.
                IRefField portUsedAssociationField = self.GetSibling("DatProFeaturesPortListSelection_A42011") as IRefField;

                // Valid when the profile is not plain trunking, or when the port reference's
                // IsCurValuePrependValue flag is set. Example: trunking with the flag false gives
                // false.
                isValid = !(ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key) || portUsedAssociationField.IsCurValuePrependValue;
                // An invalid result also sends an error code through INodeInteraction before
                // returning, so the node must support that interface or the cast throws.
                if (!isValid)
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConstraintErrorInvalidPacketDataRegistrationVersion);
                }
                
                return isValid;
            }

            return (true);
        }

        /// <summary>
        /// Same check as the "-12.00.00" rule, but both trunking keys ban SNDCPv1.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Valid_ItemValue", "DataConigurationDataProfilePacketDataRegistrationVersion_A36210")]
        public static bool conPackDataRegVerValid_7145(INode self, string value)
        {
            bool isValid = false;
            if (value == DataConigurationDataProfilePacketDataRegistrationVersion_A36210_Lov.ID_SNDCPV1.Key)
            {
                IListField ourField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
                IRefField portUsedAssociationField = self.GetSibling("DatProFeaturesPortListSelection_A42011") as IRefField;

                // Example: trunking broadband with the flag false gives false and sends the error;
                // conventional gives true without reading the flag.
                isValid = !(ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                          || ourField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
                          || portUsedAssociationField.IsCurValuePrependValue;
                if (!isValid)
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConstraintErrorInvalidPacketDataRegistrationVersion);
                }
                
                return isValid;
            }

            return (true);
        }

        /// <summary>
        /// Rejects the repeated and direct packet data modes for a conventional broadband profile,
        /// leaving FNE and the rest allowed.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Valid_ItemValue", "DataProfGeneralPacketDataMode_A8689")]
        public static bool ConPacketDataModeValid(INode self, string value)
        {
            IListField dataProfileTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField packetDataMode = self as IListField;
            // Only the candidate value is checked, not the current mode, so a mode chosen earlier
            // is not re-tested here.
            if (dataProfileTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                     && (value == DataProfGeneralPacketDataMode_A8689_Lov.ID_REPEATED.Key
                         || value == DataProfGeneralPacketDataMode_A8689_Lov.ID_DIRECT.Key))
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ConstraintErrorInvalidField);
                // The error is sent first, then false marks the candidate invalid.
                return false;
            }

            // Every other profile type accepts every mode.
            return true;
        }

        /// <summary>
        /// Takes over NAT enable visibility for "12.00.00": shown for conventional, conventional
        /// broadband and broadband-only, hidden for both trunking types.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Visible", "DataWideGeneralNATEnable_A38866")]
        public static bool ConDataProfileNATEnabledVisible(INode self)
        {
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            return ((sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key)
                      || (sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
                      || (sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key));
        }

        /// <summary>
        /// Builds the shared enums from the sibling fields and leaves the applicability decision
        /// for the Bluetooth DUN peer address to SharedConstrains.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Applicable", "DataProfilesGeneralBTDUNPeerIPAddress_A41127")]
        public static bool ConDataProBTDUNPeerIPAddressesIsApplicable_Internal(INode self)
        {
            IBoolField autoGenIpAddrEnableField = self.GetSibling("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            IBoolField natEnableField = self.GetSibling("DataWideGeneralNATEnable_A38866") as IBoolField;
            IListField packetDataModeField = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            // The assignment type is read as a list field and reduced to two values below.
            IListField bTDUNPeerAddressAssignTypeField = self.GetSibling("DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128") as IListField;
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            SharedSystemType_A21320 systemType = ConvertToSharedSystemType(sysTypeField.Value);
            // The field's assignment type is passed to the shared rule: Static is the
            // predetermined type that makes the address applicable.
            BluetoothDunPeerIpAssignmentType bTDUNPeerAddressAssignTypeUIEditValue = bTDUNPeerAddressAssignTypeField.Value == DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128_Lov.ID_STATIC.Key
                ? BluetoothDunPeerIpAssignmentType.Static : BluetoothDunPeerIpAssignmentType.Dynamic;
            // Argument order here is system type, auto-generate flag, assignment type, NAT flag
            // and packet mode, unlike the other shared call in this class.
            return SharedConstrains.ConDataProBTDUNPeerIPAddressesIsApplicable_Internal_A41127(systemType,
                    autoGenIpAddrEnableField.Value,
                    bTDUNPeerAddressAssignTypeUIEditValue,
                    natEnableField.Value,
                    ConvertToPacketDataMode(packetDataModeField.Value));
        }

        /// <summary>
        /// Decides locally instead of through SharedConstrains, adding conventional broadband to
        /// the accepted types.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Applicable", "DataProfilesGeneralBTDUNPeerIPAddress_A41127")]
        public static bool ConDataProBTDUNPeerIPAddressesIsApplicable_Internal_7145(INode self)
        {
            IBoolField autoGenIpAddrEnableField = self.GetSibling("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            IBoolField natEnableField = self.GetSibling("DataWideGeneralNATEnable_A38866") as IBoolField;
            IListField packetDataModeField = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            IListField bTDUNPeerAddressAssignTypeField = self.GetSibling("DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128") as IListField;
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // All must hold: a conventional or conventional broadband type, auto-generate off, a
            // dynamic assignment type, and not both NAT on and FNE mode. Example: NAT on with
            // repeated mode passes; NAT on with FNE fails.
            return ((sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key
                                       || sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
                                            && (!autoGenIpAddrEnableField.Value)
                                            && (bTDUNPeerAddressAssignTypeField.Value == DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128_Lov.ID_DYNAMIC.Key)
                                            && !(natEnableField.Value
                                            && (packetDataModeField.Value == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key)));
        }


        /// <summary>
        /// One rule sets the applicability of the Bluetooth DUN subscriber address and of the peer
        /// assignment type, so the two appear together.
        /// </summary>
        [ProductCPVersion(Version = "-12.00.00")]
        [HostNode("Applicable", "DataProfilesGeneralBTDUNSUIPAddress_A41126")]
        [HostNode("Applicable", "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128")]
        public static bool ConBluetoothEnableIsEnabledDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledAndDataModeIsFNEAndNATEnableDisabled_Internal(INode self)
        {
            IBoolField autoGenIpAddrEnableField = self.GetSibling("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            IBoolField natEnableField = self.GetSibling("DataWideGeneralNATEnable_A38866") as IBoolField;
            IListField packetDataModeField = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // Both converters apply their fallbacks here: unknown type becomes Trunking, unknown
            // mode becomes FNE.
            SharedSystemType_A21320 systemType = ConvertToSharedSystemType(sysTypeField.Value);
            PacketDataMode packetMode = ConvertToPacketDataMode(packetDataModeField.Value);

            // Same shared call and arguments as
            // ConDataProfileTypeIsCnvPacketDataModeIsFNEAndAutoGenIpAddrDisabledNATEnableDisabled,
            // so both give the same answer for the same field values.
            return SharedConstrains.ConApplicable_DataProfilesGeneralBTDUNSUIPAddress_A41126(autoGenIpAddrEnableField.Value,
                        systemType, natEnableField.Value, packetMode);
        }

        /// <summary>
        /// The local form of the rule above without the assignment type test, also accepting
        /// conventional broadband.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Applicable", "DataProfilesGeneralBTDUNSUIPAddress_A41126")]
        [HostNode("Applicable", "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128")]
        public static bool ConBluetoothEnableIsEnabledDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledAndDataModeIsFNEAndNATEnableDisabled_Internal_7145(INode self)
        {
            IBoolField autoGenIpAddrEnableField = self.GetSibling("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            IBoolField natEnableField = self.GetSibling("DataWideGeneralNATEnable_A38866") as IBoolField;
            IListField packetDataModeField = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // Example: conventional, auto-generate off, NAT off gives true in any mode; turning
            // NAT on with FNE mode makes it false.
            return ((sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key
                                       || sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
                                            && (!autoGenIpAddrEnableField.Value)
                                            && !(natEnableField.Value
                                            && (packetDataModeField.Value == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key)));
        }

        /// <summary>
        /// Runs on the NAT enable field itself and writes to it, so self is cast to the boolean
        /// field rather than looked up as a sibling.
        /// </summary>
        [HostNode("PassiveValueSetter", "DataWideGeneralNATEnable_A38866", Enforced = false)]
        public static void conSetDataPrfPeerIpSubIpPeerIpAssignTypeValue_A38866(INode self)
        {
            IListField sysTypeField = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // Only broadband-only and conventional broadband force NAT on; other types leave the
            // value untouched, so it is never turned off here.
            if (sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key ||
                sysTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
            {
                IBoolField natEnableField = self as IBoolField;
                // Writes only when the value is currently false, so a value that is already true
                // is not assigned again.
                if (!natEnableField.Value)
                    natEnableField.Value = true;
            }
        }

        /// <summary>
        /// Maps the packet data mode string to the shared enum; any unknown value, including null,
        /// falls back to FNE, the same as the FNE key itself.
        /// </summary>
        private static PacketDataMode ConvertToPacketDataMode(string strValue)
        {
            if (strValue == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key)
            {
                return PacketDataMode.FNE;
            }
            else if (strValue == DataProfGeneralPacketDataMode_A8689_Lov.ID_DIRECT.Key)
            {
                return PacketDataMode.Direct;
            }
            else if (strValue == DataProfGeneralPacketDataMode_A8689_Lov.ID_REPEATED.Key)
            {
                return PacketDataMode.Repeated;
            }
            else
            {
                return PacketDataMode.FNE;
            }
        }
    }
}

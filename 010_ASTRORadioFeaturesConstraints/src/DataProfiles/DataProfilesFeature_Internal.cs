using System;
using ASK.Interface;
using BL.Core.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Constraints.Utility;
using CPSErrorCodes = Pritatro.Common.CustomException.CPSErrorCodes;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
    /// <summary>
    /// Data profile rules: ARS mode values, PAD sequences and ports, and when location fields
    /// appear.
    /// </summary>
    [ConstraintSettingClass("DataProfiles", ConstraintLevel.IntraRec)]
    public static class DataProfilesFeature_Internal
    {
        /// <summary>
        /// Automatic Registration Service (ARS) Mode - valid value range
        /// if Data Profile Type = Trunking or if Packet Data Mode = FNE, then NonServer value is not allowed
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid_ItemValue", "DataProfFeaturesARSMode_A7465")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version="-12.00.00")]
        public static bool ConDataProfileIsNotTrunkingOrNotNonServer(INode self, string value)
        {
            // NonServer is refused for any Trunking profile. For a Conventional profile it is
            // refused only when Packet Data Mode is FNE.
            var profileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            var packetDataMode = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            if (((profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key)
                || (profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key && packetDataMode.Value == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key))
                && value == DataProfFeaturesARSMode_A7465_Lov.ID_NONSERVER.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ARS_MODE_VALID_VALUE_EC_104701501);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Automatic Registration Service (ARS) Mode - valid value range
        /// if Data Profile Type = Trunking, Trunking Broadband or Broadband Only, or if Packet Data Mode = FNE
        /// on a conventional profile, then NonServer value is not allowed
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid_ItemValue", "DataProfFeaturesARSMode_A7465")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        public static bool ConDataProfileIsNotTrunkingOrNotNonServer_7145(INode self, string value)
        {
            // From 12.00.00 on, Trunking Broadband and Broadband Only are always refused, and
            // Conventional Broadband joins Conventional under the FNE rule.
            var profileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            var packetDataMode = self.GetSibling("DataProfGeneralPacketDataMode_A8689") as IListField;
            if (((profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key)
                || (profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
                || (profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
                || ((profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key
                || profileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
                && packetDataMode.Value == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key))
                && value == DataProfFeaturesARSMode_A7465_Lov.ID_NONSERVER.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ARS_MODE_VALID_VALUE_EC_104701501);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        ///  Automatic Registration Service (ARS) Server Address - applicable when ARS Mode = Server
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNodeAttribute("Applicable", "DataProfFeaturesAutomaticRegistrationServerAddress_A7524")]
        public static bool conARSModeIsServer(INode self)
        {
            // Before 15.00.00, only the Server mode shows the address field.
            var node = self.GetSibling("DataProfFeaturesARSMode_A7465") as IListField;
            return node.Value == DataProfFeaturesARSMode_A7465_Lov.ID_SERVER.Key;
        }

        /// <summary>
        /// 15.00 and above
        /// Automatic Registration Service (ARS) Server Address - applicable when ARS Mode = Server or Enhanced Server
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNodeAttribute("Applicable", "DataProfFeaturesAutomaticRegistrationServerAddress_A7524")]
        public static bool conARSModeIsServer_717(INode self)
        {
            // From 15.00.00 on, Enhanced Server also shows the address field.
            var node = self.GetSibling("DataProfFeaturesARSMode_A7465") as IListField;
            return node.Value == DataProfFeaturesARSMode_A7465_Lov.ID_SERVER.Key
                || node.Value == DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key;
        }

        #region Sentence Mode
        /// <summary>
        /// Packet Assembly/Disassembler (PAD) features - appears only when the PAD Mode value = 'Sentence'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "DatProFeaturesStopSequence_A20538")]
        [HostNodeAttribute("Applicable", "DatProFeaturesEscapeSequence_A20539")]
        [HostNodeAttribute("Applicable", "DatProFeaturesStartSequence_A20537")]
        public static bool ConPadModIsSentence(INode self)
        {
            // The three sequence fields appear only in Sentence mode.
            var node = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;
            return node.Value == DatProFeaturesPADMode_A20536_Lov.ID_SENTENCE.Key;
        }

        /// <summary>
        /// 5. Constraint evaluation for 'Start sequence' where PAD Mode = 'Sentence'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DatProFeaturesStartSequence_A20537")]
        public static bool ConStartSequenceIsValid(INode self)
        {
            // The field's own value is fetched through a sibling lookup by its own name.
            var startSequence = self.GetSibling("DatProFeaturesStartSequence_A20537") as IStrField;
            var padMode = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;
            if (padMode.Value == DatProFeaturesPADMode_A20536_Lov.ID_SENTENCE.Key)
            {
                // In Sentence mode the value must be non-null, not "0", and of even length of at
                // least 2. For example, "abcd" passes and "abc" fails. In any other mode the value
                // passes.
                if (startSequence.Value != null && startSequence.Value != "0" && startSequence.Value.Length >= 2 && startSequence.Value.Length % 2 == 0)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.START_SEQUENCE_EC_104701401);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 6. Constraint evaluation for 'Stop Sequence' where PAD Mode = 'Sentence'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DatProFeaturesStopSequence_A20538")]
        public static bool ConStopSequenceIsValid(INode self)
        {
            // This follows the same rule as the start sequence, but with its own error code.
            var stopSequence = self as IStrField;
            var padMode = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;

            if (padMode.Value == DatProFeaturesPADMode_A20536_Lov.ID_SENTENCE.Key)
            {
                if (stopSequence.Value != null && stopSequence.Value != "0" && stopSequence.Value.Length >= 2 && stopSequence.Value.Length % 2 == 0)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.STOP_SEQUENCE_EC_104701301);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 7. Constraint evaluation for 'Escape Sequence' where PAD Mode = 'Sentence'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DatProFeaturesEscapeSequence_A20539")]
        public static bool ConEscapeSequenceIsValid(INode self)
        {
            var escapeSequence = self.GetSibling("DatProFeaturesEscapeSequence_A20539") as IStrField;
            var padMode = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;

            if (padMode.Value == DatProFeaturesPADMode_A20536_Lov.ID_SENTENCE.Key)
            {
                // Unlike start and stop, an empty or null escape sequence is accepted in Sentence
                // mode.
                if (string.IsNullOrEmpty(escapeSequence.Value))
                {
                    return true;
                }
                 
                // A non-empty escape sequence must still be of even length of at least 2, and not
                // "0".
                if (escapeSequence.Value != "0" && escapeSequence.Value.Length >= 2 && escapeSequence.Value.Length % 2 == 0)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.ESCAPE_SEQUENCE_EC_104701201);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 8. Constraint evaluation for 'Receive IdleTimeOut' which appears when PAD Mode value = 'Sentence' or 'Continuous'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "DatProFeaturesReceiveIdleTimeOut_A20540")]
        public static bool ConReceiveIdleTimeOutApplicable(INode self)
        {
            var node = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;
            // Receive Idle TimeOut is shown for Sentence and Continuous modes only.
            return node.Value == DatProFeaturesPADMode_A20536_Lov.ID_SENTENCE.Key
                || node.Value == DatProFeaturesPADMode_A20536_Lov.ID_CONTINUOUS.Key;
        }
        #endregion

        #region Joystick or Radio Services Software Mode
        /// <summary>
        /// 9. Constraint evaluation for 'Destination Port', 'Destination Address' and 'Transmission InhibitValue' 
        /// where PAD Mode != 'Disabled'
        /// </summary> 
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "DatProFeaturesDestinationPort_A20544")]
        [HostNodeAttribute("Applicable", "DatProFeaturesDestinationAddress_A20543")]
        [HostNodeAttribute("Applicable", "DatProFeaturesTransmissionInhibitValue_A20541")]
        public static bool ConTransmissionInhibitValueApplicable(INode self)
        {
            var node = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;
            // Every PAD mode except Disabled shows these three fields.
            return node.Value != DatProFeaturesPADMode_A20536_Lov.ID_DISABLED.Key;
        }

        /// <summary>
        /// 10. Constraint evaluation for 'Destination Port': 1 to 65535, or 0 when PAD Mode = 'Disabled'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DatProFeaturesDestinationPort_A20544")]
        public static bool ConDestinationPortValid(INode self)
        {
            var destinationPort = self as IIntegerField;
            var padMode = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;
            // Ports 1 to 65535 are valid in any PAD mode. The value 0 is valid only when PAD mode
            // is Disabled.
            if (destinationPort.Value > 0 && destinationPort.Value <= 65535)
                return true;
            else if (destinationPort.Value == 0 && padMode.Value == DatProFeaturesPADMode_A20536_Lov.ID_DISABLED.Key)
                return true;
            else
            {
                self.SendInvalidError(CPSErrorCodes.DESTINATION_PORT_INVALID_EC_104701101);
                return false;
            }
        }

        /// <summary>
        /// 11. Constraint evaluation for 'Maximum Buffer Threshold' which appears when PAD Mode value = 'Sentence' or 'Continuous'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "DatProFeaturesMaximumBufferThreshold_A20542")]
        public static bool ConMaximumBufferThresholdApplicable(INode self)
        {
            var node = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;
            // Maximum Buffer Threshold uses the same modes as the idle timeout rule.
            return node.Value == DatProFeaturesPADMode_A20536_Lov.ID_SENTENCE.Key
                || node.Value == DatProFeaturesPADMode_A20536_Lov.ID_CONTINUOUS.Key;
        }
        #endregion

        /// <summary>
        /// "Location Server IP Address" field is to be greyed out and "disabled" when "Location Servers" is set to "disabled"
        /// </summary> 
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Applicable", "DataProfFeaturesLocServerIPAddr_A42333")]
        public static bool conDirectLocationRegIsAppAndEnabled(INode self)
        {
            // The IP field follows the checkbox directly: unchecked disables it.
            var node = self.GetSibling("DataProfFeaturesDirLocReg_A42332") as IBoolField;
            return node.Value;
        }
    }
}

/*
 * Rules for fields inside one conventional emergency profile, each reading sibling fields of the
 * same profile through GetSibling. An emergency type of alarm-and-call gates the MDC timing
 * fields, the MDC enable flag and the two automatic transmit modes. The chosen automatic transmit
 * mode then selects which transmit period field applies and whether the hot aux mic field applies.
 * Validity checks report a specific error code through SendInvalidError before returning false.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    [ConstraintSettingClass("ConventionalEmergencyProfiles", ConstraintLevel.cons_level_1)]
    public static class ConventionalEmergencyProfiles_Internal
    {
        [HostNode("Applicable", "CnvEmerProfMDCTxBaseTimeSec_A9514")]
        [HostNode("Applicable", "CnvEmerProfMDCEmergencyPTTIDSidetone_A7946")]
        [HostNode("Applicable", "CnvEmerProfMDCRxBaseTimesec_A8999")]
        public static bool ConEmergencyTypeisAlarmAndCall(INode self)
        {
            IListField emergencyType = self.GetSibling("CnvEmerProfGeneralEmergencyType_A7960") as IListField;
            return (emergencyType.Value == CnvEmerProfGeneralEmergencyType_A7960_Lov.ID_ALARMANDCALL.Key);
        }

        /// <summary>
        /// Checks a candidate auto transmit mode value before it is accepted: disabled always
        /// passes, hot mic and silent audio pass only under alarm-and-call, and any other value
        /// passes unchecked.
        /// </summary>
        [HostNode("Valid_ItemValue", "ConEmerProEmergencyAutoTransmitMode_A22532")]
        public static bool conEmerTypeIsAlarmAndCallValidity(INode self, string value) 
        {
            IListField emergencyType = self.GetSibling("CnvEmerProfGeneralEmergencyType_A7960") as IListField;

            if (value == ConEmerProEmergencyAutoTransmitMode_A22532_Lov.ID_DISABLED.Key) return true;

            if ((value == ConEmerProEmergencyAutoTransmitMode_A22532_Lov.ID_EMERGENCYVIASILENTAUDIO.Key) || (value == ConEmerProEmergencyAutoTransmitMode_A22532_Lov.ID_HOTMICEMERGENCY.Key))
            {
                if (emergencyType.Value != CnvEmerProfGeneralEmergencyType_A7960_Lov.ID_ALARMANDCALL.Key)
                {
                    self.SendInvalidError(CommonCPSErrorCodes.EIT_CONEMERPRO_EMERTYPE_NOTALARMANDCALL_ERR);
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Transmit period 1 belongs to the hot mic mode and period 2 to the silent audio mode, so
        /// at most one of them applies to a profile at a time.
        /// </summary>
        [HostNode("Applicable", "CnvEmerProfGeneralTxPeriodsec1_A8212")]

        public static bool conEmerTypeIsAlarmAndCallAndAutoModeIsHotMic(INode self) 
        {
            IListField emergencyType    = self.GetSibling("CnvEmerProfGeneralEmergencyType_A7960")      as IListField;
            IListField autoMode         = self.GetSibling("ConEmerProEmergencyAutoTransmitMode_A22532") as IListField;
            return ((emergencyType.Value == CnvEmerProfGeneralEmergencyType_A7960_Lov.ID_ALARMANDCALL.Key) && (autoMode.Value == ConEmerProEmergencyAutoTransmitMode_A22532_Lov.ID_HOTMICEMERGENCY.Key));
        }

        [HostNode("Applicable", "CnvEmerProfGeneralTxPeriodsec2_A9131")]
        public static bool conEmerTypeIsAlarmAndCallAndAutoModeIsSilentAudio(INode self) 
        {
            IListField emergencyType = self.GetSibling("CnvEmerProfGeneralEmergencyType_A7960") as IListField;
            IListField autoMode = self.GetSibling("ConEmerProEmergencyAutoTransmitMode_A22532") as IListField;
            return ((emergencyType.Value == CnvEmerProfGeneralEmergencyType_A7960_Lov.ID_ALARMANDCALL.Key) && (autoMode.Value == ConEmerProEmergencyAutoTransmitMode_A22532_Lov.ID_EMERGENCYVIASILENTAUDIO.Key));
        }

        /// <summary>
        /// A disabled MDC enable flag is always valid; when enabled, it needs emergency type
        /// alarm-and-call, otherwise the error is sent.
        /// </summary>
        [HostNode("Valid", "CnvEmerProfMDCEnable2_A7924")]
        public static bool ConEmerRemoMonIsInvalidWhenEnabledAndTypeisNotAlarmAndCall(INode self)
        {
            IBoolField value = self as IBoolField;
            IListField emergencyType = self.GetSibling("CnvEmerProfGeneralEmergencyType_A7960") as IListField;
            if (value.Value == false)
            {
                return true;
            }
            else if (emergencyType.Value != CnvEmerProfGeneralEmergencyType_A7960_Lov.ID_ALARMANDCALL.Key)
            {
                self.SendInvalidError(CommonCPSErrorCodes.EIT_CONEMERPRO_MDC_NOTALARMANDCALL_ERR);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Unlike the transmit period rules, the hot aux mic field depends only on the automatic
        /// transmit mode, not on the emergency type.
        /// </summary>
        [HostNode("Applicable","CnvEmerProfEmergencyHotAuxMic_A42296")]
        public static bool conAutoModeIsHotMicEmergencyForCVN(INode self)
        {
            IListField autoMode = self.GetSibling("ConEmerProEmergencyAutoTransmitMode_A22532") as IListField;
            return (autoMode.Value == ConEmerProEmergencyAutoTransmitMode_A22532_Lov.ID_HOTMICEMERGENCY.Key);
        }
    }
}

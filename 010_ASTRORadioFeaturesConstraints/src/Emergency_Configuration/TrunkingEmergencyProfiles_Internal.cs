/*
 * Rules among fields within one trunking emergency profile. Emergency operation, revert PTT ID and
 * console acknowledgement together gate the automatic transmit modes. Hot mic and silent audio
 * need alarm-and-call, revert PTT ID on and console acknowledgement off, and the same conditions
 * decide whether transmit period 1 or 2 applies. Console acknowledgement itself applies only for
 * operations that include an alarm, and the hot aux mic field follows the transmit mode alone.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    [ConstraintSettingClass("TrunkingEmergencyProfiles", ConstraintLevel.cons_level_1)]
    public static class TrunkingEmergencyProfiles_Internal
    {
        /// <summary>
        /// Applies for alarm-only or alarm-and-call; call-only or any other operation hides it.
        /// </summary>
        [HostNode("Applicable", "TrkEmerProfGeneralConsoleAckRequired_A7712")]
        public static bool ConEmerAlarmIsEnabled(INode self)
        {
            IListField emerOption                   = self.GetSibling("TrkEmerProfGeneralEmergencyOperation_A7926") as IListField;
            return ((emerOption.Value == TrkEmerProfGeneralEmergencyOperation_A7926_Lov.ID_ALARMONLY.Key) || (emerOption.Value == TrkEmerProfGeneralEmergencyOperation_A7926_Lov.ID_ALARMANDCALL.Key));
        }

        /// <summary>
        /// Period 1 pairs with hot mic and period 2 with silent audio. The remaining three
        /// conditions are the same ones conAutoTransmitModeIsValid enforces, so a mode that passes
        /// validation also has its period field applicable.
        /// </summary>
        [HostNode("Applicable", "TrkEmerProfGeneralTxPeriodsec1_A7939")]
        public static bool conAutoTransmitModeIsHotMicEmergency(INode self)
        {
            IListField autoMode         = self.GetSibling("TrkEmerProEmergencyAutoTransmitMode_A22567") as IListField;
            IListField emerOption       = self.GetSibling("TrkEmerProfGeneralEmergencyOperation_A7926") as IListField;
            IBoolField revertPttId      = self.GetSibling("TrkEmerProfGeneralRevertPTTID_A12642") as IBoolField;
            IBoolField consoleAck       = self.GetSibling("TrkEmerProfGeneralConsoleAckRequired_A7712") as IBoolField;
            return ((autoMode.Value == TrkEmerProEmergencyAutoTransmitMode_A22567_Lov.ID_HOTMICEMERGENCY.Key) 
                && (emerOption.Value == TrkEmerProfGeneralEmergencyOperation_A7926_Lov.ID_ALARMANDCALL.Key) && (revertPttId.Value == true)
                && (consoleAck.Value == false));
        }

        
        [HostNode("Applicable", "TrkEmerProfGeneralTxPeriodsec2_A9132")]
        public static bool conAutoTransmitModeIsEmerViaSilentAudio(INode self)
        {
            IListField autoMode = self.GetSibling("TrkEmerProEmergencyAutoTransmitMode_A22567") as IListField;
            IListField emerOption = self.GetSibling("TrkEmerProfGeneralEmergencyOperation_A7926") as IListField;
            IBoolField revertPttId = self.GetSibling("TrkEmerProfGeneralRevertPTTID_A12642") as IBoolField;
            IBoolField consoleAck = self.GetSibling("TrkEmerProfGeneralConsoleAckRequired_A7712") as IBoolField;
            return ((autoMode.Value == TrkEmerProEmergencyAutoTransmitMode_A22567_Lov.ID_EMERGENCYVIASILENTAUDIO.Key)
                && (emerOption.Value == TrkEmerProfGeneralEmergencyOperation_A7926_Lov.ID_ALARMANDCALL.Key) && (revertPttId.Value == true)
                && (consoleAck.Value == false));
        }

        /// <summary>
        /// Disabled always passes; hot mic or silent audio fail if any of the three conditions is
        /// broken, and any other mode value passes unchecked.
        /// </summary>
        [HostNode("Valid_ItemValue", "TrkEmerProEmergencyAutoTransmitMode_A22567")]
        public static bool conAutoTransmitModeIsValid(INode self, string value) 
        {
            IListField emerOption = self.GetSibling("TrkEmerProfGeneralEmergencyOperation_A7926") as IListField;
            IBoolField revertPtt = self.GetSibling("TrkEmerProfGeneralRevertPTTID_A12642") as IBoolField;
            IBoolField consoleAck = self.GetSibling("TrkEmerProfGeneralConsoleAckRequired_A7712") as IBoolField;

            if (value == TrkEmerProEmergencyAutoTransmitMode_A22567_Lov.ID_DISABLED.Key) return true;

            if ((value == TrkEmerProEmergencyAutoTransmitMode_A22567_Lov.ID_HOTMICEMERGENCY.Key) || (value == TrkEmerProEmergencyAutoTransmitMode_A22567_Lov.ID_EMERGENCYVIASILENTAUDIO.Key) )
            {
                // Example: alarm-and-call with revert PTT ID on but console acknowledgement on
                // rejects hot mic; turning console acknowledgement off makes it valid.
                if ((emerOption.Value != TrkEmerProfGeneralEmergencyOperation_A7926_Lov.ID_ALARMANDCALL.Key) || (revertPtt.Value == false) || (consoleAck.Value == true))
                {
                    self.SendInvalidError(CommonCPSErrorCodes.EIT_TRKEMERPRO_AUTOMATICTRANSMITMODE_INVALID);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Unlike the period rules, this depends on the mode only, so a hot mic value left in place
        /// after the other conditions change still keeps this field applicable.
        /// </summary>
        [HostNode("Applicable", "TrkEmerProfEmergencyHotAuxMic_A42300")]
        public static bool conAutoModeIsHotMicEmergencyForTRK(INode self)
        {
            IListField autoMode = self.GetSibling("TrkEmerProEmergencyAutoTransmitMode_A22567") as IListField;
            return (autoMode.Value == TrkEmerProEmergencyAutoTransmitMode_A22567_Lov.ID_HOTMICEMERGENCY.Key);
        }
    }
}

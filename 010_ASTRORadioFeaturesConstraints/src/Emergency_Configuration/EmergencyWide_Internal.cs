/*
 * Rules among fields of the EmergencyWide record, all read through sibling lookups. The man-down
 * trigger gates the granularity and alert timer fields, and granularity drives the derived
 * TriggedByManDown flag that the tone list rules read. Silent alarm and emergency call receive
 * exclude each other's applicability. Silent alarm, unmute option and suppression of emergency
 * call indications are tied together by applicability and validity rules.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using  Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    [ConstraintSettingClass("EmergencyWide", ConstraintLevel.cons_level_1)]
    public static class EmergencyWide_Internal
    {
        [HostNode("Applicable", "ManDownConfigurabilityGranularityLevel_42057")]
        [HostNode("Applicable", "EmerWideManDownPreAlertTimer_A40003")]
        [HostNode("Applicable", "EmerWideManDownPostAlertTimer_A40004")]
        [HostNode("Applicable", "EmerWidePostAlertTone_A41191")]
        public static bool ConManDownTriggerIsNotDisabled(INode self)
        {
            IListField triggerType = self.GetSibling("EmerWideManDownTrigger_A40001") as IListField;
            return ((triggerType.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key));
        }

        /// <summary>
        /// Keeps TriggedByManDown equal to whether granularity is per emergency profile, without
        /// regard to the trigger; the flag is only applicable when the trigger is also not
        /// disabled.
        /// </summary>
        [HostNode("PassiveValueSetter", "TriggedByManDown_42135")]
        public static void conSetTriggedByManDownValue(INode self)
        {
            IBoolField triggedByManDown                 = self as IBoolField;
            IListField granularity                      = self.GetSibling("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            if (granularity.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key)
            {
                triggedByManDown.Value = true;
            }
            else
            {
                triggedByManDown.Value = false; 
            }
        }

        [HostNode("Applicable", "TriggedByManDown_42135")]
        public static bool ConPerEmerProfIsSelected(INode self) 
        {
            IListField triggerType = self.GetSibling("EmerWideManDownTrigger_A40001") as IListField;
            IListField granularity = self.GetSibling("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            return ( ( (triggerType.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key)) && (granularity.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key));
        }



        /// <summary>
        /// Together with conRXIndIsDisabled, this makes silent alarm and emergency call receive
        /// mutually exclusive in applicability: whichever is on hides the other.
        /// </summary>
        [HostNode("Applicable", "EmerWideGeneralEmergencyCallReceive_A7937")]
        public static bool ConEmerSilentAlarmIsDisabled(INode self)
        {
            IBoolField silentAlarm = self.GetSibling("EmerWideGeneralSilentAlarm_A9130") as IBoolField;
            return !silentAlarm.Value;
        }

        /// <summary>
        /// Fails only when the unmute option is off while suppression of emergency call indications
        /// is on; every other pairing is valid.
        /// </summary>
        [HostNode("Valid", "EmerWideGeneralUnmuteOption_A9598")]
        public static bool ConUnmuteOptionValid(INode self)
        {
            IBoolField unmuteOption             = self as IBoolField;
            IBoolField disableEmerCallInd       = self.GetSibling("EmerWideGeneralSuppressEmergencyCall_A42142") as IBoolField  ;
            if (!unmuteOption.Value && disableEmerCallInd.Value)
            {
                self.SendInvalidError(CommonCPSErrorCodes.EIT_CONEMERWIDE_UNMUTEOPTION_ONLYWHENGROUPDICABLED);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The second operand is the suppression field's own value, so once suppression is on it
        /// stays applicable even if silent alarm is turned off; for example, silent alarm false and
        /// suppression true still gives applicable.
        /// </summary>
        [HostNode("Applicable", "EmerWideGeneralSuppressEmergencyCall_A42142")]
        public static bool DisableEmergencyCallIndicationsApplicable(INode self) 
        {
            IBoolField silentAlarm          = self.GetSibling("EmerWideGeneralSilentAlarm_A9130") as IBoolField;
            IBoolField unmute               = self as IBoolField;
            return ( silentAlarm.Value || unmute.Value );
        }

        [HostNode("Applicable", "EmerWideGeneralSilentAlarm_A9130")]
        public static bool conRXIndIsDisabled(INode self)
        {
            IBoolField emerCallReceive          = self.GetSibling("EmerWideGeneralEmergencyCallReceive_A7937") as IBoolField;
            return !emerCallReceive.Value;
        }

        /// <summary>
        /// The unmute option applies only while silent alarm is on.
        /// </summary>
        [HostNode("Applicable", "EmerWideGeneralUnmuteOption_A9598")]
        public static bool ConSilientAlarmEnabled(INode self)
        {
            IBoolField emerAudioDisable                 = self.GetSibling("EmerWideGeneralSilentAlarm_A9130") as IBoolField;
            return ( (emerAudioDisable.Value == true));
        }
    }
}

/*
 * Trunking emergency profile rules that read the first EmergencyWide record. One rejects the
 * call-only emergency operation while silent alarm is on. The other makes the per-profile man-down
 * enable applicable only when man-down triggering is not disabled and granularity is per emergency
 * profile.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    [ConstraintSettingClass("TrunkingEmergencyProfiles", ConstraintLevel.cons_level_3)]
    public static class TrunkingEmergencyProfiles_External
    {
        [ReferSet("EmergencyWide")]
        [HostNode("Valid_ItemValue", "TrkEmerProfGeneralEmergencyOperation_A7926")]
        public static bool conEmergencyOpCallOnly(INode self, string value)
        {
            IRecord record = self.GetRecSetOfTopLevel("EmergencyWide")[0];
            // When the first entry is null, the check is skipped and the value is accepted.
            if (record != null)
            {
                IBoolField silentAlarm = record.GetField("EmerWideGeneralSilentAlarm_A9130") as IBoolField;

                // Example: call-only with silent alarm off passes; alarm-only passes regardless of
                // silent alarm.
                if ((value == TrkEmerProfGeneralEmergencyOperation_A7926_Lov.ID_CALLONLY.Key) && silentAlarm.Value)
                {
                    self.SendInvalidError(CommonCPSErrorCodes.EIT_TRKEMERPRO_EMEROP_CALLONLY_ERR);
                    return false;
                }
            }
            return true;
        }


        [ReferSet("EmergencyWide")]
        [HostNode("Applicable", "TrkPerManDownEnable_42039")]
        public static bool ConPerEmerProfIsSelected(INode self)
        {
            IRecord r = self.GetRecSetOfTopLevel("EmergencyWide")[0];
            IListField triggerType = r.GetField("EmerWideManDownTrigger_A40001") as IListField;
            IListField granularity = r.GetField("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            return (triggerType.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key && granularity.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key);
        }
        
    }
}

/*
 * Rejects a tone period of 1 to 4 seconds with an error code and accepts 0 and any value of 5 or
 * more; for example 3 fails, while 0 and 5 pass.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    [ConstraintSettingClass("ConventionalEmergencyToneList", ConstraintLevel.cons_level_1)]
    public static class ConventionalEmergencyToneList_Internal
    {
        [HostNode("Valid", "EmerTonePeriodSec_42048")]
        [ReferSet("ConventionalEmergencyProfiles")]
        public static bool conTonePeriodInvalid(INode self)
        {
            IIntegerField periodValue = self as IIntegerField;

            // Values below 0 also pass, since only this closed range is checked.
            if (periodValue.Value >= 1 && periodValue.Value <= 4)
            {
                self.SendInvalidError(CommonCPSErrorCodes.EIT_CONEMERTONELIST_TONEPERIOD_INVALID_ERR); 
                return false;
            }
            return true;
        }

    }
}

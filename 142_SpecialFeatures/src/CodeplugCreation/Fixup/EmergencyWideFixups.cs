/*
 * Writes 1 into the man-down motionless sensitivity of the first emergency-wide record,
 * overwriting whatever the codeplug held, whenever that record contains a man-down section.
 */
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class EmergencyWideFixups
    {
        public static void ResetMotionSensitivityDefaultValue()
        {
            ManDown manDownFeature = (FeatureManager.GetFeature(FeatureID.EMERGENCYWIDE) as EmergencyWideRecset)[0][FeatureID.MAN_DOWN_FEATURE] as ManDown;
            if (manDownFeature != null)
            {
                manDownFeature.EmerWideManDownMotionlessSensitivity_A40002.SetValue(1);
            }
        }
    }
}

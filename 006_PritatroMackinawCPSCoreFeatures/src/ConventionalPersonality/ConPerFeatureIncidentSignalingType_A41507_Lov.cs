/*
 * Four consecutive codes from 0 to 3, with Disabled as the zero value and no member above 3.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class ConPerFeatureIncidentSignalingType_A41507_Lov
    {
        public const int Disabled = 0;
        public const int TacticalPublicSafety = 1;
        public const int PersonnelAccountability = 2;
        public const int PersonnelAccountabilityWithMDC = 3;
    }
}

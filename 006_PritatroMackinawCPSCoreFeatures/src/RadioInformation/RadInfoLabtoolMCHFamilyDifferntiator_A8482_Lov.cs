/*
 * Family codes are 2, 3 and 5; no member has 0, 1 or 4.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public static class RadInfoLabtoolMCHFamilyDifferntiator_A8482_Lov
    {
        public const int Mantaray = 2;
        public const int Odyssey = 3;
        public const int EnhancedOdyssey = 5;
    }

}

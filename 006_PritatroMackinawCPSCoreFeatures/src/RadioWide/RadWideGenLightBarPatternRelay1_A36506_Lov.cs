/*
 * Relay 1 pattern codes; note that Off is 3, not 0, and CurrentState takes 0.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideGenLightBarPatternRelay1_A36506_Lov
    {
        public const int CurrentState = 0;
        public const int OnShared = 1;
        public const int On = 2;
        public const int Off = 3;
    }

}

/*
 * Relay 10 pattern codes, shared by every relay class: CurrentState 0, OnShared 1, On 2, Off 3.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideGenLightBarPatternRelay10_A36516_Lov
    {
        public const int CurrentState = 0;
        public const int OnShared = 1;
        public const int On = 2;
        public const int Off = 3;
    }

}

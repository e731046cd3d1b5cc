/*
 * Relay 7 pattern codes, identical to the other relays: CurrentState 0 through Off 3.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideGenLightBarPatternRelay7_A36512_Lov
    {
        public const int CurrentState = 0;
        public const int OnShared = 1;
        public const int On = 2;
        public const int Off = 3;
    }

}

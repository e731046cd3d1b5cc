/*
 * Rotary alert codes: None is 0, ElecStop is 1 and RolloverAlert is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadProfAlertTonesRotaryAlert_A8983_Lov
    {
        public const int None = 0;
        public const int ElecStop = 1;
        public const int RolloverAlert = 2;
    }

}

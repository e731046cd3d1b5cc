/*
 * Volume-control lockout codes, matching the channel set: None 0, LockAccOnly 1, LockRadioOnly 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_Lov
    {
        public const int None = 0;
        public const int LockAccOnly = 1;
        public const int LockRadioOnly = 2;
    }

}

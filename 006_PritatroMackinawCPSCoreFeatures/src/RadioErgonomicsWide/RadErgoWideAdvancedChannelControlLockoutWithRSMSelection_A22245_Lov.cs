/*
 * Channel-control lockout codes: None 0, LockAccOnly 1 and LockRadioOnly 2, the same as the volume
 * set.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_Lov
    {
        public const int None = 0;
        public const int LockAccOnly = 1;
        public const int LockRadioOnly = 2;
    }

}

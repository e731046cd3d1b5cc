/*
 * Logical switch 2 codes: the two low-power states are 0 and 1, and Blank is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideAdvancedLogicalSwitch2_A7756_Lov
    {
        public const int LowPowerOpen = 0;
        public const int LowPowerClosed = 1;
        public const int Blank = 2;
    }

}

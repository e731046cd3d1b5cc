/*
 * Siren operation codes are 0, 2 and 3; no member uses 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWidePASirenSirenOperation_A9139_Lov
    {
        public const int Disabled = 0;
        public const int SirenPA = 2;
        public const int PAOnly = 3;
    }

}

/*
 * State after reset: LastState is 0 and Off is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWidePASirenSirenPAAfterReset_A9140_Lov
    {
        public const int LastState = 0;
        public const int Off = 1;
    }

}

/*
 * RF modem codes: Disabled is 0 and APCOProject25Mode is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideAdvancedRFModem_A8972_Lov
    {
        public const int Disabled = 0;
        public const int APCOProject25Mode = 1;
    }

}

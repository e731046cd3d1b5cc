/*
 * Low-battery alert codes: Standard is 0 and EarlyWarning is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideAdvancedSmartLowBatteryAlert_A9165_Lov
    {
        public const int Standard = 0;
        public const int EarlyWarning = 1;
    }

}

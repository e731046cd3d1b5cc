/*
 * Cable configuration codes: four-wire RS232 is 0, and two-wire RS232 with PTT and HUB is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideFeaturesAccessoryCableConfiguration_41997_Lov
    {
        public const int P_4WireRS232 = 0;
        public const int P_2WireRS232withPTTandHUB = 1;
    }

}

/*
 * Aux transmit sensitivity codes: 80 mV is 0 and 300 mV is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class AdvancedAuxTransmitSensitivity_A7530_Lov
    {
        public const int P_80mV = 0;
        public const int P_300mV = 1;
    }

}

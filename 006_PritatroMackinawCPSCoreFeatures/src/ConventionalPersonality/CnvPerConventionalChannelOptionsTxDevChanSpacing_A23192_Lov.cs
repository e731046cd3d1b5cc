/*
 * Three codes that are neither consecutive nor in declaration order; 12851 is the smallest though
 * it is declared last.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov
    {
        public const int P_4kHz20kHz = 20497;
        
        public const int P_5kHz25kHz = 25634;
        
        public const int P_25kHz125kHz = 12851;
    }
}

/*
 * Four codes; All is 7 rather than Rx|Tx (3), so it is not the bitwise combination of those two.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov
    {
        public const int Disabled = 0;
        
        public const int Rx = 1;
        
        public const int Tx = 2;
        
        public const int All = 7;
    }
}

/*
 * Uses the same three values as the TA squelch type list, 0, 2 and 3, with no member for 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov
    {
        public const int Disabled = 0;
        
        public const int PL = 2;
        
        public const int DPL = 3;
    }
}

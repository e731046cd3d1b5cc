/*
 * Three squelch-type codes, 0, 2 and 3; value 1 is skipped and matches no member.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerConventionalChannelOptionsTASquelchType_A9265_Lov
    {
        public const int Disabled = 0;
        
        public const int PL = 2;
        
        public const int DPL = 3;
    }
}

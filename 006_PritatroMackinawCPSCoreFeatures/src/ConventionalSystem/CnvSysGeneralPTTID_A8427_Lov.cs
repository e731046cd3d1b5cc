/*
 * Four codes from 0 to 3, where Both at 3 equals LeadingEdge|TrailingEdge (1|2).
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysGeneralPTTID_A8427_Lov
    {
        public const int None = 0;
        public const int LeadingEdge = 1;
        public const int TrailingEdge = 2;
        public const int Both = 3;
    }
}

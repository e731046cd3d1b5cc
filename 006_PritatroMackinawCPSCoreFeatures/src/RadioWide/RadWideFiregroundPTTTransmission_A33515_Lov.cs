/*
 * PTT edge codes where Both at 3 equals LeadingEdge at 2 plus TrailingEdge at 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideFiregroundPTTTransmission_A33515_Lov
    {
        public const int None = 0;
        public const int LeadingEdge = 2;
        public const int TrailingEdge = 1;
        public const int Both = 3;
    }

}

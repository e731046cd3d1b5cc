/*
 * Nine sparse codes from 32 to 153, listed out of numeric order; Disabled is 38 rather than 0, so
 * a zero-initialized value matches no member here.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerOneTouchFeature_A19662_Lov
    {
        public const int Disabled = 38;
        public const int Phone = 32;
        public const int SelectCall = 36;
        public const int CallAlert = 37;
        public const int Status = 43;
        public const int Message = 44;
        public const int RAB1 = 109;
        public const int RAB2 = 110;
        public const int RTT = 153;
    }
}

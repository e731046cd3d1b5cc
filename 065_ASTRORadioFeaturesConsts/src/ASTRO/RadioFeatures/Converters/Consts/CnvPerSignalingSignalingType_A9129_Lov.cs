/*
 * Integer codes for signaling type, where MDC is 4 rather than 1.
 */
namespace ASTRO.RadioFeatures.Converters.Consts
{
    public static class CnvPerSignalingSignalingType_A9129_Lov
    {
        public const int None = 0;
        public const int MDC = 4;
    }
}

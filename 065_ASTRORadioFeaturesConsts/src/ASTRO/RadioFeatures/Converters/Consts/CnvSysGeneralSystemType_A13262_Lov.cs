/*
 * Integer codes from 0 to 2 for the ASTRO, MDC and DVRS system types.
 */
namespace ASTRO.RadioFeatures.Converters.Consts
{
    public static class CnvSysGeneralSystemType_A13262_Lov
    {
        public const int ASTRO = 0;
        public const int MDC = 1;
        public const int DVRS = 2;
    }
}

/*
 * System type codes that share II = 2 with the protocol list but use ASTRO25 = 3.
 */
namespace ASTRO.RadioFeatures.Converters.Consts
{
    public static class TrkSysGeneralSystemType_A9252_Lov
    {
        public const int II = 2;
        public const int ASTRO25 = 3;
    }
}

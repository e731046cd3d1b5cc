/*
 * Protocol type codes, where ASTRO25 is 7 while the system-type list uses 3.
 */
namespace ASTRO.RadioFeatures.Converters.Consts
{
    public static class TrkPerGeneralProtocolType_A8767_Lov
    {
        public const int II = 2;
        public const int ASTRO25 = 7;
    }
}

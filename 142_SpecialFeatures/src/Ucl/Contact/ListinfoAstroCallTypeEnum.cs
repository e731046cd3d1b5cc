/*
 * Tells an individual call from a group call, implicitly 0 and 1.
 */
namespace SpecialFeatures.Ucl.Contact
{
    public enum ListinfoAstroCallTypeEnum
    {
        Individual,
        Group,
    }
}

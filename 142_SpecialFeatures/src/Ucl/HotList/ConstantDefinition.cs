/*
 * Declares one assembly-internal integer constant, 65535, in a public static class.
 */
namespace SpecialFeatures.Ucl.HotList
{
    public static class ConstantDefinition
    {
        internal const int CallIDPrependValue = 65535;
    }
}

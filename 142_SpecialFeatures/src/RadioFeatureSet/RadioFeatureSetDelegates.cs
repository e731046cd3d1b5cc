/*
 * Holds feature IDs 40 to 42 and section IDs 30 to 34 for the radio feature set and its extended
 * form. The classes are public, but the constants are internal, so only this assembly can read
 * them.
 */
namespace SpecialFeatures.RadioFeatureSet
{
    public static class RadioFeatureSetFeatureIDs
    {
        internal const int RadioFeatureSetUsedInnerFeatureID = 40;
        internal const int RadioFeatureSetFeatureID = 41;
        internal const int RadioExtendedFeatureSetFeatureID = 42;
    }

    public static class RadioFeatureSetSectionIDs
    {
        internal const int RadioFeatureSetUsedSecID = 30;
        internal const int RadioFeatureSetGeneralSecID = 31;
        internal const int RadioFeatureSetUsedInnerSectionSecID = 32;
        internal const int RadioExtendedFeatureSetSecID = 33;
        internal const int RadioExtendedFeatureSetUsedInnerSectionSecID = 34;
    }
}

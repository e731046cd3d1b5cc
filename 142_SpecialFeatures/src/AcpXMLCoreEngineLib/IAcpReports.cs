/*
 * Declares lookups that fill ref parameters with a section name, a section or a field, found by
 * feature ID with section ID and index, or by field path or name.
 */
using SeldeTro;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public interface IAcpReports
    {
        void GetFeatureSectionName(ref string sectionName, int FeatureID, int SectionID, int index);
        void GetfieldsCollection(ref IAcpFeatureSection featuresection, int FeatureID, int SectionID, int index);
        void GetfieldFromPath(ref IAcpField currentField, int FeatureID, string fieldPath);
        void GetfieldsCollectionFromName(ref IAcpField currentField, int FeatureID, int SectionID, int index, string fieldName);
    }
}

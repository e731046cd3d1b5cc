using System;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// Represents utility class for version comparator.
    /// </summary>
    public static class VersionComparator
    {
        public static int CompareVersions(string version1, string version2)
        {
            return CommonUtility.VersionComparator.CompareVersions(version1, version2, new FormatException(CommonResources.AppResources.Compare_Versions_Bad_Format));
        }
    }
}

using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the sets the rules refer to.
    /// </summary>
    [Serializable]
    public static class Set
    {
        public const string ConventionalSystem = "ConventionalSystem";
        public const string ConventionalWide = "ConventionalWide";
        public const string DataProfiles = "DataProfiles";
        public const string RadioWide = "RadioWide";
        public const string SecureWide = "SecureWide";
        public const string VirtualRadioModel = "VirtualRadioModel";
    }
}

using System;

namespace ASTRO.RadioFeatures.Consts.Codeplug
{
    /// <summary>
    /// Names of the records whose fields select keys.
    /// </summary>
    [Serializable]
    public static class KeyMgmtRecordNames
    {
        public const string ASTROConvPersonality = "ASTROConvPersonality";
        public const string ConventionalSystem = "ConventionalSystem";
        public const string DataProfiles = "DataProfiles";
    }
}

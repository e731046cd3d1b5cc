namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Ids of the sections of other features that the personality rules read (the section
        /// holding the embedded recordset, and its inner section)
        /// </summary>
        private static class SectionIDs
        {
            public const int TxFrequencySplitInner = 10094;
            public const int TxFrequencySplitInnerSection = 10095;
            public const int ScanListInner = 10132;
        }
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    public static partial class TrunkingPersonalityConstraints
    {
        /// <summary>
        /// Ids of the sections of other features that the trunking personality rules read
        /// </summary>
        private static class RadioWideIDs
        {
            public const int TxFrequencySplitFPP = 10094;
            public const int TxFreqSplitFPPInnerSection = 10095;
            public const int RxFrequencySplitFPP = 10096;
            public const int RxFreqSplitFPPInnerSection = 10097;
        }

        private static class SecureKMFProfileIDs
        {
            public const int SecureHardwareEncryptionKeyReferencesList = 10126;
            public const int SecureHardwareEncryptionKeyReferencesListInnerSection = 10127;
        }

        private static class TrunkingSystemIDs
        {
            public const int General = 10157;
            public const int SecureMultikey = 10158;
            public const int ChannelRangesMHz = 10167;
            public const int ChannelRangesMHzInnerSection = 10168;
        }
    }
}

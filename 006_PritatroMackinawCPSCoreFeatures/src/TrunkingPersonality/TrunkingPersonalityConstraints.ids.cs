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

        private static class FeatureIndex
        {
            public const int FeatRadioWide = 2045;
            public const int FeatScanList = 2057;
        }

        /// <summary>
        /// Numbers the frequency rules compare with, named by their values
        /// </summary>
        private static class MathConstants
        {
            public const int _4095 = 4095;
            public const int _30000000 = 30000000;
            public const int _39000000 = 39000000;
            public const int _45000000 = 45000000;
        }

        private static class FeatureKeys
        {
            public const int SecureWide = 2021;
            public const int RadioWide = 2045;
        }

        private static class RadioWideSections
        {
            public const int TX_FREQ_SPLIT = 10094;
            public const int RX_FREQ_SPLIT = 10096;
        }

        private static class RadioWideInnerSections
        {
            public const int TX_FREQ_SPLIT = 10095;
            public const int RX_FREQ_SPLIT = 10097;
        }

        private static class RadioWideFPPIndex
        {
            public const int TX_Frequency_Split_FPP = 10094;
            public const int TX_Frequency_Split_FPP_inner = 10095;
            public const int RX_Frequency_Split_FPP = 10096;
            public const int RX_Frequency_Split_FPP_inner = 10097;
        }

        private static class SecureWideSections
        {
            public const int ENCRYPTION_KEY_LIST = 10040;
        }

        private static class TrunkingSystemSections
        {
            public const int TRK_SYS_ASTRO25_CH_INFO_RX = 10160;
            public const int TRK_SYS_OBT_CH_ASGN = 10167;
        }

        private static class TrunkingSystemInnerSections
        {
            public const int TRK_SYS_ASTRO25_CH_INFO_RX = 10161;
            public const int TRK_SYS_OBT_CH_ASGN = 10168;
        }
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    /// <summary>
    /// Ids of the features (their recordsets' Id) and sections that the KMF profile rules read
    /// </summary>
    internal static class Feature
    {
        public const int SecureWide = 2021;
        public const int ConventionalSystemRecset = 2053;
        public const int DataProfilesRecset = 2054;
        public const int ConventionalPersonality = 2059;
        public const int ASTROTalkgroupListRecset = 2062;
        public const int TrunkingSystemRecset = 2064;
        public const int TrunkingPersonalityRecset = 2072;
        public const int EnhancedDataPortList = 4148;

        // The rules read the KMF profiles' recordset under this name
        public const int SecureKMFProfileGeneral = 2055;

        // Sections
        public const int ConventionalSystemGeneral = 10118;
        public const int SecureKMFProfileHardwareKeyReferenceListInnerSection = 10127;
        public const int Secure = 10142;
        public const int ConventionalPersonalitysignaling = 10144;
        public const int TalkGroupList = 10152;
        public const int TalkGroupTableInner = 10153;
        public const int TrunkingSystemSecureMultikey = 10158;
        public const int TrunkingPersonalityAnnouncementGroup = 10176;
        public const int TrunkingPersonalityGeneral = 10178;
        public const int TrunkingPersonalityTalkgroup = 10179;
        public const int TalkGroupInnerSection = 10180;
        public const int DVRS = 10642;
        public const int ConventionalSystemSecure = 10644;
        public const int SecProfileIndependMultikeyListInnerSection = 10882;
    }
}

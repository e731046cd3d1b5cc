namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    /// <summary>
    /// Ids of the ASTRO talkgroup list's sections, as the sections give them
    /// </summary>
    public enum ASTROTalkgroupListEmbeddedRecsetEnum
    {
        General = 10151,
        TalkgroupList = 10152,
    }

    /// <summary>
    /// The secure wide section that holds the encryption key list
    /// </summary>
    internal enum SecureWideEmbeddedRecset
    {
        EncryptionKeyList = 10040,
    }

    /// <summary>
    /// The inner section of a KMF profile's hardware encryption key references list
    /// </summary>
    internal enum SecureHardwareEncryptionKeyReferencesListEnum
    {
        SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194 = 10127,
    }

    /// <summary>
    /// Ids of the conventional personality's sections that the talkgroup list rules read
    /// </summary>
    internal enum ConventionalChannelEmbeddedRecsetEnum
    {
        Signaling = 10144,
        FrequencyOptions = 10148,
    }

    /// <summary>
    /// The inner section of a frequency option, which holds its ASTRO talkgroup
    /// </summary>
    internal enum FrequencyOptionsInnerEnum
    {
        ASTROTalkgroup = 10149,
    }
}

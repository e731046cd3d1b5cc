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
}

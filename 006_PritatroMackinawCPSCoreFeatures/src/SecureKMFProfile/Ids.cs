namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    /// <summary>
    /// Ids of the hardware key reference list section and of its inner section
    /// </summary>
    internal enum Ids
    {
        _SecKMFProfSecureHardwareEncryptionKeyReferencesList = 10126,
        _SecureHardwareEncryptionKeyReferencesListInnerSection = 10127,
    }

    /// <summary>
    /// Ids of the KMF profile's sections that other features' rules read
    /// </summary>
    internal enum SecKmfProfileFieldEnum
    {
        SecureHardwareEncryptionKeyReferencesList = 10126,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// Ids of the encryption key list section and of its inner section
    /// </summary>
    internal enum Ids
    {
        _EncryptionKeyList = 10040,
        _EncryptionKeyListInnerSection = 10041,
    }
}

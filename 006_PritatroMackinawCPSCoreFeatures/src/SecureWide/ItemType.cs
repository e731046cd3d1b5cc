namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// Ids of the Secure Wide feature and of its sections, as they set them.
    /// </summary>
    public enum ItemType
    {
        SECUREWIDE = 2021,
        LABTOOL = 10039,
        ENCRYPTIONKEYLIST = 10040,
        ASTROOTAR = 10042,
        GENERAL = 10043,
        MULTIKEY = 10044,
        MDCOTAR = 0x273D,
        FEATURES = 10046
    }
}

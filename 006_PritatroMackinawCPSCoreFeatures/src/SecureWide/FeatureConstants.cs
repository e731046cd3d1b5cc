namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// Ids of the features (their recordsets' Id) that the key list reads
    /// </summary>
    internal static class FeatureConstants
    {
        public const int ID_SECUREWIDE = 2021;
        public const int ID_SECUREKMFPROFILE = 2055;
    }
}

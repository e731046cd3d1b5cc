namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// Ids of the features (their recordsets' Id) that the secure rules read
    /// </summary>
    internal static class FeatureElement
    {
        public const int SecureWide = 2021;
        public const int Switches = 2038;
        public const int SecureKMFProfile = 2055;
        public const int TrunkingSystemId = 2064;
    }
}

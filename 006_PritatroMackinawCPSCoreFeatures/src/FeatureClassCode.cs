namespace Pritatro.MackinawCPS.CoreFeatures
{
    /// <summary>
    /// A feature's or a feature section's id under the name the rules use; the features' own ids
    /// (FeatureIDs; DVRS profiles 4143, scan list members 10132) give the values, not the numbers
    /// in the names. The features' FeatureCode classes hold their sections' ids the same way.
    /// </summary>
    public sealed class FeatureClassCode
    {
        public static readonly FeatureClassCode F2045_RadioWide = new FeatureClassCode(FeatureIDs.RadioWide);
        public static readonly FeatureClassCode F2049_RadioInformation = new FeatureClassCode(FeatureIDs.RadioInformation);
        public static readonly FeatureClassCode F2053_DVRSProfiles = new FeatureClassCode(4143);
        public static readonly FeatureClassCode F2055_SecureKMFProfile = new FeatureClassCode(FeatureIDs.SecureKMFProfile);
        public static readonly FeatureClassCode F2057_ScanList = new FeatureClassCode(FeatureIDs.ScanList);
        public static readonly FeatureClassCode F4142_DVRSWide = new FeatureClassCode(FeatureIDs.DVRSWIDE);

        internal FeatureClassCode(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }
    }
}

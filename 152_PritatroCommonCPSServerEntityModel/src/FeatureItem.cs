namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One feature granted by a licence server response. The vendor string holds "RID=" and the
    /// activation ID it was granted by.
    /// </summary>
    public class FeatureItem
    {
        public string featureName;
        public string featureVersion;
        public int featureCount;
        public string expirationDate;
        public bool isPermanent;
        public bool isUnlimited;
        public string vendorString;
        public string notice;
    }
}

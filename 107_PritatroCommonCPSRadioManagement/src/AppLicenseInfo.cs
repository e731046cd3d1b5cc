/*
 * Holds one application license feature's details as settable properties with no logic of its own.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public class AppLicenseInfo
    {
        public string FeatureName { set; get; }
        public string RawFeatureCode { set; get; }
        public AppLicenseType FeatureType { set; get; }
        public string Status { set; get; }
        public int RadioCapacity { set; get; }
        public int UsedRadioCount { set; get; }
        public string Comments { set; get; }
        /// <summary>
        /// Nullable, so a feature can carry no region at all; null is the default.
        /// </summary>
        public RegionName? Region { set; get; }
        public ApplicationFeatureSummary AppFeatureSummary { set; get; }
    }
}

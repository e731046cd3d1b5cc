/*
 * A handler receives FeatureNameTag and fills LocalizedFeatureName; both are set after the
 * parameterless constructor runs.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public class GetLocalizedFeatureNameArgs : EventArgs
    {
        public int FeatureNameTag { get; set; }
        public string LocalizedFeatureName { get; set; }
        public GetLocalizedFeatureNameArgs() { }
    }
}

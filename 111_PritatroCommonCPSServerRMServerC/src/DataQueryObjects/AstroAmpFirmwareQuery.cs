/*
 * Carries filter criteria for a firmware package lookup: three version or model strings plus two
 * boolean flags that narrow the match.
 */
using System;

namespace Pritatro.CommonCPS.Server.RMServerContract.DataQueryObjects
{
    [Serializable]
    public class AstroAmpFirmwareQuery
    {
        public String PackageVersion { get; set; }
        public String TargetModel { get; set; }
        public String BPSoftwareVersion { get; set; }

        public bool ExcludeDifferentialPackages { get; set; }
        public bool GetOnlyEqualPackageVersion { get; set; }
    }
}

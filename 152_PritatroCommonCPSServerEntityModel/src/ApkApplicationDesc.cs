using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// An application (APK) that a configuration installs on the radio.
    /// </summary>
    public class ApkApplicationDesc
    {
        public Guid Uuid { get; set; }

        public string PackageName { get; set; }

        public string PackageLabel { get; set; }

        public string PackageVersion { get; set; }

        public int PackageVersionCode { get; set; }

        public long PackageSize { get; set; }
    }
}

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

        public int PackageVersionCode { get; set; }
    }
}

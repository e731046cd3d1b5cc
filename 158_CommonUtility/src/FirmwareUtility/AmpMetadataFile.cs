namespace CommonUtility.FirmwareUtility
{
    /// <summary>
    /// What the metadata file of an APX Next (AMP) firmware package tells: the kind of OTA
    /// package, the builds it goes from and to, its baseband firmware, target device and release.
    /// </summary>
    public class AmpMetadataFile
    {
        public string OtaPackage { get; set; }

        public string PreBuildIncremental { get; set; }

        public string PostBuildIncremental { get; set; }

        public string PostTimestamp { get; set; }

        public string BpFirmware { get; set; }

        public string TargetDevice { get; set; }

        public string TargetRelease { get; set; }

        public string TargetReleaseType { get; set; }
    }
}

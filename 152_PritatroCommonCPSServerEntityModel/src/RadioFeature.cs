namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A licensed feature of a radio: which feature it is (FeatureName, the feature code), how it
    /// is licensed and its states (2: not activated, 8: activated).
    /// </summary>
    public partial class RadioFeature
    {
        public int FeatureName { get; set; }

        public int FeatureType { get; set; }

        public int CurrentStatus { get; set; }

        public int WorkingStatus { get; set; }

        public int DisplayStatus { get; set; }

        public int LicenseFrom { get; set; }

        public string ModelNumber { get; set; }

        public string ProductIdentifier { get; set; }

        public string IMEI { get; set; }

        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Where a radio's licence came from.
    /// </summary>
    public enum LicenseFrom
    {
        ByCFS,
        FromRadioOrWeb,
        // A PCR licence assigned to a radio on the programming cable (091).
        PhysicalProgrammingCable
    }

    /// <summary>
    /// The kind of feature code a radio feature carries.
    /// </summary>
    public enum FeatureIdentifierType
    {
        TELTERAFeatureIdentifier
    }
}

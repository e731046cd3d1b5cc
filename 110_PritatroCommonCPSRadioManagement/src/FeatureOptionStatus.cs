namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A feature of a radio with its status, as the mismatch dialog and the radio's feature list
    /// show it.
    /// </summary>
    public class FeatureOptionStatus
    {
        public string FeatureName { get; set; }

        public string FeatureStatus { get; set; }

        /// <summary>
        /// Whether the radio lacks the feature that its configuration uses, so the mismatch has to
        /// be fixed.
        /// </summary>
        public bool IsMismatchNeedFix { get; set; }
    }
}

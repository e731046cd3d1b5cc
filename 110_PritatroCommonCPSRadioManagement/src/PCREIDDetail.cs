namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// An EID detail of a PCR licence: the feature it entitles, by its name tag and display name.
    /// </summary>
    public class PCREIDDetail : EIDDetail
    {
        public string FeatureNameTag { get; set; }

        public string FeatureDisplayName { get; set; }
    }
}

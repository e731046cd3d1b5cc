namespace Pritatro.CommonCPS.RadioManagement.UIModels.CPS.RadioIdentity
{
    /// <summary>
    /// Radio identity feature type
    /// </summary>
    public enum RadioIdentityFeatureType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Wave feature
        /// </summary>
        Wave = 1,

        /// <summary>
        /// 5 tone
        /// </summary>
        FiveTone = 2,

        /// <summary>
        /// WAVE on Cloud
        /// </summary>
        WaveOnCloud = 3
    }
}

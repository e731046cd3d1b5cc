namespace Pritatro.CommonCPS.RadioManagement
{
    /// <summary>
    /// The kind of licensed feature a radio-licence view lists; the server takes it as an int,
    /// 0 for all of them.
    /// </summary>
    public enum FeatureType
    {
        ALL = 0,
        RadioFeature
    }
}

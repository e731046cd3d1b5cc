namespace Pritatro.CommonCPS.RadioManagement
{
    /// <summary>
    /// What a licence view does with the licences it lists. The capacity licence views pass View
    /// as the server's feature type, 0: every kind of feature (FeatureType.ALL).
    /// </summary>
    public enum SecurityOperation
    {
        View = FeatureType.ALL
    }
}

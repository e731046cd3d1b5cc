namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide
{
    /// <summary>
    /// The scan wide feature's id, as its recordset gives it
    /// </summary>
    public enum eFeatureID
    {
        FeatureID_ScanWide = 2023,
    }
}

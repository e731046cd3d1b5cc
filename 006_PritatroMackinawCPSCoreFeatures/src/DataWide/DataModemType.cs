namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// Stored values of the external data modem type (DataWideExternalDataModemType_42843:
    /// Disabled, VML, AirLink, MG90, Cradlepoint, approved modem). GO10, VZ10 and WLF10 are no
    /// entries of the list: their values lie outside it.
    /// </summary>
    public enum DataModemType
    {
        None = 0,
        VML = 1,
        Airlink = 2,
        GO10 = -1,
        VZ10 = -2,
        WLF10 = -3,
    }
}

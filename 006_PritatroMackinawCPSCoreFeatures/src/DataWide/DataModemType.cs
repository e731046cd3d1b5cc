namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// Stored values of the external data modem type (DataWideExternalDataModemType_42843:
    /// Disabled, VML, AirLink, MG90, Cradlepoint, approved modem, the generic device). GO10, VZ10,
    /// WLF10, Blueroox and Airspan are no entries of the list: their values lie outside it.
    /// </summary>
    public enum DataModemType
    {
        None = 0,
        VML = 1,
        Airlink = 2,
        Cradlepoint = 4,
        GenericDevice = 5,
        GO10 = -1,
        VZ10 = -2,
        WLF10 = -3,
        Blueroox = -4,
        Airspan = -5,
    }
}

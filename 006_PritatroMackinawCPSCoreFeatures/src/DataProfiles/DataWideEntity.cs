namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    /// <summary>
    /// Ids of the data-wide sections that the data profiles read
    /// </summary>
    internal enum DataWideEntity
    {
        GENERAL = 10066,
        PORTCONFIGURATION = 10632,
    }
}

using System;

namespace ASTRO.RadioFeatures.Consts.Codeplug
{
    /// <summary>
    /// Names of the zone and channel records.
    /// </summary>
    [Serializable]
    public static class ZoneControllerRecordNames
    {
        public const string AuxControlTable = "AuxControlTable";
        public const string Channel = "Channel";
    }
}

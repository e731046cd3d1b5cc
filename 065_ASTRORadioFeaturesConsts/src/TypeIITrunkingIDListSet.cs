using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for TypeIITrunkingIDList Set.
    /// </summary>
    [Serializable]
    public sealed class TypeIITrunkingIDListSet
    {
        /// <summary>
        /// SystemName
        /// </summary>
        public const string SystemName = "UclT2Trk_SystemAlias_A00017";
        /// <summary>
        /// UnitID
        /// </summary>
        public const string UnitID = "UclT2Trk_IndividualID_A00019";
        /// <summary>
        /// CustomSystemID
        /// </summary>
        public const string CustomSystemID = "UclT2Trk_CustomizedSystemID_A00021";
    }
}

using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for TypeIITrunkingHotList Set.
    /// </summary>
    [Serializable]
    public sealed class TypeIITrunkingHotListSet
    {
        /// <summary>
        /// HotListAlias
        /// </summary>
        public const string HotListAlias = "UclT2TrkHotList_HotListAlias_A00039";
    }
}

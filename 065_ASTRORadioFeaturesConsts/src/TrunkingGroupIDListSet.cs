using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for TrunkingGroupIDList Set.
    /// </summary>
    [Serializable]
    public sealed class TrunkingGroupIDListSet
    {
        /// <summary>
        /// ASTRO25DataGroupID
        /// </summary>
        public const string ASTRO25DataGroupID = "DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204";
    }
}

using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for TypeIITrunkingHotList Items.
    /// </summary>
    [Serializable]
    public sealed class TypeIITrunkingHotItemSet
    {
        /// <summary>
        /// Contact
        /// </summary>
        public const string Contact = "UclT2TrkHotList_ContactAlias_A00040";
        /// <summary>
        /// CallID
        /// </summary>
        public const string CallID = "UclT2TrkHotList_CallID_A00041";
    }
}

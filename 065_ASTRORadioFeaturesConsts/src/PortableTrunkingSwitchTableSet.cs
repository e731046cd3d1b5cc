using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for PortableTrunkingSwitchTable Set.
    /// </summary>
    [Serializable]
    public sealed class PortableTrunkingSwitchTableSet
    {
        /// <summary>
        /// PositionsQuantity
        /// </summary>
        public const string PositionsQuantity = "SwitchTrunkingSwitchTablePositionsQuantity_A21003";
        /// <summary>
        /// PositionA
        /// </summary>
        public const string PositionA = "SwitchTrunkingSwitchTablePosition1Feature_A21004";
        /// <summary>
        /// PositionB
        /// </summary>
        public const string PositionB = "SwitchTrunkingSwitchTablePosition2Feature_A21005";
        /// <summary>
        /// PositionC
        /// </summary>
        public const string PositionC = "SwitchTrunkingSwitchTablePosition3Feature_A21006";
        /// <summary>
        /// PositionD
        /// </summary>
        public const string PositionD = "SwitchTrunkingSwitchTablePosition4Feature_A21007";
        /// <summary>
        /// PositionE
        /// </summary>
        public const string PositionE = "SwitchTrunkingSwitchTablePosition5Feature_A21008";
        /// <summary>
        /// Key
        /// </summary>
        public const string Key = "SwitchTrunkingSwitchKey_A21294";
    }
}

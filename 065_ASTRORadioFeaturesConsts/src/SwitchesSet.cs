/*
 * Maps switch and rotary-control member names to their key strings as string constants. The
 * conventional position names use letters while their keys use numbers: ConcentricSwitchPositionA
 * and B take Position1 and Position2, and ToggleSwitchPositionA, B and C take Position3, Position4
 * and Position5.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for Switches Set.
    /// </summary>
    [Serializable]
    public sealed class SwitchesSet
    {
        /// <summary>
        /// ConcentricSwitchPositionA
        /// </summary>
        public const string ConcentricSwitchPositionA = "SwitchConventionalSwitchesPosition1_A7734";
        /// <summary>
        /// ConcentricSwitchPositionB
        /// </summary>
        public const string ConcentricSwitchPositionB = "SwitchConventionalSwitchesPosition2_A7735";
        /// <summary>
        /// ToggleSwitchPositionA
        /// </summary>
        public const string ToggleSwitchPositionA = "SwitchConventionalSwitchesPosition3_A7737";
        /// <summary>
        /// ToggleSwitchPositionB
        /// </summary>
        public const string ToggleSwitchPositionB = "SwitchConventionalSwitchesPosition4_A21530";
        /// <summary>
        /// ToggleSwitchPositionC
        /// </summary>
        public const string ToggleSwitchPositionC = "SwitchConventionalSwitchesPosition5_A21531";
        /// <summary>
        /// The trunking positions are named by their own key text, Position1 through Position5, and
        /// line up in order with the five conventional constants above.
        /// </summary>
        public const string SwitchTrunkingSwitchesPosition1_A9466 = "SwitchTrunkingSwitchesPosition1_A9466";
        public const string SwitchTrunkingSwitchesPosition2_A9467 = "SwitchTrunkingSwitchesPosition2_A9467";
        public const string SwitchTrunkingSwitchesPosition3_A9468 = "SwitchTrunkingSwitchesPosition3_A9468";
        public const string SwitchTrunkingSwitchesPosition4_A21534 = "SwitchTrunkingSwitchesPosition4_A21534";
        /// <summary>
        /// The four constants after this one use rotary-control keys rather than switch positions,
        /// and they carry generic names such as Name and Key that also appear in other classes with
        /// different values.
        /// </summary>
        public const string SwitchTrunkingSwitchesPosition5_A21535 = "SwitchTrunkingSwitchesPosition5_A21535";
        /// <summary>
        /// Feature
        /// </summary>
        public const string Feature = "SwitchGeneralRotaryControl_A8984";
        /// <summary>
        /// Name
        /// </summary>
        public const string Name = "SwitchRotaryControlButtonName_A22903";
        /// <summary>
        /// Key
        /// </summary>
        public const string Key = "SwitchRotaryControlButtonKey_A22905";
        /// <summary>
        /// BCO
        /// </summary>
        public const string BCO = "SwitchRotaryControlButtonBCO_A22906";
    }
}

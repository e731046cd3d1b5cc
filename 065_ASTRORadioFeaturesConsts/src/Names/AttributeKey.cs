using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the switch and button fields.
    /// </summary>
    [Serializable]
    public static class AttributeKey
    {
        public const string BtnGeneralConventionalFeature_A19544 = "BtnGeneralConventionalFeature_A19544";
        public const string BtnTrunkingPortableButtonFeature_A19546 = "BtnTrunkingPortableButtonFeature_A19546";
        public const string DispMenuConventionalSelectedMenuItems_A21736 = "DispMenuConventionalSelectedMenuItems_A21736";
        public const string DispMenuTrunkingSelectedMenuItems_A21735 = "DispMenuTrunkingSelectedMenuItems_A21735";
        public const string RadErgoCfgFobConventionalFeature_A41574 = "RadErgoCfgFobConventionalFeature_A41574";
        public const string RadErgoCfgFobTrunkingFeature_A41575 = "RadErgoCfgFobTrunkingFeature_A41575";
        public const string RadErgoCfgRSMlConventionalFeature_A19640 = "RadErgoCfgRSMlConventionalFeature_A19640";
        public const string RadErgoCfgRSMlTrunkingFeature_A19742 = "RadErgoCfgRSMlTrunkingFeature_A19742";
        public const string SwitchConventionalSwitchesPosition1_A7734 = "SwitchConventionalSwitchesPosition1_A7734";
        public const string SwitchConventionalSwitchesPosition2_A7735 = "SwitchConventionalSwitchesPosition2_A7735";
        public const string SwitchConventionalSwitchesPosition3_A7737 = "SwitchConventionalSwitchesPosition3_A7737";
        public const string SwitchConventionalSwitchesPosition4_A21530 = "SwitchConventionalSwitchesPosition4_A21530";
        public const string SwitchConventionalSwitchesPosition5_A21531 = "SwitchConventionalSwitchesPosition5_A21531";
        public const string SwitchGeneralRotaryControl_A8984 = "SwitchGeneralRotaryControl_A8984";
    }
}

using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// The constraint class of member node "RxSSIClockRateListTxMode" in internal level.
    /// </summary>
    [ConstraintSettingClass("RxSSIClockRateListTxMode", ConstraintLevel.CLevel_Internal)]
    public static class RxSSIClockRateListTxMode_Internal
    {
        #region ConFactoryOverridesEnableIsChecked
        /// <summary>
        /// If the "RadWideAdvancedFactoryOverrides_A8004" is not checked, above children data should be not applicable.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777")]
        [HostNode("Applicable", "FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780")]
        [ReferSet("FactoryOverrides")]
        public static bool ConFactoryOverridesEnableIsChecked(INode self)
        {
            // The factory-overrides switch is read from the record in the same top set as the
            // host, so each host follows its own set's switch.
            IRecord rec_FactoryOverrides = self.GetIntraTopSetRecord("FactoryOverrides");
            IBoolField advancedFactoryOverrides = rec_FactoryOverrides.GetField("RadWideAdvancedFactoryOverrides_A8004") as IBoolField;
            // With the switch cleared, both the Tx frequency and clock rate fields become
            // inapplicable.
            return advancedFactoryOverrides.Value;
        }

        #endregion

    }
}

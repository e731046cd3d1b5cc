using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// The constraint class of member node "SecondLOInjectionFrequencyList" in internal level.
    /// </summary>
    [ConstraintSettingClass("SecondLOInjectionFrequencyList", ConstraintLevel.CLevel_Internal)]
    public static class SecondLOInjectionFrequencyList_Internal
    {
        #region ConFactoryOverridesEnableIsChecked
        /// <summary>
        /// If the "RadWideAdvancedFactoryOverrides_A8004" is not checked, above children data should be not applicable.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062")]
        [ReferSet("FactoryOverrides")]
        public static bool ConFactoryOverridesEnableIsChecked(INode self)
        {
            // The second LO frequency becomes inapplicable whenever this set's advanced factory
            // overrides switch is cleared.
            IRecord rec_FactoryOverrides = self.GetIntraTopSetRecord("FactoryOverrides");
            IBoolField advancedFactoryOverrides = rec_FactoryOverrides.GetField("RadWideAdvancedFactoryOverrides_A8004") as IBoolField;
            return advancedFactoryOverrides.Value;
        }

        #endregion

    }
}

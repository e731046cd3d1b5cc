using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// The constraint class of member node "RxSynthesizerReferenceDividerList" in internal level.
    /// </summary>
    [ConstraintSettingClass("RxSynthesizerReferenceDividerList", ConstraintLevel.CLevel_Internal)]
    public static class RxSynthesizerReferenceDividerList_Internal
    {
        #region ConFactoryOverridesEnableIsChecked
        /// <summary>
        /// If the "RadWideAdvancedFactoryOverrides_A8004" is not checked, above children data should be not applicable.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925")]
        [HostNode("Applicable", "FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017")]
        [ReferSet("FactoryOverrides")]
        public static bool ConFactoryOverridesEnableIsChecked(INode self)
        {
            // Both the reference divider and Rx frequency fields follow the one switch in this
            // set's FactoryOverrides record.
            IRecord rec_FactoryOverrides = self.GetIntraTopSetRecord("FactoryOverrides");
            IBoolField advancedFactoryOverrides = rec_FactoryOverrides.GetField("RadWideAdvancedFactoryOverrides_A8004") as IBoolField;
            return advancedFactoryOverrides.Value;
        }

        #endregion

    }
}

/*
 * Makes two reference divider list fields applicable only while the factory overrides flag in the
 * FactoryOverrides record is set. One field holds a divider value and the other a transmit
 * frequency.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    [ConstraintSettingClassAttribute("TxSynthesizerReferenceDividerList", ConstraintLevel.Internal)]
    public static class TxSynthesizerReferenceDividerList_Internal
    {
        /// <summary>
        /// The ReferSet entry names the FactoryOverrides set read below, and each HostNode entry
        /// attaches this same Applicable check to one field.
        /// </summary>
        [ReferSetAttribute("FactoryOverrides")]
        [HostNodeAttribute("Applicable", "FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924")]
        [HostNodeAttribute("Applicable", "FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534")]
        public static bool ConFactoryOverridesEnableIsChecked(INode self)
        {
            IRecord intraTopSetRecord = self.GetIntraTopSetRecord("FactoryOverrides");
            IBoolField overridesEnableField = intraTopSetRecord.GetField("RadWideAdvancedFactoryOverrides_A8004") as IBoolField;
            // Both fields follow the flag together, and neither has a condition of its own.
            return overridesEnableField.Value;
        }
    }
}

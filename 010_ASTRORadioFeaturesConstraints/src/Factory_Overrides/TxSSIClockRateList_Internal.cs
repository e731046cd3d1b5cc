/*
 * Makes the TxSSI clock rate list's transmit frequency and clock rate fields applicable only while
 * the factory overrides flag is set. The flag is read from the FactoryOverrides record that
 * GetIntraTopSetRecord finds for the node being checked.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;
using BL.Utility;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    [ConstraintSettingClassAttribute("TxSSIClockRateList", ConstraintLevel.Internal)]
    public static class TxSSIClockRateList_Internal
    {
        [ReferSetAttribute("FactoryOverrides")]
        [HostNodeAttribute("Applicable", "FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577")]
        [HostNodeAttribute("Applicable", "FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578")]
        public static bool ConFactoryOverridesEnableIsChecked(INode self)
        {
            IRecord intraTopSetRecord = self.GetIntraTopSetRecord("FactoryOverrides");
            IBoolField overridesEnableField = intraTopSetRecord.GetField("RadWideAdvancedFactoryOverrides_A8004") as IBoolField;
            // The flag alone decides the result, so clearing it makes both fields inapplicable at
            // once.
            return overridesEnableField.Value;
        }
    }
}

/*
 * Provides static validity checks for factory override list entries, plus fixed option tables for
 * their clock and divider fields. Each frequency check casts the section it is given to its
 * concrete inner-section type and multiplies the stored frequency field by 5. If the radio
 * information's open-frequency flag is set, the check returns true at once. Otherwise the value
 * must pass a band-enabled check and then an on-step check from ConstraintHelper.UtilityMack, in
 * that order. The LOVs class holds string option tables, and some of them are paired with index
 * and id tables of the same length.
 */
using System.Windows;
using System.Windows.Controls;

using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;

using CommonResources;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    #region Constraints
    public static class FactoryOverridesConstraints
    {        
        /// <summary>
        /// Finds the owning FactoryOverrides feature by walking from self to its parent recordset,
        /// then to that recordset's parent section, then to its parent, and returns the General
        /// advanced-overrides flag. If that parent is not a FactoryOverrides, the cast yields null
        /// and the member access throws.
        /// </summary>
        internal static bool ConFactoryOverridesEnableIsChecked(IAcpFeatureSection self)
        {
            return (self.ParentRecset.ParentSection.Parent as FactoryOverrides).General.RadWideAdvancedFactoryOverrides_A8004.Value;
        }

        /// <summary>
        /// self must be a RxSynthesizerReferenceDividerListInnerSection, or term is null and the
        /// first field access throws. For example, a stored value of 90 becomes 450, and 450 is
        /// what the band and step checks receive.
        /// </summary>
        internal static bool conFacOvrrdRxFreqMHzIsValid(IAcpFeatureSection self)
        {
            RxSynthesizerReferenceDividerListInnerSection term = (self as RxSynthesizerReferenceDividerListInnerSection);
            int rxFreqMHz = (term.FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Value * 5);

            if (term.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
                return true;
            // This is the only check here that passes false as the second argument to
            // IsRxFrequencyBandEnabled; the other receive-side checks pass true.
            if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(rxFreqMHz, false))
                return false;
            // The step check runs only after the band check has passed, and it is also given self.
            if (!ConstraintHelper.UtilityMack.IsConRxFrequencyBandOnStep(rxFreqMHz, self))
                return false;
            return true;
        }

        /// <summary>
        /// Second LO injection entries go through the receive-side helpers, with true as the band
        /// flag, like the Rx frequency list check below.
        /// </summary>
        internal static bool conFacOvrrdSecLOInjFreqIsValid(IAcpFeatureSection self)
        {
            SecondLOInjectionFrequencyListInnerSection term = (self as SecondLOInjectionFrequencyListInnerSection);
            int secLOFreqMHz = (term.FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Value * 5);
            if (term.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
                return true;
            if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(secLOFreqMHz, true))
                return false;
            if (!ConstraintHelper.UtilityMack.IsConRxFrequencyBandOnStep(secLOFreqMHz, self))
                return false;
            return true;
        }

        internal static bool conFacOvrrdRxFrequencyIsValid(IAcpFeatureSection self)
        {
            RxFrequencyListInnerSection term = (self as RxFrequencyListInnerSection);
            int rxFreqMHz = (term.FctOrdsRxFrequencyListRxFrequency.Value * 5);
            if (term.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
                return true;
            if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(rxFreqMHz, true))
                return false;
            if (!ConstraintHelper.UtilityMack.IsConRxFrequencyBandOnStep(rxFreqMHz, self))
                return false;
            return true;
        }                                     
         
        /// <summary>
        /// Transmit counterpart of the Rx checks: IsTxFrequencyBandEnabled takes only the
        /// frequency, and the step test uses IsConTxFrequencyBandOnStep.
        /// </summary>
        public static bool conFacOvrrdTxFreqMHzIsValid(IAcpFeatureSection self)
        {
            TxSynthesizerReferenceDividerListInnerSection term = (self as TxSynthesizerReferenceDividerListInnerSection);
            int txFreqMHz = (term.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Value * 5);
            if (term.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
                return true;
            if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(txFreqMHz))
                return false;
            if (!ConstraintHelper.UtilityMack.IsConTxFrequencyBandOnStep(txFreqMHz, self))
                return false;
            return true;
        }

        public static bool ConFacOvrrdTxSSITxFreqMHzIsValid(IAcpFeatureSection self)
        {
            TxSSIClockRateListInnerSection term = (self as TxSSIClockRateListInnerSection);
            // Unlike the checks above, a self that is not a TxSSIClockRateListInnerSection counts
            // as valid instead of throwing.
            if (term != null)
            {
                int txFreqMHz = (term.FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Value * 5);
                if(term.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
                    return true;
                if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(txFreqMHz))
                    return false;
                if (!ConstraintHelper.UtilityMack.IsConTxFrequencyBandOnStep(txFreqMHz, self))
                    return false;
            }
            return true;
        }

        public static bool ConFacOvrrdRxSSIRxFreqMHzIsValid(IAcpFeatureSection self)
        {
            RxSSIClockRateListInnerSection term = (self as RxSSIClockRateListInnerSection);
            if (term != null)
            {
                int rxFreqMHz = (term.FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Value * 5);
                if (term.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
                    return true;
                if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(rxFreqMHz, true))
                    return false;
                if (!ConstraintHelper.UtilityMack.IsConRxFrequencyBandOnStep(rxFreqMHz, self))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// This check does not read radio information through the section's RefRadioInformation. It
        /// takes the first instance of feature 2049 from FeatureManager and uses it only if it
        /// casts to RadioInformation. If either cast fails, the entry counts as valid.
        /// </summary>
        internal static bool ConFacOvrrdRxSSITXModeTxFreqMHzIsValid(IAcpFeatureSection self)
        {
            RxSSIClockRateTXModeInnerSection term = (self as RxSSIClockRateTXModeInnerSection);
            RadioInformation.RadioInformation radioInfo =
                (FeatureManager.GetFeature(2049)[0]
                as RadioInformation.RadioInformation);
            if (term != null && radioInfo != null)
            {
                // The value is a transmit frequency held in an Rx SSI section, so the transmit
                // band and step helpers are used.
                int txFreqMHz = (term.FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Value * 5);
                if (radioInfo.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
                    return true;
                if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(txFreqMHz))
                    return false;
                if (!ConstraintHelper.UtilityMack.IsConTxFrequencyBandOnStep(txFreqMHz, self))
                    return false;
            }
            return true;
        }
    }
    #endregion

    #region LOVs
    /// <summary>
    /// Option tables, each named after the factory override field it serves.
    /// </summary>
    public static class LOVs
    {
        /// <summary>
        /// The Rx and Tx reference divider fields share the same three options.
        /// </summary>
        public static string[] FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925LovStrs = { "16.8", "8.4", "5.6" };
        public static string[] FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924LovStrs = { "16.8", "8.4", "5.6" };

        public static string[] FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs = { "1.92", "2.40", "3.36", "8.40", "3.84" };
        /// <summary>
        /// Holds one entry per option above and is a permutation of 0 to 4; for example, position 0
        /// ("1.92") maps to 3. The id table repeats the option strings in the same order.
        /// </summary>
        public static int[] indexFctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs = { 3, 0, 1, 2, 4 };
        public static string[] idFctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs = { "1.92", "2.40", "3.36", "8.40", "3.84" };

        public static string[] FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs = { "3.84", "6.4", "9.6", "1.2", "1.5", "1.8" };
        /// <summary>
        /// A permutation of 0 to 5, paired position by position with the six options: "3.84" at
        /// position 0 maps to 5, and "1.2" at position 3 maps to 0.
        /// </summary>
        public static int[] indexFctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs = { 5, 3, 4, 0, 1, 2 };
        public static string[] idFctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs = { "3.84",
                                                                                                "6.4", 
                                                                                                "9.6",
                                                                                                "1.2",
                                                                                                "1.5",
                                                                                                "1.8"};
        /// <summary>
        /// The TX-mode list offers only the first three Rx SSI options and has no index or id
        /// table.
        /// </summary>
        public static string[] FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780LovStrs = { "3.84",
                                                                                              "6.4", 
                                                                                              "9.6" };
    }
    #endregion
}

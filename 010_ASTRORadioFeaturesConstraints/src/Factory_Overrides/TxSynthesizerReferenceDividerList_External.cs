using System;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// External constraints for the Tx frequency in the Tx synthesizer reference divider list; they
    /// use the reference divider error codes.
    /// </summary>
    [ConstraintSettingClassAttribute("TxSynthesizerReferenceDividerList", ConstraintLevel.External)]
    public static class TxSynthesizerReferenceDividerList_External
    {
        /// <summary>
        /// Applies up to 14.00.00; the band check gets no virtual radio model.
        /// </summary>
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        [HostNodeAttribute("Valid", "FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("TxFrequencySplit")]
        public static bool ConFacOvrrdTxFreqMHzIsValid(INode self)
        {
            // Element zero is read, so RadioWide must hold at least one record.
            IRecord RadioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreqRangeField = RadioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            // With open frequency ranges set, both checks are skipped.
            if (openFreqRangeField.Value)
                return true;

            // get the value of the selected attribute
            int freqHz = (self as IDecimalField).Value.FrequencyConvertBack()*5; // since the frequency is 1MHZ, multiply by 5 to get the frequency in 200KHZ

            // get all virtual elements
            IRecord modelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            // The same RadioWide record is fetched again here; it is used for the band check.
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet txSet = radioWide.GetChild("TxFrequencySplit") as IRecSet;

            // (1) validate whether the specified frequency is one of valid split values
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(freqHz, modelOption, radioWide, txSet, null))
            {
                // Band failure stops validation before the step check runs.
                self.SendInvalidError(CPSConstraintErrorCode.RefDivider_InvalidTxFreqInFreqSplit);
                return false;
            }

            // (2) check the step is 200KHz
            if (!ConstraintUtility.IsConTxFrequencyBandOnStep(freqHz, null, txSet))
            {
                // Reached only for an in-band value that is off the 200 kHz step.
                self.SendInvalidError(CPSConstraintErrorCode.RefDivider_TxFreqNotEqual200KHz);
                return false;
            }

            return true;

        }


        /// <summary>
        /// Applies from 14.00.00 onward and adds the virtual radio model to the band check.
        /// </summary>
        [ProductCPVersionAttribute(Version = "14.00.00")]
        [HostNodeAttribute("Valid", "FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("TxFrequencySplit")]
        [ReferSetAttribute("VirtualRadioModel")]
        public static bool ConFacOvrrdTxFreqMHzIsValid_7155(INode self)
        {
            IRecord RadioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreqRangeField = RadioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            // Open frequency ranges skip both checks.
            if (openFreqRangeField.Value)
                return true;

            // get the value of the selected attribute
            int freqHz = (self as IDecimalField).Value.FrequencyConvertBack() * 5; // since the frequency is 1MHZ, multiply by 5 to get the frequency in 200KHZ

            // get all virtual elements
            IRecord modelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

          
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet txSet = radioWide.GetChild("TxFrequencySplit") as IRecSet;

            // The model record is given to the band check.
            IRecord virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // (1) validate whether the specified frequency is one of valid split values
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(freqHz, modelOption, radioWide, txSet, virtualRadioModel))
            {
                self.SendInvalidError(CPSConstraintErrorCode.RefDivider_InvalidTxFreqInFreqSplit);
                return false;
            }

            // (2) check the step is 200KHz
            if (!ConstraintUtility.IsConTxFrequencyBandOnStep(freqHz, null, txSet))
            {
                // Same step error code as the older version.
                self.SendInvalidError(CPSConstraintErrorCode.RefDivider_TxFreqNotEqual200KHz);
                return false;
            }

            return true;

        }

    }
}

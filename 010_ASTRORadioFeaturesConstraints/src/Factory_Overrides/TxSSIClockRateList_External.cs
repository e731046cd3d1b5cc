using System;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// External constraints for the Tx frequency of each Tx SSI clock rate list entry; they mirror
    /// the Rx checks but use the Tx split set and the Tx helpers.
    /// </summary>
    [ConstraintSettingClassAttribute("TxSSIClockRateList", ConstraintLevel.External)]
    public static class TxSSIClockRateList_External
    {
        /// <summary>
        /// Applies up to 14.00.00; no virtual radio model is passed.
        /// </summary>
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        [HostNodeAttribute("Valid", "FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("TxFrequencySplit")]
        [ReferSetAttribute("RadioWide")]
        public static bool ConFacOvrrdTxSSITxFreqMHzIsValid(INode self)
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

            // (1) validate whether the specified frequency is one of valid split values
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(freqHz, modelOption, radioWide, txSet, null))
            {
                // Band failure takes priority over the step error.
                self.SendInvalidError(CPSConstraintErrorCode.TxSSI_InvalidTxFreqInFreqSplit);
                return false;
            }

            // (2) check the step is 200KHz
            if (!ConstraintUtility.IsConTxFrequencyBandOnStep(freqHz, null, txSet))
            {
                self.SendInvalidError(CPSConstraintErrorCode.TxSSI_TxFreqNotEqual200KHz);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Applies from 14.00.00 onward; the virtual radio model is added to the band check, and
        /// the Tx helper takes no extra flag.
        /// </summary>
        [ProductCPVersionAttribute(Version = "14.00.00")]

        [HostNodeAttribute("Valid", "FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577")]

        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("TxFrequencySplit")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("VirtualRadioModel")]
        public static bool ConFacOvrrdTxSSITxFreqMHzIsValid_7155(INode self)
        {

            IRecord RadioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreqRangeField = RadioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            // Open frequency ranges skip both checks here as well.
            if (openFreqRangeField.Value)
                return true;

            // get the value of the selected attribute
            int freqHz = (self as IDecimalField).Value.FrequencyConvertBack() * 5; // since the frequency is 1MHZ, multiply by 5 to get the frequency in 200KHZ

            // get all virtual elements
            IRecord modelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet txSet = radioWide.GetChild("TxFrequencySplit") as IRecSet;

            // The model record lets the band check take the model into account.
            IRecord virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // (1) validate whether the specified frequency is one of valid split values
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(freqHz, modelOption, radioWide, txSet, virtualRadioModel))
            {
                self.SendInvalidError(CPSConstraintErrorCode.TxSSI_InvalidTxFreqInFreqSplit);
                return false;
            }

            // (2) check the step is 200KHz
            if (!ConstraintUtility.IsConTxFrequencyBandOnStep(freqHz, null, txSet))
            {
                // Reached only for an in-band value that is off the 200 kHz step.
                self.SendInvalidError(CPSConstraintErrorCode.TxSSI_TxFreqNotEqual200KHz);
                return false;
            }

            return true;
        }

    }
}

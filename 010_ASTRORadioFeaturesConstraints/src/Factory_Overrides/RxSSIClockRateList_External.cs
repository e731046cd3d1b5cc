using System;
using BL.Constructor.Attribute;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// External constraints that check the Rx frequency of each Rx SSI clock rate list entry; the
    /// product version attribute picks which method applies.
    /// </summary>
    [ConstraintSettingClassAttribute("RxSSIClockRateList", ConstraintLevel.External)]
    public static class RxSSIClockRateList_External
    {
        /// <summary>
        /// Applies up to version 14.00.00; the band check gets no virtual radio model.
        /// </summary>
        [ProductCPVersionAttribute(Version = "-14.00.00")]
        [HostNodeAttribute("Valid", "FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468")]
        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("RxFrequencySplit")]
        [ReferSetAttribute("RadioWide")]
        public static bool ConFacOvrrdRxSSIRxFreqMHzIsValid(INode self)
        {
            // Element zero is read, so RadioWide must hold at least one record.
            IRecord RadioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreqRangeField =  RadioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            // With open frequency ranges set, both the band and the step checks are skipped and
            // any value passes.
            if (openFreqRangeField.Value)
                return true;

            // get the value of the selected attribute
            int freqHz = (self as IDecimalField).Value.FrequencyConvertBack() * 5; // since the frequency is 1MHZ, multiply by 5 to get the frequency in 200KHZ

            // get all virtual elements
            IRecord modelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // The same RadioWide record is fetched again here; it is used for the band check.
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxSet = radioWide.GetChild("RxFrequencySplit") as IRecSet;

            // (1) validate whether the specified frequency is one of valid split values
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqHz, modelOption, radioWide, rxSet, null, false))
            {
                // A band failure reports its own error code and stops, so the step error is never
                // raised for an out-of-band value.
                self.SendInvalidError(CPSConstraintErrorCode.RxSSI_InvalidRxFreqInFreqSplit);
                return false;
            }

            // (2) check the step is 200KHz
            if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqHz, null, rxSet))
            {
                // Reached only for an in-band value that is off the 200 kHz step.
                self.SendInvalidError(CPSConstraintErrorCode.RxSSI_RxFreqNotEqual200KHz);
                return false;
            }

            // Valid only when the value passes both checks in order.
            return true;

        }

        /// <summary>
        /// Applies from 14.00.00 to 15.00.00; the virtual radio model record is passed so the band
        /// check can take the model into account.
        /// </summary>
        [ProductCPVersionAttribute(Version = "14.00.00-15.00.00")]

        [HostNodeAttribute("Valid", "FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468")]

        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("RxFrequencySplit")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("VirtualRadioModel")]
        public static bool ConFacOvrrdRxSSIRxFreqMHzIsValid_7155(INode self)
        {

            // As in the older method, open frequency ranges let any value pass.
            IRecord RadioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreqRangeField = RadioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            if (openFreqRangeField.Value)
                return true;

            // get the value of the selected attribute
            int freqHz = (self as IDecimalField).Value.FrequencyConvertBack() * 5; // since the frequency is 1MHZ, multiply by 5 to get the frequency in 200KHZ

            // get all virtual elements
            IRecord modelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxSet = radioWide.GetChild("RxFrequencySplit") as IRecSet;

            // The virtual radio model record is read alongside the options record and given to the
            // band check.
            IRecord virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            // (1) validate whether the specified frequency is one of valid split values
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqHz, modelOption, radioWide, rxSet, virtualRadioModel, false))
            {
                // Uses the same error code as the older version, so the user sees the same
                // message.
                self.SendInvalidError(CPSConstraintErrorCode.RxSSI_InvalidRxFreqInFreqSplit);
                return false;
            }

            // (2) check the step is 200KHz
            if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqHz, null, rxSet))
            {
                self.SendInvalidError(CPSConstraintErrorCode.RxSSI_RxFreqNotEqual200KHz);
                return false;
            }
            
            return true;

        }

        /// <summary>
        /// Applies from 15.00.00; it differs from the previous version only in passing true as the
        /// last band check argument.
        /// </summary>
        [ProductCPVersionAttribute(Version = "15.00.00")]

        [HostNodeAttribute("Valid", "FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468")]

        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("RxFrequencySplit")]
        [ReferSetAttribute("RadioWide")]
        [ReferSetAttribute("VirtualRadioModel")]
        public static bool ConFacOvrrdRxSSIRxFreqMHzIsValid_717(INode self)
        {
            // Open frequency ranges again bypass all validation.
            IRecord RadioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField openFreqRangeField = RadioWideRecord.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            if (openFreqRangeField.Value)
                return true;

            // get the value of the selected attribute
            int freqHz = (self as IDecimalField).Value.FrequencyConvertBack() * 5; // since the frequency is 1MHZ, multiply by 5 to get the frequency in 200KHZ

            // get all virtual elements
            IRecord modelOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxSet = radioWide.GetChild("RxFrequencySplit") as IRecSet;

            // The virtual radio model is passed on, together with the true flag below.
            IRecord virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // (1) validate whether the specified frequency is one of valid split values
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqHz, modelOption, radioWide, rxSet, virtualRadioModel, true))
            {
                // Same band error code as the earlier versions.
                self.SendInvalidError(CPSConstraintErrorCode.RxSSI_InvalidRxFreqInFreqSplit);
                return false;
            }

            // (2) check the step is 200KHz
            if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqHz, null, rxSet))
            {
                // The step check itself is unchanged across all three versions.
                self.SendInvalidError(CPSConstraintErrorCode.RxSSI_RxFreqNotEqual200KHz);
                return false;
            }

            return true;

        }
    }
}

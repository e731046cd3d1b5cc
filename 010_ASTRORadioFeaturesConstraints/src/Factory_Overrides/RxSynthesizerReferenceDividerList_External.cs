using System;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;


namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// The constraint class of member node "RxSynthesizerReferenceDividerList" in external level.
    /// </summary>
    [ConstraintSettingClass("RxSynthesizerReferenceDividerList", ConstraintLevel.CLevel_External)]
    public static class RxSynthesizerReferenceDividerList_External
    {
        #region ConFacOvrrdRxFreqMHzIsValid
        /// <summary>
        /// If  "RadInfoFrequencyRangesOpenFrequency_A22699" is not checked
        ///     RxFreqMHz must be able to be turned.
        ///     RxFreqMHz cannot be turned only if all bands in the RxFrequencySplit are turned-off.
        ///     RxFreqMHz must be turned on step.
        /// 
        /// If constraint broken, add error invalid on RxFreqMHz.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017")]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConFacOvrrdRxFreqMHzIsValid(INode self)
        {
            // RadioWide is read as a single record; this variant is bound to product versions
            // before 14.00.00.
            IRecord rec_RadWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField frequencyRangesOpen = rec_RadWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            // If RangesOpen is checked, all the subscripted band should be enabled.
            if (frequencyRangesOpen.Value)
            {
                return true;
            }

            // Same conversion as the other overrides: the converted value is multiplied by 5
            // before the band and step checks.
            int freqMHz = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;

            IRecord rec_radioInfoOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            IRecSet rxFreqSplit = rec_RadWide.GetChild("RxFrequencySplit") as IRecSet;

            // The doubled band frequency of FreqMHz must fall in one subscripted frequency sub-band
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqMHz, rec_radioInfoOption, rec_RadWide, rxFreqSplit))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_RXFREQORDSYNTHESIZER_RXFREQ);
                return false;
            }
            //the RxFreqMHz must turned on step
            else if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqMHz, null, rxFreqSplit))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_RXFREQORDSYNTHESIZER_RXFREQ_ONSTEP);
                return false;
            }

            return true;
        }

        /// <summary>
        /// If  "RadInfoFrequencyRangesOpenFrequency_A22699" is not checked
        ///     RxFreqMHz must be able to be turned.
        ///     RxFreqMHz cannot be turned only if all bands in the RxFrequencySplit are turned-off.
        ///     RxFreqMHz must be turned on step.
        /// 
        /// If constraint broken, add error invalid on RxFreqMHz.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017")]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConFacOvrrdRxFreqMHzIsValid_7155(INode self)
        {
            // From 14.00.00 this variant applies instead, and the model record also takes part in
            // the band check.
            IRecord rec_RadWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField frequencyRangesOpen = rec_RadWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            // If RangesOpen is checked, all the subscripted band should be enabled.
            if (frequencyRangesOpen.Value)
            {
                return true;
            }

            int freqMHz = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;

            IRecord rec_radioInfoOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            IRecSet rxFreqSplit = rec_RadWide.GetChild("RxFrequencySplit") as IRecSet;

            IRecord rec_radioInfoModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            // The doubled band frequency of FreqMHz must fall in one subscripted frequency sub-band
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqMHz, rec_radioInfoOption, rec_RadWide, rxFreqSplit, rec_radioInfoModel))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_RXFREQORDSYNTHESIZER_RXFREQ);
                return false;
            }
            //the RxFreqMHz must turned on step
            else if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqMHz, null, rxFreqSplit))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_RXFREQORDSYNTHESIZER_RXFREQ_ONSTEP);
                return false;
            }

            return true;
        }
        #endregion
    }
}

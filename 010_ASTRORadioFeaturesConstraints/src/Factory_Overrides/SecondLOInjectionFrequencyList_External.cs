using System;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// The constraint class of member node "SecondLOInjectionFrequencyList" in external level.
    /// </summary>
    [ConstraintSettingClass("SecondLOInjectionFrequencyList", ConstraintLevel.CLevel_External)]
    public static class SecondLOInjectionFrequencyList_External
    {
        #region ConFacOvrrdSecLOInjFreqIsValid
        /// <summary>
        /// If  "RadInfoFrequencyRangesOpenFrequency_A22699" is not checked
        ///     SecondLOInjectionFrequency must be able  to be turned.
        ///     SecondLOInjectionFrequency cannot be turned only if all bands in the RxFrequencySplit are turned-off.
        ///     SecondLOInjectionFrequency  must be turned on step.
        /// 
        /// If constraint broken, add error invalid on SecondLOInjectionFrequency.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062")]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConFacOvrrdSecLOInjFreqIsValid(INode self)
        {
            // The second LO frequency is validated against the Rx frequency split, so Rx band and
            // step rules apply to it.
            IRecord rec_RadWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField frequencyRangesOpen = rec_RadWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            // If RangesOpen is checked, all the subscripted band should be enabled.
            if (frequencyRangesOpen.Value)
            {
                return true;
            }

            // The converted value is multiplied by 5 before the checks, the same scaling used by
            // the Rx and Tx overrides.
            int freqMHz = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;

            IRecord rec_radioInfoOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            IRecSet rxFreqSplit = rec_RadWide.GetChild("RxFrequencySplit") as IRecSet;
            
            // The doubled band frequency of FreqMHz must fall in one subscripted frequency sub-band
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqMHz, rec_radioInfoOption, rec_RadWide, rxFreqSplit))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_SECONDLOINJFREQ_SECONDLOINJFREQ);
                return false;
            }
            //the RxFreqMHz must turned on step
            else if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqMHz, null, rxFreqSplit))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_SECONDLOINJFREQ_SECONDLOINJFREQ_ONSTEP);
                return false;
            }

            return true;
        }

        /// <summary>
        /// If  "RadInfoFrequencyRangesOpenFrequency_A22699" is not checked
        ///     SecondLOInjectionFrequency must be able  to be turned.
        ///     SecondLOInjectionFrequency cannot be turned only if all bands in the RxFrequencySplit are turned-off.
        ///     SecondLOInjectionFrequency  must be turned on step.
        /// 
        /// If constraint broken, add error invalid on SecondLOInjectionFrequency.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062")]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "14.00.00-15.00.00")]
        public static bool ConFacOvrrdSecLOInjFreqIsValid_7155(INode self)
        {
            // This variant covers 14.00.00 up to 15.00.00 and adds the radio model record to the
            // band check.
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
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_SECONDLOINJFREQ_SECONDLOINJFREQ);
                return false;
            }
            //the RxFreqMHz must turned on step
            else if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqMHz, null, rxFreqSplit))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_SECONDLOINJFREQ_SECONDLOINJFREQ_ONSTEP);
                return false;
            }

            return true;
        }

        /// <summary>
        /// If  "RadInfoFrequencyRangesOpenFrequency_A22699" is not checked
        ///     SecondLOInjectionFrequency must be able  to be turned.
        ///     SecondLOInjectionFrequency cannot be turned only if all bands in the RxFrequencySplit are turned-off.
        ///     SecondLOInjectionFrequency  must be turned on step.
        /// 
        /// If constraint broken, add error invalid on SecondLOInjectionFrequency.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062")]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "15.00.00")]
        public static bool ConFacOvrrdSecLOInjFreqIsValid_717(INode self)
        {
            // From 15.00.00 this variant applies; it differs only in the extra argument passed to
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
            if (!ConstraintUtility.IsRxFrequencyBandEnabled(freqMHz, rec_radioInfoOption, rec_RadWide, rxFreqSplit, rec_radioInfoModel, true))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_SECONDLOINJFREQ_SECONDLOINJFREQ);
                return false;
            }
            //the RxFreqMHz must turned on step
            else if (!ConstraintUtility.IsConRxFrequencyBandOnStep(freqMHz, null, rxFreqSplit))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_SECONDLOINJFREQ_SECONDLOINJFREQ_ONSTEP);
                return false;
            }

            return true;
        }
        #endregion
    }
}

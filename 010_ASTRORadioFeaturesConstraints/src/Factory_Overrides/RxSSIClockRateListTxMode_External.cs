using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.Factory_Overrides
{
    /// <summary>
    /// The constraint class of member node "RxSSIClockRateListTxMode" in external level.
    /// </summary>
    [ConstraintSettingClass("RxSSIClockRateListTxMode", ConstraintLevel.CLevel_External)]
    public static class RxSSIClockRateListTxMode_External
    {
        #region ConFacOvrrdRxSSITXModeTxFreqMHzIsValid
        /// <summary>
        /// If  "RadInfoFrequencyRangesOpenFrequency_A22699" is not checked
        ///     TxFrequencyMHz must be able to be turned.
        ///     TxFrequencyMHz cannot be turned only if all bands in the RxFrequencySplit are turned-off.
        ///     TxFrequencyMHz must be turned on step.
        /// 
        /// If constraint broken, add error invalid on TxFrequencyMHz.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Valid", "FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777")]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        public static bool ConFacOvrrdRxSSITXModeTxFreqMHzIsValid(INode self)
        {
            // RadioWide is read as a single record; only its first record is used.
            IRecord rec_RadWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField frequencyRangesOpen = rec_RadWide.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            // If RangesOpen is checked, all the subscripted band should be enabled.
            if (frequencyRangesOpen.Value)
            {
                return true;
            }

            // The decimal MHz value is converted by ConstraintUtility and then multiplied by 5, so
            // the band helpers receive the value in the units that multiplication produces rather
            // than the raw MHz.
            int freqMHz = ConstraintUtility.FrequencyConvertBack((self as IDecimalField).Value, 1, false) * 5;

            IRecord rec_radioInfoOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            IRecord rec_radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            
            // Tx values are checked against the Tx frequency split, unlike the Rx and second LO
            // overrides, which use the Rx split.
            IRecSet txFrequencySplit = rec_radioWide.GetChild("TxFrequencySplit") as IRecSet;

            IRecord rec_radioInfoModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            // The doubled band frequency of FreqMHz must fall in one subscripted frequency sub-band and 
            //the TxFreqMHz must turned on step
            if (!ConstraintUtility.IsTxFrequencyBandEnabled(freqMHz, rec_radioInfoOption, rec_radioWide, txFrequencySplit, rec_radioInfoModel))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_TXFREQORDSYNTHESIZER_TXFREQ);
                return false;
            }
            else if (!ConstraintUtility.IsConTxFrequencyBandOnStep(freqMHz, null, txFrequencySplit))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ERROR_CONMODE_TXFREQORDSYNTHESIZER_TXFREQ_ONSTEP);
                return false;
            }

            return true;
        }
        #endregion
    }
}

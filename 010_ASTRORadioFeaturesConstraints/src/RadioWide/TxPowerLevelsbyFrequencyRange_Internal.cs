using System;
using System.Linq;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using Pritatro.Common.CustomException;
using System.Globalization;
/// <summary>
/// Namespace for Constraint settings
/// </summary>
namespace ASTRO.RadioFeatures.Constraints.RadioWide
{
    /// <summary>
    /// Constraints and value converters for the TX power levels by frequency range
    /// </summary>
    [ConstraintSettingClass("TxPowerLevelsbyFrequencyRange", (ConstraintLevel)1)]
    public static class TxPowerLevelsbyFrequencyRange_Internal
    {
        /// <summary>
        /// Constraint for conventional TX power levels low field
        /// </summary>
        /// <param name="self">Field node itself</param>
        /// <returns>True if the field value within valid range</returns>
        [HostNode("Valid", "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175")]
        public static bool conConvTxPwrLvlLoLessThanEqlToTxPwrLvlHiAndConvTxPwrLvlLoLessThanEqlToTxPwrLvlMaxAndConvTxPwrLvlLoGrtrThanEqlToConvTxPwrLvlMin(INode self)
        {
            IDecimalField convTxPowerLow = self.GetSibling("RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175") as IDecimalField;
            IDecimalField txPowerHigh = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152") as IDecimalField;
            IDecimalField desiredTxPowerLevelMax = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039") as IDecimalField;
            IDecimalField convTxPowerMinimum = self.GetSibling("RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173") as IDecimalField;
            // All three bounds are inclusive, so a low level equal to high, maximum or the
            // conventional minimum is accepted. High and maximum are checked separately, so the
            // low level must not exceed whichever of the two is smaller.
            if (convTxPowerLow.Value <= txPowerHigh.Value && convTxPowerLow.Value <= desiredTxPowerLevelMax.Value && convTxPowerLow.Value >= convTxPowerMinimum.Value)
            {
                return true;
            }
            else
            {
                ((INodeInteraction)self).SendInvalidError((CPSErrorCodes)117300201);
                return false;
            }
        }
         /// <summary>
        /// Constraint for Trunking TX power levels low field
        /// </summary>
        /// <param name="self">Field node itself</param>
        /// <returns>True if the field value within valid range</returns>
        [HostNode("Valid", "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176")]
        public static bool conTrkTxPwrLvlLoLessThanEqlToTxPwrLvlHiAndTrkTxPwrLvlLoLessThanEqlToTxPwrLvlMaxAndTrkTxPwrLvlLoGrtrThanEqlToTrkTxPwrLvlMin(INode self)
        {
            IDecimalField txPowerHigh = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152") as IDecimalField;
            IDecimalField desiredTxPowerLevelMax = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039") as IDecimalField;
            IDecimalField trkTxPowerMinimum = self.GetSibling("RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174") as IDecimalField;
            IDecimalField trkTxPowerLow = self as IDecimalField;
            // This check has the same inclusive rule as the conventional check, but its floor is
            // the trunking minimum.
            if (trkTxPowerLow.Value <= txPowerHigh.Value && trkTxPowerLow.Value <= desiredTxPowerLevelMax.Value && trkTxPowerLow.Value >= trkTxPowerMinimum.Value)
            {
                return true;
            }
            else
            {
                ((INodeInteraction)self).SendInvalidError((CPSErrorCodes)117300301);
                return false;
            }
        }
         /// <summary>
        /// Constraint for TX power levels low field
        /// </summary>
        /// <param name="self">Field node itself</param>
        /// <returns>True if the field value within valid range</returns>
        [HostNode("Valid", "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153")]
        public static bool conTxPwrLvlLoLessThanEqlToTxPwrLvlHiAndTxPwrLvlLoLessThanEqlToTxPwrLvlMaxAndTxPwrLvlLoGrtrThanEqlToTxPwrLvlMin(INode self)
        {
            IDecimalField txPowerLow = self as IDecimalField;
            IDecimalField txPowerHigh = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152") as IDecimalField;
            IDecimalField desiredTxPowerLevelMax = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039") as IDecimalField;
            IDecimalField txPowerMinimum = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038") as IDecimalField;

            // This uses the same inclusive bounds, with the general TX power minimum as the floor.
            if (txPowerLow.Value <= txPowerHigh.Value && txPowerLow.Value <= desiredTxPowerLevelMax.Value && txPowerLow.Value >= txPowerMinimum.Value)
            {
                return true;
            }
            else
            {
                ((INodeInteraction)self).SendInvalidError((CPSErrorCodes)117300401);
                return false;
            }
        }
        /// <summary>
        /// Constraint for New Bandplan selection to Old
        /// </summary>
        /// <param name="self">Field node itself</param>
        /// <returns>True if the old band plan is selected</returns>
        [ReferSet("RadioWide")]
        [HostNode("Visible", "RecSet")]
        public static bool ConIsNewBandPlanSelOld(INode self)
        {
            // The selection is read from the RadioWide record rather than from a sibling, so this
            // visibility rule works from any node in the set.
            var recNode = ((INodePath)self).GetIntraTopSetRecord("RadioWide");
            var NewBandPlan = ((INodePath)recNode).GetField("RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851") as IListField;
            // The section is visible only when the stored list key equals the old band plan key.
            // Every other selection hides it.
            return NewBandPlan.Value == RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Lov.ID_OLD.Key;
        }
        /// <summary>
        /// Convereter executed when the desired value entered by the user, which do auto calculation of user input
        /// to device value and dumps it.
        /// </summary>
        /// <param name="self">field node</param>
        /// <param name="value">Decimal value enetered by used</param>
        /// <returns>decimal value (auto calculated value)</returns>
        [HostNode("ValueConverterToSetValue", "RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038")]
        [HostNode("ValueConverterToSetValue", "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175")]
        [HostNode("ValueConverterToSetValue", "RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174")]
        [HostNode("ValueConverterToSetValue", "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176")]
        [HostNode("ValueConverterToSetValue", "RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039")]
        [HostNode("ValueConverterToSetValue", "RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173")]
        [HostNode("ValueConverterToSetValue", "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152")] 
        [HostNode("ValueConverterToSetValue", "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153")] 
        public static decimal TxPowerLevelConverter(INode self,decimal value)
        {
            // Convert to double because Math.Log10 and Math.Pow only work on double.
            double DoubleW = decimal.ToDouble(value) ;
            // Quantize to the device step. 10000 × log10(milliwatts) is thousandths of a dBm, so
            // rounding snaps the entry to a 0.001 dBm grid. Example: 5 W is 5000 mW, log10 gives
            // 3.69897, and ×10000 rounds to 36990.
            int mDb = (int)Math.Round(10000 * Math.Log10(DoubleW * 1000));
            // Reverse the step to get watts, rounded to two decimals. Example: 10^3.6990 is about
            // 5000.35 mW, which becomes 5.000345 W and then 5.00. Example: 2.5 W gives 33979,
            // which comes back as 2499.9 mW and then 2.50.
            double W = Math.Round(Math.Pow(10, (mDb * 1.0 / 10000))/ 1000,2);
            decimal convertedValue = 0;
            // Going through an invariant "f2" string gives a decimal with exactly two places.
            // Using the same culture for formatting and parsing keeps a comma decimal separator
            // from breaking the round trip.
            if(decimal.TryParse(W.ToString("f2", CultureInfo.InvariantCulture), NumberStyles.Any,NumberFormatInfo.InvariantInfo,out convertedValue))
            {
                return convertedValue;
            }
            // If parsing fails, the user's value is stored unconverted.
            return value;
        }
    }
}

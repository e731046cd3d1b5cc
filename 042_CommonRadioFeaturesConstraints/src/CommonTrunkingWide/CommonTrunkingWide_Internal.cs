/*
 * Computes the Min and Max bounds for the trunking-wide RSSI threshold fields and filter constants
 * from the current values of sibling fields, and derives one indicator field from a scan-timer
 * setting. Each bound function reads the neighbour field in the same record through GetSibling, so
 * the bounds move whenever a neighbour changes and the fields form linked chains rather than fixed
 * ranges. The RSSI thresholds form a strict ascending chain (Acceptable < Good < VeryGood <
 * Excellent) through the neighbour value plus or minus one. The K filter constants form a
 * non-strict descending chain (K1 >= K2 >= K3), and the T threshold constants form a non-strict
 * ascending chain (T1 <= T2 <= T3), both by returning the neighbour value unchanged. Each named
 * sibling must exist and be an integer field, since the result of the cast is dereferenced without
 * a null check.
 */
using BL.Core.Interface;

using Common.RadioFeatures.Consts;


using Pritatro.CommonCPS.Server.EntityModel;

namespace Common.RadioFeatures.Constraints.CommonTrunkingWide
{
    /// <summary>
    /// Attributes tie this class to the CommonTrunkingWide constraint set at the internal level,
    /// and each method is bound by its HostNode attribute to a bound kind and a field.
    /// </summary>
    [ConstraintSettingClass("CommonTrunkingWide", ConstraintLevel.Internal)]
    public static class CommonTrunkingWide_Internal
    {
        #region SmartZone specific API
        /// <summary>
        /// TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989 Max Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Max", "TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989")]
        public static int SMARTZoneRSSIThresholdsRSSIAcceptableThreshold_Max(INode self)
        {
            // Acceptable is the lowest step of the RSSI chain, so it has only an upper bound,
            // taken from Good.
            IIntegerField GoodThreshold = self.GetSibling("TrkWideRSSIThresholdsRSSIGoodThreshold_A8992") as IIntegerField;
            // The bound is one below Good so the two can never be equal; with Good at 20,
            // Acceptable may be at most 19.
            return GoodThreshold.Value - 1;
        }
        /// <summary>
        /// TrkWideRSSIThresholdsRSSIGoodThreshold_A8992 Min Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Min", "TrkWideRSSIThresholdsRSSIGoodThreshold_A8992")]
        public static int SMARTZoneRSSIThresholdsRSSIGoodThreshold_Min(INode self)
        {
            // This pairs with the Acceptable maximum above, so both fields see the same gap from
            // either side.
            IIntegerField AcceptableThreshold = self.GetSibling("TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989") as IIntegerField;
            // With Acceptable at 19, Good must be at least 20, which keeps the strict ordering
            // when Good is edited instead of Acceptable.
            return AcceptableThreshold.Value + 1;
        }
        /// <summary>
        /// TrkWideRSSIThresholdsRSSIGoodThreshold_A8992 Max Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Max", "TrkWideRSSIThresholdsRSSIGoodThreshold_A8992")]
        public static int SMARTZoneRSSIThresholdsRSSIGoodThreshold_Max(INode self)
        {
            // Good is bounded on both sides, below by Acceptable and above by VeryGood.
            IIntegerField VeryGoodThreshold = self.GetSibling("TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996") as IIntegerField;
            // With VeryGood at 30, Good may be at most 29.
            return VeryGoodThreshold.Value - 1;
        }
        /// <summary>
        /// TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996 Min Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Min", "TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996")]
        public static int SMARTZoneRSSIThresholdsRSSIVeryGoodThreshold_Min(INode self)
        {
            // Mirrors the Good maximum, so Good and VeryGood always differ by at least one.
            IIntegerField GoodThreshold = self.GetSibling("TrkWideRSSIThresholdsRSSIGoodThreshold_A8992") as IIntegerField;
            // With Good at 29, VeryGood must be at least 30.
            return GoodThreshold.Value + 1;
        }
        /// <summary>
        /// TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996 Max Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Max", "TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996")]
        public static int SMARTZoneRSSIThresholdsRSSIVeryGoodThreshold_Max(INode self)
        {
            // VeryGood is capped by Excellent, the top step of the chain.
            IIntegerField ExcellentThreshold = self.GetSibling("TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991") as IIntegerField;
            // With Excellent at 40, VeryGood may be at most 39.
            return ExcellentThreshold.Value - 1;
        }
        /// <summary>
        /// TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991 Min Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Min", "TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991")]
        public static int SMARTZoneRSSIThresholdsRSSIExcellentThreshold_Min(INode self)
        {
            // Excellent has only a lower bound here because it is the top of the RSSI chain.
            IIntegerField VeryGoodThreshold = self.GetSibling("TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996") as IIntegerField;
            // With VeryGood at 39, Excellent must be at least 40.
            return VeryGoodThreshold.Value + 1;
        }
        /// <summary>
        /// TrkWideFilterConstantsFilterConstantK1_A8114 Min Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Min", "TrkWideFilterConstantsFilterConstantK1_A8114")]
        public static int SMARTZoneFilterConstantsFilterConstantK1_Min(INode self)
        {
            // K1 is the top of a descending chain, so it has only a lower bound, taken from K2.
            IIntegerField FilterConstantK2 = self.GetSibling("TrkWideFilterConstantsFilterConstantK2_A8115") as IIntegerField;
            // No offset is applied, so K1 may equal K2; with K2 at 5, K1 may be 5 or more.
            return FilterConstantK2.Value;
        }
        /// <summary>
        /// TrkWideFilterConstantsFilterConstantK2_A8115 Min Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Min", "TrkWideFilterConstantsFilterConstantK2_A8115")]
        public static int SMARTZoneFilterConstantsFilterConstantK2_Min(INode self)
        {
            // K2 sits in the middle of the K chain and is bounded below by K3.
            IIntegerField FilterConstantK3 = self.GetSibling("TrkWideFilterConstantsFilterConstantK3_A8116") as IIntegerField;
            // With K3 at 3, K2 must be at least 3.
            return FilterConstantK3.Value;
        }
        /// <summary>
        /// TrkWideFilterConstantsFilterConstantK2_A8115 Max Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Max", "TrkWideFilterConstantsFilterConstantK2_A8115")]
        public static int SMARTZoneFilterConstantsFilterConstantK2_Max(INode self)
        {
            // The upper bound for K2 comes from K1, matching the K1 minimum so the pair stays
            // consistent from either side.
            IIntegerField FilterConstantK1 = self.GetSibling("TrkWideFilterConstantsFilterConstantK1_A8114") as IIntegerField;
            // With K1 at 8, K2 may be at most 8.
            return FilterConstantK1.Value;
        }
        /// <summary>
        /// TrkWideFilterConstantsFilterConstantK3_A8116 Max Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Max", "TrkWideFilterConstantsFilterConstantK3_A8116")]
        public static int SMARTZoneFilterConstantsFilterConstantK3_Max(INode self)
        {
            // K3 is the bottom of the descending chain, so it has only an upper bound, taken from
            // K2.
            IIntegerField FilterConstantK2 = self.GetSibling("TrkWideFilterConstantsFilterConstantK2_A8115") as IIntegerField;
            // With K2 at 5, K3 may be at most 5, equal values included.
            return FilterConstantK2.Value;
        }
        /// <summary>
        /// TrkWideFilterConstantsFilterThresholdConstantT1_A8117 Max Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Max", "TrkWideFilterConstantsFilterThresholdConstantT1_A8117")]
        public static int SMARTZoneThresholdConstantsFilterThresholdConstantT1_Max(INode self)
        {
            // The T constants run the other way from the K constants, so T1 is capped by T2 rather
            // than floored by it.
            IIntegerField FilterThresholdConstantT2 = self.GetSibling("TrkWideFilterConstantsFilterThresholdConstantT2_A8118") as IIntegerField;
            // With T2 at 10, T1 may be at most 10.
            return FilterThresholdConstantT2.Value;
        }
        /// <summary>
        /// TrkWideFilterConstantsFilterThresholdConstantT2_A8118 Min Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Min", "TrkWideFilterConstantsFilterThresholdConstantT2_A8118")]
        public static int SMARTZoneThresholdConstantsFilterThresholdConstantT2_Min(INode self)
        {
            // T2 is bounded below by T1, mirroring the T1 maximum.
            IIntegerField FilterThresholdConstantT1 = self.GetSibling("TrkWideFilterConstantsFilterThresholdConstantT1_A8117") as IIntegerField;
            // With T1 at 4, T2 must be at least 4.
            return FilterThresholdConstantT1.Value;
        }
        /// <summary>
        /// TrkWideFilterConstantsFilterThresholdConstantT2_A8118 Max Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Max", "TrkWideFilterConstantsFilterThresholdConstantT2_A8118")]
        public static int SMARTZoneThresholdConstantsFilterThresholdConstantT2_Max(INode self)
        {
            // T2 is bounded above by T3, the top of the ascending T chain.
            IIntegerField FilterThresholdConstantT3 = self.GetSibling("TrkWideFilterConstantsFilterThresholdConstantT3_A8119") as IIntegerField;
            // With T3 at 12, T2 may be at most 12.
            return FilterThresholdConstantT3.Value;
        }
        /// <summary>
        /// TrkWideFilterConstantsFilterThresholdConstantT3_A8119 Min Value Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <returns></returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        [HostNode("Min", "TrkWideFilterConstantsFilterThresholdConstantT3_A8119")]
        public static int SMARTZoneThresholdConstantsFilterThresholdConstantT3_Min(INode self)
        {
            // T3 has only a lower bound, taken from T2.
            IIntegerField FilterThresholdConstantT2 = self.GetSibling("TrkWideFilterConstantsFilterThresholdConstantT2_A8118") as IIntegerField;
            // With T2 at 10, T3 must be at least 10.
            return FilterThresholdConstantT2.Value;
        }
        #endregion

        /// <summary>
        /// As a passive value setter, this writes the value of the TRKSZE_FSCCSIND field from
        /// another setting instead of checking a value the user entered.
        /// </summary>
        [HostNode("PassiveValueSetter", "TRKSZE_FSCCSIND")]
        public static void TRKSZE_FSCCSIND_ValueSetter(INode self)
        {
            // The node being set is expected to be an integer field, because its Value is assigned
            // below.
            IIntegerField adjScanWarnningControlChoice = self as IIntegerField;
            // The full-spectrum control channel scan timer in the same record decides which value
            // is written.
            IIntegerField adjScanTimeLovVal = self.GetSibling("TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162") as IIntegerField;
            // The timer value is compared with the Value of the STR_DISABLED entry of the timer's
            // custom range list, not with a literal.
            if (adjScanTimeLovVal.Value == CommonTrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_CustomRangeLov.STR_DISABLED.Value)
            {
                // A disabled scan timer gives the indicator 0.
                adjScanWarnningControlChoice.Value = 0;
            }
            else
            {
                // Any other timer value, whatever its size, gives the indicator 1, so the field
                // only ever holds 0 or 1.
                adjScanWarnningControlChoice.Value = 1;
            }
        }
    }
}

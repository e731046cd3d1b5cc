using System.Collections.Generic;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using RadioInformation = Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;

namespace ConstraintHelper
{
    /// <summary>
    /// The frequency band checks of the feature rules, over the radio information and the radio
    /// wide receive and transmit band splits of the open codeplug, as the BL model's
    /// ConstraintUtility (010) makes them over its records. Frequencies are in Hz (a frequency
    /// field's value times FrequencyConstants.ConvertHzToCp).
    /// </summary>
    public static partial class UtilityMack
    {
        private const int RadioWideFeatureId = 2045;
        private const int RxFrequencySplitSectionId = 10096;
        private const int RxFrequencySplitInnerSectionId = 10097;
        private const int TxFrequencySplitSectionId = 10094;
        private const int TxFrequencySplitInnerSectionId = 10095;

        // Stored values of the labtool band lists (RadInfoLabtoolPrimaryBands_A23987,
        // RadInfoLabtoolSecondaryBands_A23988 and RadInfoLabtoolQA00569_7800MHZ_A42596).
        private const int Band7800 = 1, BandVHF = 2, BandVHFHP = 3, BandUHF1 = 4, BandUHFR1HP = 5, Band900 = 6, Band8900 = 7, BandUHF2 = 8;
        private const int Labtool700MHz = 1, Labtool800MHz = 2, Labtool7800MHz = 3;

        private struct BandSplit
        {
            public string Name;
            public int Start;
            public int End;
        }

        /// <summary>
        /// True when the receive frequency lies in a receive split of a band the radio has. The
        /// 700M_2 split counts for talkaround channels only.
        /// </summary>
        public static bool IsRxFrequencyBandEnabled(int inputFrequency, bool isTalkaround)
        {
            RadioInformation info = RadioInformationRecord();
            List<BandSplit> splits = FrequencySplits(true);
            bool isFreon = IsFreonRadio;
            if ((isFreon ? IsVHFBandForFreon(info) : IsVHFBandForNonFreon(info)) && InSplit(splits, inputFrequency, true, true, AcgResources.ID_VHF))
                return true;
            if ((isFreon ? IsUHF1BandForFreon(info) : IsUHF1BandForNonFreon(info)) && InSplit(splits, inputFrequency, true, true, AcgResources.ID_UHF1))
                return true;
            if ((isFreon ? IsUHF2BandForFreon(info) : IsUHF2BandForNonFreon(info)) && InSplit(splits, inputFrequency, true, true, AcgResources.ID_UHF2))
                return true;
            if (isFreon ? Is700MHzBandForFreon(info) : Is7800MHzBandForNonFreon(info))
            {
                if (InSplit(splits, inputFrequency, false, false, AcgResources.ID_P_700M, AcgResources.ID_P_700M_1))
                    return true;
                if (isTalkaround && InSplit(splits, inputFrequency, true, false, AcgResources.ID_P_700M_2))
                    return true;
            }
            if ((isFreon ? Is800MHzBandForFreon(info) : Is7800MHzBandForNonFreon(info)) && InSplit(splits, inputFrequency, true, false, AcgResources.ID_P_800M))
                return true;
            if (Is8900MHzBandForNonFreon(info)
                && (In900RxSplit(splits, inputFrequency) || InSplit(splits, inputFrequency, true, false, AcgResources.ID_P_800M)))
                return true;
            return (isFreon ? Is900MHzBandForFreon(info) : Is900MHzBandForNonFreon(info)) && In900RxSplit(splits, inputFrequency);
        }

        /// <summary>
        /// True when the transmit frequency lies in a transmit split of a band the radio has.
        /// </summary>
        public static bool IsTxFrequencyBandEnabled(int inputFrequency)
        {
            RadioInformation info = RadioInformationRecord();
            List<BandSplit> splits = FrequencySplits(false);
            bool isFreon = IsFreonRadio;
            if ((isFreon ? IsVHFBandForFreon(info) : IsVHFBandForNonFreon(info)) && InSplit(splits, inputFrequency, true, true, AcgResources.ID_VHF))
                return true;
            if ((isFreon ? IsUHF1BandForFreon(info) : IsUHF1BandForNonFreon(info)) && InSplit(splits, inputFrequency, true, true, AcgResources.ID_UHF1))
                return true;
            if ((isFreon ? IsUHF2BandForFreon(info) : IsUHF2BandForNonFreon(info)) && InSplit(splits, inputFrequency, true, true, AcgResources.ID_UHF2))
                return true;
            if ((isFreon ? Is700MHzBandForFreon(info) : Is7800MHzBandForNonFreon(info))
                && InSplit(splits, inputFrequency, false, false, AcgResources.ID_P_700M_1, AcgResources.ID_P_700M_2))
                return true;
            if ((isFreon ? Is800MHzBandForFreon(info) : Is7800MHzBandForNonFreon(info))
                && InSplit(splits, inputFrequency, true, false, AcgResources.ID_P_800M_1, AcgResources.ID_P_800M_2))
                return true;
            if (Is8900MHzBandForNonFreon(info)
                && (InSplit(splits, inputFrequency, false, false, AcgResources.ID_P_900M_1, AcgResources.ID_P_900M_2)
                    || InSplit(splits, inputFrequency, true, false, AcgResources.ID_P_800M_1, AcgResources.ID_P_800M_2)))
                return true;
            return (isFreon ? Is900MHzBandForFreon(info) : Is900MHzBandForNonFreon(info))
                && InSplit(splits, inputFrequency, false, false, AcgResources.ID_P_900M_1, AcgResources.ID_P_900M_2);
        }

        /// <summary>
        /// True when the conventional receive frequency lies in a receive split and on that band's
        /// channel raster. The 6250 Hz half step on 800 MHz needs the 25/12.5 kHz deviation of the
        /// channel's frequency options, where the section is one.
        /// </summary>
        public static bool IsConRxFrequencyBandOnStep(int inputFrequency, SeldeTro.IAcpFeatureSection self)
        {
            foreach (BandSplit split in FrequencySplits(true))
            {
                bool inClosed = inputFrequency >= split.Start && inputFrequency <= split.End;
                bool inHalfOpen = inputFrequency >= split.Start && inputFrequency < split.End;
                if (split.Name == AcgResources.ID_VHF && inClosed && (inputFrequency % 2500 == 0 || inputFrequency % 6250 == 0))
                    return true;
                if ((split.Name == AcgResources.ID_UHF1 || split.Name == AcgResources.ID_UHF2) && inClosed && (inputFrequency % 5000 == 0 || inputFrequency % 6250 == 0))
                    return true;
                if ((split.Name == AcgResources.ID_P_700M || split.Name == AcgResources.ID_P_700M_1) && inClosed && inputFrequency % 6250 == 0)
                    return true;
                if (split.Name == AcgResources.ID_P_700M_2 && inHalfOpen && inputFrequency % 6250 == 0)
                    return true;
                if (split.Name == AcgResources.ID_P_800M)
                {
                    if (inClosed && inputFrequency % 12500 == 0)
                        return true;
                    if (inHalfOpen && inputFrequency % 6250 == 0 && HasHalfStepDeviation(self))
                        return true;
                }
                if (split.Name == AcgResources.ID_P_900M && inHalfOpen && inputFrequency % 12500 == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The transmit raster check: the receive steps, with the 700 and 900 MHz split edges
        /// and the 800 MHz end excluded.
        /// </summary>
        public static bool IsConTxFrequencyBandOnStep(int inputFrequency, SeldeTro.IAcpFeatureSection self)
        {
            foreach (BandSplit split in FrequencySplits(false))
            {
                bool inClosed = inputFrequency >= split.Start && inputFrequency <= split.End;
                bool inOpen = inputFrequency > split.Start && inputFrequency < split.End;
                bool inHalfOpen = inputFrequency >= split.Start && inputFrequency < split.End;
                if (split.Name == AcgResources.ID_VHF && inClosed && (inputFrequency % 2500 == 0 || inputFrequency % 6250 == 0))
                    return true;
                if ((split.Name == AcgResources.ID_UHF1 || split.Name == AcgResources.ID_UHF2) && inClosed && (inputFrequency % 5000 == 0 || inputFrequency % 6250 == 0))
                    return true;
                if ((split.Name == AcgResources.ID_P_700M_1 || split.Name == AcgResources.ID_P_700M_2) && inOpen && inputFrequency % 6250 == 0)
                    return true;
                if (split.Name == AcgResources.ID_P_800M_1 || split.Name == AcgResources.ID_P_800M_2)
                {
                    if (inHalfOpen && inputFrequency % 12500 == 0)
                        return true;
                    if (inHalfOpen && inputFrequency % 6250 == 0 && HasHalfStepDeviation(self))
                        return true;
                }
                if ((split.Name == AcgResources.ID_P_900M_1 || split.Name == AcgResources.ID_P_900M_2) && inOpen && inputFrequency % 12500 == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when the transmit frequency lies in a 700M_2, 800M_1 or 900M_1 transmit split and
        /// is the receive frequency plus that band's duplex offset (+30, -45 or -39 MHz).
        /// </summary>
        public static bool IsTxFrquencyBandValidOn7800And900ForAstro25(int inputRxFrequency, int inputTxFrequency)
        {
            foreach (BandSplit split in FrequencySplits(false))
            {
                if (split.Name == AcgResources.ID_P_700M_2 && inputTxFrequency > split.Start && inputTxFrequency < split.End
                    && inputTxFrequency == inputRxFrequency + 30000000)
                    return true;
                if (split.Name == AcgResources.ID_P_800M_1 && inputTxFrequency >= split.Start && inputTxFrequency < split.End
                    && inputTxFrequency == inputRxFrequency - 45000000)
                    return true;
                if (split.Name == AcgResources.ID_P_900M_1 && inputTxFrequency > split.Start && inputTxFrequency < split.End
                    && inputTxFrequency == inputRxFrequency - 39000000)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The bands GetRxBand and GetTxBand name, as the BL model's ConstraintUtility (010) numbers
        /// them.
        /// </summary>
        public enum FrequencyBand : int
        {
            Unknown = 0,
            VHF = 1,
            UHF1 = 2,
            UHF2 = 3,
            P700 = 4,
            P800 = 5,
            P900 = 6,
        }

        /// <summary>
        /// The band of a band the radio has whose receive split holds the frequency: 700, 800,
        /// VHF, then UHF (where the UHF1 and UHF2 splits overlap, the radio wide band split
        /// override chooses), then 900 MHz.
        /// </summary>
        public static FrequencyBand GetRxBand(int frequency)
        {
            return GetBand(frequency, true);
        }

        /// <summary>
        /// The band of a band the radio has whose transmit split holds the frequency, in
        /// GetRxBand's order.
        /// </summary>
        public static FrequencyBand GetTxBand(int frequency)
        {
            return GetBand(frequency, false);
        }

        private static FrequencyBand GetBand(int frequency, bool receive)
        {
            RadioInformation info = RadioInformationRecord();
            List<BandSplit> splits = FrequencySplits(receive);
            bool isFreon = IsFreonRadio;
            bool in700 = receive
                ? InSplit(splits, frequency, false, false, AcgResources.ID_P_700M, AcgResources.ID_P_700M_1) || InSplit(splits, frequency, true, false, AcgResources.ID_P_700M_2)
                : InSplit(splits, frequency, false, false, AcgResources.ID_P_700M_1, AcgResources.ID_P_700M_2);
            if (in700 && (isFreon ? Is700MHzBandForFreon(info) : Is7800MHzBandForNonFreon(info)))
                return FrequencyBand.P700;
            bool in800 = receive
                ? InSplit(splits, frequency, true, false, AcgResources.ID_P_800M)
                : InSplit(splits, frequency, true, false, AcgResources.ID_P_800M_1, AcgResources.ID_P_800M_2);
            if (in800 && (isFreon ? Is800MHzBandForFreon(info) : Is7800MHzBandForNonFreon(info)))
                return FrequencyBand.P800;
            if (InSplit(splits, frequency, true, true, AcgResources.ID_VHF) && (isFreon ? IsVHFBandForFreon(info) : IsVHFBandForNonFreon(info)))
                return FrequencyBand.VHF;
            bool inUHF1 = InSplit(splits, frequency, true, true, AcgResources.ID_UHF1);
            bool inUHF2 = InSplit(splits, frequency, true, true, AcgResources.ID_UHF2);
            bool hasUHF1 = isFreon ? IsUHF1BandForFreon(info) : IsUHF1BandForNonFreon(info);
            bool hasUHF2 = isFreon ? IsUHF2BandForFreon(info) : IsUHF2BandForNonFreon(info);
            var radioWide = SeldeTro.FeatureManager.GetFeature(RadioWideFeatureId)[0] as RadioWide;
            int uhfOverride = radioWide.Features.RadWideTransmitPowerLevelsBandSplitOverride_A41064.Value;
            if (uhfOverride == RadWideTransmitPowerLevelsBandSplitOverride_A41064_Lov.UHFR1 && inUHF1 && inUHF2 && hasUHF1)
                return FrequencyBand.UHF1;
            if (uhfOverride == RadWideTransmitPowerLevelsBandSplitOverride_A41064_Lov.UHFR2 && inUHF1 && inUHF2 && hasUHF2)
                return FrequencyBand.UHF2;
            if (inUHF1 && hasUHF1)
                return FrequencyBand.UHF1;
            if (inUHF2 && hasUHF2)
                return FrequencyBand.UHF2;
            bool in900 = receive
                ? InSplit(splits, frequency, false, false, AcgResources.ID_P_900M)
                : InSplit(splits, frequency, false, false, AcgResources.ID_P_900M_1, AcgResources.ID_P_900M_2);
            if (in900 && (isFreon ? Is900MHzBandForFreon(info) : Is900MHzBandForNonFreon(info)))
                return FrequencyBand.P900;
            return FrequencyBand.Unknown;
        }

        private static bool HasHalfStepDeviation(SeldeTro.IAcpFeatureSection self)
        {
            var freqOptions = self as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInnerSection;
            // The deviation list's entry 0 is 25/12.5 kHz.
            return freqOptions == null || freqOptions.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value == 0;
        }

        private static bool InSplit(List<BandSplit> splits, int frequency, bool startIncluded, bool endIncluded, params string[] names)
        {
            foreach (BandSplit split in splits)
            {
                if (System.Array.IndexOf(names, split.Name) >= 0
                    && (startIncluded ? frequency >= split.Start : frequency > split.Start)
                    && (endIncluded ? frequency <= split.End : frequency < split.End))
                    return true;
            }
            return false;
        }

        // The 900 MHz receive split leaves one 12.5 kHz channel at either edge.
        private static bool In900RxSplit(List<BandSplit> splits, int frequency)
        {
            foreach (BandSplit split in splits)
            {
                if (split.Name == AcgResources.ID_P_900M && frequency >= split.Start + 12500 && frequency <= split.End - 12500)
                    return true;
            }
            return false;
        }

        private static List<BandSplit> FrequencySplits(bool receive)
        {
            var splits = new List<BandSplit>();
            var radioWide = SeldeTro.FeatureManager.GetFeature(RadioWideFeatureId)[0] as RadioWide;
            if (receive)
            {
                foreach (SeldeTro.IAcpFeatureNode node in radioWide[RxFrequencySplitSectionId].EmbeddedRecset)
                {
                    var split = node[RxFrequencySplitInnerSectionId] as RxFrequencySplitFPPInnerSection;
                    if (split != null)
                    {
                        splits.Add(new BandSplit
                        {
                            Name = split.RadWideLabtoolRxBandSplitName_A24797.Value,
                            Start = split.RadWideLabtoolRxStartFrequencySplit_A9032.Value * Pritatro.MackinawCPS.CoreFeatures.FrequencyConstants.ConvertHzToCp,
                            End = split.RadWideLabtoolRxEndFrequencySplit_A9015.Value * Pritatro.MackinawCPS.CoreFeatures.FrequencyConstants.ConvertHzToCp
                        });
                    }
                }
            }
            else
            {
                foreach (SeldeTro.IAcpFeatureNode node in radioWide[TxFrequencySplitSectionId].EmbeddedRecset)
                {
                    var split = node[TxFrequencySplitInnerSectionId] as TxFrequencySplitFPPInnerSection;
                    if (split != null)
                    {
                        splits.Add(new BandSplit
                        {
                            Name = split.RadWideLabtoolTxBandSplitName_A24799.Value,
                            Start = split.RadWideLabtoolTxStartFrequencySplit_A9571.Value * Pritatro.MackinawCPS.CoreFeatures.FrequencyConstants.ConvertHzToCp,
                            End = split.RadWideLabtoolTxEndFrequencySplit_A9532.Value * Pritatro.MackinawCPS.CoreFeatures.FrequencyConstants.ConvertHzToCp
                        });
                    }
                }
            }
            return splits;
        }

        private static bool AllowedInvalid(RadioInformation info, bool usedInCodeplug)
        {
            return info.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && usedInCodeplug;
        }

        private static bool HasBand(RadioInformation info, int primary, int secondary, int primary2 = -1, int secondary2 = -1)
        {
            var labtool = info.Labtool;
            int primaryBand = labtool.RadInfoLabtoolPrimaryBands_A23987.Value;
            int secondaryBand = labtool.RadInfoLabtoolSecondaryBands_A23988.Value;
            return primaryBand == primary || primaryBand == primary2
                || (labtool.RadInfoLabtoolDualBandEnable_A23986.Value && (secondaryBand == secondary || secondaryBand == secondary2));
        }

        private static bool IsVHFBandForNonFreon(RadioInformation info)
        {
            return HasBand(info, BandVHF, BandVHF, BandVHFHP, BandVHFHP) || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value);
        }

        private static bool IsVHFBandForFreon(RadioInformation info)
        {
            return info.Labtool.RadInfoLabtoolQA00570VHF_A37151.Value || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value);
        }

        private static bool IsUHF1BandForNonFreon(RadioInformation info)
        {
            return HasBand(info, BandUHF1, BandUHF1, BandUHFR1HP, BandUHFR1HP) || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value);
        }

        private static bool IsUHF1BandForFreon(RadioInformation info)
        {
            return info.Labtool.RadInfoLabtoolQA00571UHFRange1_A42594.Value || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value);
        }

        private static bool IsUHF2BandForNonFreon(RadioInformation info)
        {
            return HasBand(info, BandUHF2, BandUHF2) || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value);
        }

        private static bool IsUHF2BandForFreon(RadioInformation info)
        {
            return info.Labtool.RadInfoLabtoolQA00572UHFRange2_A42595.Value || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value);
        }

        private static bool Is7800MHzBandForNonFreon(RadioInformation info)
        {
            return HasBand(info, Band7800, Band7800) || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value);
        }

        private static bool Is700MHzBandForFreon(RadioInformation info)
        {
            int band = info.Labtool.RadInfoLabtoolQA00569_7800MHZ_A42596.Value;
            return band == Labtool700MHz || band == Labtool7800MHz || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value);
        }

        private static bool Is800MHzBandForFreon(RadioInformation info)
        {
            int band = info.Labtool.RadInfoLabtoolQA00569_7800MHZ_A42596.Value;
            return band == Labtool800MHz || band == Labtool7800MHz || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value);
        }

        private static bool Is8900MHzBandForNonFreon(RadioInformation info)
        {
            return info.Labtool.RadInfoLabtoolPrimaryBands_A23987.Value == Band8900 || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value);
        }

        private static bool Is900MHzBandForNonFreon(RadioInformation info)
        {
            return info.Labtool.RadInfoLabtoolPrimaryBands_A23987.Value == Band900 || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value);
        }

        private static bool Is900MHzBandForFreon(RadioInformation info)
        {
            return info.Labtool.RadInfoLabtool900MHzEnable_A42570.Value || AllowedInvalid(info, info.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value);
        }
    }
}

/*
 * Static helpers for an ASTRO radio configuration model that decide whether frequencies, IP
 * addresses, IDs and option combinations are acceptable for the configured radio. Frequencies move
 * between the decimal fields of the split tables and integers counted in 5 Hz units:
 * FrequencyConvertBack scales a decimal value by 1,000,000 (or 1,000 for kHz) and divides by 5,
 * and FrequencyConvert reverses that. Band checks first ask whether a band is enabled, from the
 * options record or from the radio-wide "allow invalid frequencies" and "used in codeplug" flags.
 * They then look for a split-table row of that band whose start and end bracket the frequency. The
 * exception lists are static state filled lazily through FCCExceptionHandler the first time a
 * lookup finds them null. The remaining members compare IP addresses, scan personality records and
 * build an AskSystem for individual-ID validation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ASK.Interface;
using ASKLib;
using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using CommonASK;
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using BL.Utility;

namespace ASTRO.RadioFeatures.Constraints.Utility
{
    /// <summary>
    /// Stateless apart from the three exception lists. Every method takes the records it needs as
    /// arguments or finds them from the passed node, so callers must pass records of the expected
    /// record sets. Most field lookups are cast with "as" and dereferenced without a null check, so
    /// a record missing a named field raises NullReferenceException rather than returning false.
    /// </summary>
    public static class ConstraintUtility
    {
        #region Common

        /// <summary>
        /// FCC 基本允许的特殊频点，频点ID存放在此LIST中
        /// 修复UITT-899
        /// </summary>
        public static List<int> ConventionalExceptionPointList = null;

        /// <summary>
        /// Holds inclusive [FreqStart, FreqEnd] ranges that FreqValueIsFCCExceptionPoints accepts
        /// as well as the single points in ConventionalExceptionPointList. It starts null and is
        /// filled by FCCExceptionHandler.InitExceptionList, which runs whenever either conventional
        /// list is still null at lookup time.
        /// </summary>
        public static List<FCCExceptionRange> ConventionalExceptionRangeList = null;

        /// <summary>
        /// 无论如何此频段不能做到Trunking中
        /// 修复UITT-899
        /// </summary>
        public static List<FCCExceptionRange> TrunkingExceptionRangeList = null;

        /// <summary>
        /// Scale from the decimal split-table and channel fields to whole hertz, used by
        /// FrequencyConvertBack and directly by IsFreqValueValidInRxSplitTable. For example,
        /// 851.0125 becomes 851,012,500.
        /// </summary>
        public const int FREQUENCY_MULTIPLIER = 1000000;
        /// <summary>
        /// Scale used by FrequencyConvertBack when kiloHertz is true, so a spacing of 6.25 becomes
        /// 6,250 before the division by 5.
        /// </summary>
        public const int CHANNELSPACING_MULTIPLIER = 1000;
        /// <summary>
        /// Returns false when freqValue, in whole hertz, falls inside a 700M, 700M_1, 900M or 800M
        /// receive split row, and true otherwise. Unlike the other split checks it does not call
        /// FrequencyConvertBack: it truncates start and end with an int cast, so no step check is
        /// made and no ArgumentException can arise here.
        /// </summary>
        public static bool IsFreqValueValidInRxSplitTable(int freqValue, IRecSet recsetRxSplitTable)
        {
            IRecord record_RxSplit;
            IListField field_RxSplitName;
            IDecimalField field_RxStartFrequency;
            IDecimalField field_RxEndFrequency;
            int int_RxStartFrequency;
            int int_RxEndFrequency;

            foreach (IRecord recordRxSplit in recsetRxSplitTable)
            {
                record_RxSplit = recordRxSplit;
                field_RxSplitName = record_RxSplit.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                field_RxStartFrequency = record_RxSplit.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                field_RxEndFrequency = record_RxSplit.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;
                // The decimal is multiplied by 1,000,000 and cast, which drops any fraction below
                // one hertz. For example, a start of 851.0125 yields 851,012,500.
                int_RxStartFrequency = (int)(field_RxStartFrequency.Value * FREQUENCY_MULTIPLIER);
                int_RxEndFrequency = (int)(field_RxEndFrequency.Value * FREQUENCY_MULTIPLIER);

                // For the 700M, 700M_1 and 900M rows both ends are exclusive, so a frequency
                // exactly on the start or end of one of those rows does not cause a false here.
                if ((field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key ||
                    field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key ||
                    field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                    && freqValue > int_RxStartFrequency && freqValue < int_RxEndFrequency)
                {
                    return false;
                }

                // For the 800M row the start is inclusive and the end exclusive. With a row of
                // 851.0 to 870.0, 851,000,000 returns false while 870,000,000 falls through.
                if (field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key
                    && freqValue >= int_RxStartFrequency && freqValue < int_RxEndFrequency)
                {
                    return false;
                }
            }

            // Reached when no row matched, including the case of an empty split table, so an empty
            // table accepts every frequency.
            return true;
        }

        /// <summary>
        /// Accepts selfValue only if it lies on the grid that starts at compareValue and has 4,096
        /// points spaced channelSpacValue apart, compareValue plus 0 to 4,095 steps. All three
        /// values must be in the same integer unit. The product channelSpacValue * 4095 is computed
        /// in int.
        /// </summary>
        public static bool IsFrequencyValueValid(int selfValue, int compareValue, int channelSpacValue)
        {
            // Example: compareValue 1,000, spacing 125, selfValue 1,250 gives a difference of 250,
            // which divides evenly by 125 and is below 1,000 + 511,875, so the result is true;
            // selfValue 1,300 leaves remainder 50 and fails.
            if (channelSpacValue != 0)
            {
                //FIX Defect 4422
                if (selfValue >= compareValue && selfValue <= (compareValue + channelSpacValue * 4095) && (selfValue - compareValue) % channelSpacValue == 0)
                {
                    return true;
                }
            }
            else
            {
                // With zero spacing the upper bound collapses to compareValue, so only selfValue
                // equal to compareValue passes. The modulo is skipped on this branch, which would
                // otherwise divide by zero.
                if (selfValue >= compareValue && selfValue <= (compareValue + channelSpacValue * 4095))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Derives the transmit frequency paired with a receive frequency from the first receive
        /// split row that contains it, and returns true with txFreqValue set. On no match it
        /// returns false with txFreqValue 0. The 700 band adds 30 MHz, 800M subtracts 45 MHz and
        /// 900M subtracts 39 MHz. Rows are tried in table order, and within each row the 700, 800
        /// and 900 tests run in that order.
        /// </summary>
        public static bool CheckTxFreqValueMatchRxFreqValue(IRecSet recsetRxSplitTable, IDecimalField rxFreqField, bool include700M_1, out decimal txFreqValue)
        {
            txFreqValue = 0;

            // FrequencyConvertBack throws ArgumentException if the receive value is not a whole
            // number of hertz divisible by 5, so callers must pass an on-grid value.
            int int_RxFreqValue = FrequencyConvertBack(rxFreqField.Value);
            // Multiplying the 5 Hz unit by 5 gives whole hertz, the same scale as the row bounds
            // computed below and the offsets of 30,000,000, 45,000,000 and 39,000,000.
            int int_RxFreqValue_20KHZ = int_RxFreqValue * 5;

            string rxSplitName;
            int int_RxStartFrequency;
            int int_RxEndFrequency;

            bool matchedSplitBand;

            foreach (IRecord recordRxSplit in recsetRxSplitTable)
            {
                rxSplitName = (recordRxSplit.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                int_RxStartFrequency = FrequencyConvertBack((recordRxSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5;
                int_RxEndFrequency = FrequencyConvertBack((recordRxSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5;

                // When include700M_1 is true a 700M_1 row counts as well as a 700M row; otherwise
                // only 700M rows give the +30 MHz pairing, and 700M_1 rows are ignored by every
                // test in this loop.
                matchedSplitBand = include700M_1 ? rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key : rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key;
                if (matchedSplitBand && int_RxFreqValue_20KHZ > int_RxStartFrequency && int_RxFreqValue_20KHZ < int_RxEndFrequency)
                {
                    // Example: receive 769.00625 gives 769,006,250 Hz; adding 30,000,000 gives
                    // 799,006,250, divided by 5 gives 159,801,250, and FrequencyConvert returns
                    // 799.00625. The 700 bounds are exclusive at both ends.
                    txFreqValue = FrequencyConvert((int_RxFreqValue_20KHZ + 30000000) / 5);
                    return true;
                }

                if (rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key
                    && int_RxFreqValue_20KHZ >= int_RxStartFrequency && int_RxFreqValue_20KHZ < int_RxEndFrequency)
                {
                    // Example: receive 851.0125 gives 851,012,500 Hz; subtracting 45,000,000 gives
                    // 806,012,500, divided by 5 gives 161,202,500, and FrequencyConvert returns
                    // 806.0125. The 800M start is inclusive and its end exclusive.
                    txFreqValue = FrequencyConvert((int_RxFreqValue_20KHZ - 45000000) / 5);
                    return true;
                }

                if (rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key
                    && int_RxFreqValue_20KHZ > int_RxStartFrequency && int_RxFreqValue_20KHZ < int_RxEndFrequency)
                {
                    // For 900M both bounds are exclusive, so a receive frequency exactly on the
                    // row start yields no pairing here; the _900M_ME variant includes that start.
                    // Example: 935.0125 minus 39 MHz gives 896.0125.
                    txFreqValue = FrequencyConvert((int_RxFreqValue_20KHZ - 39000000) / 5);
                    return true;
                }
            }

            // Also reached for an empty table or for a frequency in a band with no pairing rule,
            // such as VHF or UHF rows.
            return false;
        }

        /// <summary>
        /// ME中的900M的蜂窝用了0.1M的频率间隔问题(CR修改过了)
        /// 修复UITT-899ME
        /// </summary>
        public static bool CheckTxFreqValueMatchRxFreqValue_900M_ME(IRecSet recsetRxSplitTable, IDecimalField rxFreqField, bool include700M_1, out decimal txFreqValue)
        {
            // Same logic, order and offsets as CheckTxFreqValueMatchRxFreqValue. The only
            // difference is the 900M test, whose start bound is inclusive, so a receive value
            // exactly equal to the 900M row start is paired at minus 39 MHz instead of being
            // rejected.
            txFreqValue = 0;

            int int_RxFreqValue = FrequencyConvertBack(rxFreqField.Value);
            int int_RxFreqValue_20KHZ = int_RxFreqValue * 5;

            string rxSplitName;
            int int_RxStartFrequency;
            int int_RxEndFrequency;

            bool matchedSplitBand;

            foreach (IRecord recordRxSplit in recsetRxSplitTable)
            {
                rxSplitName = (recordRxSplit.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                int_RxStartFrequency = FrequencyConvertBack((recordRxSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5;
                int_RxEndFrequency = FrequencyConvertBack((recordRxSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5;

                matchedSplitBand = include700M_1 ? rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key : rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key;
                if (matchedSplitBand && int_RxFreqValue_20KHZ > int_RxStartFrequency && int_RxFreqValue_20KHZ < int_RxEndFrequency)
                {
                    txFreqValue = FrequencyConvert((int_RxFreqValue_20KHZ + 30000000) / 5);
                    return true;
                }

                if (rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key
                    && int_RxFreqValue_20KHZ >= int_RxStartFrequency && int_RxFreqValue_20KHZ < int_RxEndFrequency)
                {
                    txFreqValue = FrequencyConvert((int_RxFreqValue_20KHZ - 45000000) / 5);
                    return true;
                }

                // Start bound is >= here, unlike the strict > in CheckTxFreqValueMatchRxFreqValue;
                // the end bound stays exclusive.
                if (rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key
                    && int_RxFreqValue_20KHZ >= int_RxStartFrequency && int_RxFreqValue_20KHZ < int_RxEndFrequency)
                {
                    txFreqValue = FrequencyConvert((int_RxFreqValue_20KHZ - 39000000) / 5);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// VHF is enabled when the primary band is one of the two VHF option keys, or when dual
        /// band is on and the secondary band is one of the two VHF keys. It is also enabled when
        /// invalid frequencies are allowed and VHF is marked as used in the codeplug.
        /// recVirtualRadioOptionsInfo must not be null, since its fields are read unconditionally.
        /// </summary>
        public static bool IsVHFBandForNonFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IListField primaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IBoolField dualBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IListField secondaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField vhfUsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRangesVHFUsedinCodeplug_A8481") as IBoolField;

            // The secondary band is consulted only when the dual-band flag is true, so a VHF
            // secondary selection left over with dual band off does not enable VHF through that
            // path.
            return
                primaryBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key
                || primaryBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key
                || (dualBandField.Value
                    && (secondaryBandField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key
                        || secondaryBandField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key))
                || (allowInvalidFrequenciesField.Value
                    && vhfUsedinCodeplugField.Value);
        }

        /// <summary>
        /// Variant used when UtilityMack.IsFreon is true: a single boolean child of the options
        /// record replaces the primary/secondary/dual-band combination. The radio-wide fallback is
        /// the same as in the non-Freon variant.
        /// </summary>
        public static bool IsVHFBandForFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField vhfUsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRangesVHFUsedinCodeplug_A8481") as IBoolField;
            bool vhfEnable = false;
            // A null options record is tolerated here: the band then depends only on the
            // allow-invalid and used-in-codeplug flags, which are both required to be true.
            if (recVirtualRadioOptionsInfo != null)
            {
                var answeringMachineFFETypeField = recVirtualRadioOptionsInfo.GetChild("RadInfoLabtoolQA00570VHF_A37151") as IBoolField;
                vhfEnable = answeringMachineFFETypeField.Value;
            }
            // Example: options flag false, allow-invalid true, VHF used in codeplug true gives
            // true; allow-invalid false with the same flags gives false.
            return vhfEnable || (allowInvalidFrequenciesField.Value && vhfUsedinCodeplugField.Value);
        }

        /// <summary>
        /// Same shape as IsVHFBandForNonFreon, using the two UHF range 1 primary keys, the two UHF
        /// range 1 secondary keys and the UHF1 used-in-codeplug flag. The options record must not
        /// be null.
        /// </summary>
        public static bool IsUHF1BandForNonFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IListField primaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IBoolField dualBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IListField secondaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField uHF1UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504") as IBoolField;

            return
                (primaryBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key
                || primaryBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key)
                || (dualBandField.Value
                    && (secondaryBandField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key
                        || secondaryBandField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key))
                || (allowInvalidFrequenciesField.Value
                    && uHF1UsedinCodeplugField.Value);
        }

        /// <summary>
        /// Freon form for UHF1: a boolean child of the options record, or the pair of radio-wide
        /// flags both being true. A null options record falls back to the flags alone.
        /// </summary>
        public static bool IsUHF1BandForFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField uHF1UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504") as IBoolField;

            bool uhf1Enable = false;
            if (recVirtualRadioOptionsInfo != null)
            {
                var answeringMachineFFETypeField = recVirtualRadioOptionsInfo.GetChild("RadInfoLabtoolQA00571UHFRange1_A42594") as IBoolField;
                uhf1Enable = answeringMachineFFETypeField.Value;
            }
            return uhf1Enable || (allowInvalidFrequenciesField.Value && uHF1UsedinCodeplugField.Value);
        }

        /// <summary>
        /// UHF2 has one primary key and one secondary key, with the secondary honoured only under
        /// dual band, plus the usual radio-wide fallback. The options record must not be null.
        /// </summary>
        public static bool IsUHF2BandForNonFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IListField primaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IBoolField dualBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IListField secondaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField uHF2UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507") as IBoolField;

            // Unlike VHF and UHF1 there is no second primary or secondary key here, so only the
            // listed QA keys select UHF2 from the options record.
            return
                primaryBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
                || (dualBandField.Value
                    && secondaryBandField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key)
                || (allowInvalidFrequenciesField.Value
                    && uHF2UsedinCodeplugField.Value);
        }

        /// <summary>
        /// Freon form for UHF2 with the same null handling as the other Freon variants: the options
        /// child flag, or allow-invalid together with UHF2 used in codeplug.
        /// </summary>
        public static bool IsUHF2BandForFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField uHF2UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507") as IBoolField;

            bool uhf2Enable = false;
            if (recVirtualRadioOptionsInfo != null)
            {
                var answeringMachineFFETypeField = recVirtualRadioOptionsInfo.GetChild("RadInfoLabtoolQA00572UHFRange2_A42595") as IBoolField;
                uhf2Enable = answeringMachineFFETypeField.Value;
            }
            return uhf2Enable || (allowInvalidFrequenciesField.Value && uHF2UsedinCodeplugField.Value);
        }

        /// <summary>
        /// One predicate stands for the combined 700/800 band on non-Freon radios.
        /// IsRxFrequencyBandEnabled and IsTxFrequencyBandEnabled call it for both the 700 and the
        /// 800 branches, so enabling it opens both sets of split rows together.
        /// </summary>
        public static bool Is7800MHzBandForNonFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IListField primaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IBoolField dualBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IListField secondaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField mhz7800UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;

            return primaryBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                || (dualBandField.Value
                    && secondaryBandField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)
                || (allowInvalidFrequenciesField.Value
                    && mhz7800UsedinCodeplugField.Value);
        }

        /// <summary>
        /// For Freon radios 700 is enabled when the shared 700/800 list child holds either the 700
        /// key or the combined 7800 key. The radio-wide fallback uses the 700 used-in-codeplug
        /// flag.
        /// </summary>
        public static bool Is700MHzBandForFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField mhz700UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551") as IBoolField;

            bool mhz700Enable = false;
            if (recVirtualRadioOptionsInfo != null)
            {
                var enableField = recVirtualRadioOptionsInfo.GetChild("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField;
                // The same list field drives Is800MHzBandForFreon, so the combined 7800 value
                // enables both 700 and 800 while the single-band values enable only one.
                mhz700Enable = enableField.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_700MHZ.Key
                    || enableField.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key;
            }
            return mhz700Enable || (allowInvalidFrequenciesField.Value && mhz700UsedinCodeplugField.Value);
        }

        /// <summary>
        /// Freon form for 800: the shared list child equal to the 800 key or the combined 7800 key,
        /// or allow-invalid with 800 used in codeplug. A null options record leaves only the flag
        /// fallback.
        /// </summary>
        public static bool Is800MHzBandForFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField mhz800UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552") as IBoolField;

            bool mhz800Enable = false;
            if (recVirtualRadioOptionsInfo != null)
            {
                var enableField = recVirtualRadioOptionsInfo.GetChild("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField;
                mhz800Enable = enableField.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_800MHZ.Key
                    || enableField.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key;
            }
            return mhz800Enable || (allowInvalidFrequenciesField.Value && mhz800UsedinCodeplugField.Value);
        }

        /// <summary>
        /// Has no Freon counterpart: the Rx and Tx band checks call it regardless of the Freon
        /// result. It reads only the primary band, so a secondary selection never enables this
        /// band. The options record must not be null.
        /// </summary>
        public static bool Is8900MHzBandForNonFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IListField primaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField mhz8900UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502") as IBoolField;

            return primaryBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA048328900MHZ.Key
                || (allowInvalidFrequenciesField.Value
                    && mhz8900UsedinCodeplugField.Value);
        }

        /// <summary>
        /// Freon form for 900: a boolean child of the options record, or allow-invalid together
        /// with 900 used in codeplug. Both the Freon and non-Freon 900 checks share the same
        /// radio-wide flag.
        /// </summary>
        public static bool Is900MHzBandForFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField mhz900UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516") as IBoolField;

            bool mhz900Enable = false;
            if (recVirtualRadioOptionsInfo != null)
            {
                var enableField = recVirtualRadioOptionsInfo.GetChild("RadInfoLabtool900MHzEnable_A42570") as IBoolField;
                mhz900Enable = enableField.Value;
            }
            return mhz900Enable || (allowInvalidFrequenciesField.Value && mhz900UsedinCodeplugField.Value);
        }

        /// <summary>
        /// Non-Freon 900 is selected only through the primary band key; there is no dual-band or
        /// secondary path.
        /// </summary>
        public static bool Is900MHzBandForNonFreon(IRecord recVirtualRadioOptionsInfo, IRecord recRadioWide)
        {
            IListField primaryBandField = recVirtualRadioOptionsInfo.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IBoolField allowInvalidFrequenciesField = recRadioWide.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField mhz900UsedinCodeplugField = recRadioWide.GetField("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516") as IBoolField;

            return primaryBandField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key
                || (allowInvalidFrequenciesField.Value
                    && mhz900UsedinCodeplugField.Value);
        }

        /// <summary>
        /// Check the frequency whether is valid,
        /// also check the frequency is case of frequency range
        /// CR7315: for partner list
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="recVirtualRadioOptionsInfo"></param>
        /// <param name="recSetRxFrequencySplit"></param>
        /// <returns></returns>
        public static bool IsRxFrequencyBandEnabled(int inputFrequency, IRecord recVirtualRadioOptionsInfo
            , IRecord recRadioWide, IRecSet recSetRxFrequencySplit, IRecord virtualRadioModelSet = null
            , bool isTalkaround = false)
        {
            //There is set to "Custom" radio type, return true
            if (recVirtualRadioOptionsInfo == null
                || recRadioWide == null
                || recSetRxFrequencySplit == null)
                return true;

            // The Freon decision is made once and then selects, per band, which predicate pair the
            // checks below use. A null virtualRadioModelSet is passed straight to
            // UtilityMack.IsFreon.
            bool isFreon = UtilityMack.IsFreon(virtualRadioModelSet);

            //BugFix 10835
            if (isFreon ? IsVHFBandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : IsVHFBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                // Each enabled band gets its own pass over the split table, and the first row of
                // that band containing the frequency returns true. inputFrequency is in whole
                // hertz, since the row bounds are converted back to 5 Hz units and multiplied by
                // 5. VHF and UHF bounds are inclusive at both ends.
                foreach (IRecord recordSelf in recSetRxFrequencySplit)
                {
                    IRecord recordRxFreqSplit = recordSelf;
                    if (recordRxFreqSplit != null && ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_VHF.Key)
                        && ((inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                        && (inputFrequency <= (FrequencyConvertBack(((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value)) * 5))))
                        return true;
                }
            }

            // Runs even if the VHF pass above found nothing, so a frequency is accepted by the
            // first enabled band, in the order VHF, UHF1, UHF2, 700, 800, 8900, 900, whose row
            // contains it.
            if (isFreon ? IsUHF1BandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : IsUHF1BandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetRxFrequencySplit)
                {
                    IRecord recordRxFreqSplit = recordSelf;
                    if (recordRxFreqSplit != null && ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF1.Key)
                        && ((inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                        && (inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5)))
                        return true;
                }
            }

            if (isFreon ? IsUHF2BandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : IsUHF2BandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetRxFrequencySplit)
                {
                    IRecord recordRxFreqSplit = recordSelf;
                    if (recordRxFreqSplit != null && ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF2.Key)
                        && ((inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5)
                        && (inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5)))
                        return true;
                }
            }

            // Non-Freon radios use the combined 7800 predicate here, so 700 rows are searched
            // whenever the combined band is enabled.
            if (isFreon ? Is700MHzBandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : Is7800MHzBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetRxFrequencySplit)
                {
                    IRecord recordRxFreqSplit = recordSelf;
                    // The band name is read from the row before the row's null check in the
                    // condition below, so a null row in the set raises an exception here rather
                    // than being skipped.
                    var bandSplitName = (recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                    if ((recordRxFreqSplit != null && (bandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || bandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key))
                        && (inputFrequency > FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                        return true;
                    // 700M_2 rows count only when isTalkaround is true, and then with an inclusive
                    // start and exclusive end. The 700M and 700M_1 test above uses exclusive
                    // bounds at both ends, so the boundary frequencies differ between the two row
                    // kinds.
                    if ((recordRxFreqSplit != null && isTalkaround != false && bandSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_2.Key)
                        && (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                        return true;
                }
            }

            // 800M rows use an inclusive start and exclusive end. Example: with an 800M row of
            // 851.0 to 870.0, 851,000,000 Hz is accepted and 870,000,000 Hz is not.
            if (isFreon ? Is800MHzBandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : Is7800MHzBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetRxFrequencySplit)
                {
                    IRecord recordRxFreqSplit = recordSelf;
                    if ((recordRxFreqSplit != null && (recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key)
                        && (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                        return true;
                }
            }

            // The 8900 primary band accepts frequencies in 900M rows and also in 800M rows,
            // independent of the 800 predicate above.
            if (Is8900MHzBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetRxFrequencySplit)
                {
                    IRecord recordRxFreqSplit = recordSelf;
                    //Fix 11453
                    if ((recordRxFreqSplit != null && (recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                        && (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5 + 12500
                        && inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5 - 12500))
                        return true;
                    // Same 800M half-open test as the 800 branch, so an 8900-only radio can still
                    // match 800M rows.
                    if ((recordRxFreqSplit != null && (recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key)
                        && (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5))
                        return true;
                }
            }

            // The 900M range is narrowed by 12,500 Hz at each end, inclusive. Example: a 900M row
            // from 935.0 to 940.0 accepts 935,012,500 through 939,987,500 Hz, and rejects
            // 935,000,000 and 940,000,000.
            if (isFreon ? Is900MHzBandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : Is900MHzBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetRxFrequencySplit)
                {
                    IRecord recordRxFreqSplit = recordSelf;
                    if ((recordRxFreqSplit != null && (recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                        && (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5 + 12500
                        && inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5 - 12500))
                        return true;
                }
            }
            // Reached when no enabled band has a containing row, including when the split table is
            // empty. This differs from the early true returned when any of the three inputs is
            // null.
            return false;
        }

        /// <summary>
        /// Checks that a receive frequency in whole hertz lies in some split row and sits on that
        /// band's channel grid. Band enablement is not consulted here: every row of the table is
        /// tried. A null split table accepts everything, and the first row that matches returns
        /// true.
        /// </summary>
        public static bool IsConRxFrequencyBandOnStep(int inputFrequency, INode globalFreqOptionRecord, IRecSet radRxFreqSplit)
        {
            //There is set to "Custom" radio type, return true
            if (radRxFreqSplit == null)
                return true;

            foreach (IRecord recordSelf in radRxFreqSplit)
            {
                IRecord recordRxFreqSplit = recordSelf;
                // Null entries in the set are skipped instead of dereferenced.
                if (recordRxFreqSplit == null)
                {
                    continue;
                }
                //VHF
                if ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_VHF.Key)
                {
                    // VHF accepts multiples of 2,500 Hz or 6,250 Hz within the inclusive row
                    // bounds. Example: 150,006,250 is a multiple of 6,250 and passes, while
                    // 150,001,000 is a multiple of neither and fails.
                    if (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5
                        && (inputFrequency % 2500 == 0 || inputFrequency % 6250 == 0))
                        return true;
                }
                //UHF1
                //Defect 8012
                if ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF1.Key)
                {
                    //Fix CR8146: This value has changed to 5000.
                    if (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5
                        && (inputFrequency % 5000 == 0 || inputFrequency % 6250 == 0))
                        return true;
                }
                //UHF2
                //Fix CR8146: This value has changed to 5000.
                if ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF2.Key)
                {
                    // UHF1 and UHF2 use a 5,000 Hz or 6,250 Hz grid with inclusive bounds, so
                    // 451,003,125 fails (neither divisor) while 451,006,250 passes.
                    if (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5
                        && (inputFrequency % 5000 == 0 || inputFrequency % 6250 == 0))
                        return true;
                }
                //700P1 700P2 U-SAVOY-33464
                if (((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key
                    || (recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key)
                    && inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                    && inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5
                    && inputFrequency % 6250 == 0)
                    return true;
                // 700M_2 rows use an exclusive end, unlike the 700M and 700M_1 test above, which
                // is inclusive at both ends; both require a 6,250 Hz multiple.
                if ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_2.Key
                    && inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                    && inputFrequency < FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5
                    && inputFrequency % 6250 == 0)
                    return true;
                //800M
                if ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key)
                {
                    // A multiple of 12,500 Hz within the 800M row, with the end inclusive here, is
                    // always accepted without looking at the deviation spacing.
                    if (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency <= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5
                        && inputFrequency % 12500 == 0)
                    {
                        return true;
                    }

                    // A 6,250 Hz multiple that is not a 12,500 multiple needs the extra spacing
                    // test below. Example: 851,006,250 / 12,500 = 68,080.5 fails the first test,
                    // but 851,006,250 / 6,250 = 136,161 passes this one. This test uses an
                    // exclusive end.
                    if (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5
                        && inputFrequency % 6250 == 0)
                    {
                        // With no option record the off-grid 6,250 Hz channel is allowed. With
                        // one, it is allowed only if the Tx deviation/channel spacing child equals
                        // the 25/12.5 kHz key; otherwise this row gives no match and the loop
                        // continues.
                        if (globalFreqOptionRecord != null)
                        {
                            IListField field_DevChanSpacing = globalFreqOptionRecord.GetChild("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField;
                            if (field_DevChanSpacing != null && field_DevChanSpacing.Value == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                                return true;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                //900M
                //Fix CR8175: This value has changed to 12500.
                if ((recordRxFreqSplit.GetChild("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                {
                    // 900M accepts multiples of 12,500 Hz with an inclusive start and exclusive
                    // end; there is no 12,500 Hz narrowing here, unlike IsRxFrequencyBandEnabled.
                    if (inputFrequency >= FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordRxFreqSplit.GetChild("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value) * 5
                        && inputFrequency % 12500 == 0)
                        return true;
                }
            }
            // No row both contained the frequency and had it on the band's grid, or the table was
            // empty.
            return false;
        }

        /// <summary>
        /// Transmit counterpart of IsRxFrequencyBandEnabled, with the same null short-circuit,
        /// Freon selection and band order. It reads the transmit split table, whose rows name 700
        /// and 800 and 900 as _1/_2 pairs. inputFrequency is in whole hertz.
        /// </summary>
        public static bool IsTxFrequencyBandEnabled(int inputFrequency, IRecord recVirtualRadioOptionsInfo
            , IRecord recRadioWide, IRecSet recSetTxFreqSplit, IRecord virtualRadioModelSet = null)
        {
            //There is set to "Custom" radio type, return true
            if (recVirtualRadioOptionsInfo == null
                || recRadioWide == null
                || recSetTxFreqSplit == null)
                return true;
            bool isFreon = UtilityMack.IsFreon(virtualRadioModelSet);
            //BugFix 10835
            if (isFreon ? IsVHFBandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : IsVHFBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetTxFreqSplit)
                {
                    IRecord recordTxFreqSplit = recordSelf;
                    if (recordTxFreqSplit != null && ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key)
                        && ((inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5)
                        && (inputFrequency <= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5)))
                        return true;
                }
            }

            if (isFreon ? IsUHF1BandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : IsUHF1BandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetTxFreqSplit)
                {
                    IRecord recordTxFreqSplit = recordSelf;
                    if (recordTxFreqSplit != null && ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key)
                        && ((inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5)
                        && (inputFrequency <= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5)))
                        return true;
                }
            }

            if (isFreon ? IsUHF2BandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : IsUHF2BandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetTxFreqSplit)
                {
                    IRecord recordTxFreqSplit = recordSelf;
                    if (recordTxFreqSplit != null && ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key)
                        && ((inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5)
                        && (inputFrequency <= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5)))
                        return true;
                }
            }

            if (isFreon ? Is700MHzBandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : Is7800MHzBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetTxFreqSplit)
                {
                    IRecord recordTxFreqSplit = recordSelf;
                    // Both 700M_1 and 700M_2 transmit rows use exclusive bounds at both ends;
                    // there is no talkaround parameter on the transmit side.
                    if ((recordTxFreqSplit != null && ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_1.Key || (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key))
                        && (inputFrequency > FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5))
                        return true;
                }
            }

            if (isFreon ? Is800MHzBandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : Is7800MHzBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetTxFreqSplit)
                {
                    IRecord recordTxFreqSplit = recordSelf;
                    // 800M_1 and 800M_2 rows use an inclusive start and an exclusive end.
                    if ((recordTxFreqSplit != null && ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key || (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_2.Key))
                        && (inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5))
                        return true;
                }
            }

            // As on the receive side, the 8900 band accepts both 900 and 800 transmit rows. Here
            // the 900 rows are not narrowed by 12,500 Hz.
            if (Is8900MHzBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetTxFreqSplit)
                {
                    IRecord recordTxFreqSplit = recordSelf;
                    // Both 900 transmit row kinds use exclusive bounds, so a frequency exactly on
                    // a row start or end fails here.
                    if ((recordTxFreqSplit != null && ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key || (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_2.Key))
                        && (inputFrequency > FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5))
                        return true;
                    if ((recordTxFreqSplit != null && ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key || (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_2.Key))
                        && (inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5))
                        return true;
                }
            }

            if (isFreon ? Is900MHzBandForFreon(recVirtualRadioOptionsInfo, recRadioWide) : Is900MHzBandForNonFreon(recVirtualRadioOptionsInfo, recRadioWide))
            {
                foreach (IRecord recordSelf in recSetTxFreqSplit)
                {
                    IRecord recordTxFreqSplit = recordSelf;
                    // The 900 branch repeats the 8900 branch's 900 test but is gated by the
                    // per-Freon 900 predicates instead of the 8900 primary band.
                    if ((recordTxFreqSplit != null && ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key || (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_2.Key))
                        && (inputFrequency > FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For non-Freon radios the answer is the single 7800 used-in-codeplug flag. For Freon
        /// radios it is true only when the separate 700 and 800 flags are both set. recRadioWide
        /// must not be null.
        /// </summary>
        public static bool Is7800MHzUsedinCodeplug(IRecord recRadioWide, IRecord virtualRadioModelSet)
        {
            if (!UtilityMack.IsFreon(virtualRadioModelSet))
            {
                var field = recRadioWide.GetField("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;
                return field.Value;
            }
            // Example: a Freon radio with 700 used but 800 not used returns false, so the _7155
            // pairing check then rejects 700M_2 pairs.
            var field700 = recRadioWide.GetChild("RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551") as IBoolField;
            var field800 = recRadioWide.GetChild("RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552") as IBoolField;
            return field700.Value && field800.Value;
        }

        /// <summary>
        /// Transmit counterpart of IsConRxFrequencyBandOnStep with the same per-band grids of
        /// 2,500/6,250 for VHF, 5,000/6,250 for UHF, 6,250 for 700 and 12,500 for 900, and the 800
        /// spacing rule. A null split table returns true and null rows are skipped.
        /// </summary>
        public static bool IsConTxFrequencyBandOnStep(int inputFrequency, INode freqOptionRecord, IRecSet radTxFreqSplit)
        {
            //There is set to "Custom" radio type, return true
            if (radTxFreqSplit == null)
                return true;

            foreach (IRecord recordSelf in radTxFreqSplit)
            {
                IRecord recordTxFreqSplit = recordSelf;
                if (recordTxFreqSplit == null)
                {
                    continue;
                }

                //VHF
                if ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key
                    && inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                    && inputFrequency <= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5
                    && (inputFrequency % 2500 == 0 || inputFrequency % 6250 == 0))
                {
                    return true;
                }
                //UHF1
                //Defect 8012
                if ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key
                    && inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                    && inputFrequency <= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5
                    && (inputFrequency % 5000 == 0 || inputFrequency % 6250 == 0))
                {
                    return true;
                }
                //UHF2
                //Fix CR8146: This value has changed to 5000.
                if ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key
                    && inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                    && inputFrequency <= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5
                    && (inputFrequency % 5000 == 0 || inputFrequency % 6250 == 0))
                {
                    return true;
                }
                //700P1 ->P700 U-SAVOY-33464
                if (((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_1.Key || (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key)
                    && (inputFrequency > FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                    && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5)
                    && inputFrequency % 6250 == 0)
                {
                    return true;
                }
                //800M
                if ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key || (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_2.Key)
                {
                    if (inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5
                        && inputFrequency % 12500 == 0)
                    {
                        return true;
                    }

                    if (inputFrequency >= FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5
                        && inputFrequency % 6250 == 0)
                    {
                        // Unlike the receive version, the spacing field is read with GetField
                        // instead of GetChild; a null record still allows the 6,250 Hz channel.
                        if (freqOptionRecord != null)
                        {
                            IListField field_DevChanSpacing = freqOptionRecord.GetField("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192") as IListField;
                            if (field_DevChanSpacing != null && field_DevChanSpacing.Value == CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov.ID_P_25KHZ125KHZ.Key)
                                return true;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                //900M
                //Fix CR8175: This value has changed to 12500.
                if ((recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key || (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_2.Key)
                {
                    // 900 transmit rows exclude both ends, while the receive on-step check
                    // includes the start.
                    if (inputFrequency > FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value) * 5
                        && inputFrequency < FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value) * 5
                        && inputFrequency % 12500 == 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Turns a decimal frequency into an integer count of 5 Hz units, by default scaling by
        /// 1,000,000, or by 1,000 when kiloHertz is true. It throws ArgumentException when the
        /// scaled value is not a multiple of step or of 5. Example: 851.0125 gives 851,012,500,
        /// which is a multiple of 1 and of 5, so the result is 170,202,500. FrequencyConvert
        /// reverses it.
        /// </summary>
        public static int FrequencyConvertBack(this decimal value, int step = 1, bool kiloHertz = false)
        {
            decimal temp_value = value;

            //Fix CR7059 start
            decimal multiplier = 0;

            // The kiloHertz form is used for channel spacings, so 6.25 becomes 6,250 and then
            // 1,250 units, the same unit as the converted frequencies in the NextTo checks.
            if (kiloHertz)
            {
                multiplier = CHANNELSPACING_MULTIPLIER;
            }
            else
            {
                multiplier = FREQUENCY_MULTIPLIER;
            }

            // The scaling happens in decimal, so fractions are exact and no rounding hides an
            // off-grid value.
            decimal beforeMod = temp_value * multiplier;
            decimal modStep = Convert.ToDecimal(step);
            // This is a floor-based remainder, so a negative input still yields a remainder in [0,
            // step). Example: 2.5 with step 1 gives 0.5, which leads to the throw below.
            decimal modResult = beforeMod - Math.Floor(beforeMod / modStep) * modStep;

            if (modResult == 0.0M)
            {
                decimal converterStep = 5;
                // A second remainder test against 5 requires the scaled value to be a multiple of
                // 5. Example: 150.000001 scales to 150,000,001, passes step 1, fails here with
                // remainder 1 and throws.
                modResult = beforeMod - Math.Floor(beforeMod / converterStep) * converterStep;

                if (modResult == 0.0M)
                    temp_value = (beforeMod / converterStep);
                else
                    throw new ArgumentException();
            }
            else
                throw new ArgumentException();
            //Fix CR7059 end

            return (int)temp_value;
        }

        /// <summary>
        /// Inverse of FrequencyConvertBack. Dividing by 200,000 equals multiplying the 5 Hz count
        /// by 5 and dividing by 1,000,000, and the result is rounded to six places. Example:
        /// 170,202,500 gives 851.0125.
        /// </summary>
        public static decimal FrequencyConvert(int value, bool kiloHertz = false)
        {
            decimal temp_value = value;

            if (kiloHertz)
            {
                // kHz form: dividing by 200 equals ×5 / 1,000, and the result is rounded to three
                // places. Example: 1,250 gives 6.25.
                temp_value = temp_value / 200;

                //Fix CR7059
                return Math.Round(temp_value, 3);
            }
            else
            {
                // Rounding to six places keeps exactly the 1 Hz resolution that the integer units
                // can represent.
                temp_value = temp_value / 200000;

                //Fix CR7059
                return Math.Round(temp_value, 6);
            }
        }

        /// <summary>
        /// Accepts a transmit frequency only when it lies in a qualifying transmit split row and
        /// equals the receive frequency shifted by that band's fixed offset. Both inputs are in
        /// whole hertz. A null split table returns true; an empty one returns false.
        /// </summary>
        public static bool IsTxFrquencyBandValidOn7800And900ForAstro25(int inputRxFrequency, int inputTxFrequency, IRecSet recSetTxFreqSplit)
        {
            if (recSetTxFreqSplit == null)
                return true;

            string splitBand;
            int startRange;
            int endRange;

            foreach (IRecord recordTxFreqSplit in recSetTxFreqSplit)
            {
                splitBand = (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value;
                startRange = FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value);
                endRange = FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value);

                // 700M_2 rows, exclusive bounds, transmit = receive + 30,000,000 Hz. Example:
                // receive 769,006,250 pairs only with 799,006,250.
                if (splitBand == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key
                    && inputTxFrequency > startRange * 5 && inputTxFrequency < endRange * 5
                    && inputTxFrequency == inputRxFrequency + 30000000)
                    return true;

                // 800M_1 rows, inclusive start and exclusive end, transmit = receive − 45,000,000
                // Hz. Example: receive 851,012,500 needs transmit 806,012,500 inside that row.
                if (splitBand == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key
                    && inputTxFrequency >= startRange * 5 && inputTxFrequency < endRange * 5
                    && inputTxFrequency == inputRxFrequency - 45000000)
                    return true;

                // 900M_1 rows, exclusive bounds, transmit = receive − 39,000,000 Hz. Rows of the
                // other _1/_2 kinds never satisfy this method.
                if (splitBand == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key
                    && inputTxFrequency > startRange * 5 && inputTxFrequency < endRange * 5
                    && inputTxFrequency == inputRxFrequency - 39000000)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same pairing rules as IsTxFrquencyBandValidOn7800And900ForAstro25, except that the
        /// 700M_2 pair is accepted only when Is7800MHzUsedinCodeplug reports the 700/800 band as in
        /// use. The 800 and 900 pairs are unaffected by that flag.
        /// </summary>
        public static bool IsTxFrquencyBandValidOn7800And900ForAstro25_7155(int inputRxFrequency, int inputTxFrequency, IRecSet recSetTxFreqSplit, IRecord recRadioWide, IRecord virtualRadioModelSet)
        {
            if (recSetTxFreqSplit == null)
                return true;

            // Evaluated once before the loop; for Freon radios it needs both 700 and 800 marked as
            // used in the codeplug.
            bool have7800 = Is7800MHzUsedinCodeplug(recRadioWide, virtualRadioModelSet);
            string splitBand;
            int startRange;
            int endRange;
            foreach (IRecord recordTxFreqSplit in recSetTxFreqSplit)
            {
                splitBand = (recordTxFreqSplit.GetChild("RadWideLabtoolTxBandSplitName_A24799") as IListField).Value;
                startRange = FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField).Value);
                endRange = FrequencyConvertBack((recordTxFreqSplit.GetChild("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField).Value);
                // The flag gates only this 700M_2 test; the row bounds and the +30,000,000 Hz
                // offset match the non-_7155 method.
                if (have7800 && splitBand == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key
                    && inputTxFrequency > startRange * 5 && inputTxFrequency < endRange * 5
                    && inputTxFrequency == inputRxFrequency + 30000000)
                    return true;

                if (splitBand == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key
                    && inputTxFrequency >= startRange * 5 && inputTxFrequency < endRange * 5
                    && inputTxFrequency == inputRxFrequency - 45000000)
                    return true;

                if (splitBand == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key
                    && inputTxFrequency > startRange * 5 && inputTxFrequency < endRange * 5
                    && inputTxFrequency == inputRxFrequency - 39000000)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Check Input frequency is whether VHF frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool IsVHFRxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            // Compares the decimal input directly with the decimal row bounds, with no conversion
            // and no grid check, inclusive at both ends. The split set is found by relative path
            // from radioWide, which must not be null.
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            IListField field_RxSplitName = null;
            IDecimalField field_RxStartFrequency = null;
            IDecimalField field_RxEndFrequency = null;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                field_RxSplitName = recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                field_RxStartFrequency = recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                field_RxEndFrequency = recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;

                // Any VHF row containing the frequency returns true at once; when no row contains
                // it, the result is false.
                if (field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_VHF.Key
                    && inputFrequency >= field_RxStartFrequency.Value
                    && inputFrequency <= field_RxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check Input frequency is whether VHF frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool IsVHFTxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            // Transmit counterpart of IsVHFRxFrequency, reading the "TxFrequencySplit" set and its
            // VHF rows with inclusive decimal bounds.
            IRecSet recSetTxSplit = radioWide.GetRecSetByAbsOrRelPath("TxFrequencySplit");

            IListField field_TxSplitName = null;
            IDecimalField field_TxStartFrequency = null;
            IDecimalField field_TxEndFrequency = null;

            foreach (IRecord recordSelf in recSetTxSplit)
            {
                field_TxSplitName = recordSelf.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField;
                field_TxStartFrequency = recordSelf.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField;
                field_TxEndFrequency = recordSelf.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField;

                if (field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_VHF.Key
                    && inputFrequency >= field_TxStartFrequency.Value
                    && inputFrequency <= field_TxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check whether VHF is supported
        /// </summary>
        /// <param name="self"></param>
        /// <param name="virtualOption"></param>
        /// <returns></returns>
        public static bool IsVHFSupported(BL.Core.Interface.INode self, IRecord virtualOption)
        {
            // Capability check from the options record alone: a VHF primary key, or dual band with
            // a VHF secondary key. Unlike IsVHFBandForNonFreon it ignores the allow-invalid
            // fallback and returns false for a null record.
            if (virtualOption == null)
            {
                return false;
            }
            IListField primaryBand = virtualOption.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IBoolField dualBand = virtualOption.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IListField secondaryBand = virtualOption.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;

            // The self parameter is not read by this expression; the result depends only on the
            // three option fields.
            return
                (primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key
                || primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key)
                || (dualBand.Value
                    && (secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key
                        || secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key));
        }

        /// <summary>
        /// Check Input frequency is whether Next To VHF frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="spacing"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool IsNextToVHFRxFrequency(decimal inputFrequency, decimal spacing, IRecord radioWide)
        {
            // Asks whether a VHF receive row's start or end falls inside the window that a
            // channel-ID base and spacing can cover: input up to input + 4,095 × spacing,
            // inclusive. A window lying wholly inside the row, with both row ends outside it, does
            // not set the result. The set is searched in full, and isValid only ever changes to
            // true.
            bool isValid = false;

            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            // Both values are in 5 Hz units, so the window arithmetic below needs no further
            // scaling. Off-grid base or spacing values throw ArgumentException.
            int inputFrequencyInt = FrequencyConvertBack(inputFrequency);
            int spacingInt = FrequencyConvertBack(spacing, 1, true);

            string splitBandName = string.Empty;
            int rxStartInt;
            int rxEndInt;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                // Example: base 136.0 gives 27,200,000 and spacing 6.25 gives 1,250, so the window
                // ends at 27,200,000 + 5,118,750 = 32,318,750, which is 161.59375 MHz. A VHF row
                // starting at 150.0, which is 30,000,000, lies inside and sets true.
                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_VHF.Key
                    && (rxStartInt >= inputFrequencyInt && rxStartInt <= inputFrequencyInt + 4095 * spacingInt || rxEndInt >= inputFrequencyInt && rxEndInt <= inputFrequencyInt + 4095 * spacingInt))
                    isValid = true;
            }

            // False when no VHF row touches the window or the table is empty.
            return isValid;
        }
        /// <summary>
        /// UHF1 receive membership: the decimal input compared with the decimal bounds, inclusive
        /// at both ends, with no conversion. radioWide must not be null.
        /// </summary>
        public static bool IsUHF1RxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            IListField field_RxSplitName = null;
            IDecimalField field_RxStartFrequency = null;
            IDecimalField field_RxEndFrequency = null;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                field_RxSplitName = recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                field_RxStartFrequency = recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                field_RxEndFrequency = recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;

                if (field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF1.Key
                    && inputFrequency >= field_RxStartFrequency.Value
                    && inputFrequency <= field_RxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// UHF1 transmit membership, using the transmit split set with the same inclusive decimal
        /// comparison.
        /// </summary>
        public static bool IsUHF1TxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            IRecSet recSetTxSplit = radioWide.GetRecSetByAbsOrRelPath("TxFrequencySplit");

            IListField field_TxSplitName = null;
            IDecimalField field_TxStartFrequency = null;
            IDecimalField field_TxEndFrequency = null;

            foreach (IRecord recordSelf in recSetTxSplit)
            {
                field_TxSplitName = recordSelf.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField;
                field_TxStartFrequency = recordSelf.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField;
                field_TxEndFrequency = recordSelf.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField;

                if (field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF1.Key
                    && inputFrequency >= field_TxStartFrequency.Value
                    && inputFrequency <= field_TxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check whether UHF1 is supported
        /// </summary>
        /// <param name="self"></param>
        /// <param name="virtualOption"></param>
        /// <returns></returns>
        public static bool IsUHF1Supported(BL.Core.Interface.INode self, IRecord virtualOption)
        {
            // UHF1 capability from the options record: either UHF range 1 primary key, or dual
            // band with either UHF range 1 secondary key. A null record gives false.
            if (virtualOption == null)
            {
                return false;
            }
            IListField primaryBand = virtualOption.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IBoolField dualBand = virtualOption.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IListField secondaryBand = virtualOption.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;

            return
                (primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key
                || primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key)
                || (dualBand.Value
                    && (secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key
                        || secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key));
        }

        /// <summary>
        /// Check Input frequency is whether Next To UHFClass1R1 frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="spacing"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool IsNextToUHF1RxFrequency(decimal inputFrequency, decimal spacing, IRecord radioWide)
        {
            // Overlap test between the channel window and a UHF1 receive row. It is true if the
            // row start or end lies in [input, input + 4,095 × spacing], or if the input itself
            // lies inside the row, all bounds inclusive. Unlike the VHF version, a window fully
            // inside the row therefore counts.
            bool isValid = false;
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            int inputFrequencyInt = FrequencyConvertBack(inputFrequency);
            int spacingInt = FrequencyConvertBack(spacing, 1, true);

            string splitBandName = string.Empty;
            int rxStartInt;
            int rxEndInt;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                // Example: row 403.0 to 470.0, input 420.0 with spacing 12.5: neither row end is
                // in the 420.0 to 471.1875 window's lower part... the end 470.0 is inside the
                // window, so the result is true.
                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF1.Key
                    && ((rxStartInt >= inputFrequencyInt && rxStartInt <= inputFrequencyInt + 4095 * spacingInt) || (rxEndInt >= inputFrequencyInt && rxEndInt <= inputFrequencyInt + 4095 * spacingInt)
                    || (inputFrequencyInt >= rxStartInt && inputFrequencyInt <= rxEndInt)))
                    isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// Check Input frequency is whether Next To UHFClass1R1 frequency, and UHF2 is not between user's inputFrequency and inputFrequency + spacing*4095
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="spacing"></param>
        /// <param name="radioWide"></param>
        public static bool IsNextToUHF1RxFrequencyWithoutUHF2(decimal inputFrequency, decimal spacing, IRecord radioWide)
        {
            // Two passes over the split table. The first finds the UHF2 start, and the second
            // tests UHF1 rows against a range that runs from the UHF1 start to that UHF2 start
            // instead of to the UHF1 end. All values are in 5 Hz units, and the result is true if
            // any UHF1 row satisfies one of the three tests.
            bool isValid = false;
            // Used when the table has no UHF2 row; if there are several UHF2 rows, the last one
            // read wins.
            decimal uhf2StartInt = 90000000;
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            int inputFrequencyInt = FrequencyConvertBack(inputFrequency);
            int spacingInt = FrequencyConvertBack(spacing, 1, true);

            string splitBandName = string.Empty;
            int rxStartInt;
            int rxEndInt;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);

                // Only the start of a UHF2 row is needed, so the end field is not read in this
                // first pass.
                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF2.Key)
                    uhf2StartInt = rxStartInt;
            }

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                // True when the UHF1 start lies in the window (inclusive), or the UHF2 start lies
                // strictly inside the window, or the input lies in [UHF1 start, UHF2 start).
                // Example: if the UHF2 start is above the input but below the window end, the
                // second test alone makes the result true.
                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF1.Key
                    && ((rxStartInt >= inputFrequencyInt && rxStartInt <= inputFrequencyInt + 4095 * spacingInt) || uhf2StartInt > inputFrequencyInt && uhf2StartInt < inputFrequencyInt + 4095 * spacingInt || (inputFrequencyInt >= rxStartInt && inputFrequencyInt < uhf2StartInt)))
                    isValid = true;
            }

            return isValid;
        }
        /// <summary>
        /// UHF2 receive membership: decimal input against the decimal bounds, inclusive at both
        /// ends.
        /// </summary>
        public static bool IsUHF2RxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            IListField field_RxSplitName = null;
            IDecimalField field_RxStartFrequency = null;
            IDecimalField field_RxEndFrequency = null;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                field_RxSplitName = recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                field_RxStartFrequency = recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                field_RxEndFrequency = recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;

                if (field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF2.Key
                    && inputFrequency >= field_RxStartFrequency.Value
                    && inputFrequency <= field_RxEndFrequency.Value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// UHF2 transmit membership against the transmit split set, inclusive decimal bounds.
        /// </summary>
        public static bool IsUHF2TxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            IRecSet recSetTxSplit = radioWide.GetRecSetByAbsOrRelPath("TxFrequencySplit");

            IListField field_TxSplitName = null;
            IDecimalField field_TxStartFrequency = null;
            IDecimalField field_TxEndFrequency = null;
            foreach (IRecord recordSelf in recSetTxSplit)
            {
                field_TxSplitName = recordSelf.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField;
                field_TxStartFrequency = recordSelf.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField;
                field_TxEndFrequency = recordSelf.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField;

                if (field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_UHF2.Key
                    && inputFrequency >= field_TxStartFrequency.Value
                    && inputFrequency <= field_TxEndFrequency.Value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check whether UHF2 is supported
        /// </summary>
        /// <param name="self"></param>
        /// <param name="virtualOption"></param>
        /// <returns></returns>
        public static bool IsUHF2Supported(BL.Core.Interface.INode self, IRecord virtualOption)
        {
            // Unlike the VHF and UHF1 versions, the secondary key counts here even when the
            // dual-band flag is off, since that flag is not read at all.
            if (virtualOption == null)
            {
                return false;
            }
            IListField primaryBand = virtualOption.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryBand = virtualOption.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;

            return primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
                || secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key;
        }

        /// <summary>
        /// Check Input frequency is whether Next To UHFClass1R2 frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="spacing"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool IsNextToUHF2RxFrequency(decimal inputFrequency, decimal spacing, IRecord radioWide)
        {
            // Same three-way overlap test as IsNextToUHF1RxFrequency, applied to UHF2 receive rows
            // with all bounds inclusive.
            bool isValid = false;
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            int inputFrequencyInt = FrequencyConvertBack(inputFrequency);
            int spacingInt = FrequencyConvertBack(spacing, 1, true);

            string splitBandName = string.Empty;
            int rxStartInt;
            int rxEndInt;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF2.Key
                    && ((rxStartInt >= inputFrequencyInt && rxStartInt <= inputFrequencyInt + 4095 * spacingInt) || (rxEndInt >= inputFrequencyInt && rxEndInt <= inputFrequencyInt + 4095 * spacingInt)
                    || (inputFrequencyInt >= rxStartInt && inputFrequencyInt <= rxEndInt)))
                    isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// Check Input frequency is whether Next To UHFClass1R2 frequency, and UHF1 is not between user's inputFrequency and inputFrequency + spacing*4095
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="spacing"></param>
        /// <param name="radioWide"></param>
        public static bool IsNextToUHF2RxFrequencyWithoutUHF1(decimal inputFrequency, decimal spacing, IRecord radioWide)
        {
            // Mirror of IsNextToUHF1RxFrequencyWithoutUHF2. The first pass finds the UHF1 end, and
            // the second tests UHF2 rows against a range running from that UHF1 end to the UHF2
            // end instead of from the UHF2 start.
            bool isValid = false;
            // Used when no UHF1 row exists; with several UHF1 rows the last end read wins.
            decimal uhf1EndInt = 94000000;
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            int inputFrequencyInt = FrequencyConvertBack(inputFrequency);
            int spacingInt = FrequencyConvertBack(spacing, 1, true);

            string splitBandName = string.Empty;
            int rxStartInt;
            int rxEndInt;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                // Only the end of a UHF1 row is kept; its start is irrelevant to this method.
                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF1.Key)
                    uhf1EndInt = rxEndInt;
            }

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                // True when the UHF1 end lies in [input, window end), or the UHF2 end lies
                // strictly inside the window, or the input lies in [UHF1 end, UHF2 end]. Note the
                // mix of inclusive and exclusive bounds when checking edge cases.
                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_UHF2.Key
                    && ((uhf1EndInt >= inputFrequencyInt && uhf1EndInt < inputFrequencyInt + 4095 * spacingInt) || rxEndInt > inputFrequencyInt && rxEndInt < inputFrequencyInt + 4095 * spacingInt || (inputFrequencyInt >= uhf1EndInt && inputFrequencyInt <= rxEndInt)))
                    isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// Check Input frequency is whether 700MHZ frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool Is700MHzRxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            // 700 receive membership on decimal values: 700M and 700M_1 rows with both ends
            // exclusive, and 700M_2 rows with an inclusive start and exclusive end.
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            IListField field_RxSplitName = null;
            IDecimalField field_RxStartFrequency = null;
            IDecimalField field_RxEndFrequency = null;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                field_RxSplitName = recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                field_RxStartFrequency = recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                field_RxEndFrequency = recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;

                // A frequency exactly equal to a 700M or 700M_1 row start does not match here,
                // though it may still match a 700M_2 row whose start is the same value.
                if ((field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key)
                    && inputFrequency > field_RxStartFrequency.Value
                    && inputFrequency < field_RxEndFrequency.Value)
                {
                    return true;
                }

                // 700M_2 is matched unconditionally here, unlike IsRxFrequencyBandEnabled, where
                // it needs the talkaround flag.
                if (field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_2.Key
                    && inputFrequency >= field_RxStartFrequency.Value
                    && inputFrequency < field_RxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check Input frequency is whether 700M frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool Is700MHzTxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            // 700 transmit membership: 700M_1 or 700M_2 transmit rows, both ends exclusive,
            // compared as decimals.
            IRecSet recSetTxSplit = radioWide.GetRecSetByAbsOrRelPath("TxFrequencySplit");

            IListField field_TxSplitName = null;
            IDecimalField field_TxStartFrequency = null;
            IDecimalField field_TxEndFrequency = null;

            foreach (IRecord recordSelf in recSetTxSplit)
            {
                field_TxSplitName = recordSelf.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField;
                field_TxStartFrequency = recordSelf.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField;
                field_TxEndFrequency = recordSelf.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField;

                if ((field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_1.Key || field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_700M_2.Key)
                    && inputFrequency > field_TxStartFrequency.Value
                    && inputFrequency < field_TxEndFrequency.Value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check whether 7800MHZ is supported
        /// </summary>
        /// <param name="self"></param>
        /// <param name="virtualOption"></param>
        /// <returns></returns>
        public static bool Is7800MHzSupported(BL.Core.Interface.INode self, IRecord virtualOption)
        {
            // Combined 700/800 capability: the 7800 primary key, or dual band with the 7800
            // secondary key. GetRxBand and GetTxBand use it for both the P700 and P800 results.
            if (virtualOption == null)
            {
                return false;
            }
            IListField primaryBand = virtualOption.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryBand = virtualOption.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField dualBand = virtualOption.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;

            return primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                || (dualBand.Value
                    && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key);
        }

        /// <summary>
        /// Check Input frequency is whether Next To 7800MHZ frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="spacing"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool IsNextTo700MHzRxFrequency(decimal inputFrequency, decimal spacing, IRecord radioWide)
        {
            // This is the only NextTo check that tolerates a null radioWide, returning false.
            // GetTrkSysLTEInterferingFreqPresent_A42198Value relies on this when no RadioWide
            // record exists.
            if (radioWide == null)
            {
                return false;
            }
            // Conversion happens before the split set is read, so an off-grid base or spacing
            // throws ArgumentException even when no 700 row exists.
            int inputFrequencyInt = FrequencyConvertBack(inputFrequency);
            int spacingInt = FrequencyConvertBack(spacing, 1, true);

            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            string splitBandName;
            int rxStartInt;
            int rxEndInt;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                // For 700M and 700M_1 rows every comparison is strict. A row start exactly equal
                // to the input, or exactly at the window end, does not count. The method returns
                // true on the first row that overlaps.
                if ((splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key || splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key)
                    && ((rxStartInt > inputFrequencyInt && rxStartInt < inputFrequencyInt + 4095 * spacingInt) || (rxEndInt > inputFrequencyInt && rxEndInt < inputFrequencyInt + 4095 * spacingInt)
                    || (inputFrequencyInt > rxStartInt && inputFrequencyInt < rxEndInt)))
                {
                    return true;
                }

                // 700M_2 rows use an inclusive start in the window test and an inclusive start
                // with exclusive end in the containment test, matching the half-open handling of
                // 700M_2 elsewhere in this class.
                if ((splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_2.Key)
                    && ((rxStartInt >= inputFrequencyInt && rxStartInt <= inputFrequencyInt + 4095 * spacingInt) || (rxEndInt > inputFrequencyInt && rxEndInt < inputFrequencyInt + 4095 * spacingInt)
                    || (inputFrequencyInt >= rxStartInt && inputFrequencyInt < rxEndInt)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check Input frequency is whether 800M frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool Is800MHzRxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            // 800 receive membership: 800M rows with an inclusive start and exclusive end,
            // compared as decimals.
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            IListField field_RxSplitName = null;
            IDecimalField field_RxStartFrequency = null;
            IDecimalField field_RxEndFrequency = null;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                field_RxSplitName = recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                field_RxStartFrequency = recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                field_RxEndFrequency = recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;

                if (field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key
                    && inputFrequency >= field_RxStartFrequency.Value
                    && inputFrequency < field_RxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check Input frequency is whether 800M frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool Is800MHzTxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            // 800 transmit membership: 800M_1 or 800M_2 transmit rows, half-open [start, end).
            IRecSet recSetTxSplit = radioWide.GetRecSetByAbsOrRelPath("TxFrequencySplit");

            IListField field_TxSplitName = null;
            IDecimalField field_TxStartFrequency = null;
            IDecimalField field_TxEndFrequency = null;

            foreach (IRecord recordSelf in recSetTxSplit)
            {
                field_TxSplitName = recordSelf.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField;
                field_TxStartFrequency = recordSelf.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField;
                field_TxEndFrequency = recordSelf.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField;

                if ((field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_1.Key || field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_800M_2.Key)
                    && inputFrequency >= field_TxStartFrequency.Value
                    && inputFrequency < field_TxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check Input frequency is whether Next To 800M frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="spacing"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool IsNextTo800MHzRxFrequency(decimal inputFrequency, decimal spacing, IRecord radioWide)
        {
            // Overlap of the channel window with an 800M receive row. The row start counts with
            // inclusive bounds, the row end only when strictly inside the window, and the input
            // when in [start, end).
            bool isValid = false;

            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            int inputFrequencyInt = FrequencyConvertBack(inputFrequency);
            int spacingInt = FrequencyConvertBack(spacing, 1, true);

            string splitBandName = string.Empty;
            int rxStartInt;
            int rxEndInt;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                // Example: spacing 6.25 (1,250 units) gives a window of 4,095 × 1,250 = 5,118,750
                // units, about 25.59 MHz. A base 10 MHz below an 800M row start therefore overlaps
                // it.
                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key
                    && ((rxStartInt >= inputFrequencyInt && rxStartInt <= inputFrequencyInt + 4095 * spacingInt) || (rxEndInt > inputFrequencyInt && rxEndInt < inputFrequencyInt + 4095 * spacingInt)
                    || (inputFrequencyInt >= rxStartInt && inputFrequencyInt < rxEndInt)))
                    isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// Check Input frequency is whether 900M frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool Is900MHzRxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            // 900 receive membership: 900M rows, both ends exclusive, decimal comparison.
            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            IListField field_RxSplitName = null;
            IDecimalField field_RxStartFrequency = null;
            IDecimalField field_RxEndFrequency = null;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                field_RxSplitName = recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                field_RxStartFrequency = recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField;
                field_RxEndFrequency = recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField;

                if (field_RxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key
                    && inputFrequency > field_RxStartFrequency.Value
                    && inputFrequency < field_RxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check Input frequency is whether 900M frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool Is900MHzTxFrequency(decimal inputFrequency, IRecord radioWide)
        {
            // 900 transmit membership: 900M_1 or 900M_2 transmit rows, both ends exclusive.
            IRecSet recSetTxSplit = radioWide.GetRecSetByAbsOrRelPath("TxFrequencySplit");

            IListField field_TxSplitName = null;
            IDecimalField field_TxStartFrequency = null;
            IDecimalField field_TxEndFrequency = null;

            foreach (IRecord recordSelf in recSetTxSplit)
            {
                field_TxSplitName = recordSelf.GetField("RadWideLabtoolTxBandSplitName_A24799") as IListField;
                field_TxStartFrequency = recordSelf.GetField("RadWideLabtoolTxStartFrequencySplit_A9571") as IDecimalField;
                field_TxEndFrequency = recordSelf.GetField("RadWideLabtoolTxEndFrequencySplit_A9532") as IDecimalField;

                if ((field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_1.Key || field_TxSplitName.Value == RadWideLabtoolTxBandSplitName_A24799_Lov.ID_P_900M_2.Key)
                    && inputFrequency > field_TxStartFrequency.Value
                    && inputFrequency < field_TxEndFrequency.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check whether 900M is supported
        /// </summary>
        /// <param name="self"></param>
        /// <param name="virtualOption"></param>
        /// <returns></returns>
        public static bool Is900MHzSupported(BL.Core.Interface.INode self, IRecord virtualOption)
        {
            // 900 capability comes from the primary band key alone; a null options record gives
            // false.
            if (virtualOption == null)
            {
                return false;
            }
            IListField primaryBand = virtualOption.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;

            return primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key;
        }

        /// <summary>
        /// Check Input frequency is whether Next To 900M frequency
        /// </summary>
        /// <param name="inputFrequency"></param>
        /// <param name="spacing"></param>
        /// <param name="radioWide"></param>
        /// <returns></returns>
        public static bool IsNextTo900MHzRxFrequency(decimal inputFrequency, decimal spacing, IRecord radioWide)
        {
            // Overlap of the channel window with a 900M receive row, using strict comparisons
            // throughout, so touching endpoints never count.
            bool isValid = false;

            IRecSet recSetRxSplit = radioWide.GetRecSetByAbsOrRelPath("RxFrequencySplit");

            int inputFrequencyInt = FrequencyConvertBack(inputFrequency);
            int spacingInt = FrequencyConvertBack(spacing, 1, true);

            string splitBandName = string.Empty;
            int rxStartInt;
            int rxEndInt;

            foreach (IRecord recordSelf in recSetRxSplit)
            {
                splitBandName = (recordSelf.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                rxStartInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value);
                rxEndInt = FrequencyConvertBack((recordSelf.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value);

                if (splitBandName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key
                    && ((rxStartInt > inputFrequencyInt && rxStartInt < inputFrequencyInt + 4095 * spacingInt) || (rxEndInt > inputFrequencyInt && rxEndInt < inputFrequencyInt + 4095 * spacingInt)
                    || (inputFrequencyInt > rxStartInt && inputFrequencyInt < rxEndInt)))
                    isValid = true;
            }

            return isValid;
        }


        /// <summary>
        /// Get frequency band according rx frequency
        /// </summary>
        /// <param name="frequency"></param>
        /// <param name="self"></param>
        /// <param name="virtualOption"></param>
        /// <returns></returns>
        public static FrequencyBand GetRxBand(decimal frequency, BL.Core.Interface.INode self, IRecord virtualOption)
        {
            // The band is resolved against the first RadioWide record. A null set gives Unknown;
            // an empty but non-null set would fail on the [0] index.
            IRecSet radioWide = self.GetRecSetOfTopLevel("RadioWide");
            if (radioWide == null)
            {
                return FrequencyBand.Unknown;
            }

            // Bands are tried in a fixed order: P700, P800, VHF, then the UHF override rules,
            // UHF1, UHF2 and P900. The first band whose split contains the frequency and whose
            // capability check passes wins.
            if (Is700MHzRxFrequency(frequency, radioWide[0]) && Is7800MHzSupported(self, virtualOption))
            {
                return FrequencyBand.P700;
            }
            else if (Is800MHzRxFrequency(frequency, radioWide[0]) && Is7800MHzSupported(self, virtualOption))
            {
                return FrequencyBand.P800;
            }
            else if (IsVHFRxFrequency(frequency, radioWide[0]) && IsVHFSupported(self, virtualOption))
            {
                return FrequencyBand.VHF;
            }
            else
            {
                // The band-split override list decides overlapping UHF frequencies. It is
                // consulted only after 700, 800 and VHF have failed, and it must be present on the
                // record because it is dereferenced unconditionally.
                IListField ucfOverrideField = radioWide[0].GetField("RadWideTransmitPowerLevelsBandSplitOverride_A41064") as IListField;
                // The override rules apply only when the frequency lies in both a UHF1 and a UHF2
                // split. Example: if it lies in both and the override is the UHFR2 key with UHF2
                // supported, the result is UHF2, although the plain checks below would have picked
                // UHF1 first.
                if (ucfOverrideField.Value == RadWideTransmitPowerLevelsBandSplitOverride_A41064_Lov.ID_UHFR1.Key && IsUHF1RxFrequency(frequency, radioWide[0]) && IsUHF2RxFrequency(frequency, radioWide[0]) && IsUHF1Supported(self, virtualOption))
                {
                    return FrequencyBand.UHF1;
                }
                else if (ucfOverrideField.Value == RadWideTransmitPowerLevelsBandSplitOverride_A41064_Lov.ID_UHFR2.Key && IsUHF1RxFrequency(frequency, radioWide[0]) && IsUHF2RxFrequency(frequency, radioWide[0]) && IsUHF2Supported(self, virtualOption))
                {
                    return FrequencyBand.UHF2;
                }
                else if (IsUHF1RxFrequency(frequency, radioWide[0]) && IsUHF1Supported(self, virtualOption))
                {
                    return FrequencyBand.UHF1;
                }
                else if (IsUHF2RxFrequency(frequency, radioWide[0]) && IsUHF2Supported(self, virtualOption))
                {
                    return FrequencyBand.UHF2;
                }
                else if (Is900MHzRxFrequency(frequency, radioWide[0]) && Is900MHzSupported(self, virtualOption))
                {
                    return FrequencyBand.P900;
                }
            }
            // Unknown also covers a frequency inside a split whose band the options record does
            // not support.
            return FrequencyBand.Unknown;
        }

        /// <summary>
        /// Get frequency band according tx frequency
        /// </summary>
        /// <param name="frequency"></param>
        /// <param name="self"></param>
        /// <param name="virtualOption"></param>
        /// <returns></returns>
        public static FrequencyBand GetTxBand(decimal frequency, BL.Core.Interface.INode self, IRecord virtualOption)
        {
            // Transmit counterpart of GetRxBand with the same order and override handling. It uses
            // the Tx membership checks, whose 700 and 900 bounds are exclusive and whose 800
            // bounds are half-open.
            IRecSet radioWide = self.GetRecSetOfTopLevel("RadioWide");
            if (radioWide == null)
            {
                return FrequencyBand.Unknown;
            }

            if (Is700MHzTxFrequency(frequency, radioWide[0]) && Is7800MHzSupported(self, virtualOption))
            {
                return FrequencyBand.P700;
            }
            else if (Is800MHzTxFrequency(frequency, radioWide[0]) && Is7800MHzSupported(self, virtualOption))
            {
                return FrequencyBand.P800;
            }
            else if (IsVHFTxFrequency(frequency, radioWide[0]) && IsVHFSupported(self, virtualOption))
            {
                return FrequencyBand.VHF;
            }
            else
            {
                // As on the receive side, the override decides only frequencies that lie in both a
                // UHF1 and a UHF2 transmit split.
                IListField ucfOverrideField = radioWide[0].GetField("RadWideTransmitPowerLevelsBandSplitOverride_A41064") as IListField;
                if (ucfOverrideField.Value == RadWideTransmitPowerLevelsBandSplitOverride_A41064_Lov.ID_UHFR1.Key && IsUHF1TxFrequency(frequency, radioWide[0]) && IsUHF2TxFrequency(frequency, radioWide[0]) && IsUHF1Supported(self, virtualOption))
                {
                    return FrequencyBand.UHF1;
                }
                else if (ucfOverrideField.Value == RadWideTransmitPowerLevelsBandSplitOverride_A41064_Lov.ID_UHFR2.Key && IsUHF1TxFrequency(frequency, radioWide[0]) && IsUHF2TxFrequency(frequency, radioWide[0]) && IsUHF2Supported(self, virtualOption))
                {
                    return FrequencyBand.UHF2;
                }
                else if (IsUHF1TxFrequency(frequency, radioWide[0]) && IsUHF1Supported(self, virtualOption))
                {
                    return FrequencyBand.UHF1;
                }
                else if (IsUHF2TxFrequency(frequency, radioWide[0]) && IsUHF2Supported(self, virtualOption))
                {
                    return FrequencyBand.UHF2;
                }
                else if (Is900MHzTxFrequency(frequency, radioWide[0]) && Is900MHzSupported(self, virtualOption))
                {
                    return FrequencyBand.P900;
                }
            }
            return FrequencyBand.Unknown;
        }

        #endregion

        #region Constraint Field

        /// <summary>
        /// True for any emergency alarm receive indicator type except the no-indication key. It
        /// reads the first EmergencyWide record, which must exist.
        /// </summary>
        public static bool ConEmerAlrmRxIndicTypeNotNoIndic_Common(INode self)
        {
            //get EmerWideGeneralEmergencyAlarmRxIndicatorType
            IListField field_EmerWideGeneralEmergencyAlarmRxIndicatorType = self.GetRecSetOfTopLevel("EmergencyWide")[0].GetField("EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933") as IListField;
            return field_EmerWideGeneralEmergencyAlarmRxIndicatorType.Value != EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Lov.ID_NOINDICATION.Key;
        }

        /// <summary>
        /// Runs valueSetAction at most once, and only if some portable button is assigned the zone
        /// bank up or zone bank down conventional feature. The PortableControl record and its
        /// PortableButton set must exist.
        /// </summary>
        public static void ConUpdateFieldsDepOnCnvButton(INode self, Action<INode> valueSetAction)
        {
            IRecord recordPortableControl = self.GetIntraTopSetRecord("PortableControl");
            IRecSet recSetPortableButton = recordPortableControl.GetChild("PortableButton") as IRecSet;
            IListField fieldPortableButtonGenConvFeature;
            foreach (IRecord recordPortableButton in recSetPortableButton)
            {
                fieldPortableButtonGenConvFeature = recordPortableButton.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                if (fieldPortableButtonGenConvFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key
                    || fieldPortableButtonGenConvFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key)
                {
                    // The break stops after the first matching button, so several zone bank
                    // buttons still trigger the action only once.
                    valueSetAction(self);
                    break;
                }
            }
        }

        /// <summary>
        /// True only when general OTAR is enabled, ASTRO OTAR is enabled and secure operation is
        /// the hardware key. The inner fields are read only when the outer flags are set. It uses
        /// the first SecureWide record.
        /// </summary>
        public static bool ConSecureWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware(INode self)
        {
            IRecord recordSecureWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            IBoolField fieldGeneralOtarEnable = recordSecureWide.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;
            if (fieldGeneralOtarEnable.Value)
            {
                IBoolField fieldAstroOtarEnable = recordSecureWide.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
                if (fieldAstroOtarEnable.Value)
                {
                    IListField fieldGeneralSecOperation = recordSecureWide.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
                    return fieldGeneralSecOperation.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when inputFrequency equals a listed exception point or lies within any
        /// conventional exception range, inclusive. The value is compared as-is, so callers must
        /// use the same unit as the loaded lists.
        /// </summary>
        public static bool FreqValueIsFCCExceptionPoints(int inputFrequency)
        {
            // Lazy initialisation: if either conventional list is still null, the shared handler
            // is asked to load them. Afterwards each list is null-checked again, so a failed load
            // simply yields false.
            if (ConventionalExceptionPointList == null || ConventionalExceptionRangeList == null)
                FCCExceptionHandler.FCCExceptionHandler.Instance.InitExceptionList();
            if (ConventionalExceptionPointList != null)
            {
                // The point check is an exact integer match; an on-grid neighbour of a listed
                // point is not accepted.
                if (ConventionalExceptionPointList.Exists(
                        x => x == inputFrequency))
                {
                    return true;
                }
            }
            if (ConventionalExceptionRangeList != null)
            {
                // The ranges are scanned in order, and the first range containing the value
                // returns true.
                foreach (FCCExceptionRange rangeList in ConventionalExceptionRangeList)
                {
                    if (inputFrequency >= rangeList.FreqStart &&
                        inputFrequency <= rangeList.FreqEnd)
                        return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// 频差2500的特殊对讲频点 650006250－653993750，RX=TX＋30MHZ,与800M、900M相同，与700P1等频差30MHZ不同，添加至此表，添加在650000000-654000000RANGE中
        /// 修复UITT-899
        /// </summary>
        /// <param name="freqStart"></param>
        /// <param name="FreqEnd"></param>
        /// <returns></returns>
        public static bool FreqRanageIsWithInFCCExceptionRangeList(int freqStart, int FreqEnd)
        {
            // Only the trunking range list triggers initialisation here; the conventional lists
            // are not checked by this method.
            if (TrunkingExceptionRangeList == null)
                FCCExceptionHandler.FCCExceptionHandler.Instance.InitExceptionList();
            // The assertion runs only in debug builds; in release builds a null list falls through
            // to false below.
            System.Diagnostics.Debug.Assert(TrunkingExceptionRangeList != null);

            if (TrunkingExceptionRangeList != null)
            {
                foreach (FCCExceptionRange rangeList in TrunkingExceptionRangeList)
                {
                    // The whole span [freqStart, FreqEnd] must lie inside a single range,
                    // inclusive at both ends. A span that straddles two adjacent ranges is not
                    // accepted.
                    if (freqStart >= rangeList.FreqStart && FreqEnd <= rangeList.FreqEnd)
                        return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Mutable pair of integer bounds used by the three static exception lists. No check
        /// enforces FreqStart &lt;= FreqEnd; a reversed pair can never contain a value in the
        /// lookups above.
        /// </summary>
        public class FCCExceptionRange
        {
            public FCCExceptionRange(int startFreq, int endFreq)
            {
                this.FreqStart = startFreq;
                this.FreqEnd = endFreq;
            }
            private int freqStart;
            public int FreqStart
            {
                get { return this.freqStart; }
                set { this.freqStart = value; }
            }
            private int freqEnd;
            public int FreqEnd
            {
                get { return this.freqEnd; }
                set { this.freqEnd = value; }
            }
        }

        /// <summary>
        /// Result of GetRxBand and GetTxBand. Unknown (0) is returned when no split row matches or
        /// when the matching band is not supported by the options record.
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
        /// Returns false when a channel's receive and transmit settings are identical enough to
        /// count as strapped, and true otherwise. Differing Rx and Tx frequencies always return
        /// true. For equal frequencies, non-ASTRO voice compares the squelch settings and ASTRO
        /// voice compares the network IDs.
        /// </summary>
        public static bool CheckForTalkAroundStrapped(IRecord CnvPer, IRecord curFreqOptions)
        {
            IListField m_TxVoiceSignalType = CnvPer.GetChild("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
            IListField txPL = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsTxPLFreq_A9419") as IListField;
            IListField rxPL = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsRxPLFreq_A8918") as IListField;

            IListField rxSquelch = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsRxSquelchType_A8919") as IListField;
            IListField txSquelch = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsTxSquelchType_A9426") as IListField;
            IListField rxDPL = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsRxDPLCode_A8908") as IListField;
            IListField txDPL = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsTxDPLCode_A9409") as IListField;
            IBoolField rxDPLInvert = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsRxDPLInvert_A8909") as IBoolField;
            IBoolField txDPLInvert = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsTxDPLInvert_A9410") as IBoolField;
            IDecimalField rxFrequnecy = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsRxFrequency_A8911") as IDecimalField;
            IDecimalField txFrequency = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsTxFrequency_A9414") as IDecimalField;
            // Decimal equality, so 851.0125 and 851.01250 are equal, but any other difference in
            // frequency returns true at the end.
            if (rxFrequnecy.Value == txFrequency.Value)
            {
                if (m_TxVoiceSignalType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key)
                {
                    // Squelch types are compared by the codeplug values that their maps give for
                    // the current strings, not by the strings themselves.
                    if (rxSquelch.ValueChoiceMap.FindCPValueByStringValue(rxSquelch.Value)
                        == txSquelch.ValueChoiceMap.FindCPValueByStringValue(txSquelch.Value))
                    {
                        // With matching squelch types, carrier squelch needs no further comparison
                        // and counts as strapped.
                        if (rxSquelch.Value == CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov.ID_CSQ.Key)
                        {
                            return false;
                        }
                        else if (txSquelch.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_PL.Key
                            && txPL.ValueChoiceMap.FindCPValueByStringValue(txPL.Value)
                                == rxPL.ValueChoiceMap.FindCPValueByStringValue(rxPL.Value))
                        {
                            return false;
                        }
                        else if (txSquelch.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_DPL.Key
                            && txDPL.ValueChoiceMap.FindCPValueByStringValue(txDPL.Value)
                                == rxDPL.ValueChoiceMap.FindCPValueByStringValue(rxDPL.Value)
                            && txDPLInvert.Value == rxDPLInvert.Value)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                else if (m_TxVoiceSignalType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                {
                    //check rx and tx network id
                    IIntegerField rxNetworkId = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsRxNetworkID_A9023") as IIntegerField;
                    IIntegerField txNetworkId = curFreqOptions.GetChild("CnvPerConventionalChannelOptionsTxNetworkID_A9550") as IIntegerField;
                    // For ASTRO voice, equal Rx and Tx network IDs mean strapped. Other voice
                    // signal types with equal frequencies fall through to true.
                    if (rxNetworkId.Value == txNetworkId.Value)
                    {
                        return false;
                    }
                }
            }
            // Also returned for non-ASTRO channels whose squelch types differ, or whose PL or DPL
            // settings differ.
            return true;
        }

        #endregion

        #region Constraint Validator

        /// <summary>
        /// Parses the string and then rejects by first octet: above 223, 127 or 0. For 192–223 it
        /// rejects 192.0.0.x and a last octet of 0 or 255; for 128–191 it rejects 128.0.x.x and
        /// last two octets both 0 or both 255; for 1–126 it rejects x.0.0.0 and x.255.255.255. It
        /// returns the parsed address or null.
        /// </summary>
        public static System.Net.IPAddress GetIPAddress(string ipAddress)
        {
            System.Net.IPAddress result = Convert2IPAddress(ipAddress);
            if (result == null)
            {
                return null;
            }
            byte[] byte_Address = result.GetAddressBytes();
            byte pre = byte_Address[0];
            //小于1大于223,127.0.0.1,0.0.0.0
            if (pre > 223 || pre == 127 || pre == 0)
            {
                return null;
            }
            else if (pre >= 192)
            {
                //192.0.0.0,0/255
                if ((pre == 192 && byte_Address[1] == 0 && byte_Address[2] == 0)
                    || byte_Address[3] == 0 || byte_Address[3] == 255)
                {
                    return null;
                }
            }
            else if (pre >= 128)
            {
                //128.0.0.0,255.255.0.0
                if ((pre == 128 && byte_Address[1] == 0) || (byte_Address[2] == 255 && byte_Address[3] == 255)
                    || (byte_Address[2] == 0 && byte_Address[3] == 0))
                {
                    return null;
                }
            }
            else
            {
                //255.0.0.0,0.255.255.255,0.0.0.0
                if ((byte_Address[1] == 0 && byte_Address[2] == 0 && byte_Address[3] == 0)
                    || (byte_Address[1] == 255 && byte_Address[2] == 255 && byte_Address[3] == 255))
                {
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// False for an unparseable string or for an address whose first four bytes are all zero,
        /// and true otherwise. The string is parsed again for each byte read, and the &amp;
        /// operators evaluate all four comparisons.
        /// </summary>
        public static bool IPAddressIsNotZero(string ipAddress)
        {
            if ((Convert2IPAddress(ipAddress) == null)
                || (Convert2IPAddress(ipAddress).GetAddressBytes()[0]
                == 0 & Convert2IPAddress(ipAddress).GetAddressBytes()[1]
                == 0 & Convert2IPAddress(ipAddress).GetAddressBytes()[2]
                == 0 & Convert2IPAddress(ipAddress).GetAddressBytes()[3] == 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps IPAddress.TryParse so that callers receive null instead of an exception for text
        /// that does not parse.
        /// </summary>
        internal static System.Net.IPAddress Convert2IPAddress(string ipAddress)
        {
            System.Net.IPAddress result = null;
            if (System.Net.IPAddress.TryParse(ipAddress, out result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Add ip address to IP address list
        /// </summary>
        /// <param name="ipField"></param>
        /// <param name="allIPAddresses"></param>
        private static void AddToAllIPFields(IStrField ipField, List<System.Net.IPAddress> allIPAddresses)
        {
            // A null field or an unparseable value is skipped silently, so the collected list
            // holds only parsed addresses.
            if (ipField != null)
            {
                System.Net.IPAddress tempIpAddress = Convert2IPAddress(ipField.Value);
                if (tempIpAddress != null)
                {
                    allIPAddresses.Add(tempIpAddress);
                }
            }
        }

        /// <summary>
        /// Check ip configuration confliction with all ip configurations
        /// </summary>
        /// <param name="self"></param>
        /// <param name="baseAddressBytes"></param>
        /// <param name="dataWide"></param>
        /// <param name="dataProfiles"></param>
        /// <param name="radio"></param>
        internal static bool CheckIPConflictionWithAllIPs(INode self, byte[] baseAddressBytes, IRecord dataWide, IRecSet dataProfiles, IRecord radio)
        {
            // Collects every configured address from the radio, data-wide and data-profile
            // records, then tests self's address against them. What is tested depends on
            // self.Name. It returns false on a conflict and true otherwise, including for any
            // other field name.
            List<System.Net.IPAddress> allIPAddresses = new List<System.Net.IPAddress>();
            if (radio != null)
            {
                AddToAllIPFields(radio.GetField("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField, allIPAddresses);
                AddToAllIPFields(radio.GetField("DataWideGeneralPeerIPAddress1_A8524") as IStrField, allIPAddresses);
                AddToAllIPFields(radio.GetField("DataWideGeneralBTDUNSUIPAddress_A41120") as IStrField, allIPAddresses);
                AddToAllIPFields(radio.GetField("DataWideGeneralBTDUNPeerIPAddress_A41123") as IStrField, allIPAddresses);
            }
            if (dataWide != null)
            {
                AddToAllIPFields(dataWide.GetField("DataWideGeneralMobileSubIPAddress_A41819") as IStrField, allIPAddresses);
                AddToAllIPFields(dataWide.GetField("DataWideGeneralDVRIPAddress_A41818") as IStrField, allIPAddresses);
            }

            // Any() runs before the foreach, so an empty profile set skips the loop entirely.
            if (dataProfiles != null && dataProfiles.Any())
            {
                foreach (IRecord dataProfile in dataProfiles)
                {
                    // Per profile, the five subscriber, peer and air-interface addresses are
                    // gathered only when a radio record was passed.
                    if (radio != null)
                    {
                        AddToAllIPFields(dataProfile.GetField("DataProfGeneralSubscriberIPAddress_A21157") as IStrField, allIPAddresses);
                        AddToAllIPFields(dataProfile.GetField("DataProfGeneralMobileComputerIPAddress_A8523") as IStrField, allIPAddresses);
                        AddToAllIPFields(dataProfile.GetField("DataProfilesGeneralBTDUNSUIPAddress_A41126") as IStrField, allIPAddresses);
                        AddToAllIPFields(dataProfile.GetField("DataProfilesGeneralBTDUNPeerIPAddress_A41127") as IStrField, allIPAddresses);
                        AddToAllIPFields(dataProfile.GetField("DataProfGeneralSubscriberAirInterfaceIPAddress_A9220") as IStrField, allIPAddresses);
                    }
                    // The automatic registration server address is gathered for every profile,
                    // whether or not a radio record was passed.
                    AddToAllIPFields(dataProfile.GetField("DataProfFeaturesAutomaticRegistrationServerAddress_A7524") as IStrField, allIPAddresses);
                }
            }

            // The Bluetooth PAN network address reserves a block of 11 addresses: the base and the
            // next 10 in the last octet. A conflict with any collected address fails the check.
            if (self.Name == "RadWideBluetoothBluetoothPANNetworkAddress_41983")
            {
                for (int i = 0; i <= 10; i++)
                {
                    // The byte cast wraps, so a base ending in 250 checks 250 to 255 and then 0 to
                    // 4 without changing the third octet. baseAddressBytes must have at least four
                    // entries.
                    byte[] address = { baseAddressBytes[0], baseAddressBytes[1], baseAddressBytes[2], (byte)(baseAddressBytes[3] + i) };
                    System.Net.IPAddress ipAddress = new System.Net.IPAddress(address);
                    foreach (System.Net.IPAddress ipAddressTemp in allIPAddresses)
                    {
                        if (ipAddress.Equals(ipAddressTemp))
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
            else if (self.Name == "DataWideGeneralInternalRadioSubnet_A42073")
            {
                // For the internal radio subnet the whole first three octets act as the subnet.
                // IPAddress.Parse throws on an unparseable value, unlike the TryParse wrapper used
                // elsewhere.
                IStrField sourceField = self as IStrField;

                System.Net.IPAddress ipAddress = System.Net.IPAddress.Parse(sourceField.Value);
                byte[] address = ipAddress.GetAddressBytes();

                foreach (System.Net.IPAddress ipAddressTemp in allIPAddresses)
                {
                    byte[] tempAddress = ipAddressTemp.GetAddressBytes();

                    //FIX Defect 3391
                    if (address[0] == tempAddress[0] && address[1] == tempAddress[1] && address[2] == tempAddress[2])
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // Fields other than the two named ones are not checked and always pass.
                return true;
            }
        }
        #endregion


        /// <summary>
        /// Copies a list selection between two fields whose display strings may differ. The source
        /// string is mapped to its codeplug value, and that value is mapped to the destination's
        /// string.
        /// </summary>
        public static void SyncValue(IListField srcField, IListField dstField)
        {
            IList<KeyValuePair<int, ValueChoiceInfo>> srcMap = srcField.ValueChoiceMap;
            IList<KeyValuePair<int, ValueChoiceInfo>> dstMap = dstField.ValueChoiceMap;

            // The match is by codeplug number, so the two fields must share numbering for the
            // copied choice to mean the same option.
            int cpValue = srcMap.FindCPValueByStringValue(srcField.Value);
            dstField.Value = dstMap.FindStringValueByCPValue(cpValue);
        }

        /// <summary>
        /// For a conventional system of type MDC, fails when some non-ASTRO channel uses MDC
        /// signaling and selective call decode or decode-and-encode. That channel must also
        /// reference this system record, which is self.Parent. Other system types always pass.
        /// </summary>
        public static bool ConValidateSelCallInCallReset_CheckMDC(INode self)
        {
            // We cannot select MDC when decode rxGroupList is empty
            IListField field_System = self.GetSibling("CnvSysGeneralSystemType_A13262")
                as IListField;
            // The channel scan is skipped entirely unless the sibling system type field is the MDC
            // key.
            if (field_System.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key)
            {
                IRecSet recSet_Channel = self.GetRecSetOfTopLevel("ASTROConvPersonality");
                IListField channelrxVoiceSignalType, signalType, callSelectiveCallRxTx;
                IRefField signalConvSystemRef;

                foreach (IRecord recChannel in recSet_Channel)
                {
                    channelrxVoiceSignalType = recChannel.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                    signalType = recChannel.GetField("CnvPerSignalingSignalingType_A9129") as IListField;
                    callSelectiveCallRxTx = recChannel.GetField("CnvPerNonASTROCallSelectiveCallRxTx_A9116") as IListField;
                    signalConvSystemRef = recChannel.GetField("CnvPerSignalingSystemNumber_A9243") as IRefField;
                    // The reference test compares the channel's selected system record with
                    // self.Parent, so channels pointing at other systems are ignored.
                    if (channelrxVoiceSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key
                        && signalType.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key
                        && signalConvSystemRef.SelRecord == self.Parent
                        && (callSelectiveCallRxTx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODE.Key
                        || callSelectiveCallRxTx.Value == CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov.ID_DECODEENCODE.Key))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True only while the total number of records across all child record sets of the contact
        /// is below 5. A null contact gives false.
        /// </summary>
        public static bool CanAddContactIDList(IRecord contactRecord)
        {
            if (contactRecord == null)
                return false;

            int currentCount = 0;
            // Only children that are record sets are counted; fields and other nodes add nothing.
            if (contactRecord.Children.Any())
            {
                foreach (INode child in contactRecord.Children)
                {
                    if (child is IRecSet)
                    {
                        currentCount += (child as IRecSet).TotalNum;
                    }
                }
            }

            // Example: child sets holding 3 and 2 records give a total of 5, so no further list
            // may be added.
            if (currentCount >= 5)
                return false;

            return true;
        }

        /// <summary>
        /// Check whether DataProfile is Conv or Brd or BrdLTE
        /// CR 11609
        /// </summary>
        /// <param name="dataProfRec"></param>
        /// <returns></returns>
        public static bool IsDataProfileCnvBrdOrBrdLTE(IRecord dataProfRec)
        {
            // True when the profile type is conventional-broadband or broadband-only and the LTE
            // flag is set. Any other type, or the flag being false, gives false.
            IListField dataProfTypeField = dataProfRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IBoolField brdbandLteEnabled = dataProfRec.GetField("DataProfLTEEnabled_A42075") as IBoolField;
            if ((dataProfTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                || dataProfTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
                && brdbandLteEnabled.Value == true)
            {   // This is not Conv only
                // Reached only for the two broadband-capable types with LTE enabled.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same type test as IsDataProfileCnvBrdOrBrdLTE, but instead of the LTE boolean it
        /// requires the broadband source list to be the internal LTE modem key.
        /// </summary>
        public static bool IsDataProfileCnvBrdOrBrdLTE_717(IRecord dataProfRec)
        {
            IListField dataProfTypeField = dataProfRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField brdbandSourceField = dataProfRec.GetChild("DataProfBroadbandSource_A42858") as IListField;
            if ((dataProfTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                || dataProfTypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
                && brdbandSourceField.Value == DataProfBroadbandSource_A42858_Lov.ID_INTERNALLTEMODEM.Key)
            {   // This is not Conv only
                return true;
            }
            return false;
        }
        //CR11592, check whether there is LTE interfering frq: A42196
        public static bool GetScanLstScanListLTEInterferingFreqPresent_A42196Value(IRecord scanMemListRec, BL.Core.Interface.INode self)
        {
            // When no scan member record is passed, self's parent record is used, so self must sit
            // directly under a scan list member record.
            if (scanMemListRec == null)
            {
                scanMemListRec = self.Parent as IRecord;
            }
            // The scan list member's channel reference may select no record, which gives false
            // below.
            IRefField scanLstScanListChanFiled = scanMemListRec.GetField("ScanLstScanListChannel_A7620") as IRefField;
            IRecord scanLstScanListChan = scanLstScanListChanFiled.SelRecord;
            if (scanLstScanListChan != null)
            {
                IRefField chanPersFiled = scanLstScanListChan.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                // The personality reference type decides the path: conventional personalities use
                // their own interference-frequency flag, and trunking personalities defer to their
                // system.
                if (chanPersFiled.CurReferSetType == "ASTROConvPersonality") // conventional
                {
                    IRecord convPriSys = chanPersFiled.SelRecord;
                    if (convPriSys == null)
                        return false;
                    IBoolField convInterFreqPeFiled = convPriSys.GetField("CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257") as IBoolField;
                    if (convInterFreqPeFiled == null)
                        return false;
                    return convInterFreqPeFiled.Value;

                }
                else if (chanPersFiled.CurReferSetType == "ASTRO25TrunkingPersonality")
                {
                    // The same personality reference is read again here, so
                    // personalityFiled.SelRecord is the same record as chanPersFiled.SelRecord.
                    IRefField personalityFiled = scanLstScanListChan.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                    IRecord trunkingPerRec = personalityFiled.SelRecord;
                    if (trunkingPerRec == null)
                        return false;
                    IRefField trunkingSystemFiled = trunkingPerRec.GetField("TrkPerGeneralSystem_A9237") as IRefField;
                    IRecord trunkingSys = trunkingSystemFiled.SelRecord;
                    if (trunkingSys == null)
                        return false;
                    // Passes self unchanged, so the trunking check finds the RadioWide record
                    // through self.
                    return GetTrkSysLTEInterferingFreqPresent_A42198Value(self, trunkingSys);
                }

            }
            // Returned for a null channel selection or for any personality type other than the two
            // handled.
            return false;
        }

        /// <summary>
        /// A42198
        /// </summary>
        /// <param name="self"></param>
        /// <param name="trkSys"></param>
        /// <returns></returns>
        public static bool GetTrkSysLTEInterferingFreqPresent_A42198Value(BL.Core.Interface.INode self, IRecord trkSys = null)
        {
            // Reports whether a trunking system can reach the interfering 700 range. That is true
            // when its fixed network equipment uses inter-WACN roaming, or when any channel-ID
            // record enabled for system access has a base and spacing window that overlaps a 700
            // receive row.
            if (trkSys == null)
            {
                trkSys = self.Parent as IRecord;
            }
            bool sendAlarmMessage = false;
            // With no fixed network equipment selected, the result stays false.
            IRecord trkSysFixedNetwork = (trkSys.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
            if (trkSysFixedNetwork != null)
            {
                IListField coverageTypeFiled = trkSysFixedNetwork.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                // Inter-WACN roaming alone sets the result, and the channel-ID records are not
                // examined.
                if (coverageTypeFiled.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
                {
                    sendAlarmMessage = true;
                }
                else
                {
                    // Each channel-ID record enabled for system access is tested.
                    // IsNextTo700MHzRxFrequency converts its base and spacing, so an off-grid
                    // value throws ArgumentException here.
                    IRecSet channelIDOptionRecSet = trkSysFixedNetwork.GetChild("ASTRO25FNEChannelID") as IRecSet;
                    IBoolField fieldIDUsedForSysAccess;
                    IDecimalField fieldIDBaseFreqMHz, fieldIDChannelSpacingkHz;
                    IRecord record_Self;
                    foreach (IRecord recChnIDOption in channelIDOptionRecSet)
                    {
                        fieldIDUsedForSysAccess = recChnIDOption.GetField("TrkSysASTRO25ChannelIDIdentifierEnable_A8222") as IBoolField;
                        fieldIDBaseFreqMHz = recChnIDOption.GetField("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546") as IDecimalField;
                        fieldIDChannelSpacingkHz = recChnIDOption.GetField("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660") as IDecimalField;
                        // A missing RadioWide set yields a null record, which
                        // IsNextTo700MHzRxFrequency treats as no overlap. The lookup is repeated
                        // for each channel-ID record.
                        record_Self = self.GetRecSetOfTopLevel("RadioWide") == null ? null : self.GetRecSetOfTopLevel("RadioWide")[0];
                        if (fieldIDUsedForSysAccess.Value == true
                            && ConstraintUtility.IsNextTo700MHzRxFrequency(fieldIDBaseFreqMHz.Value, fieldIDChannelSpacingkHz.Value, record_Self))
                        {
                            sendAlarmMessage = true;
                            break;
                        }
                    }
                }
            }
            return sendAlarmMessage;
        }

        /// <summary>
        /// Chooses between two field names by the record set that owns the personality record.
        /// ASTRO 25 uses the first name and Type II the second; any other set gives null.
        /// </summary>
        public static BL.Core.Interface.IField GetTrunkingPersonalityField(IRecord trkPer, string astro25FieldName, string typeIIFieldName)
        {
            if (trkPer.RecSet.Name == "ASTRO25TrunkingPersonality")
            {
                return trkPer.GetField(astro25FieldName);
            }
            else if (trkPer.RecSet.Name == "CommonTypeIITrunkingPersonality")
            {
                return trkPer.GetField(typeIIFieldName);
            }
            return null;
        }

        //RITS 8817
        public static bool CheckASKRangeOfAstroIndividualId(BL.Core.Interface.INode self, bool isASTRO25, out string error)
        {
            // default the error
            error = string.Empty;

            // Get current model number
            IRecord virModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // Validates self, an integer individual-ID field, against the system key rules of its
            // trunking system. It derives whether a key is needed from the model, the flash
            // options and the Radios record. It builds an AskSystem from the system and its fixed
            // network equipment and delegates to SystemKeyHelper.ValidateAstroIndividualId. With
            // no fixed network equipment it returns true, leaving error empty.
            IStrField fieldModelNumber = virModel.GetField("RadInfoGeneralModelNumber_A8539") as IStrField;
            string modelNumber = fieldModelNumber.Value;

            // Get current flash code
            IRecord virOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IStrField fieldFlashCode = virOption.GetField("RadInfoFLASHportFLASHcode_A8132") as IStrField;
            string flashCode = fieldFlashCode.Value;

            // Only the first Radios record is read for the ASK-required flag.
            IRecSet recordSetRadio = self.GetRecSetOfTopLevel("Radios");
            IBoolField fieldAskRequired = recordSetRadio[0].GetField("RadWideGeneralASKRequired_A37152") as IBoolField;
            bool askRequired = fieldAskRequired.Value;
            // The needed-key decision: Standard protection always needs a key, PrivacyPlus needs
            // one only when ASK is required, and AES never does.
            ProtectionOption protectOption = GetProtectionOption(modelNumber, flashCode, false);
            bool needASK;

            if ((protectOption == ProtectionOption.PrivacyPlus) && askRequired)
            {
                needASK = true;
            }
            else if (protectOption == ProtectionOption.Standard)
            {
                needASK = true;
            }
            else
            {
                needASK = false;
            }


            #region Get current system parameters

            // self's parent record is taken as the trunking system; both branches below read the
            // same fixed network equipment field.
            IRecord nodeTrunkingSystem = self.Parent as IRecord;
            IRecord trkSysFixedNetworkNode = null;

            // ASTRO trunking or Type II trunking
            if (isASTRO25)
            {
                trkSysFixedNetworkNode = (nodeTrunkingSystem.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
            }
            else
            {
                trkSysFixedNetworkNode = (nodeTrunkingSystem.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
            }

            // The concrete checker logic
            if (trkSysFixedNetworkNode != null)
            {
                // The WACN ID keeps the default 1 for Type II, because only the ASTRO 25 branch
                // reads a WACN field.
                int systemId = 1;   // default value is 1
                int wacnId = 1;     // default value is 1
                // self must be an integer field, otherwise this cast yields null and the Value
                // access throws.
                int individualId = (self as IIntegerField).Value;
                string coveragerType = string.Empty;
                AskTrkSysCoverageType askTrkType = AskTrkSysCoverageType.Type2;

                IAskSystem askSystem = null;

                if (isASTRO25)
                {
                    systemId = (trkSysFixedNetworkNode.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField).Value;
                    wacnId = (trkSysFixedNetworkNode.GetField("TrkSysGeneralHomeWACNID_A8205") as IIntegerField).Value;
                    coveragerType = (trkSysFixedNetworkNode.GetField("TrkSysGeneralCoverageType_A7782") as IListField).Value;
                    // ASTRO 25 maps its coverage string through the ASTRO coverage keys, and the
                    // band-plan flag passed on is false.
                    askTrkType = ConvertToAskTrkSysCoverageType(coveragerType, isASTRO25);
                    askSystem = new AskSystem(nodeTrunkingSystem.UUID, nodeTrunkingSystem.Name, systemId, wacnId, individualId,
                            AskSystemType.Astro, AskSystemSubType.ASTRO25, askTrkType, false, false);
                }
                else
                {
                    systemId = (trkSysFixedNetworkNode.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField).Value;
                    coveragerType = (trkSysFixedNetworkNode.GetField("TrkSysGeneralCoverageType_A7782") as IListField).Value;
                    askTrkType = ConvertToAskTrkSysCoverageType(coveragerType, isASTRO25);
                    // Type II passes the shuffled band plan flag of the trunking system record
                    // into the AskSystem.
                    bool bandplanEnabled = ((nodeTrunkingSystem.GetField("TrkSysTypeIIChannelSetupShuffledBandPlan_A9128") as IBoolField)).Value;
                    askSystem = new AskSystem(nodeTrunkingSystem.UUID, nodeTrunkingSystem.Name, systemId, wacnId, individualId,
                            AskSystemType.Astro, AskSystemSubType.TypeII, askTrkType, bandplanEnabled, false);
                }

                // The helper's result and its error text are returned unchanged.
                return SystemKeyHelper.ValidateAstroIndividualId(askSystem, needASK, out error);
            }

            #endregion

            // With no fixed network equipment selected, no ID check runs and error stays empty.
            return true;
        }

        /// <summary>
        /// A null model number gives Standard. Otherwise QA01648 present without QA01749 gives
        /// PrivacyPlus, QA01749 without QA01648 gives AES, and both or neither give Standard.
        /// </summary>
        private static ProtectionOption GetProtectionOption(string modelNumber, string flashCode, bool fromCodeplug)
        {
            ProtectionOption protectioOption = ProtectionOption.Standard;
            if (null != modelNumber)
            {
                bool hasQA01648 = AstroCheckHoptionEnable(flashCode, "QA01648", modelNumber);
                bool hasQA01749 = AstroCheckHoptionEnable(flashCode, "QA01749", modelNumber);
                // Because an empty flash code or model makes both lookups false, such a radio
                // falls into the Standard case.
                if (hasQA01648 && !hasQA01749)
                {
                    protectioOption = ProtectionOption.PrivacyPlus;
                }
                else if (hasQA01749 && !hasQA01648)
                {
                    protectioOption = ProtectionOption.AES;
                }
                else
                {
                    protectioOption = ProtectionOption.Standard;
                }
            }

            return protectioOption;
        }

        /// <summary>
        /// Helper method to check whether an option is enabled in the flash code
        /// </summary>
        /// <param name="flashcode"></param>
        /// <param name="hoption"></param>
        /// <param name="modelNumber"></param>
        /// <returns></returns>
        private static bool AstroCheckHoptionEnable(string flashcode, string hoption, string modelNumber)
        {
            // Linear search of the option list for an exact tag match; false unless both strings
            // are non-empty and the tag is present.
            bool retVal = false;
            if (!string.IsNullOrEmpty(flashcode) && !string.IsNullOrEmpty(modelNumber))
            {
                Pritatro.CommonCPS.Server.EntityModel.OptionsCollection oc = ASTRO.SpecialFeatures.ASTROSpecialFeatures.Instance.GetASTROOptionsCollection(modelNumber, flashcode);

                // The options collection comes from the shared ASTROSpecialFeatures instance for
                // this model and flash code pair; the loop stops at the first match.
                foreach (Pritatro.CommonCPS.Server.EntityModel.OptionDesItem odi in oc.OptionsList)
                {
                    if (odi.OptionTag == hoption)
                    {
                        retVal = true;
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Maps a coverage-type list string to the AskTrkSysCoverageType used by AskSystem. Any
        /// string not listed, including an empty one, maps to Type2.
        /// </summary>
        private static AskTrkSysCoverageType ConvertToAskTrkSysCoverageType(string coverageType, bool isASTRO25)
        {
            AskTrkSysCoverageType askType = AskTrkSysCoverageType.Type2;

            // ASTRO 25 compares against the ASTRO coverage list keys: inter-WACN roaming,
            // intra-WACN roaming, SmartZone OmniLink and the SmartZone key.
            if (isASTRO25)
            {
                if (coverageType == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
                {
                    askType = AskTrkSysCoverageType.Type2InterWacnRoaming;
                }
                else if (coverageType == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key)
                {
                    askType = AskTrkSysCoverageType.Type2WacnRoaming;
                }
                else if (coverageType == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key)
                {
                    askType = AskTrkSysCoverageType.Type2SmartZoneOmnilink;
                }
                else if (coverageType == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key)
                {
                    askType = AskTrkSysCoverageType.IdenSmartNet;
                }
            }
            else
            {
                // Type II compares against the common coverage list keys, where SmartNet maps
                // explicitly to the Type2 default.
                if (coverageType == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key)
                {
                    askType = AskTrkSysCoverageType.Type2SmartZoneOmnilink;
                }
                else if (coverageType == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key)
                {
                    askType = AskTrkSysCoverageType.IdenSmartNet;
                }
                else if (coverageType == CommonTrkSysGeneralCoverageType_A7782_Lov.SMARTNET.Key)
                {
                    askType = AskTrkSysCoverageType.Type2;
                }
            }

            return askType;
        }
    }
}

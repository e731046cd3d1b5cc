/*
 * Decides whether a source codeplug may be cloned onto a target radio by comparing model numbers
 * and purchased and used FLASHcode option sets. AllowClone validates the flashcodes and decodes
 * them to bytes. It then calls AllowCloneSpecialCases, which runs a chain of per-option rules and
 * clears bits in the decoded source used bytes for options that may be left behind. Any remaining
 * source used bit missing from the target purchased bytes then blocks the clone. Band checks use
 * the option pair and combination tables, enhancement checks compare record counts with model
 * tiering limits, and failure text goes back through the ref stsErrorMsg argument.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SpecialFeatures.Clone_Configuration.Common
{
    /// <summary>
    /// Class for allowing Clone operation
    /// </summary>
    public static partial class AllowCloning
    {
        /// <summary>
        /// Model number suffixes compared with EndsWith. A source ending in this value and a target
        /// ending in apxNextRefreshEnd leads to CheckAnBnSingleConfigurationClone; the reverse
        /// direction is the only case where IsDifferenceSingleConfigurationAllowed can tolerate a
        /// bit difference.
        /// </summary>
        private const string apxNextEnd = "AN";
        private const string apxNextRefreshEnd = "BN";
        /// <summary>
        /// The single option whose bit difference can be tolerated when going from a refresh model
        /// to the base model, and the option CheckAnBnSingleConfigurationClone looks for in the
        /// target purchased flashcode.
        /// </summary>
        private const string lteHOption = "QA08887";

        /// <summary>
        /// Multi band options for portable and mobile. IsBandOptionAvailable counts the second
        /// option of a band pair as a substitute for the first only when this option is enabled in
        /// the same flashcode.
        /// </summary>
        private const string portableMultiBandOption = "QA00579";
        private const string mobileMultiBandOption = "GA00579";

        // Band option and its counterpart that needs the multi band option
        private static readonly string[][] portableBandOptionPairs =
        {
            new[] { "QA00569", "QA00573" },
            new[] { "QA00570", "QA00574" },
            new[] { "QA00571", "QA00575" },
            new[] { "QA00572", "QA00576" },
        };

        /// <summary>
        /// Same layout as the portable pairs: first entry is the band option, second its
        /// counterpart that needs mobileMultiBandOption. GetMobileBandOptionPairs selects rows by
        /// index (0 for 'U', 1 and 2 for 'K', 3 and 4 for 'Q', 5 for 'S'), so inserting or
        /// reordering rows changes that mapping.
        /// </summary>
        private static readonly string[][] mobileBandOptionPairs =
        {
            new[] { "GA00244", "GA00225" },
            new[] { "GA00306", "GA00308" },
            new[] { "GA00307", "GA00309" },
            new[] { "GA00341", "GA00343" },
            new[] { "GA00342", "GA00344" },
            new[] { "GA00345", "GA00346" },
        };

        // Two source options followed by the two target options that may replace them
        private static readonly string[][] portableOptionCombinations =
        {
            new[] { "QA00569", "QA00574", "QA00570", "QA00573" },
            new[] { "QA00569", "QA00575", "QA00571", "QA00573" },
            new[] { "QA00569", "QA00576", "QA00572", "QA00573" },
            new[] { "QA00570", "QA00573", "QA00569", "QA00574" },
            new[] { "QA00570", "QA00575", "QA00571", "QA00574" },
            new[] { "QA00570", "QA00576", "QA00572", "QA00574" },
            new[] { "QA00571", "QA00573", "QA00569", "QA00575" },
            new[] { "QA00571", "QA00574", "QA00570", "QA00575" },
            new[] { "QA00571", "QA00576", "QA00572", "QA00575" },
            new[] { "QA00572", "QA00574", "QA00570", "QA00576" },
            new[] { "QA00572", "QA00575", "QA00571", "QA00576" },
            new[] { "QA00572", "QA00573", "QA00569", "QA00576" },
        };

        /// <summary>
        /// Read by IsOptionCombinationAvailable: a source holding entries 0 and 1 passes when the
        /// target holds the same two or entries 2 and 3. Example: for the first row, a source with
        /// GA00244 and GA00344 may go to a target with GA00244 and GA00344, or to one with GA00342
        /// and GA00225.
        /// </summary>
        private static readonly string[][] mobileOptionCombinations =
        {
            new[] { "GA00244", "GA00344", "GA00342", "GA00225" },
            new[] { "GA00342", "GA00225", "GA00244", "GA00344" },
            new[] { "GA00244", "GA00308", "GA00306", "GA00225" },
            new[] { "GA00244", "GA00309", "GA00307", "GA00225" },
            new[] { "GA00306", "GA00225", "GA00244", "GA00308" },
            new[] { "GA00307", "GA00225", "GA00244", "GA00309" },
            new[] { "GA00341", "GA00308", "GA00306", "GA00343" },
            new[] { "GA00306", "GA00343", "GA00341", "GA00308" },
            new[] { "GA00342", "GA00309", "GA00307", "GA00344" },
            new[] { "GA00307", "GA00344", "GA00342", "GA00309" },
            new[] { "GA00341", "GA00225", "GA00244", "GA00343" },
            new[] { "GA00244", "GA00343", "GA00341", "GA00225" },
            new[] { "GA00345", "GA00225", "GA00244", "GA00346" },
            new[] { "GA00244", "GA00346", "GA00345", "GA00225" },
            new[] { "GA00306", "GA00346", "GA00345", "GA00308" },
            new[] { "GA00307", "GA00346", "GA00345", "GA00309" },
            new[] { "GA00345", "GA00308", "GA00306", "GA00346" },
            new[] { "GA00345", "GA00309", "GA00307", "GA00346" },
            new[] { "GA00341", "GA00346", "GA00345", "GA00343" },
            new[] { "GA00342", "GA00346", "GA00345", "GA00344" },
            new[] { "GA00345", "GA00343", "GA00341", "GA00346" },
            new[] { "GA00345", "GA00344", "GA00342", "GA00346" },
        };

        /// <summary>
        /// To check if the clone operation is allowed which 
        /// validates the Flashcodes of src and target data
        /// </summary>
        /// <param name="srcData">Source Codeplug Data</param>
        /// <param name="targetData">Target Codeplug data</param>
        /// <param name="isPortable">Flag to check whether its a mobile or portable</param>
        /// <param name="stsErrorMsg">Return status message</param>
        /// <returns></returns>
        public static bool AllowClone(CodeplugData srcData, CodeplugData targetData, bool isPortable, ref string stsErrorMsg)
        {
            // Starts false, so if any of the three flashcode validations fails the method returns
            // false and leaves stsErrorMsg as the caller passed it.
            bool bAllowClone = false;

            // Only the source purchased, source used and target purchased flashcodes are
            // validated; the target used flashcode plays no part in this method.
            if (Flashport.FlashRadio.FlashcodeValidator.Validate(srcData.purchasedFlashcode) &&
                Flashport.FlashRadio.FlashcodeValidator.Validate(srcData.usedFlashcode) &&
                Flashport.FlashRadio.FlashcodeValidator.Validate(targetData.purchasedFlashcode))
            {
                // The detailed bit comparison runs only when neither source flashcode equals the
                // target purchased flashcode. Equal flashcodes fall to the branches below: the
                // base-to-refresh model pair gets its own check and everything else is allowed.
                if ((srcData.purchasedFlashcode != targetData.purchasedFlashcode) &&
                    (srcData.usedFlashcode != targetData.purchasedFlashcode))
                {
                    // Both flashcodes are decoded into 25 byte buffers so they can be compared bit
                    // for bit; the same byte and bit layout is what GetOptionMask and
                    // GetOptionBytePosition describe.
                    byte[] srcUsedBytes = new byte[25];
                    Flashport.FlashRadio.FlashcodeDecoder.Decode(srcData.usedFlashcode, ref srcUsedBytes);
                    byte[] targetPurchasedBytes = new byte[25];
                    Flashport.FlashRadio.FlashcodeDecoder.Decode(targetData.purchasedFlashcode, ref targetPurchasedBytes);

                    // AllowCloneSpecialCases gets the source used bytes by ref and may clear
                    // option bits in them, so it must run before the subset test below; otherwise
                    // options it tolerates would still show up as missing on the target.
                    bAllowClone = AllowCloneSpecialCases(srcData, targetData, ref srcUsedBytes, isPortable, ref stsErrorMsg);
                    if (bAllowClone)
                    {
                        // Bytes 0 to 23 are scanned for a mismatch; the first mismatching byte
                        // starts a walk over every bit of both decoded arrays.
                        for (int i = 0; i < 24; i++)
                        {
                            // Subset test: OR-ing the source byte into the target byte changes it
                            // only when the source has a bit the target lacks. Example: source
                            // 0x06, target 0x04 gives 0x06 | 0x04 = 0x06, which differs from 0x04,
                            // so a mismatch is found.
                            if ((srcUsedBytes[i] | targetPurchasedBytes[i]) != targetPurchasedBytes[i])
                            {
                                bool bDifferenceSingleConfigurationAllowed = false;
                                BitArray baSrc = new BitArray(srcUsedBytes);
                                BitArray baTarget = new BitArray(targetPurchasedBytes);
                                // BitArray.Or and Xor change the instance they are called on and
                                // return it, so baSrc ends up holding the difference. Continuing
                                // the example, 0110 OR 0100 = 0110, then XOR 0100 = 0010: only
                                // bits the source uses and the target lacks stay set.
                                BitArray baDiff = baSrc.Or(baTarget).Xor(baTarget);
                                Flashport.FlashRadio.FlashcodeTable FcodeTable = null;
                                try
                                {
                                    // With codeplug data in hand the table is built for the form
                                    // factor; without it the parameterless table is used, and
                                    // InitTable is told which case applies through its first
                                    // argument.
                                    FcodeTable = (srcData._data != null ? new Flashport.FlashRadio.FlashcodeTable(isPortable, false) : new Flashport.FlashRadio.FlashcodeTable());

                                    string strOptionsInOffset = string.Empty;

                                    FcodeTable.InitTable(srcData._data == null, srcData.modelNumber, false, false);

                                    // BitArray enumerates each byte from its least significant
                                    // bit, so bitCounter runs 0 to 7 inside a byte. byteCounter
                                    // starts at 1 because flashcode byte positions are 1-based,
                                    // matching the GetOptionBytePosition() - 1 conversion used
                                    // when indexing the byte arrays.
                                    int bitCounter = 0;
                                    int byteCounter = 1;

                                    // The base failure text is set once before the walk; each
                                    // differing bit that is not tolerated appends the option names
                                    // found at its offset, so one message lists all offending
                                    // options.
                                    stsErrorMsg = CommonResources.AppResources.Failure_due_to_mismatch_of_Codeplug_Used_FLASHcode_and_Radio_FLASHcode;

                                    foreach (bool flag in baDiff)
                                    {
                                        if (flag)
                                        {
                                            // A differing bit that maps to the tolerated single
                                            // configuration option is accepted and the walk moves
                                            // on to the next bit.
                                            if (IsDifferenceSingleConfigurationAllowed(srcData, targetData, FcodeTable.FLASHcode, byteCounter, bitCounter))
                                            {
                                                bDifferenceSingleConfigurationAllowed = true;
                                                continue;
                                            }
                                            else
                                            {
                                                // The flag is reset here, so after the walk it holds
                                                // the outcome of the most recent differing bit
                                                // visited, and the check after the loop decides from
                                                // it.
                                                bDifferenceSingleConfigurationAllowed = false;

                                                // GetOptionsInOffset turns the 1-based byte position
                                                // and bit position into the option names defined
                                                // there, giving the user readable text rather than
                                                // raw offsets.
                                                strOptionsInOffset = FcodeTable.GetOptionsInOffset(byteCounter, bitCounter);

                                                stsErrorMsg = stsErrorMsg + strOptionsInOffset;
                                            }
                                        }

                                        bitCounter++;
                                        if (bitCounter == 8)
                                        {
                                            bitCounter = 0;
                                            byteCounter++;
                                        }
                                    }
                                }
                                finally
                                {
                                    if (FcodeTable != null && bDifferenceSingleConfigurationAllowed == false)
                                    {
                                        FcodeTable.Dispose();
                                        FcodeTable = null;
                                    }
                                }

                                // A rejected difference ends the byte scan with the message built
                                // above. When the difference was accepted, the outer loop keeps
                                // going and repeats the full bit walk at the next mismatching
                                // byte.
                                if (!bDifferenceSingleConfigurationAllowed)
                                {
                                    bAllowClone = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (IsSupportedApxNextSingleConfiguration(srcData.modelNumber, targetData.modelNumber) &&
                    srcData.modelNumber.EndsWith(apxNextEnd) && targetData.modelNumber.EndsWith(apxNextRefreshEnd))
                {
                    // Reached only when the flashcodes match; a base model source going to its
                    // refresh model still has to pass the LTE hardware check on the target.
                    bAllowClone = CheckAnBnSingleConfigurationClone(targetData, isPortable, ref stsErrorMsg);
                }
                else
                {
                    // Identical flashcodes with no special model pairing need no further
                    // comparison.
                    bAllowClone = true;
                }
            }
            // Runs only when the clone is allowed, after every check above has passed.
            if (bAllowClone)
            {
                ConstraintHelper.UtilityMack.UpdateCodeplugIDForAmpRadios();
            }
            return bAllowClone;
        }

        /// <summary>
        /// To check if the Models are compatible to perform Clone operation
        /// </summary>
        /// <param name="sourceModel">Source Codeplug Data</param>
        /// <param name="targetModel">Target Codeplug data</param>
        /// <param name="isPortable">Flag to check whether its a mobile or portable</param>
        /// <param name="stsErrorMsg">Return status message</param>
        /// <returns></returns>
        public static bool ModelNumberCheck(string sourceModel, string targetModel, bool isPortable, ref string stsErrorMsg)
        {
            // Starts true; each failed rule below sets it false, and the single message at the end
            // covers all of them.
            bool bAllowClone = true;
            string srcString = sourceModel.Trim();
            string targetString = targetModel.Trim();
            // Both model strings are trimmed first, so surrounding spaces alone never make two
            // models differ; identical models are always accepted.
            if (srcString != targetString)
            {
                bool isSupportedModelToModel = IsSupportedApxNextSingleConfiguration(srcString, targetString);
                // For portables, differing models are accepted only as a supported single
                // configuration pair; a portable pair that passes still goes through the power
                // check below.
                if (isPortable && !isSupportedModelToModel)
                {
                    bAllowClone = false;
                }
                else if ((String.Compare(srcString, 0, targetString, 0, 3) != 0) && !isSupportedModelToModel)
                {
                    bAllowClone = false;
                }
                else if ((IsModelHighPower(srcString) == false && IsModelHighPower(targetString) == true) ||
                    (IsModelHighPower(srcString) == true && IsModelHighPower(targetString) == false))
                {
                    // Dont allow clone
                    // Can't allow to go from high power to standard power or viceversa
                    bAllowClone = false;
                }
            }

            // One generic incompatibility message is used whichever of the three rules failed.
            if (bAllowClone == false)
            {
                stsErrorMsg = CommonResources.AppResources.Unable_to_clone_due_to_the_incompatibility_between_source_and_models;
            }
            return bAllowClone;
        }

        /// <summary>
        /// Tolerates a source used bit missing on the target only for a supported pair going from a
        /// model ending in apxNextRefreshEnd to one ending in apxNextEnd, and only when that bit
        /// position defines exactly one option, the lteHOption.
        /// </summary>
        private static bool IsDifferenceSingleConfigurationAllowed(CodeplugData srcData, CodeplugData targetData, Flashport.FlashRadio.Flashcode fcode, int bytePos, int bitPos)
        {
            if (!IsSupportedApxNextSingleConfiguration(srcData.modelNumber, targetData.modelNumber) ||
                !(srcData.modelNumber.EndsWith(apxNextRefreshEnd) && targetData.modelNumber.EndsWith(apxNextEnd)))
            {
                return false;
            }

            // The option lookup uses the same 1-based byte position and 0-based bit position as
            // the bit walk in AllowClone.
            IList<Flashport.FlashRadio.Option> options = fcode.GetOptionsByOffset(bytePos, bitPos);
            if (options == null || options.Count > 1 || !options[0].Name.Equals(lteHOption))
            {
                return false;
            }

            return true;
        }

        private static bool CheckAnBnSingleConfigurationClone(CodeplugData targetData, bool isPortable, ref string stsErrorMsg)
        {
            // Starts true, so the clone is refused only when the target lacks the LTE option while
            // the loaded codeplug has LTE hardware enabled.
            bool bAllowClone = true;
            bool LTEHFeatureEnableFcode = false;
            Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide DataWideRecordSet;
            try
            {
                // Fetches the first record of a feature from FeatureManager; the number is only
                // the lookup key passed to it.
                DataWideRecordSet = SeldeTro.FeatureManager.GetFeature(2028)[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide;
            }
            catch
            {
                // If the feature cannot be fetched or indexed, the check is skipped and the clone
                // is allowed; nothing else has been created yet at this point.
                return true;
            }
            // The table is built from the target model, because the question is whether the
            // target's purchased flashcode enables the option.
            Flashport.FlashRadio.FlashcodeTable FcodeTable = targetData._data != null ? new Flashport.FlashRadio.FlashcodeTable(isPortable, false) : new Flashport.FlashRadio.FlashcodeTable();
            FcodeTable.InitTable(targetData._data == null, targetData.modelNumber, false, false);

            // Both conditions must hold: the option is missing from the target purchased flashcode
            // and the LTE hardware enable value in the loaded data is true.
            if (!FcodeTable.IsOptionEnabledInFlashcode(lteHOption, targetData.purchasedFlashcode, ref LTEHFeatureEnableFcode) && DataWideRecordSet.LTE.DataWideLTEHWEnable.Value)
            {
                bAllowClone = false;
                stsErrorMsg = CommonResources.AppResources.Unable_to_clone_due_to_lte_enabled_in_source_codeplug_and_not_available_on_target_radio;
            }
            // The table is disposed on the normal path before the result is returned.
            FcodeTable.Dispose();
            return bAllowClone;
        }

        /// <summary>
        /// Function to verify the Target Model Number for Dual Band feature
        /// </summary>
        /// <param name="modelNumber">Model Number</param>
        /// <returns></returns>
        public static bool IsModelDualBand(string modelNumber)
        {
            // Dual band is read from the fourth character after trimming: 'T' means dual band.
            // Example: "H91TGD9PW5AN" has 'T' and is dual band, "M30KSS9PW1AN" has 'K' and is not.
            // A trimmed model shorter than four characters throws.
            bool bDualBand = false;

            if (modelNumber.Trim()[3] == 'T')
            {
                bDualBand = true;
            }

            return bDualBand;
        }

        /// <summary>
        /// Function to verify the Source Model Number for Dual Band feature
        /// </summary>
        /// <param name="modelNumber">Model Number</param>
        /// <returns></returns>
        public static bool IsModelSingleBand(string modelNumber)
        {
            // The exact negation of IsModelDualBand: any fourth character other than 'T' counts as
            // single band, with the same exception on short strings.
            bool bSingleBand = false;

            if (modelNumber.Trim()[3] != 'T')
            {
                bSingleBand = true;
            }
            return bSingleBand;
        }

        /// <summary>
        /// Function to verify the Model is Radgen high power or not for a
        /// given Model Number
        /// </summary>
        /// <param name="modelNumber">Model Number</param>
        /// <returns>
        /// true - if model is for high power
        /// false - if model is for standard power
        /// </returns>
        public static bool IsModelHighPower(string modelNumber)
        {
            // High power is read from the fifth character after trimming: 'X' or 'T' means high
            // power, anything else standard power. A trimmed model shorter than five characters
            // throws.
            bool bHighPowerModel = false;

            string model = modelNumber.Trim();
            if ((model[4] == 'X') || (model[4] == 'T'))
            {
                bHighPowerModel = true;
            }
            return bHighPowerModel;
        }

        /// <summary>
        /// To compare the flashcodes and cross check which Flashcodes cause failure for clone operation
        /// </summary>
        /// <param name="srcData">Source Codeplug data</param>
        /// <param name="targetData">Target Codeplug data</param>
        /// <param name="srcUsedBytes">Flashcode bytes</param>
        /// <param name="isPortable">Flag to check whether its a mobile or portable</param>
        /// <param name="stsErrorMsg">Return status message</param>
        /// <returns></returns>
        public static bool AllowCloneSpecialCases(CodeplugData srcData, CodeplugData targetData, ref byte[] srcUsedBytes, bool isPortable, ref string stsErrorMsg)
        {
            // Starts false and is set by the first stage. Each later stage runs only while it is
            // still true, so the first failing stage writes stsErrorMsg and the rest are skipped.
            // Bits in srcUsedBytes are cleared only after every stage passes.
            bool bAllowClone = false;

            // Trunking centric option
            // Used flashcode byte and bit location
            bool bIsTrkCentric = false;
            // Each tolerated option gets a flag, a bit mask and a 0-based byte index, all recorded
            // while the flashcode table is open and applied after it is disposed. The value -1
            // means not found, and such entries are never applied.
            int srcTrkingCentricMask = -1;
            int srcTrkingCentricBytePosition = -1;

            // SmartZone option of the source when the target has trunking only
            // Used flashcode byte and bit location
            bool bIsSrcSmartZone = false;
            int srcSmartZoneMask = -1;
            int srcSmartZoneBytePosition = -1;

            // Used flashcode byte and bit location
            bool bIsSrcTrkingEfficiency1 = false;
            int srcTrkingEfficiency1Mask = -1;
            int srcTrkingEfficiency1BytePosition = -1;

            // Used flashcode byte and bit location
            bool bIsSrcTrkingEfficiency2 = false;
            int srcTrkingEfficiency2Mask = -1;
            int srcTrkingEfficiency2BytePosition = -1;

            // NVG Efficiency Enhancement Level 1 (QA01770 - portable, GA01770 - Mobile)
            // Used flashcode byte and bit location
            bool bIsSrcEnhLevel1 = false;
            int srcEnhLevel1Mask = -1;
            int srcEnhLevel1BytePosition = -1;

            // NVG Efficiency Enhancement Level 2 (QA01771 - portable, GA01771 - Mobile)
            // Used flashcode byte and bit location
            bool bIsSrcEnhLevel2 = false;
            int srcEnhLevel2Mask = -1;
            int srcEnhLevel2BytePosition = -1;

            // Used flashcode byte and bit location
            bool bIsEPDUpgradeOptionAvailable = false;
            int srcFeatureEPDEnableMask = -1;
            int srcFeatureEPDEnableBytePosition = -1;

            // Used flashcode byte and bit location
            bool bIsSrcApxLiteFeature = false;
            int srcApxLiteFeatureMask = -1;
            int srcApxLiteFeatureBytePosition = -1;

            // Astro Trunking with SFR (Slot Format Regulatory Requirements)
            // Used flashcode byte and bit location
            bool bIsSrcAstroTrkingSfr = false;
            int srcAstroTrkingSfrMask = -1;
            int srcAstroTrkingSfrBytePosition = -1;

            // Used flashcode byte and bit location
            bool bIsChangedFreeADP = false;
            int srcChangedFreeADPBytePosition = -1;
            int srcChangedFreeADPMask = -1;

            // Portable option codes by default; the block below switches some of them to mobile
            // codes. The APX Lite, SFR, MnPSA and Free ADP codes keep the same value for both form
            // factors.
            string trunkingFcode = "H38";
            string smartZoneFcode = "H37";
            string FeatureEnhLevel1PurchFcode = "QA01770";
            string FeatureEnhLevel2PurchFcode = "QA01771";
            string FeatureEPDSWPurchFcode = "Q507";
            string FeatureApxLitePurchFcode = "QA02751";
            string FeatureSfrPurchFcode = "QA02811";
            string FeatureMnPSAPurchFcode = "G193";
            // Q667==Free ADP
            string FreeADPPurchFcode = "Q667";

            if (!isPortable)
            {
                // Mobile flashcode options
                trunkingFcode = "G51";
                smartZoneFcode = "G50";
                FeatureEnhLevel1PurchFcode = "GA01770";
                FeatureEnhLevel2PurchFcode = "GA01771";
                FeatureEPDSWPurchFcode = "G507";
            }

            // One table built from the source model serves every lookup in this method, for target
            // flashcodes too; the finally block disposes it on every exit, including the early
            // return.
            Flashport.FlashRadio.FlashcodeTable FcodeTable = null;
            try
            {
                FcodeTable = srcData._data != null ? new Flashport.FlashRadio.FlashcodeTable(isPortable, false) : new Flashport.FlashRadio.FlashcodeTable();
                FcodeTable.InitTable(srcData._data == null, srcData.modelNumber, false, false);

                bool bPhysicallyDisable = false;
                // Read once here for the FCC check; the frequency helpers read the same value
                // again on their own.
                bool bAllowInvalidFreqVal = GetAllowInvalidFreqVal(srcData);

                if (isPortable)
                {
                    // Parity rule: QA00577 must be enabled in both purchased flashcodes or in
                    // neither. Example: source with it and target without fails the first half of
                    // the OR and the clone is rejected.
                    if ((FcodeTable.IsOptionEnabledInFlashcode("QA00577", srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        !FcodeTable.IsOptionEnabledInFlashcode("QA00577", targetData.purchasedFlashcode, ref bPhysicallyDisable)) ||
                        (!FcodeTable.IsOptionEnabledInFlashcode("QA00577", srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        FcodeTable.IsOptionEnabledInFlashcode("QA00577", targetData.purchasedFlashcode, ref bPhysicallyDisable)))
                    {
                        // Dont allow clone
                        // Cannot go from feature to nonfeature or viceversa
                        bAllowClone = false;
                        stsErrorMsg = CommonResources.AppResources.Unable_to_clone_from_a_model_3_5;
                    }
                    else
                    {
                        bAllowClone = true;
                    }

                    if (bAllowClone)
                    {
                        // Second portable parity rule, checked only if the first passed: QA02006
                        // must match on both sides, otherwise the model-specific message is set.
                        if ((FcodeTable.IsOptionEnabledInFlashcode("QA02006", srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        !FcodeTable.IsOptionEnabledInFlashcode("QA02006", targetData.purchasedFlashcode, ref bPhysicallyDisable)) ||
                        (!FcodeTable.IsOptionEnabledInFlashcode("QA02006", srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        FcodeTable.IsOptionEnabledInFlashcode("QA02006", targetData.purchasedFlashcode, ref bPhysicallyDisable)))
                        {
                            // Dont allow clone
                            // Cannot go from APX6000 feature to APX6000XE feature or viceversa
                            bAllowClone = false;
                            stsErrorMsg = CommonResources.AppResources.Unable_To_Clone_From_APX6000_To_APX6000XE_And_Viceversa;
                        }
                    }

                    if (bAllowClone)
                    {
                        // Comparing the two booleans with != is the same parity test in short
                        // form. A mismatch returns at once; the finally block still disposes the
                        // table, and no bits are cleared.
                        if (FcodeTable.IsOptionEnabledInFlashcode("QA06985", srcData.purchasedFlashcode, ref bPhysicallyDisable) !=
                            FcodeTable.IsOptionEnabledInFlashcode("QA06985", targetData.purchasedFlashcode, ref bPhysicallyDisable))
                        {
                            //Dont allow clone
                            // Cannot go from non NVG to NVG radio
                            stsErrorMsg = CommonResources.AppResources.Unable_to_clone_from_a_NVG_radio;
                            // Early return leaves srcUsedBytes untouched and returns false with
                            // the NVG message.
                            return false;
                        }
                    }
                }

                if (!isPortable)
                {
                    // Mobile counterpart of the portable parity stage: G138 must match on both
                    // sides. For mobiles this is the first stage and the one that first sets
                    // bAllowClone.
                    if ((FcodeTable.IsOptionEnabledInFlashcode("G138", srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        !FcodeTable.IsOptionEnabledInFlashcode("G138", targetData.purchasedFlashcode, ref bPhysicallyDisable)) ||
                        (!FcodeTable.IsOptionEnabledInFlashcode("G138", srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        FcodeTable.IsOptionEnabledInFlashcode("G138", targetData.purchasedFlashcode, ref bPhysicallyDisable)))
                    {
                        // Dont allow clone
                        // Cannot go from feature to nonfeature or viceversa
                        bAllowClone = false;
                        stsErrorMsg = CommonResources.AppResources.Unable_to_clone_from_a_Motorcycle_radio;
                    }
                    else
                    {
                        bAllowClone = true;
                    }
                }

                if (bAllowClone)
                {
                    // A source that has either trunking or SmartZone needs at least one of the two
                    // on the target; a target with neither rejects the clone.
                    if (FcodeTable.IsOptionEnabledInFlashcode(trunkingFcode, srcData.purchasedFlashcode, ref bPhysicallyDisable) ||
                        FcodeTable.IsOptionEnabledInFlashcode(smartZoneFcode, srcData.purchasedFlashcode, ref bPhysicallyDisable))
                    {
                        if (!(FcodeTable.IsOptionEnabledInFlashcode(trunkingFcode, targetData.purchasedFlashcode, ref bPhysicallyDisable) ||
                        FcodeTable.IsOptionEnabledInFlashcode(smartZoneFcode, targetData.purchasedFlashcode, ref bPhysicallyDisable)))
                        {
                            // Dont allow clone
                            // Cannot go from Astro to Non-astro
                            bAllowClone = false;
                            stsErrorMsg = CommonResources.AppResources.Unable_to_clone_from_a_trunking;
                        }
                    }
                }

                // To compare the trunking system flashcodes
                if (bAllowClone)
                {
                    // Only this direction is rejected: a source with trunking going to a SmartZone
                    // target. The opposite direction passes here, and the SmartZone bit of such a
                    // source is recorded below for clearing.
                    if (FcodeTable.IsOptionEnabledInFlashcode(trunkingFcode, srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        FcodeTable.IsOptionEnabledInFlashcode(smartZoneFcode, targetData.purchasedFlashcode, ref bPhysicallyDisable))
                    {
                        // Dont allow clone
                        // Cannot go from Astro Normal to Astro SmartZone
                        bAllowClone = false;
                        stsErrorMsg = CommonResources.AppResources.Unable_to_clone_from_a_Trunking_SmartZone;
                    }
                }

                if (bAllowClone)
                {
                    if (isPortable)
                    {
                        // Band compatibility is checked against the purchased flashcodes by the
                        // form factor's own helper, and both helpers accept at once when the
                        // source allows invalid frequencies.
                        bAllowClone = AllowFrequencyClonePortable(FcodeTable, srcData, targetData);
                    }
                    else
                    {
                        bAllowClone = AllowFrequencyCloneMobile(FcodeTable, srcData, targetData);
                    }

                    if (!bAllowClone)
                    {
                        stsErrorMsg = CommonResources.AppResources.Unable_to_clone_due_to_the_incompatibility;
                    }
                }

                if (bAllowClone)
                {
                    // The FCC check runs only when the target gains the EPD option the source
                    // lacks; the opposite case is recorded below so the source bit is cleared.
                    if ((!FcodeTable.IsOptionEnabledInFlashcode(FeatureEPDSWPurchFcode, 
                        srcData.purchasedFlashcode, 
                        ref bPhysicallyDisable)) &&
                        FcodeTable.IsOptionEnabledInFlashcode(FeatureEPDSWPurchFcode, 
                        targetData.purchasedFlashcode, 
                        ref bPhysicallyDisable))
                    {
                        // CheckFCCMandateSpecialCases looks at the target flashcode only, together
                        // with the source allow-invalid-frequencies setting read earlier.
                        bAllowClone =
                            CheckFCCMandateSpecialCases(FcodeTable, targetData.purchasedFlashcode, bAllowInvalidFreqVal, isPortable);

                        if (!bAllowClone)
                        {
                            stsErrorMsg = CommonResources.AppResources.Unable_to_clone_to_a_12_5;
                        }
                    }
                }

                if (bAllowClone)
                {
                    // Rejects only a target that gains G857; losing it or matching is allowed.
                    bAllowClone = CheckG857HOption(FcodeTable, srcData, targetData);

                    if (!bAllowClone)
                    {
                        stsErrorMsg = CommonResources.AppResources.Unable_to_clone_due_to_G857_incompatibility;
                    }
                }

                if (bAllowClone)
                {
                    // Option codes used only by the bit collection below; mobiles switch the first
                    // three, while the second efficiency option keeps its value for both.
                    string FeatureTrkCentricPurchFcode = "H869";
                    string FeatureMidTierPurchFcode = "Q498";
                    string featureNVGTrkEfficiency1 = "QA01767";
                    string FeatureNVGTrkEfficiency2 = "QA01768";
                    if (!isPortable)
                    {
                        FeatureTrkCentricPurchFcode = "W969";
                        FeatureMidTierPurchFcode = "G298";
                        featureNVGTrkEfficiency1 = "GA01767";
                    }

                    // Trunking centric is tolerated only when the source both purchased and used
                    // it and the target has the mid tier option; its bit is then recorded for
                    // clearing.
                    if (FcodeTable.IsOptionEnabledInFlashcode(FeatureTrkCentricPurchFcode, srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        FcodeTable.IsOptionEnabledInFlashcode(FeatureTrkCentricPurchFcode, srcData.usedFlashcode, ref bPhysicallyDisable) &&
                        (FcodeTable.IsOptionEnabledInFlashcode(FeatureMidTierPurchFcode, targetData.purchasedFlashcode, ref bPhysicallyDisable)))
                    {
                        srcTrkingCentricMask = FcodeTable.FLASHcode.GetOptionMask(FeatureTrkCentricPurchFcode);
                        // GetOptionBytePosition is 1-based, so subtracting one gives the index
                        // into srcUsedBytes; the same conversion is used for every recorded
                        // option.
                        srcTrkingCentricBytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(FeatureTrkCentricPurchFcode) - 1;
                        bIsTrkCentric = true;
                    }

                    // A SmartZone source going to a trunking target has its SmartZone bit
                    // recorded, which lets the used flashcode subset test in AllowClone pass for
                    // that option.
                    if (FcodeTable.IsOptionEnabledInFlashcode(smartZoneFcode, srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        FcodeTable.IsOptionEnabledInFlashcode(trunkingFcode, targetData.purchasedFlashcode, ref bPhysicallyDisable))
                    {
                        srcSmartZoneMask = FcodeTable.FLASHcode.GetOptionMask(smartZoneFcode);
                        srcSmartZoneBytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(smartZoneFcode) - 1;
                        bIsSrcSmartZone = true;
                    }

                    // The efficiency options are recorded whenever the source purchased them,
                    // whatever the target has; the second one is cleared later only for targets
                    // whose model starts with "H97".
                    if (FcodeTable.IsOptionEnabledInFlashcode(featureNVGTrkEfficiency1, srcData.purchasedFlashcode,
                        ref bPhysicallyDisable))
                    {
                        srcTrkingEfficiency1Mask = FcodeTable.FLASHcode.GetOptionMask(featureNVGTrkEfficiency1);
                        srcTrkingEfficiency1BytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(featureNVGTrkEfficiency1) - 1;
                        bIsSrcTrkingEfficiency1 = true;
                    }

                    if (FcodeTable.IsOptionEnabledInFlashcode(FeatureNVGTrkEfficiency2, srcData.purchasedFlashcode,
                        ref bPhysicallyDisable))
                    {
                        srcTrkingEfficiency2Mask = FcodeTable.FLASHcode.GetOptionMask(FeatureNVGTrkEfficiency2);
                        srcTrkingEfficiency2BytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(FeatureNVGTrkEfficiency2) - 1;
                        bIsSrcTrkingEfficiency2 = true;
                    }

                    // EPD, APX Lite and SFR follow one rule: recorded for clearing when the source
                    // has the option and the target does not.
                    if ((FcodeTable.IsOptionEnabledInFlashcode(FeatureEPDSWPurchFcode,
                        srcData.purchasedFlashcode,
                        ref bPhysicallyDisable)) &&
                        !FcodeTable.IsOptionEnabledInFlashcode(FeatureEPDSWPurchFcode,
                        targetData.purchasedFlashcode,
                        ref bPhysicallyDisable))
                    {
                        srcFeatureEPDEnableMask = FcodeTable.FLASHcode.GetOptionMask(FeatureEPDSWPurchFcode);
                        srcFeatureEPDEnableBytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(FeatureEPDSWPurchFcode) - 1;
                        bIsEPDUpgradeOptionAvailable = true;
                    }

                    if (FcodeTable.IsOptionEnabledInFlashcode(FeatureApxLitePurchFcode,
                        srcData.purchasedFlashcode,
                        ref bPhysicallyDisable) &&
                        !FcodeTable.IsOptionEnabledInFlashcode(FeatureApxLitePurchFcode,
                        targetData.purchasedFlashcode,
                        ref bPhysicallyDisable))
                    {
                        srcApxLiteFeatureMask = FcodeTable.FLASHcode.GetOptionMask(FeatureApxLitePurchFcode);
                        srcApxLiteFeatureBytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(FeatureApxLitePurchFcode) - 1;
                        bIsSrcApxLiteFeature = true;
                    }

                    if (FcodeTable.IsOptionEnabledInFlashcode(FeatureSfrPurchFcode,
                        srcData.purchasedFlashcode,
                        ref bPhysicallyDisable) &&
                        !FcodeTable.IsOptionEnabledInFlashcode(FeatureSfrPurchFcode,
                        targetData.purchasedFlashcode,
                        ref bPhysicallyDisable))
                    {
                        srcAstroTrkingSfrMask = FcodeTable.FLASHcode.GetOptionMask(FeatureSfrPurchFcode);
                        srcAstroTrkingSfrBytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(FeatureSfrPurchFcode) - 1;
                        bIsSrcAstroTrkingSfr = true;
                    }
                }

                if (bAllowClone)
                {
                    // The four presence flags are read up front; only one branch of the chain
                    // below runs, with downgrades of level 2 and then level 1 taking priority over
                    // upgrades.
                    bool isEnhLevel2InTarget = FcodeTable.IsOptionEnabledInFlashcode(FeatureEnhLevel2PurchFcode,
                targetData.purchasedFlashcode, ref bPhysicallyDisable);
                    bool isEnhLevel1InTarget = FcodeTable.IsOptionEnabledInFlashcode(FeatureEnhLevel1PurchFcode,
                targetData.purchasedFlashcode, ref bPhysicallyDisable);
                    bool isEnhLevel1InSrc = FcodeTable.IsOptionEnabledInFlashcode(FeatureEnhLevel1PurchFcode,
                srcData.purchasedFlashcode, ref bPhysicallyDisable);
                    bool isEnhLevel2InSrc = FcodeTable.IsOptionEnabledInFlashcode(FeatureEnhLevel2PurchFcode,
                srcData.purchasedFlashcode, ref bPhysicallyDisable);
                    // Level 2 downgrade: the source's record counts must fit the target limits; on
                    // success the level 2 bit is recorded for clearing.
                    if (FcodeTable.IsOptionEnabledInFlashcode(FeatureEnhLevel2PurchFcode,
                srcData.purchasedFlashcode, ref bPhysicallyDisable) && !isEnhLevel2InTarget)
                    {
                        // AllowEnhLevel2Clone checks profile and zone limits and then the general
                        // limits from CheckCodeplugLimitsForEnhancements.
                        bAllowClone = AllowEnhLevel2Clone(FcodeTable, srcData, targetData);

                        if (bAllowClone)
                        {
                            srcEnhLevel2Mask = FcodeTable.FLASHcode.GetOptionMask(FeatureEnhLevel2PurchFcode);
                            srcEnhLevel2BytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(FeatureEnhLevel2PurchFcode) - 1;
                            bIsSrcEnhLevel2 = true;
                        }
                        else
                        {
                            // Cannot clone as the record counts exceed the target limits
                            Flashport.FlashRadio.Option optnObj = FcodeTable.FLASHcode.GetOptionByName(FeatureEnhLevel2PurchFcode);
                            // The message names the option by its readable ToString form when the
                            // table knows it, and falls back to the raw option code otherwise;
                            // every branch below does the same.
                            if (optnObj != null)
                            {
                                stsErrorMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.
                                    Unable_to_clone_because_the_number_of_records_feature,
                        optnObj.ToString());
                            }
                            else
                            {
                                stsErrorMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.
                                Unable_to_clone_because_the_number_of_records_feature, FeatureEnhLevel2PurchFcode);
                            }
                        }
                    }
                    else if (FcodeTable.IsOptionEnabledInFlashcode(FeatureEnhLevel1PurchFcode,
                srcData.purchasedFlashcode, ref bPhysicallyDisable) && !isEnhLevel1InTarget)
                    {
                        // Level 1 downgrade, reached only when level 2 was not being dropped; the
                        // same limit checks apply and the level 1 bit is recorded on success.
                        bAllowClone = AllowEnhLevel1Clone(FcodeTable, srcData, targetData);

                        if (bAllowClone)
                        {
                            srcEnhLevel1Mask = FcodeTable.FLASHcode.GetOptionMask(FeatureEnhLevel1PurchFcode);
                            srcEnhLevel1BytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(FeatureEnhLevel1PurchFcode) - 1;
                            bIsSrcEnhLevel1 = true;
                        }
                        else
                        {
                            // Cannot clone as the record counts exceed the target limits
                            Flashport.FlashRadio.Option optnObj = FcodeTable.FLASHcode.GetOptionByName(FeatureEnhLevel1PurchFcode);
                            if (optnObj != null)
                            {
                                stsErrorMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.
                                    Unable_to_clone_because_the_number_of_records_feature,
                        optnObj.ToString());
                            }
                            else
                            {
                                stsErrorMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.
                                Unable_to_clone_because_the_number_of_records_feature, FeatureEnhLevel1PurchFcode);
                            }
                        }
                    }
                    else if (!isEnhLevel1InSrc && isEnhLevel1InTarget)
                    {
                        // Upgrades to level 1 or level 2 clear no bits; they only check that the
                        // source records fit the target limits, and they use the in-target message
                        // on failure.
                        bAllowClone = AllowEnhLevel1Clone(FcodeTable, srcData, targetData);

                        if (!bAllowClone)
                        {
                            // Cannot clone as the record counts exceed the target limits
                            Flashport.FlashRadio.Option optnObj = FcodeTable.FLASHcode.GetOptionByName(FeatureEnhLevel1PurchFcode);
                            if (optnObj != null)
                            {
                                stsErrorMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.
                                    Unable_to_clone_because_the_number_of_records_feature_in_target,
                        optnObj.ToString());
                            }
                            else
                            {
                                stsErrorMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.
                                Unable_to_clone_because_the_number_of_records_feature_in_target, FeatureEnhLevel1PurchFcode);
                            }
                        }
                    }
                    else if (!isEnhLevel2InSrc && isEnhLevel2InTarget)
                    {
                        bAllowClone = AllowEnhLevel2Clone(FcodeTable, srcData, targetData);

                        if (!bAllowClone)
                        {
                            // Cannot clone as the record counts exceed the target limits
                            Flashport.FlashRadio.Option optnObj = FcodeTable.FLASHcode.GetOptionByName(FeatureEnhLevel2PurchFcode);
                            if (optnObj != null)
                            {
                                stsErrorMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.
                                    Unable_to_clone_because_the_number_of_records_feature_in_target,
                        optnObj.ToString());
                            }
                            else
                            {
                                stsErrorMsg = AlteNex.AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.
                                Unable_to_clone_because_the_number_of_records_feature_in_target, FeatureEnhLevel2PurchFcode);
                            }
                        }
                    }
                }

                if (bAllowClone)
                {
                    // A target that gains APX Lite is rejected; losing it was recorded earlier as
                    // a tolerated bit.
                    if (!FcodeTable.IsOptionEnabledInFlashcode(FeatureApxLitePurchFcode,
                srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        FcodeTable.IsOptionEnabledInFlashcode(FeatureApxLitePurchFcode,
                targetData.purchasedFlashcode, ref bPhysicallyDisable))
                    {
                        bAllowClone = false;
                        stsErrorMsg = CommonResources.AppResources.Unable_to_clone_from_non_APX_Lite_model_to_APX_Lite_model;
                    }
                }

                if (bAllowClone)
                {
                    // The SFR rule applies only to a source that purchased Q361 or G361; either
                    // code is accepted whatever the form factor.
                    if (FcodeTable.IsOptionEnabledInFlashcode("Q361",
                        srcData.purchasedFlashcode,
                        ref bPhysicallyDisable) ||
                        FcodeTable.IsOptionEnabledInFlashcode("G361",
                        srcData.purchasedFlashcode,
                        ref bPhysicallyDisable))
                    {
                        // A target that gains SFR is accepted only when every trunking system in
                        // the source has the same type, as CheckAllTrkSysOfSameType decides.
                        if (!FcodeTable.IsOptionEnabledInFlashcode(FeatureSfrPurchFcode,
                        srcData.purchasedFlashcode, ref bPhysicallyDisable) &&
                        FcodeTable.IsOptionEnabledInFlashcode(FeatureSfrPurchFcode,
                        targetData.purchasedFlashcode, ref bPhysicallyDisable) && !CheckAllTrkSysOfSameType(srcData))
                        {
                            bAllowClone = false;
                            stsErrorMsg = CommonResources.AppResources.Unable_to_clone_source_has_36009600_trunking_target_single_trunking;
                        }
                    }
                }

                if (bAllowClone)
                {
                    // Only the exact model numbers listed in
                    // IsModelNumberHighOrMidTierAndOffersFreeADP qualify; the untrimmed source
                    // model is used for the match.
                    if (IsModelNumberHighOrMidTierAndOffersFreeADP(srcData.modelNumber))
                    {
                        if (FcodeTable.IsOptionEnabledInFlashcode(FreeADPPurchFcode,
                        srcData.purchasedFlashcode, ref bPhysicallyDisable) ||
                        FcodeTable.IsOptionEnabledInFlashcode(FeatureMnPSAPurchFcode,
                        srcData.purchasedFlashcode, ref bPhysicallyDisable))
                        {
                            // The bit is recorded only when the source has Free ADP or MnPSA and
                            // the target has neither.
                            if (!FcodeTable.IsOptionEnabledInFlashcode(FreeADPPurchFcode, targetData.purchasedFlashcode, ref bPhysicallyDisable) &&
                                !FcodeTable.IsOptionEnabledInFlashcode(FeatureMnPSAPurchFcode, targetData.purchasedFlashcode, ref bPhysicallyDisable))
                            {
                                bIsChangedFreeADP = true;

                                string srcFeatureMnPSAPurchFcode = FeatureMnPSAPurchFcode;

                                // Portables clear the Free ADP bit and mobiles clear the MnPSA
                                // bit, whichever of the two options the source had.
                                if (isPortable)
                                {
                                    srcFeatureMnPSAPurchFcode = FreeADPPurchFcode;
                                }

                                srcChangedFreeADPMask = FcodeTable.FLASHcode.GetOptionMask(srcFeatureMnPSAPurchFcode);
                                srcChangedFreeADPBytePosition = FcodeTable.FLASHcode.GetOptionBytePosition(srcFeatureMnPSAPurchFcode) - 1;

                            }
                        }
                    }
                }

                if (bAllowClone)
                {
                    // Same base-to-refresh LTE hardware check that AllowClone runs when the
                    // flashcodes match, applied here on the bit comparison path.
                    if (IsSupportedApxNextSingleConfiguration(srcData.modelNumber, targetData.modelNumber) &&
                        srcData.modelNumber.EndsWith(apxNextEnd) && targetData.modelNumber.EndsWith(apxNextRefreshEnd))
                    {
                        bAllowClone = CheckAnBnSingleConfigurationClone(targetData, isPortable, ref stsErrorMsg);
                    }
                }
            }
            finally
            {
                // Dispose runs on every exit from the try block; the recorded masks and positions
                // are plain values and stay usable afterwards.
                if (FcodeTable != null)
                {
                    FcodeTable.Dispose();
                    FcodeTable = null;
                }
            }

            // Clearing happens only when every stage passed, so a rejected clone leaves
            // srcUsedBytes as the caller decoded it.
            if (bAllowClone)
            {
                //Trunking Centric
                if (bIsTrkCentric)
                {
                    if (srcTrkingCentricMask != -1 && srcTrkingCentricBytePosition != -1)
                    {
                        // Clears only the option's bits and never sets any. Example: byte 0x0F
                        // with mask 0x04 gives 0x0F & ~0x04 = 0x0B; every block below works the
                        // same way.
                        srcUsedBytes[srcTrkingCentricBytePosition] =
                            (byte)(srcUsedBytes[srcTrkingCentricBytePosition] & ~(byte)srcTrkingCentricMask);
                    }
                }

                if (bIsSrcSmartZone)
                {
                    if (srcSmartZoneMask != -1 && srcSmartZoneBytePosition != -1)
                    {
                        srcUsedBytes[srcSmartZoneBytePosition] =
                            (byte)(srcUsedBytes[srcSmartZoneBytePosition] & ~(byte)srcSmartZoneMask);
                    }
                }

                if (bIsSrcTrkingEfficiency1)
                {
                    if (srcTrkingEfficiency1Mask != -1 && srcTrkingEfficiency1BytePosition != -1)
                    {
                        srcUsedBytes[srcTrkingEfficiency1BytePosition] =
                            (byte)(srcUsedBytes[srcTrkingEfficiency1BytePosition] & ~(byte)srcTrkingEfficiency1Mask);
                    }
                }

                // The second efficiency option is cleared only for targets whose model number
                // starts with "H97".
                if (targetData.modelNumber.StartsWith("H97") & bIsSrcTrkingEfficiency2)
                {
                    if (srcTrkingEfficiency2Mask != -1 && srcTrkingEfficiency2BytePosition != -1)
                    {
                        srcUsedBytes[srcTrkingEfficiency2BytePosition] =
                            (byte)(srcUsedBytes[srcTrkingEfficiency2BytePosition] & ~(byte)srcTrkingEfficiency2Mask);
                    }
                }

                if (bIsSrcEnhLevel2)
                {
                    if (srcEnhLevel2Mask != -1 && srcEnhLevel2BytePosition != -1)
                    {
                        srcUsedBytes[srcEnhLevel2BytePosition] =
                            (byte)(srcUsedBytes[srcEnhLevel2BytePosition] & ~(byte)srcEnhLevel2Mask);
                    }
                }

                if (bIsSrcEnhLevel1)
                {
                    if (srcEnhLevel1Mask != -1 && srcEnhLevel1BytePosition != -1)
                    {
                        srcUsedBytes[srcEnhLevel1BytePosition] =
                            (byte)(srcUsedBytes[srcEnhLevel1BytePosition] & ~(byte)srcEnhLevel1Mask);
                    }
                }

                if (bIsEPDUpgradeOptionAvailable)
                {
                    if (srcFeatureEPDEnableMask != -1 && srcFeatureEPDEnableBytePosition != -1)
                    {
                        srcUsedBytes[srcFeatureEPDEnableBytePosition] =
                            (byte)(srcUsedBytes[srcFeatureEPDEnableBytePosition] & ~(byte)srcFeatureEPDEnableMask);
                    }
                }

                if (bIsSrcApxLiteFeature)
                {
                    if (srcApxLiteFeatureMask != -1 && srcApxLiteFeatureBytePosition != -1)
                    {
                        srcUsedBytes[srcApxLiteFeatureBytePosition] =
                            (byte)(srcUsedBytes[srcApxLiteFeatureBytePosition] & ~(byte)srcApxLiteFeatureMask);
                    }
                }

                if (bIsSrcAstroTrkingSfr)
                {
                    if (srcAstroTrkingSfrMask != -1 && srcAstroTrkingSfrBytePosition != -1)
                    {
                        srcUsedBytes[srcAstroTrkingSfrBytePosition] =
                            (byte)(srcUsedBytes[srcAstroTrkingSfrBytePosition] & ~(byte)srcAstroTrkingSfrMask);
                    }
                }

                if (bIsChangedFreeADP)
                {
                    if (srcChangedFreeADPMask != -1 && srcChangedFreeADPBytePosition != -1)
                    {
                        srcUsedBytes[srcChangedFreeADPBytePosition] =
                            (byte)(srcUsedBytes[srcChangedFreeADPBytePosition] & ~(byte)srcChangedFreeADPMask);
                    }
                }
            }

            return bAllowClone;
        }

        /// <summary>
        /// This function is used to check if the model tier is compatible with the list of model numbers
        /// </summary>
        /// <param name="strModelNumber"></param>
        /// <returns></returns>
        private static bool IsModelNumberHighOrMidTierAndOffersFreeADP(string strModelNumber)
        {
            // First check for High and Mid Tiers
            List<string> lstHIghTierAndMidTierModelsHasFreeADP = new List<string>()
            {
                "H91TGD9PW5AN",
                "H91TGD9PW6AN",
                "H91TGD9PW7AN",
                "H91TGD9PW8AN",
                "H91TGD9PW9AN",
                "H91TGD9PW4AN",
                "H97TGD9PW1AN",
                "H49TGD9PW1AN",
                "H55TGT9PW8AN",
                "H55TGT9RW8AN",
                "H45TGT9PW8AN",
                "M30KSS9PW1AN",
                "M30KTS9PW1AN",
                "M30URS9PW1AN",
                "M30TSS9PW1AN",
                "M30TXS9PW1AN",
                "M30QSS9PW1AN",
                "M30QTS9PW1AN",
                "M30SSS9PW1AN",
                "L30URS9PW1AN",
                "L30KSS9PW1AN",
                "L30QSS9PW1AN",
                "L30SSS9PW1AN",
                "L30TSS9PW1AN",
                "L30WRS9PW1AN",
                "M37TSS9PW1AN",
                "M37TXS9PW1AN",
                "L37TSS9PW1AN",
                "M37TXS9PW1CN",
                "T05TSS9PW1AN",
                "T05TSS9PW1CN",
                "H98UCD9PW5AN",
                "H98QDD9PW5AN",
                "H98SDD9PW5AN",
                "H98KGD9PW5AN",
                "H98UCF9PW6AN",
                "H98QDF9PW6AN",
                "H98SDF9PW6AN",
                "H98KGF9PW6AN",
                "H98UCH9PW7AN",
                "H98QDH9PW7AN",
                "H98SDH9PW7AN",
                "H98KGH9PW7AN",
                "H98UCD9PW5BN",
                "H98QDD9PW5BN",
                "H98SDD9PW5BN",
                "H98KGD9PW5BN",
                "H98UCF9PW6BN",
                "H98QDF9PW6BN",
                "H98SDF9PW6BN",
                "H98KGF9PW6BN",
                "H98UCH9PW7BN",
                "H98QDH9PW7BN",
                "H98SDH9PW7BN",
                "H98KGH9PW7BN",
                "H99QDD9PW5AN",
                "H99KGD9PW5AN",
                "H99UCD9PW5AN",
                "H99QDH9PW7AN",
                "H99KGH9PW7AN",
                "H99UCH9PW7AN",
                "H99QDD9PW5BN",
                "H99KGD9PW5BN",
                "H99UCD9PW5BN",
                "H99QDH9PW7BN",
                "H99KGH9PW7BN",
                "H99UCH9PW7BN",
                "M25KSS9PW1AN",
                "M25KTS9PW1AN",
                "M25URS9PW1AN",
                "M25QSS9PW1AN",
                "M25QTS9PW1AN",
                "M25SSS9PW1AN",
                "M25URS9PW1BN",
                "M25KSS9PW1BN",
                "M25QSS9PW1BN",
                "M25SSS9PW1BN",
                "M25VRS9PW1CN",
                "M25URS9PW1CN"
            };

            // Exact, case-sensitive match against the list; the list is rebuilt on each call and
            // the caller passes the untrimmed model string.
            return lstHIghTierAndMidTierModelsHasFreeADP.Contains(strModelNumber);
        }

        /// <summary>
        /// To get the value of AllowInvalidFrequencies option from the codeplug data
        /// </summary>
        /// <param name="cpgData">Codeplug data</param>
        /// <returns></returns>
        private static bool GetAllowInvalidFreqVal(CodeplugData cpgData)
        {
            // When no codeplug data object exists the value comes from the loaded radio
            // information feature; otherwise from the data object's own AllowInvalidFrequency
            // property.
            bool bAllowInvalidFreqVal = false;
            if (cpgData._data == null)
            {
                Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioInfoFeature = SeldeTro.FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
                bAllowInvalidFreqVal = radioInfoFeature.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493Value;
            }
            else
            {
                bAllowInvalidFreqVal = cpgData._data.AllowInvalidFrequency.Value;
            }
            return bAllowInvalidFreqVal;
        }

        /// <summary>
        /// Method to check the trunking system type
        /// </summary>
        /// <param name="cpgData">Codeplug Data</param>
        /// <returns></returns>
        private static bool CheckAllTrkSysOfSameType(CodeplugData cpgData)
        {
            bool sfrSystemType = true;
            // Starts true, so no trunking systems at all, or a single one, counts as all of one
            // type.
            if (cpgData._data == null)
            {
                int sysType = -1;
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset TrkSysRecorset = SeldeTro.FeatureManager.GetFeature(2064) as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset;

                // The first record's system type is the reference value; the loop then compares
                // every record against it, the first one included.
                if (TrkSysRecorset.Count > 0)
                {
                    sysType = (TrkSysRecorset[0] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem).General.TrkSysGeneralSystemType_A9252.Value;
                }

                foreach (AcpBusinessLayer.FeatureNode node in TrkSysRecorset)
                {
                    if ((node as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem).General.TrkSysGeneralSystemType_A9252.Value != sysType)
                    {
                        sfrSystemType = false;
                        break;
                    }
                }
            }
            else
            {
                int sysType = -1;
                // In the data object path only systems of trunked type are compared; other system
                // types are skipped.
                foreach (Pritatro.CommonCPS.Server.EntityModel.APXRadioSystem system in cpgData._data.APXRadioSystems)
                {
                    if (system.SystemType == Pritatro.CommonCPS.Server.CommonDBConstants.AstroSystemType.TRUNKED)
                    {
                        if (sysType == -1)
                        {
                            // The first trunked system sets the reference subtype; any later one
                            // with a different subtype ends the loop with false. Example: subtypes
                            // 2, 2, 3 fail at the third system.
                            sysType = System.Convert.ToInt32(system.SystemSubType);
                        }
                        else if (System.Convert.ToInt32(system.SystemSubType) != sysType)
                        {
                            sfrSystemType = false;
                            break;
                        }
                    }
                }
            }
            return sfrSystemType;
        }

        /// <summary>
        /// To compare G857 Enable/Disable,
        /// Cannot Enable this Feature via clone, but clone possible from 
        /// Enabled to disabled and Disabled to Disabled
        /// </summary>
        /// <param name="FcodeTable"></param>
        /// <param name="srcData"></param>
        /// <param name="targetData"></param>
        private static bool CheckG857HOption(Flashport.FlashRadio.FlashcodeTable FcodeTable, CodeplugData srcData, CodeplugData targetData)
        {
            string SrcpurchFcode = srcData.purchasedFlashcode;
            string TargetpurchFcode = targetData.purchasedFlashcode;
            bool isPhysicallyDisable = false;
            // The same option code is used for portable and mobile flashcodes.
            string G857 = "G857";
            // To Prevent cloning from non G857 codeplug to G857.
            if (!FcodeTable.IsOptionEnabledInFlashcode(G857, SrcpurchFcode, ref isPhysicallyDisable) &&
                FcodeTable.IsOptionEnabledInFlashcode(G857, TargetpurchFcode, ref isPhysicallyDisable))
            {
                // Rejected only when the target has the option and the source lacks it; the other
                // three combinations return true.
                return false;
            }
            return true;
        }

        /// <summary>
        /// This function will check EPDSW enablement from 25.0 to 12.5 is allowed or not. 
        /// </summary>
        /// <param name="FcodeTable"></param>
        /// <param name="targetPurchasedFlashcode"></param>
        /// <param name="srcAllowInvalidFreqs"></param>
        /// <param name="isPortable"></param>
        /// <returns></returns>
        private static bool CheckFCCMandateSpecialCases(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            string targetPurchasedFlashcode, bool srcAllowInvalidFreqs,
            bool isPortable)
        {
            // Starts true; each rule below can only turn it false, and later rules run only while
            // it is still true.
            bool isPhysicallyDisable = false;
            bool bAllowClone = true;

            // A source that allows invalid frequencies is always rejected here, before any target
            // option is checked.
            if (srcAllowInvalidFreqs)
            {
                //Do not allow to clone to 12.5 if allow invalid freq option is enabled in source codeplug
                bAllowClone = false;
            }

            if (bAllowClone && (!isPortable))
            {
                // A mobile target with GA00306, GA00307, GA00341, GA00342 or GA00345, the first
                // entries of mobile band pairs 1 to 5, is rejected; of the band options only the
                // GA00244 row may remain.
                if (FcodeTable.IsOptionEnabledInFlashcode("GA00306",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                    || FcodeTable.IsOptionEnabledInFlashcode("GA00307",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                    || FcodeTable.IsOptionEnabledInFlashcode("GA00341",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                    || FcodeTable.IsOptionEnabledInFlashcode("GA00342",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                    || FcodeTable.IsOptionEnabledInFlashcode("GA00345",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable))
                {
                    bAllowClone = false;
                }

                // With the multi band option on the target, the counterparts GA00308, GA00309,
                // GA00343, GA00344 and GA00346 are rejected as well, since IsBandOptionAvailable
                // would treat them as the matching band options.
                if (bAllowClone && FcodeTable.IsOptionEnabledInFlashcode(mobileMultiBandOption,
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable))
                {
                    if (FcodeTable.IsOptionEnabledInFlashcode("GA00308",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                        || FcodeTable.IsOptionEnabledInFlashcode("GA00309",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                        || FcodeTable.IsOptionEnabledInFlashcode("GA00343",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                        || FcodeTable.IsOptionEnabledInFlashcode("GA00344",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                        || FcodeTable.IsOptionEnabledInFlashcode("GA00346",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable))
                    {
                        bAllowClone = false;
                    }
                }
            }

            if (bAllowClone && isPortable)
            {
                // Portable equivalent: QA00570, QA00571 and QA00572 reject the clone, leaving only
                // the QA00569 row of the portable band pairs.
                if (FcodeTable.IsOptionEnabledInFlashcode("QA00570",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                    || FcodeTable.IsOptionEnabledInFlashcode("QA00571",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                    || FcodeTable.IsOptionEnabledInFlashcode("QA00572",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable))
                {
                    bAllowClone = false;
                }

                // With QA00579 on the target, the counterparts QA00574, QA00575 and QA00576 reject
                // the clone too.
                if (bAllowClone && FcodeTable.IsOptionEnabledInFlashcode(portableMultiBandOption,
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable))
                {
                    if (FcodeTable.IsOptionEnabledInFlashcode("QA00574",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                        || FcodeTable.IsOptionEnabledInFlashcode("QA00575",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable)
                        || FcodeTable.IsOptionEnabledInFlashcode("QA00576",
                        targetPurchasedFlashcode,
                        ref isPhysicallyDisable))
                    {
                        bAllowClone = false;
                    }
                }
            }

            return bAllowClone;
        }

        // Checks that each portable band option of the source is also available in the target
        private static void GetAllowCloneAPX8000(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            string srcPurchasedFlashcode, string targetPurchasedFlashcode, ref bool bAllowClone)
        {
            // Each of the four portable band options the source purchased must be present in the
            // target directly; counterpart options are not considered here. Options the source
            // lacks do not matter.
            bool isPhysicallyDisable = false;
            bool bAllowClone1 = true;
            bool bAllowClone2 = true;
            bool bAllowClone3 = true;
            bool bAllowClone4 = true;

            if (FcodeTable.IsOptionEnabledInFlashcode("QA00569",
                srcPurchasedFlashcode,
                ref isPhysicallyDisable) &&
                !FcodeTable.IsOptionEnabledInFlashcode("QA00569",
                targetPurchasedFlashcode,
                ref isPhysicallyDisable))
            {
                bAllowClone1 = false;
            }

            if (FcodeTable.IsOptionEnabledInFlashcode("QA00570",
                srcPurchasedFlashcode,
                ref isPhysicallyDisable) &&
                !FcodeTable.IsOptionEnabledInFlashcode("QA00570",
                targetPurchasedFlashcode,
                ref isPhysicallyDisable))
            {
                bAllowClone2 = false;
            }

            if (FcodeTable.IsOptionEnabledInFlashcode("QA00571",
                srcPurchasedFlashcode,
                ref isPhysicallyDisable) &&
                !FcodeTable.IsOptionEnabledInFlashcode("QA00571",
                targetPurchasedFlashcode,
                ref isPhysicallyDisable))
            {
                bAllowClone3 = false;
            }

            if (FcodeTable.IsOptionEnabledInFlashcode("QA00572",
                srcPurchasedFlashcode,
                ref isPhysicallyDisable) &&
                !FcodeTable.IsOptionEnabledInFlashcode("QA00572",
                targetPurchasedFlashcode,
                ref isPhysicallyDisable))
            {
                bAllowClone4 = false;
            }

            // The ref argument is overwritten, not combined with its earlier value.
            bAllowClone = (bAllowClone1 && bAllowClone2 && bAllowClone3 && bAllowClone4);
        }

        // Checks that each mobile band option of the source is also available in the target
        private static void GetAllowCloneAPX8500(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            string srcPurchasedFlashcode, string targetPurchasedFlashcode, ref bool bAllowClone)
        {
            // Same per-option rule as GetAllowCloneAPX8000, applied to the four mobile band
            // options listed below.
            bool isPhysicallyDisable = false;
            bool bAllowClone1 = true;
            bool bAllowClone2 = true;
            bool bAllowClone3 = true;
            bool bAllowClone4 = true;

            if (FcodeTable.IsOptionEnabledInFlashcode("GA00244",
                srcPurchasedFlashcode,
                ref isPhysicallyDisable) &&
                !FcodeTable.IsOptionEnabledInFlashcode("GA00244",
                targetPurchasedFlashcode,
                ref isPhysicallyDisable))
            {
                bAllowClone1 = false;
            }

            if (FcodeTable.IsOptionEnabledInFlashcode("GA00306",
                srcPurchasedFlashcode,
                ref isPhysicallyDisable) &&
                !FcodeTable.IsOptionEnabledInFlashcode("GA00306",
                targetPurchasedFlashcode,
                ref isPhysicallyDisable))
            {
                bAllowClone2 = false;
            }

            if (FcodeTable.IsOptionEnabledInFlashcode("GA00341",
                srcPurchasedFlashcode,
                ref isPhysicallyDisable) &&
                !FcodeTable.IsOptionEnabledInFlashcode("GA00341",
                targetPurchasedFlashcode,
                ref isPhysicallyDisable))
            {
                bAllowClone3 = false;
            }

            if (FcodeTable.IsOptionEnabledInFlashcode("GA00345",
                srcPurchasedFlashcode,
                ref isPhysicallyDisable) &&
                !FcodeTable.IsOptionEnabledInFlashcode("GA00345",
                targetPurchasedFlashcode,
                ref isPhysicallyDisable))
            {
                bAllowClone4 = false;
            }

            bAllowClone = bAllowClone1 && bAllowClone2 && bAllowClone3 && bAllowClone4;
        }

        /// <summary>
        /// To check if a band option is available in the flashcode, either directly
        /// or through its counterpart together with the multi band option
        /// </summary>
        private static bool IsBandOptionAvailable(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            string[] bandOptionPair, string multiBandOption, string purchasedFlashcode)
        {
            bool isPhysicallyDisable = false;
            // Example with the pair {"QA00569", "QA00573"}: QA00569 alone gives true; QA00573 with
            // QA00579 gives true; QA00573 without QA00579 gives false.
            return FcodeTable.IsOptionEnabledInFlashcode(bandOptionPair[0], purchasedFlashcode, ref isPhysicallyDisable) ||
                (FcodeTable.IsOptionEnabledInFlashcode(bandOptionPair[1], purchasedFlashcode, ref isPhysicallyDisable) &&
                FcodeTable.IsOptionEnabledInFlashcode(multiBandOption, purchasedFlashcode, ref isPhysicallyDisable));
        }

        /// <summary>
        /// To check if any band option of the source is available in the target
        /// </summary>
        private static bool IsSameBandOptionAvailable(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            string[][] bandOptionPairs, string multiBandOption, string srcPurchasedFlashcode, string targetPurchasedFlashcode)
        {
            bool isPhysicallyDisable = false;
            // One matching band is enough: the first pair whose band option the source purchased
            // and the target can provide returns true. An empty pair list returns false.
            foreach (string[] pair in bandOptionPairs)
            {
                if (FcodeTable.IsOptionEnabledInFlashcode(pair[0], srcPurchasedFlashcode, ref isPhysicallyDisable) &&
                    IsBandOptionAvailable(FcodeTable, pair, multiBandOption, targetPurchasedFlashcode))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// To check if the option combination of the source is available in the target,
        /// either as it is or as its counterpart combination
        /// </summary>
        private static bool IsOptionCombinationAvailable(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            string[][] optionCombinations, string srcPurchasedFlashcode, string targetPurchasedFlashcode)
        {
            bool isPhysicallyDisable = false;
            foreach (string[] combination in optionCombinations)
            {
                // Both source options must be present; the target then passes with the same two
                // options or with the alternative pair in entries 2 and 3. Example: the portable
                // row {"QA00569", "QA00574", "QA00570", "QA00573"} accepts a target with QA00570
                // and QA00573.
                if (FcodeTable.IsOptionEnabledInFlashcode(combination[0], srcPurchasedFlashcode, ref isPhysicallyDisable) &&
                    FcodeTable.IsOptionEnabledInFlashcode(combination[1], srcPurchasedFlashcode, ref isPhysicallyDisable) &&
                    ((FcodeTable.IsOptionEnabledInFlashcode(combination[0], targetPurchasedFlashcode, ref isPhysicallyDisable) &&
                    FcodeTable.IsOptionEnabledInFlashcode(combination[1], targetPurchasedFlashcode, ref isPhysicallyDisable)) ||
                    (FcodeTable.IsOptionEnabledInFlashcode(combination[2], targetPurchasedFlashcode, ref isPhysicallyDisable) &&
                    FcodeTable.IsOptionEnabledInFlashcode(combination[3], targetPurchasedFlashcode, ref isPhysicallyDisable))))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// To get the mobile band options that belong to the band code of a single band model
        /// </summary>
        private static string[][] GetMobileBandOptionPairs(char bandCode)
        {
            // The band code is the fourth character of a single band mobile model, the same
            // position IsModelSingleBand reads.
            switch (bandCode)
            {
                case 'U':
                    return new[] { mobileBandOptionPairs[0] };
                case 'K':
                    return new[] { mobileBandOptionPairs[1], mobileBandOptionPairs[2] };
                case 'Q':
                    return new[] { mobileBandOptionPairs[3], mobileBandOptionPairs[4] };
                case 'S':
                    return new[] { mobileBandOptionPairs[5] };
                default:
                    // Any other code returns an empty array, so callers looping over it never find
                    // a match and keep their false result.
                    return new string[0][];
            }
        }

        /// <summary>
        /// To check if the frequency band options of the source portable are compatible with the target
        /// </summary>
        /// <param name="FcodeTable">flashcode table for each codeplug data</param>
        /// <param name="srcData">Source codeplug data</param>
        /// <param name="targetData">Target codeplug data</param>
        /// <returns>True - If clone allowed, false otherwise</returns>
        internal static bool AllowFrequencyClonePortable(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            CodeplugData srcData, CodeplugData targetData)
        {
            bool isPhysicallyDisable = false;

            bool bAllowClone = false;

            // A source that allows invalid frequencies skips all band checks and returns true.
            bool bAllowInvalidFreqVal = GetAllowInvalidFreqVal(srcData);

            // From here bAllowClone stays false unless one of the branches below sets it.
            if (!bAllowInvalidFreqVal)
            {
                string srcModelNumber = srcData.modelNumber.Trim();
                string targetModelNumber = targetData.modelNumber.Trim();
                string srcPurchasedFlashcode = srcData.purchasedFlashcode;
                string targetPurchasedFlashcode = targetData.purchasedFlashcode;

                // Identical single band models need no option comparison; any other single band
                // case, including differing single band models, stays false.
                if (srcModelNumber == targetModelNumber &&
                    IsModelSingleBand(srcModelNumber))
                {
                    bAllowClone = true;
                }
                else if ((srcModelNumber == targetModelNumber || IsSupportedApxNextSingleConfiguration(srcModelNumber, targetModelNumber)) &&
                        IsModelDualBand(srcModelNumber))
                {
                    // A dual band source without the multi band option must share at least one
                    // band with the target; codeplugs for which IsFreonCodeplug is true instead
                    // need every source band option present on the target.
                    if (!FcodeTable.IsOptionEnabledInFlashcode(portableMultiBandOption,
                    srcPurchasedFlashcode,
                    ref isPhysicallyDisable))
                    {
                        if (!ConstraintHelper.UtilityMack.IsFreonCodeplug(srcModelNumber, null))
                        {
                            bAllowClone = IsSameBandOptionAvailable(FcodeTable, portableBandOptionPairs, portableMultiBandOption,
                                srcPurchasedFlashcode, targetPurchasedFlashcode);
                        }
                        else
                            GetAllowCloneAPX8000(FcodeTable, srcPurchasedFlashcode, targetPurchasedFlashcode, ref bAllowClone);
                    }
                    else if (FcodeTable.IsOptionEnabledInFlashcode(portableMultiBandOption,
                    targetPurchasedFlashcode,
                    ref isPhysicallyDisable))
                    {
                        // A source with the multi band option needs it on the target too, plus a
                        // matching option combination; a target without it rejects the clone.
                        bAllowClone = IsOptionCombinationAvailable(FcodeTable, portableOptionCombinations,
                            srcPurchasedFlashcode, targetPurchasedFlashcode);
                    }
                    else
                        bAllowClone = false;
                }
            }
            else
            {
                bAllowClone = true;
            }
            return bAllowClone;
        }

        /// <summary>
        /// To check if the frequency band options of the source mobile are compatible with the target
        /// </summary>
        /// <param name="FcodeTable">flashcode table for each codeplug data</param>
        /// <param name="srcData">Source codeplug data</param>
        /// <param name="targetData">Target codeplug data</param>
        /// <returns>True - If clone allowed, false otherwise</returns>
        internal static bool AllowFrequencyCloneMobile(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            CodeplugData srcData, CodeplugData targetData)
        {
            bool isPhysicallyDisable = false;
            bool bAllowClone = false;

            // Same allow-invalid-frequencies shortcut as the portable version.
            bool bAllowInvalidFreqVal = GetAllowInvalidFreqVal(srcData);

            if (!bAllowInvalidFreqVal)
            {
                string srcModelNumber = srcData.modelNumber.Trim();
                string targetModelNumber = targetData.modelNumber.Trim();
                string srcPurchasedFlashcode = srcData.purchasedFlashcode;
                string targetPurchasedFlashcode = targetData.purchasedFlashcode;

                // Identical single band models are allowed without comparing options.
                if (srcModelNumber == targetModelNumber &&
                IsModelSingleBand(srcModelNumber))
                {
                    bAllowClone = true;
                }
                else if (srcModelNumber == targetModelNumber &&
                IsModelDualBand(srcModelNumber))
                {
                    // Unlike the portable version, dual band handling here needs identical model
                    // numbers; the cross band cases follow as separate branches.
                    if (!FcodeTable.IsOptionEnabledInFlashcode(mobileMultiBandOption,
                    srcPurchasedFlashcode,
                    ref isPhysicallyDisable))
                    {
                        if (!ConstraintHelper.UtilityMack.IsFreonCodeplug(srcModelNumber, null))
                        {
                            bAllowClone = IsSameBandOptionAvailable(FcodeTable, mobileBandOptionPairs, mobileMultiBandOption,
                                srcPurchasedFlashcode, targetPurchasedFlashcode);
                        }
                        else
                            GetAllowCloneAPX8500(FcodeTable, srcPurchasedFlashcode, targetPurchasedFlashcode, ref bAllowClone);
                    }
                    else if (FcodeTable.IsOptionEnabledInFlashcode(mobileMultiBandOption,
                    targetPurchasedFlashcode,
                    ref isPhysicallyDisable))
                    {
                        bAllowClone = IsOptionCombinationAvailable(FcodeTable, mobileOptionCombinations,
                            srcPurchasedFlashcode, targetPurchasedFlashcode);
                    }
                    else
                        bAllowClone = false;
                }
                else if (IsModelSingleBand(srcModelNumber) &&
                    IsModelDualBand(targetModelNumber))
                {
                    bAllowClone = false;
                    // Single band source to dual band target: the target must provide at least one
                    // band option pair of the source's band code. Example: "M30KSS9PW1AN" has 'K',
                    // so a target with GA00306, or with GA00308 and GA00579, is accepted.
                    foreach (string[] pair in GetMobileBandOptionPairs(srcModelNumber[3]))
                    {
                        if (IsBandOptionAvailable(FcodeTable, pair, mobileMultiBandOption, targetPurchasedFlashcode))
                        {
                            bAllowClone = true;
                            break;
                        }
                    }
                }
                else if (IsModelDualBand(srcModelNumber) &&
                    IsModelSingleBand(targetModelNumber))
                {
                    bAllowClone = false;
                    // Dual band source to single band target: the source must hold the plain band
                    // option for the target's band code and must not have the multi band option.
                    foreach (string[] pair in GetMobileBandOptionPairs(targetModelNumber[3]))
                    {
                        if (FcodeTable.IsOptionEnabledInFlashcode(pair[0], srcPurchasedFlashcode, ref isPhysicallyDisable) &&
                            !FcodeTable.IsOptionEnabledInFlashcode(mobileMultiBandOption, srcPurchasedFlashcode, ref isPhysicallyDisable))
                        {
                            bAllowClone = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Allow invalid frequencies on the source accepts the clone without any band
                // comparison.
                bAllowClone = true;
            }
            return bAllowClone;
        }

        /// <summary>
        /// To check if the recset count is greater then the hardcoded value read from model tiering
        /// </summary>
        /// <param name="FcodeTable">-  flashcode table for each codeplug data</param>
        /// <param name="srcData">- Source codeplug data </param>
        /// <param name="targetData">- Target codeplug data</param>
        /// <returns>True - If clone allowed to source enhancement, false otherwise</returns>
        internal static bool AllowEnhLevel1Clone(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            CodeplugData srcData, CodeplugData targetData)
        {
            bool bAllowClone = true;
            // Level 1 uses only the general record limits; the initial true is always replaced by
            // the helper's result.
            bAllowClone = CheckCodeplugLimitsForEnhancements(FcodeTable, srcData, targetData);

            return bAllowClone;
        }

        /// <summary>
        /// To check if the recset count is greater then the hardcoded value read from model tiering
        /// </summary>
        /// <param name="FcodeTable">- flashcode table for each codeplug data</param>
        /// <param name="srcData">- Source codeplug data </param>
        /// <param name="targetData">- Target codeplug data</param>
        /// <returns>True - If clone allowed to source enhancement, false otherwise</returns>
        internal static bool AllowEnhLevel2Clone(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            CodeplugData srcData, CodeplugData targetData)
        {
            // Compares the source's record counts with the target model's tiering limits: radio
            // profiles first, then zone channel assignments, then the general limits used for
            // level 1.
            bool bAllowClone = true;
            try
            {
                // To make sure that the limitions in Radio Central is respected
                using (Model_Configuration.ModelTiering radioCentralModelTiering = new Model_Configuration.ModelTiering(targetData.modelNumber, targetData.purchasedFlashcode))
                {
                    string strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfilesRecset";
                    // Tiering is built from the target model and purchased flashcode, so the
                    // limits are those the target radio allows; a returned value of -1 disables
                    // that limit.
                    int maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                    // Without a data object the live recordset comes from FeatureManager; a
                    // missing or HiddenStatic recordset is not checked.
                    if (srcData._data == null)
                    {

                        Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfilesRecset srcRadioProfilesRecords = SeldeTro.FeatureManager.GetFeature(2077) as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfilesRecset;
                        if (srcRadioProfilesRecords != null && !srcRadioProfilesRecords.HiddenStatic)
                        {
                            // Example: with a limit of 16 and 20 source profiles, 20 > 16 rejects
                            // the clone.
                            if (maxRecords != -1 && srcRadioProfilesRecords.Count > maxRecords)
                            {
                                bAllowClone = false;
                            }
                        }
                    }
                    else
                    {
                        if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                        {
                            // With a data object the stored counts are searched by short recordset
                            // name; a list without that entry passes.
                            AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "RadioProfilesRecset" && x._count > maxRecords);
                            if (maxRecords != -1 && item != null)
                            {
                                bAllowClone = false;
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset srcZoneChannelAssignmentRecords = SeldeTro.FeatureManager.GetFeature(2051) as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset;
                            if (srcZoneChannelAssignmentRecords != null && !srcZoneChannelAssignmentRecords.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcZoneChannelAssignmentRecords.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "ZoneChannelAssignmentRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    // The general limits run only if both specific checks passed.
                    if (bAllowClone)
                    {
                        bAllowClone = CheckCodeplugLimitsForEnhancements(FcodeTable, srcData, targetData);
                    }
                }
            }
            catch (Exception)
            {
                // Some attributes might not be available in the model tiering properties,
                // clone is not allowed in that case
                bAllowClone = false;
            }

            // Any exception, including a limit the tiering cannot supply, returns false.
            return bAllowClone;
        }

        /// <summary>
        /// To check if the recset count is greater then the hardcoded value read from model tiering
        /// </summary>
        /// <param name="FcodeTable">- flashcode table for each codeplug data</param>
        /// <param name="srcData">- Source codeplug data </param>
        /// <param name="targetData">- Target codeplug data</param>
        /// <returns>True - If clone allowed to source enhancement, false otherwise</returns>
        private static bool CheckCodeplugLimitsForEnhancements(Flashport.FlashRadio.FlashcodeTable FcodeTable,
            CodeplugData srcData, CodeplugData targetData)
        {
            // Checks source record counts against the target model's tiering limits for a fixed
            // sequence of recordsets; each check runs only while all earlier ones passed.
            bool bAllowClone = true;
            try
            {
                // To make sure that the limitions in Radio Central is respected
                using (Model_Configuration.ModelTiering radioCentralModelTiering = new Model_Configuration.ModelTiering(targetData.modelNumber, targetData.purchasedFlashcode))
                {
                    string strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset";
                    // A limit of -1 means the target sets no maximum for that recordset, and every
                    // check here skips the comparison in that case.
                    int maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                    // Same two-source rule throughout: with no data object the live recordset from
                    // FeatureManager is counted unless it is missing or HiddenStatic; otherwise
                    // the stored recSetCounts entry with the matching short name is compared.
                    if (srcData._data == null)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset srcTrunkSystemRecords = SeldeTro.FeatureManager.GetFeature(2064) as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset;
                        if (srcTrunkSystemRecords != null && !srcTrunkSystemRecords.HiddenStatic)
                        {
                            if (maxRecords != -1 && srcTrunkSystemRecords.Count > maxRecords)
                            {
                                bAllowClone = false;
                            }
                        }
                    }
                    else
                    {
                        if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                        {
                            // The Find predicate itself compares the count to the limit; the -1
                            // guard after it discards any match when no limit applies.
                            AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "TrunkingSystemRecset" && x._count > maxRecords);
                            if (maxRecords != -1 && item != null)
                            {
                                bAllowClone = false;
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupListRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupListRecset srcTalkGroupRecords = SeldeTro.FeatureManager.GetFeature(2062) as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupListRecset;
                            if (srcTalkGroupRecords != null && !srcTalkGroupRecords.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcTalkGroupRecords.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "ASTROTalkgroupListRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemRecset srcConvSysRecords = SeldeTro.FeatureManager.GetFeature(2053) as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemRecset;
                            if (srcConvSysRecords != null && !srcConvSysRecords.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcConvSysRecords.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "ConventionalSystemRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset srcTrkPersonalityRecords = SeldeTro.FeatureManager.GetFeature(2072) as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset;
                            if (srcTrkPersonalityRecords != null && !srcTrkPersonalityRecords.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcTrkPersonalityRecords.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "TrunkingPersonalityRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "SpecialFeatures.VoiceAnnouncements.List.VoiceAnnouncementListRecSet";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            SpecialFeatures.VoiceAnnouncements.List.VoiceAnnouncementListRecSet srcVoiceAnnouncementRecords = SeldeTro.FeatureManager.GetFeature(2300) as SpecialFeatures.VoiceAnnouncements.List.VoiceAnnouncementListRecSet;
                            if (srcVoiceAnnouncementRecords != null && !srcVoiceAnnouncementRecords.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcVoiceAnnouncementRecords.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "VoiceAnnouncementListRecSet" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInnerRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            // The encryption key list is an embedded recordset reached through the
                            // first record of the secure wide feature.
                            Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInnerRecset srcEncrptionKeyRecords =
                                (SeldeTro.FeatureManager.GetFeature(2021) as
                                Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWideRecset)[0][10040].EmbeddedRecset
                                as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInnerRecset;
                            if (srcEncrptionKeyRecords != null && !srcEncrptionKeyRecords.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcEncrptionKeyRecords.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "EncryptionKeyListInnerRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfileRecset srcKmfProfileRecords = SeldeTro.FeatureManager.GetFeature(2055) as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfileRecset;
                            if (srcKmfProfileRecords != null && !srcKmfProfileRecords.HiddenStatic)
                            {
                                if (maxRecords != -1)
                                {
                                    // The key reference limit applies to each KMF profile's
                                    // embedded list on its own; the first profile over the limit
                                    // stops the loop.
                                    foreach (AcpBusinessLayer.FeatureNode item in srcKmfProfileRecords)
                                    {
                                        Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile kmfProfileItem = item as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
                                        if ((kmfProfileItem.SecureHardwareEncryptionKeyReferencesList.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerRecset).Count > maxRecords)
                                        {
                                            bAllowClone = false;
                                            break;
                                        }
                                    }
                                    
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                // With a data object a single stored count for the key reference
                                // list is compared against the same per-list limit.
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "SecureHardwareEncryptionKeyReferencesListInnerRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }
                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "SpecialFeatures.Ucl.Contact.UclContactRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            SpecialFeatures.Ucl.Contact.UclContactRecset srcUclRecords = SeldeTro.FeatureManager.GetFeature(2200) as SpecialFeatures.Ucl.Contact.UclContactRecset;
                            if (srcUclRecords != null && !srcUclRecords.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcUclRecords.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "UclContactRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset srcZoneChannel = SeldeTro.FeatureManager.GetFeature(2051) as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset;
                            if (srcZoneChannel != null && !srcZoneChannel.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcZoneChannel.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "ZoneChannelAssignmentRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset";
                        maxRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxRecords);
                        if (srcData._data == null)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset srcZoneChannel = SeldeTro.FeatureManager.GetFeature(2051) as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset;
                            if (srcZoneChannel != null && !srcZoneChannel.HiddenStatic)
                            {
                                if (maxRecords != -1 && srcZoneChannel.Count > maxRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "ZoneChannelAssignmentRecset" && x._count > maxRecords);
                                if (maxRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }

                    if (bAllowClone)
                    {
                        strRecordSetInstanceName = "Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInnerRecset";
                        // The channel assignment list is limited by pool size, so the
                        // MaxPoolRecords attribute is read instead of MaxRecords.
                        int maxPoolRecords = radioCentralModelTiering.GetRecordsetDataFromEngine(strRecordSetInstanceName, Model_Configuration.ModelTiering.RecsetAttributeTypes.MaxPoolRecords);
                        if (srcData._data == null)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInnerRecset srcChannelAssgnRecords = SeldeTro.FeatureManager.GetFeature(2051)[0][10114].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInnerRecset;
                            if (srcChannelAssgnRecords != null && !srcChannelAssgnRecords.HiddenStatic)
                            {
                                // Used pool entries are MaxPool minus CounterToMaxPool. Example:
                                // 1000 minus 200 gives 800 used, which fails against a limit of
                                // 512.
                                if (maxPoolRecords != -1 && (srcChannelAssgnRecords.MaxPool - srcChannelAssgnRecords.CounterToMaxPool) > maxPoolRecords)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                        else
                        {
                            if (srcData.recSetCounts != null && srcData.recSetCounts.Count > 0)
                            {
                                // Stored counts carry the same two pool fields, so the used pool
                                // is derived the same way.
                                AstroRecSetCountsItem item = srcData.recSetCounts.Find(x => x._recSetName == "ChannelAssignmentListInnerRecset" && (x._maxPool - x._counterToMaxPool) > maxPoolRecords);
                                if (maxPoolRecords != -1 && item != null)
                                {
                                    bAllowClone = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Some attributes might not be available in the model tiering properties,
                // clone is not allowed in that case
                bAllowClone = false;
            }

            // Any exception during these lookups, such as a limit the tiering cannot supply, has
            // already turned the result to false.
            return bAllowClone;
        }
    }
}

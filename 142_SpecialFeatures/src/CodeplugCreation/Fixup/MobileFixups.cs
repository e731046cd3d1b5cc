/*
 * Static fixups that adjust a mobile radio's configuration records in place. They read and write
 * feature recordsets that FeatureManager returns by numeric ID. The power-level routines pad the
 * legacy transmit-power table to 18 rows and fill the new rows with a band, a frequency range and
 * power values chosen from Labtool settings. TxPowerNewTableInitForMobile then copies that table
 * into a 19-row new band-plan table, reading legacy rows up to index 17. SyncBcoRelatedFields
 * deletes duplicate BCO rows, then copies list positions, zones and channels from the DEK and
 * ControlHeadO9 BCO lists into each button row whose BCO matches. The remaining methods recompute
 * applicability and validity of index fields, seed two Shepherds button-press rows and mirror the
 * MFK press setting, and copy the pre-amp flag into its VHF and UHF fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using CommonResources;
using CommonUtility;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.DEK;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
using ActionIdList = Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.RadioErgoConfigACActionID_A36590_Lov;
using ProductModels = ASTRO.RadioFeatures.Consts.ProductModelId;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// The class has only static methods and no fields. Each method works on recordsets fetched
    /// from FeatureManager, so what one method writes is seen by any later method or caller that
    /// reads the same feature.
    /// </summary>
    public class MobileFixups
    {
        #region PowerLevel
        /// <summary>
        /// Pads the legacy transmit-power table of feature 2045 to 18 rows. It fills rows 10 to 17
        /// with a band, a frequency range and four power levels, but only the rows this call adds.
        /// The power set is chosen from row 0's maximum and minimum and from Labtool fields of
        /// feature 2049. Afterwards, for four product model IDs, the minimum of rows 10 to 13 is
        /// forced to 30000, and for one further model every minimum is lowered by the method below.
        /// </summary>
        public static void TxPowerTableInitForMobile()
        {
            // Feature 2049 supplies the Labtool section read for each new row and, later, the
            // product model ID.
            IAcpRecordset recset = FeatureManager.GetFeature(2049);
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerRecset txPowerLevel = null;
            // The table is the embedded recset under section 10103 of feature 2045's first row; if
            // the cast yields null, the padding block below is skipped.
            txPowerLevel = FeatureManager.GetFeature(2045)[0][10103].EmbeddedRecset
                        as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerRecset;

            // A table that already has 18 or more rows is not padded or filled here, so repeating
            // the call changes nothing in this block.
            if (null != txPowerLevel && txPowerLevel.Count < 18)
            {
                // This is the row count before padding. Only rows added in this call (index >=
                // originalRowCount) get band and power defaults, so rows that already existed keep their
                // values.
                int originalRowCount = txPowerLevel.Count;
                // Each added row comes from CreateDefaultRecord. Added rows below index 10 keep
                // those defaults, because the loop below only configures indexes 10 to 17.
                while (txPowerLevel.Count < 18)
                {
                    txPowerLevel.AddRecord(txPowerLevel.CreateDefaultRecord());
                }

                // Row 0's maximum and minimum power act as a signature. The first two power
                // branches below are taken when the pair is 43424/40000 or 44393/40000, before any
                // Labtool field is consulted.
                TxPowerLevelsByFrequencyRangeInnerSection defaultTxLevel = txPowerLevel[0][10104]
                        as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                // Example: with 10 original rows, rows 10 to 17 are all filled; with 14 original
                // rows only rows 14 to 17 are, and rows 10 to 13 keep their stored values; with 7
                // original rows, rows 7 to 9 stay as plain default records.
                for (int i = 10; i < 18; i++)
                {
                    if (i >= originalRowCount)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection refSection = txPowerLevel[i][10104]
                             as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                        // A row whose section does not cast is left with the default record's
                        // values.
                        if (refSection != null)
                        {
                            // Labtool is re-read for every row; if the cast yields null, the row
                            // keeps its default band, range and power values.
                            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool labtool = recset[0][10107] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
                            if (labtool != null)
                            {
                                // Each index gets a fixed band ID and a fixed frequency start and
                                // end. Rows 10 to 13 get ID_UHF1 or ID_UHF2 and rows 14 to 17 get
                                // ID_P_900MHZ. Neighbouring ranges abut, e.g. row 11 ends at
                                // 96999999 and row 12 starts at 97000000.
                                switch (i)
                                {
                                    case 10:
                                        {
                                            // Row 10's end depends on
                                            // PortableFixups.IsExtendedUHFR1CPG(): 94400000 when
                                            // it returns true, otherwise 94000000.
                                            // TxPowerNewTableInitForMobile applies the same choice
                                            // to its copy of this range.
                                            refSection.RadWidePowerLevelBandFrequency_A41063.SetValue(AcgResources.ID_UHF1);
                                            // Update the range of UHF1 G carrier
                                            if (PortableFixups.IsExtendedUHFR1CPG())
                                                refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(94400000);
                                            else
                                                refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(94000000);
                                            // The start is written after the end here, while the
                                            // other cases write the end first too; only row 10's
                                            // end varies.
                                            refSection.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(76000000);
                                        }
                                        break;
                                    case 11:
                                        refSection.RadWidePowerLevelBandFrequency_A41063.SetValue(AcgResources.ID_UHF2);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(96999999);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(90000000);
                                        break;
                                    case 12:
                                        refSection.RadWidePowerLevelBandFrequency_A41063.SetValue(AcgResources.ID_UHF2);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(102399999);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(97000000);
                                        break;
                                    case 13:
                                        refSection.RadWidePowerLevelBandFrequency_A41063.SetValue(AcgResources.ID_UHF2);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(104000000);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(102400000);
                                        break;
                                    case 14:
                                        refSection.RadWidePowerLevelBandFrequency_A41063.SetValue(AcgResources.ID_P_900MHZ);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(180199999);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(179200000);
                                        break;
                                    case 15:
                                        refSection.RadWidePowerLevelBandFrequency_A41063.SetValue(AcgResources.ID_P_900MHZ);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(180400000);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(180200000);
                                        break;
                                    case 16:
                                        refSection.RadWidePowerLevelBandFrequency_A41063.SetValue(AcgResources.ID_P_900MHZ);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(187999999);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(187000000);
                                        break;
                                    case 17:
                                        refSection.RadWidePowerLevelBandFrequency_A41063.SetValue(AcgResources.ID_P_900MHZ);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(188200000);
                                        refSection.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(188000000);
                                        break;
                                    default:
                                        break;
                                }
                                // The power branches are tried in order, and only the first match
                                // applies; if none matches, the row keeps the default record's
                                // power values. Every branch gives rows 14 and 16
                                // 30000/42175/45185/45185 and rows 15 and 17
                                // 30000/33010/35441/35441, so the branches differ only in rows 10
                                // to 13.
                                if (defaultTxLevel.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value == 43424
                                     && defaultTxLevel.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value == 40000)
                                {
                                    // Rows 10 to 13 share one set here, with high and maximum both
                                    // 43424, the maximum already found in row 0.
                                    switch (i)
                                    {
                                        case 10:
                                        case 11:
                                        case 12:
                                        case 13:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                40414, 43424, 43424);
                                            break;
                                        case 14:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 15:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        case 16:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 17:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else if (defaultTxLevel.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value == 44393
                                     && defaultTxLevel.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value == 40000)
                                {
                                    // Same as the branch above, except that rows 10 to 13 take
                                    // 44393 as high and maximum, again the maximum seen in row 0.
                                    switch (i)
                                    {
                                        case 10:
                                        case 11:
                                        case 12:
                                        case 13:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                41461, 44393, 44393);
                                            break;
                                        case 14:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 15:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        case 16:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 17:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else if (labtool.RadInfoLabtoolG138MotorcycleRadio_A24684.Value)
                                {
                                    // Reached only when row 0 matched neither signature and the
                                    // Labtool motorcycle flag is true; rows 10 to 13 then stop at
                                    // 42175.
                                    switch (i)
                                    {
                                        case 10:
                                        case 11:
                                        case 12:
                                        case 13:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                39031, 42175, 42175);
                                            break;
                                        case 14:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 15:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        case 16:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 17:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else if ((labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 1 && labtool.RadInfoLabtoolSecondaryBands_A23988.Value == 0)
                                    || (labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 1 && labtool.RadInfoLabtoolSecondaryBands_A23988.Value == 2)
                                    || labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 2 || labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 4 || labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 8)
                                {
                                    // Taken for primary band 1 with secondary 0 or 2, or for
                                    // primary 2, 4 or 8. Here rows 10 to 13 no longer share
                                    // values; row 11 gets the highest set, topping out at 46946.
                                    switch (i)
                                    {
                                        case 10:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                43424, 46435, 46435);
                                            break;
                                        case 11:

                                            SetTransmitPowerLevels(refSection, 36021,
                                                43979, 46946, 46946);
                                            break;
                                        case 12:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                43424, 46435, 46435);
                                            break;
                                        case 13:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                41461, 44393, 44393);
                                            break;
                                        case 14:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 15:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        case 16:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 17:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else if ((labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 1 && labtool.RadInfoLabtoolSecondaryBands_A23988.Value == 3)
                                    || labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 3 || labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 5)
                                {
                                    // Taken for primary 1 with secondary 3, or for primary 3 or 5.
                                    // It differs from the previous branch only in row 10, which
                                    // starts at 43979 instead of 36021 and reaches 50414. A
                                    // primary/secondary pair listed in neither branch leaves power
                                    // at its defaults.
                                    switch (i)
                                    {
                                        case 10:
                                            SetTransmitPowerLevels(refSection, 43979,
                                                47404, 50414, 50414);
                                            break;
                                        case 11:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                43979, 46946, 46946);
                                            break;
                                        case 12:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                43424, 46435, 46435);
                                            break;
                                        case 13:
                                            SetTransmitPowerLevels(refSection, 36021,
                                                41461, 44393, 44393);
                                            break;
                                        case 14:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 15:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        case 16:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                42175, 45185, 45185);
                                            break;
                                        case 17:
                                            SetTransmitPowerLevels(refSection, 30000,
                                                33010, 35441, 35441);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // This block runs whether or not padding happened, so an 18-row table that already
            // existed also gets these minimums. Any exception thrown inside it is discarded and
            // the method goes on, for example when a row below index 14 is absent.
            try
            {
                Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation recsetInformation =
                    FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
                // The model ID is read from the Labtool of feature 2049's first row, the same
                // feature used for the band fields above.
                int productModelID = recsetInformation.Labtool.RadInfoLabtoolProductModelIdentifier_A37178.Value;
                // For model IDs 14, 15, 17 and 22, the minimum of rows 10 to 13 becomes 30000
                // whatever branch ran above. Low, high and maximum are kept, so a row set to
                // 36021/43424/46435/46435 ends as 30000/43424/46435/46435.
                if (productModelID == 14 || productModelID == 15 ||
                    productModelID == 17 || productModelID == 22)
                {
                    Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection refSection1 =
                        txPowerLevel[10][10104] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                    refSection1.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.SetValue(30000);
                    Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection refSection2 =
                        txPowerLevel[11][10104] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                    refSection2.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.SetValue(30000);
                    Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection refSection3 =
                        txPowerLevel[12][10104] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                    refSection3.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.SetValue(30000);
                    Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection refSection4 =
                        txPowerLevel[13][10104] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                    refSection4.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.SetValue(30000);

                }
            }

            catch // if no model value is set, pass
            { }


            // This check sits outside the try and runs after the overrides above. For the model
            // matched by the ProductModels constant, every row's minimum in both power tables is
            // then rewritten.
            if (((FeatureManager.GetFeature(2049)[0]) as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation).Labtool.RadInfoLabtoolProductModelIdentifier_A37178.Value == (int)ProductModels.APX8500)
                UpdatePowerLevelMinimumForAPX8500();
        }

        /// <summary>
        /// Writes minimum, low, high and maximum in the order of its parameters. Every caller in
        /// this class passes equal high and maximum values.
        /// </summary>
        private static void SetTransmitPowerLevels(
                Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection txPowerLevel, int min, int low, int high, int max)
        {
            txPowerLevel.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.SetValue(min);
            txPowerLevel.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.SetValue(low);
            txPowerLevel.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.SetValue(high);
            txPowerLevel.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.SetValue(max);
        }

        /// <summary>
        /// Lowers the minimum of each row in the legacy table (section 10103) and in the new
        /// band-plan table (section 10761) to 30000. Rows whose minimum is exactly 33010 keep it.
        /// Example: a row at 36021 becomes 30000, while a row at 33010 is left unchanged.
        /// </summary>
        private static void UpdatePowerLevelMinimumForAPX8500()
        {
            IAcpRecordset recset = FeatureManager.GetFeature(2045);
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerRecset powerLevelRecSet = recset[0][10103].EmbeddedRecset
                                    as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerRecset;
            // The loop covers every row present, including rows added by the padding in
            // TxPowerTableInitForMobile.
            for (int i = 0; i < powerLevelRecSet.Count; i++)
            {
                Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection section = powerLevelRecSet[i][10104]
                    as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                if (section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value != 33010) // 33010=VHF[136-174MHz]:H5+21dB
                    section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value = 30000; // 30000=VHF[136-174MHz]:L1+7.7dB(5W)
            }
            // The new band-plan table uses different section and field IDs (10762, A41858), so it
            // needs its own loop; only the rows it holds at call time are touched.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset powerLevelRecSet1 = recset[0][10761].EmbeddedRecset
                       as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset;

            for (int i = 0; i < powerLevelRecSet1.Count; i++)
            {
                Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection section = powerLevelRecSet1[i][10762]
                    as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection;
                if (section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858.Value != 33010) // 33010=VHF[136-174MHz]:H5+21dB
                    section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858.Value = 30000; // 30000=VHF[136-174MHz]:L1+7.7dB(5W)
            }
        }

        /// <summary>
        /// Builds the 19-row new band-plan table from the legacy table. Each new row gets its band
        /// and eight power fields from one legacy row, and its frequency range from the fixed
        /// arrays below. It acts only when the legacy table has at least 16 rows and the new table
        /// has fewer than 19, so a full new table is never rewritten.
        /// </summary>
        public static void TxPowerNewTableInitForMobile()
        {
            #region Preparing
            IAcpRecordset recset = FeatureManager.GetFeature(2045);
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerRecset txPowerLevel = recset[0][10103].EmbeddedRecset
                        as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerRecset;
            if (txPowerLevel.Count < 16) // Already ACG 7.17 data
                return;
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset txPowerLevelNew =
                recset[0][10761].EmbeddedRecset
                 as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset;

            // Once padding is needed, the copy loop writes all indexes 0 to 18, so rows that
            // already existed in the new table are overwritten too, not only the padded ones.
            if (txPowerLevelNew != null && txPowerLevelNew.Count < 19)
            {
                while (txPowerLevelNew != null && txPowerLevelNew.Count < 19)
                {
                    txPowerLevelNew.AddRecord(txPowerLevelNew.CreateDefaultRecord());
                }

                // startAry and endAry are parallel, one entry per new row. Entries 11 to 18 equal
                // the ranges TxPowerTableInitForMobile writes into legacy rows 10 to 17, which
                // fits the one-row shift in the copy mapping below.
                int[] startAry = { 27200000, 152400000, 153800000, 153815001, 154985000, 155000001, 159800000, 159815001,
                    160985000, 161000000, 161200000, 76000000, 90000000, 97000000, 102400000, 179200000, 180200000, 187000000, 188000000 };
                int[] endAry = { 34800000, 153799999, 153815000, 154984999, 155000000, 159799999, 159815000, 160984999,
                    160999999, 161199999, 174000000, 94000000, 96999999, 102399999, 104000000, 180199999, 180400000, 187999999, 188200000 };
                // Index 11 holds the range taken over from legacy row 10, so it gets the same
                // extended end of 94400000 as that row.
                if (PortableFixups.IsExtendedUHFR1CPG())
                    endAry[11] = 94400000;
                for (int i = 0; i < 19; i++)
                {
                    Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection newSec =
                          txPowerLevelNew[i][10762]
                           as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection;

                    Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection oldSec;
                    // Legacy-to-new mapping: new rows 0 to 8 read legacy rows 0 to 8, new row 9
                    // reads legacy row 7 again, and new rows 10 to 18 read legacy rows 9 to 17.
                    // New rows 7 and 9 therefore share power values but get different ranges,
                    // 159815001-160984999 and 161000000-161199999.
                    if (i < 9)
                    {
                        oldSec = txPowerLevel[i][10104]
                            as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                    }
                    else if (i == 9)
                    {
                        oldSec = txPowerLevel[7][10104]
                            as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                    }
                    else
                    {
                        oldSec = txPowerLevel[i - 1][10104]
                            as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TxPowerLevelsByFrequencyRangeInnerSection;
                    }

                    // Band ID and power fields come from the legacy row; only the range is taken
                    // from the arrays, so whatever range the legacy row held is not carried over.
                    newSec.RadWidePowerLevelBandFrequency_A41864.SetValue(oldSec.RadWidePowerLevelBandFrequency_A41063.Value);
                    newSec.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A41856.SetValue(startAry[i]);
                    newSec.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A41857.SetValue(endAry[i]);
                    newSec.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858.SetValue(oldSec.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value);
                    newSec.RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855.SetValue(oldSec.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.Value);
                    newSec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854.SetValue(oldSec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.Value);
                    newSec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.SetValue(oldSec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value);
                    // The conventional and trunking minimum and low fields are copied one to one
                    // as well, which gives eight power values per row.
                    newSec.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863.SetValue(oldSec.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173.Value);
                    newSec.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862.SetValue(oldSec.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174.Value);
                    newSec.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.SetValue(oldSec.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value);
                    newSec.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41860.SetValue(oldSec.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176.Value);
                }
            }
            #endregion
        }

        #endregion PowerLevel

        #region button fixup list
        /// <summary>
        /// Runs the DEK sync first, then five ControlHeadO9 syncs that share the feature 4003
        /// recset. The steps write different fields, except the single E5 bottom button index. Both
        /// the action-consolidation step and the relay-pattern step can set that index, and relay
        /// runs later, so when both lists hold that button's BCO the relay index is kept.
        /// </summary>
        public static void SyncBcoRelatedFields(bool isWindowMain = false)
        {
            // DEK Features sync
            SyncDekBco();

            // XO9 Sync BCO
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset recsetControlHeadO9
                    = FeatureManager.GetFeature(4003) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset;
            SyncO9DirectMessage(recsetControlHeadO9);
            // Unlike the other steps, the data-button copy matches no BCO; it copies feature
            // values from the first rows of other features.
            SyncO9DataButtons(recsetControlHeadO9);
            SyncO9ActionConsolidationBco(isWindowMain, recsetControlHeadO9);
            SyncO9RelayPatternBco(isWindowMain, recsetControlHeadO9);
            SyncO9DirectMode(recsetControlHeadO9);
        }

        /// <summary>
        /// Writes list positions and direct-mode targets from DEK's three BCO lists into DEK button
        /// rows. For each list row with a nonzero BCO, the first button row with the same BCO is
        /// updated. A zero BCO is skipped. Nothing happens when the DEK box count is zero or
        /// negative.
        /// </summary>
        private static void SyncDekBco()
        {
            // Pull Direct Mode BCO
            Pritatro.MackinawCPS.CoreFeatures.DEK.DEKRecset recsetDek
                     = FeatureManager.GetFeature(2129) as Pritatro.MackinawCPS.CoreFeatures.DEK.DEKRecset;

            var generalInformation = recsetDek[0][10232] as Pritatro.MackinawCPS.CoreFeatures.DEK.General;
            if (generalInformation.DEKNumberofDEKBoxes_A8579.Value <= 0)
                return;

            // The General section and the button rows hang off the same section 10232: the section
            // is read as General, and its embedded recset is the button list.
            Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerRecset dekButtonInnerRecset = recsetDek[0][10232].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerRecset;
            Pritatro.MackinawCPS.CoreFeatures.DEK.DirectMessageListInnerRecset directMessageInnerRecSet = recsetDek[0][10229].EmbeddedRecset
                   as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectMessageListInnerRecset;
            Pritatro.MackinawCPS.CoreFeatures.DEK.DirectStatusBCOListInnerRecset directStatusInnerRecSet = recsetDek[0][10219].EmbeddedRecset
                   as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectStatusBCOListInnerRecset;
            Pritatro.MackinawCPS.CoreFeatures.DEK.DirectModeBCOListInnerRecset directModeInnerRecSet = recsetDek[0][10220].EmbeddedRecset
                     as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectModeBCOListInnerRecset;

            // Sync BCO from Direct Message List to DEK Button Features
            int innerListCount = directMessageInnerRecSet.Count;
            // The button index is one-based: list row j sets index j + 1, so a BCO in the third
            // message row (j = 2) gives its button index 3. If two list rows share a BCO, the
            // later row's position overwrites the earlier one.
            for (int j = 0; j < innerListCount; j++)
            {
                Pritatro.MackinawCPS.CoreFeatures.DEK.DirectMessageListInnerSection directMessualFeatureSection =
                          (directMessageInnerRecSet[j] as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectMessageListInner).DirectMessageListInnerSection;

                if (directMessualFeatureSection.DEKDirectMessageBCO_A8506.Value != 0)
                {
                    // The break limits each list row to the first matching button; a second button
                    // with the same BCO keeps its old index.
                    foreach (Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInner innerSection in dekButtonInnerRecset.Cast<Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInner>())
                    {
                        if (innerSection.DEKButtonInnerSection.DEKButtonBCO_A21352.Value == directMessualFeatureSection.DEKDirectMessageBCO_A8506.Value)
                        {
                            innerSection.DEKButtonInnerSection.DEKButtonIndex_A22570.SetValue(j + 1);
                            break;
                        }
                    }
                }
            }

            // Sync BCO from Direct Status List to DEK Button Features
            innerListCount = directStatusInnerRecSet.Count;
            // Status rows write the same DEKButtonIndex field as message rows and run after them,
            // so a button whose BCO is in both lists ends with its status-list position.
            for (int j = 0; j < innerListCount; j++)
            {
                Pritatro.MackinawCPS.CoreFeatures.DEK.DirectStatusBCOListInnerSection directMessualFeatureSection =
                         (directStatusInnerRecSet[j] as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectStatusBCOListInner).DirectStatusBCOListInnerSection;

                if (directMessualFeatureSection.DEKDirectStatusBCO_A9196.Value != 0)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInner innerSection in dekButtonInnerRecset.Cast<Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInner>())
                    {
                        if (innerSection.DEKButtonInnerSection.DEKButtonBCO_A21352.Value == directMessualFeatureSection.DEKDirectStatusBCO_A9196.Value)
                        {
                            innerSection.DEKButtonInnerSection.DEKButtonIndex_A22570.SetValue(j + 1);
                            break;
                        }
                    }
                }
            }

            // Sync BCO from Direct Mode List to DEK Button Features
            innerListCount = directModeInnerRecSet.Count;
            // Direct-mode rows set no index; they copy zone and channel instead.
            for (int j = 0; j < innerListCount; j++)
            {
                Pritatro.MackinawCPS.CoreFeatures.DEK.DirectModeBCOListInnerSection directMessualFeatureSection =
                         (directModeInnerRecSet[j] as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectModeBCOListInner).DirectModeBCOListInnerSection;

                if (directMessualFeatureSection.DEKDirectModeBCO_A8534.Value != 0)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInner innerSection in dekButtonInnerRecset.Cast<Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInner>())
                    {
                        if (innerSection.DEKButtonInnerSection.DEKButtonBCO_A21352.Value == directMessualFeatureSection.DEKDirectModeBCO_A8534.Value)
                        {
                            // Zone and channel move through UIValue on both sides, the same
                            // property pair the O9 direct-mode sync uses.
                            innerSection.DEKButtonInnerSection.DEKZone_A22566.UIValue = directMessualFeatureSection.DEKDirectModeZone_A8538.UIValue;
                            innerSection.DEKButtonInnerSection.DEKChannel_A22565.UIValue = directMessualFeatureSection.DEKDirectModeChannel_A8535.UIValue;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the zone and channel of each nonzero direct-mode BCO row in DEK into the first
        /// ControlHeadO9 top-function button whose conventional BCO matches. The same pair goes
        /// into both the conventional and the trunking zone and channel fields. Unlike SyncDekBco,
        /// it does not check the DEK box count first.
        /// </summary>
        private static void SyncO9DirectMode(Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset recsetControlHeadO9)
        {
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset toplevelBcoButtonRecset =
                recsetControlHeadO9[0][10616].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset;

            Pritatro.MackinawCPS.CoreFeatures.DEK.DirectModeBCOListInnerRecset directModeListInnerRecSet =
                ((FeatureManager.GetFeature(2129) as Pritatro.MackinawCPS.CoreFeatures.DEK.DEKRecset)[0][10220].EmbeddedRecset
                                as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectModeBCOListInnerRecset);
            int directModeBcoCount = directModeListInnerRecSet.Count;
            for (int i = 0; i < directModeBcoCount; i++)
            {
                var directModeBcoRow = (directModeListInnerRecSet[i] as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectModeBCOListInner);
                var directModeSection = directModeBcoRow.DirectModeBCOListInnerSection;

                if (directModeSection.DEKDirectModeBCO_A8534.Value != 0)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner tlBcoRow in toplevelBcoButtonRecset.Cast<Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner>())
                    {
                        var toplevelBco = tlBcoRow.TopFunctionProgrammableButtonListInnerSection;
                        // Only CnvTopFunctionButtonBCO is compared, so one field decides the match
                        // for both modes.
                        if (toplevelBco.CnvTopFunctionButtonBCO_A36628.Value == directModeSection.DEKDirectModeBCO_A8534.Value)
                        {
                            toplevelBco.TopFunctionBtnCnvZone_A36942.UIValue = directModeSection.DEKDirectModeZone_A8538.UIValue;
                            toplevelBco.TopFunctionBtnCnvChannel_A36943.UIValue = directModeSection.DEKDirectModeChannel_A8535.UIValue;
                            toplevelBco.TopFunctionBtnTrkZone_A36944.UIValue = directModeSection.DEKDirectModeZone_A8538.UIValue;
                            toplevelBco.TopFunctionBtnTrkChannel_A36945.UIValue = directModeSection.DEKDirectModeChannel_A8535.UIValue;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies feature values between first rows only. The O5 button feature of feature 2130
        /// goes into the O9 emergency button. The conventional and trunking data-button features of
        /// feature 2042 go into the O9 data button. No BCO matching is involved, and each source
        /// and target list is indexed at row 0.
        /// </summary>
        private static void SyncO9DataButtons(Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset recsetControlHeadO9)
        {
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9InnerRecset sideButtonRecSet =
                                 (recsetControlHeadO9[0][10626].EmbeddedRecset
                                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9InnerRecset);
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset o9DataButtonInnerRecset = recsetControlHeadO9[0][10611].EmbeddedRecset
                                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerRecset recsetO5 = FeatureManager.GetFeature(2130)[0][10227].EmbeddedRecset
                            as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerRecset;
            Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset recsetDataButton = FeatureManager.GetFeature(2042)[0][10089].EmbeddedRecset
                            as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset;

            var emergencyFeatureButton = sideButtonRecSet[0] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9Inner;
            var dataButtonFeature = o9DataButtonInnerRecset[0] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInner;
            var conDataButtonFeature = recsetO5[0] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5Inner;
            var RadErgConfigPersonaDataButtonConFeature = recsetDataButton[0] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInner;

            // The side-button list's row 0 is the row that receives the emergency button feature.
            emergencyFeatureButton.O9InnerSection.CHO9EmergencyButtonFeature_A36682.SetValue(conDataButtonFeature.O5InnerSection.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value);

            dataButtonFeature.O9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.SetValue(RadErgConfigPersonaDataButtonConFeature.DataButtonInnerSection.BtnConventionalButtonDatatButtonFeature_A22610.Value);
            dataButtonFeature.O9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.SetValue(RadErgConfigPersonaDataButtonConFeature.DataButtonInnerSection.BtnTrunkingButtonDatatButtonFeature_A22608.Value);
        }

        /// <summary>
        /// Sets the conventional and trunking status-message indexes of O9 top-function buttons
        /// from their BCO's one-based position in DEK's direct message list, then in the direct
        /// status list. Status runs second, so a BCO in both lists keeps the status position. For
        /// example, a BCO at status row i = 2 sets both indexes to 3.
        /// </summary>
        private static void SyncO9DirectMessage(Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset recsetControlHeadO9)
        {
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset toplevelBcoButtonRecset =
                recsetControlHeadO9[0][10616].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset;
            Pritatro.MackinawCPS.CoreFeatures.DEK.DEKRecset recsetDek
                    = FeatureManager.GetFeature(2129) as Pritatro.MackinawCPS.CoreFeatures.DEK.DEKRecset;
            Pritatro.MackinawCPS.CoreFeatures.DEK.DirectMessageListInnerRecset directMessageListInnerRecSet =
               recsetDek[0][10229].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectMessageListInnerRecset;

            int directMessageBcoCount = directMessageListInnerRecSet.Count;
            for (int i = 0; i < directMessageBcoCount; i++)
            {
                var directMessualBcoRow = (directMessageListInnerRecSet[i] as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectMessageListInner);
                var directMessualSection = directMessualBcoRow.DirectMessageListInnerSection;
                // Rows with BCO zero are skipped, and only the first top-function button with a
                // matching conventional BCO is written.
                if (directMessualSection.DEKDirectMessageBCO_A8506.Value != 0)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner tlBcoRow in toplevelBcoButtonRecset.Cast<Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner>())
                    {
                        if (tlBcoRow.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value == directMessualSection.DEKDirectMessageBCO_A8506.Value)
                        {
                            tlBcoRow.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.SetValue(i + 1);
                            tlBcoRow.TopFunctionProgrammableButtonListInnerSection.O9CHTrkTopFunctionButtonStsMsgIndex_A36782.SetValue(i + 1);
                            break;
                        }
                    }
                }
            }
            Pritatro.MackinawCPS.CoreFeatures.DEK.DirectStatusBCOListInnerRecset directStatusListInnerRecSet =
            recsetDek[0][10219].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectStatusBCOListInnerRecset;

            // The count variable is reused for the status list, and both loops write the same two
            // StsMsgIndex fields.
            directMessageBcoCount = directStatusListInnerRecSet.Count;
            for (int i = 0; i < directMessageBcoCount; i++)
            {
                var directMessualBcoRow = (directStatusListInnerRecSet[i] as Pritatro.MackinawCPS.CoreFeatures.DEK.DirectStatusBCOListInner);
                var directMessualSection = directMessualBcoRow.DirectStatusBCOListInnerSection;
                if (directMessualSection.DEKDirectStatusBCO_A9196.Value != 0)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner tlBcoRow in toplevelBcoButtonRecset.Cast<Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner>())
                    {
                        if (tlBcoRow.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value == directMessualSection.DEKDirectStatusBCO_A9196.Value)
                        {
                            tlBcoRow.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.SetValue(i + 1);
                            tlBcoRow.TopFunctionProgrammableButtonListInnerSection.O9CHTrkTopFunctionButtonStsMsgIndex_A36782.SetValue(i + 1);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes duplicate BCO rows from the O9 action-consolidation list. It then pushes each
        /// remaining row's index to the button that uses its BCO. The E5 bottom button is checked
        /// each time, then the O9 top-function list, and the O9 bottom-function list only when the
        /// top list has no match. A BCO found among the top-function buttons is never looked up in
        /// the bottom list.
        /// </summary>
        private static void SyncO9ActionConsolidationBco(bool isWindowMain, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset recsetControlHeadO9)
        {
            // Action consolidate BCO
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ConsolidatedActionBCOListInnerRecset recsetAc =
                        recsetControlHeadO9[0][10622].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ConsolidatedActionBCOListInnerRecset;
            // Duplicates are found by the BCO's UIValue string, and the first row with a given
            // string is kept; the matching further down compares Value instead.
            List<string> existList = new List<string>();
            // Rows are collected first and deleted after the scan, so no rows are removed from the
            // recset while it is being enumerated.
            List<FeatureNode> removeList = new List<FeatureNode>();
            foreach (ConsolidatedActionBCOListInner row in recsetAc)
            {
                if (!existList.Contains(row.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.UIValue))
                {
                    existList.Add(row.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.UIValue);
                }
                else
                {
                    removeList.Add(row);
                }
            }
            //Remove duplicated rows before sync
            foreach (FeatureNode row in removeList)
            {
                // Each deletion runs through DeleteRecordTask.Do from the undo/redo layer rather
                // than removing the record directly.
                new AcpBusinessLayer.UndoRedo.DeleteRecordTask(row).Do();
            }

            var topLevelButtonRecset = recsetControlHeadO9[0][10616].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset;
            var chO9BottomBcoRecordSet = recsetControlHeadO9[0][10618].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.BottomFunctionProgrammableButtonInnerRecset;
            // Only the first row of the E5 bottom-function list in feature 4236 is synced; other
            // E5 rows are not read.
            var chE5PersonaE5BottomBCO
                = ((FeatureManager.GetFeature(4236) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5Recset)[0][10903].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInnerRecset)[0]
                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInner;

            //Sync with BCO lists in the "Programmable Source Bin"
            foreach (ConsolidatedActionBCOListInner currentRowFromAc in recsetAc)
            {
                bool updated = false;
                var currentRowAcSection
                    = currentRowFromAc.ConsolidatedActionBCOListInnerSection;

                // The E5 check runs for every action row, before and independently of the O9
                // search, so one BCO can update both the E5 button and an O9 button.
                SyncE5BottomFunctionButtonActionConsolidationIndex(chE5PersonaE5BottomBCO, currentRowAcSection);

                foreach (TopFunctionProgrammableButtonListInner currentRow in topLevelButtonRecset.Cast<TopFunctionProgrammableButtonListInner>())
                {
                    if (currentRow.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value == currentRowAcSection.RadErgoControlO9ACBCOListBco_A36666.Value)
                    {

                        // The conventional index is copied through UIValue and the trunking index
                        // through SetValue of the integer Value, so both modes end with the same
                        // index taken from one source field.
                        currentRow.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonIndex_A36634.UIValue
                                            = currentRowAcSection.RadErgoControlO9ACBCOListIndex_A36668.UIValue;
                        //TA1493972 There is index for conventional only, but the update do for trunking too.
                        currentRow.TopFunctionProgrammableButtonListInnerSection.O9CHTrkTopFunctionButtonIndex_A36639.SetValue(
                                            currentRowAcSection.RadErgoControlO9ACBCOListIndex_A36668.Value);
                        updated = true;
                        break;
                    }
                }
                // Falls back to the bottom-function buttons only when no top-function row matched;
                // again only the first match is written.
                if (!updated)
                {
                    foreach (BottomFunctionProgrammableButtonInner currentRowCH9L3 in chO9BottomBcoRecordSet.Cast<BottomFunctionProgrammableButtonInner>())
                    {
                        if (currentRowCH9L3.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonBCO_A36660.Value == currentRowAcSection.RadErgoControlO9ACBCOListBco_A36666.Value)
                        {

                            currentRowCH9L3.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonIndex_A36665.UIValue
                                        = currentRowAcSection.RadErgoControlO9ACBCOListIndex_A36668.UIValue;
                            updated = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function is used for sync BCO for E5 bottom function button
        /// </summary>
        /// <param name="e5BottomFunctionButtonInner">E5 Bottom function button inner list</param>
        /// <param name="sectionAcBco">Radio Ergo Action Consolidated BCO List </param>
        private static void SyncE5BottomFunctionButtonActionConsolidationIndex(Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInner e5BottomFunctionButtonInner,
            ConsolidatedActionBCOListInnerSection sectionAcBco)
        {
            // Updates the single E5 bottom button only when its BCO equals the action row's BCO,
            // copying the index through UIValue. CalculateValidity runs right after the write, so
            // the field's validity is recomputed for the new index.
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInnerSection e5BottomFunctionButtonInnerSection = e5BottomFunctionButtonInner.E5BottomFunctionButtonInnerSection;
            if (e5BottomFunctionButtonInnerSection.E5BottomFunctionButtonBCO_43757.Value == sectionAcBco.RadErgoControlO9ACBCOListBco_A36666.Value)
            {
                e5BottomFunctionButtonInnerSection.E5BottomFunctionButtonIndex_43759.UIValue = sectionAcBco.RadErgoControlO9ACBCOListIndex_A36668.UIValue;
                e5BottomFunctionButtonInnerSection.E5BottomFunctionButtonIndex_43759.CalculateValidity();
            }
        }

        /// <summary>
        /// Follows the same pattern as the action-consolidation sync, for the relay-pattern list,
        /// with a longer search chain. After the E5 bottom button, each BCO is looked up in the O9
        /// top-function buttons, then bottom-function buttons, then directional buttons (section
        /// 10609), then keypad buttons of feature 4109. The search stops at the first list with a
        /// match.
        /// </summary>
        private static void SyncO9RelayPatternBco(bool isWindowMain, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset recsetControlHeadO9)
        {
            // Relay Pattern BCO
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.RelayPatternBCOListListInnerRecset recsetLb
                = recsetControlHeadO9[0][10620].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.RelayPatternBCOListListInnerRecset;
            // Deduplication again keys on the BCO's UIValue string and keeps the first row with
            // each value.
            List<string> existList = new List<string>();
            List<FeatureNode> removeList = new List<FeatureNode>();
            foreach (RelayPatternBCOListListInner row in recsetLb)
            {
                if (!existList.Contains(row.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.UIValue))
                {
                    existList.Add(row.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.UIValue);
                }
                else
                {
                    removeList.Add(row);
                }
            }
            //Remove duplicated rows before sync
            foreach (FeatureNode row in removeList)
            {
                new AcpBusinessLayer.UndoRedo.DeleteRecordTask(row).Do();
            }

            var topLevelButtonRecset = recsetControlHeadO9[0][10616].EmbeddedRecset
                     as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset;
            var chO9BottomBcoRecordSet = recsetControlHeadO9[0][10618].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.BottomFunctionProgrammableButtonInnerRecset;
            var directionalPatternBcoRecordSet = recsetControlHeadO9[0][10609].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.DirectionalButtonsListInnerRecset;
            // Keypad buttons come from a separate feature, 4109, not from the O9 recset passed in.
            var keypadBcoRecordSet = ((FeatureManager.GetFeature(4109) as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadRecset)[0][10710].EmbeddedRecset
                    as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerRecset);
            var chE5PersonaE5BottomBCO
                        = ((FeatureManager.GetFeature(4236) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5Recset)[0][10903].EmbeddedRecset
                            as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInnerRecset)[0]
                            as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInner;
            //Sync with BCO Addr lists in the "Programmable Source Bin"
            foreach (RelayPatternBCOListListInner currentRowFromLb in recsetLb)
            {
                bool updated = false;
                var currentRowLbSection
                    = currentRowFromLb.RelayPatternBCOListListInnerSection;

                // Runs after the action-consolidation rows have already set the E5 index, so a
                // matching relay row replaces that value.
                SyncE5BottomFunctionButtonRelayPatternIndex(chE5PersonaE5BottomBCO, currentRowLbSection);

                foreach (TopFunctionProgrammableButtonListInner currentRow in topLevelButtonRecset.Cast<TopFunctionProgrammableButtonListInner>())
                {
                    if (currentRow.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value == currentRowLbSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value)
                    {

                        currentRow.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonIndex_A36634.UIValue
                                            = currentRowLbSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707.UIValue;
                        //TA1493972 There is index for conventional only, but the update do for trunking too.
                        currentRow.TopFunctionProgrammableButtonListInnerSection.O9CHTrkTopFunctionButtonIndex_A36639.SetValue(
                                            currentRowLbSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707.Value);
                        updated = true;
                        break;
                    }
                }
                if (!updated)
                {
                    foreach (BottomFunctionProgrammableButtonInner currentRowCH9L3 in chO9BottomBcoRecordSet.Cast<BottomFunctionProgrammableButtonInner>())
                    {
                        if (currentRowCH9L3.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonBCO_A36660.Value == currentRowLbSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value)
                        {

                            currentRowCH9L3.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonIndex_A36665.UIValue
                                        = currentRowLbSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707.UIValue;
                            updated = true;
                            break;
                        }
                    }
                    // Each further list is searched only if every earlier one failed; the shared
                    // updated flag carries that state down the chain.
                    if (!updated)
                    {
                        foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.DirectionalButtonsListInner currentRowRelayFeature in directionalPatternBcoRecordSet.Cast<Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.DirectionalButtonsListInner>())
                        {
                            if (currentRowRelayFeature.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarBCO_A36559.Value == currentRowLbSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value)
                            {
                                currentRowRelayFeature.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarIndex_A36601.UIValue
                                            = currentRowLbSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707.UIValue;
                                updated = true;
                                break;
                            }
                        }
                        if (!updated)
                        {
                            // for keypad, use the similar logic as Relpout pattern
                            foreach (Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInner currentRowMicSource in keypadBcoRecordSet.Cast<Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInner>())
                            {
                                // Keypad rows match on their general keypad BCO and take the relay
                                // row's index; the break stops at the first match.
                                if (currentRowMicSource.KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadBCO_A41070.Value == currentRowLbSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value)
                                {
                                    currentRowMicSource.KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonIndex_41415.UIValue
                                                = currentRowLbSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707.UIValue;
                                    updated = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function is used for sync BCO for E5 bottom function button
        /// </summary>
        /// <param name="e5BottomFunctionButtonInner">E5 Bottom function button innerrecords</param>
        /// <param name="sectionLbBco">Relay Pattern BCO List </param>
        private static void SyncE5BottomFunctionButtonRelayPatternIndex(Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInner e5BottomFunctionButtonInner,
            RelayPatternBCOListListInnerSection sectionLbBco)
        {
            // Same as the action-consolidation variant, but reads BCO and index from a
            // relay-pattern row. It runs once per relay row.
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInnerSection e5BottomFunctionButtonInnerSection = e5BottomFunctionButtonInner.E5BottomFunctionButtonInnerSection;
            if (e5BottomFunctionButtonInnerSection.E5BottomFunctionButtonBCO_43757.Value == sectionLbBco.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value)
            {
                e5BottomFunctionButtonInnerSection.E5BottomFunctionButtonIndex_43759.UIValue = sectionLbBco.RdEgoO9DirLtbarPatternBcoListIndex_A36707.UIValue;
                e5BottomFunctionButtonInnerSection.E5BottomFunctionButtonIndex_43759.CalculateValidity();
            }
        }
        #endregion button fixup list

        #region Calculate Misc Visibility For Mobile

        /// <summary>
        /// Recomputes derived state in several groups. First comes the action-allowed flag of each
        /// action-consolidation row in feature 4008. Then applicability and validity are recomputed
        /// for the conventional and trunking index fields of the O3, O7, O9 and keypad-mic data
        /// buttons, and for the O9 pursuit-knob index. For each index field, applicability is
        /// calculated before validity.
        /// </summary>
        public static void CalculateMiscVisibilityForMobile()
        {
            #region Action consolidation Index field
            // ACG 5.9: Action consolidation Index signal independent, product independent are not sent to radio.
            // For mute scan action, if there are more than one mute scan toggle item in Action consolidation list and
            // Radio with the first one will trigger this action. SecondaryPressYesNo is no use for this action.
            // It is a feature bug for X02. To fix the issue, when more than one mute scan toggle item exist, set action consolidation index item not editable and zero.
            Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidationRecset actionConsolidationRecset =
                        FeatureManager.GetFeature(4008) as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidationRecset;

            // For each consolidation row, the allowed flag is true only when its action list has
            // no Mute_Scan entry and at most one Toggle_Mute_Scan entry. Examples: one toggle
            // gives true, two toggles give false, and a Mute_Scan anywhere gives false.
            foreach (ActionConsolidation acFeature in actionConsolidationRecset)
            {
                ConsolidatedActionsInnerRecset acRecord = acFeature.General.EmbeddedRecset as ConsolidatedActionsInnerRecset;
                // An empty action list sets the flag to true through the ParentSection.Parent
                // chain; a non-empty list with no parent section leaves the flag untouched.
                if (acRecord.Count > 0)
                {
                    if (null != acRecord.ParentSection)
                    {
                        AcpFieldX<bool, string> indexField = acFeature.General.RadioErgoConfigACGeneralActionAllowed_A36579;
                        bool muteScanFoundFlag = false;
                        int toggledMuteScanCount = 0;
                        // The scan stops at the first Mute_Scan, so toggle entries after it are
                        // not counted; the result in that case is false anyway.
                        foreach (IAcpFeatureNode node in acRecord)
                        {
                            ConsolidatedActionsInnerSection section = node[10614] as ConsolidatedActionsInnerSection;
                            // M5M 6.0 No need send MuteScan item to radio when SecondaryPressYesNo changed.
                            if (section.RadioErgoConfigACActionID_A36590.Value == (int)ActionIdList.Mute_Scan)
                            {
                                // This early false is written again by the else branch below,
                                // since muteScanFoundFlag is now set.
                                indexField.Value = false;
                                muteScanFoundFlag = true;
                                break;
                            }
                            else if (section.RadioErgoConfigACActionID_A36590.Value == (int)ActionIdList.Toggle_Mute_Scan)
                            {
                                toggledMuteScanCount++;
                            }
                        }
                        if (!muteScanFoundFlag && toggledMuteScanCount <= 1)
                        {
                            indexField.Value = true;
                        }
                        else
                        {
                            indexField.Value = false;
                        }
                    }
                }
                else
                {
                    (acRecord.ParentSection.Parent as ActionConsolidation).General.RadioErgoConfigACGeneralActionAllowed_A36579.Value = true;
                }
            }
            #endregion
            #region D02 Data button
            {
                // Each row gets applicability and validity recomputed for both index fields; a
                // null embedded recset skips the whole group.
                Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset CHO3recordSet =
                    FeatureManager.GetFeature(2127) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset;
                Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset CHO3DButtonRecordSet = CHO3recordSet[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset;
                if (CHO3DButtonRecordSet != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInner CHO3DDataButtonInner in CHO3DButtonRecordSet)
                    {
                        CHO3DDataButtonInner.DataButtonInnerSection.CHO3DataButtonConvIndex_A41419.CalculateApplicability();
                        CHO3DDataButtonInner.DataButtonInnerSection.CHO3DataButtonConvIndex_A41419.CalculateValidity();
                        CHO3DDataButtonInner.DataButtonInnerSection.CHO3DataButtonTrkIndex_A41420.CalculateApplicability();
                        CHO3DDataButtonInner.DataButtonInnerSection.CHO3DataButtonTrkIndex_A41420.CalculateValidity();
                    }
                }
            }
            #endregion
            #region O7 Data button
            {
                Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7Recset CHO7recordSet =
                    FeatureManager.GetFeature(4114) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7Recset;
                O7DataButtonInnerRecset CHO7DButtonRecordSet = CHO7recordSet[0][10717].EmbeddedRecset as O7DataButtonInnerRecset;
                if (CHO7DButtonRecordSet != null)
                {
                    foreach (O7DataButtonInner CHO7DataButtonInner in CHO7DButtonRecordSet)
                    {
                        CHO7DataButtonInner.O7DataButtonInnerSection.CHO7DataButtonConvIndex_A41417.CalculateApplicability();
                        CHO7DataButtonInner.O7DataButtonInnerSection.CHO7DataButtonConvIndex_A41417.CalculateValidity();
                        CHO7DataButtonInner.O7DataButtonInnerSection.CHO7DataButtonTrkIndex_A41418.CalculateApplicability();
                        CHO7DataButtonInner.O7DataButtonInnerSection.CHO7DataButtonTrkIndex_A41418.CalculateValidity();
                    }
                }
            }
            #endregion
            #region XO9 Pursuit knob / Data button

            // Need to recalculate applicable for BCO related index
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset O9recordSet =
                FeatureManager.GetFeature(4003) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset;

            // Pursuit-knob rows carry a single index field, not a conventional and trunking pair.
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ResponseSelectorListInnerRecset O9PursuitList =
                O9recordSet[0][10624].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ResponseSelectorListInnerRecset;

            if (O9PursuitList != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ResponseSelectorListInner O9PursuitListInner in O9PursuitList)
                {
                    O9PursuitListInner.ResponseSelectorListInnerSection.CHO9PursuitKnobIndex_A36685.CalculateApplicability();
                    O9PursuitListInner.ResponseSelectorListInnerSection.CHO9PursuitKnobIndex_A36685.CalculateValidity();
                }

            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset O9DataButtonList =
                O9recordSet[0][10611].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset;
            if (O9DataButtonList != null)
            {
                foreach (O9DataButtonInner O9DataButtonInner in O9DataButtonList)
                {
                    O9DataButtonInner.O9DataButtonInnerSection.CHO9DataButtonConvIndex_A41414.CalculateApplicability();
                    O9DataButtonInner.O9DataButtonInnerSection.CHO9DataButtonConvIndex_A41414.CalculateValidity();
                    O9DataButtonInner.O9DataButtonInnerSection.CHO9DataButtonTrkIndex_A41416.CalculateApplicability();
                    O9DataButtonInner.O9DataButtonInnerSection.CHO9DataButtonTrkIndex_A41416.CalculateValidity();
                }
            }
            #endregion
            #region Keypad Mic and Accessories Data button
            {
                // Keypad-mic rows come from feature 2128 and follow the same per-row pattern as
                // the control-head data buttons.
                Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KeypadMicAndAccessoriesRecset kmRecordSet =
                    FeatureManager.GetFeature(2128) as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KeypadMicAndAccessoriesRecset;
                Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kmdataButtonRecordSet = kmRecordSet[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;
                if (kmdataButtonRecordSet != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInner kmdataButtonInner in kmdataButtonRecordSet)
                    {
                        kmdataButtonInner.DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.CalculateApplicability();
                        kmdataButtonInner.DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.CalculateValidity();
                        kmdataButtonInner.DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.CalculateApplicability();
                        kmdataButtonInner.DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.CalculateValidity();
                    }
                }
            }
            #endregion
        }

        #endregion Calculate Misc Visibility For Mobile

        #region Multiple option issue
        /// <summary>
        /// Fixup for star button 216, 215 issue.
        /// </summary>
        public static void ButtonPressFixupForMobile()
        {
            #region Get Emergency access status
            // Emergency access stays false when the radio-wide row or its Labtool field is null.
            // It decides both the feature written into the seeded BCO 91 row and whether the MFK
            // press fields are synced at all.
            bool IsEmergencyAccess = false;
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideRecset =
                FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            if (null != radioWideRecset && null != radioWideRecset.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216)
            {
                IsEmergencyAccess = radioWideRecset.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.Value;
            }
            #endregion

            #region Get MFK/ single Button press field from each Control Head Features
            // Listen to Control Head O2
            AcpListField O2MFKButtonPress = null;
            // Each MFK field stays null when its control-head feature, first row or knob section
            // is missing; every later write checks for null first.
            AcpListField O7MFKButtonPress = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.ControlHeadO2Recset recO2ControlHeadO2 =
                FeatureManager.GetFeature(4115) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.ControlHeadO2Recset;
            if (null != recO2ControlHeadO2 && null != recO2ControlHeadO2[0])
            {
                O2MultiFunctionKnob O2MFKnobSection = recO2ControlHeadO2[0][10721] as O2MultiFunctionKnob;
                if (null != O2MFKnobSection)
                {
                    O2MFKButtonPress = O2MFKnobSection.RadErgoControlO2MFKButtonPress_A42217;
                }
            }

            // Listen to Control Head O7
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7Recset recO7ControlHeadO7 =
                FeatureManager.GetFeature(4114) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7Recset;
            if (null != recO7ControlHeadO7 && null != recO7ControlHeadO7[0])
            {
                O7MultiFunctionKnob O7MFKnobSection = recO7ControlHeadO7[0][10718] as O7MultiFunctionKnob;
                if (null != O7MFKnobSection)
                {
                    O7MFKButtonPress = O7MFKnobSection.RadErgoControlO7MFKButtonPress_A42218;
                }
            }

            //1. Create button press record from Shepherds if buttonpress record is not created.
            //2. RadioBCO = 11; Feature = 216; RadioBCO = 91; Feature = 215

            Pritatro.MackinawCPS.CoreFeatures.Shepherds.ShepherdsRecset recShepherds =
            FeatureManager.GetFeature(2013) as Pritatro.MackinawCPS.CoreFeatures.Shepherds.ShepherdsRecset;
            if (null != recShepherds && null != recShepherds[0])
            {
                SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset ButtonPressRecSet =
                         recShepherds[0][10031].EmbeddedRecset as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset;
                if (null != ButtonPressRecSet)
                {
                    // Seeding happens only when the list grows here. The list is padded to 36
                    // rows, then rows 34 and 35 are written. A list that already had 36 or more
                    // rows keeps whatever rows 34 and 35 hold.
                    if (ButtonPressRecSet.Count < 36)
                    {
                        while (ButtonPressRecSet.Count < 36)
                        {
                            ButtonPressRecSet.AddRecord(ButtonPressRecSet.CreateDefaultRecord());
                        }
                        SignalIndependentProductIndependentNonProgrammableButtonListInnerSection section =
                            ButtonPressRecSet[34][10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection;
                        if (null != section)
                        {
                            section.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.SetValue(11);
                            section.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(216);
                        }
                        section = ButtonPressRecSet[35][10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection;
                        if (null != section)
                        {
                            section.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.SetValue(91);
                            // With emergency access, the BCO 91 row gets feature 31 instead of
                            // 215.
                            if (IsEmergencyAccess)
                            {
                                section.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(31);
                            }
                            else
                            {
                                section.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(215);
                            }
                        }
                    }

                    //Search BCO =91, do sync with C02, non cho o7 cho o9
                    if (IsEmergencyAccess)
                    {
                        // Only the first row with BCO 91 is used, and the method returns there. If
                        // that row's feature is 31, both MFK fields get 31; any other feature
                        // gives them 215. Without emergency access, neither MFK field is written.
                        foreach (IAcpFeatureNode record in ButtonPressRecSet)
                        {
                            SignalIndependentProductIndependentNonProgrammableButtonListInnerSection section =
                                record[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection;
                            if (section.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value == 91)
                            {
                                if (section.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value == 31)
                                {
                                    if (null != O2MFKButtonPress)
                                    {
                                        O2MFKButtonPress.SetValue(31);
                                    }
                                    if (null != O7MFKButtonPress)
                                    {
                                        O7MFKButtonPress.SetValue(31);
                                    }
                                }
                                else
                                {
                                    if (null != O2MFKButtonPress)
                                    {
                                        O2MFKButtonPress.SetValue(215);
                                    }
                                    if (null != O7MFKButtonPress)
                                    {
                                        O7MFKButtonPress.SetValue(215);
                                    }
                                }
                                // Returning here ends the search, so a later row with BCO 91 never
                                // changes the MFK fields.
                                return;
                            }
                        }
                    }
                }
            }
            #endregion
        }
        #endregion

        // Fixup for new preposed pre amp(with polling) menu.

        public static void SynPreAmp()
        {
            // The model test compares ProductModelId with a fixed string; it is one of three
            // conditions on the copy below.
            bool apx8500 = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX8500");

            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideRecset =
                FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;

            // When the radio-wide row exists, the radio is mobile and it is not the tested model,
            // the advanced pre-amp value is mirrored into the VHF and UHF pre-amp fields.
            if (radioWideRecset != null && ConstraintHelper.UtilityMack.IsMobile() && !apx8500)
            {
                // Each field is written only when it differs, so equal values cause no SetValue
                // call.
                if (radioWideRecset.Features.RadWideAdvancedPreAmp_A8733.Value != radioWideRecset.Features.RadWideFeaturePreAmpVHF_A42960.Value)
                {
                    radioWideRecset.Features.RadWideFeaturePreAmpVHF_A42960.SetValue(radioWideRecset.Features.RadWideAdvancedPreAmp_A8733.Value);
                }
                if (radioWideRecset.Features.RadWideAdvancedPreAmp_A8733.Value != radioWideRecset.Features.RadWideFeaturePreAmpUHF_A42962.Value)
                {
                    radioWideRecset.Features.RadWideFeaturePreAmpUHF_A42962.SetValue(radioWideRecset.Features.RadWideAdvancedPreAmp_A8733.Value);
                }
            }
        }

    }
}

/*
 * Decides, for each row of the new-band-plan transmit power table, whether that row applies to the
 * current radio. It also checks that the power levels entered in a row keep their order. Each
 * check receives a row section, casts it to TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection,
 * and reads fields from that section's referenced radio information and from the RadioWide feature
 * fetched through FeatureManager. The applicability checks first test whether any new-band
 * condition holds at all, then pick a band from the row's position in its parent recordset, so row
 * order is part of the contract. The validity checks compare one power value against its
 * neighbours and limits, with the bounds chosen by the configured system type and two labtool
 * flags; none of the methods writes to any field.
 */
using System;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using Common;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using UtilityMack = ConstraintHelper.UtilityMack;

    static public partial class RadioWideConstraints
    {
        #region Verify Constraints - New Band Tx Power Levels if new band else old band Tx Power Levels
        /// <summary>
        /// Returns true only when the new-band gate holds and the row at this position maps to a
        /// band the radio has. The gate passes on any of these: a Freon radio with a primary 700 or
        /// 800 band, or with invalid frequencies allowed and 700 or 800 used in the codeplug; a
        /// non-Freon radio whose labtool primary band value is 1, or whose dual band is on with
        /// secondary value 1, or with invalid frequencies allowed and 7800 used; open frequency
        /// set; or the RadioWide 78 MHz band selection present with value 1.
        /// </summary>
        static public bool ConTxPowerLevelsByFrequencyRangeNewBand(IAcpFeatureSection self)
        {
            // Precondition: self must be of this inner-section type, because the cast result is
            // dereferenced directly below without a null test.
            TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection sec = self as TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection;
            // Primary and secondary band are list fields whose integer Value is compared with
            // fixed band values. The secondary one is read only together with the dual band enable
            // flag.
            AcpListField radInfoLabtoolPrimaryBands = sec.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField radInfoLabtoolSecondaryBands = sec.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988;
            AcpField<bool> radInfoFrequencyRangesOpenFrequency = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699;
            AcpField<bool> radInfoLabtoolDualBandEnable = sec.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986;
            AcpField<bool> radInfoFrequencyRangesAllowInvalidFrequencies = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;
            AcpField<bool> radInfoFrequencyRangesVHFUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481;
            AcpField<bool> radInfoFrequencyRanges7800MHzUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512;
            AcpField<bool> radInfoFrequencyRangesUHF1UsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504;
            AcpField<bool> radInfoFrequencyRangesUHF2UsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507;
            AcpField<bool> radInfoFrequencyRanges900MHzUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516;


            // The parent of this node is expected to be a Recordset. The node's position within
            // that recordset selects the band case below.
            IAcpFeatureNode node = self.Parent;
            AcpField<bool> radInfogeneraPrimaryFrequencyBandVHF = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandVHF_A42545;
            AcpField<bool> radInfogeneralPrimaryFrequencyBandUHF1 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF1_A42546;
            AcpField<bool> radInfogeneralPrimaryFrequencyBandUHF2 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF2_A42547;
            AcpField<bool> radInfogeneralPrimaryFrequencyBand700 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand700_A42543;
            AcpField<bool> radInfogeneralPrimaryFrequencyBand800 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand800_A42544;
            AcpField<bool> radInfogeneralPrimaryFrequencyBand900 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand900_A42548;
            AcpField<bool> radInfoFrequencyRanges700MHzUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551;
            AcpField<bool> radInfoFrequencyRanges800MHzUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552;

            // Fetches the RadioWide feature through FeatureManager and takes its first instance.
            // Only the 78 MHz band selection field is read from it here.
            RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
            // This is the only field the gate tests for null, so the band selection can be absent
            // and the gate still evaluates from its other terms.
            AcpListField radWideTxPowerLevelsNewBandPlan78MHzBandSelection = radioWide.TransmitPowerLevels.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851;
            // Freon and non-Freon radios read different sources: Freon radios use the general
            // primary-band flags, and the others use the labtool primary and secondary band
            // values. The last two terms apply to any radio. Example: a non-Freon radio with
            // primary band 4, dual band off and invalid frequencies not allowed passes only if
            // open frequency is set or the 78 MHz selection is 1. Otherwise the method returns
            // false, even for the UHF1 row.
            if ((UtilityMack.IsFreonRadio &&
                    (radInfogeneralPrimaryFrequencyBand700.Value ||
                    radInfogeneralPrimaryFrequencyBand800.Value ||
                    (((bool)radInfoFrequencyRangesAllowInvalidFrequencies) &&
                    (((bool)radInfoFrequencyRanges700MHzUsedinCodeplug) ||
                    ((bool)radInfoFrequencyRanges800MHzUsedinCodeplug))))) ||
                (!UtilityMack.IsFreonRadio &&
                    ((radInfoLabtoolPrimaryBands.Value == 1) ||
                    (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 1) ||
                    (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug.Value))) ||
                (radInfoFrequencyRangesOpenFrequency.Value) ||
                ((radWideTxPowerLevelsNewBandPlan78MHzBandSelection != null) && (radWideTxPowerLevelsNewBandPlan78MHzBandSelection.Value == 1)))
            {

                // This is the zero-based position of the record in its recordset. The switch below
                // maps positions 0 to 18 to bands, and any other position leaves add false.
                int index = (node.Parent as Recordset).IndexOf(node);
                bool add = false;
                // Only mobile radios get the per-row band mapping. A non-mobile Mahalo7800 or
                // Aloha radio gets every row, and any other non-mobile radio gets none.
                if (UtilityMack.IsMobile())
                {
                    switch (index)
                    {
                        // The closing term, invalid frequencies allowed with VHF used, sits
                        // outside both radio-type branches, so it admits this row for Freon and
                        // non-Freon radios alike. Non-Freon radios also pass with primary value 2
                        // or 3, or with secondary value 2 or 3 when dual band is on.
                        case 0:
                            //VHF
                            if ((UtilityMack.IsFreonRadio && radInfogeneraPrimaryFrequencyBandVHF.Value == true) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 2) ||
                                (radInfoLabtoolPrimaryBands.Value == 3) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 2) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 3))) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRangesVHFUsedinCodeplug.Value))
                            {
                                add = true;
                            }
                            break;
                        // Rows 1 to 9 share one test, tied to the 700 fields for Freon radios. For
                        // non-Freon radios it is the same band value 1 and 7800 test that the gate
                        // uses.
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            // && binds tighter than ||, so the Freon side reads as the primary 700
                            // flag, or 700 used together with invalid frequencies allowed. The
                            // non-Freon side repeats the gate's non-Freon clause, so once the gate
                            // passed through that clause, every row from 1 to 10 is admitted.
                            if ((UtilityMack.IsFreonRadio && (radInfogeneralPrimaryFrequencyBand700.Value || radInfoFrequencyRanges700MHzUsedinCodeplug.Value && radInfoFrequencyRangesAllowInvalidFrequencies.Value)) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 1) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 1) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug.Value))))
                            {
                                add = true;
                            }
                            break;
                        // Row 10 uses the 800 fields for Freon radios and the same non-Freon test
                        // as rows 1 to 9. Example: a Freon radio with the 700 flag set but not the
                        // 800 flag passes the gate and gets rows 1 to 9. It is refused row 10
                        // unless 800 is used and invalid frequencies are allowed.
                        case 10:
                            if ((UtilityMack.IsFreonRadio && (radInfogeneralPrimaryFrequencyBand800.Value || (radInfoFrequencyRanges800MHzUsedinCodeplug.Value && radInfoFrequencyRangesAllowInvalidFrequencies.Value))) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 1) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 1) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug.Value))))
                            {
                                add = true;
                            }
                            break;
                        // Freon radios need the UHF1 primary flag, or UHF1 used with invalid
                        // frequencies allowed. Non-Freon radios need band value 4 or 5 as primary,
                        // or as secondary with dual band on, or the same
                        // UHF1-used-with-invalid-allowed pair.
                        case 11:
                            //UHF1
                            if ((UtilityMack.IsFreonRadio && (radInfogeneralPrimaryFrequencyBandUHF1.Value || radInfoFrequencyRangesUHF1UsedinCodeplug.Value && radInfoFrequencyRangesAllowInvalidFrequencies.Value)) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 4) ||
                                (radInfoLabtoolPrimaryBands.Value == 5) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 4) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 5) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRangesUHF1UsedinCodeplug.Value))))
                            {
                                add = true;
                            }
                            break;
                        // Rows 12 to 14 use the UHF2 fields. For non-Freon radios, band value 8 is
                        // accepted as primary or, with dual band on, as secondary.
                        case 12:
                        case 13:
                        case 14:
                            if ((UtilityMack.IsFreonRadio && (radInfogeneralPrimaryFrequencyBandUHF2.Value || radInfoFrequencyRangesUHF2UsedinCodeplug.Value && radInfoFrequencyRangesAllowInvalidFrequencies.Value)) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 8) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 8) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRangesUHF2UsedinCodeplug.Value))))
                            {
                                add = true;
                            }
                            break;
                        // Rows 15 to 18 use the 900 fields. The non-Freon side tests primary band
                        // value 6 and the 900-used-with-invalid-allowed pair, and does not read
                        // the secondary band or the dual band flag.
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                            if ((UtilityMack.IsFreonRadio && (radInfogeneralPrimaryFrequencyBand900.Value ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRanges900MHzUsedinCodeplug.Value))) ||
                                (!UtilityMack.IsFreonRadio &&
                                    ((radInfoLabtoolPrimaryBands.Value == 6) ||
                                    (radInfoFrequencyRangesAllowInvalidFrequencies.Value && (radInfoFrequencyRanges900MHzUsedinCodeplug.Value)))))
                            {
                                add = true;
                            }
                            break;
                    }
                }
                else if (UtilityMack.IsMahalo7800Radio || UtilityMack.IsAlohaRadio)
                {
                    add = true;
                }
                // add starts false and is set only by a matching case or by the non-mobile radio
                // types. A mobile radio whose position matches no passing case therefore returns
                // false.
                return add;
            }
            // Reached only when the gate fails; no row is admitted then, not even for Mahalo7800
            // or Aloha radios.
            return false;
        }

        /// <summary>
        /// Combines the new-band row check with the RadioWide power level count being the
        /// Around4Levels value. Because &amp;&amp; short-circuits, the count is read only when the
        /// row check has already returned true.
        /// </summary>
        static public bool ConTxPowerLevelsByFrequencyRangeNewBandAndIs4PowerLevelEnabled(IAcpFeatureSection self)
        {
            RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
            // The count is compared as an int against the enum value cast to int, so the RadioWide
            // list value must use the same numbering as NumberOfTxPower.
            return (ConTxPowerLevelsByFrequencyRangeNewBand(self) && radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == (int)TxPowerLevelsByFrequencyRange.NumberOfTxPower.Around4Levels);
        }

        /// <summary>
        /// Applies the same gate and row-to-band table as ConTxPowerLevelsByFrequencyRangeNewBand,
        /// reading the same fields, so both methods return the same value for any section. A band
        /// change made in one has to be repeated in the other for that to keep holding.
        /// </summary>
        static public bool ConTxPowerLevelsByFrequencyRangeNewBandEditable(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection sec = self as TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection;
            AcpListField radInfoLabtoolPrimaryBands = sec.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField radInfoLabtoolSecondaryBands = sec.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988;
            AcpField<bool> radInfoFrequencyRangesOpenFrequency = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699;
            AcpField<bool> radInfoLabtoolDualBandEnable = sec.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986;
            AcpField<bool> radInfoFrequencyRangesAllowInvalidFrequencies = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;
            AcpField<bool> radInfoFrequencyRangesVHFUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481;
            AcpField<bool> radInfoFrequencyRanges7800MHzUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512;
            AcpField<bool> radInfoFrequencyRangesUHF1UsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504;
            AcpField<bool> radInfoFrequencyRangesUHF2UsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507;
            AcpField<bool> radInfoFrequencyRanges900MHzUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516;


            IAcpFeatureNode node = self.Parent;

            RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
            AcpListField radWideTxPowerLevelsNewBandPlan78MHzBandSelection = radioWide.TransmitPowerLevels.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851;
            AcpField<bool> RadInfogeneralPrimaryFrequencyBandVHF = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandVHF_A42545;
            AcpField<bool> RadInfogeneralPrimaryFrequencyBandUHF1 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF1_A42546;
            AcpField<bool> RadInfogeneralPrimaryFrequencyBandUHF2 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF2_A42547;
            AcpField<bool> RadInfogeneralPrimaryFrequencyBand700 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand700_A42543;
            AcpField<bool> RadInfogeneralPrimaryFrequencyBand800 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand800_A42544;
            AcpField<bool> RadInfogeneralPrimaryFrequencyBand900 = sec.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand900_A42548;
            AcpField<bool> radInfoFrequencyRanges700MHzUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551;
            AcpField<bool> radInfoFrequencyRanges800MHzUsedinCodeplug = sec.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552;
            
            // This is the same gate as in ConTxPowerLevelsByFrequencyRangeNewBand. The locals here
            // start with a capital letter but refer to the same general primary-band fields.
            if ((UtilityMack.IsFreonRadio &&
                    (RadInfogeneralPrimaryFrequencyBand700.Value ||
                    RadInfogeneralPrimaryFrequencyBand800.Value ||
                    (((bool)radInfoFrequencyRangesAllowInvalidFrequencies) &&
                    (((bool)radInfoFrequencyRanges700MHzUsedinCodeplug) ||
                    ((bool)radInfoFrequencyRanges800MHzUsedinCodeplug))))) ||
                (!UtilityMack.IsFreonRadio &&
                    ((radInfoLabtoolPrimaryBands.Value == 1) ||
                    (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 1) ||
                    (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug.Value))) ||
                (radInfoFrequencyRangesOpenFrequency.Value) ||
                ((radWideTxPowerLevelsNewBandPlan78MHzBandSelection != null) && (radWideTxPowerLevelsNewBandPlan78MHzBandSelection.Value == 1)))
            {

                // The same position lookup: the record's index in its recordset selects rows 0 to
                // 18, and any other index gives false.
                int index = (node.Parent as Recordset).IndexOf(node);
                bool add = false;
                if (UtilityMack.IsMobile())
                {
                    switch (index)
                    {
                        case 0:
                            //VHF
                            if ((UtilityMack.IsFreonRadio && RadInfogeneralPrimaryFrequencyBandVHF.Value == true) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 2) ||
                                (radInfoLabtoolPrimaryBands.Value == 3) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 2) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 3))) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRangesVHFUsedinCodeplug.Value))
                            {
                                add = true;
                            }
                            break;
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            // && binds tighter than ||, so this reads as the 700 flag, or 700 used
                            // together with invalid frequencies allowed, matching the visibility
                            // check.
                            if ((UtilityMack.IsFreonRadio && ((RadInfogeneralPrimaryFrequencyBand700.Value ||radInfoFrequencyRanges700MHzUsedinCodeplug.Value && radInfoFrequencyRangesAllowInvalidFrequencies.Value))) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 1) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 1) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug.Value))))
                            {
                                add = true;
                            }
                            break;
                        case 10:
                            if ((UtilityMack.IsFreonRadio && ((RadInfogeneralPrimaryFrequencyBand800.Value || radInfoFrequencyRanges800MHzUsedinCodeplug.Value && radInfoFrequencyRangesAllowInvalidFrequencies.Value))) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 1) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 1) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRanges7800MHzUsedinCodeplug.Value))))
                            {
                                add = true;
                            }
                            break;
                        case 11:
                            //UHF1
                            if ((UtilityMack.IsFreonRadio &&
                                (RadInfogeneralPrimaryFrequencyBandUHF1.Value ||
                                radInfoFrequencyRangesUHF1UsedinCodeplug.Value &&
                                radInfoFrequencyRangesAllowInvalidFrequencies.Value))
                                ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 4) ||
                                (radInfoLabtoolPrimaryBands.Value == 5) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 4) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 5) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRangesUHF1UsedinCodeplug.Value))))
                            {
                                add = true;
                            }
                            break;
                        case 12:
                        case 13:
                        case 14:
                            if ((UtilityMack.IsFreonRadio && ((RadInfogeneralPrimaryFrequencyBandUHF2.Value || (radInfoFrequencyRangesUHF2UsedinCodeplug.Value) && radInfoFrequencyRangesAllowInvalidFrequencies.Value))) ||
                                (!UtilityMack.IsFreonRadio &&
                                ((radInfoLabtoolPrimaryBands.Value == 8) ||
                                (radInfoLabtoolDualBandEnable.Value && radInfoLabtoolSecondaryBands.Value == 8) ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRangesUHF2UsedinCodeplug.Value))))
                            {
                                add = true;
                            }
                            break;
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                            if ((UtilityMack.IsFreonRadio && (RadInfogeneralPrimaryFrequencyBand900.Value ||
                                (radInfoFrequencyRangesAllowInvalidFrequencies.Value && radInfoFrequencyRanges900MHzUsedinCodeplug.Value))) ||
                                (!UtilityMack.IsFreonRadio &&
                                    ((radInfoLabtoolPrimaryBands.Value == 6) ||
                                    (radInfoFrequencyRangesAllowInvalidFrequencies.Value && (radInfoFrequencyRanges900MHzUsedinCodeplug.Value)))))
                            {
                                add = true;
                            }
                            break;
                    }
                }
                else if (UtilityMack.IsMahalo7800Radio || UtilityMack.IsAlohaRadio)
                {
                    // Once the gate passes, non-mobile Mahalo7800 and Aloha radios have every row
                    // editable; other non-mobile radios have none.
                    add = true;
                }
                return add;
            }
            return false;
        }

        /// <summary>
        /// Validates the Low power value of a row. When the Low field is statically hidden, the
        /// value is accepted without any comparison. Otherwise Low must be at most High and Maximum
        /// and at least Minimum, and also at most Medium and MediumHigh unless the radio is set to
        /// a single power level.
        /// </summary>
        static public bool TxPowerLowNewBandVaild(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection sec = self as TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection;
            AcpRangeField<int, string> value = sec.RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855;

            // RadioWide is read here only for its configured number of power levels.
            RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;

            if (!value.HiddenStatic)
            {
                // With one power level, the Medium and MediumHigh comparisons are skipped.
                // Example: Low 12, Medium 10, MediumHigh 15, High 20, Maximum 25 and Minimum 1
                // fails with several levels because 12 is above 10. It passes with Around1Level,
                // since 12 still lies between 1 and 20.
                if (((radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == ((int)TxPowerLevelsByFrequencyRange.NumberOfTxPower.Around1Level)) ||
                    ((value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMedNW.Value) &&
                    (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW.Value)))
                    && ((value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854.Value) &&
                    (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value) &&
                    (value.Value >= sec.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858.Value)))
                    return true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Always reports valid; the conventional Low value is not compared with anything here.
        /// </summary>
        static public bool CnvTxPowerLevelLowNewBandValid(IAcpFeatureSection self)
        {
							return true;
        }

        /// <summary>
        /// Always reports valid; the trunking Low value is not compared with anything here.
        /// </summary>
        static public bool TrkTxPowerLevelLowNewBandValid(IAcpFeatureSection self)
        {
							return true;
        }

        /// <summary>
        /// Validates the MediumLow value, read from the MedN field, against bounds chosen by the
        /// configured transmit power system type. For CONV_ONLY, the conventional Low and Minimum
        /// bound it from below, and the trunking Low and Minimum are added when either labtool
        /// Smartnet or Smartzone flag is set. For CONV_TRUNK, the shared Low and Minimum are used.
        /// In both cases it must also be at most MediumHigh, High and Maximum, and any other system
        /// type is accepted without comparison.
        /// </summary>
        static public bool TxPowerLevelMediumLowNewBandValid(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection sec = self as TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection;
            AcpRangeField<int, string> value = sec.RadWideTransmitPowerLevelsTxPowerLevelMedNW;

            RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;

            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radInfoFeature = FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            // Its value is compared with TxPowerLevelsByFrequencyRange.SysType values to pick
            // which bounds apply.
            AcpListField SysTotal = radioWide.TransmitPowerLevels.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179;
            AcpField<bool> H37G50Smartnet = radInfoFeature.Labtool.RadInfoLabtoolH37G50Smartnet_A8184;
            AcpField<bool> H38G51Smartzone = radInfoFeature.Labtool.RadInfoLabtoolH38G51Smartzone_A8185;

            // CONV_ONLY with neither Smartnet nor Smartzone: only the conventional Low and Minimum
            // bound the value from below, and !(a < b) here means a >= b. Example: conventional
            // Low 2, conventional Minimum 1, MediumHigh 8, High 10 and Maximum 12 accepts
            // MediumLow 5. It rejects 1, because 1 is below the conventional Low.
            if ((SysTotal.Value == (int)TxPowerLevelsByFrequencyRange.SysType.CONV_ONLY) &&
                (!H37G50Smartnet.Value && !H38G51Smartzone.Value))
            {
                return ((sec.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.Value <= value.Value) &&
                    (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW.Value) &&
                    (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854.Value) &&
                    (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value)) &&
                    (!(value.Value < sec.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863.Value));
            }

            // Any CONV_ONLY case reaching here has at least one of the two flags set, so the inner
            // test always holds and CONV_ONLY never falls through to the final return.
            if (SysTotal.Value == (int)TxPowerLevelsByFrequencyRange.SysType.CONV_ONLY)
            {
                // With a Smartnet or Smartzone flag, both the conventional and trunking Low values
                // must be at or below MediumLow. It must also reach both the conventional and
                // trunking Minimum.
                if ((H37G50Smartnet.Value || H38G51Smartzone.Value))
                {
                    return ((sec.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.Value <= value.Value) &&
                        (sec.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41860.Value <= value.Value) &&
                        (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW.Value) &&
                        (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854.Value) &&
                        (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value) &&
                        (value.Value >= sec.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863.Value)) &&
                        (!(value.Value < sec.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862.Value));
                }
            }
            // For any config type other than CONV_TRUNK, the first operand is true and the value
            // is accepted. For CONV_TRUNK it must lie between the shared Low and MediumHigh, stay
            // at most High and Maximum, and not fall below the shared Minimum.
            return (SysTotal.Value != (int)TxPowerLevelsByFrequencyRange.SysType.CONV_TRUNK) ||
                ((sec.RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855.Value <= value.Value) && (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW.Value)
                && (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854.Value) && (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value)
                && (!(value.Value < sec.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858.Value)));
        }

        /// <summary>
        /// Validates the MediumHigh value with the same three system-type branches as
        /// TxPowerLevelMediumLowNewBandValid. Here MediumLow is a lower bound instead of MediumHigh
        /// being an upper one, so the two checks together keep MediumLow at or below MediumHigh.
        /// High and Maximum remain the upper bounds in every branch that compares.
        /// </summary>
        static public bool TxPowerLevelMediumHighNewBandValid(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection sec = self as TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection;
            AcpRangeField<int, string> value = sec.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW;

            RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;

            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radInfoFeature = FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            AcpListField SysTotal = radioWide.TransmitPowerLevels.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179;
            AcpField<bool> H37G50Smartnet = radInfoFeature.Labtool.RadInfoLabtoolH37G50Smartnet_A8184;
            AcpField<bool> H38G51Smartzone = radInfoFeature.Labtool.RadInfoLabtoolH38G51Smartzone_A8185;

            // CONV_ONLY without Smartnet or Smartzone: MediumHigh must be at least the
            // conventional Low, MediumLow and the conventional Minimum, and at most High and
            // Maximum. Example: conventional Low 2, MediumLow 5, High 10 and Maximum 12 accepts 7.
            // It rejects 4, which is below MediumLow.
            if ((SysTotal.Value == (int)TxPowerLevelsByFrequencyRange.SysType.CONV_ONLY) &&
                (!H37G50Smartnet.Value && !H38G51Smartzone.Value))
            {
                return ((sec.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.Value <= value.Value) &&
                    (sec.RadWideTransmitPowerLevelsTxPowerLevelMedNW.Value <= value.Value) &&
                    (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854.Value) &&
                    (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value)) &&
                    (!(value.Value < sec.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863.Value));
            }

            // As in the MediumLow check, any CONV_ONLY case arriving here has a flag set. The
            // inner branch therefore always returns, with the trunking Low and Minimum added to
            // the lower bounds.
            if (SysTotal.Value == (int)TxPowerLevelsByFrequencyRange.SysType.CONV_ONLY)
            {
                if ((H37G50Smartnet.Value || H38G51Smartzone.Value))
                {
                    return ((sec.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.Value <= value.Value) &&
                        (sec.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41860.Value <= value.Value) &&
                        (sec.RadWideTransmitPowerLevelsTxPowerLevelMedNW.Value <= value.Value) &&
                        (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854.Value) &&
                        (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value) &&
                        (value.Value >= sec.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863.Value)) &&
                        (!(value.Value < sec.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862.Value));
                }
            }
            // Other system types return true. CONV_TRUNK requires MediumHigh to be at least the
            // shared Low, MediumLow and Minimum, and at most High and Maximum.
            return (SysTotal.Value != (int)TxPowerLevelsByFrequencyRange.SysType.CONV_TRUNK) ||
                ((sec.RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855.Value <= value.Value) && (sec.RadWideTransmitPowerLevelsTxPowerLevelMedNW.Value <= value.Value)
                && (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854.Value) && (value.Value <= sec.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value)
                && (!(value.Value < sec.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858.Value)));
        }
        #endregion
    }
}

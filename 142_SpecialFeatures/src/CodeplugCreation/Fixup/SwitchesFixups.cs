/*
 * Applies compatibility corrections to the switch-related features of a loaded codeplug, editing
 * field values in place. Most fixups take the first record of the SWITCHES feature from
 * FeatureManager. Some copy values from rows of the conventional and trunking switch tables into
 * the flat ConventionalSwitches and TrunkingSwitches fields, or into RadioWide and
 * RadioErgonomicsWide fields on mobiles. Others replace one stored code with another, such as 35
 * with 38 or 45 with 38. MFKTableInit pads the multi-function-knob list and, on portable-only
 * radios, the Shepherds non-programmable button list with default records, then seeds entries at
 * fixed indexes. No state is held between calls, and only the version-gated entry point drives
 * other methods of this class: two private passes that share one helper.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures;
using System;
using System.Linq;
using System.Windows;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Has only static methods and no fields, so each fixup reads and writes the feature objects
    /// that FeatureManager returns at the moment it is called.
    /// </summary>
    public class SwitchesFixups
    {
        #region SwitchHardKeyValueFixup

        /// <summary>
        /// Runs the table pass and then the flat-field pass. The first writes row 0 of the switch
        /// tables and the second writes the ConventionalSwitches and TrunkingSwitches groups, so
        /// neither pass reads a field the other writes.
        /// </summary>
        public static void FixUpSwitchesValueSetToBlankIfUnprogrammed(Version codeplugVersion)
        {
            // this fixup is only required in xvers < 36 (multi position switches CPS 1.8.4)
            if (codeplugVersion.Major >= 36)
            {
                // Only the major number is compared: a codeplug version of 35.9 goes on to both
                // passes, while 36.0 or anything later returns with no field touched.
                return;
            }

            ChangeConcentricSwitchValueToBlankIfUnprogrammed();

            ChangeToggleSwitchValueToBlankIfUnprogrammed();
        }

        /// <summary>
        /// Change the value of switches from unprogrammed to blank in "Concentric Switch" feature.
        /// assumption:
        /// - There should be only ONE item on the switches recordset in any given channel.
        /// - The item is always Switches feature.
        /// </summary>
        private static void ChangeConcentricSwitchValueToBlankIfUnprogrammed()
        {
            // Only the first record of the SWITCHES recordset is examined; if it is not a Switches
            // record, the as-cast gives null and the whole pass is skipped.
            Switches switchesFeature = FeatureManager.GetFeature(FeatureEnum.SWITCHES)[0] as Switches;
            if (switchesFeature != null)
            {
                // The null-conditional chain gives null when the table is missing or its first
                // embedded row is not a ConventionalSwitchTableInner. Only row 0 is rewritten;
                // other rows keep their values.
                ConventionalSwitchTableInnerSection conventionalSwitchTableInnerSection =
                    (switchesFeature.ConventionalSwitchTable?.EmbeddedRecset[0] as ConventionalSwitchTableInner)
                    ?.ConventionalSwitchTableInnerSection;
                if (conventionalSwitchTableInnerSection != null)
                {
                    // Each call compares one position's current value with 35 and, on a match,
                    // stores 38 into that position's field. The five calls are independent, so a
                    // position holding any other value stays as it is.
                    ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition1Feature_A19655Value, 35, 38, conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition1Feature_A19655);
                    ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition2Feature_A19656Value, 35, 38, conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition2Feature_A19656);
                    ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition3Feature_A19657Value, 35, 38, conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition3Feature_A19657);
                    ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition4Feature_A19658Value, 35, 38, conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition4Feature_A19658);
                    ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition5Feature_A19717Value, 35, 38, conventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition5Feature_A19717);
                }

                // This lookup sits outside the conventional block, so a missing conventional table
                // does not stop the trunking positions from being rewritten.
                TrunkingSwitchTableInnerSection trunkingSwitchTableInnerSection =
                    (switchesFeature.TrunkingSwitchTable?.EmbeddedRecset[0] as TrunkingSwitchTableInner)?.
                    TrunkingSwitchTableInnerSection;
                if (trunkingSwitchTableInnerSection != null)
                {
                    // Trunking positions 1 to 5 of row 0 get the same 35-to-38 rewrite as the
                    // conventional ones.
                    ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition1Feature_A21004Value, 35, 38, trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition1Feature_A21004);
                    ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition2Feature_A21005Value, 35, 38, trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition2Feature_A21005);
                    ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition3Feature_A21006Value, 35, 38, trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition3Feature_A21006);
                    ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition4Feature_A21007Value, 35, 38, trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition4Feature_A21007);
                    ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition5Feature_A21008Value, 35, 38, trunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition5Feature_A21008);
                }
            }
        }

        /// <summary>
        /// Change the value of switches from unprogrammed to blank in "Toggle Switch" feature.
        /// assumption:
        /// - There should be only ONE record on every channel in switches recordset.
        /// </summary>
        private static void ChangeToggleSwitchValueToBlankIfUnprogrammed()
        {
            // Toggle switch exists in switches feature on older binary

            SwitchesRecset switchesRecset = FeatureManager.GetFeature(FeatureEnum.SWITCHES) as SwitchesRecset;
            // Here the recordset itself is cast, not a record. If it is not a SwitchesRecset, the
            // as-cast gives null and this pass changes nothing.
            if (switchesRecset != null)
            {
                // Assume, there should be only 1 switches feature on any channel, so it is safe to hard code
                FeatureNode feature = switchesRecset[0];
                // The type test guards the two casts below, so a record of another type is skipped
                // rather than dereferenced.
                if (feature is Switches)
                {
                    ConventionalSwitches conventionalSwitches = (feature as Switches).ConventionalSwitches;
                    // The conventional and trunking groups are null-checked separately, so either
                    // group can be rewritten without the other.
                    if (conventionalSwitches != null)
                    {
                        // These are the flat per-position fields, distinct from the table fields
                        // handled by the other pass; the same 35-to-38 rule applies to each one.
                        ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitches.SwitchConventionalSwitchesPosition1_A7734Value, 35, 38, conventionalSwitches.SwitchConventionalSwitchesPosition1_A7734);
                        ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitches.SwitchConventionalSwitchesPosition2_A7735Value, 35, 38, conventionalSwitches.SwitchConventionalSwitchesPosition2_A7735);
                        ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitches.SwitchConventionalSwitchesPosition3_A7737Value, 35, 38, conventionalSwitches.SwitchConventionalSwitchesPosition3_A7737);
                        ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitches.SwitchConventionalSwitchesPosition4_A21530Value, 35, 38, conventionalSwitches.SwitchConventionalSwitchesPosition4_A21530);
                        ChangeSwitchValueToBlankIfUnprogrammed(conventionalSwitches.SwitchConventionalSwitchesPosition5_A21531Value, 35, 38, conventionalSwitches.SwitchConventionalSwitchesPosition5_A21531);
                    }

                    TrunkingSwitches trunkingSwitches = (feature as Switches).TrunkingSwitches;
                    if (trunkingSwitches != null)
                    {
                        ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466Value, 35, 38, trunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466);
                        ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467Value, 35, 38, trunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467);
                        ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468Value, 35, 38, trunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468);
                        ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534Value, 35, 38, trunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534);
                        ChangeSwitchValueToBlankIfUnprogrammed(trunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535Value, 35, 38, trunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535);
                    }
                }
            }
        }

        /// <summary>
        /// The caller reads currentValue before the call, so the test uses that snapshot. For
        /// example, 35 with unprogrammedValue 35 stores blankValue 38, while 12 leaves the field
        /// alone. A null field is skipped even when the values match.
        /// </summary>
        private static void ChangeSwitchValueToBlankIfUnprogrammed(int currentValue, int unprogrammedValue, int blankValue, AcpListField switches)
        {
            if (currentValue == unprogrammedValue && switches != null)
            {
                switches.SetValue(blankValue);
            }
        }
        #endregion

        /// <summary>
        /// This fixup is required when programming a radio using new CPS for backward compatibility
        /// when binary is prior to multi functional switch changes. This feature is for portable only.
        /// </summary>
        public static void SetTrkCnvSwitches()
        {
            // On a portable, this flattens the switch tables into the flat fields. Row 0 positions
            // 1 and 2 go to flat positions 1 and 2, and row 3 positions 1 to 3 go to flat
            // positions 3, 4 and 5, for conventional and trunking alike.
            IAcpRecordset switches = FeatureManager.GetFeature(FeatureEnum.SWITCHES);
            bool isPortable = UtilityMack.IsPortable();
            // A missing or empty recordset, or a radio that UtilityMack.IsPortable does not report
            // as portable, leaves every field unchanged.
            if (switches != null && switches.Count != 0 && isPortable)
            {
                Switches switchesFeature = switches[0] as Switches;
                // The trunking copy below is inside this block too, so it runs only when the
                // conventional table has an embedded recordset.
                if (switchesFeature.ConventionalSwitchTable.EmbeddedRecset != null)
                {
                    ConventionalSwitchTableInner conventionalTable = switchesFeature.ConventionalSwitchTable.EmbeddedRecset[0] as ConventionalSwitchTableInner;
                    // Values are copied as they stand, with no mapping. For example, if table row
                    // 0 position 1 holds 42, flat position 1 becomes 42.
                    switchesFeature.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.SetValue(conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition1Feature_A19655.Value);
                    switchesFeature.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.SetValue(conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition2Feature_A19656.Value);
                    // The variable is reused for row 3, which supplies the remaining three flat
                    // positions; rows 1 and 2 are not read here.
                    conventionalTable = switchesFeature.ConventionalSwitchTable.EmbeddedRecset[3] as ConventionalSwitchTableInner;
                    switchesFeature.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.SetValue(conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition1Feature_A19655.Value);
                    switchesFeature.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.SetValue(conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition2Feature_A19656.Value);
                    switchesFeature.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.SetValue(conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition3Feature_A19657.Value);

                    // Trunking mirrors the conventional layout: row 0 fills flat positions 1 and
                    // 2, and row 3 fills positions 3 to 5.
                    TrunkingSwitchTableInner trunkingTable = switchesFeature.TrunkingSwitchTable.EmbeddedRecset[0] as TrunkingSwitchTableInner;
                    switchesFeature.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.SetValue(trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition1Feature_A21004.Value);
                    switchesFeature.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.SetValue(trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition2Feature_A21005.Value);
                    trunkingTable = switchesFeature.TrunkingSwitchTable.EmbeddedRecset[3] as TrunkingSwitchTableInner;
                    switchesFeature.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.SetValue(trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition1Feature_A21004.Value);
                    switchesFeature.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.SetValue(trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition2Feature_A21005.Value);
                    switchesFeature.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.SetValue(trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition3Feature_A21006.Value);
                }
            }
        }

        /// <summary>
        /// This fixup is required when programming a mobile radio using new CPS for backward compatibility
        /// when binary is prior to multi functional switch changes and advance switches added into shepherd feature. This feature is for mobile only.
        /// </summary>
        public static void SetTrkCnvSwitchesForMobile()
        {
            IAcpRecordset logicFeature = FeatureManager.GetFeature(FeatureEnum.RADIO_WIDE);
            IAcpRecordset switches = FeatureManager.GetFeature(FeatureEnum.SWITCHES);
            IAcpRecordset radErgoWide = FeatureManager.GetFeature(FeatureEnum.RADIO_ERGONOMICS_WIDE);
            bool isMobile = UtilityMack.IsMobile();
            // On a mobile with a non-empty switches recordset, the first record of each of the
            // three fetched features is used below.
            if (switches != null && switches.Count != 0 && isMobile)
            {
                RadioWide geneartalFeature = logicFeature[0] as RadioWide;
                Switches switchesFeature = switches[0] as Switches;
                RadioErgonomicsWide radErgoWideFeature = radErgoWide[0] as RadioErgonomicsWide;
                // From the conventional table, row 0 position 1 is copied into one RadioWide
                // field, and the three positions of row 2 choose a value for the RadErgoWide
                // logical switch 2 field.
                if (switchesFeature.ConventionalSwitchTable.EmbeddedRecset != null)
                {
                    ConventionalSwitchTableInner conventionalTable = switchesFeature.ConventionalSwitchTable.EmbeddedRecset[0] as ConventionalSwitchTableInner;
                    // The trunking block below writes this same RadioWide field later, so when
                    // both tables have embedded recordsets the trunking value is the one left in
                    // place.
                    geneartalFeature.Features.SwitchConventionalSwitchesPosition1_A12643.SetValue(conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition1Feature_A19655.Value);
                    // The guard counts the conventional table's records because its row 2 is read
                    // next. Index 2 needs at least three records.
                    if (isMobile && switchesFeature.ConventionalSwitchTable.EmbeddedRecset.Count >= 3)
                    {
                        // Row 2's positions 1 to 3 are matched as a whole against three fixed
                        // combinations, and only an exact match writes anything.
                        conventionalTable = switchesFeature.ConventionalSwitchTable.EmbeddedRecset[2] as ConventionalSwitchTableInner;
                        // Example: a row 2 holding 42, 38, 38 sets logical switch 2 to 0; 38, 42,
                        // 38 sets it to 1; 38, 38, 38 sets it to 2. Any other combination, such as
                        // 42, 42, 38, leaves the existing value.
                        if (conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition1Feature_A19655.Value == 42
                            && conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition2Feature_A19656.Value == 38
                            && conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition3Feature_A19657.Value == 38)
                        {
                            radErgoWideFeature.Advanced.RadErgoWideAdvancedLogicalSwitch2_A7756.SetValue(0);
                        }
                        else if (conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition1Feature_A19655.Value == 38
                            && conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition2Feature_A19656.Value == 42
                            && conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition3Feature_A19657.Value == 38)
                        {
                            radErgoWideFeature.Advanced.RadErgoWideAdvancedLogicalSwitch2_A7756.SetValue(1);
                        }
                        else if (conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition1Feature_A19655.Value == 38
                            && conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition2Feature_A19656.Value == 38
                            && conventionalTable.ConventionalSwitchTableInnerSection.SwitchConventionalSwitchTablePosition3Feature_A19657.Value == 38)
                        {
                            radErgoWideFeature.Advanced.RadErgoWideAdvancedLogicalSwitch2_A7756.SetValue(2);
                        }
                    }
                }

                // This trunking pass is separate from the conventional one and runs after it, so
                // when both row-2 patterns match, the trunking choice replaces the conventional
                // one.
                if (switchesFeature.TrunkingSwitchTable.EmbeddedRecset != null)
                {
                    TrunkingSwitchTableInner trunkingTable = switchesFeature.TrunkingSwitchTable.EmbeddedRecset[0] as TrunkingSwitchTableInner;
                    // Trunking row 0 position 1 lands in the same RadioWide field that the
                    // conventional pass wrote, replacing what was stored there.
                    geneartalFeature.Features.SwitchConventionalSwitchesPosition1_A12643.SetValue(trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition1Feature_A21004.Value);
                    // As with the conventional table, row 2 is read only when the trunking table
                    // has at least three records.
                    if (isMobile && switchesFeature.TrunkingSwitchTable.EmbeddedRecset.Count >= 3)
                    {
                        trunkingTable = switchesFeature.TrunkingSwitchTable.EmbeddedRecset[2] as TrunkingSwitchTableInner;
                        // The three patterns and their results are the same as for the
                        // conventional table, but read from trunking row 2.
                        if (trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition1Feature_A21004.Value == 42
                            && trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition2Feature_A21005.Value == 38
                            && trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition3Feature_A21006.Value == 38)
                        {
                            radErgoWideFeature.Advanced.RadErgoWideAdvancedLogicalSwitch2_A7756.SetValue(0);
                        }
                        else if (trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition1Feature_A21004.Value == 38
                            && trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition2Feature_A21005.Value == 42
                            && trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition3Feature_A21006.Value == 38)
                        {
                            radErgoWideFeature.Advanced.RadErgoWideAdvancedLogicalSwitch2_A7756.SetValue(1);
                        }
                        else if (trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition1Feature_A21004.Value == 38
                            && trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition2Feature_A21005.Value == 38
                            && trunkingTable.TrunkingSwitchTableInnerSection.SwitchTrunkingSwitchTablePosition3Feature_A21006.Value == 38)
                        {
                            radErgoWideFeature.Advanced.RadErgoWideAdvancedLogicalSwitch2_A7756.SetValue(2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This fixup is required when programming a radio using new CPS for backward compatibility
        /// when binary is prior to multi functional switch changes and advance switches added into MFK Table of Switches feature.
        /// </summary>
        public static void SynO2O7MFK()
        {
            // Every record in the multi-function-knob list is passed, in order, to
            // ControlHeadFixups.UpdateO2O7MFKAssignment with its name and assignment values.
            // Nothing in this method writes a field directly.
            IAcpRecordset switches = FeatureManager.GetFeature(FeatureEnum.SWITCHES);
            if (switches != null)
            {
                // Linq's Cast requires every record to be an MFKAssignmentControlInner and throws
                // InvalidCastException on any other type.
                foreach (var item in (((switches[0] as Switches).MultiFunctionKnob.EmbeddedRecset as MFKAssignmentControlInnerRecset).Cast<MFKAssignmentControlInner>()))
                {
                    // Sync O2 and O7 MFK Assignment.
                    ControlHeadFixups.UpdateO2O7MFKAssignment(item.MFKAssignmentControlInnerSection.SwitchMFKAssignmentControlName_A38529.Value, item.MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value);
                }
            }
        }

        /// <summary>
        /// This fixup is required when programming a radio using new CPS for backward compatibility
        /// when binary is prior to multi functional switch changes and SPO added into switches feature.
        /// </summary>
        public static void SoftPowerOffFixUp()
        {
            // Across the ten flat positions, five conventional and five trunking, the code 45 is
            // replaced with 38. Example: conventional position 3 holding 45 becomes 38, while
            // position 4 holding 12 stays 12.
            IAcpRecordset switches = FeatureManager.GetFeature(FeatureEnum.SWITCHES);
            // A missing or empty SWITCHES recordset skips the whole fixup.
            if (switches != null && switches.Count != 0)
            {
                // The feature is fetched again and cast to SwitchesRecset so that its first record
                // can be read as a FeatureNode.
                SwitchesRecset switchesRecset = FeatureManager.GetFeature(FeatureEnum.SWITCHES) as SwitchesRecset;
                FeatureNode feature = switchesRecset[0];
                ConventionalSwitches cswitches = (feature as Switches).ConventionalSwitches;
                TrunkingSwitches tswitches = (feature as Switches).TrunkingSwitches;
                if (cswitches.SwitchConventionalSwitchesPosition1_A7734Value == 45)
                {
                    cswitches.SwitchConventionalSwitchesPosition1_A7734.SetValue(38);
                }

                if (cswitches.SwitchConventionalSwitchesPosition2_A7735Value == 45)
                {
                    cswitches.SwitchConventionalSwitchesPosition2_A7735.SetValue(38);
                }

                if (cswitches.SwitchConventionalSwitchesPosition3_A7737Value == 45)
                {
                    cswitches.SwitchConventionalSwitchesPosition3_A7737.SetValue(38);
                }

                if (cswitches.SwitchConventionalSwitchesPosition4_A21530Value == 45)
                {
                    cswitches.SwitchConventionalSwitchesPosition4_A21530.SetValue(38);
                }

                if (cswitches.SwitchConventionalSwitchesPosition5_A21531Value == 45)
                {
                    cswitches.SwitchConventionalSwitchesPosition5_A21531.SetValue(38);
                }

                // Trunking positions follow the same rule, each checked on its own; a position
                // already holding 38 is left as is.
                if (tswitches.SwitchTrunkingSwitchesPosition1_A9466Value == 45)
                {
                    tswitches.SwitchTrunkingSwitchesPosition1_A9466.SetValue(38);
                }

                if (tswitches.SwitchTrunkingSwitchesPosition2_A9467Value == 45)
                {
                    tswitches.SwitchTrunkingSwitchesPosition2_A9467.SetValue(38);
                }

                if (tswitches.SwitchTrunkingSwitchesPosition3_A9468Value == 45)
                {
                    tswitches.SwitchTrunkingSwitchesPosition3_A9468.SetValue(38);
                }

                if (tswitches.SwitchTrunkingSwitchesPosition4_A21534Value == 45)
                {
                    tswitches.SwitchTrunkingSwitchesPosition4_A21534.SetValue(38);
                }

                if (tswitches.SwitchTrunkingSwitchesPosition5_A21535Value == 45)
                {
                    tswitches.SwitchTrunkingSwitchesPosition5_A21535.SetValue(38);
                }
            }
        }

        /// <summary>
        /// This fixup is required when programming a radio using new CPS for backward compatibility
        /// when binary is prior to multi functional switch changes and initializes Multi functional knob assignment
        /// </summary>
        public static void MFKTableInit()
        {
            // The knob list is changed only when it has fewer than two records; a list of two or
            // more keeps all its values.
            SwitchesRecset switchesRecset = FeatureManager.GetFeature(FeatureEnum.SWITCHES) as SwitchesRecset;
            if (switchesRecset != null)
            {
                // The knob list is reached by indexing the first switches record with
                // FeatureEnum.MULTI_FUNCTION_KNOB. If that embedded recordset has another type,
                // the as-cast gives null and the padding is skipped.
                MFKAssignmentControlInnerRecset mFKAssignmentControlInnerRecset = switchesRecset[0][FeatureEnum.MULTI_FUNCTION_KNOB].EmbeddedRecset as MFKAssignmentControlInnerRecset;
                if (mFKAssignmentControlInnerRecset != null)
                {
                    // Example: a list with 0 records gets two new records, and one with 1 record
                    // gets one more. Either way, records 0 and 1 are then seeded, including a
                    // record that existed before.
                    if (mFKAssignmentControlInnerRecset.Count < 2)
                    {
                        while (mFKAssignmentControlInnerRecset.Count < 2)
                        {
                            // Each added record comes from CreateDefaultRecord, and the loop stops
                            // once Count reaches 2.
                            mFKAssignmentControlInnerRecset.AddRecord(mFKAssignmentControlInnerRecset.CreateDefaultRecord());
                        }
                        // Record 0's assignment is set to 23 and record 1's name to the
                        // Secondary_Function resource string. Record 0's name and record 1's
                        // assignment are not written here.
                        MFKAssignmentControlInner oneMFK = mFKAssignmentControlInnerRecset[0] as MFKAssignmentControlInner;
                        MFKAssignmentControlInnerSection oneMFKSection = oneMFK.MFKAssignmentControlInnerSection;
                        if (oneMFK != null)
                        {
                            // Primary
                            oneMFKSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.SetValue(23);
                        }
                        MFKAssignmentControlInner twoMFK = mFKAssignmentControlInnerRecset[1] as MFKAssignmentControlInner;
                        if (twoMFK != null)
                        {
                            twoMFK.MFKAssignmentControlInnerSection.SwitchMFKAssignmentControlName_A38529.SetValue(AppResources.Secondary_Function);
                        }
                    }
                }
            }
            // This part runs whether or not the switches recordset was found, and only on radios
            // that UtilityMack.IsPortableOnly accepts.
            if (UtilityMack.IsPortableOnly())
            {
                ShepherdsRecset shepherdsRecset = FeatureManager.GetFeature(FeatureEnum.SHEPHERDS) as ShepherdsRecset;
                // The button list is looked up by feature ID in the first Shepherds record. If it
                // is not the expected recordset type, the as-cast gives null and nothing is added.
                SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset nonProgButton = shepherdsRecset[0][FeatureIDs.ShepherdsProductIndependentNonProgrammableButton].EmbeddedRecset as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset;
                if (nonProgButton != null)
                {
                    // Padding happens only when there are fewer than 26 records; a list of 26 or
                    // more is left unchanged.
                    if (nonProgButton.Count < 26)
                    {
                        while (nonProgButton.Count < 26)
                        {
                            nonProgButton.AddRecord(nonProgButton.CreateDefaultRecord());
                        }
                        // Indexes 24 and 25 are the 25th and 26th records. Example: a list of 20
                        // gets six new records and then both entries are seeded. A list of 25 gets
                        // one new record, and its existing record at index 24 is overwritten as
                        // well.
                        SignalIndependentProductIndependentNonProgrammableButtonListInner n25Item = nonProgButton[24] as
                        SignalIndependentProductIndependentNonProgrammableButtonListInner;
                        if (n25Item != null)
                        {
                            // Record 24 gets 11 in its BCO field and 38 in its feature field;
                            // record 25 below gets 91 and 38.
                            n25Item.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.SetValue(11);
                            n25Item.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(38);
                        }
                        SignalIndependentProductIndependentNonProgrammableButtonListInner n26Item = nonProgButton[25] as
                        SignalIndependentProductIndependentNonProgrammableButtonListInner;
                        if (n26Item != null)
                        {
                            n26Item.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.SetValue(91);
                            n26Item.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(38);
                        }
                    }
                }
            }
        }
    }
}

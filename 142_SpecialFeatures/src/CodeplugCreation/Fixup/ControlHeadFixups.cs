/*
 * Pads and seeds button, navigation, siren, lightbar, keypad and key-fob tables held in the
 * codeplug features that FeatureManager returns, and copies values between tables that describe
 * the same buttons. Every routine is static and keeps no state of its own: it fetches a feature
 * recordset by numeric id, takes record 0, indexes a node id to reach an embedded table, and edits
 * fields in place. Most init routines append default rows until a minimum count is reached, and
 * they write names, BCOs and features only when rows had to be added. The sync routines match rows
 * by BCO or by row position, and copy a feature or index value from a source table into several
 * control-head tables. Order of calls matters: O9TableInit pads the shepherd and O9 tables that
 * AddO9ShepherdRecord, SyncO9PASirenButtons and O9DirectionalButtonsFixup index by fixed row
 * numbers, and CommonControlHeadFixups runs the shepherd writes before the siren sync reads them.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
using Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;
using Pritatro.MackinawCPS.CoreFeatures.DEK;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using O9ControlHeadRecord = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9;
using O2ControlHeadMFKRecord = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.ControlHeadO2;
using O7ControlHeadMFKRecord = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7;
using O3ControlHeadRecord = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3;
using O5CONTROLHEADRecord = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.ControlHeadO5;
using E5CONTROLHEADRecord = Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5;
using ShepherdsRecord = Pritatro.MackinawCPS.CoreFeatures.Shepherds.Shepherds;
using KeypadRecord = Pritatro.MackinawCPS.CoreFeatures.Keypad.Keypad;
using SmartKeyFobRecord = Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.SmartKeyFob;
using DEKRecord = Pritatro.MackinawCPS.CoreFeatures.DEK.DEK;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public partial class ControlHeadFixups
    {
        #region 02/03/04 Control head fixup
        /// <summary>
        /// Makes sure the O2 multi-function-knob assignment table has at least two rows. Only when
        /// rows had to be added does it give the second row the feature value 29 and the
        /// Secondary_Function name, so a table that already has two or more rows keeps the user's
        /// values. The method returns without a change when the O2 feature or its table is absent.
        /// </summary>
        public static void O2MFKTableInit()
        {
            // Find Radio Wide O2_02 MFK
            ControlHeadO2Recset o2feature = (ControlHeadO2Recset)FeatureManager.GetFeature(FeatureID.CONTROLHEADO2);

            // Without an O2 head recordset nothing below runs, so callers can invoke this on any
            // codeplug without testing for the feature first.
            if (o2feature != null)
            {
                // Get O2_02 MFK Table
                O2MFKAssignmentControlInnerRecset o2MFKRecset = (O2MFKAssignmentControlInnerRecset)((O2ControlHeadMFKRecord)o2feature[0])[10721].EmbeddedRecset;

                // This test is the only gate for seeding. Example: Count 1 → one default row is
                // appended, then row 1 is seeded and the existing row 0 is left alone; Count 0 →
                // two rows are appended; Count 2 or more → nothing changes.
                if (o2MFKRecset != null && o2MFKRecset.Count < 2)
                {
                    // CreateDefaultRecord builds a row and AddRecord appends it, so each pass
                    // raises Count by one until it reaches two.
                    while (o2MFKRecset.Count < 2)
                    {
                        o2MFKRecset.AddRecord(o2MFKRecset.CreateDefaultRecord());
                    }

                    // Index 1 is the second row, which the loop above guarantees. Row 0 keeps its
                    // prior or default values.
                    O2MFKAssignmentControlInnerSection o2MFKSec1 = ((O2MFKAssignmentControlInner)o2MFKRecset[1]).O2MFKAssignmentControlInnerSection;
                    // If the row carries no section, the padded rows stay at their defaults and no
                    // name is written.
                    if (o2MFKSec1 != null)
                    {
                        // UpdateO2O7MFKAssignment finds MFK rows by their name text. The
                        // Secondary_Function name written here is therefore what lets that method
                        // reach this row later.
                        o2MFKSec1.RadErgoControlO2MFKFeatureAssignment_A41275.SetValue(29);
                        o2MFKSec1.O2MFKAssignmentControlName_A41274.SetValue(CommonResources.AppResources.Secondary_Function);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the O2MFKTableInit pattern to the O7 head: feature 4114, table node 10718. The
        /// second row gets feature 29 and the Secondary_Function name only when the table had fewer
        /// than two rows, so both knob tables start out with the same second-row assignment.
        /// </summary>
        public static void O7MFKTableInit()
        {
            // Find Radio Wide O7 MFK
            ControlHeadO7Recset o7feature = (ControlHeadO7Recset)FeatureManager.GetFeature(4114);

            // An absent O7 feature ends the routine with the document unchanged.
            if (o7feature != null)
            {
                // Get O7 MFK Table
                O7MFKAssignmentControlInnerRecset o7MFKRecset = (O7MFKAssignmentControlInnerRecset)((O7ControlHeadMFKRecord)o7feature[0])[10718].EmbeddedRecset;

                // Tables that already have two or more rows keep their contents. Only a short
                // table is padded and then seeded.
                if (o7MFKRecset != null && o7MFKRecset.Count < 2)
                {
                    while (o7MFKRecset.Count < 2)
                    {
                        // Each pass appends one default row, so Count climbs to exactly two.
                        o7MFKRecset.AddRecord(o7MFKRecset.CreateDefaultRecord());
                    }

                    // Row 1 exists after the loop. This is the row UpdateO2O7MFKAssignment can
                    // later locate through the Secondary_Function name.
                    O7MFKAssignmentControlInnerSection o7MFKSec1 = ((O7MFKAssignmentControlInner)o7MFKRecset[1]).O7MFKAssignmentControlInnerSection;
                    if (o7MFKSec1 != null)
                    {
                        // The value 29 matches the one written into the O2 knob table.
                        o7MFKSec1.RadErgoControlO7MFKFeatureAssignment_A41295.SetValue(29);
                        o7MFKSec1.O7MFKAssignmentControlName_A41294.SetValue(CommonResources.AppResources.Secondary_Function);
                    }
                }
            }
        }

        /// <summary>
        /// Pads the O2 navigation table to two rows. Only when padding happened does it give the
        /// second row the feature 144 and the Down_Button name. SyncO2O3O7O5O9NavigationControls
        /// later writes into this same second row, from the shepherd row whose BCO is 136, so the
        /// value here is only the starting value.
        /// </summary>
        public static void O2NavigationControlsTableInit()
        {
            // The O2 head is looked up by FeatureID.CONTROLHEADO2 here, while
            // Update02EmergencyButton and the navigation sync pass 4115 directly.
            ControlHeadO2Recset o2feature = (ControlHeadO2Recset)FeatureManager.GetFeature(FeatureID.CONTROLHEADO2);

            if (o2feature != null)
            {
                // Node 10722 is the navigation table that SyncO2O3O7O5O9NavigationControls and
                // O2TableInit_For_CustomViewInit also reach.
                O2NavigationControlsTableInnerRecset o2ConFunctionRecset = (O2NavigationControlsTableInnerRecset)((O2ControlHeadMFKRecord)o2feature[0])[10722].EmbeddedRecset;

                // Count < 2 decides both whether rows are appended and whether the second row is
                // seeded.
                if (o2ConFunctionRecset != null && o2ConFunctionRecset.Count < 2)
                {                    
                    while (o2ConFunctionRecset.Count < 2)
                    {
                        o2ConFunctionRecset.AddRecord(o2ConFunctionRecset.CreateDefaultRecord());
                    }                   

                    // The as-cast gives null for a row of another type. In that case the appended
                    // rows keep their defaults.
                    O2NavigationControlsTableInner o2sec = o2ConFunctionRecset[1] as O2NavigationControlsTableInner;
                    if (o2sec != null)
                    {
                        O2NavigationControlsTableInnerSection o2NavigationSec1 = o2sec.O2NavigationControlsTableInnerSection;
                        // The up/down field holds the assigned feature, and the name field below
                        // labels the row.
                        o2NavigationSec1.RadErgoControlO2UpDownButton_A41278.SetValue(144);
                        o2NavigationSec1.O2UpDownButtonName_A41277.SetValue(CommonResources.AppResources.Down_Button);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the navigation-table init to the O3 head: feature 2127, table node 10732. The
        /// second row gets 144 and Down_Button only when the table had fewer than two rows.
        /// </summary>
        public static void O3NavigationControlsTableInit()
        {
            ControlHeadO3Recset o3feature = (ControlHeadO3Recset)FeatureManager.GetFeature(2127);

            if (o3feature != null)
            {
                // Record 0 is cast to the O3 record type before node 10732 is indexed. The
                // embedded table is null-checked before any padding.
                O3NavigationControlsTableInnerRecset navigationsTableRecset = (O3NavigationControlsTableInnerRecset)((O3ControlHeadRecord)o3feature[0])[10732].EmbeddedRecset;
                if (navigationsTableRecset != null && navigationsTableRecset.Count < 2)
                {
                    while (navigationsTableRecset.Count < 2)
                    {
                        // Rows are appended one at a time until there are two.
                        navigationsTableRecset.AddRecord(navigationsTableRecset.CreateDefaultRecord());
                    }

                    O3NavigationControlsTableInner navigationTable = navigationsTableRecset[1] as O3NavigationControlsTableInner;
                    if (navigationTable != null)
                    {
                        O3NavigationControlsTableInnerSection navigationSec1 = navigationTable.O3NavigationControlsTableInnerSection;
                        // O3 calls these fields NaviControlFeature and NaviControlName. They hold
                        // the same feature-and-name pair that the O2 up/down fields hold.
                        navigationSec1.RadErgoControlO3NaviControlFeature_A41375.SetValue(144);
                        navigationSec1.RadErgoControlO3NaviControlName_A41374.SetValue(CommonResources.AppResources.Down_Button);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the navigation-table init to the O5 head: feature 2130, table node 10735. The
        /// second row is seeded with 144 and Down_Button only when the table was shorter than two
        /// rows.
        /// </summary>
        public static void O5NavigationControlsTableInit()
        {
            ControlHeadO5Recset o5feature = (ControlHeadO5Recset)FeatureManager.GetFeature(2130);
            if (o5feature != null)
            {
                // Node 10735 is the same table that the navigation sync and
                // O5TableInit_For_CustomViewInit reach.
                O5NavigationControlsTableInnerRecset navigationsTableRecset = (O5NavigationControlsTableInnerRecset)((O5CONTROLHEADRecord)o5feature[0])[10735].EmbeddedRecset;
                if (navigationsTableRecset != null && navigationsTableRecset.Count < 2)
                {
                    while (navigationsTableRecset.Count < 2)
                    {
                        navigationsTableRecset.AddRecord(navigationsTableRecset.CreateDefaultRecord());
                    }

                    O5NavigationControlsTableInner navigationTable = navigationsTableRecset[1] as O5NavigationControlsTableInner;
                    if (navigationTable != null)
                    {
                        O5NavigationControlsTableInnerSection navigationSec1 = navigationTable.O5NavigationControlsTableInnerSection;
                        // The O5 field pair mirrors the O3 pair: a feature value plus a display
                        // name.
                        navigationSec1.RadErgoControlO5NaviControlFeature_A41379.SetValue(144);
                        navigationSec1.RadErgoControlO5NaviControlName_A41378.SetValue(CommonResources.AppResources.Down_Button);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the navigation-table init to the E5 head: feature 4236, table node 10896. Unlike
        /// the O2–O9 variants, record 0 is indexed without a cast to a record type.
        /// </summary>
        public static void E5NavigationControlsTableInit()
        {
            ControlHeadE5Recset oE5Feature = (ControlHeadE5Recset)FeatureManager.GetFeature(4236);
            if (oE5Feature != null)
            {
                // If the embedded table is absent, the cast gives null and the padding is skipped.
                E5NavigationControlsTableInnerRecset navigationsTableRecset = (E5NavigationControlsTableInnerRecset)oE5Feature[0][10896].EmbeddedRecset;
                if (navigationsTableRecset != null && navigationsTableRecset.Count < 2)
                {
                    while (navigationsTableRecset.Count < 2)
                    {
                        navigationsTableRecset.AddRecord(navigationsTableRecset.CreateDefaultRecord());
                    }

                    E5NavigationControlsTableInner navigationTable = navigationsTableRecset[1] as E5NavigationControlsTableInner;
                    if (navigationTable != null)
                    {
                        E5NavigationControlsTableInnerSection navigationSec1 = navigationTable.E5NavigationControlsTableInnerSection;
                        // The E5 fields carry plain numeric suffixes, but they take the same 144
                        // and Down_Button pair as the other heads.
                        navigationSec1.RadErgoControlE5UpDownButton_43752.SetValue(144);
                        navigationSec1.E5UpDownButtonName_43753.SetValue(CommonResources.AppResources.Down_Button);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the navigation-table init to the O7 head: feature 4114, table node 10727. The
        /// second row gets 144 and the Down_Button name only when padding was needed.
        /// </summary>
        public static void O7NavigationControlsTableInit()
        {
            ControlHeadO7Recset o7feature = (ControlHeadO7Recset)FeatureManager.GetFeature(4114);

            if (o7feature != null)
            {
                O7NavigationControlsTableInnerRecset o7ConFunctionRecset = (O7NavigationControlsTableInnerRecset)((O7ControlHeadMFKRecord)o7feature[0])[10727].EmbeddedRecset;

                // A table with two or more rows is left as it is.
                if (o7ConFunctionRecset != null && o7ConFunctionRecset.Count < 2)
                {
                    while (o7ConFunctionRecset.Count < 2)
                    {
                        o7ConFunctionRecset.AddRecord(o7ConFunctionRecset.CreateDefaultRecord());
                    }

                    // The as-cast guards against a row of another type. The padded rows then stay
                    // at their defaults.
                    O7NavigationControlsTableInner o7sec = o7ConFunctionRecset[1] as O7NavigationControlsTableInner;
                    if (o7sec != null)
                    {
                        O7NavigationControlsTableInnerSection o7NavigationSec1 = o7sec.O7NavigationControlsTableInnerSection;
                        o7NavigationSec1.RadErgoControlO7UpDownButton_A41293.SetValue(144);
                        o7NavigationSec1.O7UpDownButtonName_A41292.SetValue(CommonResources.AppResources.Down_Button);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the navigation-table init to the O9 head: feature 4003, table node 10731. The
        /// second row is seeded with 144 and Down_Button only when the table had fewer than two
        /// rows.
        /// </summary>
        public static void O9NavigationControlsTableInit()
        {
            #region O9NavigationControlsTable(id:10731) fixup
            ControlHeadO9Recset o9Feature = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);

            if (o9Feature != null)
            {
                // Record 0 is indexed directly by node 10731 and the result is cast to the O9
                // navigation table type.
                O9NavigationControlsTableInnerRecset o9NavigationRecord = (O9NavigationControlsTableInnerRecset)o9Feature[0][10731].EmbeddedRecset;

                if (o9NavigationRecord != null && o9NavigationRecord.Count < 2)
                {
                    while (o9NavigationRecord.Count < 2)
                    {
                        o9NavigationRecord.AddRecord(o9NavigationRecord.CreateDefaultRecord());
                    }

                    // Row 1 is the second row, which is guaranteed after the padding loop.
                    O9NavigationControlsTableInner o9 = o9NavigationRecord[1] as O9NavigationControlsTableInner;
                    if (o9 != null)
                    {
                        O9NavigationControlsTableInnerSection o9NavigationSec1 = o9.O9NavigationControlsTableInnerSection;
                        o9NavigationSec1.RadErgoControlO9NaviControlFeature_A41371.SetValue(144);
                        o9NavigationSec1.RadErgoControlO9NaviControlName_A41370.SetValue(CommonResources.AppResources.Down_Button);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Recalculates the validity of the conventional button feature on row 0 of the keypad-mic
        /// button table, which is reached through the General section of feature 2128. There are no
        /// null checks, so feature 2128 must exist and that table must have at least one row.
        /// </summary>
        public static void KMButtonConventionalFeatureFixup()
        {
            ((KMButtonInner)((KeypadMicAndAccessories)((KeypadMicAndAccessoriesRecset)FeatureManager.GetFeature(2128))[0]).General.EmbeddedRecset[0]).KMButtonInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.CalculateValidity();
        }

        /// <summary>
        /// Recalculates validity for the section at node 10901 in every row of the E5 table at node
        /// 10902. An absent E5 feature or table leaves the loop unrun.
        /// </summary>
        public static void ValidateE5EmergencyOrangeButton()
        {
            // Starts as null so that a missing E5 feature skips the loop below rather than
            // reaching it.
            E5InnerRecset e5ContrlListRecSet = null;

            ControlHeadE5Recset oE5Feature = (ControlHeadE5Recset)FeatureManager.GetFeature(4236);
            if (oE5Feature != null)
            {
                // Node 10902 is the same E5 table that UpdateE5EmergencyButton writes the
                // emergency feature into.
                e5ContrlListRecSet = (E5InnerRecset)oE5Feature[0][10902].EmbeddedRecset;
            }

            if(e5ContrlListRecSet!=null)
            {
                // Every row is visited, so validity is refreshed for each row's section, not just
                // the first.
                foreach (FeatureNode e5Node in e5ContrlListRecSet)
                {
                    ((E5InnerSection)((IAcpFeatureNode)e5Node)[10901]).CalculateValidity();
                }
            }
        }

        /// <summary>
        /// On mobile codeplugs older than version 9 that have no universal relay controller, sets
        /// the lightbar feature on the three O9 directional-button rows to 38 and marks each field
        /// valid. CommonControlHeadFixups calls it last, after the siren sync.
        /// </summary>
        private static void O9DirectionalButtonsFixup()
        {
            // Portable codeplugs skip the whole routine.
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                // The version number is taken from characters 1 and 2 of the codeplug version
                // string. Example: a string "X08…" yields "08" → 8, which continues below; "X12…"
                // yields 12, which returns. int.Parse throws if those two characters are not
                // digits, and nothing in this method catches that.
                var codeplugVersion = int.Parse(((string)((RadioInformation)FeatureManager.GetFeature(2049)[0]).General.RadInfoGeneralCodeplugVersion_A7683).Substring(1, 2));
                // Codeplugs at version 9 or above keep their directional-button features.
                if (codeplugVersion >= 9)
                {
                    return;
                }

                // Feature 2045 is read here for its lightbar pattern section.
                IAcpRecordset lightbarRecSet = FeatureManager.GetFeature(2045);
                if (lightbarRecSet != null)
                {
                    // Node 10604 of record 0 is read as a LightbarPattern section here, while
                    // O9TableInit reads the same node's embedded table as the general lightbar
                    // pattern list.
                    LightbarPattern lightbarPattern = lightbarRecSet[0][10604] as LightbarPattern;
                    // Writes happen only when the section exists and its relay-controller-equipped
                    // flag is false.
                    if (lightbarPattern != null && !lightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value)
                    {
                        // Directional buttons
                        var table = (DirectionalButtonsListInnerRecset)((ControlHeadO9Recset)FeatureManager.GetFeature(4003))[0][10609].EmbeddedRecset;

                        // Rows 0–2 are indexed without a count check. O9TableInit pads this table
                        // (node 10609) to three rows, so it has to run before this routine.
                        var dir1 = (DirectionalButtonsListInner)table[0];
                        dir1.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarFeature_A36597.SetValue(38);
                        // Valid is set directly after each SetValue, so the field is marked valid
                        // without any recalculation.
                        dir1.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarFeature_A36597.Valid = true;

                        var dir2 = (DirectionalButtonsListInner)table[1];
                        dir2.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarFeature_A36597.SetValue(38);
                        dir2.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarFeature_A36597.Valid = true;

                        // The third row gets the same two writes, so all three directional rows
                        // end up with feature 38.
                        var dir3 = (DirectionalButtonsListInner)table[2];
                        dir3.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarFeature_A36597.SetValue(38);
                        dir3.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarFeature_A36597.Valid = true;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the feature values of six shepherd non-programmable button rows into the six O9
        /// PA siren button rows. In normal mode it works on the open codeplug and runs
        /// FixupSirenButtons first. In comparator mode it works on the comparator document, and
        /// only when the caller passes isCompareCpgPortable as false.
        /// </summary>
        public static void SyncO9PASirenButtons(Version codeplugVersion, bool isCompareCpgPortable = true)
        {
            // Any exception from the casts or the fixed-index row access below is caught and
            // ignored. Rows copied before the failure keep their new values, and later rows stay
            // unchanged.
            try
            {
                ShepherdsRecset cpgshepherds;
                ControlHeadO9Recset cpgCtrlHead;

                // Comparator mode reads both tables from AppInfoManager.ComparatorDocument instead
                // of FeatureManager.
                if (AppInfoManager.AppMode == ApplicationMode.Comparator)
                {
                    // isCompareCpgPortable defaults to true, so a caller that relies on the
                    // default gets no sync in comparator mode. CommonControlHeadFixups calls with
                    // the default.
                    if (isCompareCpgPortable)
                    {
                        return;
                    }
                    // In this branch FixupSirenButtons is not called, so the comparator's shepherd
                    // values are copied as they stand.
                    cpgshepherds = (ShepherdsRecset)AppInfoManager.ComparatorDocument.GetFeature(2013);
                    cpgCtrlHead = (ControlHeadO9Recset)AppInfoManager.ComparatorDocument.GetFeature(4003);
                }
                else
                {
                    // Outside comparator mode, only mobile codeplugs are synced.
                    if (!ConstraintHelper.UtilityMack.IsMobileOnly())
                    {
                        return;
                    }
                    cpgshepherds = (ShepherdsRecset)FeatureManager.GetFeature(2013);
                    cpgCtrlHead = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
                    // Runs before the copies below, so that for codeplugs before version 9 the
                    // rewritten shepherd features are the values that get copied.
                    FixupSirenButtons(codeplugVersion);
                }

                // Node 10031 is the shepherd non-programmable button table. O9TableInit pads it to
                // 34 rows, which makes indices 24–29 valid here.
                var shepherds = (SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset)((ShepherdsRecord)cpgshepherds[0])[10031].EmbeddedRecset;
                // Node 10743 is the O9 PA siren table, which O9TableInit pads to six rows.
                var cpgSirenButtonsRecset = (PASirenButtonsListInnerRecset)cpgCtrlHead[0][10743].EmbeddedRecset;

                // Shepherd rows are not read in index order: siren rows 0–5 take shepherd rows 24,
                // 25, 28, 26, 27 and 29. AddO9ShepherdRecord gives rows 24–29 the BCOs 117, 112,
                // 114, 115, 113 and 116, and O9TableInit gives siren rows 0–5 the BCOs 117, 112,
                // 113, 114, 115 and 116. Each siren row therefore receives the shepherd row with
                // the same BCO.
                var shepherdSrPAAirhorn = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherds[24];
                ((PASirenButtonsListInner)cpgSirenButtonsRecset[0]).PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.SetValue(shepherdSrPAAirhorn.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value);


                // Siren row 1 (BCO 112) takes shepherd row 25, which AddO9ShepherdRecord also
                // gives BCO 112.
                var shepherdSrPAManual = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherds[25];
                ((PASirenButtonsListInner)cpgSirenButtonsRecset[1]).PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.SetValue(shepherdSrPAManual.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value);

                // Siren row 2 (BCO 113) takes shepherd row 28, the row AddO9ShepherdRecord gives
                // BCO 113.
                var shepherdSrPAWail = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherds[28];
                ((PASirenButtonsListInner)cpgSirenButtonsRecset[2]).PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.SetValue(shepherdSrPAWail.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value);

                // Siren row 3 (BCO 114) takes shepherd row 26 (BCO 114).
                var shepherdSrPAYelp = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherds[26];
                ((PASirenButtonsListInner)cpgSirenButtonsRecset[3]).PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.SetValue(shepherdSrPAYelp.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value);

                // Siren row 4 (BCO 115) takes shepherd row 27 (BCO 115).
                var shepherdSrHiLo = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherds[27];
                ((PASirenButtonsListInner)cpgSirenButtonsRecset[4]).PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.SetValue(shepherdSrHiLo.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value);

                // Siren row 5 (BCO 116) takes shepherd row 29 (BCO 116). This is the last copy, so
                // an exception anywhere above leaves this row unchanged.
                var shepherdSrPA = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherds[29];
                ((PASirenButtonsListInner)cpgSirenButtonsRecset[5]).PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.SetValue(shepherdSrPA.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// For codeplugs whose major version is below 9 and whose siren operation value is 2,
        /// rewrites the features of shepherd rows 24–28. Rows 24 and 27 are written only when the
        /// HiLo airhorn tones flag is false. Only SyncO9PASirenButtons calls it, just before
        /// copying those rows.
        /// </summary>
        private static void FixupSirenButtons(Version codeplugVersion)
        {
            // Version.Major compares only the major part, so 8.x is rewritten and 9.0 or later
            // returns at once.
            if (codeplugVersion.Major < 9)
            {
                // Node 10225 of feature 2033, record 0, is read as the PA siren section.
                var PASiren = ((RadioErgonomicsWideRecset)FeatureManager.GetFeature(2033))[0][10225] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.PASiren;
                // Any siren operation value other than 2 leaves the shepherd rows untouched.
                if (PASiren.RadErgoWidePASirenSirenOperation_A9139.Value == 2)
                {

                    // This is the same shepherd table that SyncO9PASirenButtons reads right after
                    // this method returns.
                    var shepherdsSrButtons = (SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset)((ShepherdsRecord)((ShepherdsRecset)FeatureManager.GetFeature(2013))[0])[10031].EmbeddedRecset;

                    // AddO9ShepherdRecord sets this flag to true. When CommonControlHeadFixups
                    // runs with needFlag, this write is therefore skipped, and row 24 keeps the
                    // feature AddO9ShepherdRecord gave it.
                    if (PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value == false)
                    {
                        ((SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdsSrButtons[24]).SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 199;
                    }
                    ((SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdsSrButtons[25]).SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 200;
                    ((SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdsSrButtons[26]).SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 202;

                    // Same flag test for row 27, so rows 24 and 27 are the only rows whose rewrite
                    // depends on it. Rows 25, 26 and 28 are always written once the outer
                    // conditions hold.
                    if (PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value == false)
                    {
                        ((SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdsSrButtons[27]).SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 203;
                    }
                    ((SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdsSrButtons[28]).SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 201;
                }
            }
        }

        /// <summary>
        /// Writes a fixed BCO and feature into each of shepherd rows 24–33 of the non-programmable
        /// table, then sets the PA siren HiLo airhorn tones flag to true. CommonControlHeadFixups
        /// calls it only when needFlag is true, before the siren sync reads rows 24–29.
        /// </summary>
        static void AddO9ShepherdRecord()
        { 
            // There are no null checks. Feature 2013 must exist, and its table at node 10031 must
            // already hold at least 34 rows, which O9TableInit provides.
            var shepherdRows = (SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset)((ShepherdsRecord)((ShepherdsRecset)FeatureManager.GetFeature(2013))[0])[10031].EmbeddedRecset;
            var shepherdSrPAAirhorn = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[24];
            // These writes go through Value rather than SetValue. The BCOs set on rows 24–29 are
            // what the PA siren sync relies on to pair rows.
            shepherdSrPAAirhorn.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 117;
            shepherdSrPAAirhorn.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value =  38;//Feature : No Feature Programmable

            var shepherdSrPAManual = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[25];
            shepherdSrPAManual.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 112;
            shepherdSrPAManual.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value =  38;//Feature : No Feature Programmable


            var shepherdSrPAWail = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[26];
            shepherdSrPAWail.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 114;
            shepherdSrPAWail.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value =  38;//Feature : No Feature Programmable

            var shepherdSrPAYelp = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[27];
            shepherdSrPAYelp.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 115;
            shepherdSrPAYelp.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value =  38;//Feature : No Feature Programmable

            var shepherdSrHiLo = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[28];
            shepherdSrHiLo.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 113;
            shepherdSrHiLo.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value =  38;//Feature : No Feature Programmable

            var shepherdSrPA = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[29];
            shepherdSrPA.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 116;
            shepherdSrPA.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value =  204;//Feature : O9_SIREN_SPEAKER_ACTIVE

            // Rows 30–33 get BCOs 87–90 with their own feature values. Only rows 24–29 are copied
            // into the PA siren table.
            var shepherdsDESClear = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[30];
            shepherdsDESClear.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 87;
            shepherdsDESClear.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 196;//Feature : O9_DES_CLEAR_KEY_Switch Status


            var shepherdsDESEncryption = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[31];
            shepherdsDESEncryption.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 88;
            shepherdsDESEncryption.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 197;

            var shepherdsAESClear = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[32];
            shepherdsAESClear.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 89;
            shepherdsAESClear.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 208;//Feature : O9_AES_CLEAR_KEY_Switch Status

            var shepherdsAESEncryption = (SignalIndependentProductIndependentNonProgrammableButtonListInner)shepherdRows[33];
            shepherdsAESEncryption.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = 90;
            shepherdsAESEncryption.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = 198;//Feature : O9_AES_ENCRYPTION_KEY_Switch Status
 
            // The PA siren section is read from feature 2033, node 10225, the same section
            // FixupSirenButtons reads.
            PASiren PASiren = ((RadioErgonomicsWideRecset)FeatureManager.GetFeature(2033))[0][10225] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.PASiren;
            // With this flag true, FixupSirenButtons no longer writes rows 24 and 27 during the
            // sync that follows.
            PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value = true;
        }
        #endregion

        /// <summary>
        /// Runs the O9 shepherd and siren routines in a fixed order. First it optionally writes
        /// shepherd rows 24–33, then it syncs the PA siren rows from those shepherd rows (running
        /// FixupSirenButtons first outside comparator mode), and last it sets the
        /// directional-button lightbar features.
        /// </summary>
        public static void CommonControlHeadFixups(Version codeplugVersion, bool needFlag)
        {
            // needFlag decides whether the fixed shepherd values overwrite rows 24–33 before the
            // siren sync reads them.
            if (needFlag)
            {
                AddO9ShepherdRecord();
            }

            // Called with the default isCompareCpgPortable, so in comparator mode this call
            // returns without syncing.
            SyncO9PASirenButtons(codeplugVersion);
            O9DirectionalButtonsFixup();// it has Null check.
        }

        /// <summary>
        /// On mobile codeplugs, copies into the E5 bottom-button feature the feature of the O9
        /// bottom BCO row whose BCO equals the E5 bottom button's BCO. When nothing matches, the E5
        /// feature is left as it was.
        /// </summary>
        public static void SyncE5BottomButton()
        {
            // Portable codeplugs return at once.
            if (!ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                return;
            }
            // The null-conditional chain gives null when the E5 feature, its table at node 10903
            // or its first row is missing. A null there stops the routine at the check below.
            var e5BottomButtonSec = (((E5BottomFunctionButtonInnerRecset)((ControlHeadE5Recset)FeatureManager.GetFeature(4236))?[0][10903].EmbeddedRecset)?[0] as E5BottomFunctionButtonInner)?.E5BottomFunctionButtonInnerSection;
            var o9Ctrlhead = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
            var e5BottomButton = e5BottomButtonSec?.E5BottomFunctionButtonBCO_43757;
            // Node 10628 is the O9 bottom function BCO list, which O9TableInit seeds with BCOs
            // 165–169 and 10.
            var o9BCORecordSet = o9Ctrlhead?[0][10628].EmbeddedRecset as BottomFunctionButtonBCOListInnerRecset;
            // Either side missing ends the routine without a change.
            if (o9BCORecordSet == null || e5BottomButtonSec == null)
            {
                return;
            }
            // A linear search: the first O9 row whose BCO equals the E5 BCO supplies the feature.
            // Example: with E5 BCO 167 and O9 rows seeded 165, 166, 167, …, row 2 matches and its
            // feature is copied; later rows are not looked at.
            foreach (var o9BCORecord in o9BCORecordSet.Cast<BottomFunctionButtonBCOListInner>())
            {
                if (o9BCORecord.BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonBCO_A36827.Value == e5BottomButton.Value)
                {
                    // Assigned through Value rather than SetValue.
                    e5BottomButtonSec.E5BottomFunctionButtonFeature_43758.Value = o9BCORecord.BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonFeature_A36826.Value;
                    break;
                }
            }
        }


        /// <summary>
        /// Grows the control head alias list until it has one row per visible item in the
        /// expected-number-of-control-heads list. Each new row gets the Control_head_N name for its
        /// 1-based position up to four. Existing rows are never renamed, and the list is never
        /// shrunk.
        /// </summary>
        public static void SetControlHeadAliasList()
        {
            // Record 0 of feature 2033 is taken as RadioErgonomicsWide. If it is of another type,
            // nothing happens.
            RadioErgonomicsWide wideFeature = FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide;
            if (wideFeature != null)
            {
                ControlHeadAliasListInnerRecset controlHeadAliasList = wideFeature.ControlHead.EmbeddedRecset as ControlHeadAliasListInnerRecset;
                // The routine is skipped when the expected-count field is hidden static or the
                // alias table is not present.
                if (controlHeadAliasList != null && !wideFeature.ControlHead.RadErgoWideControlHeadExpectedNumofControlHeads_A7982.HiddenStatic)
                {
                    int visibleCount = 0;
                    // The number of visible items in this list sets the target row count.
                    foreach (ListItem item in wideFeature.ControlHead.RadErgoWideControlHeadExpectedNumofControlHeads_A7982.Items)
                    {
                        if (item.ItemVisibility)
                        {
                            visibleCount++;
                        }
                    }
                    // count tracks the table size, so count − 1 is the index of the row just
                    // appended and count is its 1-based position.
                    int count = controlHeadAliasList.Count;
                    // Example: 1 existing row and 3 visible items → two rows are appended and
                    // named Control_head_2 and Control_head_3. With 3 rows and 2 visible items,
                    // nothing is appended.
                    while (controlHeadAliasList.Count < visibleCount)
                    {
                        controlHeadAliasList.AddDefaultRecord();
                        count++;
                        ControlHeadAliasListInner controlNode = controlHeadAliasList[count - 1] as ControlHeadAliasListInner;
                        // A new row of another type ends the routine, keeping the rows added so
                        // far.
                        if (controlNode == null)
                        {
                            return;
                        }
                        // Positions 1–4 get their resource name. Position 5 or more keeps the
                        // default alias of a new row.
                        switch (count)
                        {
                            case 1:
                                // All four cases write the same alias field; only the resource
                                // string differs.
                                controlNode.ControlHeadAliasListInnerSection.RadErgoWideControlHeadControlHead1Alias_A7718.SetValue(CommonResources.MTFResources.Control_head_1);
                                break;
                            case 2:
                                controlNode.ControlHeadAliasListInnerSection.RadErgoWideControlHeadControlHead1Alias_A7718.SetValue(CommonResources.MTFResources.Control_head_2);
                                break;
                            case 3:
                                controlNode.ControlHeadAliasListInnerSection.RadErgoWideControlHeadControlHead1Alias_A7718.SetValue(CommonResources.MTFResources.Control_head_3);
                                break;
                            case 4:
                                controlNode.ControlHeadAliasListInnerSection.RadErgoWideControlHeadControlHead1Alias_A7718.SetValue(CommonResources.MTFResources.Control_head_4);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the conventional and trunking data-button features from row 0 of the Buttons
        /// data-button table into row 0 of the O3 and keypad-mic data-button tables. SyncDataButton
        /// does the same copy with null checks, and also copies into O7.
        /// </summary>
        public static void AssignValuesFromTrkCnvSystemsToRadioErgo()
        {
            // Feature 2042, node 10089, is the source table. There are no null checks here, so all
            // three features and their tables must exist.
            var trunkingConvSystemRecset = ((ButtonsRecset)FeatureManager.GetFeature(2042))[0][10089].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset;
            var O3ControlHeadRecset = ((ControlHeadO3Recset)FeatureManager.GetFeature(2127))[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset;
            var keyPadMicRecSet = ((KeypadMicAndAccessoriesRecset)FeatureManager.GetFeature(2128))[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;

            // Only row 0 of each table takes part in the copy.
            var trkConvRecord = trunkingConvSystemRecset[0][10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection;
            var O3DatatButtonRecord = O3ControlHeadRecset[0][10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
            var keypadMicRecord = keyPadMicRecSet[0][10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;

            // The source conventional value goes to both the O3 and the KMA conventional fields,
            // and the source trunking value goes to both trunking fields.
            O3DatatButtonRecord.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.SetValue(trkConvRecord.BtnConventionalButtonDatatButtonFeature_A22610.Value);
            O3DatatButtonRecord.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.SetValue(trkConvRecord.BtnTrunkingButtonDatatButtonFeature_A22608.Value);
            keypadMicRecord.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.SetValue(trkConvRecord.BtnConventionalButtonDatatButtonFeature_A22610.Value);
            keypadMicRecord.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.SetValue(trkConvRecord.BtnTrunkingButtonDatatButtonFeature_A22608.Value);

        }

        /// <summary>
        /// For each keypad button row, finds the shepherd programmable-button row with the same BCO
        /// and copies that row's feature into the keypad button. Keypad rows with no matching
        /// shepherd row keep their feature.
        /// </summary>
        public static void FixupKeyButton()
        {
            var radioErgoFeature = FeatureManager.GetFeature(4109);
            // Returns when the keypad feature is missing or has no records.
            if (radioErgoFeature == null || radioErgoFeature.Count == 0)
            {
                return;
            }
            // Node 10710 is the keypad button table, which KeypadRecsetAndTableInit pads to twelve
            // rows.
            var radioErgoKeypadRecSet = (KeypadButtonInnerRecset)((KeypadRecset)radioErgoFeature)[0][10710].EmbeddedRecset;
            var shepherdFeatureObject = FeatureManager.GetFeature(2013);
            // Node 10029 is the shepherd programmable-button table, not the non-programmable table
            // at node 10031 used by the siren code. Feature 2013 is not null-checked.
            var shepherdRecSet =
                (SignalIndependentProductIndependentProgrammableButtonListInnerRecset)
                ((ShepherdsRecord) ((ShepherdsRecset) shepherdFeatureObject)[0])[10029].EmbeddedRecset;

            // The cost is keypad rows times shepherd rows, since every keypad row scans the
            // shepherd table.
            for (int radioErgokeypadRow = 0; radioErgokeypadRow < radioErgoKeypadRecSet.Count; radioErgokeypadRow++)
            {
                var feature =
                    ((KeypadButtonInner) radioErgoKeypadRecSet[radioErgokeypadRow]).KeypadButtonInnerSection.
                        RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071;
                // Shephard feature CFG_SIGNALINDEPENDENT_PRODUCTINDEPENDENT_PROGRAMMABLE_BUTTON
                foreach (var row in shepherdRecSet.Cast<SignalIndependentProductIndependentProgrammableButtonListInner>())
                {
                    // The first shepherd row with an equal BCO wins. The break skips any later
                    // duplicates.
                    if (((KeypadButtonInner) radioErgoKeypadRecSet[radioErgokeypadRow]).KeypadButtonInnerSection.
                        RadErgCtrlKeypadGeneralKeypadBCO_A41070.Value ==
                        row.SignalIndependentProductIndependentProgrammableButtonListInnerSection.
                            RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Value)
                    {
                        feature.SetValue(
                            row.SignalIndependentProductIndependentProgrammableButtonListInnerSection.
                                RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Value);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the chief button feature from row 0 of the O5 table at node 10227 and writes it
        /// into the emergency-button feature of the O2, O7 and E5 heads. Any missing step on the O5
        /// side ends the routine before anything is written.
        /// </summary>
        public static void UpdateControlHeadEmergencyBtns()
        {
            // Feature 2130 is the O5 head.
            var o5ControlHeadFeature =
                (ControlHeadO5Recset)
                    FeatureManager.GetFeature(
                        2130);
            if (o5ControlHeadFeature == null)
            {
                return;
            }
            // The as-cast gives null for a missing or differently typed table, and the routine
            // returns.
            var useO5Feature = o5ControlHeadFeature[0][10227].EmbeddedRecset as O5InnerRecset;
            if (useO5Feature == null)
            {
                return;
            }
            // Only the first row's section is read.
            var firstRow = (useO5Feature[0] as O5Inner)?.O5InnerSection;
            if (firstRow == null)
            {
                return;
            }
            // Because of the null-conditional, this is a nullable int. It is null when the
            // chief-button field is missing, and the routine then returns.
            var o5CHEmergencyValue = firstRow.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754?.Value;
            if (o5CHEmergencyValue == null)
            {
                return;
            }
            // The same value goes to O2, O7 and E5 in that order. Each helper returns quietly when
            // its head or table is absent, so a missing O2 does not stop the O7 and E5 writes.
            Update02EmergencyButton(o5CHEmergencyValue.Value);
            Update07EmergencyButton(o5CHEmergencyValue.Value);
            UpdateE5EmergencyButton(o5CHEmergencyValue.Value);
        }

        /// <summary>
        /// Sets the E5 emergency-button feature in row 0 of the table at node 10902 to newValue. It
        /// does nothing when the feature, the table or the section is missing.
        /// </summary>
        static private void UpdateE5EmergencyButton(int newValue)
        {
            var e5ControlHeadFeature = (ControlHeadE5Recset)FeatureManager.GetFeature(4236);
            if (e5ControlHeadFeature == null)
            {
                return;
            }
            // This is the same E5 table that ValidateE5EmergencyOrangeButton walks.
            var useE5Feature = e5ControlHeadFeature[0][10902].EmbeddedRecset as E5InnerRecset;
            if (useE5Feature == null)
            {
                return;
            }
            var e5EmergencyButton = useE5Feature[0][10901] as E5InnerSection;
            // The null-conditional calls make a missing section or field a quiet no-op.
            e5EmergencyButton?.CHE5EmergencyButtonFeature_43768?.SetValue(newValue);
        }

        /// <summary>
        /// Sets the O7 emergency-button feature in row 0 of the table at node 10719 to newValue,
        /// stopping quietly when anything on the path is missing.
        /// </summary>
        static private void Update07EmergencyButton(int newValue)
        {
            var o7ControlHeadFeature =
                (ControlHeadO7Recset) FeatureManager.GetFeature(4114);
            if (o7ControlHeadFeature == null)
            {
                return;
            }
            // Record 0 is cast to the O7 record type before node 10719 is indexed.
            var useO7Feature = ((O7ControlHeadMFKRecord)o7ControlHeadFeature[0])[10719].EmbeddedRecset as O7InnerRecset;
            if (useO7Feature == null)
            {
                return;
            }
            var firstRow = useO7Feature[0][10715] as O7InnerSection;
            // Both the section and the field are guarded with null-conditionals.
            firstRow?.CHO7EmergencyButtonFeature_A41291?.SetValue(newValue);
        }

        /// <summary>
        /// Sets the O2 emergency-button feature in row 0 of the table at node 10723 to newValue,
        /// with the same quiet returns as the O7 helper.
        /// </summary>
        static private void Update02EmergencyButton(int newValue)
        {
            // Looks up feature 4115, the id the navigation sync also uses for O2.
            var o2ControlHeadFeature =
                (ControlHeadO2Recset)
                    FeatureManager.GetFeature(4115);
            if (o2ControlHeadFeature == null)
            {
                return;
            }
            var useO2Feature = ((O2ControlHeadMFKRecord) o2ControlHeadFeature[0])[10723].EmbeddedRecset as O2InnerRecset;
            if (useO2Feature == null)
            {
                return;
            }
            var firstRow = useO2Feature[0][10716] as O2InnerSection;
            // A missing section or field leaves the O2 table unchanged.
            firstRow?.CHO2EmergencyButtonFeature_A41272?.SetValue(newValue);
        }

        #region O2/O7 MFK Assignment
        /// <summary>
        /// Sets the MFK feature assignment of the first O7 row and the first O2 row whose name
        /// equals name and whose current feature differs from curConfigureFeature. In comparator
        /// mode the O2 table comes from the comparator document, while the O7 table always comes
        /// from FeatureManager.
        /// </summary>
        internal static void UpdateO2O7MFKAssignment(string name, int curConfigureFeature)
        {
            // The O7 lookup does not switch documents in comparator mode; only the O2 lookup below
            // does.
            var o7RecordSet = FeatureManager.GetFeature(4114);

            if (o7RecordSet != null)
            {
                // O7MultiFunctionKnob gives the same MFK table that O7MFKTableInit pads and names.
                var o7InnerRecordSet = ((ControlHeadO7)o7RecordSet[0]).O7MultiFunctionKnob.EmbeddedRecset as O7MFKAssignmentControlInnerRecset;
                // Rows are compared by their name text. Example: two rows named N with features 5
                // and 7 and curConfigureFeature 7 → the first is set to 7 and the loop ends,
                // leaving the second at 7.
                foreach (var row in o7InnerRecordSet.Cast<O7MFKAssignmentControlInner>())
                {
                    if (row.O7MFKAssignmentControlInnerSection.O7MFKAssignmentControlName_A41294Value == name)
                    {
                        // The break sits inside this test. A row with the right name whose value
                        // already matches is skipped, and the search goes on to later rows.
                        if (row.O7MFKAssignmentControlInnerSection.RadErgoControlO7MFKFeatureAssignment_A41295Value != curConfigureFeature)
                        {
                            row.O7MFKAssignmentControlInnerSection.RadErgoControlO7MFKFeatureAssignment_A41295.SetValue(
                                curConfigureFeature);
                            break;
                        }
                    }
                }
            }

            IAcpRecordset o2RecordSet;
            // In comparator mode the O2 change lands in the comparator document.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                o2RecordSet = AppInfoManager.ComparatorDocument.GetFeature(4115);
            }
            else
            {
                o2RecordSet = FeatureManager.GetFeature(4115);
            }

            if (o2RecordSet != null)
            {
                // O2MultiFunctionKnob gives the table that O2MFKTableInit pads and seeds.
                var o2InnerRecordSet = ((ControlHeadO2)o2RecordSet[0]).O2MultiFunctionKnob.EmbeddedRecset as O2MFKAssignmentControlInnerRecset;

                foreach (var row in o2InnerRecordSet.Cast<O2MFKAssignmentControlInner>())
                {
                    // Same name-then-value rule as the O7 loop: the first row that needs a change
                    // is the only one updated.
                    if (row.O2MFKAssignmentControlInnerSection.O2MFKAssignmentControlName_A41274Value == name)
                    {
                        if (row.O2MFKAssignmentControlInnerSection.RadErgoControlO2MFKFeatureAssignment_A41275Value != curConfigureFeature)
                        {
                            row.O2MFKAssignmentControlInnerSection.RadErgoControlO2MFKFeatureAssignment_A41275.SetValue(
                                curConfigureFeature);
                            break;
                        }
                    }
                }
            }

        }
        #endregion

        #region 01/02 Control head data button fix up
        /// <summary>
        /// Syncting the Conventional and Trunking data button values from 01.Data Tab to 02-DataTab.
        /// </summary>
        public static void SyncDataButton()
        {
            // 01.Data Tab
            var trunkingConvSystemRecordSet = FeatureManager.GetFeature(2042) as Pritatro.MackinawCPS.CoreFeatures.Buttons.ButtonsRecset;
            // Each missing feature ends the method at its own check. The O3 and KMA writes happen
            // before the O7 lookup, so an absent O7 feature still leaves those two tables synced.
            if (trunkingConvSystemRecordSet == null)
            {
                return;
            }
            // This is the same source table as in AssignValuesFromTrkCnvSystemsToRadioErgo. The
            // as-cast result is not checked before row 0 is read below.
            var trunkingConvSystemRecset 
                = trunkingConvSystemRecordSet[0][10089].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset;

            // 02.Data Tab
            var O3ControlHeadRecordSet = ((ControlHeadO3Recset)FeatureManager.GetFeature(2127));
            if (O3ControlHeadRecordSet == null)
            {
                return;
            }
            var O3ControlHeadRecset = O3ControlHeadRecordSet[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset;


            // 03.Data Tab
            var keyPadMicRecordSet = ((KeypadMicAndAccessoriesRecset)FeatureManager.GetFeature(2128));
            if (keyPadMicRecordSet == null)
            {
                return;
            }
            var keyPadMicRecSet = keyPadMicRecordSet[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;

            // Only row 0 of each table is read or written.
            var trkConvRecord = trunkingConvSystemRecset[0][10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection;
            var O3DatatButtonRecord = O3ControlHeadRecset[0][10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
            var keypadMicRecord = keyPadMicRecSet[0][10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;

            // Conventional goes to the O3 and KMA conventional fields, and trunking to the
            // trunking fields, exactly as in AssignValuesFromTrkCnvSystemsToRadioErgo.
            O3DatatButtonRecord.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.SetValue(trkConvRecord.BtnConventionalButtonDatatButtonFeature_A22610.Value);
            O3DatatButtonRecord.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.SetValue(trkConvRecord.BtnTrunkingButtonDatatButtonFeature_A22608.Value);
            keypadMicRecord.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.SetValue(trkConvRecord.BtnConventionalButtonDatatButtonFeature_A22610.Value);
            keypadMicRecord.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.SetValue(trkConvRecord.BtnTrunkingButtonDatatButtonFeature_A22608.Value);



            // 03.Data Tab 07
            var O7ControlRecordSet = ((ControlHeadO7Recset)FeatureManager.GetFeature(4114));
            // This check comes after the three writes above, so it can only skip the O7 copy.
            if (O7ControlRecordSet == null)
            {
                return;
            }
            // Row 0, section 10713, of the O7 data-button table at node 10717 receives both
            // values.
            var trkConvRecordHD = ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset)O7ControlRecordSet[0][10717].EmbeddedRecset)[0][10713] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection;


            // O7 keeps conventional and trunking data-button features in separate fields, filled
            // from the same two source values.
            trkConvRecordHD.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.SetValue(trkConvRecord.BtnConventionalButtonDatatButtonFeature_A22610.Value);
            trkConvRecordHD.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.SetValue(trkConvRecord.BtnTrunkingButtonDatatButtonFeature_A22608.Value);
        }
        #endregion

        #region 01/03/04/05/09 Control head navigation fix up
        /// <summary>
        /// Syncs O2, O3, O7, O5 and O9 NavigationControls
        /// </summary>
        public static void SyncO2O3O7O5O9NavigationControls()
        {
            // These two BCOs identify the up and down key rows in the shepherd table. Up feeds the
            // first row of each navigation table and down feeds the second.
            int O7UpKeyBCO = 135;
            int O7DownKeyBCO = 136;

            // Without the shepherd feature nothing is synced. The seven head features fetched
            // below are not null-checked.
            var shepherdsRecset = (ShepherdsRecset)FeatureManager.GetFeature(2013);

            if(shepherdsRecset != null)
            {
                var shepherdsButtons = (SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset)((ShepherdsRecord)shepherdsRecset[0])[10031].EmbeddedRecset;

                // Every shepherd non-programmable row is checked, and rows with other BCOs are
                // ignored. If two rows share BCO 135 or 136, the later row's feature is the one
                // that remains.
                foreach (IAcpFeatureNode shepherds in shepherdsButtons)
                {
                    int bco = ((SignalIndependentProductIndependentNonProgrammableButtonListInnerSection)shepherds[10032]).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value;
                    // Only the up and down key rows drive the copies below.
                    if (bco == O7UpKeyBCO || bco == O7DownKeyBCO)
                    {
                        // newValue is the feature copied into the matching row of every navigation
                        // table.
                        int newValue = ((SignalIndependentProductIndependentNonProgrammableButtonListInnerSection)shepherds[10032]).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value;

                        // O2NavigationControls
                        var o2NavigationControls = (O2NavigationControlsTableInnerRecset)((O2ControlHeadMFKRecord)((ControlHeadO2Recset)FeatureManager.GetFeature(4115))[0])[10722].EmbeddedRecset;
                        // row counts from 1, so row 1 is the first table row and row 2 the second.
                        int row = 0;
                        foreach (var o2 in o2NavigationControls)
                        {
                            row++;
                            // && binds tighter than ||, so this reads (up key and first row) or
                            // (down key and second row). Example: BCO 136 with feature 144 → only
                            // the second row is considered, and it is set to 144 if it differs.
                            if((bco == O7UpKeyBCO && row == 1) || bco == O7DownKeyBCO && row == 2)
                            {
                                // Writing only on a difference avoids SetValue calls for rows that
                                // already hold the value.
                                if (((O2NavigationControlsTableInnerSection)((O2NavigationControlsTableInner)o2)[10725]).RadErgoControlO2UpDownButton_A41278.Value != newValue)
                                {
                                    ((O2NavigationControlsTableInnerSection)((O2NavigationControlsTableInner)o2)[10725]).RadErgoControlO2UpDownButton_A41278.SetValue(newValue);
                                }
                            }
                        }

                        // O3NavigationControls
                        var o3NavigationControls = (O3NavigationControlsTableInnerRecset)((O3ControlHeadRecord)((ControlHeadO3Recset)FeatureManager.GetFeature(2127))[0])[10732].EmbeddedRecset;
                        // The O3 table (feature 2127, node 10732) follows the same row rule.
                        row = 0;
                        foreach (var o3 in o3NavigationControls)
                        {
                            row++;
                            if ((bco == O7UpKeyBCO && row == 1) || bco == O7DownKeyBCO && row == 2)
                            {
                                if (((O3NavigationControlsTableInnerSection)((O3NavigationControlsTableInner)o3)[10733]).RadErgoControlO3NaviControlFeature_A41375.Value != newValue)
                                {
                                    ((O3NavigationControlsTableInnerSection)((O3NavigationControlsTableInner)o3)[10733]).RadErgoControlO3NaviControlFeature_A41375.SetValue(newValue);
                                }
                            }
                        }

                        // O7NavigationControls
                        var o7NavigationControls = (O7NavigationControlsTableInnerRecset)((O7ControlHeadMFKRecord)((ControlHeadO7Recset)FeatureManager.GetFeature(4114))[0])[10727].EmbeddedRecset;
                        // The O7 table (feature 4114, node 10727) follows the same row rule.
                        row = 0;
                        foreach (var o7 in o7NavigationControls)
                        {
                            row++;
                            if ((bco == O7UpKeyBCO && row == 1) || bco == O7DownKeyBCO && row == 2)
                            {
                                if (((O7NavigationControlsTableInnerSection)((O7NavigationControlsTableInner)o7)[10728]).RadErgoControlO7UpDownButton_A41293.Value != newValue)
                                {
                                    ((O7NavigationControlsTableInnerSection)((O7NavigationControlsTableInner)o7)[10728]).RadErgoControlO7UpDownButton_A41293.SetValue(newValue);
                                }
                            }
                        }

                        // O5NavigationControls
                        var o5NavigationControls = (O5NavigationControlsTableInnerRecset)((O5CONTROLHEADRecord)((ControlHeadO5Recset)FeatureManager.GetFeature(2130))[0])[10735].EmbeddedRecset;
                        // The O5 table (feature 2130, node 10735) follows the same row rule.
                        row = 0;
                        foreach (var o5 in o5NavigationControls)
                        {
                            row++;
                            if ((bco == O7UpKeyBCO && row == 1) || bco == O7DownKeyBCO && row == 2)
                            {
                                if (((O5NavigationControlsTableInnerSection)((O5NavigationControlsTableInner)o5)[10736]).RadErgoControlO5NaviControlFeature_A41379.Value != newValue)
                                {
                                    ((O5NavigationControlsTableInnerSection)((O5NavigationControlsTableInner)o5)[10736]).RadErgoControlO5NaviControlFeature_A41379.SetValue(newValue);
                                }
                            }
                        }

                        // KMANavigationControls
                        var kmaNavigationControls = (KMANavigationControlsTableInnerRecset)((KeypadMicAndAccessories)((KeypadMicAndAccessoriesRecset)FeatureManager.GetFeature(2128))[0])[10753].EmbeddedRecset;
                        // The keypad-mic navigation table (feature 2128, node 10753) is also
                        // updated, so the method name lists only some of the seven tables it
                        // touches.
                        row = 0;
                        foreach (var kma in kmaNavigationControls)
                        {
                            row++;
                            if ((bco == O7UpKeyBCO && row == 1) || bco == O7DownKeyBCO && row == 2)
                            {
                                if (((KMANavigationControlsTableInnerSection)((KMANavigationControlsTableInner)kma)[10754]).RadErgoControlKMAUpDownButton_41760.Value != newValue)
                                {
                                    ((KMANavigationControlsTableInnerSection)((KMANavigationControlsTableInner)kma)[10754]).RadErgoControlKMAUpDownButton_41760.SetValue(newValue);
                                }
                            }
                        }

                        // O9NavigationControls
                        var o9NavigationControls = (O9NavigationControlsTableInnerRecset)((ControlHeadO9Recset)FeatureManager.GetFeature(4003))[0][10731].EmbeddedRecset;
                        // The O9 table (feature 4003, node 10731) follows the same row rule.
                        row = 0;
                        foreach (var o9 in o9NavigationControls)
                        {
                            row++;
                            if ((bco == O7UpKeyBCO && row == 1) || bco == O7DownKeyBCO && row == 2)
                            {
                                if (((O9NavigationControlsTableInnerSection)((O9NavigationControlsTableInner)o9)[10734]).RadErgoControlO9NaviControlFeature_A41371.Value != newValue)
                                {
                                    ((O9NavigationControlsTableInnerSection)((O9NavigationControlsTableInner)o9)[10734]).RadErgoControlO9NaviControlFeature_A41371.SetValue(newValue);
                                }
                            }
                        }

                        // E5NavigationControls
                        var e5NavigationControls = (E5NavigationControlsTableInnerRecset)((ControlHeadE5Recset)FeatureManager.GetFeature(4236))[0][10896].EmbeddedRecset;
                        // The E5 table (feature 4236, node 10896) is the last of the seven tables
                        // written for each matching shepherd row.
                        row = 0;
                        foreach (var e5 in e5NavigationControls)
                        {
                            row++;
                            if ((bco == O7UpKeyBCO && row == 1) || bco == O7DownKeyBCO && row == 2)
                            {
                                if (((E5NavigationControlsTableInnerSection)((E5NavigationControlsTableInner)e5)[10897]).RadErgoControlE5UpDownButton_43752.Value != newValue)
                                {
                                    ((E5NavigationControlsTableInnerSection)((E5NavigationControlsTableInner)e5)[10897]).RadErgoControlE5UpDownButton_43752.SetValue(newValue);
                                }
                            }
                        }

                    }
                }
            }
        }

        #endregion

        #region O9 ACBCO
        /// <summary>
        /// Finds the first O9 consolidated-action BCO row whose BCO is 134 and passes its index
        /// field to SyncO9ACBCODataButtonIndexToOtherDataButtonIndex. If there is no such row,
        /// nothing is synced.
        /// </summary>
        public static void ConsolidatedActionBCOTableInit()
        {
            ControlHeadO9Recset o9Feature = (ControlHeadO9Recset)FeatureManager.GetFeature(
                4003);

            if (o9Feature != null)
            {
                // Get O9 consolidated action BCO table
                ConsolidatedActionBCOListInnerRecset o9ConsolidateActionBCORecset = (ConsolidatedActionBCOListInnerRecset)o9Feature[0][10622].EmbeddedRecset;

                // A missing table at node 10622 skips the search.
                if (o9ConsolidateActionBCORecset != null)
                {
                    foreach (FeatureNode item in o9ConsolidateActionBCORecset)
                    {
                        // SetALLOFFRecord4PursuitButton looks for the same BCO 134 in this table.
                        if (134 == ((ConsolidatedActionBCOListInnerSection)((IAcpFeatureNode)item)[10623]).RadErgoControlO9ACBCOListBco_A36666.Value)
                        {
                            // The index field itself is passed, so the target tables receive its
                            // current value.
                            SyncO9ACBCODataButtonIndexToOtherDataButtonIndex(((ConsolidatedActionBCOListInnerSection)((IAcpFeatureNode)item)[10623]).RadErgoControlO9ACBCOListIndex_A36668);
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Sync the Conventional Data button and Trunking Data button index to O9 ACBCO list.
        /// </summary>
        internal static void SyncO9ACBCODataButtonIndexToOtherDataButtonIndex(AcpListField srcField)
        {
            // Each of the four target tables (KMA, O3, O7, O9) is looked up on its own and stays
            // null when its feature is absent. Any missing head is simply skipped below.
            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kmaDatabuttonRecset = null;
            KeypadMicAndAccessoriesRecset kmaRecset = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if(kmaRecset!= null)
            {
                kmaDatabuttonRecset = kmaRecset[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset; 
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset o3DatabuttonRecset = null;
            ControlHeadO3Recset o3Recset = FeatureManager.GetFeature(2127) as ControlHeadO3Recset;
            if(o3Recset!= null)
            {
                o3DatabuttonRecset = o3Recset[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset;
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset o7DatabuttonRecset = null;
            ControlHeadO7Recset o7Recset = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if(o7Recset!= null)
            {
                o7DatabuttonRecset = o7Recset[0][10717].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset;
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset o9DatabuttonRecset = null;
            ControlHeadO9Recset o9Recset = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if(o9Recset!= null)
            {
                o9DatabuttonRecset = o9Recset[0][10611].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset;
            }

            #region Set the Trunking and Conventional Data button index values for the KMA table.

            // Every KMA data-button row has both its conventional and its trunking index set from
            // the one source field.
            if(kmaDatabuttonRecset!= null)
            {
                foreach (FeatureNode src in kmaDatabuttonRecset)
                {
                    // The raw Values are compared, but the display form UIValue is what gets
                    // copied. The comparison only decides whether a write happens.
                    if (srcField.Value != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)((IAcpFeatureNode)src)[10209]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value)
                    {
                        ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)((IAcpFeatureNode)src)[10209]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.UIValue =
                            srcField.UIValue;
                    }

                    if (srcField.Value != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)((IAcpFeatureNode)src)[10209]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value)
                    {
                        ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)((IAcpFeatureNode)src)[10209]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.UIValue =
                            srcField.UIValue;
                    }
                }
            }
            #endregion



            #region Set the Trunking and Conventional Data button index values for the O3 table.

            // O3 rows receive the same treatment through section 10212.
            if(o3DatabuttonRecset!= null)
            {
                foreach (FeatureNode src in o3DatabuttonRecset)
                {
                    if (srcField.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)((IAcpFeatureNode)src)[10212]).CHO3DataButtonConvIndex_A41419.Value)
                    {
                        ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)((IAcpFeatureNode)src)[10212]).CHO3DataButtonConvIndex_A41419.UIValue =
                            srcField.UIValue;
                    }

                    if (srcField.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)((IAcpFeatureNode)src)[10212]).CHO3DataButtonTrkIndex_A41420.Value)
                    {
                        ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)((IAcpFeatureNode)src)[10212]).CHO3DataButtonTrkIndex_A41420.UIValue =
                            srcField.UIValue;
                    }
                }
            }
            #endregion


            #region Set the Trunking and Conventional Data button index values for the O7 table.
            // O7 rows receive the same treatment through section 10713.
            if(o7DatabuttonRecset!= null)
            {
                foreach (FeatureNode src in o7DatabuttonRecset)
                {
                    if (srcField.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)((IAcpFeatureNode)src)[10713]).CHO7DataButtonConvIndex_A41417.Value)
                    {
                        ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)((IAcpFeatureNode)src)[10713]).CHO7DataButtonConvIndex_A41417.UIValue =
                            srcField.UIValue;
                    }

                    if (srcField.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)((IAcpFeatureNode)src)[10713]).CHO7DataButtonTrkIndex_A41418.Value)
                    {
                        ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)((IAcpFeatureNode)src)[10713]).CHO7DataButtonTrkIndex_A41418.UIValue =
                            srcField.UIValue;
                    }
                }
            }
            #endregion



            #region Set the Trunking and Conventional Data button index values for the O9 table.
            // O9 rows receive the same treatment through section 10608, so all four tables end up
            // with the source index in both fields.
            if(o9DatabuttonRecset!= null)
            {
                foreach (FeatureNode src in o9DatabuttonRecset)
                {
                    if (srcField.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection)((IAcpFeatureNode)src)[10608]).CHO9DataButtonConvIndex_A41414.Value)
                    {
                        ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection)((IAcpFeatureNode)src)[10608]).CHO9DataButtonConvIndex_A41414.UIValue =
                            srcField.UIValue;
                    }

                    if (srcField.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection)((IAcpFeatureNode)src)[10608]).CHO9DataButtonTrkIndex_A41416.Value)
                    {
                        ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection)((IAcpFeatureNode)src)[10608]).CHO9DataButtonTrkIndex_A41416.UIValue =
                            srcField.UIValue;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Pads the smart key fob table to six rows. Only when it had to pad does it give each row
        /// a name, conventional and trunking BCOs from the LOV string tables, and conventional and
        /// trunking features. The model number and two labtool flags can replace the features of
        /// rows 2 and 3.
        /// </summary>
        public static void SmartKeyFobTableInit(string myModelNumber)
        {
            SmartKeyFobRecset smartkeyfobRecset = (SmartKeyFobRecset)FeatureManager.GetFeature(4130);
            // Needs the fob feature with at least one record.
            if (smartkeyfobRecset != null && smartkeyfobRecset.Count > 0)
            {
                SmartKeyFobButtonTableInnerRecset smartkeyfobTableRecset = (SmartKeyFobButtonTableInnerRecset)((SmartKeyFobRecord)smartkeyfobRecset[0])[10747].EmbeddedRecset;
                // Short tables are padded to six rows. A null table, or one that already has six
                // or more rows, ends the routine, so the seeding below only ever follows padding.
                if (smartkeyfobTableRecset != null && smartkeyfobTableRecset.Count < 6)
                {
                    while (smartkeyfobTableRecset.Count < 6)
                    {
                        smartkeyfobTableRecset.AddRecord(smartkeyfobTableRecset.CreateDefaultRecord());
                    }
                }
                else
                {
                    return;
                }

                // One name per fob row, in row order 0–5.
                string[] names = new string[] { CommonResources.MTFResources.Lock_up, 
                    CommonResources.MTFResources.Lock_down, 
                    CommonResources.MTFResources.Unlock_up, 
                    CommonResources.MTFResources.Unlock_down,
                    CommonResources.MTFResources.Unlock_trunk,
                    CommonResources.AcgResources.ID_ALARM};

                // Default feature per row. The trunking array starts with the same six values.
                int[] cnvButtonFeatures = new int[] { 87, 88, 64, 65, 211, 35 };
                
                int[] trkButtonFeatures = new int[] { 87, 88, 64, 65, 211, 35 };
                // Record 0 of feature 2049 supplies the labtool flags read next.
                var labtool = ((RadioInformation)FeatureManager.GetFeature(2049)[0]).Labtool;

                bool showDisplay = labtool.RadInfoLabtoolFrontDisplayFullKeypad_A23985.Value;
                bool enhancedZoneBank = labtool.RadInfoLabtoolQA01768EnhancedZoneBank_A37209.Value;

                // && binds tighter than ||, so showDisplay only applies to the last model number.
                // The other seven match on the model alone. myModelNumber must not be null, since
                // Equals is called on it.
                if (myModelNumber.Equals("H99QDD9PW5AN") || // portable, UHF, Densepack
                    myModelNumber.Equals("H99KGD9PW5AN") || // portable, UHF
                    myModelNumber.Equals("H99UCD9PW5AN") || // portable, UHF0, Dual Display
                    myModelNumber.Equals("H98UCD9PW5AN") || // portable, VHF, Dual Display
                    myModelNumber.Equals("H98QDD9PW5AN") || // portable, VHF, Densepack
                    myModelNumber.Equals("H98SDD9PW5AN") || // portable, VHF, 4 ch or less
                    myModelNumber.Equals("H98KGD9PW5AN") || //Portable VHF
                    myModelNumber.Equals("H49TGD9PW1AN") && !showDisplay) // portable VHF , No Display
                {
                    // With enhanced zone bank off, rows 2 and 3 get 35 instead of 64 and 65. Rows
                    // 0, 1, 4 and 5 are written with the values they already had.
                    if (!enhancedZoneBank)
                    {
                        cnvButtonFeatures[0] = 87;
                        cnvButtonFeatures[1] = 88;
                        cnvButtonFeatures[2] = 35;
                        cnvButtonFeatures[3] = 35;
                        cnvButtonFeatures[4] = 211;
                        cnvButtonFeatures[5] = 35;

                        trkButtonFeatures[0] = 87;
                        trkButtonFeatures[1] = 88;
                        trkButtonFeatures[2] = 35;
                        trkButtonFeatures[3] = 35;
                        trkButtonFeatures[4] = 211;
                        trkButtonFeatures[5] = 35;
                    }
                }


                // All six rows are overwritten, including any that existed before padding.
                for (int rowIndex = 0; rowIndex < 6; rowIndex++)
                {
                    var fobrow = ((SmartKeyFobButtonTableInner)smartkeyfobTableRecset[rowIndex]).SmartKeyFobButtonTableInnerSection;
                    fobrow.RadErgoCfgFobButtonName_A41573.SetValue(names[rowIndex]);
                    // BCOs come from the LOV string arrays by row index, so those arrays need at
                    // least six entries.
                    fobrow.RadErgoCfgFobConventionalBCO_A41577.SetValue(Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.LOVs.indexRadErgoCfgFobConventionalBCO_A41577LovStrs[rowIndex]);
                    fobrow.RadErgoCfgFobTrunkingBCO_A41578.SetValue(Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.LOVs.indexRadErgoCfgFobTrunkingBCO_A41578LovStrs[rowIndex]);
                    fobrow.RadErgoCfgFobConventionalFeature_A41574.SetValue(cnvButtonFeatures[rowIndex]);
                    fobrow.RadErgoCfgFobTrunkingFeature_A41575.SetValue(trkButtonFeatures[rowIndex]);
                }
            }
        }

        /// <summary>
        /// Pads the keypad button table to twelve rows. If any row was added, it writes the twelve
        /// key names and their BCOs from the LOV table into every row. With isDocumentOperation
        /// set, it also repairs record references on each row it appends.
        /// </summary>
        public static void KeypadRecsetAndTableInit(bool isDocumentOperation = false)
        {
            #region Keypad(id:4109) fixup
            IAcpRecordset keypadFeature = FeatureManager.GetFeature(4109);
            if(keypadFeature!= null)
            {
                bool needProgress = false;
                // The embedded table is cast directly and is not null-checked before Count is
                // read.
                KeypadButtonInnerRecset keyopadRecord = (KeypadButtonInnerRecset)((KeypadRecset)keypadFeature)[0][10710].EmbeddedRecset;
                
                // Padding is recorded before the loop so the naming step below knows whether to
                // run.
                if (keyopadRecord.Count < 12)
                {
                    needProgress = true;
                }

                while (keyopadRecord.Count < 12)
                {
                    keyopadRecord.AddRecord(keyopadRecord.CreateDefaultRecord());

                    // References are repaired on each appended row right after it is added, and
                    // before the next one is created.
                    if(isDocumentOperation)
                    {
                        ((IAcpConstraints)keyopadRecord[keyopadRecord.Count - 1]).RepairRecRefs();
                    }
                }

                // When padding happened, all twelve rows are renamed, not just the new ones.
                // Example: 5 existing rows → 7 appended, then rows 0–11 all get names and BCOs.
                if(needProgress)
                {
                    string[] names = new string[] { CommonResources.AcgResources.ID_ZERO0,
                    CommonResources.MTFResources.One1_Id,
                    CommonResources.MTFResources.Two2_Id,
                    CommonResources.MTFResources.Three3_Id,
                    CommonResources.MTFResources.Four4_Id,
                    CommonResources.MTFResources.Five5_Id,
                    CommonResources.MTFResources.Six6_Id,
                    CommonResources.MTFResources.Seven7_Id,
                    CommonResources.MTFResources.Eight8_Id,
                    CommonResources.MTFResources.Nine9_Id,
                    CommonResources.MTFResources.Star_Id,
                    CommonResources.MTFResources.PoundHash_Id};

                    // names and the LOV array are read by the same index, so row i gets the i-th
                    // name and the i-th BCO string.
                    for (int i = 0; i < 12; i++)
                    {
                        ((KeypadButtonInner)keyopadRecord[i]).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069.SetValue(names[i]);
                        ((KeypadButtonInner)keyopadRecord[i]).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadBCO_A41070.SetValue(
                            Pritatro.MackinawCPS.CoreFeatures.Keypad.LOVs.indexRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs[i]);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// On mobile codeplugs, pads the O9, lightbar and shepherd tables to fixed row counts and
        /// seeds BCOs, names and features into the tables that had to grow. The result is true only
        /// when the general lightbar pattern table gained rows in its first padding block.
        /// </summary>
        public static bool O9TableInit()
        {
            // Only the GeneralLightbarPattern padding sets this flag. Padding of any other table
            // does not.
            bool isChanged = false;

            // Portable codeplugs return false at once.
            if (!ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                return isChanged;
            }

            #region LightBar Pattern
            // CFG_GENERAL_LIGHTBAR_PATTERN
            IAcpRecordset lightbarRecSet = FeatureManager.GetFeature(2045);
            if(lightbarRecSet!= null)
            {
                // The relock timer table at node 10606 is padded to three default rows. Nothing is
                // seeded, and isChanged is not affected.
                var relockTimerInnerRecSet = (RelockTimerInnerRecset)lightbarRecSet[0][10606].EmbeddedRecset;
                if (relockTimerInnerRecSet != null)
                {
                    while (relockTimerInnerRecSet.Count < 3)
                    {
                        relockTimerInnerRecSet.AddRecord(relockTimerInnerRecSet.CreateDefaultRecord());
                    }
                }
            }
            

            // o9Feature is shared by the bottom, directional, relay and siren blocks below.
            ControlHeadO9Recset o9Feature = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
            #endregion

            #region Bottom(function BCO)
            if (o9Feature != null)
            { 
                //  CFG_CONTROLHEAD_MAINTAINNECK_BBCONSOLEBOTTOMBCOLIST  ---> ControlHeads MO Bottom: BCO support
                var o9FunctionBco = (BottomFunctionButtonBCOListInnerRecset)o9Feature[0][10628].EmbeddedRecset;

                // Node 10628 is the bottom function BCO list that SyncE5BottomButton searches.
                if (o9FunctionBco != null)
                {
                    bool needProgress = false;
                    // Padding to six rows also records that seeding is needed.
                    while (o9FunctionBco.Count < 6)
                    {
                        o9FunctionBco.AddRecord(o9FunctionBco.CreateDefaultRecord());
                        needProgress = true;
                    }

                    // Rows are seeded only when the table grew, so a full table keeps user edits.
                    if(needProgress)
                    {
                        // NUMERIC KEYPAD
                        (((BottomFunctionButtonBCOListInner)o9FunctionBco[0]).BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonBCO_A36827).Value = 165;
                        // M5_EMERGENCY
                        (((BottomFunctionButtonBCOListInner)o9FunctionBco[1]).BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonBCO_A36827).Value = 166;
                        // ID AND VOLUME
                        (((BottomFunctionButtonBCOListInner)o9FunctionBco[2]).BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonBCO_A36827).Value = 167;
                        // CONVENTIONAL MODE
                        (((BottomFunctionButtonBCOListInner)o9FunctionBco[3]).BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonBCO_A36827).Value = 168;
                        // TRUNKING MODE
                        (((BottomFunctionButtonBCOListInner)o9FunctionBco[4]).BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonBCO_A36827).Value = 169;
                        // No BCO
                        var no_bco_bcolist = ((BottomFunctionButtonBCOListInner)o9FunctionBco[5]).BottomFunctionButtonBCOListInnerSection;
                        // Row 5 gets BCO 10 and feature 205. Rows 0–4 get only BCOs 165–169 and
                        // keep their default features.
                        no_bco_bcolist.CHO9BottomFunctionButtonBCO_A36827.Value = 10;
                        no_bco_bcolist.CHO9BottomFunctionButtonFeature_A36826.Value = 205;
                    }
                }

                // CFG_CONTROLHEAD_MAINTAINNECK_BBCONSOLEBOTTOMPROGRAMMABLELIST ---> ControlHeads MO Bottom:  Programmable Row Setup
                var o9FunctionProgram = (BottomFunctionProgrammableButtonInnerRecset)o9Feature[0][10618].EmbeddedRecset;

                // Node 10618 is the bottom programmable-row table, padded to five rows.
                if(o9FunctionProgram!= null)
                {
                    bool needProgress = false;
                    while (o9FunctionProgram.Count < 5)
                    {
                        o9FunctionProgram.AddRecord(o9FunctionProgram.CreateDefaultRecord());
                        needProgress = true;
                    }

                    // Each of programmable rows 0–4 gets BCOs 165–169, the P1–P5 name, and the
                    // feature of the BCO row at the same position. The BCO block above must
                    // therefore have run first.
                    if(needProgress)
                    {
                        // B1
                        var o9FunctionProgram1 = ((BottomFunctionProgrammableButtonInner)o9FunctionProgram[0]).BottomFunctionProgrammableButtonInnerSection;
                        // o9FunctionBco is read here without its own null check, relying on the
                        // table fetched in the block above.
                        var o9FunctionBco1 = ((BottomFunctionButtonBCOListInner)o9FunctionBco[0]).BottomFunctionButtonBCOListInnerSection;
                        o9FunctionProgram1.CHO9BottomFunctionButtonBCO_A36660.Value = 165;
                        o9FunctionProgram1.CHO9BottomFunctionButtonName_A36657.Value = CommonResources.AcgResources.ID_P1;
                        o9FunctionProgram1.CHO9BottomFunctionButtonFeature_A36664.SetValue(o9FunctionBco1.CHO9BottomFunctionButtonFeature_A36826.Value);
                        //B2
                        var o9FunctionProgram2 = ((BottomFunctionProgrammableButtonInner)o9FunctionProgram[1]).BottomFunctionProgrammableButtonInnerSection;
                        var o9FunctionBco2 = ((BottomFunctionButtonBCOListInner)o9FunctionBco[1]).BottomFunctionButtonBCOListInnerSection;
                        o9FunctionProgram2.CHO9BottomFunctionButtonBCO_A36660.Value = 166;
                        o9FunctionProgram2.CHO9BottomFunctionButtonName_A36657.Value = CommonResources.AppResources.P2_Id;
                        o9FunctionProgram2.CHO9BottomFunctionButtonFeature_A36664.SetValue(o9FunctionBco2.CHO9BottomFunctionButtonFeature_A36826.Value);

                        // B3
                        var o9FunctionProgram3 = ((BottomFunctionProgrammableButtonInner)o9FunctionProgram[2]).BottomFunctionProgrammableButtonInnerSection;
                        var o9FunctionBco3 = ((BottomFunctionButtonBCOListInner)o9FunctionBco[2]).BottomFunctionButtonBCOListInnerSection;
                        o9FunctionProgram3.CHO9BottomFunctionButtonBCO_A36660.Value = 167;
                        o9FunctionProgram3.CHO9BottomFunctionButtonName_A36657.Value = CommonResources.AppResources.P3_Id;
                        o9FunctionProgram3.CHO9BottomFunctionButtonFeature_A36664.SetValue(o9FunctionBco3.CHO9BottomFunctionButtonFeature_A36826.Value);

                        //B4
                        var o9FunctionProgram4 = ((BottomFunctionProgrammableButtonInner)o9FunctionProgram[3]).BottomFunctionProgrammableButtonInnerSection;
                        var o9FunctionBco4 = ((BottomFunctionButtonBCOListInner)o9FunctionBco[3]).BottomFunctionButtonBCOListInnerSection;
                        o9FunctionProgram4.CHO9BottomFunctionButtonBCO_A36660.Value = 168;
                        o9FunctionProgram4.CHO9BottomFunctionButtonName_A36657.Value = CommonResources.AppResources.P4_Id;
                        o9FunctionProgram4.CHO9BottomFunctionButtonFeature_A36664.SetValue(o9FunctionBco4.CHO9BottomFunctionButtonFeature_A36826.Value);

                        // B5
                        var o9FunctionProgram5 = ((BottomFunctionProgrammableButtonInner)o9FunctionProgram[4]).BottomFunctionProgrammableButtonInnerSection;
                        var o9FunctionBco5 = ((BottomFunctionButtonBCOListInner)o9FunctionBco[4]).BottomFunctionButtonBCOListInnerSection;
                        o9FunctionProgram5.CHO9BottomFunctionButtonBCO_A36660.Value = 169;
                        o9FunctionProgram5.CHO9BottomFunctionButtonName_A36657.Value = CommonResources.AppResources.P5_Id;
                        o9FunctionProgram5.CHO9BottomFunctionButtonFeature_A36664.SetValue(o9FunctionBco5.CHO9BottomFunctionButtonFeature_A36826.Value);
                    }
                }
            }
            #endregion


            #region GeneralLightbarPattern

            // 3.3	CFG_GENERAL_LIGHTBAR_PATTERN ---> LightBar Pattern
            if (lightbarRecSet != null)
            {
                var lightbarPatternInnerRecSet = (GeneralLightbarPatternInnerRecset)lightbarRecSet[0][10604].EmbeddedRecset;
                // First padding of the general lightbar pattern table at node 10604. This is the
                // only padding that sets isChanged.
                if (lightbarPatternInnerRecSet !=  null && lightbarPatternInnerRecSet.Count < 3)
                {
                    while (lightbarPatternInnerRecSet.Count < 3)
                    {
                        lightbarPatternInnerRecSet.AddRecord(lightbarPatternInnerRecSet.CreateDefaultRecord());
                        // Set on every appended row, so any growth makes the method return true.
                        isChanged = true;
                    }
                }
            }
            #endregion

            #region DirectionalButtonsList

            // 3.4  CFG_CONTROLHEAD_MAINTAINNECK_DIRECTIONALLIGHTSLIST -> Directional Buttons
            if(o9Feature!= null)
            {
                // Node 10609 is the directional-button table that O9DirectionalButtonsFixup and
                // AddO9DefaultDirLightBar index as rows 0–2.
                var o9DirectionalButtonsList = (DirectionalButtonsListInnerRecset)o9Feature[0][10609].EmbeddedRecset;
                if (o9DirectionalButtonsList != null)
                {
                    bool needProgress = false;
                    while (o9DirectionalButtonsList.Count < 3)
                    {
                        o9DirectionalButtonsList.AddRecord(o9DirectionalButtonsList.CreateDefaultRecord());
                        needProgress = true;
                    }

                    if(needProgress)
                    {
                        // TopCenter
                        var directionalButtonListInner1 = ((DirectionalButtonsListInner)o9DirectionalButtonsList[0]).DirectionalButtonsListInnerSection;
                        // Rows 0–2 get BCOs 118, 120 and 119. The relay pattern list below gets
                        // the same BCOs in the same order, and DualRadioO9NodeFixup matches rows
                        // across the two lists on these values.
                        directionalButtonListInner1.RadErgCtrlHeadO9DirLightBarBCO_A36559.Value = 118;
                        directionalButtonListInner1.RadErgCtrlHeadO9DirLightBarName_A36558.Value = CommonResources.AppResources.Top_Center;

                        // Left
                        var directionalButtonListInner2 = ((DirectionalButtonsListInner)o9DirectionalButtonsList[1]).DirectionalButtonsListInnerSection;
                        directionalButtonListInner2.RadErgCtrlHeadO9DirLightBarBCO_A36559.Value = 120;
                        directionalButtonListInner2.RadErgCtrlHeadO9DirLightBarName_A36558.Value = CommonResources.AppResources.Left_Id;

                        // Right
                        var directionalButtonListInner3 = ((DirectionalButtonsListInner)o9DirectionalButtonsList[2]).DirectionalButtonsListInnerSection;
                        directionalButtonListInner3.RadErgCtrlHeadO9DirLightBarBCO_A36559.Value = 119;
                        directionalButtonListInner3.RadErgCtrlHeadO9DirLightBarName_A36558.Value = CommonResources.AppResources.Right_ID;
                    }
                }
            }
            #endregion

            #region RelayPatternBCOList

            // 3.5  CFG_CONTROLHEAD_MAINTAINNECK_RELAYPATTERNBCOLIST --> Directional Button(B1/B2/B3 LightBar)
            if(o9Feature!= null)
            {
                // Node 10620 is the relay pattern BCO list that SetKeypadIndexDefaultValue and
                // DualRadioO9NodeFixup walk.
                var o9RelayPatternBCOlist = (RelayPatternBCOListListInnerRecset)o9Feature[0][10620].EmbeddedRecset;
                if(o9RelayPatternBCOlist!= null)
                {
                    bool needProgress = false;
                    while (o9RelayPatternBCOlist.Count < 3)
                    {
                        o9RelayPatternBCOlist.AddRecord(o9RelayPatternBCOlist.CreateDefaultRecord());
                        needProgress = true;
                    }

                    // Seeded only when rows were appended.
                    if (needProgress)
                    {
                        // 3.5.1  Directional LightBar B1(TopCenter)
                        ((RelayPatternBCOListListInner)o9RelayPatternBCOlist[0])
                            .RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value = 118;

                        // 3.5.1  Directional LightBar B2(Left)
                        ((RelayPatternBCOListListInner)o9RelayPatternBCOlist[1])
                            .RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value = 120;

                        // 3.5.1  Directional LightBar B3(Right)
                        ((RelayPatternBCOListListInner)o9RelayPatternBCOlist[2])
                            .RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value = 119;
                    }
                }
            }
            #endregion

            #region O9(Siren)
            // 3.6  SIREN/HANDSET --> Siren Speaker
            var shepherdsRecset = (ShepherdsRecset)FeatureManager.GetFeature(2013);

            // The shepherd tables below are padded even when the O9 feature is missing. Only the
            // PA siren block depends on o9Feature.
            if (shepherdsRecset != null)
            {
                // 3.6.1 CFG_GLOBAL_SHEPHERD_VALUES - CHEP shepherd 
                var globalShepherdInnerRecSet = (GlobalShepherdListInnerRecset)((ShepherdsRecord)shepherdsRecset[0])[10033].EmbeddedRecset;
                if(globalShepherdInnerRecSet!= null)
                {
                    // The global, conventional and trunking shepherd tables are padded to 10, 4
                    // and 4 default rows, with no values seeded.
                    while (globalShepherdInnerRecSet.Count < 10)
                    {
                        globalShepherdInnerRecSet.AddRecord(globalShepherdInnerRecSet.CreateDefaultRecord());
                    }
                }
                // 3.6.1 CFG_CONVENTIONAL_SHEPHERD_VALUES
                var conventionalShepherdInnerRecSet = (ConventionalShepherdListInnerRecset)((ShepherdsRecord)shepherdsRecset[0])[10035].EmbeddedRecset;
                if(conventionalShepherdInnerRecSet!= null)
                {
                    while (conventionalShepherdInnerRecSet.Count < 4)
                    {
                        conventionalShepherdInnerRecSet.AddRecord(conventionalShepherdInnerRecSet.CreateDefaultRecord());
                    }
                }
                // 3.6.1 CFG_TRUNKING_SHEPHERD_VALUES
                var trunkingShepherdInnerRecSet = (TrunkingShepherdListInnerRecset)((ShepherdsRecord)shepherdsRecset[0])[10037].EmbeddedRecset;
                if(trunkingShepherdInnerRecSet!= null)
                {
                    while (trunkingShepherdInnerRecSet.Count < 4)
                    {
                        trunkingShepherdInnerRecSet.AddRecord(trunkingShepherdInnerRecSet.CreateDefaultRecord());
                    }
                }
                // 3.6.1 CFG_SIGNALINDEPENDENT_PRODUCTINDEPENDENT_NONPROGRAMMABLE_BUTTON
                var shepherdsSignalIndefendProduct
                    = (SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset)((ShepherdsRecord)shepherdsRecset[0])[10031].EmbeddedRecset;
                if(shepherdsSignalIndefendProduct!= null)
                {
                    // 34 rows make indices 24–33 available to AddO9ShepherdRecord and to the PA
                    // siren sync.
                    while (shepherdsSignalIndefendProduct.Count < 34)
                    {
                        shepherdsSignalIndefendProduct.AddRecord(shepherdsSignalIndefendProduct.CreateDefaultRecord());
                    }
                }


                if(o9Feature!= null)
                {
                    //  CFG_CONTROLHEAD_MAINTAINNECK_PA_SIREN_BUTTONS
                    var o9Siren = (PASirenButtonsListInnerRecset)o9Feature[0][10743].EmbeddedRecset;

                    if (o9Siren != null)
                    {
                        bool needProgress = false;
                        // The PA siren table is padded to six rows, and the padding is recorded
                        // for seeding.
                        while (o9Siren.Count < 6)
                        {
                            o9Siren.AddRecord(o9Siren.CreateDefaultRecord());
                            needProgress = true;
                        }

                        // All six rows are read whether or not padding happened. Only the writes
                        // below depend on needProgress.
                        var row1 = ((PASirenButtonsListInner)o9Siren[0]).PASirenButtonsListInnerSection;
                        var row2 = ((PASirenButtonsListInner)o9Siren[1]).PASirenButtonsListInnerSection;
                        var row3 = ((PASirenButtonsListInner)o9Siren[2]).PASirenButtonsListInnerSection;
                        var row4 = ((PASirenButtonsListInner)o9Siren[3]).PASirenButtonsListInnerSection;
                        var row5 = ((PASirenButtonsListInner)o9Siren[4]).PASirenButtonsListInnerSection;
                        var row6 = ((PASirenButtonsListInner)o9Siren[5]).PASirenButtonsListInnerSection;

                        if(needProgress)
                        {
                            // Rows 0–5 get BCOs 117, 112, 113, 114, 115 and 116.
                            // SyncO9PASirenButtons copies shepherd features into them by these
                            // positions.
                            row1.CHO9PASirenButtonsBCO_A41538.Value = 117;
                            row1.CHO9PASirenButtonsName_A41537.Value = CommonResources.AppResources.O9_Siren_Airhorn;

                            row2.CHO9PASirenButtonsBCO_A41538.Value = 112;
                            row2.CHO9PASirenButtonsName_A41537.Value = CommonResources.AppResources.O9_Siren_Manual;

                            row3.CHO9PASirenButtonsBCO_A41538.Value = 113;
                            row3.CHO9PASirenButtonsName_A41537.Value = CommonResources.AppResources.O9_Siren_Wail;

                            row4.CHO9PASirenButtonsBCO_A41538.Value = 114;
                            row4.CHO9PASirenButtonsName_A41537.Value = CommonResources.AppResources.O9_Siren_Yelp;

                            row5.CHO9PASirenButtonsBCO_A41538.Value = 115;
                            row5.CHO9PASirenButtonsName_A41537.Value = CommonResources.AppResources.O9_Siren_Hilo;

                            row6.CHO9PASirenButtonsBCO_A41538.Value = 116;
                            row6.CHO9PASirenButtonsName_A41537.Value = CommonResources.AppResources.O9_Siren_PA;
                        }
                    }
                }
            }
            #endregion


            // A second lookup of feature 4003, the same one held in o9Feature.
            ControlHeadO9Recset o9Recset = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
            if (o9Recset != null)
            {
                // 3.2	CFG_CONTROLHEAD_MAINTAINNECK_TOPFUNCTIONBCOLIST
                var o9ChannelSelector = o9Recset[0][10616].EmbeddedRecset as TopFunctionProgrammableButtonListInnerRecset;
                // Node 10616 is the top function table. Tables with five or more rows are left
                // alone.
                if (o9ChannelSelector != null && o9ChannelSelector.Count < 5)
                {
                    bool needProgress = false;
                    while (o9ChannelSelector.Count < 5)
                    {
                        o9ChannelSelector.AddRecord(o9ChannelSelector.CreateDefaultRecord());
                        needProgress = true;
                    }
                    if(needProgress)
                    {

                        //  repair B1 - B5
                        var o9ChannelSelector1 = ((TopFunctionProgrammableButtonListInner)o9ChannelSelector[0]).TopFunctionProgrammableButtonListInnerSection;
                        // Each top row gets the same BCO for trunking and conventional, 160–164
                        // for rows 0–4. DualRadioO9NodeFixup matches on the conventional one.
                        o9ChannelSelector1.O9CHTrkTopFunctionButtonBCO_A36636.Value = 160;
                        o9ChannelSelector1.CnvTopFunctionButtonBCO_A36628.Value = 160;
                        o9ChannelSelector1.CHO9TopFunctionButton_A36618.Value = CommonResources.AppResources.Button_1;

                        var o9ChannelSelector2 = ((TopFunctionProgrammableButtonListInner)o9ChannelSelector[1]).TopFunctionProgrammableButtonListInnerSection;
                        o9ChannelSelector2.O9CHTrkTopFunctionButtonBCO_A36636.Value = 161;
                        o9ChannelSelector2.CnvTopFunctionButtonBCO_A36628.Value = 161;
                        o9ChannelSelector2.CHO9TopFunctionButton_A36618.Value = CommonResources.AppResources.Button_2;

                        var o9ChannelSelector3 = ((TopFunctionProgrammableButtonListInner)o9ChannelSelector[2]).TopFunctionProgrammableButtonListInnerSection;
                        o9ChannelSelector3.O9CHTrkTopFunctionButtonBCO_A36636.Value = 162;
                        o9ChannelSelector3.CnvTopFunctionButtonBCO_A36628.Value = 162;
                        o9ChannelSelector3.CHO9TopFunctionButton_A36618.Value = CommonResources.AppResources.Button_3;

                        var o9ChannelSelector4 = ((TopFunctionProgrammableButtonListInner)o9ChannelSelector[3]).TopFunctionProgrammableButtonListInnerSection;
                        o9ChannelSelector4.O9CHTrkTopFunctionButtonBCO_A36636.Value = 163;
                        o9ChannelSelector4.CnvTopFunctionButtonBCO_A36628.Value = 163;
                        o9ChannelSelector4.CHO9TopFunctionButton_A36618.Value = CommonResources.AppResources.Button_4;

                        var o9ChannelSelector5 = ((TopFunctionProgrammableButtonListInner)o9ChannelSelector[4]).TopFunctionProgrammableButtonListInnerSection;
                        o9ChannelSelector5.O9CHTrkTopFunctionButtonBCO_A36636.Value = 164;
                        o9ChannelSelector5.CnvTopFunctionButtonBCO_A36628.Value = 164;
                        o9ChannelSelector5.CHO9TopFunctionButton_A36618.Value = CommonResources.AppResources.Button_5;
                    }
                }
            }

            if (o9Recset != null)
            {
                // 3.3.8	CFG_CONTROLHEAD_MPJ_RESPONSESELECTORBCOLIST ---> Pursuit Button
                var responseSelectorList = o9Recset[0][10624].EmbeddedRecset as ResponseSelectorListInnerRecset;
                // Node 10624 is the response selector list, padded to four rows.
                if (responseSelectorList != null && responseSelectorList.Count < 4)
                {
                    bool needProgress = false;
                    while (responseSelectorList.Count < 4)
                    {
                        responseSelectorList.AddRecord(responseSelectorList.CreateDefaultRecord());
                        needProgress = true;
                    }

                    if(needProgress)
                    {
                        // Mode 0
                        var o9ResponseSelectorList1 = ((ResponseSelectorListInner)responseSelectorList[0]).ResponseSelectorListInnerSection;
                        o9ResponseSelectorList1.CHO9PursuitKnobMode_A36683.Value = CommonResources.AppResources.Mode_0;
                        // Only mode 0 gets a referenced index, set to 1. Modes 1–3 get only their
                        // mode names.
                        o9ResponseSelectorList1.CHO9PursuitKnobIndex_A36685.ReferencedIndex = 1;
                        // Mode 1
                        ((ResponseSelectorListInner)responseSelectorList[1]).ResponseSelectorListInnerSection.CHO9PursuitKnobMode_A36683.Value = CommonResources.AppResources.Mode_1;
                        // Mode 2
                        ((ResponseSelectorListInner)responseSelectorList[2]).ResponseSelectorListInnerSection.CHO9PursuitKnobMode_A36683.Value = CommonResources.AppResources.Mode_2;
                        // Mode 3
                        ((ResponseSelectorListInner)responseSelectorList[3]).ResponseSelectorListInnerSection.CHO9PursuitKnobMode_A36683.Value = CommonResources.AppResources.Mode_3;
                    }
                }
            }

            // This repeats the padding of the same lightbar pattern table done in the
            // GeneralLightbarPattern block, and it does not touch isChanged.
            if (lightbarRecSet != null)
            {
                var lightbarPatternInnerRecSet = (GeneralLightbarPatternInnerRecset)lightbarRecSet[0][10604].EmbeddedRecset;
                if (lightbarPatternInnerRecSet != null && lightbarPatternInnerRecSet.Count < 3)
                {
                    while (lightbarPatternInnerRecSet.Count < 3)
                    {
                        lightbarPatternInnerRecSet.AddRecord(lightbarPatternInnerRecSet.CreateDefaultRecord());
                    }
                }
            }

            // true only when the first lightbar pattern padding appended at least one row.
            return isChanged;
        }

        /// <summary>
        /// Sets the button list type for the key fob in the shepherd conventional and trunking
        /// tables: row 3 on portable and row 4 on mobile codeplugs, with type 1148 for conventional
        /// and 1149 for trunking.
        /// </summary>
        public static void ShepherdsInitForFob()
        {
            #region CFG_GLOBAL_SHEPHERD_VALUES
            ShepherdsRecset shepherds = (ShepherdsRecset)FeatureManager.GetFeature(2013);
            
            // Needs the shepherd feature with at least one record.
            if(shepherds != null && shepherds.Count > 0)
            {
                // The portable and mobile tests are separate ifs, so if both returned true, rows 3
                // and 4 would both be written.
                if (ConstraintHelper.UtilityMack.IsPortable())
                {
                    SetValuesForShepherdsCnvKeyfob(shepherds[0], 3, 1148);
                    SetValuesForShepherdsTrkKeyfob(shepherds[0], 3, 1149);
                }

                if (ConstraintHelper.UtilityMack.IsMobile())
                {
                    SetValuesForShepherdsCnvKeyfob(shepherds[0], 4, 1148);
                    SetValuesForShepherdsTrkKeyfob(shepherds[0], 4, 1149);
                }
            }
            #endregion
        }
        /// <summary>
        /// Pads the conventional shepherd table at node 10035 until innerRecordIndex is a valid
        /// row, then sets that row's button list type to typeId.
        /// </summary>
        static private void SetValuesForShepherdsCnvKeyfob(IAcpFeatureNode shepherds, int innerRecordIndex, int typeId)
        {
            var cnvsystems = shepherds[10035]?.EmbeddedRecset as ConventionalShepherdListInnerRecset;
            if (cnvsystems != null)
            {
                // Example: innerRecordIndex 4 and Count 2 → three rows appended, Count 5, and row
                // 4 is written.
                while (cnvsystems.Count < innerRecordIndex + 1)
                {
                    cnvsystems.AddRecord(cnvsystems.CreateDefaultRecord());
                }
                // A row of another section type leaves the table padded but unwritten.
                var shepherdSection = cnvsystems[innerRecordIndex][10036] as ConventionalShepherdListInnerSection;
                if (shepherdSection != null)
                {
                    shepherdSection.RadErgoCfgCnvBtnListType_A21164.SetValue(typeId);
                }
            }
        }
        /// <summary>
        /// The trunking twin of the conventional helper: table node 10037, section 10038, and the
        /// trunking button list type field.
        /// </summary>
        static private void SetValuesForShepherdsTrkKeyfob(IAcpFeatureNode shepherds, int innerRecordIndex, int typeId)
        {

            var trkSystems = shepherds[10037]?.EmbeddedRecset as TrunkingShepherdListInnerRecset;
            if (trkSystems != null)
            {
                while (trkSystems.Count < innerRecordIndex + 1)
                {
                    // Same padding rule as the conventional helper: Count ends at innerRecordIndex
                    // + 1 or more.
                    trkSystems.AddRecord(trkSystems.CreateDefaultRecord());
                }
                var shepherdSection = trkSystems[innerRecordIndex][10038] as TrunkingShepherdListInnerSection;
                if (shepherdSection != null)
                {
                    shepherdSection.RadErgoCfgTrkBtnListType_A21167.SetValue(typeId);
                }
            }
        }

        /// <summary>
        /// Sets the index of directional-button rows 0–2 to the Pattern_1, Pattern_2 and Pattern_3
        /// display strings. There are no null or count checks, so the O9 feature must exist and its
        /// table must have three rows, as O9TableInit leaves it.
        /// </summary>
        public static void AddO9DefaultDirLightBar()
        {
            var dirLight = (AcpBusinessLayer.Recordset)((DirectionalButtonsListInnerRecset)((ControlHeadO9Recset)FeatureManager.GetFeature(4003))[0][10609].EmbeddedRecset);
            ((DirectionalButtonsListInner)dirLight[0]).DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarIndex_A36601.UIValue = CommonResources.AppResources.Pattern_1;
            ((DirectionalButtonsListInner)dirLight[1]).DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarIndex_A36601.UIValue = CommonResources.AppResources.Pattern_2;
            ((DirectionalButtonsListInner)dirLight[2]).DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarIndex_A36601.UIValue = CommonResources.AppResources.Pattern_3;
        }

        /// <summary>
        /// For six keypad button names, gives a matching pattern index to every relay pattern row
        /// and every keypad row whose BCO display text equals that button name. Any exception,
        /// including one raised while building the map, ends the routine quietly.
        /// </summary>
        public static void SetKeypadIndexDefaultValue()
        {
            try
            {
                // Dictionary.Add throws if two resource strings are equal. The catch then ends the
                // routine before any row is written.
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add(CommonResources.AcgResources.ID_KEYPADBUTTONONE, CommonResources.AppResources.Pattern_1);
                dictionary.Add(CommonResources.AcgResources.ID_KEYPADBUTTONTWO, CommonResources.AppResources.Pattern_2);
                dictionary.Add(CommonResources.AcgResources.ID_KEYPADBUTTONTHREE, CommonResources.AppResources.Pattern_3);
                dictionary.Add(CommonResources.AcgResources.ID_KEYPADBUTTONSTAR, CommonResources.AppResources.Pattern_4);
                dictionary.Add(CommonResources.AcgResources.ID_KEYPADBUTTONZERO, CommonResources.AppResources.Pattern_5);
                dictionary.Add(CommonResources.AcgResources.ID_KEYPADBUTTONPOUND, CommonResources.AppResources.Pattern_6);
                
                foreach (KeyValuePair<string, string> singlePair in dictionary)
                {
                    string buttonName = singlePair.Key;
                    string indexName = singlePair.Value;
                    // The relay table is looked up again for each of the six entries.
                    foreach (var relay in (RelayPatternBCOListListInnerRecset)((ControlHeadO9Recset)FeatureManager.GetFeature(4003))[0][10620].EmbeddedRecset)
                    {
                        // Rows are matched by BCO UIValue, the display text, against the button
                        // name string, not by raw BCO value.
                        if (buttonName == ((RelayPatternBCOListListInner)relay).RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.UIValue)
                        {
                            ((RelayPatternBCOListListInner)relay).RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707.UIValue = indexName;
                        }
                    }

                    // The keypad table at node 10710 is matched the same way, so one name can set
                    // the index on rows in both tables.
                    foreach (var keyPad in (KeypadButtonInnerRecset)((KeypadRecset)FeatureManager.GetFeature(4109))[0][10710].EmbeddedRecset)
                    {
                        if (buttonName == ((KeypadButtonInner)keyPad).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadBCO_A41070.UIValue)

                        {
                            ((KeypadButtonInner)keyPad).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonIndex_41415.UIValue = indexName;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets the index of the first consolidated-action row with BCO 134 to the Ac_all_off
        /// display string. It does nothing when the O9 feature, the table or such a row is missing.
        /// </summary>
        public static void SetALLOFFRecord4PursuitButton()
        {
            ControlHeadO9Recset o9Feature = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);

            if (o9Feature != null)
            {
                ConsolidatedActionBCOListInnerRecset o9ConsolidateActionBCORecset = (ConsolidatedActionBCOListInnerRecset)o9Feature[0][10622].EmbeddedRecset;

                if (o9ConsolidateActionBCORecset != null)
                {
                    foreach (FeatureNode item in o9ConsolidateActionBCORecset)
                    {
                        // BCO 134 is the row ConsolidatedActionBCOTableInit also reads. The break
                        // stops at the first match.
                        if (134 == ((ConsolidatedActionBCOListInnerSection)((IAcpFeatureNode)item)[10623]).RadErgoControlO9ACBCOListBco_A36666.Value)
                        {
                            ((ConsolidatedActionBCOListInnerSection)((IAcpFeatureNode)item)[10623]).RadErgoControlO9ACBCOListIndex_A36668.UIValue =
                                CommonResources.MTFResources.Ac_all_off;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the relay pattern and siren type of the second action consolidation record to their
        /// all-off and off display values. Any exception is swallowed.
        /// </summary>
        public static void ChangeACAsAllOff()
        {
            try
            {
                ActionConsolidationRecset acRecSet = (ActionConsolidationRecset)FeatureManager.GetFeature(4008);
                // Requires at least two records, because record index 1 is the one edited.
                if (acRecSet != null && acRecSet.Count >= 2)
                {
                    // Record 0 is never touched.
                    var generalSection = ((ActionConsolidation)acRecSet[1]).General;
                    if (generalSection != null)
                    {
                        generalSection.RadioErgoConfigACRelayPattern_A36582.UIValue = CommonResources.MTFResources.All_off;
                        generalSection.RadioErgoConfigACSirenType_A36584.UIValue = CommonResources.AcgResources.ID_OFF;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes hidden-static entries from the invalid-fields report. It resets O9 response
        /// selector indices, and, on mobile codeplugs, O3 trunking data-button fields, O9
        /// directional indices and relay pattern indices. With isWindowMain it also handles the
        /// default profile field. Every exception is caught and ignored.
        /// </summary>
        public static void UnregisterHiddenStaticInvalidRecrefFields(bool isWindowMain = false)
        {
            ResponseSelectorListInnerRecset responseSelectorList = null;
            DirectionalButtonsListInnerRecset directoinalButtonList = null;
            RelayPatternBCOListListInnerRecset relayPatternBCOList = null;

            try
            {
                // The O9 tables are only fetched when the report has fields. Otherwise the
                // directional and relay lists stay null for the mobile pass too.
                if (AppInfoManager.InvalidFieldsReport.HasFields)
                {
                    // All three O9 tables are fetched together and stay null if the feature is
                    // absent.
                    ControlHeadO9Recset o9Feature = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
                    if (o9Feature != null)
                    {
                        responseSelectorList = (ResponseSelectorListInnerRecset)o9Feature[0][10624].EmbeddedRecset;
                        directoinalButtonList = (DirectionalButtonsListInnerRecset)o9Feature[0][10609].EmbeddedRecset;
                        relayPatternBCOList = (RelayPatternBCOListListInnerRecset)o9Feature[0][10620].EmbeddedRecset;
                    }

                    #region Control head response selector
                    if (responseSelectorList != null)
                    {
                        foreach (FeatureNode item in responseSelectorList)
                        {
                            AcpRecRefField recref = ((ResponseSelectorListInnerSection)((IAcpFeatureNode)item)[10625]).CHO9PursuitKnobIndex_A36685;
                            // The loop stops at the first row whose index is not hidden static,
                            // and the rows before it are reset and unregistered. Example: hidden,
                            // hidden, visible, hidden → the first two are handled and the fourth
                            // is left.
                            if (!recref.HiddenStatic)
                            {
                                break;
                            }
                            else
                            {
                                recref.SetValue(0);//set the value 0, and it will be able to unregister in report
                                AppInfoManager.InvalidFieldsReport.UnregisterFieldInReport((IAcpField)recref);
                            }
                        }
                    }
                    #endregion
                }

                #region UnregisterMobileFields
                // HasFields is read again here, so if the response-selector pass emptied the
                // report, the mobile pass is skipped.
                if (ConstraintHelper.UtilityMack.IsMobile() && AppInfoManager.InvalidFieldsReport.HasFields)
                {
                    #region Portable feature in CPS Mobile 02-DATA Tab
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset o3ControlHeadFeature =
                   (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset)FeatureManager.GetFeature(2127);

                    // Feature 2127 is the O3 head, whose data-button table sits at node 10234.
                    if (o3ControlHeadFeature != null)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset o3DatabuttonRecset = o3ControlHeadFeature[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset;

                        if (o3DatabuttonRecset != null)
                        {
                            foreach (FeatureNode item in o3DatabuttonRecset)
                            {
                                Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection section = ((IAcpFeatureNode)item)[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                                // Only the trunking feature and trunking index are checked.
                                // Conventional fields are not reset here.
                                AcpListField trKeyFeature = section.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                                AcpRecRefField trtKeyIndex = section.CHO3DataButtonTrkIndex_A41420;
                                // A field is reset only when it is both hidden static and invalid.
                                if (trKeyFeature.HiddenStatic && !trKeyFeature.Valid)
                                {
                                    trKeyFeature.ResetToDefault();
                                }

                                if (trtKeyIndex.HiddenStatic && !trtKeyIndex.Valid)
                                {
                                    // The index is reset with undo while the feature is reset
                                    // plainly. Neither is unregistered from the report in this
                                    // block.
                                    trtKeyIndex.ResetToDefaultWithUndo();
                                }
                            }
                        }
                    }
                    #endregion

                    #region Control head 09 Directional Buttons Table(DirectionalLightBar,ID18599,CFG_CONTROLHEAD_MAINTAINNECK_DIRECTIONALLIGHTSLIST)
                    // directoinalButtonList was filled only by the first block, so it is null here
                    // when the O9 feature was missing.
                    if (directoinalButtonList != null)
                    {
                        foreach (FeatureNode item in directoinalButtonList)
                        {
                            AcpRecRefField index = ((DirectionalButtonsListInnerSection)((IAcpFeatureNode)item)[10610]).RadErgCtrlHeadO9DirLightBarIndex_A36601;
                            // Stops at the first row that is visible or valid, so only a leading
                            // run of hidden, invalid rows is reset and unregistered.
                            if (!index.HiddenStatic || index.Valid)
                            {
                                break;
                            }
                            index.ResetToDefault();
                            AppInfoManager.InvalidFieldsReport.UnregisterFieldInReport((IAcpField)index);
                        }
                    }
                    #endregion

                    #region O9 Directional LightBar
                    if (relayPatternBCOList != null)
                    {
                        foreach (FeatureNode item in relayPatternBCOList)
                        {
                            AcpRecRefField index = ((RelayPatternBCOListListInnerSection)((IAcpFeatureNode)item)[10621]).RdEgoO9DirLtbarPatternBcoListIndex_A36707;
                            // Every relay row is checked on its own, unlike the directional list,
                            // so a valid row does not shield the rows after it.
                            if (index.HiddenStatic && !index.Valid)
                            {
                                index.ResetToDefault();
                                AppInfoManager.InvalidFieldsReport.UnregisterFieldInReport((IAcpField)index);
                            }
                        }
                    }
                    #endregion

                    // Only when called with isWindowMain is the default logical profile field also
                    // removed from the report.
                    if (isWindowMain)
                        UnregisterDefaultProfileFromInvalidFieldReport();
                }
                #endregion
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// If the default profile field of the logical profile configuration is hidden static and
        /// invalid, resets it and removes it from the invalid-fields report. Record 0 of feature
        /// 2033 is read without a null check on the recordset.
        /// </summary>
        private static void UnregisterDefaultProfileFromInvalidFieldReport()
        {
            var wideFeature = FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide;
            // The null-conditional chain yields null when the feature record or the configuration
            // section is missing, and the check below then skips the work.
            AcpRecRefField field = wideFeature?.LogicalProfileConfiguration?.RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136;
            if (field != null && field.HiddenStatic && !field.Valid)
            {
                field.ResetToDefault();
                AppInfoManager.InvalidFieldsReport.UnregisterFieldInReport((IAcpField)field);
            }
        }

        /// <summary>
        /// On mobile codeplugs with a non-zero dual radio selection, keeps hidden trunking button
        /// features in step with their conventional counterparts in the O7 data-button table and
        /// the keypad-mic button table. Any exception is caught and ends the method.
        /// </summary>
        public static void DualRadioTrunkingRealtedFieldFixup()
        {
            #region O7 feature and KMA feature fixup
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset o7DatabuttonRecset = null;
            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerRecset kmaButtonRecset = null;

            try
            {
                // Portable codeplugs are skipped entirely.
                if (ConstraintHelper.UtilityMack.IsMobile())
                {
                    // Record 0 of feature 2045 is read here as RadioWide, the same feature id that
                    // O9TableInit reads for lightbar tables.
                    RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
                    //Dual Radio and Trunking for Dual Repeater Mobile
                    if (radioWide != null && radioWide.DualRadio.RadWideDualRadioSelection_A42236 != null && radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
                    {
                        ControlHeadO7Recset o7Recset = (ControlHeadO7Recset)FeatureManager.GetFeature(4114);
                        if (o7Recset != null)
                        {
                            o7DatabuttonRecset = o7Recset[0][10717].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset;
                        }

                        KeypadMicAndAccessoriesRecset kmaRecset = (KeypadMicAndAccessoriesRecset)FeatureManager.GetFeature(2128);
                        if (kmaRecset != null)
                        {
                            kmaButtonRecset = kmaRecset[0][10231].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerRecset;
                        }

                        // If the O7 data-button table was not found, enumerating null throws. The
                        // catch then ends the method before the KMA loop runs.
                        foreach (FeatureNode row in o7DatabuttonRecset)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection o7Setion = ((IAcpFeatureNode)row)[10713] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection;
                            AcpListField onKey = o7Setion.RadErgCtrlHeadO7DataButtonCnvFeature_A41299;
                            AcpListField twoKey = o7Setion.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                            // Two passes per row when the trunking key is hidden. First, an on-key
                            // value of 228 or 140 is copied to the trunking key. Then a trunking
                            // key that holds 228 or 140 but differs from the on key is reset.
                            // Example: on 3 and trunking 140 → reset; on 228 and trunking 5 →
                            // becomes 228 and is kept.
                            if (twoKey.HiddenStatic)
                            {
                                if (onKey.Value == 228 || onKey.Value == 140)
                                {
                                    //Copy On key value to 2Key value
                                    if (onKey.Value != twoKey.Value)
                                    {
                                        // Assigned through Value, not SetValue.
                                        twoKey.Value = onKey.Value;
                                    }
                                }
                            }

                            // After the copy above, a trunking key in this set can only differ
                            // from the on key when the on key is outside the set.
                            if (twoKey.HiddenStatic)
                            {
                                if (twoKey.Value == 228 || twoKey.Value == 140)
                                {
                                    if (onKey.Value != twoKey.Value)
                                    {
                                        twoKey.ResetToDefault();
                                    }
                                }
                            }
                        }

                        //PTT Button
                        foreach (FeatureNode row in kmaButtonRecset)
                        {
                            // Section 10239 holds the conventional and trunking button features of
                            // each KMA row.
                            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerSection kmaMicSetion = ((IAcpFeatureNode)row)[10239] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerSection;
                            AcpListField onKey = kmaMicSetion.RadErgoCfgKMConventionalKMButtonFeature_A19646;
                            AcpListField twoKey = kmaMicSetion.RadErgoCfgKMTrunkingKMButtonFeature_A19746;

                            // Same two-pass rule as O7, with a six-value set: 140, 70, 124, 125,
                            // 126 and 228.
                            if (twoKey.HiddenStatic)
                            {
                                if (onKey.Value == 140
                                    || onKey.Value == 70
                                    || onKey.Value == 124
                                    || onKey.Value == 125
                                    || onKey.Value == 126
                                    || onKey.Value == 228)
                                {
                                    //Copy On key value to 2Key value
                                    if (onKey.Value != twoKey.Value)
                                    {
                                        twoKey.Value = onKey.Value;
                                    }
                                }
                            }

                            // The reset leaves a hidden trunking key holding a value from the set
                            // only when it equals the on key.
                            if (twoKey.HiddenStatic)
                            {
                                if (twoKey.Value == 140
                                    || twoKey.Value == 70
                                    || twoKey.Value == 124
                                    || twoKey.Value == 125
                                    || twoKey.Value == 126
                                    || twoKey.Value == 228)
                                {
                                    if (onKey.Value != twoKey.Value)
                                    {
                                        twoKey.ResetToDefault();
                                    }                                                                    
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            #endregion
        }

        /// <summary>
        /// On codeplugs with a non-zero dual radio selection, collects O9 top, bottom and
        /// directional button features whose BCO matches a consolidated-action row or a relay
        /// pattern row that lacks its referenced record, and then resets all of them to default. It
        /// has no exception handling.
        /// </summary>
        public static void DualRadioO9NodeFixup()
        {
            #region O9 node fixup
            TopFunctionProgrammableButtonListInnerRecset topFunctionButtonList = null;
            BottomFunctionProgrammableButtonInnerRecset bottomFunctionButtonList = null;
            DirectionalButtonsListInnerRecset directionalFunctionButtonList = null;
            ConsolidatedActionBCOListInnerRecset acBCOList = null;
            RelayPatternBCOListListInnerRecset dirBarList = null;

            // Fields to reset are gathered first and reset only after both scans have finished.
            List<AcpListField> resetFieldList = new List<AcpListField>();

            // Record 0 of feature 2045 is read as RadioWide, as in
            // DualRadioTrunkingRealtedFieldFixup.
            RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
            //Dual Radio and Trunking for Dual Repeater Mobile
            if (radioWide != null && radioWide.DualRadio.RadWideDualRadioSelection_A42236 != null && radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
            {
                ControlHeadO9Recset o9Recset = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
                if (o9Recset != null)
                {
                    topFunctionButtonList = (TopFunctionProgrammableButtonListInnerRecset)o9Recset[0][10616].EmbeddedRecset;
                    bottomFunctionButtonList = (BottomFunctionProgrammableButtonInnerRecset)o9Recset[0][10618].EmbeddedRecset;
                    directionalFunctionButtonList = (DirectionalButtonsListInnerRecset)o9Recset[0][10609].EmbeddedRecset;
                    acBCOList = (ConsolidatedActionBCOListInnerRecset)o9Recset[0][10622].EmbeddedRecset;
                    dirBarList = (RelayPatternBCOListListInnerRecset)o9Recset[0][10620].EmbeddedRecset;
                }

                // The three button lists that can receive resets must all be present. Otherwise
                // the method returns with nothing reset.
                if (topFunctionButtonList == null || bottomFunctionButtonList == null || directionalFunctionButtonList == null)
                {
                    return;
                }
                #region Action Consolidation fixup
                //Action consolidation fixup
                int count = acBCOList.Count;
                // Each consolidated-action row is checked against the top and bottom button lists.
                for (int i = 0; i < count; i++)
                {
                    ConsolidatedActionBCOListInnerSection acBCOSection = ((ConsolidatedActionBCOListInner)acBCOList[i]).ConsolidatedActionBCOListInnerSection;
                    foreach (TopFunctionProgrammableButtonListInner topFunctionButtonListInner in topFunctionButtonList.Cast<TopFunctionProgrammableButtonListInner>())
                    {
                        // A row only triggers a reset when its referenced action consolidation is
                        // null. The first top row with the same conventional BCO then has its
                        // conventional feature queued.
                        if (topFunctionButtonListInner.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value == acBCOSection.RadErgoControlO9ACBCOListBco_A36666.Value && acBCOSection.ActionConsolidationForRadErgoControlO9ACBCOListIndex_A36668 == null)
                        {
                            resetFieldList.Add(topFunctionButtonListInner.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629);
                            break;
                        }
                    }

                    // Bottom rows are matched the same way, by BCO, and the first match's feature
                    // is queued.
                    foreach (BottomFunctionProgrammableButtonInner bottomFunctionButtonListInner in bottomFunctionButtonList.Cast<BottomFunctionProgrammableButtonInner>())
                    {
                        if (bottomFunctionButtonListInner.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonBCO_A36660.Value == acBCOSection.RadErgoControlO9ACBCOListBco_A36666.Value && acBCOSection.ActionConsolidationForRadErgoControlO9ACBCOListIndex_A36668 == null)
                        {
                            resetFieldList.Add(bottomFunctionButtonListInner.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonFeature_A36664);
                            break;
                        }
                    }
                }
                #endregion

                #region Lightbars fixup
                // Each relay pattern row whose referenced lightbar pattern is null queues matches
                // from all three button lists.
                count = dirBarList.Count;
                for (int i = 0; i < count; i++)
                {
                    RelayPatternBCOListListInnerSection dirBarSection = ((RelayPatternBCOListListInner)dirBarList[i]).RelayPatternBCOListListInnerSection;
                    foreach (TopFunctionProgrammableButtonListInner topFunctionButtonListInner in topFunctionButtonList.Cast<TopFunctionProgrammableButtonListInner>())
                    {
                        // Top rows are compared on the conventional BCO, just as in the action
                        // consolidation pass.
                        if (topFunctionButtonListInner.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value == dirBarSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value && dirBarSection.GeneralLightbarPatternInnerSectionForRdEgoO9DirLtbarPatternBcoListIndex_A36707 == null)
                        {
                            resetFieldList.Add(topFunctionButtonListInner.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629);
                            break;
                        }
                    }

                    foreach (BottomFunctionProgrammableButtonInner bottomFunctionButtonListInner in bottomFunctionButtonList.Cast<BottomFunctionProgrammableButtonInner>())
                    {
                        if (bottomFunctionButtonListInner.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonBCO_A36660.Value == dirBarSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value && dirBarSection.GeneralLightbarPatternInnerSectionForRdEgoO9DirLtbarPatternBcoListIndex_A36707 == null)
                        {
                            resetFieldList.Add(bottomFunctionButtonListInner.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonFeature_A36664);
                            break;
                        }
                    }

                    // Directional rows share BCOs 118, 120 and 119 with the relay rows, as seeded
                    // in O9TableInit, so each relay row can queue its paired directional feature.
                    foreach (DirectionalButtonsListInner directionalButtonListInner in directionalFunctionButtonList.Cast<DirectionalButtonsListInner>())
                    {
                        if (directionalButtonListInner.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarBCO_A36559.Value == dirBarSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value && dirBarSection.GeneralLightbarPatternInnerSectionForRdEgoO9DirLtbarPatternBcoListIndex_A36707 == null)
                        {
                            resetFieldList.Add(directionalButtonListInner.DirectionalButtonsListInnerSection.RadErgCtrlHeadO9DirLightBarFeature_A36597);
                            break;
                        }
                    }
                }
                #endregion

                // A field queued in both passes appears twice and is reset twice.
                if (resetFieldList.Count > 0)
                {
                    foreach (AcpListField field in resetFieldList)
                    {
                        field.ResetToDefault();
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Pads the smart key fob table of the given document to six default rows, with no names or
        /// features written. Unlike SmartKeyFobTableInit, it works on a passed document rather than
        /// on FeatureManager.
        /// </summary>
        public static void SmartKeyFobsTableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            SmartKeyFobRecset smartkeyfobRecset = document.GetFeature(4130) as SmartKeyFobRecset;
            if (smartkeyfobRecset != null)
            {
                SmartKeyFobButtonTableInnerRecset smartkeyfobTableRecset = (SmartKeyFobButtonTableInnerRecset)((SmartKeyFobRecord)smartkeyfobRecset[0])[10747].EmbeddedRecset;
                // Tables with six or more rows are left as they are.
                if (smartkeyfobTableRecset != null && smartkeyfobTableRecset.Count < 6)
                {
                    while (smartkeyfobTableRecset.Count < 6)
                    {
                        smartkeyfobTableRecset.AddRecord(smartkeyfobTableRecset.CreateDefaultRecord());
                    }
                }
            }
        }

        /// <summary>
        /// Pads three keypad-mic tables of the given document: the button table to three rows, the
        /// navigation table to two, and the data-button table to one. Each block fetches feature
        /// 2128 again and is independent of the others.
        /// </summary>
        public static void KeypadMicAndAccessoriesTableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            KeypadMicAndAccessoriesRecset kmaRecSet = document.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (kmaRecSet != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerRecset kmaButtonTableRecset = kmaRecSet[0][10231].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerRecset;
                // Node 10231 is the KMA button table that DualRadioTrunkingRealtedFieldFixup
                // walks.
                if (kmaButtonTableRecset != null && kmaButtonTableRecset.Count < 3)
                {
                    while (kmaButtonTableRecset.Count < 3)
                    {
                        kmaButtonTableRecset.AddRecord(kmaButtonTableRecset.CreateDefaultRecord());
                    }
                }
            }

            #region Control head navigation fix up
            KeypadMicAndAccessoriesRecset kmaRecSet1 = document.GetFeature(2128) as KeypadMicAndAccessoriesRecset;

            if (kmaRecSet1 != null)
            {
                KMANavigationControlsTableInnerRecset kmaTableRecset = kmaRecSet1[0][10753].EmbeddedRecset as KMANavigationControlsTableInnerRecset;
                // Node 10753 is the navigation table that the navigation sync writes rows 1 and 2
                // of.
                if (kmaTableRecset != null && kmaTableRecset.Count < 2)
                {
                    while (kmaTableRecset.Count < 2)
                    {
                        kmaTableRecset.AddRecord(kmaTableRecset.CreateDefaultRecord());
                    }
                }
            }
            #endregion

            //Control head data button
            KeypadMicAndAccessoriesRecset kmaRecSet3 = document.GetFeature(2128) as KeypadMicAndAccessoriesRecset;

            if (kmaRecSet3 != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kmaTableRecset = kmaRecSet3[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;
                // Count < 1 means only an empty data-button table gets a row, so SyncDataButton's
                // row 0 will exist.
                if (kmaTableRecset != null && kmaTableRecset.Count < 1)
                {
                    while (kmaTableRecset.Count < 1)
                    {
                        kmaTableRecset.AddRecord(kmaTableRecset.CreateDefaultRecord());
                    }
                }
            }
        }
        /// <summary>
        /// Pads the keypad button table of the given document to twelve default rows, without the
        /// names and BCOs that KeypadRecsetAndTableInit writes.
        /// </summary>
        public static void KeypadTableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            #region Keypad(id:4109) fixup
            Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadRecset keypadFeature = document.GetFeature(4109) as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadRecset;
            if (keypadFeature != null)
            {
                KeypadButtonInnerRecset keypadButtonRecset = (KeypadButtonInnerRecset)keypadFeature[0][10710].EmbeddedRecset;

                // A table of twelve or more rows is left alone.
                if (keypadButtonRecset != null && keypadButtonRecset.Count < 12)
                {
                    while (keypadButtonRecset.Count < 12)
                    {
                        keypadButtonRecset.AddRecord(keypadButtonRecset.CreateDefaultRecord());
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Pads the DEK button table of the given document (feature 2129, node 10232) to 24 default
        /// rows.
        /// </summary>
        public static void DEKTableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            #region DEK fixup
            Pritatro.MackinawCPS.CoreFeatures.DEK.DEKRecset dekFeature = document.GetFeature(2129) as Pritatro.MackinawCPS.CoreFeatures.DEK.DEKRecset;
            if (dekFeature != null)
            {
                DEKButtonInnerRecset dekButtonRecset = (DEKButtonInnerRecset)dekFeature[0][10232].EmbeddedRecset;

                // Only short tables are padded, and no values are written.
                if (dekButtonRecset != null && dekButtonRecset.Count < 24)
                {
                    while (dekButtonRecset.Count < 24)
                    {
                        dekButtonRecset.AddRecord(dekButtonRecset.CreateDefaultRecord());
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Pads the keypad-mic navigation table of the given document to two rows. This is the same
        /// padding that KeypadMicAndAccessoriesTableInit_For_CustomViewInit also performs.
        /// </summary>
        public static void KMATableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            #region Control head navigation fix up
            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KeypadMicAndAccessoriesRecset kmaRecSet = document.GetFeature(2128) as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KeypadMicAndAccessoriesRecset;

            if (kmaRecSet != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMANavigationControlsTableInnerRecset kmaTableRecset = kmaRecSet[0][10753].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMANavigationControlsTableInnerRecset;
                // A table with two or more rows is left unchanged.
                if (kmaTableRecset != null && kmaTableRecset.Count < 2)
                {
                    while (kmaTableRecset.Count < 2)
                    {
                        kmaTableRecset.AddRecord(kmaTableRecset.CreateDefaultRecord());
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Pads the O9 tables of the given document to the row counts O9TableInit uses: five
        /// programmable bottom rows, three directional rows, five top rows, four response selector
        /// rows, two navigation rows and six PA siren rows. No BCOs or names are written, and the
        /// lightbar and shepherd tables are not touched.
        /// </summary>
        public static void O9TableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            #region CFG_CONTROLHEAD_MAINTAINNECK_BBCONSOLEBOTTOMPROGRAMMABLELIST ---> ControlHeads MO Bottom: Programmable Row Setup
            ControlHeadO9Recset o9Feature = document.GetFeature(4003) as ControlHeadO9Recset;
            if (o9Feature != null)
            {
                // CFG_CONTROLHEAD_MAINTAINNECK_BBCONSOLEBOTTOMPROGRAMMABLELIST ---> ControlHeads MO Bottom:  Programmable Row Setup
                var o9FunctionProgram = o9Feature[0][10618].EmbeddedRecset as BottomFunctionProgrammableButtonInnerRecset;
                if (o9FunctionProgram != null)
                {
                    // Padding to five matches O9TableInit, but without copying features from the
                    // BCO list.
                    while (o9FunctionProgram.Count < 5)
                    {
                        o9FunctionProgram.AddRecord(o9FunctionProgram.CreateDefaultRecord());
                    }
                }
            }
            #endregion

            #region 3.4  CFG_CONTROLHEAD_MAINTAINNECK_DIRECTIONALLIGHTSLIST -> Directional Buttons
            if (o9Feature != null)
            {
                var o9DirectionalButtonsList = o9Feature[0][10609].EmbeddedRecset as DirectionalButtonsListInnerRecset;
                if (o9DirectionalButtonsList != null)
                {
                    // Three rows make indices 0–2 safe for AddO9DefaultDirLightBar and
                    // O9DirectionalButtonsFixup.
                    while (o9DirectionalButtonsList.Count < 3)
                    {
                        o9DirectionalButtonsList.AddRecord(o9DirectionalButtonsList.CreateDefaultRecord());
                    }
                }
            }
            #endregion

            // A second lookup of the same feature, used by the remaining blocks.
            ControlHeadO9Recset cpgO9feature = document.GetFeature(4003) as ControlHeadO9Recset;

            #region CFG_CONTROLHEAD_MAINTAINNECK_TOPFUNCTIONBCOLIST
            if (cpgO9feature != null)
            {
                var o9ChannelSelector = cpgO9feature[0][10616].EmbeddedRecset as TopFunctionProgrammableButtonListInnerRecset;
                // The top function table is padded to five rows only when it is short.
                if (o9ChannelSelector != null && o9ChannelSelector.Count < 5)
                {
                    while (o9ChannelSelector.Count < 5)
                    {
                        o9ChannelSelector.AddRecord(o9ChannelSelector.CreateDefaultRecord());
                    }
                }
            }
            #endregion

            #region 3.3.8	CFG_CONTROLHEAD_MPJ_RESPONSESELECTORBCOLIST ---> Pursuit Button
            if (cpgO9feature != null)
            {
                var responseSelectorList = cpgO9feature[0][10624].EmbeddedRecset as ResponseSelectorListInnerRecset;
                // The response selector list gets four rows, with no mode names.
                if (responseSelectorList != null && responseSelectorList.Count < 4)
                {
                    while (responseSelectorList.Count < 4)
                    {
                        responseSelectorList.AddRecord(responseSelectorList.CreateDefaultRecord());
                    }
                }
            }
            #endregion

            #region O9 navigation controls
            if (cpgO9feature != null)
            {
                var o9NavigationRecord = cpgO9feature[0][10731].EmbeddedRecset as O9NavigationControlsTableInnerRecset;
                // Two navigation rows give the navigation sync its up and down rows.
                if (o9NavigationRecord != null && o9NavigationRecord.Count < 2)
                {
                    while (o9NavigationRecord.Count < 2)
                    {
                        o9NavigationRecord.AddRecord(o9NavigationRecord.CreateDefaultRecord());
                    }
                }
            }
            #endregion

            #region CFG_CONTROLHEAD_MAINTAINNECK_PA_SIREN_BUTTONS
            if (cpgO9feature != null)
            {
                var o9Siren = cpgO9feature[0][10743].EmbeddedRecset as PASirenButtonsListInnerRecset;
                // Six siren rows give SyncO9PASirenButtons its indices 0–5.
                if (o9Siren != null && o9Siren.Count < 6)
                {
                    while (o9Siren.Count < 6)
                    {
                        o9Siren.AddRecord(o9Siren.CreateDefaultRecord());
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Pads the E5 navigation table of the given document to two rows. The feature and record 0
        /// are indexed without a null check, so the E5 feature must exist in that document.
        /// </summary>
        public static void E5TableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            var navigationsTableRecset = (E5NavigationControlsTableInnerRecset)((Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5Recset)document.GetFeature(4236))[0][10896].EmbeddedRecset;
            // Only the embedded table is null-checked before padding.
            if (navigationsTableRecset != null && navigationsTableRecset.Count < 2)
            {
                while (navigationsTableRecset.Count < 2)
                {
                    navigationsTableRecset.AddRecord(navigationsTableRecset.CreateDefaultRecord());
                }
            }
        }

        /// <summary>
        /// Pads the O3 handheld-button table of the given document to five rows and the O3
        /// navigation table to two, with no values written.
        /// </summary>
        public static void O3TableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            #region 02 Control Head CFG Configuration for custom view
            ControlHeadO3Recset o3ControlHeadFeature = document.GetFeature(2127) as ControlHeadO3Recset;
            if (o3ControlHeadFeature != null)
            {
                var hhbuttonFunctionRecset = (O3HHCHButtonInnerRecset)((O3ControlHeadRecord)o3ControlHeadFeature[0])[10235].EmbeddedRecset;
                if (hhbuttonFunctionRecset != null)
                {
                    // The handheld-button table is padded to five rows whatever its current count.
                    while (hhbuttonFunctionRecset.Count < 5)
                    {
                        hhbuttonFunctionRecset.AddRecord(hhbuttonFunctionRecset.CreateDefaultRecord());
                    }
                }

                O3NavigationControlsTableInnerRecset navigationsTableRecset = (O3NavigationControlsTableInnerRecset)((O3ControlHeadRecord)o3ControlHeadFeature[0])[10732].EmbeddedRecset;
                // Same two-row navigation padding as O3NavigationControlsTableInit, without
                // seeding row 1.
                if (navigationsTableRecset != null && navigationsTableRecset.Count < 2)
                {
                    while (navigationsTableRecset.Count < 2)
                    {
                        navigationsTableRecset.AddRecord(navigationsTableRecset.CreateDefaultRecord());
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Pads the O5 navigation table of the given document to two default rows.
        /// </summary>
        public static void O5TableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            #region 02 Control Head CFG Configuration for custom view
            ControlHeadO5Recset o5ControlHeadFeature = document.GetFeature(2130) as ControlHeadO5Recset;
            if (o5ControlHeadFeature != null)
            {
                var navigationsTableRecset = (O5NavigationControlsTableInnerRecset)((O5CONTROLHEADRecord)o5ControlHeadFeature[0])[10735].EmbeddedRecset;
                // Tables already at two or more rows are left alone.
                if (navigationsTableRecset != null && navigationsTableRecset.Count < 2)
                {
                    while (navigationsTableRecset.Count < 2)
                    {
                        navigationsTableRecset.AddRecord(navigationsTableRecset.CreateDefaultRecord());
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Pads the O2 MFK table and the O2 navigation table of the given document to two rows
        /// each. Unlike O2MFKTableInit and O2NavigationControlsTableInit, it does not seed the
        /// second row.
        /// </summary>
        public static void O2TableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            #region 02 Control Head CFG Configuration for custom view
            ControlHeadO2Recset o2ControlHeadFeature = document.GetFeature(4115) as ControlHeadO2Recset;

            if (o2ControlHeadFeature != null)
            {
                O2MFKAssignmentControlInnerRecset o2MFKRecSet = (O2MFKAssignmentControlInnerRecset)((O2ControlHeadMFKRecord)o2ControlHeadFeature[0])[10721].EmbeddedRecset;
                // The MFK table at node 10721 is padded first, then the navigation table at node
                // 10722.
                if (o2MFKRecSet != null && o2MFKRecSet.Count < 2)
                {
                    while (o2MFKRecSet.Count < 2)
                    {
                        o2MFKRecSet.AddRecord(o2MFKRecSet.CreateDefaultRecord());
                    }
                }

                // The navigation table is padded on its own; its second row keeps default values.
                O2NavigationControlsTableInnerRecset navigationsTableRecset = (O2NavigationControlsTableInnerRecset)((O2ControlHeadMFKRecord)o2ControlHeadFeature[0])[10722].EmbeddedRecset;
                if (navigationsTableRecset != null && navigationsTableRecset.Count < 2)
                {
                    while (navigationsTableRecset.Count < 2)
                    {
                        navigationsTableRecset.AddRecord(navigationsTableRecset.CreateDefaultRecord());
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Pads the O7 MFK and navigation tables of the given document to two rows each, without
        /// the second-row values that the FeatureManager-based init routines write.
        /// </summary>
        public static void O7TableInit_For_CustomViewInit(SeldeTro.Document document)
        {
            #region 04 Control Head CFG Configuration for custom view
            ControlHeadO7Recset o7ControlHeadFeature = document.GetFeature(4114) as ControlHeadO7Recset;

            if (o7ControlHeadFeature != null)
            {
                O7MFKAssignmentControlInnerRecset o7MFKRecset = (O7MFKAssignmentControlInnerRecset)((O7ControlHeadMFKRecord)o7ControlHeadFeature[0])[10718].EmbeddedRecset;

                // The MFK table at node 10718 is padded only when it is short.
                if (o7MFKRecset != null && o7MFKRecset.Count < 2)
                {
                    while (o7MFKRecset.Count < 2)
                    {
                        o7MFKRecset.AddRecord(o7MFKRecset.CreateDefaultRecord());
                    }
                }

                O7NavigationControlsTableInnerRecset o7ConFunctionRecset = (O7NavigationControlsTableInnerRecset)((O7ControlHeadMFKRecord)o7ControlHeadFeature[0])[10727].EmbeddedRecset;
                // The navigation table at node 10727 is padded the same way.
                if (o7ConFunctionRecset != null && o7ConFunctionRecset.Count < 2)
                {
                    while (o7ConFunctionRecset.Count < 2)
                    {
                        o7ConFunctionRecset.AddRecord(o7ConFunctionRecset.CreateDefaultRecord());
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Appends "PCI_SUPPORT_O3_CH" to the option list when it contains "GA01788", and changes
        /// nothing otherwise. The list is edited in place.
        /// </summary>
        public static void AllowO3ControlHeadFixup(List<string> onlyFPSOptions)
        {
            // List.Add does not check for an existing entry, so each call that finds the trigger
            // code appends another copy.
            if (onlyFPSOptions.Contains("GA01788"))
            {
                onlyFPSOptions.Add("PCI_SUPPORT_O3_CH");
            }
        }
    }
}

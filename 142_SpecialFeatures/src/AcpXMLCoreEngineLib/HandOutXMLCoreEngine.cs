/*
 * Builds the portable-radio table of an XML report from the radio's switch, button and smart key
 * fob settings. The constructor resolves each feature node once and stores it in a field, leaving
 * the field null when any lookup in its chain fails. BuildDataTables then picks which Add methods
 * run, based on the product model and on which fields were found. Every Add method works through
 * the shared rptRec, rptFields, count and ci members: it starts a record, fills each row's
 * _UIFields through AddMultiValueByRTL, and appends the record to the passed table. Records appear
 * in the order BuildDataTables calls these methods, and count numbers them consecutively.
 */
using System;
using SeldeTro;
using MotCommonLib = Pritatro.MackinawCPS.CoreFeatures;
using CommonResources;
using AcpBusinessLayer;
using System.Xml.Serialization;
using CommonUtility;
using System.Windows.Controls;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using SpecialFeatures.AcpXMLCoreEngineLib;

namespace SpecialFeatures.ACPXMLCoreEngineLib
{
    /// <summary>
    /// Adds records only when the radio is portable. It keeps the resolved feature nodes as fields
    /// so that the Add methods can read them without looking them up again.
    /// </summary>
    public class HandOutXMLCoreEngine : BaseHandOutXMLCoreEngine
    {
        /// <summary>
        /// The VIQI_KPDUR
        /// </summary>
        public const string VIQI_KPDUR = "300";
        #region Members
        /// <summary>
        /// The refRadioSwitchs
        /// </summary>
        private MotCommonLib.Switches.Switches refRadioSwitchs;
        /// <summary>
        /// The refRotaryRecSet
        /// </summary>
        private MotCommonLib.Switches.RotaryControlInnerRecset refRotaryRecSet;
        /// <summary>
        /// The refRotaryInnerSec
        /// </summary>
        private MotCommonLib.Switches.RotaryControlInnerSection refRotaryInnerSec;
        /// <summary>
        /// The refMFKRecset
        /// </summary>
        private MotCommonLib.Switches.MFKAssignmentControlInnerRecset refMFKRecset;
        /// <summary>
        /// The refMFKInnerSecPrimary
        /// </summary>
        private MotCommonLib.Switches.MFKAssignmentControlInnerSection refMFKInnerSecPrimary;
        /// <summary>
        /// The refMFKInnerSecSecondary
        /// </summary>
        private MotCommonLib.Switches.MFKAssignmentControlInnerSection refMFKInnerSecSecondary;
        /// <summary>
        /// The recsetGeneral
        /// </summary>
        private MotCommonLib.Buttons.ButtonsRecset recsetGeneral;
        /// <summary>
        /// The portableButton
        /// </summary>
        private MotCommonLib.Buttons.PortableButtonInnerRecset portableButton;
        /// <summary>
        /// The refDataButton
        /// </summary>
        private MotCommonLib.Buttons.DataButtonInnerRecset refDataButton;
        /// <summary>
        /// The refSideButton
        /// </summary>
        private MotCommonLib.Buttons.PortableSideUpDownArrowButtonInnerRecset refSideButton;
        /// <summary>
        /// The smartKeyFobRec
        /// </summary>
        private MotCommonLib.SmartKeyFob.SmartKeyFobRecset smartKeyFobRec;
        /// <summary>
        /// The smartKeyFobInnerRec
        /// </summary>
        private MotCommonLib.SmartKeyFob.SmartKeyFobButtonTableInnerRecset smartKeyFobInnerRec;
        #endregion
        /// <summary>
        /// Each nested lookup runs only when its parent was found. A child field is therefore
        /// non-null only if its whole chain was, and BuildDataTables relies on this when it tests
        /// just the innermost field.
        /// </summary>
        public HandOutXMLCoreEngine() {
            // The switches node is the first element of the result for 2038. The as cast yields
            // null instead of throwing when that element is of another type.
            refRadioSwitchs = FeatureManager.GetFeature(2038)[0] as MotCommonLib.Switches.Switches;

            if (refRadioSwitchs != null) {
                // The rotary control table is the embedded recset under child 10081, and only the
                // section of its row 0 is kept.
                refRotaryRecSet = refRadioSwitchs[10081].EmbeddedRecset as MotCommonLib.Switches.RotaryControlInnerRecset;

                if (refRotaryRecSet != null) {
                    refRotaryInnerSec = refRotaryRecSet[0][10082] as MotCommonLib.Switches.RotaryControlInnerSection;
                }
            }

            // The MFK lookup runs whenever the switches were found, whatever the rotary lookup
            // returned.
            if (refRadioSwitchs != null) {
                refMFKRecset = refRadioSwitchs[10637].EmbeddedRecset as MotCommonLib.Switches.MFKAssignmentControlInnerRecset;

                if (refMFKRecset != null) {
                    // Row 0 of the MFK recset becomes the primary assignment and row 1 the
                    // secondary. Both rows are read through the same child 10638.
                    refMFKInnerSecPrimary = refMFKRecset[0][10638] as MotCommonLib.Switches.MFKAssignmentControlInnerSection;
                    refMFKInnerSecSecondary = refMFKRecset[1][10638] as MotCommonLib.Switches.MFKAssignmentControlInnerSection;
                }
            }

            // Unlike the switches lookup, the feature result itself is cast here, and its row 0
            // holds all three button tables read below.
            recsetGeneral = FeatureManager.GetFeature(2042) as MotCommonLib.Buttons.ButtonsRecset;

            if (recsetGeneral != null) {
                // Each button table may come back null on its own, and BuildDataTables tests each
                // one before calling its Add method.
                portableButton = recsetGeneral[0][10091].EmbeddedRecset as MotCommonLib.Buttons.PortableButtonInnerRecset;

                refDataButton = recsetGeneral[0][10089].EmbeddedRecset as MotCommonLib.Buttons.DataButtonInnerRecset;

                refSideButton = recsetGeneral[0][10745].EmbeddedRecset as MotCommonLib.Buttons.PortableSideUpDownArrowButtonInnerRecset;
            }

            smartKeyFobRec = FeatureManager.GetFeature(4130) as MotCommonLib.SmartKeyFob.SmartKeyFobRecset;

            // smartKeyFobInnerRec is set only inside this check, so a non-null inner table implies
            // a non-null smartKeyFobRec.
            if (smartKeyFobRec != null) {
                smartKeyFobInnerRec = smartKeyFobRec[0][10747].EmbeddedRecset as MotCommonLib.SmartKeyFob.SmartKeyFobButtonTableInnerRecset;
            }
        }

        /// <summary>
        /// Adds the MFK controls for WWP.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddMFKControlForWWP(ref _table reportTable)
        {
            // Builds one titled record with three rows: a fixed power row, then the knob's primary
            // and secondary assignments. RecNo uses the pre-incremented count, so with count at 3
            // the record gets number 4.
            rptRec = new _RecSet()
         {
            RecTitle = AppResources.ResourceManager.GetString("Multi_Function_Knob", ci),
            RecNo = (++count).ToString()
         };
            rptFields = new _UIFields();

            // The first flag is the negation of refTrunking.Parent.HiddenStatic and the second is
            // null. The same label fills both value slots, and the two trailing slots take the
            // Null_Dash text.
            AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic), null, null, null,
            AppResources.ResourceManager.GetString("Power_Id", ci),
            AppResources.ResourceManager.GetString("Power_Id", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            // UIFieldName is a fixed key, while UIFieldDes is the label localized through ci.
            rptFields.UIFieldName = "Pow";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Power_Id", ci);
            rptRec.UIFields.Add(rptFields);

            // Each row needs a new _UIFields; reusing the previous instance would add the same
            // object to the record twice.
            rptFields = new _UIFields();
            int primaryMFKValue = refMFKInnerSecPrimary.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value;
            // The field's own converter turns the stored integer into display text in the report
            // culture ci, with no converter parameter.
            string primaryDisplayValue = (string)(refMFKInnerSecPrimary.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Converter.Convert(primaryMFKValue, null, null, ci));

            AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic), null, null, null,
            primaryDisplayValue,
            primaryDisplayValue,
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "PrimaryFunction";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Primary_Function", ci);
            rptRec.UIFields.Add(rptFields);

            rptFields = new _UIFields();
            // The same conversion is applied to the row-1 section, which holds the secondary
            // assignment.
            int secMFKValue = refMFKInnerSecSecondary.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value;
            string secDisplayValue = (string)(refMFKInnerSecSecondary.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Converter.Convert(secMFKValue, null, null, ci));

            AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic), null, null, null,
            secDisplayValue,
            secDisplayValue,
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "SecondaryFunction";
            // All three rows share one record, which is appended only after the last row is added.
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Secondary_Function", ci);
            rptRec.UIFields.Add(rptFields);

            // Add to Table
            reportTable.RecSet.Add(rptRec);
        }

        /// <summary>
        /// Adds the power volume for3000.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddPowerVolumeFor3000(ref _table reportTable)
        {
            // BuildDataTables calls this only for APX3000. The title is NOPRINT_Id plus the new
            // count, so with count at 6 the title ends in 7 and RecNo is "7".
            rptRec = new _RecSet()
         {
            RecTitle = AppResources.NOPRINT_Id + (++count).ToString(),
            RecNo = count.ToString()
         };
            rptFields = new _UIFields();

            // This row shows the Power_Id label, whereas AddPowerVolume shows Power_Volume;
            // otherwise the two rows are built the same way.
            AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic), null, null, null,
            AppResources.ResourceManager.GetString("Power_Id", ci),
            AppResources.ResourceManager.GetString("Power_Id", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "Pow";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Power_Id", ci);
            rptRec.UIFields.Add(rptFields);

            // Add to Table
            reportTable.RecSet.Add(rptRec);
        }

        /// <summary>
        /// Adds the power volume.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddPowerVolume(ref _table reportTable)
        {
            // Same record shape as AddPowerVolumeFor3000, but with the Power_Volume label, the
            // Power_Volume_Control_ID description and the row key PowVol.
            rptRec = new _RecSet()
         {
            RecTitle = AppResources.NOPRINT_Id + (++count).ToString(),
            RecNo = count.ToString()
         };
            rptFields = new _UIFields();

            AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic), null, null, null,
            AppResources.ResourceManager.GetString("Power_Volume", ci),
            AppResources.ResourceManager.GetString("Power_Volume", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "PowVol";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Power_Volume_Control_ID", ci);
            rptRec.UIFields.Add(rptFields);

            // Add to Table
            reportTable.RecSet.Add(rptRec);
        }

        /// <summary>
        /// Adds the two position switch.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddTwoPositionSwitch(ref _table reportTable)
        {
            // Builds one record with two rows, PositionA and PositionB, from the Position1 and
            // Position2 fields of both the conventional and the trunking switch groups.
            rptRec = new _RecSet()
         {
            RecTitle = AppResources.ResourceManager.GetString("Two_Position_Concentric", ci),
            RecNo = (++count).ToString()
         };
            rptFields = new _UIFields();

            #region PositionA
            // Each position has a conventional and a trunking value, and both are converted to
            // text in ci before being passed on.
            int convA = refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.Value;
            int trunkA = refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.Value;
            string convValueA = (string)(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.Converter.Convert(convA, null, null, ci));
            string trunkValueA = (string)(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.Converter.Convert(trunkA, null, null, ci));

            // Each value slot gets its own visibility flag: trunking first, conventional second,
            // matching the order of the two value strings.
            AddMultiValueByRTL(!(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.HiddenStatic),
            !(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.HiddenStatic), null, null,
            trunkValueA,
            convValueA,
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "PositionA";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_A", ci);
            rptRec.UIFields.Add(rptFields);
            #endregion

            #region PositionB
            // A new _UIFields for position B keeps the already added position A row unchanged.
            rptFields = new _UIFields();
            int convB = refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.Value;
            int trunkB = refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.Value;
            string convValueB = (string)(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.Converter.Convert(convB, null, null, ci));
            string trunkValueB = (string)(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.Converter.Convert(trunkB, null, null, ci));

            AddMultiValueByRTL(!(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.HiddenStatic),
            !(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.HiddenStatic), null, null,
            trunkValueB,
            convValueB,
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "PositionB";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_B", ci);
            rptRec.UIFields.Add(rptFields);
            #endregion

            // Add to Table
            reportTable.RecSet.Add(rptRec);
        }

        /// <summary>
        /// Adds the three position switch.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddThreePositionSwitch(ref _table reportTable)
        {
            // Builds three rows, PositionA to PositionC, from switch fields Position3, Position4
            // and Position5. The row keys repeat those of AddTwoPositionSwitch but sit in a
            // separate record.
            rptRec = new _RecSet()
         {
            RecTitle = AppResources.ResourceManager.GetString("Three_Position_Toggle", ci),
            RecNo = (++count).ToString()
         };
            rptFields = new _UIFields();

            #region PositionA
            int convA = refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.Value;
            int trunkA = refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.Value;
            string convValueA = (string)(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.Converter.Convert(convA, null, null, ci));
            string trunkValueA = (string)(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.Converter.Convert(trunkA, null, null, ci));

            AddMultiValueByRTL(!(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.HiddenStatic),
            !(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.HiddenStatic), null, null,
            trunkValueA,
            convValueA,
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "PositionA";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_A", ci);
            rptRec.UIFields.Add(rptFields);
            #endregion

            #region PositionB
            rptFields = new _UIFields();
            int convB = refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.Value;
            int trunkB = refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.Value;
            string convValueB = (string)(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.Converter.Convert(convB, null, null, ci));
            string trunkValueB = (string)(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.Converter.Convert(trunkB, null, null, ci));

            AddMultiValueByRTL(!(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.HiddenStatic),
            !(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.HiddenStatic), null, null,
            trunkValueB,
            convValueB,
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "PositionB";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_B", ci);
            rptRec.UIFields.Add(rptFields);
            #endregion

            #region PositionC
            // Position C pairs conventional Position5 with trunking Position5, following the same
            // order of flags and values as the rows above.
            rptFields = new _UIFields();
            int convC = refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.Value;
            int trunkC = refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.Value;
            string convValueC = (string)(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.Converter.Convert(convC, null, null, ci));
            string trunkValueC = (string)(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.Converter.Convert(trunkC, null, null, ci));

            AddMultiValueByRTL(!(refRadioSwitchs.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.HiddenStatic),
            !(refRadioSwitchs.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.HiddenStatic), null, null,
            trunkValueC,
            convValueC,
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = "PositionC";
            rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_C", ci);
            rptRec.UIFields.Add(rptFields);
            #endregion
            // Add to Table
            reportTable.RecSet.Add(rptRec);

        }

        /// <summary>
        /// Adds the portable button.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddPortableButton(ref _table reportTable)
        {
            // Converts a field's value with that field's converter and its converter parameter in
            // ci. The result is turned into text with ToString rather than a cast.
            string ConvertToDisplay(AcpFieldX<int, string> field)
            {
                return field.Converter.Convert(field.Value, null, field.ConverterParameterObject, ci).ToString();
            }

            // Picks the display text for a button's short or long press. If both feature values
            // are 268 or 269, either press returns VIQI_KPDUR. If both are 31, the radio-wide
            // emergency durations are used. Any other pair, including a mixed one such as 268 with
            // 31, falls through to the button's own timing.
            string GetKeypressDuration(MotCommonLib.Buttons.PortableButtonInnerSection section, bool isShortKp)
            {
                // The radio-wide ergonomics node is fetched on every call, even when the first
                // branch returns the constant without using it.
                MotCommonLib.RadioErgonomicsWide.RadioErgonomicsWide ergoWide = FeatureManager.GetFeature(2033)[0] as MotCommonLib.RadioErgonomicsWide.RadioErgonomicsWide;
                int convFeature = section.BtnGeneralConventionalFeature_A19544Value;
                int trunkFeature = section.BtnTrunkingPortableButtonFeature_A19546Value;

                // Example: conventional 269 with trunking 268 matches this branch, so both the
                // short and the long press show "300".
                if ((convFeature == 268 || convFeature == 269) && (trunkFeature == 268 || trunkFeature == 269))
                {
                    return VIQI_KPDUR;
                }

                if (convFeature == 31 && trunkFeature == 31)
                {
                    // Emergency durations come from the radio-wide advanced settings, never from
                    // the button's own section.
                    AcpSimpleRangeField shortEmergency = ergoWide.Advanced.RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126;
                    AcpSimpleRangeField longEmergency = ergoWide.Advanced.RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451;
                    return isShortKp ? ConvertToDisplay(shortEmergency) : ConvertToDisplay(longEmergency);
                }

                // 255 means the radio-wide duration applies
                if (isShortKp)
                {
                    AcpSimpleRangeField shortPress = section.BtnTopButtonShortPressTime;
                    // Example: a stored short press of 40 is shown through the button's own
                    // converter, while 255 switches to the radio-wide short keypress field.
                    if (shortPress.Value == 255)
                    {
                        return ConvertToDisplay(ergoWide.Advanced.RadErgoWideAdvancedShortKeypressDurationms_A9125);
                    }
                    return ConvertToDisplay(shortPress);
                }

                // The long press is an AcpCustomRangeField and the short press an
                // AcpSimpleRangeField; ConvertToDisplay accepts both.
                AcpCustomRangeField longPress = section.BtnPortableTopButtonLongPressTime;
                if (longPress.Value == 255)
                {
                    return ConvertToDisplay(ergoWide.Advanced.RadErgoWideAdvancedLongKeypressDurationms_A8450);
                }
                return ConvertToDisplay(longPress);
            }

            // Each portable button gets its own record. Side and fob buttons instead share one
            // record with a row per button.
            foreach (IAcpFeatureNode portable in portableButton)
            {
                // Consecutive buttons get consecutive numbers: starting from count 4, three
                // buttons get titles and RecNos ending in 5, 6 and 7.
                rptRec = new _RecSet()
                {
                    RecTitle = AppResources.NOPRINT_Id + (++count).ToString(),
                    RecNo = count.ToString()
                };
                rptFields = new _UIFields();

                // Every cast below targets the same section at child 10092. refSection holds it
                // for the visibility flags and the duration lookups.
                Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInnerSection refSection = portable[10092] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInnerSection;
                int btnconven = (portable[10092] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544Value;
                int btnTrunk = (portable[10092] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546Value;
                string btnshowconvValue = (string)((portable[10092] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544.Converter.Convert(btnconven, null, null, ci));
                string btnshowtrunkValue = (string)((portable[10092] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546.Converter.Convert(btnTrunk, null, null, ci));

                // Short and long durations are computed in separate calls, and each call repeats
                // the feature checks.
                string buttonshortPress = GetKeypressDuration(refSection, true);
                string buttonlongPress = GetKeypressDuration(refSection, false);
                // Here all four slots carry visibility flags and real values: the trunking and
                // conventional features, then the short and long press durations.
                AddMultiValueByRTL(
                    !(refSection.BtnTrunkingPortableButtonFeature_A19546.HiddenStatic),
                    !(refSection.BtnGeneralConventionalFeature_A19544.HiddenStatic),
                    !(refSection.BtnTopButtonShortPressTime.HiddenStatic),
                    !(refSection.BtnPortableTopButtonLongPressTime.HiddenStatic),
                    btnshowtrunkValue.ToString(),
                    btnshowconvValue.ToString(),
                    buttonshortPress,
                    buttonlongPress,
                    ref rptFields);

                // The row key is the UIName of the button name field. btnUiValueShow is that
                // field's displayed value, which is used for the label matching below.
                rptFields.UIFieldName = ((Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInner)portable).PortableButtonInnerSection.BtnPortableButtonName_A22558.UIName.ToString();
                string btnUiValueShow = ((Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInner)portable).PortableButtonInnerSection.BtnPortableButtonName_A22558_UIValue.ToString();

                // Each label is fetched twice. It is fetched in the current UI culture to
                // match against the button's UI value, and in the report culture ci for the
                // printed description. The button value is therefore expected in the UI language,
                // while the report may be printed in another.
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_TOPBUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_TOPBUTTON", ci));
                // The side top label comes from AcgResources, while the side middle and side
                // bottom labels that follow come from AppResources.
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_SPEAKERGRILLEBUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_SPEAKERGRILLEBUTTON", ci));
                // Each numbered button label is looked up twice, once in the current UI culture
                // for matching and once in ci for the description.
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_P1BUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_P1BUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_P2BUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_P2BUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_P3BUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_P3BUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_P4BUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_P4BUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_P5BUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_P5BUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_P6BUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_P6BUTTON", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_NOTIFICATIONBUTTON", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_NOTIFICATIONBUTTON", ci));
                // This last call passes no label to match and the generic ID_PORTABLEBUTTON
                // description. Unlike in the side and fob methods, it does not depend on an
                // empty-description check.
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: null, desStr: AcgResources.ResourceManager.GetString("ID_PORTABLEBUTTON", ci));

                // The row and the record are both added inside the loop, so each button's record
                // is complete before the next one starts.
                rptRec.UIFields.Add(rptFields);
                reportTable.RecSet.Add(rptRec);
            }
        }

        /// <summary>
        /// Adds the rotary switch.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddRotarySwitch(ref _table reportTable)
        {
            // Builds a single-row record for the rotary control. The same converted rotary value
            // fills both value slots.
            rptRec = new _RecSet()
            {
                RecTitle = AppResources.NOPRINT_Id + (++count).ToString(),
                RecNo = count.ToString()
            };
            rptFields = new _UIFields();

            int rotaryValue = refRotaryInnerSec.SwitchGeneralRotaryControl_A8984Value;
            // The value is converted in ci through the field's converter with no parameter, as in
            // the switch records.
            string rotaryDisplayValue = (string)(refRotaryInnerSec.SwitchGeneralRotaryControl_A8984.Converter.Convert(rotaryValue, null, null, ci));

            AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic), null, null, null,
            rotaryDisplayValue.ToString(),
            rotaryDisplayValue.ToString(),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            // The row key is the UIName of the rotary button name, and the description is the
            // ID_ROTARYCONTROL label in ci.
            rptFields.UIFieldName = refRotaryInnerSec.SwitchRotaryControlButtonName_A22903.UIName.ToString();
            rptFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ROTARYCONTROL", ci);
            rptRec.UIFields.Add(rptFields);

            // Add to Table
            reportTable.RecSet.Add(rptRec);
        }

        /// <summary>
        /// Adds the data button.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddDataButton(ref _table reportTable)
        {
            // Only row 0 of the data button table is reported; any later rows are not read here.
            rptRec = new _RecSet()
            {
                RecTitle = AppResources.NOPRINT_Id + (++count).ToString(),
                RecNo = count.ToString()
            };
            rptFields = new _UIFields();

            // Each access below casts child 10090 of that row to the data button section again.
            IAcpFeatureNode DataButton = refDataButton[0];
            int btnconven = (DataButton[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610Value;
            int btnTrunk = (DataButton[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608Value;
            string btnshowconvValue = (string)((DataButton[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610.Converter.Convert(btnconven, null, null, ci));
            string btnshowtrunkValue = (string)((DataButton[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608.Converter.Convert(btnTrunk, null, null, ci));

            // The trunking value comes first and the conventional value second, with one
            // visibility flag taken from refTrunking's parent.
            AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic), null, null, null,
            btnshowtrunkValue.ToString(),
            btnshowconvValue.ToString(),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            AppResources.ResourceManager.GetString("Null_Dash", ci),
            ref rptFields);

            rptFields.UIFieldName = (DataButton[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnButtonDataButtonName_A22612.UIName.ToString();
            rptFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", ci);
            rptRec.UIFields.Add(rptFields);
            reportTable.RecSet.Add(rptRec);
        }

        /// <summary>
        /// Adds the side button.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddSideButton(ref _table reportTable)
        {
            // Builds a single record with one row per side arrow button. Its title is read through
            // the ID_SIDEARROWBUTTONS resource property rather than GetString with ci.
            rptRec = new _RecSet()
            {
                RecTitle = AcgResources.ID_SIDEARROWBUTTONS,
                RecNo = (++count).ToString()
            };

            // index counts only the rows that get the generic description, so those rows are
            // numbered 1, 2, 3 in loop order.
            int index = 0;

            foreach (IAcpFeatureNode side in refSideButton)
            {
                // A new _UIFields is created for each button so every row is a separate object in
                // the shared record.
                rptFields = new _UIFields();

                string btnUP = (side[10746] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableSideUpDownArrowButtonInnerSection).BtnSideUpDownArrowButtonPrimaryFunction_A41568_UIValue;
                string btnDown = (side[10746] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableSideUpDownArrowButtonInnerSection).BtnSideUpDownArrowButtonSecondaryFunction_A41592_UIValue;
                // The primary and secondary UI values are joined, so primary A and secondary B
                // give "A | B". That text fills both value slots.
                string btnDisplay = btnUP + " | " + btnDown;

                AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic), null, null, null,
                    btnDisplay,
                    btnDisplay,
                    AppResources.ResourceManager.GetString("Null_Dash", ci),
                    AppResources.ResourceManager.GetString("Null_Dash", ci),
                    ref rptFields);

                rptFields.UIFieldName = (side[10746] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableSideUpDownArrowButtonInnerSection).
                    BtnSideArrowButtonName_A41567.UIName.ToString();

                // The displayed name, not the UIName key, is compared with the arrow labels below.
                string btnUiValueShow = (side[10746] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableSideUpDownArrowButtonInnerSection).
                    BtnSideArrowButtonName_A41567_UIValue.ToString();

                // Only the up and down arrow labels are tried. Each is matched in the current UI
                // culture and described in ci.
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_UPARROW", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_UPARROW", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_DOWNARROW", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_DOWNARROW", ci));

                // Example: if the second and fourth of four side buttons still have an empty
                // UIFieldDes here, they get the ID_PORSIDEBUT text with 1 and 2 appended.
                if (rptFields.UIFieldDes == string.Empty)
                    AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: null, desStr: AcgResources.ResourceManager.GetString("ID_PORSIDEBUT", ci) + (++index).ToString());

                rptRec.UIFields.Add(rptFields);
            }
            // The record is appended once, after every button row has been added.
            reportTable.RecSet.Add(rptRec);
        }

        /// <summary>
        /// Adds the smart key for3000.
        /// </summary>
        /// <param name="reportTable">The report table.</param>
        private void AddSmartKeyFor3000(ref _table reportTable)
        {
            // Builds a single record with one row per button in the fob's inner table, numbered
            // with the next count.
            rptRec = new _RecSet()
         {
            RecTitle = AcgResources.ResourceManager.GetString("ID_SMARTKEYFOBBUTTONS", ci),
            RecNo = (++count).ToString()
         };

            int index = 0;

            foreach (IAcpFeatureNode fob in smartKeyFobInnerRec)
            {
                rptFields = new _UIFields();

                Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.SmartKeyFobButtonTableInnerSection refFobSection =
                    fob[10748] as
                    Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.SmartKeyFobButtonTableInnerSection;

                // Fob values are read as ready UI strings, so no converter call is made, unlike
                // for the portable buttons.
                string btnconvenValue = (fob[10748] as Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574_UIValue;
                string btnTrunkValue = (fob[10748] as Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575_UIValue;

                // The first flag follows refTrunking's parent, and the second follows the fob's
                // conventional feature field.
                AddMultiValueByRTL(!(refTrunking.Parent.HiddenStatic),
                    !(refFobSection.RadErgoCfgFobConventionalFeature_A41574.HiddenStatic), null, null,
                    btnTrunkValue,
                    btnconvenValue,
                    AppResources.ResourceManager.GetString("Null_Dash", ci),
                    AppResources.ResourceManager.GetString("Null_Dash", ci),
                    ref rptFields);

                rptFields.UIFieldName = ((Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.SmartKeyFobButtonTableInner)fob).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobButtonName_A41573.UIName.ToString();
                string btnUiValueShow = ((Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob.SmartKeyFobButtonTableInner)fob).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobButtonName_A41573_UIValue.ToString();

                // The lock, unlock and trunk labels come from MTFResources, and the alarm label
                // comes from AcgResources. Each is matched in the current UI culture and described
                // in ci.
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: MTFResources.ResourceManager.GetString("Lock_up", Thread.CurrentThread.CurrentUICulture), desStr: MTFResources.ResourceManager.GetString("Lock_up", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: MTFResources.ResourceManager.GetString("Lock_down", Thread.CurrentThread.CurrentUICulture), desStr: MTFResources.ResourceManager.GetString("Lock_down", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: MTFResources.ResourceManager.GetString("Unlock_up", Thread.CurrentThread.CurrentUICulture), desStr: MTFResources.ResourceManager.GetString("Unlock_up", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: MTFResources.ResourceManager.GetString("Unlock_down", Thread.CurrentThread.CurrentUICulture), desStr: MTFResources.ResourceManager.GetString("Unlock_down", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: MTFResources.ResourceManager.GetString("Unlock_trunk", Thread.CurrentThread.CurrentUICulture), desStr: MTFResources.ResourceManager.GetString("Unlock_trunk", ci));
                AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: AcgResources.ResourceManager.GetString("ID_ALARM", Thread.CurrentThread.CurrentUICulture), desStr: AcgResources.ResourceManager.GetString("ID_ALARM", ci));

                // A row that still has no description gets ID_FOBBUTTON plus the next index, which
                // counts only such rows.
                if (rptFields.UIFieldDes == string.Empty)
                    AddUiFieldDescByCondition(ref rptFields, buttonStr: btnUiValueShow, acgIdStr: null, desStr: AcgResources.ResourceManager.GetString("ID_FOBBUTTON", ci) + (++index).ToString());

                rptRec.UIFields.Add(rptFields);
            }
            // The record is added once, after all fob rows are in it.
            reportTable.RecSet.Add(rptRec);
        }

        /// <summary>
        /// Builds the data tables.
        /// </summary>
        /// <param name="XMLRptDataObj">The XML RPT data object.</param>
        public override void BuildDataTables(ref _XMLData XMLRptDataObj)
        {
            // The general section goes into XMLRptDataObj before this table, and zones and
            // channels go in after it, so the order of these calls fixes the order of the
            // sections.
            AddGeneral(ref XMLRptDataObj);

            // rptTable and acpr are replaced on every call, so a second call builds a new table
            // instead of extending the old one.
            rptTable = new _table();

            acpr = new AcpReports();

            // The header is added first, and every record added below follows it in call order.
            CreateTableHeader(ref rptTable);

            #region for portable:
            // A radio that is not portable gets a table holding only the header.
            if (ConstraintHelper.UtilityMack.IsPortable())
            {
                // Worldwide models report the multi-function knob in place of the power, switch
                // and rotary records.
                if (ConstraintHelper.UtilityMack.IsWorldWidePro)
                {
                    AddMFKControlForWWP(ref rptTable);
                }
                else
                {
                    // APX3000 reports only the power record here. Other models get power volume,
                    // the switches and the rotary control when these were found.
                    if (ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                    {
                        AddPowerVolumeFor3000(ref rptTable);
                    }
                    else
                    {
                        if (refRadioSwitchs != null)
                        {
                            AddPowerVolume(ref rptTable);

                            // The two- and three-position records are added together, and only
                            // when the conventional switch group has visible objects; the trunking
                            // group is not tested.
                            if (refRadioSwitchs.ConventionalSwitches.HasVisibleObjects)
                            {
                                AddTwoPositionSwitch(ref rptTable);
                                AddThreePositionSwitch(ref rptTable);
                            }
                        }

                        // Within this else branch the model is never APX3000, so the outcome
                        // depends on refRotaryInnerSec being found and having visible objects.
                        if (!ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000")
                            && refRotaryInnerSec != null && refRotaryInnerSec.HasVisibleObjects)
                        {
                            AddRotarySwitch(ref rptTable);
                        }
                    }
                }

                // The portable button records follow the model-specific records for every portable
                // model, worldwide ones included.
                if (portableButton != null)
                {
                    AddPortableButton(ref rptTable);
                }

                // refDataButton stays null when the constructor did not find the data button
                // table, so the record is skipped then.
                if (refDataButton != null && refDataButton.HasVisibleObjects)
                {
                    AddDataButton(ref rptTable);
                }

                // The keypad record is added without any check in this class, between the data
                // button and side button records.
                AddKeypadButton(ref rptTable);

                // side button
                if (refSideButton != null && refSideButton.HasVisibleObjects)
                {
                    AddSideButton(ref rptTable);
                }

                // smart key fob button
                if (smartKeyFobInnerRec != null && !smartKeyFobRec.HiddenStatic && ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                {
                    // smartKeyFobRec is read only after smartKeyFobInnerRec proved non-null, which
                    // the constructor permits only when smartKeyFobRec was found. The fob record
                    // is added for APX3000 alone.
                    AddSmartKeyFor3000(ref rptTable);
                }
            }
            #endregion

            // The table is added even when it holds only its header.
            XMLRptDataObj.tables.Add(rptTable);

            // Zones and channels are added last, after this table.
            AddZonesAndChannels(ref XMLRptDataObj);
        }
    }
}

/*
 * Builds the localized Buttons and Controls table of a radio report and appends it to the report
 * data passed in. AddButtonsAndControl first looks up the trunking, switches, buttons, keypad and
 * smart key fob features from FeatureManager by the ids in ButtonsAndControlIds, then walks into
 * their embedded inner recsets. It fills one _table with a title, four column headings and one
 * _RecSet per control, but only when the product is a portable, and the product flags and model id
 * decide which records appear. Each _UIFields row receives its values in an order set by whether
 * the report language is right to left, and its description is matched in the UI culture and
 * relabelled in the report culture. One running counter numbers the records in the order they are
 * added.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob;
using System;
using System.Globalization;
using System.Threading;
using AlteNex;
using CommonResources;
using ConstraintHelper;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public partial class AddRadHandoutTablesFuncs : SpecialFeatures.AcpXMLCoreEngineLib.IAddRadHandouttables
    {
        /// <summary>
        /// Lookup ids for the feature tree. The ids ending in Feature are passed to
        /// FeatureManager.GetFeature. Each control id picks a child node whose EmbeddedRecset is
        /// read, and its InnerSection partner picks the section inside one entry of that recset.
        /// Apx3000ModelId is compared with UtilityMack.ProductModelId to choose the APX3000
        /// records.
        /// </summary>
        private static class ButtonsAndControlIds
        {
            /// <summary>
            /// Reads trunkingSystemNode, whose Parent.HiddenStatic decides in most rows whether the
            /// trunking value is shown, left out or replaced by an empty placeholder.
            /// </summary>
            public const int TrunkingSystemFeature = 2064;
            /// <summary>
            /// Root of the switch controls. The rotary knob recset, the MFK assignment recset and
            /// the conventional and trunking switch positions are all read from this node.
            /// </summary>
            public const int SwitchesFeature = 2038;
            /// <summary>
            /// The buttons feature result is cast as a whole to ButtonsRecset; its first entry
            /// holds the portable, data and side arrow button recsets.
            /// </summary>
            public const int ButtonsFeature = 2042;
            /// <summary>
            /// The keypad feature supplies the keypad button recset, and its own HiddenStatic flag
            /// must be false for the keypad record to be built.
            /// </summary>
            public const int KeypadFeature = 4109;
            /// <summary>
            /// The smart key fob feature is read for every product, but its record is only built
            /// when the model id equals Apx3000ModelId.
            /// </summary>
            public const int SmartKeyFobFeature = 4130;
            /// <summary>
            /// Child of the switches node whose embedded recset holds the rotary control; only
            /// entry 0 of that recset is read.
            /// </summary>
            public const int RotaryKnob = 10081;
            public const int RotaryKnobInnerSection = 10082;
            /// <summary>
            /// Child of the switches node whose recset is read at entries 0 and 1: entry 0 supplies
            /// the primary knob function and entry 1 the secondary.
            /// </summary>
            public const int MfkAssignmentControl = 10637;
            public const int MfkAssignmentControlInnerSection = 10638;
            /// <summary>
            /// Each entry of the portable button recset becomes its own one-row record.
            /// </summary>
            public const int PortableButton = 10091;
            public const int PortableButtonInnerSection = 10092;
            /// <summary>
            /// Only entry 0 of the data button recset is reported.
            /// </summary>
            public const int DataButton = 10089;
            public const int DataButtonInnerSection = 10090;
            /// <summary>
            /// Every entry of the side arrow recset adds a row to a single shared record.
            /// </summary>
            public const int PortableSideUpDownArrowButton = 10745;
            public const int PortableSideUpDownArrowButtonInnerSection = 10746;
            /// <summary>
            /// Every key of the keypad recset adds a row to a single shared record.
            /// </summary>
            public const int KeypadButton = 10710;
            public const int KeypadButtonInnerSection = 10709;
            /// <summary>
            /// Every fob button adds a row to a single shared record, for the APX3000 model only.
            /// </summary>
            public const int SmartKeyFobButtonTable = 10747;
            public const int SmartKeyFobButtonTableInnerSection = 10748;
            /// <summary>
            /// Compared with the instance string.Equals overload, so the match is ordinal and case
            /// sensitive.
            /// </summary>
            public const string Apx3000ModelId = "APX3000";
        }

        /// <summary>
        /// Builds the whole table and adds it to RptXMLData.tables. The ref parameter is never
        /// reassigned; only its tables list is changed. Records are added only inside the portable
        /// test, so for any other product the table still gets its title and headings but no
        /// records.
        /// </summary>
        public void AddButtonsAndControl(ref SpecialFeatures.AcpXMLCoreEngineLib._XMLData RptXMLData)
        {
            // Filled step by step and appended only at the very end, after every record has been
            // built.
            _table table = new SpecialFeatures.AcpXMLCoreEngineLib._table();
            AcpReports reports = new AcpReports();
            // The report language can differ from the UI language. Every output string is fetched
            // or converted in this culture, while names stored by the UI are matched against
            // resources fetched in Thread.CurrentThread.CurrentUICulture. A culture name that .NET
            // does not know makes this constructor throw CultureNotFoundException, so the method
            // then adds nothing.
            CultureInfo culture = new CultureInfo(AppInfoManager.ReportsLangSelection);
            // True for a right-to-left report language. In every row this flag decides the value
            // order: trunking first, then conventional, when true; conventional first, then
            // trunking, when false.
            bool preServiceDirection = culture.TextInfo.IsRightToLeft;
            // TrunkingSystem feature clicks
            TrunkingSystem trunkingSystemNode = FeatureManager.GetFeature(ButtonsAndControlIds.TrunkingSystemFeature)[0] as TrunkingSystem;
            // Switches feature clicks
            Switches switchesNode = FeatureManager.GetFeature(ButtonsAndControlIds.SwitchesFeature)[0] as Switches;
            // Both stay null unless the switches node exists and its rotary child carries a
            // RotaryControlInnerRecset; the rotary record later tests rotaryControlInnSec for null
            // before using it.
            RotaryControlInnerRecset rotaryControlRecSet = null;
            RotaryControlInnerSection rotaryControlInnSec = null;
            if (switchesNode != null)
            {
                // The as cast turns a recset of any other type into null instead of throwing,
                // which the next test catches.
                rotaryControlRecSet = switchesNode[ButtonsAndControlIds.RotaryKnob].EmbeddedRecset as RotaryControlInnerRecset;
                if (rotaryControlRecSet != null)
                {
                    // Only entry 0 of the rotary recset is used; its inner section is again cast
                    // with as and may be null.
                    rotaryControlInnSec = rotaryControlRecSet[0][ButtonsAndControlIds.RotaryKnobInnerSection] as RotaryControlInnerSection;
                }
            }
            // These stay null unless the switches node and its MFK recset are found. The World
            // Wide Pro branch reads primaryInnSec and secondaryInnSec without a null check, so
            // that branch relies on both being present.
            MFKAssignmentControlInnerRecset mfkAssignementRecSet = null;
            MFKAssignmentControlInnerSection primaryInnSec = null;
            MFKAssignmentControlInnerSection secondaryInnSec = null;
            if (switchesNode != null)
            {
                mfkAssignementRecSet = switchesNode[ButtonsAndControlIds.MfkAssignmentControl].EmbeddedRecset as MFKAssignmentControlInnerRecset;
                if (mfkAssignementRecSet != null)
                {
                    // Entry 0 of the MFK recset holds the primary knob function.
                    primaryInnSec = mfkAssignementRecSet[0][ButtonsAndControlIds.MfkAssignmentControlInnerSection] as MFKAssignmentControlInnerSection;
                    // Entry 1 holds the secondary function, so the recset must have at least two
                    // entries for this index to succeed.
                    secondaryInnSec = mfkAssignementRecSet[1][ButtonsAndControlIds.MfkAssignmentControlInnerSection] as MFKAssignmentControlInnerSection;
                }
            }
            // Buttons Clicks
            ButtonsRecset btnRecSet = FeatureManager.GetFeature(ButtonsAndControlIds.ButtonsFeature) as ButtonsRecset;
            // All three stay null when the buttons feature is missing or of another type; each
            // later block tests its own recset before use.
            PortableButtonInnerRecset portableBtnInnRecset = null;
            DataButtonInnerRecset dataBtnInnerRecset = null;
            PortableSideUpDownArrowButtonInnerRecset portableSideBtnInnRecset = null;
            if (btnRecSet != null)
            {
                // All three are read from entry 0 of the buttons recset, and a recset of another
                // type becomes null through the cast.
                portableBtnInnRecset = btnRecSet[0][ButtonsAndControlIds.PortableButton].EmbeddedRecset as PortableButtonInnerRecset;
                dataBtnInnerRecset = btnRecSet[0][ButtonsAndControlIds.DataButton].EmbeddedRecset as DataButtonInnerRecset;
                portableSideBtnInnRecset = btnRecSet[0][ButtonsAndControlIds.PortableSideUpDownArrowButton].EmbeddedRecset as PortableSideUpDownArrowButtonInnerRecset;
            }

            // Keypad Clikcs
            KeypadRecset keypadRecSet = FeatureManager.GetFeature(ButtonsAndControlIds.KeypadFeature) as KeypadRecset;
            // Stays null when the keypad feature is missing, and the keypad record is then
            // skipped.
            KeypadButtonInnerRecset keypadBtnRecSet = null;
            if (keypadRecSet != null)
            {
                // Only entry 0 of the keypad feature is searched for the keypad button child.
                keypadBtnRecSet = keypadRecSet[0][ButtonsAndControlIds.KeypadButton].EmbeddedRecset as KeypadButtonInnerRecset;
            }
            // As for buttons and keypad, the whole GetFeature result is cast here, whereas the
            // trunking and switches lookups take element 0 of it.
            SmartKeyFobRecset smartKeyFobRecSet = FeatureManager.GetFeature(ButtonsAndControlIds.SmartKeyFobFeature) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset SmartKeyFobButtonTableRecSet = null;
            if (smartKeyFobRecSet != null)
            {
                // Stays null unless the fob feature exists; the fob record tests this before it
                // reads smartKeyFobRecSet.HiddenStatic, so the short-circuit order there matters.
                SmartKeyFobButtonTableRecSet = smartKeyFobRecSet[0][ButtonsAndControlIds.SmartKeyFobButtonTable].EmbeddedRecset as SmartKeyFobButtonTableInnerRecset;
            }
            // The title and every heading come from AppResources in the report culture, not the UI
            // culture.
            table.TableTitle = AppResources.ResourceManager.GetString("Buttons_and_Controls", culture);
            // Column heading
            table.ColTitle.Add(AppResources.ResourceManager.GetString("Index_Id", culture));
            // Headings are added in this order, so the conventional heading precedes the trunking
            // heading; it is the conventional and trunking values of each row whose order flips
            // with preServiceDirection.
            table.ColTitle.Add(AppResources.ResourceManager.GetString("Description_Id", culture));
            table.ColTitle.Add(AppResources.ResourceManager.GetString("Conventional_Id", culture));
            table.ColTitle.Add(AppResources.ResourceManager.GetString("Trunking_ID", culture));
           
            // recSet and uIFields are reused by every block. Each block assigns fresh instances
            // before filling them, except the two-position record, whose B row is filled in one
            // block and finished in the next.
            _RecSet recSet = null;
            _UIFields uIFields = null;
            // Running record number shared by all blocks. Each new record increments it before
            // use, so numbering starts at 1 and follows insertion order; for example a World Wide
            // Pro knob followed by two portable buttons gives records 1, 2 and 3.
            int recNo = 0;
            // Portable Function Table
            if (UtilityMack.IsPortable())
            {
                // World Wide Pro portables get one multi function knob record with three rows:
                // power, primary function and secondary function. The APX3000 and other-portable
                // branches below are then skipped, but the button, keypad and arrow blocks further
                // down still run.
                if (UtilityMack.IsWorldWidePro)
                {
                    recSet = new _RecSet();
                    
                    uIFields = new _UIFields();
                    // The counter goes up before RecNo is set, so the first record gets 1.
                    recNo = recNo + 1;
                    recSet.RecTitle = AppResources.ResourceManager.GetString("Multi_Function_Knob", culture);
                    // RecNo is the counter as text, for example "1" for the first record.
                    recSet.RecNo = recNo.ToString();
                    // Right-to-left report: the trunking value comes first, or an empty string in
                    // its place when the trunking system is hidden, then the conventional value,
                    // so this row always carries two values.
                    if (preServiceDirection)
                    {
                        // Trunking visibility here comes from the trunking system node's parent,
                        // not from the row's own field. trunkingSystemNode is dereferenced without
                        // a null check, so every row that uses it needs the trunking feature to be
                        // present.
                        if (!trunkingSystemNode.Parent.HiddenStatic)
                        {
                            AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                        }
                        else
                        {
                            // The empty string keeps the trunking slot filled so that the
                            // conventional value stays second in the right-to-left order.
                            AddFieldValue(ref uIFields, "");
                        }
                        // The conventional column always shows the power label in this row; it has
                        // no visibility test of its own.
                        AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                    }
                    else
                    {
                        // Left-to-right report: the conventional value first, then the trunking
                        // value only when visible. No placeholder is needed because trunking is
                        // the last value.
                        AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));

                        if (!trunkingSystemNode.Parent.HiddenStatic)
                        {
                            AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                        }
                    }
                    // The power row has the fixed name Pow and an empty description.
                    uIFields.UIFieldName = "Pow";
                    uIFields.UIFieldDes = "";
                    recSet.UIFields.Add(uIFields);

                    // A fresh row for the primary function; the previous row object already
                    // belongs to recSet.
                    uIFields = new _UIFields();
                    // The stored integer is turned into display text by the field's own converter
                    // in the report culture. The result is cast to string, so the converter must
                    // return a string or the cast throws.
                    int primfuncValue = primaryInnSec.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value;
                    string primFun = (string)primaryInnSec.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Converter.Convert(primfuncValue, null, null, culture);
                    // Both columns show the same primary function text; only the order and the
                    // trunking placeholder change with the report direction.
                    if (preServiceDirection)
                    {
                        if (!trunkingSystemNode.Parent.HiddenStatic)
                        {
                            AddFieldValue(ref uIFields, primFun);
                        }
                        else
                        {
                            AddFieldValue(ref uIFields, "");
                        }
                        AddFieldValue(ref uIFields, primFun);
                    }
                    else
                    {
                        AddFieldValue(ref uIFields, primFun);
                        if (!trunkingSystemNode.Parent.HiddenStatic)
                        {
                            AddFieldValue(ref uIFields, primFun);
                        }
                    }
                    // Unlike the power row, this row has a localized description, Primary_Function
                    // in the report culture.
                    uIFields.UIFieldName = "PrimaryFunction";
                    uIFields.UIFieldDes = AppResources.ResourceManager.GetString("Primary_Function", culture);
                    recSet.UIFields.Add(uIFields);

                    // Third row of the knob record, built the same way as the primary row.
                    uIFields = new _UIFields();
                    // Read from entry 1 of the MFK recset through secondaryInnSec, with the same
                    // field and converter as the primary row.
                    int secfuncValue = secondaryInnSec.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value;
                    string secFun = (string)secondaryInnSec.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Converter.Convert(secfuncValue, null, null, culture);
                    if (preServiceDirection)
                    {
                        if (!trunkingSystemNode.Parent.HiddenStatic)
                        {
                            AddFieldValue(ref uIFields, secFun);
                        }
                        else
                        {
                            AddFieldValue(ref uIFields, "");
                        }
                        AddFieldValue(ref uIFields, secFun);
                    }
                    else
                    {
                        AddFieldValue(ref uIFields, secFun);
                        if (!trunkingSystemNode.Parent.HiddenStatic)
                        {
                            AddFieldValue(ref uIFields, secFun);
                        }
                    }
                    // Named SecondaryFunction with the Secondary_Function description in the
                    // report culture.
                    uIFields.UIFieldName = "SecondaryFunction";
                    uIFields.UIFieldDes = AppResources.ResourceManager.GetString("Secondary_Function", culture);
                    recSet.UIFields.Add(uIFields);

                    // One record holding all three knob rows is added.
                    table.RecSet.Add(recSet);
                }
                // APX3000 product
                else if (UtilityMack.ProductModelId.Equals(ButtonsAndControlIds.Apx3000ModelId))
                {
                    // APX3000 portables get a single power record here instead of the switch and
                    // rotary records.
                    recSet = new _RecSet();
                    uIFields = new _UIFields();
                    recNo = recNo + 1;
                    // The title is NOPRINT_Id with the record number appended, for example
                    // NOPRINT_Id followed by "1" for the first record; the other untitled records
                    // below use the same pattern.
                    recSet.RecTitle = AppResources.NOPRINT_Id + recNo.ToString();
                    recSet.RecNo = recNo.ToString();
                    // Both branches of this UI-direction test pass the values in the same order
                    // for a given preServiceDirection, so the output depends only on the report
                    // direction, not on the UI direction.
                    if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        // Left-to-right UI with a right-to-left report: trunking or its empty
                        // placeholder first, then the conventional power label.
                        if (preServiceDirection)
                        {
                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                            }
                            else
                            {
                                AddFieldValue(ref uIFields, "");
                            }
                            AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                        }
                        else
                        {
                            // Left-to-right report: conventional first, trunking only if the
                            // trunking system is visible.
                            AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));

                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                            }
                        }
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        // Right-to-left UI with a left-to-right report gives the same
                        // conventional-then-trunking order as the branch above.
                        if (!preServiceDirection)
                        {
                            AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                            }
                        }
                        else
                        {
                            // Right-to-left UI and report: trunking or placeholder first, then
                            // conventional, as in the first branch.
                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                            }
                            else
                            {
                                AddFieldValue(ref uIFields, "");
                            }
                            AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Id", culture));
                        }
                    }
                    // The APX3000 power row also has the name Pow and no description.
                    uIFields.UIFieldName = "Pow";
                    uIFields.UIFieldDes = "";
                    recSet.UIFields.Add(uIFields);
                    // The APX3000 record holds only this one row.
                    table.RecSet.Add(recSet);
                }
                // Other portables
                else
                {
                    // For other portables the power and volume record needs the switches node to
                    // exist but reads no switch values; both columns show the same Power_Volume
                    // label.
                    if (switchesNode != null)
                    {
                        recSet = new _RecSet();
                        uIFields = new _UIFields();
                        recNo = recNo + 1;
                        // Untitled record built with the same NOPRINT_Id pattern and the next
                        // record number.
                        recSet.RecTitle = AppResources.NOPRINT_Id + recNo.ToString();
                        recSet.RecNo = recNo.ToString();
                        // The same four-way order as the APX3000 power row; only the label
                        // differs.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (preServiceDirection)
                            {
                                if (!trunkingSystemNode.Parent.HiddenStatic)
                                {
                                    // Trunking visibility again comes from the trunking system
                                    // node, not from a switch field.
                                    AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Volume", culture));
                                }
                                else
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Volume", culture));
                            }
                            else
                            {
                                // Left-to-right report: conventional label first, trunking label
                                // only when the trunking system is visible.
                                AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Volume", culture));

                                if (!trunkingSystemNode.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Volume", culture));
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left UI with a left-to-right report: same order as the
                            // left-to-right branch.
                            if (!preServiceDirection)
                            {
                                AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Volume", culture));
                                if (!trunkingSystemNode.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Volume", culture));
                                }
                            }
                            else
                            {
                                // Right-to-left UI and report: trunking label or its placeholder
                                // first, then conventional.
                                if (!trunkingSystemNode.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Volume", culture));
                                }
                                else
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                AddFieldValue(ref uIFields, AppResources.ResourceManager.GetString("Power_Volume", culture));
                            }
                        }
                        // Row name PowVol with an empty description.
                        uIFields.UIFieldName = "PowVol";
                        uIFields.UIFieldDes = "";
                        recSet.UIFields.Add(uIFields);
                        // The power and volume record is complete with this single row.
                        table.RecSet.Add(recSet);
                    }
                
                    // Two Position Concentirc Swtich
                    if (switchesNode != null && switchesNode.ConventionalSwitches.HasVisibleObjects)
                    {
                        // Built only when the switches node exists and its conventional switches
                        // have a visible object. Switch position 1 becomes row A and position 2
                        // becomes row B.
                        recSet = new _RecSet();
                        uIFields = new _UIFields();
                        recNo = recNo + 1;
                        // This record has a real localized title, Two_Position_Concentric, instead
                        // of the NOPRINT_Id pattern.
                        recSet.RecTitle = AppResources.ResourceManager.GetString("Two_Position_Concentric", culture);
                        recSet.RecNo = recNo.ToString();

                        // Conventional and trunking values both come from the switches node, each
                        // through its own converter and with its own HiddenStatic flag.
                        int convPos1Value = switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.Value;
                        int trunkPos1Value = switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.Value;

                        // Each converted value is cast to string, so each converter must return
                        // text.
                        string convPos1 = (string)switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.Converter.Convert(convPos1Value, null, null, culture);
                        string trunkPos1 = (string)switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.Converter.Convert(trunkPos1Value, null, null, culture);
                        // Same order in both UI-direction branches; only preServiceDirection
                        // changes it.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (preServiceDirection)
                            {
                                // Unlike the knob rows, the trunking slot here is hidden per
                                // field: the trunking position's own HiddenStatic chooses between
                                // its text and the empty placeholder.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPos1);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                // The conventional value comes last in the right-to-left order and
                                // is left out altogether when hidden, so such a row may carry only
                                // the placeholder.
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPos1);
                                }
                            }
                            else
                            {
                                // Left-to-right: conventional then trunking, each only when its
                                // own field is visible, so a row may carry zero, one or two
                                // values.
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPos1);
                                }


                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPos1);
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left UI with a left-to-right report: conventional then
                            // trunking, each only if visible, with no placeholders.
                            if (!preServiceDirection)
                            {
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPos1);
                                }
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPos1);
                                }
                            }
                            else
                            {
                                // Right-to-left UI and report: trunking text or empty placeholder
                                // first, then conventional if visible.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPos1);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPos1);
                                }
                            }
                        }
                        
                        // Row A is named PositionA with the Position_A description in the report
                        // culture.
                        uIFields.UIFieldName = "PositionA";
                        uIFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_A", culture);
                        recSet.UIFields.Add(uIFields);
                        // A fresh row for position B. It is filled here but named and added in the
                        // next block, whose test repeats this block's test.
                        uIFields = new _UIFields();
                        // Position 2 of each switch set supplies row B, with the same per-field
                        // visibility rules as row A.
                        int convPos2Value = switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.Value;
                        int trunkPos2Value = switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.Value;
                        string convPosition2 = (string)switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.Converter.Convert(convPos2Value, null, null, culture);
                        string trunkPosition2 = (string)switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.Converter.Convert(trunkPos2Value, null, null, culture);
                        // Ordering follows the same rules as row A.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (preServiceDirection)
                            {
                                // Hidden trunking position 2 is replaced by an empty string only
                                // in the right-to-left order.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition2);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition2);
                                }
                            }
                            else
                            {
                                // Left-to-right: conventional position 2, then trunking position
                                // 2, each only when visible.
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition2);
                                }

                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition2);
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left UI with a left-to-right report: conventional then
                            // trunking, each only if visible.
                            if (!preServiceDirection)
                            {
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition2);
                                }
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition2);
                                }
                            }
                            else
                            {
                                // Right-to-left UI and report: trunking position 2 or its
                                // placeholder, then conventional if visible.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition2);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition2);
                                }
                            }
                        }
                    }
                    // Same test as the block above, so uIFields here is the position B row filled
                    // there. If that test failed, this one fails too and neither the two-position
                    // nor the three-position record is built.
                    if (switchesNode != null && switchesNode.ConventionalSwitches.HasVisibleObjects)
                    {
                        // Naming the B row here is what completes the two-position record before
                        // it is added.
                        uIFields.UIFieldName = "PositionB";
                        uIFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_B", culture);
                        recSet.UIFields.Add(uIFields);
                        // The two-position record is added only now, after its B row.
                        table.RecSet.Add(recSet);

                        
                        // Three Position Toggle
                        recSet = new _RecSet();
                        // Three position toggle record: switch positions 3, 4 and 5 become rows A,
                        // B and C, with the same per-field visibility and ordering as the
                        // two-position record.
                        uIFields = new _UIFields();
                        recNo = recNo + 1;
                        // Titled with the localized Three_Position_Toggle label and the next
                        // record number.
                        recSet.RecTitle = AppResources.ResourceManager.GetString("Three_Position_Toggle", culture);
                        recSet.RecNo = recNo.ToString();
                        // Position 3 of each switch set supplies row A of the toggle record.
                        int convPos3Value = switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.Value;
                        int trunkPos3Value = switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.Value;
                        string convPosition3 = (string)switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.Converter.Convert(convPos3Value, null, null, culture);
                        string trunkPosition3 = (string)switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.Converter.Convert(trunkPos3Value, null, null, culture);
                        // Same order in both UI-direction branches; only the report direction
                        // changes it.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (preServiceDirection)
                            {
                                // Right-to-left report: trunking position 3 or an empty
                                // placeholder first, then conventional position 3 when visible.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition3);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition3);
                                }
                            }
                            else
                            {
                                // Left-to-right: conventional then trunking, each only when
                                // visible.
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition3);
                                }

                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition3);
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left UI with a left-to-right report: conventional then
                            // trunking, each only if visible.
                            if (!preServiceDirection)
                            {
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition3);
                                }
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition3);
                                }
                            }
                            else
                            {
                                // Right-to-left UI and report: trunking or placeholder first, then
                                // conventional if visible.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition3);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition3);
                                }
                            }
                        }
                        // Row A of the toggle record reuses the PositionA name and Position_A
                        // description.
                        uIFields.UIFieldName = "PositionA";
                        uIFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_A", culture);
                        recSet.UIFields.Add(uIFields);
                        // Row B is read from position 4 of each switch set.
                        uIFields = new _UIFields();
                        int convPos4Value = switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.Value;
                        int trunkPos4Value = switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.Value;
                        string convPosition4 = (string)switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.Converter.Convert(convPos4Value, null, null, culture);
                        string trunkPosition4 = (string)switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.Converter.Convert(trunkPos4Value, null, null, culture);
                        // Same ordering and placeholder rules as row A.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (preServiceDirection)
                            {
                                // Right-to-left report: trunking position 4 or its placeholder
                                // first.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition4);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition4);
                                }
                            }
                            else
                            {
                                // Left-to-right: conventional position 4, then trunking position
                                // 4, each only if visible.
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition4);
                                }

                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition4);
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left UI with a left-to-right report: conventional then
                            // trunking.
                            if (!preServiceDirection)
                            {
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition4);
                                }
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition4);
                                }
                            }
                            else
                            {
                                // Right-to-left UI and report: trunking or placeholder, then
                                // conventional if visible.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition4);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition4);
                                }
                            }
                        }
                        // Row B of the toggle record reuses the PositionB name and Position_B
                        // description.
                        uIFields.UIFieldName = "PositionB";
                        uIFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_B", culture);
                        recSet.UIFields.Add(uIFields);
                        // Row C is read from position 5 of each switch set.
                        uIFields = new _UIFields();
                        int convPos5Value = switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.Value;
                        int trunkPos5Value = switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.Value;
                        string convPosition5 = (string)switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.Converter.Convert(convPos5Value, null, null, culture);
                        string trunkPosition5 = (string)switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.Converter.Convert(trunkPos5Value, null, null, culture);
                        // Same ordering and placeholder rules as rows A and B.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (preServiceDirection)
                            {
                                // Right-to-left report: trunking position 5 or its placeholder
                                // first.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition5);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition5);
                                }
                            }
                            else
                            {
                                // Left-to-right: conventional position 5, then trunking position
                                // 5, each only if visible.
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition5);
                                }

                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition5);
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left UI with a left-to-right report: conventional then
                            // trunking.
                            if (!preServiceDirection)
                            {
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition5);
                                }
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition5);
                                }
                            }
                            else
                            {
                                // Right-to-left UI and report: trunking or placeholder, then
                                // conventional if visible.
                                if (!switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkPosition5);
                                }
                                else if (switchesNode.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!switchesNode.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convPosition5);
                                }
                            }
                        }
                        // Row C is named PositionC with the Position_C description in the report
                        // culture.
                        uIFields.UIFieldName = "PositionC";
                        uIFields.UIFieldDes = AppResources.ResourceManager.GetString("Position_C", culture);
                        recSet.UIFields.Add(uIFields);
                        // The toggle record is added with its three rows A, B and C.
                        table.RecSet.Add(recSet);
                    }
                    // Rotary Control
                    if (!UtilityMack.ProductModelId.Equals(ButtonsAndControlIds.Apx3000ModelId) && rotaryControlInnSec != null)
                    {
                        // The rotary record also needs at least one visible object in the rotary
                        // inner section found at the top of the method.
                        if (rotaryControlInnSec.HasVisibleObjects)
                        {
                            // Untitled record numbered after whichever switch records were added
                            // before it.
                            recSet = new _RecSet();
                            uIFields = new _UIFields();
                            recNo = recNo + 1;
                            recSet.RecTitle = AppResources.NOPRINT_Id + recNo.ToString();
                            recSet.RecNo = recNo.ToString();
                            // The value comes from the SwitchGeneralRotaryControl_A8984Value
                            // property, while the converter is taken from the
                            // SwitchGeneralRotaryControl_A8984 field object.
                            int rotationValue = rotaryControlInnSec.SwitchGeneralRotaryControl_A8984Value;
                            // Converted in the report culture and cast to string; the same text
                            // fills both columns.
                            string rotaryData = (string)rotaryControlInnSec.SwitchGeneralRotaryControl_A8984.Converter.Convert(rotationValue, null, null, culture);
                            // Ordering as for the knob rows: trunking visibility comes from the
                            // trunking system node, and both UI-direction branches give the same
                            // order.
                            if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                            {
                                // Right-to-left report: rotary text or an empty placeholder for
                                // trunking, then the rotary text again for conventional.
                                if (preServiceDirection)
                                {
                                    if (!trunkingSystemNode.Parent.HiddenStatic)
                                    {
                                        AddFieldValue(ref uIFields, rotaryData.ToString());
                                    }
                                    else
                                    {
                                        AddFieldValue(ref uIFields, "");
                                    }
                                    AddFieldValue(ref uIFields, rotaryData.ToString());
                                }
                                else
                                {
                                    // Left-to-right report: conventional first, trunking only when
                                    // the trunking system is visible.
                                    AddFieldValue(ref uIFields, rotaryData.ToString());

                                    if (!trunkingSystemNode.Parent.HiddenStatic)
                                    {
                                        AddFieldValue(ref uIFields, rotaryData.ToString());
                                    }
                                }
                            }
                            else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                            {
                                // Right-to-left UI with a left-to-right report: same as the
                                // left-to-right branch.
                                if (!preServiceDirection)
                                {
                                    AddFieldValue(ref uIFields, rotaryData.ToString());
                                    if (!trunkingSystemNode.Parent.HiddenStatic)
                                    {
                                        AddFieldValue(ref uIFields, rotaryData.ToString());
                                    }
                                }
                                else
                                {
                                    // Right-to-left UI and report: trunking text or placeholder,
                                    // then conventional.
                                    if (!trunkingSystemNode.Parent.HiddenStatic)
                                    {
                                        AddFieldValue(ref uIFields, rotaryData.ToString());
                                    }
                                    else
                                    {
                                        AddFieldValue(ref uIFields, "");
                                    }
                                    AddFieldValue(ref uIFields, rotaryData.ToString());
                                }
                            }
                            // The row name is the UIName of the rotary button name field; the
                            // description is a fixed rotary label from AcgResources in the report
                            // culture.
                            uIFields.UIFieldName = rotaryControlInnSec.SwitchRotaryControlButtonName_A22903.UIName.ToString();
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ROTARYCONTROL", culture);
                            recSet.UIFields.Add(uIFields);
                            // The rotary record holds this single row.
                            table.RecSet.Add(recSet);
                        }
                    }
                    
                }// End of else (portable APX3000)
                // Portable button
                if (portableBtnInnRecset != null)
                {
                    // Runs for every portable, after whichever branch above ran. Each portable
                    // button entry gets its own one-row record, numbered in iteration order.
                    foreach (IAcpFeatureNode portableBtnInnSec in portableBtnInnRecset)
                    {
                        // A new record per button, so three buttons add three records with
                        // consecutive numbers.
                        recSet = new _RecSet();
                        uIFields = new _UIFields();
                        recNo = recNo + 1;
                        recSet.RecTitle = AppResources.NOPRINT_Id + recNo.ToString();
                        recSet.RecNo = recNo.ToString();
                        // innerSec serves the visibility tests below; the value reads index the
                        // same section again and cast it each time.
                        PortableButtonInnerSection innerSec = portableBtnInnSec[ButtonsAndControlIds.PortableButtonInnerSection] as PortableButtonInnerSection;
                        // Conventional and trunking button functions are read as stored integers
                        // and converted in the report culture.
                        int convBtnValue = (portableBtnInnSec[ButtonsAndControlIds.PortableButtonInnerSection] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544Value;
                        int trunkBtnValue = (portableBtnInnSec[ButtonsAndControlIds.PortableButtonInnerSection] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546Value;
                        string convBtnData = (string)(portableBtnInnSec[ButtonsAndControlIds.PortableButtonInnerSection] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544.Converter.Convert(convBtnValue, null, null, culture);
                        string trunkBtnData = (string)(portableBtnInnSec[ButtonsAndControlIds.PortableButtonInnerSection] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546.Converter.Convert(trunkBtnValue, null, null, culture);
                        // The short press time field is cast to int before conversion, so its
                        // converter gets an int like the other fields.
                        int shortpresstime = (int)(portableBtnInnSec[ButtonsAndControlIds.PortableButtonInnerSection] as PortableButtonInnerSection).BtnTopButtonShortPressTime;
                        string topBtnMinTime = (string)(portableBtnInnSec[ButtonsAndControlIds.PortableButtonInnerSection] as PortableButtonInnerSection).BtnTopButtonShortPressTime.Converter.Convert(shortpresstime, null, null, culture);
                        // Same order in both UI-direction branches. This row can carry three
                        // values: conventional, trunking and the short press time.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left report: press time, trunking, then conventional. Empty
                            // strings hold the first two places when those fields are hidden; a
                            // hidden conventional value is dropped.
                            if (preServiceDirection)
                            {
                                // Each value here has its own HiddenStatic test; the trunking
                                // system node is not consulted for portable buttons.
                                if (!innerSec.BtnTopButtonShortPressTime.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, topBtnMinTime.ToString());
                                }
                                else if (innerSec.BtnTopButtonShortPressTime.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!innerSec.BtnTrunkingPortableButtonFeature_A19546.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkBtnData.ToString());
                                }
                                else if (innerSec.BtnTrunkingPortableButtonFeature_A19546.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!innerSec.BtnGeneralConventionalFeature_A19544.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convBtnData.ToString());
                                }
                            }
                            else
                            {
                                // Left-to-right report: conventional, trunking, press time, each
                                // only when visible, with no placeholders.
                                if (!innerSec.BtnGeneralConventionalFeature_A19544.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convBtnData.ToString());
                                }

                                if (!innerSec.BtnTrunkingPortableButtonFeature_A19546.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkBtnData.ToString());
                                }

                                if (!innerSec.BtnTopButtonShortPressTime.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, topBtnMinTime.ToString());
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left UI with a left-to-right report: conventional,
                            // trunking, press time, each only if visible.
                            if (!preServiceDirection)
                            {
                                if (!innerSec.BtnGeneralConventionalFeature_A19544.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convBtnData.ToString());
                                }
                                if (!innerSec.BtnTrunkingPortableButtonFeature_A19546.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkBtnData.ToString());
                                }
                                if (!innerSec.BtnTopButtonShortPressTime.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, topBtnMinTime.ToString());
                                }
                            }
                            else
                            {
                                // Right-to-left UI and report: press time or placeholder, trunking
                                // or placeholder, then conventional if visible.
                                if (!innerSec.BtnTopButtonShortPressTime.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, topBtnMinTime.ToString());
                                }
                                else if (innerSec.BtnTopButtonShortPressTime.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!innerSec.BtnTrunkingPortableButtonFeature_A19546.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, trunkBtnData.ToString());
                                }
                                else if (innerSec.BtnTrunkingPortableButtonFeature_A19546.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                if (!innerSec.BtnGeneralConventionalFeature_A19544.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, convBtnData.ToString());
                                }
                            }
                        }
                        // The row name is the UIName of the button name field. The cast to
                        // PortableButtonInner throws InvalidCastException if an entry is of
                        // another type.
                        uIFields.UIFieldName = ((PortableButtonInner)portableBtnInnSec).PortableButtonInnerSection.BtnPortableButtonName_A22558.UIName.ToString();
                        // The button name value is in the UI culture. It is matched against
                        // resource strings fetched in that same culture, then replaced by the same
                        // resource in the report culture. A name that matches none of them gets
                        // the generic portable button label.
                        string btnData = ((PortableButtonInner)portableBtnInnSec).PortableButtonInnerSection.BtnPortableButtonName_A22558_UIValue.ToString();
                        // Keys alternate between AcgResources and AppResources; the tests run in
                        // order and the first equal string wins, compared with the ordinal ==
                        // operator.
                        if (btnData == CommonResources.AcgResources.ResourceManager.GetString("ID_TOPBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_TOPBUTTON", culture);
                        }
                        else if (btnData == CommonResources.AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", culture);  
                        }
                        else if (btnData == CommonResources.AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", culture);
                        }
                        else if (btnData == CommonResources.AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", culture);
                        }
                        else
                        {
                            // A name matching none of the four labels gets the generic portable
                            // button label without any number.
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_PORTABLEBUTTON", culture);
                        }  
                        // The single row is attached, and its record is added to the table before
                        // the next button.
                        recSet.UIFields.Add(uIFields);
                        table.RecSet.Add(recSet);
                    }
                }
                
                 // Portable Data button
                if (dataBtnInnerRecset != null && dataBtnInnerRecset.HasVisibleObjects)
                {
                    // The data button record reads entry 0 only and is skipped when the recset is
                    // missing or has no visible objects.
                    recSet = new _RecSet();
                    uIFields = new _UIFields();
                    // Numbered after the portable buttons added above.
                    recNo = recNo + 1;
                    recSet.RecTitle = AppResources.NOPRINT_Id + recNo.ToString();
                    recSet.RecNo = recNo.ToString();
                    // The explicit cast throws if entry 0 is not an IAcpFeatureNode.
                    IAcpFeatureNode dataBtnSec = (IAcpFeatureNode)dataBtnInnerRecset[0];
                    // Here the two columns hold different values: the conventional and the
                    // trunking data button functions, each converted in the report culture.
                    int convMultkeyfunValue = (dataBtnSec[ButtonsAndControlIds.DataButtonInnerSection] as DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610Value;
                    int trunkmutkeyfunValue = (dataBtnSec[ButtonsAndControlIds.DataButtonInnerSection] as DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608Value;
                    string convMultkeyfun = (string)(dataBtnSec[ButtonsAndControlIds.DataButtonInnerSection] as DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610.Converter.Convert(convMultkeyfunValue, null, null, culture);
                    string trunkmutkeyfun = (string)(dataBtnSec[ButtonsAndControlIds.DataButtonInnerSection] as DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608.Converter.Convert(trunkmutkeyfunValue, null, null, culture);
                    // Ordering as for the knob rows: trunking visibility comes from the trunking
                    // system node, and both UI-direction branches give the same order.
                    if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        // Right-to-left report: trunking function or an empty placeholder, then
                        // the conventional function.
                        if (preServiceDirection)
                        {
                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, trunkmutkeyfun.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref uIFields, "");
                            }
                            AddFieldValue(ref uIFields, convMultkeyfun.ToString());
                        }
                        else
                        {
                            // Left-to-right report: conventional function, then trunking function
                            // only when the trunking system is visible.
                            AddFieldValue(ref uIFields, convMultkeyfun.ToString());

                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, trunkmutkeyfun.ToString());
                            }
                        }
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        // Right-to-left UI with a left-to-right report: conventional then
                        // trunking.
                        if (!preServiceDirection)
                        {
                            AddFieldValue(ref uIFields, convMultkeyfun.ToString());
                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, trunkmutkeyfun.ToString());
                            }
                        }
                        else
                        {
                            // Right-to-left UI and report: trunking or placeholder, then
                            // conventional.
                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, trunkmutkeyfun.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref uIFields, "");
                            }
                            AddFieldValue(ref uIFields, convMultkeyfun.ToString());
                        }
                    }
                    // The row name is the UIName of the data button name field; the description is
                    // the fixed ID_DATABUTTON_1 label in the report culture.
                    uIFields.UIFieldName = (dataBtnSec[ButtonsAndControlIds.DataButtonInnerSection] as DataButtonInnerSection).BtnButtonDataButtonName_A22612.UIName.ToString();
                    uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", culture); 
                    recSet.UIFields.Add(uIFields);
                    table.RecSet.Add(recSet);
                }

                // Portable Keypad Section Table
                if (keypadBtnRecSet != null && keypadRecSet.HiddenStatic == false)
                {
                    // One record for the whole keypad, with one row per key. It is built only when
                    // the key recset was found and the keypad feature's HiddenStatic is false.
                    recSet = new _RecSet();
                    recNo = recNo + 1;
                    // Titled with the localized Keypad_Buttons label and the next record number.
                    recSet.RecTitle = AppResources.ResourceManager.GetString("Keypad_Buttons", culture);
                    recSet.RecNo = recNo.ToString();
                    // Counts only keys whose names match none of the known labels. For example, if
                    // the third and fifth keys match nothing, they become ID_KEYPADBUTTON plus "1"
                    // and plus "2", and matched keys in between leave the count unchanged.
                    int keyBtnNmbr = 0;
                    foreach (IAcpFeatureNode keypadBtnHeading in keypadBtnRecSet)
                    {
                        // A fresh row per key, added to the shared keypad record at the end of
                        // each pass.
                        uIFields = new _UIFields();

                        // innerSec gives the key field's visibility; the value reads index the
                        // same section again.
                        KeypadButtonInnerSection innerSec = keypadBtnHeading[ButtonsAndControlIds.KeypadButtonInnerSection] as KeypadButtonInnerSection;
                        // The key function is read as an integer and converted once in the report
                        // culture; the same text fills both columns.
                        int keyBtnValue = (keypadBtnHeading[ButtonsAndControlIds.KeypadButtonInnerSection] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071Value;
                        string keyBtnData = (string)(keypadBtnHeading[ButtonsAndControlIds.KeypadButtonInnerSection] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Converter.Convert(keyBtnValue, null, null, culture);
                        // There is no UI-direction test here: preServiceDirection alone sets the
                        // order. Trunking visibility comes from the trunking system node and
                        // conventional visibility from the key field.
                        if (preServiceDirection)
                        {
                            // Right-to-left report: key text or an empty trunking placeholder
                            // first, then the key text again if the key field is visible.
                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, keyBtnData);
                            }
                            else
                            {
                                AddFieldValue(ref uIFields, "");
                            }
                            if (!innerSec.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, keyBtnData);
                            }
                        }
                        else
                        {
                            // Left-to-right report: key text if the key field is visible, then
                            // again if the trunking system is visible, so a row can have zero, one
                            // or two values.
                            if (!innerSec.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, keyBtnData);
                            }

                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, keyBtnData);
                            }
                        }
                        // The cast to KeypadButtonInner throws InvalidCastException if a key entry
                        // is of another type.
                        uIFields.UIFieldName = ((KeypadButtonInner)keypadBtnHeading).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069.UIName.ToString();
                        // The key name is compared in the UI culture and relabelled in the
                        // report culture. Keys 0 to 9, star and pound keep their own names;
                        // everything else falls to the numbered label.
                        string keyData = ((KeypadButtonInner)keypadBtnHeading).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069_UIValue.ToString();
                        // ID_ZERO0 comes from AcgResources while the other digits, star and pound
                        // come from MTFResources; the tests run in order and the first equal
                        // string wins.
                        if (keyData == CommonResources.AcgResources.ResourceManager.GetString("ID_ZERO0", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ZERO0", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("One1_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("One1_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Two2_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Two2_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Three3_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Three3_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Four4_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Four4_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Five5_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Five5_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Six6_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Six6_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Seven7_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Seven7_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Eight8_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Eight8_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Nine9_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Nine9_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("Star_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Star_Id", culture);
                        }
                        else if (keyData == CommonResources.MTFResources.ResourceManager.GetString("PoundHash_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("PoundHash_Id", culture);
                        }
                        else
                        {
                            // Only unmatched keys advance the counter, so numbering skips the
                            // digit, star and pound keys.
                            keyBtnNmbr = keyBtnNmbr + 1;
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_KEYPADBUTTON", culture) + keyBtnNmbr.ToString();
                        }
                        // Each key row is attached to the shared keypad record.
                        recSet.UIFields.Add(uIFields);
                    }
                    // The keypad record is added after all its rows, even if the loop saw no
                    // entries.
                    table.RecSet.Add(recSet);
                }
                // Side Up or Down arrow button
                if (portableSideBtnInnRecset != null && portableSideBtnInnRecset.HasVisibleObjects)
                {
                    // All side arrow buttons share one record, built only when the recset exists
                    // and has visible objects.
                    recSet = new _RecSet();
                    recNo = recNo + 1;
                    // The title is read from the ID_SIDEARROWBUTTONS property rather than through
                    // GetString with the report culture.
                    recSet.RecTitle = CommonResources.AcgResources.ID_SIDEARROWBUTTONS;
                    recSet.RecNo = recNo.ToString();
                    // A counter separate from the keypad's; only names other than the up and down
                    // arrow advance it.
                    int keyBtnNmbr = 0;
                    foreach (IAcpFeatureNode portableSideUpDownare in portableSideBtnInnRecset)
                    {
                        // A fresh row per arrow button, added to the shared record at the end of
                        // each pass.
                        uIFields = new _UIFields();
                        // The primary and secondary function texts are read as UI values, with no
                        // converter, and joined with " | ". For example "X" and "Y" give "X | Y",
                        // and this one string fills both columns.
                        string upDownTable = (portableSideUpDownare[ButtonsAndControlIds.PortableSideUpDownArrowButtonInnerSection] as PortableSideUpDownArrowButtonInnerSection).BtnSideUpDownArrowButtonPrimaryFunction_A41568_UIValue;
                        string upDownSecTable = (portableSideUpDownare[ButtonsAndControlIds.PortableSideUpDownArrowButtonInnerSection] as PortableSideUpDownArrowButtonInnerSection).BtnSideUpDownArrowButtonSecondaryFunction_A41592_UIValue;
                        string upDownTableData = upDownTable + " | " + upDownSecTable;
                        // Same order in both UI-direction branches; trunking visibility comes from
                        // the trunking system node.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left report: joined text or an empty trunking placeholder
                            // first, then the joined text again.
                            if (preServiceDirection)
                            {
                                if (!trunkingSystemNode.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, upDownTableData);
                                }
                                else
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                AddFieldValue(ref uIFields, upDownTableData);
                            }
                            else
                            {
                                // Left-to-right report: joined text first, again only if the
                                // trunking system is visible.
                                AddFieldValue(ref uIFields, upDownTableData);

                                if (!trunkingSystemNode.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, upDownTableData);
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // Right-to-left UI with a left-to-right report: same as the
                            // left-to-right branch.
                            if (!preServiceDirection)
                            {
                                AddFieldValue(ref uIFields, upDownTableData);
                                if (!trunkingSystemNode.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, upDownTableData);
                                }
                            }
                            else
                            {
                                // Right-to-left UI and report: text or placeholder, then text.
                                if (!trunkingSystemNode.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref uIFields, upDownTableData);
                                }
                                else
                                {
                                    AddFieldValue(ref uIFields, "");
                                }
                                AddFieldValue(ref uIFields, upDownTableData);
                            }
                        }
                        // The row name is the UIName of the side arrow button name field.
                        uIFields.UIFieldName = (portableSideUpDownare[ButtonsAndControlIds.PortableSideUpDownArrowButtonInnerSection] as PortableSideUpDownArrowButtonInnerSection).BtnSideArrowButtonName_A41567.UIName.ToString();
                        // The button name is matched in the UI culture against the up and down
                        // arrow labels; any other name gets ID_PORSIDEBUT plus a running number,
                        // for example the first such button gets ID_PORSIDEBUT followed by "1".
                        string upDown = (portableSideUpDownare[ButtonsAndControlIds.PortableSideUpDownArrowButtonInnerSection] as PortableSideUpDownArrowButtonInnerSection).BtnSideArrowButtonName_A41567_UIValue.ToString();
                        if (upDown == CommonResources.AcgResources.ResourceManager.GetString("ID_UPARROW", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_UPARROW", culture);
                        }
                        else if (upDown == CommonResources.AcgResources.ResourceManager.GetString("ID_DOWNARROW", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_DOWNARROW", culture);
                        }
                        else
                        {
                            keyBtnNmbr = keyBtnNmbr + 1;
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_PORSIDEBUT", culture) + keyBtnNmbr.ToString();
                        }
                        // Each arrow row is attached to the shared side arrow record.
                        recSet.UIFields.Add(uIFields);
                    }
                    // The side arrow record is added once, after the loop over all its buttons.
                    table.RecSet.Add(recSet);
                }
                // Smart Key Buttons(APX3000)
                if (SmartKeyFobButtonTableRecSet != null && smartKeyFobRecSet.HiddenStatic == false && UtilityMack.ProductModelId.Equals(ButtonsAndControlIds.Apx3000ModelId))
                {
                    // The fob record needs the button recset, a fob feature whose HiddenStatic is
                    // false and the APX3000 model id. The null test comes first, so
                    // smartKeyFobRecSet is read only when the fob recset was found.
                    recSet = new _RecSet();
                    recNo = recNo + 1;
                    // Titled with the localized ID_SMARTKEYFOBBUTTONS label and the next record
                    // number.
                    recSet.RecTitle = CommonResources.AcgResources.ResourceManager.GetString("ID_SMARTKEYFOBBUTTONS", culture);
                    recSet.RecNo = recNo.ToString();
                    // Counts only fob buttons whose names match none of the known labels.
                    int smartKeyFobBtnNmbr = 0;
                    foreach (IAcpFeatureNode smartKeyFobBtnHeading in SmartKeyFobButtonTableRecSet)
                    {
                        // A fresh row per fob button, added to the shared fob record at the end of
                        // each pass.
                        uIFields = new _UIFields();
                        // innerSec gives the conventional field's visibility; the value reads
                        // index the same section again.
                        SmartKeyFobButtonTableInnerSection innerSec = smartKeyFobBtnHeading[ButtonsAndControlIds.SmartKeyFobButtonTableInnerSection] as SmartKeyFobButtonTableInnerSection;
                        // Fob values are taken as UI value strings, so no converter or report
                        // culture is applied to them, and the two columns hold different texts.
                        string smartKeyFobConventionalData = (smartKeyFobBtnHeading[ButtonsAndControlIds.SmartKeyFobButtonTableInnerSection] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574_UIValue;
                        string smartKeyFobTrunkData = (smartKeyFobBtnHeading[ButtonsAndControlIds.SmartKeyFobButtonTableInnerSection] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575_UIValue;

                        // Only preServiceDirection sets the order. Right-to-left: trunking text or
                        // an empty placeholder, then conventional if visible. Left-to-right:
                        // conventional if visible, then trunking if the trunking system is
                        // visible.
                        if (preServiceDirection)
                        {
                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, smartKeyFobTrunkData);
                            }
                            else
                            {
                                AddFieldValue(ref uIFields, "");
                            }
                            if (!innerSec.RadErgoCfgFobConventionalFeature_A41574.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, smartKeyFobConventionalData);
                            }
                        }
                        else
                        {
                            if (!innerSec.RadErgoCfgFobConventionalFeature_A41574.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, smartKeyFobConventionalData);
                            }

                            if (!trunkingSystemNode.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uIFields, smartKeyFobTrunkData);
                            }
                        }
                        // The cast to SmartKeyFobButtonTableInner throws InvalidCastException if a
                        // fob entry is of another type.
                        uIFields.UIFieldName = ((SmartKeyFobButtonTableInner)smartKeyFobBtnHeading).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobButtonName_A41573.UIName.ToString();
                        // The fob button name is compared with the ordinal == operator; the first
                        // matching label wins.
                        string smartKeyFobData = ((SmartKeyFobButtonTableInner)smartKeyFobBtnHeading).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobButtonName_A41573_UIValue.ToString();
                        // The fob button name is matched in the UI culture and relabelled in
                        // the report culture.
                        if (smartKeyFobData == CommonResources.MTFResources.ResourceManager.GetString("Lock_up", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Lock_up", culture);
                        }
                        else if (smartKeyFobData == CommonResources.MTFResources.ResourceManager.GetString("Lock_down", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Lock_down", culture);
                        }
                        else if (smartKeyFobData == CommonResources.MTFResources.ResourceManager.GetString("Unlock_up", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Unlock_up", culture);
                        }
                        else if (smartKeyFobData == CommonResources.MTFResources.ResourceManager.GetString("Unlock_down", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Unlock_down", culture);
                        }
                        else if (smartKeyFobData == CommonResources.MTFResources.ResourceManager.GetString("Unlock_trunk", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Unlock_trunk", culture);
                        }
                        else if (smartKeyFobData == CommonResources.AcgResources.ResourceManager.GetString("ID_ALARM", Thread.CurrentThread.CurrentUICulture))
                        {
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ALARM", culture);
                        }
                        else
                        {
                            // Unmatched fob buttons are numbered 1, 2 and so on in order of
                            // appearance, for example ID_FOBBUTTON followed by "1".
                            smartKeyFobBtnNmbr = smartKeyFobBtnNmbr + 1;
                            uIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_FOBBUTTON", culture) + smartKeyFobBtnNmbr.ToString();
                        }
                        // Each fob row is attached to the shared fob record.
                        recSet.UIFields.Add(uIFields);
                    }
                    // The fob record is added once, after all its rows.
                    table.RecSet.Add(recSet);
                }
            }// End of if (UtilityMack.IsPortable())
            // The table is appended even when no record was added, for example for a product that
            // is not a portable, so the report always gets the titled table with its four
            // headings.
            RptXMLData.tables.Add(table);
        }
    }
}

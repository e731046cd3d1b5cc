/*
 * Builds the buttons-and-controls table of a radio handout report by reading configured button
 * assignments out of the feature tree. FeatureManager.GetFeature is queried by numeric id, and
 * each result is cast to a typed recset whose embedded sub-recsets hold the per-button entries; a
 * failed cast leaves its variable null, and most blocks of rows are then skipped. For mobile
 * radios, rows are appended in a fixed order: control-head buttons, multifunction knob,
 * KMButtonThreeWays entries, navigation controls, data button, keypad. One counter numbers all of
 * these rows. Each assignment value passes through its field's converter in the report culture,
 * and the report's text direction decides where the trunking value is placed.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;
using ZalraTia;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using SpecialFeatures.AcpReportManagerLib;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public partial class AddRadHandoutTablesFuncs : IAddRadHandouttables
    {
        /// <summary>
        /// Builds one table with the columns Index, Description, Conventional and Trunking. Every
        /// row is first written as a set of cell values, and then a name and a localized
        /// description are attached to it. The report text uses the report language (reportCulture). The
        /// application's UI culture is used only to recognise the on-screen button names. The whole
        /// table is added to RptXMLData at the end. For non-mobile radios the table gets its title
        /// and column headers but no rows.
        /// </summary>
        public void AddButtonsAndControlO2(ref _XMLData RptXMLData, reportType rptType)
        {
            // currTable collects the title, the column headers and the rows, and it is attached to
            // RptXMLData only at the very end. If an exception occurs part way through, RptXMLData
            // never receives this table.
            _table currTable = new _table();
            AcpReports acpreport = new AcpReports();
            // Report language and UI language can differ. Every resource lookup meant for the
            // printed report passes reportCulture rather than the thread culture.
            CultureInfo reportCulture = new CultureInfo(SeldeTro.AppInfoManager.ReportsLangSelection);
            // isRightToLeft is the report direction, not the UI direction. When it is true, each
            // value pair below is written trunking first and conventional second. When it is
            // false, the order is conventional first, then trunking.
            bool isRightToLeft = reportCulture.TextInfo.IsRightToLeft;

            // All source recsets start as null. Each stays null when its feature lookup or cast
            // yields nothing, and the blocks guarded by a null check then add none of their rows.
            O2InnerRecset ControlHeadfeature = null;
            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerRecset KMButtonThreeWays = null;
            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset DataButtons = null;
            ControlHeadO2Recset controlHeadConfig = null;
            O2NavigationControlsTableInnerRecset UpDownButtons = null;
            KeypadMicAndAccessoriesRecset controls = null;
            TrunkingSystem trunkingfeature = null;
            KeypadRecset controlSetting = null;
            KeypadButtonInnerRecset keypadButtons = null;

            // trunkingfeature is dereferenced through Parent.HiddenStatic in the control-head,
            // knob, navigation and keypad rows, so feature 2064 must return a TrunkingSystem as
            // its first entry. Its hidden flag decides whether a trunking value, a blank or
            // nothing is written.
            trunkingfeature = FeatureManager.GetFeature(2064)[0] as TrunkingSystem;

            var FeatureChaConControlHeadO2A = FeatureManager.GetFeature(4115)[0];
            var FeatureO5ControlHeadO2 = FeatureManager.GetFeature(2128)[0];
            // The recset of feature 4115 is cast as a whole here. Its first record is indexed with
            // 10723 for the control-head button list and with 10722 for the up/down navigation
            // list. Feature 4115 is looked up again later as ControlHeadO2 for the multifunction
            // knob.
            controlHeadConfig = FeatureManager.GetFeature(4115) as ControlHeadO2Recset;

            // The is test doubles as a null check. A failed as-cast leaves controlHeadConfig null,
            // and ControlHeadfeature and UpDownButtons then stay null.
            if (controlHeadConfig is ControlHeadO2Recset)
            {
                ControlHeadfeature = (controlHeadConfig[0][10723].EmbeddedRecset as O2InnerRecset);
                UpDownButtons = (controlHeadConfig[0][10722].EmbeddedRecset as O2NavigationControlsTableInnerRecset);
            }

            // Feature 2128 supplies two embedded lists from its first record: 10231 gives the
            // KMButtonThreeWays entries and 10228 gives the data buttons.
            controls = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;

            if (controls is KeypadMicAndAccessoriesRecset)
            {
                KMButtonThreeWays = (controls[0][10231].EmbeddedRecset as KMButtonInnerRecset);

                DataButtons = (controls[0][10228].EmbeddedRecset as DataButtonInnerRecset);
            }

            // Feature 4109 supplies the keypad button list (10710). controlSetting is read again
            // later: its HiddenStatic flag suppresses the keypad row even when the list exists.
            controlSetting = FeatureManager.GetFeature(4109) as KeypadRecset;

            if (controlSetting is KeypadRecset)
            {
                keypadButtons = (controlSetting[0][10710].EmbeddedRecset as KeypadButtonInnerRecset);
            }

            // The header text uses reportCulture, so it is in the same language as the row text
            // written below.
            currTable.TableTitle = AppResources.ResourceManager.GetString("Buttons_and_Controls", reportCulture);
            currTable.ColTitle.Add(AppResources.ResourceManager.GetString("Index_Id", reportCulture));
            currTable.ColTitle.Add(AppResources.ResourceManager.GetString("Description_Id", reportCulture));
            currTable.ColTitle.Add(AppResources.ResourceManager.GetString("Conventional_Id", reportCulture));
            currTable.ColTitle.Add(AppResources.ResourceManager.GetString("Trunking_ID", reportCulture));
            // recset and field are shared by every block. Each row or value gets a fresh instance
            // before it is filled, so nothing from a previous row carries into the next one.
            _RecSet recset = null;
            _UIFields field = null;
            // col is one running row number shared by every block. It is incremented once per row
            // before use, so RecNo values run 1, 2, 3 across the whole table. Example: with two
            // control-head entries, those rows are numbered 1 and 2, and the multifunction knob
            // row becomes 3.
            int col = 0;

            // Every row is built inside this check. On non-mobile radios the lookups above still
            // run, but no rows are added.
            if (UtilityMack.IsMobile())
            {
                if (ControlHeadfeature != null)
                {
                    // Each control-head entry becomes its own row holding one field, so the number
                    // of rows here equals the number of entries in ControlHeadfeature.
                    foreach (IAcpFeatureNode UIItem in ControlHeadfeature)
                    {
                        recset = new _RecSet();
                        field = new _UIFields();
                        col++;
                        // Single-button rows get AppResources.NOPRINT_Id followed by the row
                        // number as their title, which keeps every such title distinct. Grouped
                        // rows further down (knob, navigation, keypad) use a localized title
                        // instead.
                        recset.RecTitle = AppResources.NOPRINT_Id + col.ToString();
                        recset.RecNo = col.ToString();
                        // Section 10716 of the entry must be an O2InnerSection, because uiItem is
                        // dereferenced on the next line without a check.
                        O2InnerSection uiItem = UIItem[10716] as O2InnerSection;
                        int emerButtonValue = uiItem.CHO2EmergencyButtonFeature_A41272Value;
                        // The stored integer is turned into display text by the field's own
                        // converter with reportCulture, so the cell text is in the report language
                        // rather than the UI language. The same text fills both the conventional
                        // cell and the trunking cell of this row.
                        string FcnAssignmentName = (string)uiItem.CHO2EmergencyButtonFeature_A41272.Converter.Convert(emerButtonValue, null, null, reportCulture);

                        // The outer test on the UI direction and the inner test on the report
                        // direction give the same cell order in both branches for a given
                        // isRightToLeft. Only the report direction changes the output of this row.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            // In a right-to-left report the trunking cell is written first. When
                            // the trunking system is statically hidden, an empty string is written
                            // instead, so the conventional value still lands in the second
                            // position.
                            if (isRightToLeft)
                            {
                                if (!trunkingfeature.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref field, FcnAssignmentName.ToString());
                                }
                                else if (trunkingfeature.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref field, "");
                                }
                                // This call is unconditional: the conventional value is present in
                                // this row in every case.
                                AddFieldValue(ref field, FcnAssignmentName.ToString());
                            }
                            else
                            {
                                // In a left-to-right report the conventional value comes first,
                                // and the trunking value follows only if it is visible. No
                                // placeholder is written here, because the trunking value is the
                                // last one.
                                AddFieldValue(ref field, FcnAssignmentName.ToString());
                                if (!trunkingfeature.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref field, FcnAssignmentName.ToString());
                                }
                            }
                        }

                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (!isRightToLeft)
                            {
                                AddFieldValue(ref field, FcnAssignmentName.ToString());
                                if (!trunkingfeature.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref field, FcnAssignmentName.ToString());
                                }

                            }
                            else
                            {
                                if (!trunkingfeature.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref field, FcnAssignmentName.ToString());
                                }
                                else if (trunkingfeature.Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref field, "");
                                }
                                AddFieldValue(ref field, FcnAssignmentName.ToString());

                            }
                        }

                        // UIFieldName comes from the ToString of the button name field. UIFieldDes
                        // is the same localized ID_ORANGEBUTTON text for every control-head row.
                        field.UIFieldName = ((O2Inner)UIItem).O2InnerSection.CHO2EmergencyButtonName_A41270.ToString();
                        field.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ORANGEBUTTON", reportCulture);
                        recset.UIFields.Add(field);
                        currTable.RecSet.Add(recset);
                    }
                }

                // The multifunction knob gets one grouped row whose fields are press behavior
                // (when visible), primary function and secondary function. Unlike the blocks
                // guarded by null checks, this row is added for every mobile radio.
                recset = new _RecSet();
                col++;
                recset.RecTitle = AcgResources.ResourceManager.GetString("ID_MULTIFUNCTIONKNOB", reportCulture);
                recset.RecNo = col.ToString();

                O2MFKAssignmentControlInnerRecset MultifunctionKnabCtrl = null;
                O2MFKAssignmentControlInnerSection primaryFeature = null;
                O2MFKAssignmentControlInnerSection secondaryFeature = null;

                // Feature 4115 is read a third time, now as the ControlHeadO2 node of its first
                // record. A failed cast gives null, which skips both the press-behavior field and
                // the knob assignment lookup.
                var trkConfMultifunctionKnob = FeatureManager.GetFeature(4115)[0] as ControlHeadO2;
                // The press-behavior field is added only when the knob node exists and its
                // button-press setting is not statically hidden.
                if (trkConfMultifunctionKnob != null && !trkConfMultifunctionKnob.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.HiddenStatic)
                {
                    field = new _UIFields();
                    int pressBehaviorValue = trkConfMultifunctionKnob.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.Value;
                    string pressBehaviorName = (string)trkConfMultifunctionKnob.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.Converter.Convert(pressBehaviorValue, null, null, reportCulture);

                    // This follows the same ordering rule as the control-head rows. In a
                    // right-to-left report, a trunking value or an empty placeholder comes first,
                    // then the conventional value. Otherwise the conventional value comes first,
                    // and trunking follows only when the trunking system is visible.
                    if (isRightToLeft)
                    {
                        if (!trunkingfeature.Parent.HiddenStatic)
                        {
                            AddFieldValue(ref field, pressBehaviorName);
                        }
                        else
                        {
                            AddFieldValue(ref field, "");
                        }
                        AddFieldValue(ref field, pressBehaviorName);
                    }
                    else
                    {
                        AddFieldValue(ref field, pressBehaviorName);
                        if (!trunkingfeature.Parent.HiddenStatic)
                        {
                            AddFieldValue(ref field, pressBehaviorName);
                        }
                    }
                    // A fixed literal is used as the field name here, while the other rows take
                    // their field name from a field's UIName or ToString.
                    field.UIFieldName = "MFKPressBehavior";
                    field.UIFieldDes = AcgResources.ResourceManager.GetString("ID_MFKPRESSBEHAVIOR", reportCulture);
                    recset.UIFields.Add(field);
                }

                // Entries 0 and 1 of the knob assignment recset are read as the primary and
                // secondary functions. Both are taken from section 10726 of their entry.
                if (trkConfMultifunctionKnob != null)
                {
                    MultifunctionKnabCtrl = trkConfMultifunctionKnob[10721].EmbeddedRecset as O2MFKAssignmentControlInnerRecset;
                    if (MultifunctionKnabCtrl != null)
                    {
                        primaryFeature = MultifunctionKnabCtrl[0][10726] as O2MFKAssignmentControlInnerSection;
                        secondaryFeature = MultifunctionKnabCtrl[1][10726] as O2MFKAssignmentControlInnerSection;
                    }
                }

                // primaryFeature and secondaryFeature are dereferenced without a null check. The knob recset must
                // exist and hold at least two entries whenever this runs.
                field = new _UIFields();
                int primaryFunctionValue = primaryFeature.RadErgoControlO2MFKFeatureAssignment_A41275.Value;
                string primaryFunctionName = (string)primaryFeature.RadErgoControlO2MFKFeatureAssignment_A41275.Converter.Convert(primaryFunctionValue, null, null, reportCulture);
                // The primary field follows the same ordering rule as press behavior, and the same
                // converted name fills both cells.
                if (isRightToLeft)
                {
                    if (!trunkingfeature.Parent.HiddenStatic)
                    {
                        AddFieldValue(ref field, primaryFunctionName);
                    }
                    else
                    {
                        AddFieldValue(ref field, "");
                    }
                    AddFieldValue(ref field, primaryFunctionName);
                }
                else
                {
                    AddFieldValue(ref field, primaryFunctionName);
                    if (!trunkingfeature.Parent.HiddenStatic)
                    {
                        AddFieldValue(ref field, primaryFunctionName);
                    }
                }
                field.UIFieldName = "PrimaryFunction";
                field.UIFieldDes = AppResources.ResourceManager.GetString("Primary_Function", reportCulture);
                recset.UIFields.Add(field);

                field = new _UIFields();
                // This block matches the primary block, except that entry 1 of the assignment
                // recset is read and the description uses Secondary_Function.
                int secondaryFunctionValue = secondaryFeature.RadErgoControlO2MFKFeatureAssignment_A41275.Value;
                string secondaryFunctionName = (string)secondaryFeature.RadErgoControlO2MFKFeatureAssignment_A41275.Converter.Convert(secondaryFunctionValue, null, null, reportCulture);
                if (isRightToLeft)
                {
                    if (!trunkingfeature.Parent.HiddenStatic)
                    {
                        AddFieldValue(ref field, secondaryFunctionName);
                    }
                    else
                    {
                        AddFieldValue(ref field, "");
                    }
                    AddFieldValue(ref field, secondaryFunctionName);
                }
                else
                {
                    AddFieldValue(ref field, secondaryFunctionName);
                    if (!trunkingfeature.Parent.HiddenStatic)
                    {
                        AddFieldValue(ref field, secondaryFunctionName);
                    }
                }
                field.UIFieldName = "SecondaryFunction";
                field.UIFieldDes = AppResources.ResourceManager.GetString("Secondary_Function", reportCulture);
                recset.UIFields.Add(field);

                // The knob row is added once, after all its fields. It holds two or three fields
                // depending on the press-behavior check.
                currTable.RecSet.Add(recset);

                // Each KMButtonThreeWays entry becomes its own row. Unlike the control-head rows,
                // the conventional and trunking values come from two separate assignment settings,
                // and each setting has its own visibility flag.
                if (KMButtonThreeWays != null)
                {
                    foreach (IAcpFeatureNode UIItem in KMButtonThreeWays)
                    {
                        recset = new _RecSet();
                        field = new _UIFields();
                        col++;
                        recset.RecTitle = AppResources.NOPRINT_Id + col.ToString();
                        recset.RecNo = col.ToString();
                        KMButtonInnerSection uiItem = UIItem[10239] as KMButtonInnerSection;
                        int ConConValue = (int)uiItem.RadErgoCfgKMConventionalKMButtonFeature_A19646Value;
                        int TrkConValue = (int)uiItem.RadErgoCfgKMTrunkingKMButtonFeature_A19746Value;

                        // Each value is converted with its own field's converter in reportCulture,
                        // so the two cells can show different assignments.
                        string ConvConAssignmentName = (string)uiItem.RadErgoCfgKMConventionalKMButtonFeature_A19646.Converter.Convert(ConConValue, null, null, reportCulture);
                        string TrkConAssignmentName = (string)uiItem.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Converter.Convert(TrkConValue, null, null, reportCulture);

                        // As with the control-head rows, the two UI-direction branches produce the
                        // same order for a given report direction.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (isRightToLeft)
                            {
                                // In a right-to-left report, the trunking value is written first,
                                // or an empty placeholder when the trunking setting is statically
                                // hidden. The conventional value follows unless it is dynamically
                                // hidden. Conventional visibility here is tested with
                                // HiddenDynamic, while trunking visibility uses HiddenStatic.
                                if (!uiItem.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref field, TrkConAssignmentName.ToString());
                                }
                                else if (uiItem.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref field, "");
                                }
                                if (!uiItem.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic)
                                {
                                    AddFieldValue(ref field, ConvConAssignmentName.ToString());
                                }
                            }
                            else
                            {
                                // In a left-to-right report, each value is written only when it is
                                // visible, and no placeholder is written in this order.
                                if (!uiItem.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic)
                                {
                                    AddFieldValue(ref field, ConvConAssignmentName.ToString());
                                }
                                if (!uiItem.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref field, TrkConAssignmentName.ToString());
                                }
                            }
                        }

                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (!isRightToLeft)
                            {
                                if (!uiItem.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic)
                                {
                                    AddFieldValue(ref field, ConvConAssignmentName.ToString());
                                }
                                if (!uiItem.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref field, TrkConAssignmentName.ToString());
                                }
                            }
                            else
                            {
                                if (!uiItem.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref field, TrkConAssignmentName.ToString());
                                }
                                else if (uiItem.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref field, "");
                                }
                                if (!uiItem.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic)
                                {
                                    AddFieldValue(ref field, ConvConAssignmentName.ToString());
                                }
                            }
                        }

                        // UIFieldName is the UIName of the button name field, reached through a
                        // cast to AcpFieldBase.
                        field.UIFieldName = ((AcpFieldBase)((KMButtonInner)UIItem).KMButtonInnerSection.RadErgoCfgKMButtonName_A22561).UIName;
                        // The displayed button name is in the UI culture. It is compared against
                        // each resource in the UI culture to find out which button this is,
                        // and the matching resource is then reloaded in the report culture.
                        string uiName = ((KMButtonInner)UIItem).KMButtonInnerSection.RadErgoCfgKMButtonName_A22561_UIValue.ToString();

                        // Example: if the UI shows the side-top button name in the UI language,
                        // this equality test matches ID_SIDETOPBUTTON, and the description is
                        // fetched again in the report language. The top button is looked up in
                        // AcgResources, while the middle and bottom buttons are looked up in
                        // AppResources.
                        if (uiName == AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", reportCulture);
                        }

                        else if (uiName == AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", reportCulture);
                        }
                        else if (uiName == AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", reportCulture);
                        }
                        else
                        {
                            // Any name that matches none of the three side buttons is described
                            // with the generic ID_O5BUTTON text, which carries no number.
                            field.UIFieldDes = AppResources.ResourceManager.GetString("ID_O5BUTTON", reportCulture);
                        }

                        recset.UIFields.Add(field);
                        currTable.RecSet.Add(recset);
                    }
                }

                // Navigation controls form one grouped row. Each entry of UpDownButtons adds one
                // field to it, and the row is added to the table after the loop.
                if (UpDownButtons != null)
                {
                    recset = new _RecSet();
                    col++;
                    recset.RecTitle = AcgResources.ResourceManager.GetString("ID_NAVIGATIONCONTROLS", reportCulture);
                    recset.RecNo = col.ToString();

                    foreach (FeatureNode UIItem in UpDownButtons)
                    {
                        field = new _UIFields();
                        O2NavigationControlsTableInnerSection uiItem = ((IAcpFeatureNode)UIItem)[10725] as O2NavigationControlsTableInnerSection;
                        int UpDownValue = (int)uiItem.RadErgoControlO2UpDownButton_A41278Value;
                        string UpDownAssignmentName = (string)uiItem.RadErgoControlO2UpDownButton_A41278.Converter.Convert(UpDownValue, null, null, reportCulture);
                        // This follows the same ordering rule as the knob fields and uses the
                        // trunking system's hidden flag. The converted name fills both cells.
                        if (isRightToLeft)
                        {
                            if (!trunkingfeature.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref field, UpDownAssignmentName.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref field, "");
                            }

                            AddFieldValue(ref field, UpDownAssignmentName.ToString());
                        }
                        else
                        {
                            AddFieldValue(ref field, UpDownAssignmentName.ToString());
                            if (!trunkingfeature.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref field, UpDownAssignmentName.ToString());
                            }
                        }
                        field.UIFieldName = ((AcpFieldBase)uiItem.RadErgoControlO2UpDownButton_A41278).UIName;
                        string uiName = uiItem.O2UpDownButtonName_A41277_UIValue.ToString();
                        // Only the up and down names are recognised. For any other name,
                        // UIFieldDes is not assigned and keeps whatever a new _UIFields holds.
                        if (uiName == AcgResources.ResourceManager.GetString("ID_UPBUTTON", Thread.CurrentThread.CurrentUICulture))
                            field.UIFieldDes = AcgResources.ResourceManager.GetString("ID_UPBUTTON", reportCulture);
                        else if (uiName == AppResources.ResourceManager.GetString("Down_Button", Thread.CurrentThread.CurrentUICulture))
                            field.UIFieldDes = AppResources.ResourceManager.GetString("Down_Button", reportCulture);
                        recset.UIFields.Add(field);
                    }
                    currTable.RecSet.Add(recset);
                }



                // Only the first data button entry is read, so this block adds at most one row.
                if (DataButtons != null)
                {
                    recset = new _RecSet();
                    field = new _UIFields();
                    col++;
                    recset.RecTitle = AppResources.NOPRINT_Id + col.ToString();
                    recset.RecNo = col.ToString();
                    IAcpFeatureNode UIItem = DataButtons[0];
                    DataButtonInnerSection uiItem = UIItem[10209] as DataButtonInnerSection;
                    int ConConValue = (int)uiItem.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603Value;
                    int TrkConValue = (int)uiItem.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605Value;
                    string ConvConAssignmentName = (string)uiItem.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Converter.Convert(ConConValue, null, null, reportCulture);
                    string TrkConAssignmentName = (string)uiItem.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Converter.Convert(TrkConValue, null, null, reportCulture);

                    // The index UI values are read here, but they are used only when a converted
                    // name matches ID_ACTIONCONSOLIDATION.
                    string ConvConAssignmentIndex = uiItem.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_UIValue;
                    string TrkConAssignmentIndex = uiItem.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_UIValue;
                    // The converted text is compared with the action-consolidation resource in the
                    // same report culture, so the match does not depend on the UI language.
                    // Example: a conventional assignment that converts to that text, with index UI
                    // value 2, becomes that text, then indexSeparator, then 2.
                    if (ConvConAssignmentName == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", reportCulture))
                        ConvConAssignmentName = ConvConAssignmentName + indexSeparator + ConvConAssignmentIndex;
                    if (TrkConAssignmentName == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", reportCulture))
                        TrkConAssignmentName = TrkConAssignmentName + indexSeparator + TrkConAssignmentIndex;

                    // The ordering follows the KMButtonThreeWays rows, except that both
                    // conventional and trunking visibility are tested with HiddenStatic.
                    if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        if (isRightToLeft)
                        {
                            if (!uiItem.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref field, TrkConAssignmentName.ToString());
                            }
                            else if (uiItem.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref field, "");
                            }
                            if (!uiItem.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic)
                            {
                                AddFieldValue(ref field, ConvConAssignmentName.ToString());
                            }
                        }
                        else
                        {
                            if (!uiItem.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic)
                            {
                                AddFieldValue(ref field, ConvConAssignmentName.ToString());
                            }
                            if (!uiItem.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref field, TrkConAssignmentName.ToString());
                            }
                        }
                    }

                    else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        if (!isRightToLeft)
                        {
                            if (!uiItem.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic)
                            {
                                AddFieldValue(ref field, ConvConAssignmentName.ToString());
                            }
                            if (!uiItem.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref field, TrkConAssignmentName.ToString());
                            }
                        }
                        else
                        {
                            if (!uiItem.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref field, TrkConAssignmentName.ToString());
                            }
                            else if (uiItem.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref field, "");
                            }
                            if (!uiItem.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic)
                            {
                                AddFieldValue(ref field, ConvConAssignmentName.ToString());
                            }
                        }
                    }

                    // Section 10209 is cast again here to reach the data button name field. Its
                    // UIName becomes the field name, and the description is the fixed
                    // ID_DATABUTTON_1 text.
                    field.UIFieldName = ((AcpFieldBase)(UIItem[10209] as DataButtonInnerSection).RadErgoCfgKMDataButtonName_A22601).UIName;
                    field.UIFieldDes = AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", reportCulture);
                    recset.UIFields.Add(field);
                    currTable.RecSet.Add(recset);
                }

                // The keypad row needs both the button list and a keypad setting that is not
                // statically hidden.
                if (keypadButtons != null && !controlSetting.HiddenStatic)
                {
                    recset = new _RecSet();
                    col++;
                    recset.RecTitle = AppResources.ResourceManager.GetString("Keypad_Buttons", reportCulture);
                    recset.RecNo = col.ToString();
                    // KeyPadButtonCount numbers only the buttons that match none of the digit,
                    // star and pound names, starting at 1 within this row.
                    int KeyPadButtonCount = 0;
                    foreach (IAcpFeatureNode UIItem in keypadButtons)
                    {
                        field = new _UIFields();
                        KeypadButtonInnerSection uiItem = UIItem[10709] as KeypadButtonInnerSection;
                        // Section 10709 holds the assignment, its index and the button name.
                        // uiItem and the repeated casts all read that same section.
                        int ButtonValue = (int)(UIItem[10709] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071Value;
                        string ButtonAssignmentName = (string)(UIItem[10709] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Converter.Convert(ButtonValue, null, null, reportCulture);
                        string ButtonAssignmentIndex = (UIItem[10709] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_UIValue;

                        // A relay-pattern assignment gets its index appended after indexSeparator,
                        // in the same way as action consolidation for the data button.
                        if (ButtonAssignmentName == AcgResources.ResourceManager.GetString("ID_RELAYPATTERN", reportCulture))
                            ButtonAssignmentName = ButtonAssignmentName + indexSeparator + ButtonAssignmentIndex;

                        // In a right-to-left report, the trunking cell comes first, controlled by
                        // the trunking system's hidden flag, with an empty placeholder when it is
                        // hidden. The button's own value follows if its assignment setting is
                        // visible. The same converted name fills both cells.
                        if (isRightToLeft)
                        {
                            if (!trunkingfeature.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref field, ButtonAssignmentName.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref field, "");
                            }
                            if (!uiItem.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                            {
                                AddFieldValue(ref field, ButtonAssignmentName.ToString());
                            }
                        }

                        else
                        {
                            // In a left-to-right report, the button value comes first if its
                            // setting is visible, then the trunking value if the trunking system
                            // is visible.
                            if (!uiItem.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                            {
                                AddFieldValue(ref field, ButtonAssignmentName.ToString());
                            }
                            if (!trunkingfeature.Parent.HiddenStatic)
                            {
                                AddFieldValue(ref field, ButtonAssignmentName.ToString());
                            }
                        }

                        field.UIFieldName = ((AcpFieldBase)((KeypadButtonInner)UIItem).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069).UIName.ToString();
                        string uiName = ((KeypadButtonInner)UIItem).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069_UIValue.ToString();
                        // The displayed name is matched against the digit and symbol names in the
                        // UI culture, then reloaded in the report culture. Zero is looked up in
                        // AcgResources; one to nine, star and pound are looked up in MTFResources.
                        if (uiName == AcgResources.ResourceManager.GetString("ID_ZERO0", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ZERO0", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("One1_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("One1_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Two2_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Two2_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Three3_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Three3_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Four4_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Four4_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Five5_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Five5_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Six6_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Six6_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Seven7_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Seven7_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Eight8_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Eight8_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Nine9_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Nine9_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("Star_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("Star_Id", reportCulture);
                        }
                        else if (uiName == MTFResources.ResourceManager.GetString("PoundHash_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            field.UIFieldDes = MTFResources.ResourceManager.GetString("PoundHash_Id", reportCulture);
                        }
                        else
                        {
                            // Example: if three buttons match none of the names above, their
                            // descriptions are the ID_KEYPADBUTTON text followed by 1, 2 and 3, in
                            // list order.
                            KeyPadButtonCount += 1;
                            field.UIFieldDes = AcgResources.ResourceManager.GetString("ID_KEYPADBUTTON", reportCulture) + KeyPadButtonCount;
                        }
                        // Each keypad button adds one field to the single keypad row, so the row's
                        // field count equals the number of entries in keypadButtons.
                        recset.UIFields.Add(field);
                    }
                    // The keypad row is added once, after all its buttons, and it is the last row
                    // appended to the table.
                    currTable.RecSet.Add(recset);
                }
            }

            // The table is appended to RptXMLData's tables in every case, including non-mobile
            // radios, where it has headers but no rows.
            RptXMLData.tables.Add(currTable);
        }
    }
}

/*
 * Builds the buttons-and-controls table of a report and appends it to the report's XML data. It
 * reads four groups from the feature store: control-head buttons, navigation controls, the data
 * button and keypad buttons. Each stored setting is converted to text in the report culture and
 * added as a row under a title and four column headers. The order of a row's cells depends on the
 * direction of the report culture, and hidden settings are either skipped or replaced by a blank.
 * Rows are added only when UtilityMack.IsMobile() is true, and one counter numbers the records
 * across all four groups in the order they are added.
 */
using System;
using System.Threading;
using System.Globalization;

using AcpBusinessLayer;
using SeldeTro;
using CommonDBConstants;
// ACP Feature Related
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using SpecialFeatures.AcpReportManagerLib;
using ConstraintHelper;
using System.Windows;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public partial class AddRadHandoutTablesFuncs : IAddRadHandouttables

    {
        #region AddButtonsAndControlO3
        /// <summary>
        /// AddButtonsAndControlO3
        /// </summary>
        public void AddButtonsAndControlO3(ref _XMLData RptXMLData, reportType rptType)
        {
            
            // Every section writes into this one table. It is appended to RptXMLData only at the
            // very end, so a section that is skipped leaves no trace except missing rows.
            _table tblData = new _table();
            AcpReports x = new AcpReports();
            // The report culture comes from AppInfoManager.ReportsLangSelection and may differ
            // from the thread's UI culture. Every converter call and every description lookup that
            // produces report text uses this culture.
            CultureInfo myCIintl = new CultureInfo(AppInfoManager.ReportsLangSelection);
            // rtl_En is true when the report language is written right to left. Below, it decides
            // whether the trunking value or the conventional value is written first in a row.
            bool rtl_En = myCIintl.TextInfo.IsRightToLeft;
            #region Button Settings
            O3HHCHButtonInnerRecset feature = null;
            DataButtonInnerRecset Datafeature = null;
            ControlHeadO3Recset featureControlHeadO3 = null;
            KeypadRecset O3KeypadRecSet = null;
            O3NavigationControlsTableInnerRecset O3NaviControlRecSet = null;
            KeypadButtonInnerRecset rcmKeypadInner = null;
            // The trunking node is used only through the HiddenStatic flag of its parent. That
            // flag decides whether the trunking cell is written for navigation controls and keypad
            // buttons.
            TrunkingSystem trunking = FeatureManager.GetFeature(2064)[0] as TrunkingSystem;
            IAcpFeatureNode controlHeadO3 = FeatureManager.GetFeature(2127)[0];
            // Because of the `as` cast, a result of any other type gives null. In that case
            // feature, Datafeature and O3NaviControlRecSet all stay null, and their three sections
            // below are skipped.
            featureControlHeadO3 = FeatureManager.GetFeature(2127) as ControlHeadO3Recset;
            if (featureControlHeadO3 != null)
            {
                // Each numeric key selects a child field of the first record, and its
                // EmbeddedRecset is cast with `as`. A type mismatch leaves only that one group
                // null, and only its section is skipped.
                feature = featureControlHeadO3[0][10235].EmbeddedRecset as O3HHCHButtonInnerRecset;
                Datafeature = featureControlHeadO3[0][10234].EmbeddedRecset as DataButtonInnerRecset;
                O3NaviControlRecSet = featureControlHeadO3[0][10732].EmbeddedRecset as O3NavigationControlsTableInnerRecset;
            }
            // The keypad inner set is read only when the keypad record set exists. Otherwise
            // rcmKeypadInner stays null and the keypad section is skipped.
            O3KeypadRecSet = FeatureManager.GetFeature(4109) as KeypadRecset;
            if (O3KeypadRecSet != null)
            {
                rcmKeypadInner = O3KeypadRecSet[0][10710].EmbeddedRecset as KeypadButtonInnerRecset;
            }
            
            
            // The title and the four headers are looked up in the report culture, so they follow
            // the report language rather than the UI language.
            tblData.TableTitle = CommonResources.AppResources.ResourceManager.GetString("Buttons_and_Controls", myCIintl);
            
            tblData.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Index_Id", myCIintl));
            tblData.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Description_Id", myCIintl));
            tblData.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Conventional_Id", myCIintl));
            tblData.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Trunking_ID", myCIintl));
            // These two variables are reused by every section. A fresh _RecSet or _UIFields is
            // created before each record or row, so the objects already added to the table are
            // never changed later.
            _RecSet recSet = null;
            _UIFields uiField = null;
            // The record number is shared by all sections and is incremented before each record is
            // created, so the first record is 1. For example, if four buttons come first, the
            // navigation record is numbered 5 and the data button record 6.
            int x6aJump = 0;
            // When this is false, no records are added at all. The table then holds only its title
            // and column headers.
            if (UtilityMack.IsMobile())
            {
                if (feature != null)
                {
                    // Each control-head button becomes its own record holding one row.
                    foreach (IAcpFeatureNode item in feature)
                    {
                        recSet = new _RecSet();
                        uiField = new _UIFields();
                        ++x6aJump;
                        // The title is NOPRINT_Id followed by the record number. For example, the
                        // second button gets NOPRINT_Id + "2".
                        recSet.RecTitle = CommonResources.AppResources.NOPRINT_Id + x6aJump;
                        recSet.RecNo = x6aJump.ToString();
                        O3HHCHButtonInnerSection parentItem = item[10210] as O3HHCHButtonInnerSection;
                        // The stored integers are turned into display text by each field's own
                        // converter in the report culture. Both values are converted even if one
                        // of them is hidden and later skipped.
                        int AnlgData = parentItem.CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650Value;
                        int D2Data = parentItem.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750Value;
                        string AnlgDataOut = (string)parentItem.CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Converter.Convert(AnlgData, null, null, myCIintl);
                        string D2DataOut = (string)parentItem.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Converter.Convert(D2Data, null, null, myCIintl);
                        // When the UI is left to right, rtl_En picks the order. A right-to-left
                        // report writes trunking first and puts a blank in its place when trunking
                        // is hidden, so the conventional value keeps the second position. A
                        // left-to-right report writes conventional and then trunking, and simply
                        // omits a hidden one. Example: trunking hidden and conventional "A" gives
                        // cells ["", "A"] for a right-to-left report and ["A"] for a left-to-right
                        // report.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (rtl_En) /*When Arabic language is preferred, with PM = LTR*/
                            {
                                if (!parentItem.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenStatic)
                                {
                                    AddFieldValue(ref uiField, D2DataOut.ToString());
                                }
                                else if (parentItem.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenStatic)
                                {
                                    AddFieldValue(ref uiField, "");
                                }
                                if (!parentItem.CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.HiddenStatic) /*Since analog is visible so  need to show that*/                            
                                {
                                    AddFieldValue(ref uiField, AnlgDataOut.ToString());
                                }
                            }
                            else /*When English is preferred with preferred mode is LTR*/
                            {
                                if (!parentItem.CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.HiddenStatic) /*Since analog is visible so  need to show that*/                            
                                {
                                    AddFieldValue(ref uiField, AnlgDataOut.ToString());
                                }
                                if (!parentItem.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenStatic)
                                {
                                    AddFieldValue(ref uiField, D2DataOut.ToString());
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (!rtl_En) /*when preferred language is English but preferred mode is RTL*/
                            {
                                if (!parentItem.CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.HiddenStatic) /*Since analog is visible so  need to show that*/                            
                                {
                                    AddFieldValue(ref uiField, AnlgDataOut.ToString());
                                }                                    
                                if (!parentItem.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenStatic)
                                {
                                    AddFieldValue(ref uiField, D2DataOut.ToString());
                                }
                            }
                            else /*When Arabic language is preferred with preferred mode is RTL*/
                            {
                                if (!parentItem.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenStatic)
                                {
                                    AddFieldValue(ref uiField, D2DataOut.ToString());
                                }
                                else if (parentItem.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenStatic)
                                {
                                    AddFieldValue(ref uiField, "");
                                }
                                if (!parentItem.CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.HiddenStatic) /*Since analog is visible so  need to show that*/                            
                                {
                                    AddFieldValue(ref uiField, AnlgDataOut.ToString());
                                }
                                
                            }
                        }
                        // The row name is taken from the name field's UIName, while its displayed
                        // value is what gets matched against the resource strings below.
                        uiField.UIFieldName = ((O3HHCHButtonInner)item).O3HHCHButtonInnerSection.CntrlHeadO3HHCHButtonName_A22523.UIName.ToString();
                        var currButtonName = ((O3HHCHButtonInner)item).O3HHCHButtonInnerSection.CntrlHeadO3HHCHButtonName_A22523_UIValue.ToString();
                        // The stored name is in the current UI culture, so it is matched against
                        // resources looked up in CurrentUICulture. The description is then taken in
                        // the report culture. Note that some keys are looked up in AcgResources
                        // and some in AppResources, so both resource sets must hold the matching
                        // keys.
                        if (currButtonName == CommonResources.AcgResources.ResourceManager.GetString("ID_TOPRIGHTBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_TOPRIGHTBUTTON", myCIintl);
                        }
                        else if (currButtonName == CommonResources.AppResources.ResourceManager.GetString("ID_TOPMIDDLEBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_TOPMIDDLEBUTTON", myCIintl);
                        }
                        else if (currButtonName == CommonResources.AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", myCIintl);
                        }
                        else if (currButtonName == CommonResources.AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", myCIintl);
                        }
                        else if (currButtonName == CommonResources.AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", myCIintl);
                        }
                        else
                        {
                            // This is reached by any button name that matches none of the five
                            // keys. It ensures every button row still gets a description.
                            uiField.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_O3BUTTON", myCIintl);
                        }
                        recSet.UIFields.Add(uiField);
                        // Records are added in the order the button set enumerates its items.
                        tblData.RecSet.Add(recSet);
                    }
                }
                // All navigation controls share a single record, titled with the
                // navigation-controls text. That uses only one record number, whatever the number
                // of controls.
                if (O3NaviControlRecSet != null)
                {
                    recSet = new _RecSet();
                    ++x6aJump;
                    recSet.RecTitle = CommonResources.AcgResources.ResourceManager.GetString("ID_NAVIGATIONCONTROLS", myCIintl);
                    recSet.RecNo = x6aJump.ToString();
                    
                    foreach (IAcpFeatureNode item in O3NaviControlRecSet)
                    {
                        uiField = new _UIFields();
                        // The section is fetched by key with `as`. The same converted string is
                        // then used for both value cells of the row.
                        var aNaviControl = item[10733] as O3NavigationControlsTableInnerSection;
                        int nControl = aNaviControl.RadErgoControlO3NaviControlFeature_A41375Value;
                        var naviControlAttReqOutput = (string)aNaviControl.RadErgoControlO3NaviControlFeature_A41375.Converter.Convert(nControl, null, null, myCIintl);
                        // Only the report direction is checked here, not the UI direction. The
                        // trunking cell depends on the trunking parent's visibility rather than on
                        // the control's own field. In a right-to-left report a hidden trunking
                        // cell becomes a blank and the value follows it. In a left-to-right report
                        // the value comes first and the trunking copy is omitted when trunking is
                        // hidden.
                        if (rtl_En) /*When Arabic language is preferred, with PM = LTR*/
                        {
                            if (!((FeatureNode)trunking).Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, naviControlAttReqOutput.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref uiField, "");
                            }
                            AddFieldValue(ref uiField, naviControlAttReqOutput.ToString());
                        }
                        else /*When English is preferred with preferred mode is LTR*/
                        {
                            AddFieldValue(ref uiField, naviControlAttReqOutput.ToString());
                            if (!((FeatureNode)trunking).Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, naviControlAttReqOutput.ToString());
                            }
                        }
                        uiField.UIFieldName = aNaviControl.RadErgoControlO3NaviControlName_A41374.UIName.ToString();
                        var currButtonName = aNaviControl.RadErgoControlO3NaviControlName_A41374_UIValue.ToString();
                        // Only names matching the up or down resource get a description. Any other
                        // name leaves UIFieldDes as the new _UIFields instance holds it.
                        if (currButtonName == CommonResources.AcgResources.ResourceManager.GetString("ID_UPBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_UPBUTTON", myCIintl);
                        }
                        else if (currButtonName == CommonResources.AppResources.ResourceManager.GetString("Down_Button", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("Down_Button", myCIintl);
                        }
                        recSet.UIFields.Add(uiField);
                    }
                    // The record is added after the loop, even when the set has no items. In that
                    // case it is a titled record with no rows.
                    tblData.RecSet.Add(recSet);
                }
                // Only the first record of the data-button set is reported, as one record with one
                // row.
                if (Datafeature != null)
                {
                    recSet = new _RecSet();
                    uiField = new _UIFields();
                    ++x6aJump;
                    recSet.RecTitle = CommonResources.AppResources.NOPRINT_Id + x6aJump;
                    recSet.RecNo = x6aJump.ToString();
                    var parentItem = Datafeature[0];
                    DataButtonInnerSection item = parentItem[10212] as DataButtonInnerSection;
                    // The values here are read through each field's Value, and both the value text
                    // and the index text are taken before any of them is shown.
                    int AnlgData = item.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value;
                    int D2Data = item.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value;
                    string AnlgDataOut = (string)item.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Converter.Convert(AnlgData, null, null, myCIintl);
                    string D2DataOut = (string)item.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Converter.Convert(D2Data, null, null, myCIintl);
                    string AnlgIndex = item.CHO3DataButtonConvIndex_A41419_UIValue;
                    string D2Index = item.CHO3DataButtonTrkIndex_A41420_UIValue;
                    // If the converted text equals the consolidation action text in the report
                    // culture, the index is appended after indexSeparator. For example, with the
                    // index "3" the cell becomes the action text, then indexSeparator, then "3".
                    // The conventional and trunking values are checked separately.
                    if (AnlgDataOut == CommonResources.AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", myCIintl))
                    {
                        AnlgDataOut = AnlgDataOut + indexSeparator + AnlgIndex;
                    }
                    if (D2DataOut == CommonResources.AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", myCIintl))
                    {
                        D2DataOut = D2DataOut + indexSeparator + D2Index;
                    }
                    // The cell order here follows the same four cases as the button rows. A
                    // right-to-left report puts trunking (or a blank) first, and a left-to-right
                    // report puts conventional first.
                    if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        if (rtl_En) /*When Arabic language is preferred, with PM = LTR*/
                        {
                            if (!item.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, D2DataOut);
                            }
                            else if (item.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, "");
                            }
                            if (!item.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.HiddenStatic) /*Since analog is visible so  need to show that*/                            
                            {
                                AddFieldValue(ref uiField, AnlgDataOut);
                            }
                        }
                        else /*When English is preferred with preferred mode is LTR*/
                        {
                            if (!item.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.HiddenStatic) /*Since analog is visible so  need to show that*/                            
                            {
                                AddFieldValue(ref uiField, AnlgDataOut);
                            }
                            if (!item.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, D2DataOut);
                            }
                        }
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        if (!rtl_En) /*when preferred language is English but preferred mode is RTL*/
                        {
                            if (!item.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.HiddenStatic) /*Since analog is visible so  need to show that*/                            
                            {
                                AddFieldValue(ref uiField, AnlgDataOut);
                            }                                    
                            if (!item.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, D2DataOut);
                            }
                        }
                        else /*When Arabic language is preferred with preferred mode is RTL*/
                        {
                            if (!item.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, D2DataOut);
                            }
                            else if (item.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, "");
                            }
                            if (!item.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.HiddenStatic) /*Since analog is visible so  need to show that*/                            
                            {
                                AddFieldValue(ref uiField, AnlgDataOut);
                            }
                            
                        }
                    }
                    // The name comes from the name field of the same section. The description is
                    // always the data-button text, whatever the stored name is.
                    uiField.UIFieldName = ((parentItem[10212] as DataButtonInnerSection).CntrlHeadO3DataButtonName_A22591).UIName.ToString();
                    uiField.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", myCIintl);
                    recSet.UIFields.Add(uiField);
                    tblData.RecSet.Add(recSet);
                }
                // The keypad is reported only when the inner set was found and the keypad record
                // set is not hidden. O3KeypadRecSet is never null here, because rcmKeypadInner is
                // set only through it.
                if (rcmKeypadInner != null && !O3KeypadRecSet.HiddenStatic)
                {
                    recSet = new _RecSet();
                    ++x6aJump;
                    recSet.RecTitle = CommonResources.AppResources.ResourceManager.GetString("Keypad_Buttons", myCIintl);
                    recSet.RecNo = x6aJump.ToString();
                    // keypadNumber counts only keypad buttons whose names match none of the fixed
                    // digit, star and pound keys. It is not a position in the set.
                    int keypadNumber = 0;
                    foreach (IAcpFeatureNode item in rcmKeypadInner)
                    {
                        uiField = new _UIFields();
                        var aKeypad = item[10709] as KeypadButtonInnerSection;
                        int nKeypad = ((item[10709] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071Value);
                        var keypadAttReqOutput = (string)(item[10709] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Converter.Convert(nKeypad, null, null, myCIintl);
                        var keypadIndex = (item[10709] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_UIValue;
                        // As with the data button, a relay-pattern setting gets its index appended
                        // after indexSeparator.
                        if (keypadAttReqOutput == CommonResources.AcgResources.ResourceManager.GetString("ID_RELAYPATTERN", myCIintl))
                        {
                            keypadAttReqOutput = keypadAttReqOutput + indexSeparator + keypadIndex;
                        }

                        // The order depends only on the report direction. A right-to-left report
                        // writes the trunking-gated copy first, or a blank if trunking is hidden,
                        // and then the copy gated by the keypad field. A left-to-right report
                        // writes the keypad-gated copy first and adds the trunking copy only when
                        // trunking is visible. Both cells hold the same text.
                        if (rtl_En) /*When Arabic language is preferred, with PM = LTR*/
                        {
                            if (!((FeatureNode)trunking).Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, keypadAttReqOutput);
                            }
                            else
                            {
                                AddFieldValue(ref uiField, "");
                            }
                            if (!aKeypad.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, keypadAttReqOutput);
                            }
                        }
                        else /*When English is preferred with preferred mode is LTR*/
                        {
                            if (!aKeypad.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, keypadAttReqOutput);
                            }
                            if (!((FeatureNode)trunking).Parent.HiddenStatic)
                            {
                                AddFieldValue(ref uiField, keypadAttReqOutput);
                            }
                        }
                        uiField.UIFieldName = ((KeypadButtonInner)(item)).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069.UIName.ToString();
                        var currButtonName = ((KeypadButtonInner)(item)).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069_UIValue.ToString();
                        // Names are matched for zero through nine, star and pound. The zero key is
                        // looked up in AcgResources and the rest in MTFResources, so both resource
                        // sets must hold the matching keys for the current UI culture.
                        if (currButtonName == CommonResources.AcgResources.ResourceManager.GetString("ID_ZERO0", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ZERO0", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("One1_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("One1_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Two2_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Two2_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Three3_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Three3_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Four4_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Four4_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Five5_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Five5_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Six6_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Six6_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Seven7_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Seven7_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Eight8_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Eight8_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Nine9_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Nine9_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("Star_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Star_Id", myCIintl);
                        }
                        else if (currButtonName == CommonResources.MTFResources.ResourceManager.GetString("PoundHash_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            uiField.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("PoundHash_Id", myCIintl);
                        }
                        else
                        {
                            // Each unmatched button advances the counter before it is used. For
                            // example, two unmatched buttons get the keypad-button text followed
                            // by 1 and by 2.
                            keypadNumber = ++keypadNumber;
                            uiField.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_KEYPADBUTTON", myCIintl) + keypadNumber;
                        }
                        recSet.UIFields.Add(uiField);
                    }
                    // All keypad buttons go into this one record, which is added after the loop.
                    tblData.RecSet.Add(recSet);
                }
            }
            #endregion
            // The table is added last, after all sections have filled it. It is added even when no
            // section produced records.
            RptXMLData.tables.Add(tblData);
        }
        #endregion
    }
}

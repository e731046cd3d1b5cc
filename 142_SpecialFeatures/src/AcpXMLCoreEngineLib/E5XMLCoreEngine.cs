/*
 * Builds the report data that lists E5 control-head and keypad-mic button assignments. The
 * constructor looks up the E5 and keypad-mic features through FeatureManager and caches inner
 * recsets from their first records. Each Add method skips its section when its recset is null;
 * otherwise it fills `_RecSet` records with `_UIFields` and appends them to the report table.
 * Records are numbered by the shared `count` field, so numbering runs on across sections in call
 * order. BuildDataTables adds the general data, then one button table (filled only when
 * `IsMobile()` is true), then zones and channels.
 */
using SeldeTro;
using SpecialFeatures.AcpXMLCoreEngineLib;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using System;
using System.Threading;
using AcpBusinessLayer;
using CommonResources;
using CommonLib;

namespace SpecialFeatures.ACPXMLCoreEngineLib
{
    /// <summary>
    /// Holds recset references that are resolved once, at construction. Any of them can stay null
    /// when a feature is missing or a cast fails, and the matching Add method then adds nothing.
    /// </summary>
    public class E5XMLCoreEngine : BaseHandOutXMLCoreEngine
    {
        private ControlHeadE5Recset e5Recset = null;
        private E5NavigationControlsTableInnerRecset e5NavControls = null;
        private E5InnerRecset e5General = null;
        private E5BottomFunctionButtonInnerRecset e5BottomButtons = null;
        private KMButtonInnerRecset kmButton = null;
        /// <summary>
        /// The keypad-mic feature is the source of both this and `e5DataButton`, despite the E5
        /// prefix on the latter.
        /// </summary>
        private KeypadMicAndAccessoriesRecset kmrecsetGeneral = null;
        private DataButtonInnerRecset e5DataButton = null;

        public E5XMLCoreEngine()
        {     
            // `as` gives null when the feature is absent or of another type. In that case the
            // three E5 inner fields keep their null defaults.
            e5Recset = FeatureManager.GetFeature(FeatureId.Control_Head_E5) as ControlHeadE5Recset;

            if (e5Recset != null)
            {
                // Each inner recset comes from record 0 of the feature recordset. It is cast with
                // `as`, so a wrong embedded type leaves the field null rather than throwing.
                e5General = ((Recordset)e5Recset)[0][FeatureId.E5_InnerRecset].EmbeddedRecset as E5InnerRecset;
                e5BottomButtons = ((Recordset)e5Recset)[0][FeatureId.E5_Bottom_Function_Buttons_Innerrecset].EmbeddedRecset as E5BottomFunctionButtonInnerRecset;
                e5NavControls = ((Recordset)e5Recset)[0][FeatureId.E5_NavigateControl_Innerrecset].EmbeddedRecset as E5NavigationControlsTableInnerRecset;
            }

            kmrecsetGeneral = FeatureManager.GetFeature(FeatureId.Keypad_Mic_and_Accessories) as KeypadMicAndAccessoriesRecset;
            if (kmrecsetGeneral != null)
            {
                // Uses the same pattern as the E5 block: record 0 of the keypad-mic recordset
                // supplies both the KM button and the data button recsets.
                kmButton = ((Recordset)kmrecsetGeneral)[0][FeatureId.MenwRechsetKMButton].EmbeddedRecset as KMButtonInnerRecset;
                e5DataButton = ((Recordset)kmrecsetGeneral)[0][FeatureId.D2P_DataButton].EmbeddedRecset as DataButtonInnerRecset;
            }
        }


        /// <summary>
        /// Adds one record per row of the E5 general recset, each holding a single field. Example:
        /// with `count` at 3 before the call, the first row gets title `NOPRINT_Id + 4` and RecNo
        /// "4".
        /// </summary>
        private void AddOrangeButton(ref _table reportTable)
        {
            if (e5General != null)
            {
                foreach (IAcpFeatureNode _recsetE5General in e5General)
                {
                    rptRec = new _RecSet();
                    rptFields = new _UIFields();

                    // `count` is incremented before use and never reset here. Numbers therefore
                    // continue from whatever earlier sections left.
                    count++;
                    rptRec.RecTitle = AppResources.NOPRINT_Id + count;
                    rptRec.RecNo = count.ToString();
                    E5InnerSection InnerSectionEmergency = _recsetE5General[FeatureId.E5_InnerSection] as E5InnerSection;
                    var innerOrangeButtonFeatureValue = InnerSectionEmergency.CHE5EmergencyButtonFeature_43768Value;
                    // The converter turns the raw feature value into display text in the report
                    // culture `ci`.
                    string orangeButtonFeatureValue = InnerSectionEmergency.CHE5EmergencyButtonFeature_43768.Converter.Convert(innerOrangeButtonFeatureValue, null, null, ci).ToString();
                    
                    // The same converted string goes into both value slots. Visibility comes from
                    // `refTrunking.Parent.HiddenStatic`, with null as the second flag.
                    AddMultiValueByRTL(!refTrunking.Parent.HiddenStatic, null, orangeButtonFeatureValue, orangeButtonFeatureValue, ref rptFields);               
                    // The field name is the row's emergency button name value, while the
                    // description below is always the fixed ID_ORANGEBUTTON text.
                    rptFields.UIFieldName = ((E5Inner)_recsetE5General).E5InnerSection.CHE5EmergencyButtonName_43766Value.ToString();          
                    rptFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ORANGEBUTTON", ci);
                    rptRec.UIFields.Add(rptFields);

                    reportTable.RecSet.Add(rptRec);
                }
            }
        }

        /// <summary>
        /// Adds all bottom buttons to a single record, with one field per button. If the recset is
        /// non-null but empty, the record is still added with no fields.
        /// </summary>
        private void AddBottomButton(ref _table reportTable)
        {
            if (e5BottomButtons != null)
            {
                rptRec = new _RecSet();
                count++;
                rptRec.RecTitle = AppResources.ResourceManager.GetString("Bottom_Buttons", ci);
                rptRec.RecNo = count.ToString();

                foreach (IAcpFeatureNode _innerRecsetBottomButton in e5BottomButtons)
                {
                    rptFields = new _UIFields();

                    E5BottomFunctionButtonInnerSection _innersectionBottomButton = _innerRecsetBottomButton[FeatureId.E5_BottomFuncBttnInnerSect] as E5BottomFunctionButtonInnerSection;
                    var innerBottomButtonFeatureValue = _innersectionBottomButton.E5BottomFunctionButtonFeature_43758Value;
                    string bottomButtonFeatureValue = _innersectionBottomButton.E5BottomFunctionButtonFeature_43758.Converter.Convert(innerBottomButtonFeatureValue, null, null, ci).ToString();

                    // Value order depends on `isRTL`. Left-to-right gives [feature, index];
                    // right-to-left gives [index, feature], added at the end of the loop.
                    if (!isRTL)
                    {
                        AddFieldValue(ref rptFields, bottomButtonFeatureValue.ToString());                      
                    }

                    // When the index is not applicable, an empty string is added instead. Each
                    // field thus keeps two values in either direction.
                    if (_innersectionBottomButton.E5BottomFunctionButtonIndex_43759_Applicable)
                    {
                        // The UI value is rendered in the current UI culture, so the comparison
                        // uses that culture rather than `ci`.
                        string frnUnassigned = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", Thread.CurrentThread.CurrentUICulture);
                        frnUnassigned = "<" + frnUnassigned + ">"; // The value with ">" "<" is from resource under another language, use it for comparing. 
                        string ItemMidNo = _innersectionBottomButton.E5BottomFunctionButtonIndex_43759_UIValue;
                        if (ItemMidNo == frnUnassigned)
                        {
                            // A match is replaced by the report-culture text, without the angle
                            // brackets.
                            string _rescName = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", ci);
                            AddFieldValue(ref rptFields, _rescName);
                        }
                        else       
                            AddFieldValue(ref rptFields, _innersectionBottomButton.E5BottomFunctionButtonIndex_43759_UIValue);
                    }
                    else
                    {
                        AddFieldValue(ref rptFields, ""); 
                    }
                    if (isRTL)
                    { 
                        AddFieldValue(ref rptFields, bottomButtonFeatureValue.ToString());
                    }

                    rptFields.UIFieldName = _innersectionBottomButton.E5BottomFunctionButtonName_43756.UIName;
                    string BottomButtonName = _innersectionBottomButton.E5BottomFunctionButtonName_43756_UIValue;

                    // Passes the button name along with the ID_P text in both the current UI
                    // culture and the report culture.
                    AddUiFieldDescByCondition(ref rptFields, BottomButtonName, AcgResources.ResourceManager.GetString("ID_P", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_P", ci));

                    // Falls back to the generic Bottom_Button_ID text when no description was set.
                    if (string.IsNullOrEmpty(rptFields.UIFieldDes))
                    {
                        rptFields.UIFieldDes = AppResources.ResourceManager.GetString("Bottom_Button_ID", ci);
                    }

                    rptRec.UIFields.Add(rptFields);
                }

                reportTable.RecSet.Add(rptRec);
            }            
        }

        /// <summary>
        /// Adds one record per KM button row. Each record has one field carrying both a trunking
        /// and a conventional value.
        /// </summary>
        private void AddKMButton(ref _table reportTable)
        {
            if (kmButton != null)
            {
                foreach (IAcpFeatureNode _recsetKMButton in kmButton)
                {
                    rptRec = new _RecSet();
                    rptFields = new _UIFields();

                    count++;
                    rptRec.RecTitle = AppResources.NOPRINT_Id + count;
                    rptRec.RecNo = count.ToString();

                    KMButtonInnerSection KMInnerSection = _recsetKMButton[FeatureId.RadErgo_Cfg_KM_InnerSection] as KMButtonInnerSection;
                    var innerK9K03FeatureValue = KMInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646Value;
                    var innerK9K04FeatureValue = KMInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746Value;
                    // Here the converter result is cast directly to string, not passed through
                    // ToString as in the E5 methods.
                    string K9K03_FeatureValue = (string)KMInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.Converter.Convert(innerK9K03FeatureValue, null, null, ci);
                    string K9K04_FeatureValue = (string)KMInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Converter.Convert(innerK9K04FeatureValue, null, null, ci);

                    // Trunking goes first, gated by HiddenStatic; conventional goes second, gated
                    // by HiddenDynamic.
                    AddMultiValueByRTL(!KMInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic, !KMInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic, K9K04_FeatureValue.ToString(), K9K03_FeatureValue.ToString(), ref rptFields);

                    rptFields.UIFieldName = ((KMButtonInner)_recsetKMButton).KMButtonInnerSection.RadErgoCfgKMButtonName_A22561.UIName.ToString();
                    string KMButtonName = ((KMButtonInner)_recsetKMButton).KMButtonInnerSection.RadErgoCfgKMButtonName_A22561_UIValue.ToString();

                    // The three checks run in turn against the top, middle and bottom side-button
                    // names. The top text comes from AcgResources, the other two from
                    // AppResources.
                    AddUiFieldDescByCondition(ref rptFields, KMButtonName, AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", ci));                    
                    AddUiFieldDescByCondition(ref rptFields, KMButtonName, AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", ci));
                    AddUiFieldDescByCondition(ref rptFields, KMButtonName, AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", ci));


                    // Applies the ID_E5BUTTON fallback when none of the three names gave a
                    // description.
                    if (string.IsNullOrEmpty(rptFields.UIFieldDes))
                    {
                        rptFields.UIFieldDes = AppResources.ResourceManager.GetString("ID_E5BUTTON", ci);
                    }

                    rptRec.UIFields.Add(rptFields);

                    // Unlike the bottom and navigation sections, the record is added inside the
                    // loop, one per button.
                    reportTable.RecSet.Add(rptRec);
                }
            }                      
        }

        /// <summary>
        /// Adds one record titled ID_NAVIGATIONCONTROLS, with one field per navigation-control row.
        /// </summary>
        private void AddNavigateControl(ref _table reportTable)
        {
            if (e5NavControls != null)
            {
                rptRec = new _RecSet();
                count++;
                rptRec.RecTitle = AcgResources.ResourceManager.GetString("ID_NAVIGATIONCONTROLS", ci);
                rptRec.RecNo = count.ToString();

                foreach (IAcpFeatureNode _innerRecsetNavControls in e5NavControls)
                {
                    rptFields = new _UIFields();

                    E5NavigationControlsTableInnerSection _innersectionNavigationControl = _innerRecsetNavControls[FeatureId.E5_NavigateControl_InnerSection] as E5NavigationControlsTableInnerSection;
                    var innerFeatureValue = _innersectionNavigationControl.RadErgoControlE5UpDownButton_43752Value;
                    string featureValue = _innersectionNavigationControl.RadErgoControlE5UpDownButton_43752.Converter.Convert(innerFeatureValue, null, null, ci).ToString();
                    // Like the orange button, it uses one converted value for both slots, gated by
                    // `refTrunking.Parent.HiddenStatic`.
                    AddMultiValueByRTL(!refTrunking.Parent.HiddenStatic, null, featureValue.ToString(), featureValue.ToString(), ref rptFields);

                    rptFields.UIFieldName = _innersectionNavigationControl.RadErgoControlE5UpDownButton_43752.UIName.ToString();
                    string NavigationControlName = _innersectionNavigationControl.E5UpDownButtonName_43753_UIValue.ToString();

                    // Only the up and down names are checked. This method sets no fallback
                    // description.
                    AddUiFieldDescByCondition(ref rptFields, NavigationControlName, AcgResources.ResourceManager.GetString("ID_UPBUTTON", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_UPBUTTON", ci));
                    AddUiFieldDescByCondition(ref rptFields, NavigationControlName, AppResources.ResourceManager.GetString("Down_Button", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("Down_Button", ci));
                                        
                    rptRec.UIFields.Add(rptFields);
                }

                reportTable.RecSet.Add(rptRec);
            }            
        }

        /// <summary>
        /// Adds a single record for the data button, read only from row 0 of the data-button
        /// recset. Any further rows are ignored.
        /// </summary>
        private void AddDataButton(ref _table reportTable)
        {
            if (e5DataButton != null)
            {
                rptRec = new _RecSet();
                rptFields = new _UIFields();

                count++;
                rptRec.RecTitle = AppResources.NOPRINT_Id + count;
                rptRec.RecNo = count.ToString();

                IAcpFeatureNode innerE5General = ((Recordset)e5DataButton)[0];
                DataButtonInnerSection DataInnerSection = innerE5General[FeatureId.RADERGO_DataK01_InnerSection] as DataButtonInnerSection;
                var innerK9K03FeatureValue = DataInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603Value;
                var innerK9K04FeatureValue = DataInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605Value;
                string K9K03_FeatureValue = (string)DataInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Converter.Convert(innerK9K03FeatureValue, null, null, ci);
                string K9K04_FeatureValue = (string)DataInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Converter.Convert(innerK9K04FeatureValue, null, null, ci);

                string ConventionalIndexValue = DataInnerSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_UIValue;
                string TrunkingIndexValue = DataInnerSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_UIValue;

                // If the converted action equals the ID_ACTIONCONSOLIDATION text, the index is
                // appended. Example: an index UI value of "2" gives that text + `indexSeparator` +
                // "2".
                if (K9K03_FeatureValue == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", ci))
                {
                    K9K03_FeatureValue = K9K03_FeatureValue + indexSeparator + ConventionalIndexValue;
                }
                if (K9K04_FeatureValue == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", ci))
                {
                    K9K04_FeatureValue = K9K04_FeatureValue + indexSeparator + TrunkingIndexValue;
                }

                // Both values are gated by HiddenStatic here, trunking first and conventional
                // second, matching the KM button order.
                AddMultiValueByRTL(!DataInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic, !DataInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic, K9K04_FeatureValue.ToString(), K9K03_FeatureValue.ToString(), ref rptFields);

                // Reads the same inner section again from row 0 to get the data button's UI name.
                rptFields.UIFieldName = (innerE5General[FeatureId.RADERGO_DataK01_InnerSection] as DataButtonInnerSection).RadErgoCfgKMDataButtonName_A22601.UIName.ToString();
                rptFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", ci);

                rptRec.UIFields.Add(rptFields);

                reportTable.RecSet.Add(rptRec);
            }
            
        }

        /// <summary>
        /// Order matters: general data, then the button table, then zones and channels are appended
        /// to `XMLRptDataObj`.
        /// </summary>
        public override void BuildDataTables(ref _XMLData XMLRptDataObj)
        {
            AddGeneral(ref XMLRptDataObj);

            // Creates a fresh table and AcpReports on each call, with the header written before
            // any rows.
            rptTable = new _table();
            acpr = new AcpReports();
            CreateTableHeader(ref rptTable);
            // The button sections are filled only for mobile. Otherwise the table holds just its
            // header.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                AddOrangeButton(ref rptTable);
                AddBottomButton(ref rptTable);
                AddKMButton(ref rptTable);
                AddNavigateControl(ref rptTable);
                AddDataButton(ref rptTable);
                AddKeypadButton(ref rptTable);
            }

            // The table is added even when no button sections were filled.
            XMLRptDataObj.tables.Add(rptTable);
            AddZonesAndChannels(ref XMLRptDataObj);
        }

    }
}

/*
 * Builds one report table of the control head's buttons and controls and appends it to the report
 * XML data. AddButtonsAndControlO9 reads an embedded record set for each button group from the
 * control-head feature and the keypad feature. Only on a mobile configuration does it turn each
 * group that was found into a numbered _RecSet of _UIFields rows. Row text is produced in the
 * report language held in cl. Strings the UI layer already formatted are first matched in the
 * current UI culture and then fetched again in cl. The value order inside each row follows the
 * report language's reading direction, and hidden or non-applicable parameters become empty values
 * or are left out.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using SpecialFeatures.AcpReportManagerLib;
using System.Collections.Generic;
using System.Text;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using CommonResources;
using SpecialFeatures.AcpReportManagerLib.Helpers;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public partial class AddRadHandoutTablesFuncs : IAddRadHandouttables
    {
        /// <summary>
        /// Every section below is optional: a group whose record set is null is skipped. iRecSetNo
        /// advances only for groups that are actually emitted, so set numbers stay consecutive. For
        /// example, if the response selector list is missing, the directional buttons become set 1.
        /// </summary>
        public void AddButtonsAndControlO9(ref _XMLData RptXMLData, reportType rptType)
        {
            // One table collects every group as a separate _RecSet. It is added to
            // RptXMLData.tables only once, after all sections have run.
            _table table = new _table();
            var reports = new AcpReports();
            // The report language can differ from the application's UI language. Every resource
            // lookup passed `cl` produces report text. Lookups passed the current UI culture
            // reproduce what the UI layer already rendered, so they are used only to recognise UI
            // strings before those are re-localized.
            CultureInfo cl = new CultureInfo(SeldeTro.AppInfoManager.ReportsLangSelection);
            //To read the flow direction and take action
            bool bDirection = cl.TextInfo.IsRightToLeft;
            var featureTypeMain = FeatureManager.GetFeature(4003)[0];
            // The whole result of GetFeature(4003) is cast with as. If it is of another type, the
            // cast yields null and every control-head group below stays null. The keypad, looked
            // up separately, can then still produce a set.
            var ButtonsAndControlO9RecSet = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;

            // These locals start null, so a group that is not found, or whose embedded record set
            // has a different type, is dropped by its own null check later.
            ResponseSelectorListInnerRecset bcO903_ResponseSelectorList = null;
            DirectionalButtonsListInnerRecset bcO904_DirectionalButtonsList = null;
            O9InnerRecset bcO956_EmerButton = null;
            O9DataButtonInnerRecset bcO945_DataButtonsList = null;
            O9NavigationControlsTableInnerRecset bcNavigationControls = null;
            BottomFunctionProgrammableButtonInnerRecset bcO970_BottomButtonsList = null;
            PASirenButtonsListInnerRecset bcO9108_PASirenButtonsList = null;



            // Read only in the navigation-controls section, where its Parent.HiddenStatic decides
            // whether each row gets a second value.
            var regTrunkRecset = (FeatureManager.GetFeature(2064)[0]
                                        as TrunkingSystem);

            // Kept at method scope because the keypad section tests keypadRecSet.HiddenStatic as
            // well as the button list itself.
            KeypadRecset keypadRecSet = null;
            KeypadButtonInnerRecset keypadButtonList = null;


            // Each group is the EmbeddedRecset of a child node of the first control-head record,
            // addressed by a numeric key. When the embedded set is not of the expected type, the
            // as cast leaves the local null, and that group is then left out of the table.
            if (ButtonsAndControlO9RecSet != null)
            {
                

                bcO903_ResponseSelectorList = ButtonsAndControlO9RecSet[0][10624]
                                                .EmbeddedRecset as ResponseSelectorListInnerRecset;

                bcO904_DirectionalButtonsList = ButtonsAndControlO9RecSet[0][10609]
                                                .EmbeddedRecset as DirectionalButtonsListInnerRecset;

                bcO956_EmerButton = ButtonsAndControlO9RecSet[0][10626]
                                                .EmbeddedRecset as O9InnerRecset;

                bcO945_DataButtonsList = ButtonsAndControlO9RecSet[0][10611]
                                                .EmbeddedRecset as O9DataButtonInnerRecset;

                bcNavigationControls = ButtonsAndControlO9RecSet[0][10731]
                                                .EmbeddedRecset as O9NavigationControlsTableInnerRecset;
                                   
                bcO970_BottomButtonsList = ButtonsAndControlO9RecSet[0][10618]
                                                .EmbeddedRecset as BottomFunctionProgrammableButtonInnerRecset;

                bcO9108_PASirenButtonsList = ButtonsAndControlO9RecSet[0][10743]
                                                .EmbeddedRecset as PASirenButtonsListInnerRecset;
            }

            // The keypad comes from a separate feature, so it is looked up whether or not the
            // control-head record set was found.
            keypadRecSet = FeatureManager.GetFeature(4109) as KeypadRecset;
            if (keypadRecSet != null)
            {
                keypadButtonList = keypadRecSet[0][10710]
                                                .EmbeddedRecset as KeypadButtonInnerRecset;
            }

            // The title and the four column titles are fetched in cl. Each row below carries a
            // name, a description and up to two values added through AddFieldValue. The order of
            // those calls decides which position each value takes.
            table.TableTitle = CommonResources.AppResources.ResourceManager.GetString("Buttons_and_Controls", cl);
            table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Index_Id", cl));
            table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Description_Id", cl));
            table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Conventional_Id", cl));
            table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Trunking_ID", cl));

            //This code is for exposing the parameters in reports - Start
            //List field controls
            _UIFields uiFields = null;
            // Running set number shared by all groups. It is incremented just before a group's
            // _RecSet is titled, so the first emitted group is numbered 1.
            int iRecSetNo = 0;
            // On a non-mobile configuration no group is emitted. The table still goes into the
            // report with its title and column titles but without record sets.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                if (bcO903_ResponseSelectorList != null)
                {
                    // Sections are numbered in the fixed order they appear in this block: response
                    // selector, directional, emergency, bottom, navigation, data, keypad, PA
                    // siren.
                    _RecSet recSet = new _RecSet();

                    ++iRecSetNo;
                    recSet.RecTitle = CommonResources.AppResources.ResourceManager.GetString("Response_Selector", cl);
                    recSet.RecNo = iRecSetNo.ToString();
                    foreach (IAcpFeatureNode bcO903_ResponseSelectorListRecord in bcO903_ResponseSelectorList)
                    {
                        // A fresh _UIFields is made for each record. It is added to the set only
                        // after its values, name and description are filled.
                        uiFields = new _UIFields();
                        var bcO903_ResponseSelectorListRecordSection =
                            bcO903_ResponseSelectorListRecord[10625]
                           as ResponseSelectorListInnerSection;

                        // The raw action value is turned into text by the parameter's own
                        // Converter with cl as the culture, so the feature text is already in the
                        // report language. The index is taken as the UI-formatted string, which is
                        // why it needs the unassigned check below.
                        var pursuitoKnobFeature = bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobAction_A36684Value;
                        var pursuitKnobIndexID = bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobIndex_A36685Value;

                        string sPursuitKnobFeature = (string)bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobAction_A36684.Converter.
                            Convert(pursuitoKnobFeature, null, null, cl);

                        string sPursuitKnobIndexID = bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobIndex_A36685_UIValue;
                        // In the UI, an unassigned index shows as the UI-culture ID_UNASSIGNED
                        // text wrapped in angle brackets. Only an exact match is replaced, by the
                        // cl text without brackets. For example, if the UI-culture text is
                        // Unassigned, the value <Unassigned> becomes the cl string for
                        // ID_UNASSIGNED. Any other index passes through unchanged.
                        string unassigned = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", System.Threading.Thread.CurrentThread.CurrentUICulture);
                        unassigned = "<" + unassigned + ">";
                        if (sPursuitKnobIndexID == unassigned)
                        {
                            sPursuitKnobIndexID = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", cl);
                        }

                        // The UI-culture branches give the same order; only bDirection, the report
                        // language's direction, changes it. A left-to-right report writes the
                        // feature and then the index. A right-to-left report, such as one whose
                        // ReportsLangSelection is a Hebrew culture, writes the index and then the
                        // feature.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {

                            if (bDirection)
                            {
                                // When the index does not apply to this action, an empty string is
                                // written in its place. The row still gets two values, and the
                                // feature keeps its position.
                                if (bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobIndex_A36685_Applicable)
                                {
                                    AddFieldValue(ref uiFields, sPursuitKnobIndexID.ToString());
                                }
                                else
                                {
                                    AddFieldValue(ref uiFields, "");
                                }
                                AddFieldValue(ref uiFields, sPursuitKnobFeature.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref uiFields, sPursuitKnobFeature.ToString());
                                if (bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobIndex_A36685_Applicable)
                                {
                                    AddFieldValue(ref uiFields, sPursuitKnobIndexID.ToString());
                                }
                                else
                                {
                                    AddFieldValue(ref uiFields, "");
                                }
                            }
                        }
                        else if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (!bDirection)
                            {
                                AddFieldValue(ref uiFields, sPursuitKnobFeature.ToString());
                                if (bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobIndex_A36685_Applicable)
                                {
                                    AddFieldValue(ref uiFields, sPursuitKnobIndexID.ToString());
                                }
                                else
                                {
                                    AddFieldValue(ref uiFields, "");
                                }
                            }
                            else
                            {
                                if (bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobIndex_A36685_Applicable)
                                {
                                    AddFieldValue(ref uiFields, sPursuitKnobIndexID.ToString());
                                }
                                else
                                {
                                    AddFieldValue(ref uiFields, "");
                                }
                                AddFieldValue(ref uiFields, sPursuitKnobFeature.ToString());
                            }
                        }


                        // The row label comes from the mode parameter's UIName. The mode's UI
                        // value then picks the localized description below.
                        uiFields.UIFieldName = bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobMode_A36683.UIName.ToString();
                        var type = bcO903_ResponseSelectorListRecordSection.CHO9PursuitKnobMode_A36683_UIValue.ToString();
                        // The mode UI value is already localized to the UI culture. It is
                        // matched against each known mode in that culture and then re-fetched in
                        // the report culture. The lookups mix AcgResources and AppResources per
                        // key, so a key must stay in the resource set it is read from here. An
                        // unmatched value falls back to the generic mode label.
                        if (type == CommonResources.AcgResources.ResourceManager.GetString("ID_MODE0", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_MODE0", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("ID_MODE1", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_MODE1", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("ID_MODE2", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_MODE2", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("ID_MODE3", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_MODE3", cl);
                        else
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_MODE", cl);
                        recSet.UIFields.Add(uiFields);
                    }
                    // A list that is present but has no records still adds a titled, numbered set
                    // with no rows.
                    table.RecSet.Add(recSet);
                }
                //Directional Buttons list
                if (bcO904_DirectionalButtonsList != null)
                {
                    _RecSet recSet = new _RecSet();
                    ++iRecSetNo;
                    recSet.RecTitle = CommonResources.AppResources.ResourceManager.GetString("Directional_Buttons", cl);
                    recSet.RecNo = iRecSetNo.ToString();

                    foreach (IAcpFeatureNode bcO904_DirectionalButtonsListRecord in bcO904_DirectionalButtonsList)
                    {
                        uiFields = new _UIFields();

                        var bcO904_DirectionalButtonsListRecordSection =
                            bcO904_DirectionalButtonsListRecord[10610]
                           as DirectionalButtonsListInnerSection;

                        // Unlike the response selector, the index is written for every record
                        // without an applicability check, so each directional row always carries
                        // both values.
                        var DirectionalButtonsFeature = bcO904_DirectionalButtonsListRecordSection.RadErgCtrlHeadO9DirLightBarFeature_A36597Value;
                        var DirectionalButtonsIndexID = bcO904_DirectionalButtonsListRecordSection.RadErgCtrlHeadO9DirLightBarIndex_A36601Value;

                        string sDirectionalButtonsFeature = (string)bcO904_DirectionalButtonsListRecordSection.RadErgCtrlHeadO9DirLightBarFeature_A36597.Converter.
                            Convert(DirectionalButtonsFeature, null, null, cl);

                        // The index goes through the same bracketed unassigned comparison as the
                        // response selector before it is written.
                        string sDirectionalButtonsIndexID = bcO904_DirectionalButtonsListRecordSection.RadErgCtrlHeadO9DirLightBarIndex_A36601_UIValue;
                        string unassigned = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", System.Threading.Thread.CurrentThread.CurrentUICulture);
                        unassigned = "<" + unassigned + ">";
                        if (sDirectionalButtonsIndexID == unassigned)
                        {
                            sDirectionalButtonsIndexID = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", cl);
                        }
                        // Same ordering rule as the response selector: the UI-culture test leaves
                        // the result unchanged, and a right-to-left report language puts the index
                        // first.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {

                            if (bDirection)
                            {
                                AddFieldValue(ref uiFields, sDirectionalButtonsIndexID.ToString());
                                AddFieldValue(ref uiFields, sDirectionalButtonsFeature.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref uiFields, sDirectionalButtonsFeature.ToString());
                                AddFieldValue(ref uiFields, sDirectionalButtonsIndexID.ToString());
                            }
                        }
                        else if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (!bDirection)
                            {
                                AddFieldValue(ref uiFields, sDirectionalButtonsFeature.ToString());
                                AddFieldValue(ref uiFields, sDirectionalButtonsIndexID.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref uiFields, sDirectionalButtonsIndexID.ToString());
                                AddFieldValue(ref uiFields, sDirectionalButtonsFeature.ToString());
                            }
                        }
                        uiFields.UIFieldName = bcO904_DirectionalButtonsListRecordSection.RadErgCtrlHeadO9DirLightBarName_A36558.UIName.ToString();
                        // The light-bar name is matched in the UI culture against the top-centre,
                        // left and right keys and fetched again in cl. The keys are split between
                        // AppResources and AcgResources. Any other name gets the generic
                        // ID_DIRECTIONALBUTTONS label.
                        var name = bcO904_DirectionalButtonsListRecordSection.RadErgCtrlHeadO9DirLightBarName_A36558_UIValue.ToString();
                        if (name == CommonResources.AppResources.ResourceManager.GetString("ID_TOPCENTER", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_TOPCENTER", cl);
                        else if (name == CommonResources.AcgResources.ResourceManager.GetString("ID_LEFT", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_LEFT", cl);
                        else if (name == CommonResources.AppResources.ResourceManager.GetString("ID_RIGHT", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("ID_RIGHT", cl);
                        else
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_DIRECTIONALBUTTONS", cl);
                        recSet.UIFields.Add(uiFields);
                    }
                    table.RecSet.Add(recSet);
                }
                //Emergency Button
                if (bcO956_EmerButton != null)
                {
                    // The emergency button is a single record. Only the first entry of its record
                    // set is read, and it forms a set with one row.
                    _RecSet recSet = new _RecSet();
                    uiFields = new _UIFields();
                    ++iRecSetNo;
                    // The title is AppResources.NOPRINT_Id with the set number appended, not a
                    // lookup in cl. The data-buttons set below builds its title the same way.
                    recSet.RecTitle = AppResources.NOPRINT_Id + iRecSetNo.ToString();
                    recSet.RecNo = iRecSetNo.ToString();

                    var bcO956_EmerButtonRecord = bcO956_EmerButton[0][10627] as O9InnerSection;
                    var O9EmergencyButtonFeature = bcO956_EmerButtonRecord.CHO9EmergencyButtonFeature_A36682Value;
                    string sO9EmergencyButtonFeature = (string)bcO956_EmerButtonRecord.CHO9EmergencyButtonFeature_A36682.Converter.
                        Convert(O9EmergencyButtonFeature, null, null, cl);

                    // The same feature text is written twice, filling both value positions. The
                    // row therefore reads the same in either reading direction, and no direction
                    // test is needed.
                    AddFieldValue(ref uiFields, sO9EmergencyButtonFeature.ToString());
                    AddFieldValue(ref uiFields, sO9EmergencyButtonFeature.ToString());
                    uiFields.UIFieldName = bcO956_EmerButtonRecord.CHO9EmergencyButtonName_A36680.UIName.ToString();
                    // The description is always the ID_ORANGEBUTTON text in cl. It is not taken
                    // from the name parameter's UI value.
                    uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ORANGEBUTTON", cl);
                    recSet.UIFields.Add(uiFields);
                    table.RecSet.Add(recSet);
                }
                //Bottom Buttons List
                if (bcO970_BottomButtonsList != null)
                {
                    _RecSet recSet = new _RecSet();
                    ++iRecSetNo;
                    recSet.RecTitle = CommonResources.AppResources.ResourceManager.GetString("Bottom_Buttons", cl);
                    recSet.RecNo = iRecSetNo.ToString();

                    foreach (IAcpFeatureNode bcO970_BottomButtonsListRecord in bcO970_BottomButtonsList)
                    {
                        uiFields = new _UIFields();

                        var bcO970_BottomButtonsListRecordSection =
                            bcO970_BottomButtonsListRecord[10619]
                           as BottomFunctionProgrammableButtonInnerSection;

                        // Here the order depends only on bDirection, with no UI-culture test. A
                        // left-to-right report writes the feature and then the index; a
                        // right-to-left one writes the index and then the feature.
                        var CHO9BottomButtonFeatureValue = bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonFeature_A36664Value;
                        string sCHO9BottomButtonFeatureValue = (string)bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonFeature_A36664.Converter.
                            Convert(CHO9BottomButtonFeatureValue, null, null, cl);

                        if (!bDirection)
                        {
                            AddFieldValue(ref uiFields, sCHO9BottomButtonFeatureValue.ToString());
                            
                            // The unassigned comparison runs only when the index applies. A
                            // non-applicable index becomes an empty string, so both positions are
                            // still filled.
                            if (bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonIndex_A36665_Applicable)
                            {
                                string unassigned = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", System.Threading.Thread.CurrentThread.CurrentUICulture);
                                unassigned = "<" + unassigned + ">";
                                string templateParamUIValue = bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonIndex_A36665_UIValue.ToString();
                                if (templateParamUIValue == unassigned)
                                {
                                    templateParamUIValue = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", cl);
                                    AddFieldValue(ref uiFields, templateParamUIValue);
                                }
                                else
                                    AddFieldValue(ref uiFields, bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonIndex_A36665_UIValue.ToString());
                            }


                            else
                            {
                                AddFieldValue(ref uiFields, "");
                            }
                        }
                        else
                        {
                            // Mirrors the branch above with the two values swapped. Any change to
                            // the unassigned handling has to be made in both branches.
                            if (bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonIndex_A36665_Applicable)
                            {
                                string unassigned = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", System.Threading.Thread.CurrentThread.CurrentUICulture);
                                unassigned = "<" + unassigned + ">";
                                string templateParamUIValue = bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonIndex_A36665_UIValue.ToString();
                                if (templateParamUIValue == unassigned)
                                {
                                    templateParamUIValue = CommonResources.AcgResources.ResourceManager.GetString("ID_UNASSIGNED", cl);
                                    AddFieldValue(ref uiFields, templateParamUIValue);
                                }
                                else
                                    AddFieldValue(ref uiFields, bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonIndex_A36665_UIValue.ToString());
                            }


                            else
                            {
                                AddFieldValue(ref uiFields, "");
                            }
                            AddFieldValue(ref uiFields, sCHO9BottomButtonFeatureValue.ToString());
                        }

                        uiFields.UIFieldName = bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonName_A36657.UIName.ToString();

                        // Names are matched against ID_P1 in AcgResources and P2_Id to P5_Id in
                        // AppResources. An unmatched name falls back to the Bottom_Button_ID
                        // label.
                        var type = bcO970_BottomButtonsListRecordSection.CHO9BottomFunctionButtonName_A36657_UIValue.ToString();
                        if (type == CommonResources.AcgResources.ResourceManager.GetString("ID_P1", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_P1", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("P2_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("P2_Id", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("P3_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("P3_Id", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("P4_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("P4_Id", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("P5_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("P5_Id", cl);
                        else
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("Bottom_Button_ID", cl);
                        recSet.UIFields.Add(uiFields);
                    }
                    table.RecSet.Add(recSet);
                }
                //Navigation control list
                if (bcNavigationControls != null)
                {
                    // Navigation rows write the same converted feature text in both value
                    // positions. Whether the second copy appears depends on the TrunkingSystem
                    // record's parent.
                    _RecSet recSet = new _RecSet();
                    ++iRecSetNo;
                    recSet.RecTitle = CommonResources.AcgResources.ResourceManager.GetString("ID_NAVIGATIONCONTROLS", cl);
                    recSet.RecNo = iRecSetNo.ToString();

                    foreach (IAcpFeatureNode bcNavigationControlsRecord in bcNavigationControls)
                    {
                        uiFields = new _UIFields();

                        var bcBcNavigationControlsRecordSection =
                            bcNavigationControlsRecord[10734]
                           as O9NavigationControlsTableInnerSection;

                        var BcNavigationControlsValue = bcBcNavigationControlsRecordSection.RadErgoControlO9NaviControlFeature_A41371Value;
                        string sNavigationControlsValue = (string)bcBcNavigationControlsRecordSection.RadErgoControlO9NaviControlFeature_A41371.Converter.
                            Convert(BcNavigationControlsValue, null, null, cl);
                        // Right-to-left report: a hidden parent writes an empty string first, so
                        // the feature keeps its right-hand position and the row still has two
                        // values. Left-to-right report: the feature comes first, and the second
                        // copy is omitted when the parent is hidden, leaving that row with one
                        // value.
                        if (bDirection)
                        {
                            if (!regTrunkRecset.Parent.HiddenStatic)
                                AddFieldValue(ref uiFields, sNavigationControlsValue.ToString());
                            else
                                AddFieldValue(ref uiFields, "");
                            AddFieldValue(ref uiFields, sNavigationControlsValue.ToString());
                        }
                        else
                        {
                            AddFieldValue(ref uiFields, sNavigationControlsValue.ToString());
                            if (!regTrunkRecset.Parent.HiddenStatic)
                                AddFieldValue(ref uiFields, sNavigationControlsValue.ToString());
                        }
                        
                        uiFields.UIFieldName = bcBcNavigationControlsRecordSection.RadErgoControlO9NaviControlName_A41370.UIName.ToString();
                        // Only the ID_UPBUTTON and Down_Button names are recognised. For any other
                        // name, this code assigns no UIFieldDes.
                        var type = bcBcNavigationControlsRecordSection.RadErgoControlO9NaviControlName_A41370_UIValue.ToString();
                        if (type == CommonResources.AcgResources.ResourceManager.GetString("ID_UPBUTTON", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_UPBUTTON", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("Down_Button", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("Down_Button", cl);
                        recSet.UIFields.Add(uiFields);
                    }
                    table.RecSet.Add(recSet);
                }
                //Data buttons list
                if (bcO945_DataButtonsList != null)
                {
                    // As with the emergency button, only the first record is read and forms one
                    // row. Its title uses the NOPRINT_Id prefix followed by the set number.
                    _RecSet recSet = new _RecSet();
                    uiFields = new _UIFields();
                    ++iRecSetNo;
                    recSet.RecTitle = AppResources.NOPRINT_Id + iRecSetNo.ToString();
                    recSet.RecNo = iRecSetNo.ToString();

                    var bcO945_DataButtonsListRecord = bcO945_DataButtonsList[0][10608]
                        as O9DataButtonInnerSection;

                    // Two features are read, the Cnv and the Trk one. Each is converted to text in
                    // cl through its own parameter's Converter.
                    var BC09DataButtonCnvFeatureValue = bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528Value;
                    var BC09DataButtonTrkFeatureValue = bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonTrkFeature_A36526Value;

                    string BC09DataButtonCnvFeatureUIValue = (string)bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Converter.
                        Convert(BC09DataButtonCnvFeatureValue, null, null, cl);
                    string BC09DataButtonTrkFeatureUIValue = (string)bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Converter.
                        Convert(BC09DataButtonTrkFeatureValue, null, null, cl);

                    string CHO9DataButtonCnvIndexValue = bcO945_DataButtonsListRecord.CHO9DataButtonConvIndex_A41414_UIValue;
                    string CHO9DataButtonTrkIndexValue = bcO945_DataButtonsListRecord.CHO9DataButtonTrkIndex_A41416_UIValue;

                    // The converted text is compared with ID_ACTIONCONSOLIDATION fetched in cl,
                    // the same culture the Converter used, so the match holds in any report
                    // language. On a match, the matching index UI value is appended after
                    // indexSeparator. For example, feature text T with index 3 becomes T, then
                    // indexSeparator, then 3.
                    if (BC09DataButtonCnvFeatureUIValue == CommonResources.AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", cl))
                    {
                        BC09DataButtonCnvFeatureUIValue = BC09DataButtonCnvFeatureUIValue + indexSeparator + CHO9DataButtonCnvIndexValue;
                    }
                    if (BC09DataButtonTrkFeatureUIValue == CommonResources.AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", cl))
                    {
                        BC09DataButtonTrkFeatureUIValue = BC09DataButtonTrkFeatureUIValue + indexSeparator + CHO9DataButtonTrkIndexValue;
                    }
                    // Only bDirection changes the order: left-to-right writes Cnv and then Trk,
                    // right-to-left writes Trk and then Cnv. When only the Trk feature is hidden,
                    // Cnv is written with an empty string in the Trk position. When the Cnv
                    // feature is hidden, no value is written, whatever the Trk state.
                    if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        if (bDirection)
                        {
                            if (!bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic && !bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, BC09DataButtonTrkFeatureUIValue.ToString());
                                AddFieldValue(ref uiFields, BC09DataButtonCnvFeatureUIValue.ToString());
                            }
                            else if (!bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, "");
                                AddFieldValue(ref uiFields, BC09DataButtonCnvFeatureUIValue.ToString());
                            }
                        }
                        else 
                        {
                            if (!bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic && !bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, BC09DataButtonCnvFeatureUIValue.ToString());
                                AddFieldValue(ref uiFields, BC09DataButtonTrkFeatureUIValue.ToString());
                            }
                            else if (!bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, BC09DataButtonCnvFeatureUIValue.ToString());
                                AddFieldValue(ref uiFields, "");
                            }
                        }
                    }
                    else if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        if (!bDirection)
                        {
                            if (!bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic && !bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, BC09DataButtonCnvFeatureUIValue.ToString());
                                AddFieldValue(ref uiFields, BC09DataButtonTrkFeatureUIValue.ToString());
                            }
                            else if (!bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, BC09DataButtonCnvFeatureUIValue.ToString());
                                AddFieldValue(ref uiFields, "");
                            }
                        }
                        else
                        {
                            if (!bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic && !bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, BC09DataButtonTrkFeatureUIValue.ToString());
                                AddFieldValue(ref uiFields, BC09DataButtonCnvFeatureUIValue.ToString());
                            }
                            else if (!bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, "");
                                AddFieldValue(ref uiFields, BC09DataButtonCnvFeatureUIValue.ToString());
                            }
                        }
                    }
                    
                    // The label comes from the button name parameter. The description is always
                    // the ID_DATABUTTON_1 text rather than a match on the name's value.
                    uiFields.UIFieldName = bcO945_DataButtonsListRecord.RadErgCtrlHeadO9DataButtonName_A36523.UIName.ToString();
                    uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", cl);
                    recSet.UIFields.Add(uiFields);

                    table.RecSet.Add(recSet);
                }
                //Keypad buttons list
                if (keypadButtonList != null && !keypadRecSet.HiddenStatic)
                {
                    _RecSet recSet = new _RecSet();
                    ++iRecSetNo;
                    recSet.RecTitle = CommonResources.AppResources.ResourceManager.GetString("Keypad_Buttons", cl);
                    recSet.RecNo = iRecSetNo.ToString();
                    // Counts only buttons whose names match none of the known digit and symbol
                    // keys. The count numbers their fallback labels.
                    int keypadButtonNo = 0;

                    foreach (IAcpFeatureNode keypadButtonRecord in keypadButtonList)
                    {
                        uiFields = new _UIFields();

                        var keypadButtonRecordSection = keypadButtonRecord[10709] as KeypadButtonInnerSection;

                        var keypadButtonFeature = keypadButtonRecordSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071Value;
                        string sKeypadButtonFeature = (string)keypadButtonRecordSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Converter.
                            Convert(keypadButtonFeature, null, null, cl);
                        string sKeypadButtonIndex = keypadButtonRecordSection.RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_UIValue;

                        // A relay pattern action carries its index. When the converted feature
                        // text equals ID_RELAYPATTERN in cl, the index UI value is appended after
                        // indexSeparator.
                        if (sKeypadButtonFeature == CommonResources.AcgResources.ResourceManager.GetString("ID_RELAYPATTERN", cl))
                        {
                            sKeypadButtonFeature = sKeypadButtonFeature + indexSeparator + sKeypadButtonIndex;
                        }
                        // A right-to-left report writes an empty string first and then the
                        // feature; a left-to-right report writes only the feature. A hidden
                        // feature adds nothing in the left-to-right case and leaves only the empty
                        // string in the right-to-left case.
                        if (bDirection)
                        {
                            AddFieldValue(ref uiFields, "");
                            if (!keypadButtonRecordSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                                AddFieldValue(ref uiFields, sKeypadButtonFeature);
                        }
                        else if (!keypadButtonRecordSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                        {
                            AddFieldValue(ref uiFields, sKeypadButtonFeature);
                        }

                        // The node is cast explicitly to KeypadButtonInner so its section can be
                        // read through a property. A node of another type makes this cast throw
                        // InvalidCastException rather than yield null.
                        var keypadButtonInner = (KeypadButtonInner)keypadButtonRecord;
                        uiFields.UIFieldName = keypadButtonInner.KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069.UIName.ToString();
                        var name = keypadButtonInner.KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069_UIValue.ToString();
                        // Digit and symbol names are compared in the UI culture and re-fetched
                        // in the report culture. The keys are spread across AcgResources and
                        // MTFResources, and each must be read from the set named here.
                        if (name == CommonResources.AcgResources.ResourceManager.GetString("ID_ZERO0", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ZERO0", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("One1_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("One1_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Two2_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Two2_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Three3_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Three3_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Four4_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Four4_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Five5_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Five5_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Six6_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Six6_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Seven7_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Seven7_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Eight8_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Eight8_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Nine9_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Nine9_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("Star_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("Star_Id", cl);
                        else if (name == CommonResources.MTFResources.ResourceManager.GetString("PoundHash_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.MTFResources.ResourceManager.GetString("PoundHash_Id", cl);
                        else
                        {
                            // Numbering is per keypad set and counts fallback rows only. For
                            // example, if only the third and fifth buttons match no known name,
                            // they are labelled with the ID_KEYPADBUTTON text followed by 1 and 2.
                            keypadButtonNo++;
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_KEYPADBUTTON", cl) + keypadButtonNo.ToString();
                        }
                        recSet.UIFields.Add(uiFields);
                    }
                    table.RecSet.Add(recSet);
                }
                //PA siren buttons list
                if (bcO9108_PASirenButtonsList != null)
                {
                    _RecSet recSet = new _RecSet();
                    ++iRecSetNo;
                    recSet.RecTitle = CommonResources.AcgResources.ResourceManager.GetString("ID_PASIRENBUTTONS", cl);
                    recSet.RecNo = iRecSetNo.ToString();

                    foreach (IAcpFeatureNode bcO9108_PASirenButtonsListRecord in bcO9108_PASirenButtonsList)
                    {
                        uiFields = new _UIFields();

                        var bcO9108_PASirenButtonsListRecordSection =
                            bcO9108_PASirenButtonsListRecord[10744]
                           as PASirenButtonsListInnerSection;

                        var CHO9PASirenButtonsFeature = bcO9108_PASirenButtonsListRecordSection.CHO9PASirenButtonsFeature_A41540Value;
                        string sCHO9PASirenButtonsFeature = (string)bcO9108_PASirenButtonsListRecordSection.CHO9PASirenButtonsFeature_A41540.Converter.
                            Convert(CHO9PASirenButtonsFeature, null, null, cl);

                        // A left-to-right report writes the feature and then an empty string; a
                        // right-to-left one writes the empty string first. A hidden feature writes
                        // nothing in either direction.
                        if (!bDirection)
                        {
                            if (!bcO9108_PASirenButtonsListRecordSection.CHO9PASirenButtonsFeature_A41540.HiddenStatic)

                            {
                                AddFieldValue(ref uiFields, sCHO9PASirenButtonsFeature.ToString());
                                AddFieldValue(ref uiFields, "");
                            }
                        }

                        else
                        {
                            if (!bcO9108_PASirenButtonsListRecordSection.CHO9PASirenButtonsFeature_A41540.HiddenStatic)
                            {
                                AddFieldValue(ref uiFields, "");
                                AddFieldValue(ref uiFields, sCHO9PASirenButtonsFeature.ToString());
                            }
                        }
                       
                        uiFields.UIFieldName = bcO9108_PASirenButtonsListRecordSection.CHO9PASirenButtonsName_A41537.UIName;
                        
                        // Six siren names are recognised, four from AcgResources and two from
                        // AppResources. No fallback label is set for any other name.
                        var type = bcO9108_PASirenButtonsListRecordSection.CHO9PASirenButtonsName_A41537_UIValue.ToString();
                        if (type == CommonResources.AcgResources.ResourceManager.GetString("ID_SIRENAIRHORN", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_SIRENAIRHORN", cl);
                        else if (type == CommonResources.AcgResources.ResourceManager.GetString("ID_SIRENMANUAL", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_SIRENMANUAL", cl);
                        else if (type == CommonResources.AcgResources.ResourceManager.GetString("ID_SIRENWAIL", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_SIRENWAIL", cl);
                        else if (type == CommonResources.AcgResources.ResourceManager.GetString("ID_SIRENYELP", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_SIRENYELP", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("O9_Siren_Hilo", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("O9_Siren_Hilo", cl);
                        else if (type == CommonResources.AppResources.ResourceManager.GetString("O9_Siren_PA", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            uiFields.UIFieldDes = CommonResources.AppResources.ResourceManager.GetString("O9_Siren_PA", cl);
                        recSet.UIFields.Add(uiFields);
                    }
                    // Every set is added to the table in the order its section runs, which matches
                    // the numbers assigned through iRecSetNo.
                    table.RecSet.Add(recSet);
                }
            }
            //This code is for exposing the parameters in reports - End
            RptXMLData.tables.Add(table);
        }
    }
}

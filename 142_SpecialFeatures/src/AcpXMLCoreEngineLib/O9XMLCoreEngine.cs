/*
 * Builds the XML report data for an O9 control head. The constructor pulls the embedded recset for
 * each button group out of the feature with id 4003, and BuildDataTables runs the Add methods in a
 * fixed order, each turning one group into a _RecSet of _UIFields on a shared table. Each section
 * reads stored values through the field converters into the report culture ci, and orders paired
 * values by isRTL. The sections share the inherited fields rptRec, rptFields and count, so each
 * one replaces the working record and bumps count to number itself.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using SpecialFeatures.AcpXMLCoreEngineLib;
using System;

using System.Linq;
using System.Text;
using System.Threading;

namespace SpecialFeatures.ACPXMLCoreEngineLib
{
    public class O9XMLCoreEngine : BaseHandOutXMLCoreEngine
    {
        /// <summary>
        /// These recsets are filled once in the constructor. Each stays null when the feature is
        /// not a ControlHeadO9Recset or the as-cast fails, and its Add method then writes nothing
        /// for that group.
        /// </summary>
        ResponseSelectorListInnerRecset o9RespSelector;
        DirectionalButtonsListInnerRecset o9DirectionalButtons;
        O9InnerRecset o9OrangeButton;
        O9DataButtonInnerRecset o9DataButton;
        O9NavigationControlsTableInnerRecset o9NavControls;
        BottomFunctionProgrammableButtonInnerRecset o9BottomButtons;
        //Sirn and PA buttons
        PASirenButtonsListInnerRecset o9PASirenButtonsInnerRecset;
        /// <summary>
        /// Forces the first flag to false before delegating to the base method; the other arguments
        /// pass through unchanged, so any condition1 a caller supplies is ignored for this head.
        /// </summary>
        protected override void KeypadButtonSequenceRTL(bool? condition1, bool? condition2, string value1, string value2, ref _UIFields rptField)
        {
            base.KeypadButtonSequenceRTL(false, condition2, value1, value2, ref rptField);
        }
        public O9XMLCoreEngine()
        {
            var selectedControlHead = FeatureManager.GetFeature(4003)[0];
            // If the feature list is some other type, the as-cast gives null and every recset
            // field keeps its default null, so each O9 section below is skipped.
            var orWithAux = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (orWithAux != null)
            {
                // Each button group sits as an embedded recset on a node of the first record,
                // looked up by node id. The as-cast leaves the field null when the recset is of
                // another type, which the matching Add method checks.
                o9RespSelector = orWithAux[0][10624]
                   .EmbeddedRecset as ResponseSelectorListInnerRecset;
                o9DirectionalButtons = orWithAux[0][10609]
                  .EmbeddedRecset as DirectionalButtonsListInnerRecset;
                o9OrangeButton = orWithAux[0][10626]
                   .EmbeddedRecset as O9InnerRecset;
                o9DataButton = orWithAux[0][10611]
                   .EmbeddedRecset as O9DataButtonInnerRecset;
                o9NavControls = orWithAux[0][10731]
                    .EmbeddedRecset as O9NavigationControlsTableInnerRecset;
                o9BottomButtons = orWithAux[0][10618]
                    .EmbeddedRecset as BottomFunctionProgrammableButtonInnerRecset;
                o9PASirenButtonsInnerRecset = orWithAux[0][10743]
                .EmbeddedRecset as PASirenButtonsListInnerRecset;
            }
        }
        /// <summary>
        /// Adds one record for the response selector list, with one row per entry. Each row holds
        /// the knob index and the converted pursuit action as its value pair, and a description
        /// chosen by matching the mode name.
        /// </summary>
        private void AddSelectorModes(ref _table reportTable)
        {
            if (o9RespSelector != null)
            {
                rptRec = new _RecSet();
                rptRec.RecTitle = AppResources.ResourceManager.GetString("Response_Selector", ci);
                // count is shared across sections and incremented before use: if two sections
                // already ran (count 2), this record gets RecNo "3".
                rptRec.RecNo = (++count).ToString();
                foreach (FeatureNode featureNode1 in o9RespSelector)
                {
                    // A new _UIFields per entry, so each row added to UIFields is its own object
                    // rather than the one left over from the previous entry.
                    rptFields = new _UIFields();
                    var rsInner = featureNode1[10625] as ResponseSelectorListInnerSection;
                    var respSelectorPursuitMode = rsInner.CHO9PursuitKnobAction_A36684Value;
                    var respselectorIndx = rsInner.CHO9PursuitKnobIndex_A36685Value;
                    // Convert turns the stored action value into display text in ci; that text
                    // becomes the second value of the pair.
                    var respSelectorAction = rsInner.CHO9PursuitKnobAction_A36684.Converter.Convert(respSelectorPursuitMode, null, null, ci);
                    var respselectorIndxUIVal = rsInner.CHO9PursuitKnobIndex_A36685_UIValue;
                    // The unassigned marker is built from the current UI culture, because the
                    // UI value holds it in that culture. It is then replaced with the same text in
                    // the report culture ci, without the angle brackets.
                    string unAssignedMesg = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", Thread.CurrentThread.CurrentUICulture);
                    unAssignedMesg = "<" + unAssignedMesg + ">";
                    if (respselectorIndxUIVal == unAssignedMesg)
                    {
                        respselectorIndxUIVal = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", ci);
                    }
                    // The index Applicable flag goes in as condition1, so how the pair is laid
                    // out, including the RTL order, is left to AddMultiValueByRTL.
                    AddMultiValueByRTL(rsInner.CHO9PursuitKnobIndex_A36685_Applicable, null, respselectorIndxUIVal.ToString(), respSelectorAction.ToString(), ref rptFields);
                    rptFields.UIFieldName = rsInner.CHO9PursuitKnobMode_A36683.UIName.ToString();
                    // The mode name is held in the current UI culture, so each following call
                    // pairs the UI-culture text to match against with the same resource in ci for
                    // the description.
                    string selectorModes = rsInner.CHO9PursuitKnobMode_A36683_UIValue.ToString();
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AcgResources.ResourceManager.GetString("ID_MODE0", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_MODE0", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("ID_MODE1", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("ID_MODE1", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("ID_MODE2", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("ID_MODE2", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("ID_MODE3", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("ID_MODE3", ci));
                    // If no mode name matched, UIFieldDes is still empty and the generic mode text
                    // in ci is used, so an unmatched name still gets a description.
                    if (string.IsNullOrEmpty(rptFields.UIFieldDes))
                    {
                        rptFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_MODE", ci);
                    }
                    rptRec.UIFields.Add(rptFields);
                }
                // The record is appended even when the list is empty, giving a titled record with
                // no rows.
                reportTable.RecSet.Add(rptRec);
            }
        }
        /// <summary>
        /// Same shape as the response selector section, applied to the directional buttons list:
        /// index and converted light-bar feature as the pair, and a description picked from the top
        /// centre, left or right texts.
        /// </summary>
        private void AddDirectionalButtons(ref _table reportTable)
        {
            if (o9DirectionalButtons != null)
            {
                rptRec = new _RecSet();
                rptRec.RecTitle = AppResources.ResourceManager.GetString("Directional_Buttons", ci);
                rptRec.RecNo = (++count).ToString();
                foreach (FeatureNode featureNode1 in o9DirectionalButtons)
                {
                    rptFields = new _UIFields();
                    var dbInner = featureNode1[id: 10610] as DirectionalButtonsListInnerSection;
                    var directionalButtonFeature = dbInner.RadErgCtrlHeadO9DirLightBarFeature_A36597Value;
                    var directionalButtonIndex = dbInner.RadErgCtrlHeadO9DirLightBarIndex_A36601Value;
                    var convDirectionalButtonFeature = dbInner.RadErgCtrlHeadO9DirLightBarFeature_A36597.Converter.Convert(directionalButtonFeature, null, null, ci);
                    var directionalButtonIndexUIVal = dbInner.RadErgCtrlHeadO9DirLightBarIndex_A36601_UIValue;
                    // Same unassigned-marker swap as in the response selector section: the
                    // bracketed UI-culture text becomes the bare ci text.
                    string unAssignedMesg = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", Thread.CurrentThread.CurrentUICulture);
                    unAssignedMesg = "<" + unAssignedMesg + ">";
                    if (directionalButtonIndexUIVal == unAssignedMesg)
                    {
                        directionalButtonIndexUIVal = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", ci);
                    }
                    // Both conditions are null here, unlike the response selector section, which
                    // passes the index Applicable flag.
                    AddMultiValueByRTL(null, null, directionalButtonIndexUIVal.ToString(), convDirectionalButtonFeature.ToString(), ref rptFields);
                    rptFields.UIFieldName = dbInner.RadErgCtrlHeadO9DirLightBarName_A36558.UIName.ToString();
                    string selectorModes = dbInner.RadErgCtrlHeadO9DirLightBarName_A36558_UIValue.ToString();
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("ID_TOPCENTER", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("ID_TOPCENTER", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AcgResources.ResourceManager.GetString("ID_LEFT", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_LEFT", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("ID_RIGHT", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("ID_RIGHT", ci));
                    if (string.IsNullOrEmpty(rptFields.UIFieldDes))
                    {
                        rptFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_DIRECTIONALBUTTONS", ci);
                    }
                    rptRec.UIFields.Add(rptFields);
                }
                reportTable.RecSet.Add(rptRec);
            }
        }
        /// <summary>
        /// Writes a single row for the emergency button from the first record of its recset; there
        /// is no list to iterate.
        /// </summary>
        private void AddOrangeButton(ref _table reportTable)
        {
            if (o9OrangeButton != null)
            {
                rptRec = new _RecSet();
                rptFields = new _UIFields();
                // The title is AppResources.NOPRINT_Id followed by the new count, and RecNo
                // repeats that count: with count at 4 beforehand, both end in 5.
                rptRec.RecTitle = AppResources.NOPRINT_Id + (++count);
                rptRec.RecNo = count.ToString();
                // Casting to Recordset gives indexed access to the first record, whose inner
                // section is then read by node id.
                var orangeButtonInner = ((Recordset)o9OrangeButton)[0][10627]
                 as O9InnerSection;
                var emergencyFeature = orangeButtonInner.CHO9EmergencyButtonFeature_A36682Value;
                var ConvemergencyFeature = orangeButtonInner.CHO9EmergencyButtonFeature_A36682.Converter.Convert(emergencyFeature, null, null, ci);
                // The converted feature is added twice, so both value slots of the row carry the
                // same text and the order does not depend on isRTL.
                AddFieldValue(ref rptFields, ConvemergencyFeature.ToString());
                AddFieldValue(ref rptFields, ConvemergencyFeature.ToString());
                rptFields.UIFieldName = orangeButtonInner.CHO9EmergencyButtonName_A36680.UIName.ToString();
                rptFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ORANGEBUTTON", ci);
                rptRec.UIFields.Add(rptFields);
                reportTable.RecSet.Add(rptRec);
            }
        }
        /// <summary>
        /// Adds one record for the bottom programmable buttons. Each row holds the converted
        /// feature and an index value; the pair is written in reverse order when isRTL is set.
        /// </summary>
        private void AddBottomButton(ref _table reportTable)
        {
            if (o9BottomButtons != null)
            {
                rptRec = new _RecSet();
                rptRec.RecTitle = AppResources.ResourceManager.GetString("Bottom_Buttons", ci);
                rptRec.RecNo = (++count).ToString();
                foreach (FeatureNode itemFeature in o9BottomButtons)
                {
                    rptFields = new _UIFields();
                    var btmInner = itemFeature[id: 10619] as BottomFunctionProgrammableButtonInnerSection;
                    var bottomButtonFeature = btmInner.CHO9BottomFunctionButtonFeature_A36664Value;
                    var ConvbottomButtonFeature = btmInner.CHO9BottomFunctionButtonFeature_A36664.Converter.Convert(bottomButtonFeature, null, null, ci);
                    // Left-to-right: feature first, then index. The else branch repeats the same
                    // index logic but writes the index before the feature.
                    if (!isRTL)
                    {
                        AddFieldValue(ref rptFields, ConvbottomButtonFeature.ToString());
                        // If the index is applicable and shows the bracketed UI-culture unassigned
                        // marker, the bare ci text is written; any other applicable index is
                        // written as its UI value. An index that is not applicable becomes the
                        // Null_Dash resource in ci.
                        if (btmInner.CHO9BottomFunctionButtonIndex_A36665_Applicable)
                        {
                            string unAssignedMesg = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", Thread.CurrentThread.CurrentUICulture);
                            unAssignedMesg = "<" + unAssignedMesg + ">";
                            string bottomBtnIndex = btmInner.CHO9BottomFunctionButtonIndex_A36665_UIValue.ToString();
                            if (bottomBtnIndex == unAssignedMesg)
                            {
                                bottomBtnIndex = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", ci);
                                AddFieldValue(ref rptFields, bottomBtnIndex);
                            }
                            else
                            {
                                AddFieldValue(ref rptFields, btmInner.CHO9BottomFunctionButtonIndex_A36665_UIValue.ToString());
                            }
                        }
                        else
                        {
                            AddFieldValue(ref rptFields, AppResources.ResourceManager.GetString("Null_Dash", ci));
                        }
                    }
                    else
                    {
                        if (btmInner.CHO9BottomFunctionButtonIndex_A36665_Applicable)
                        {
                            string unAssignedMesg = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", Thread.CurrentThread.CurrentUICulture);
                            unAssignedMesg = "<" + unAssignedMesg + ">";
                            string bottomBtnIndex = btmInner.CHO9BottomFunctionButtonIndex_A36665_UIValue.ToString();
                            if (bottomBtnIndex == unAssignedMesg)
                            {
                                bottomBtnIndex = AcgResources.ResourceManager.GetString("ID_UNASSIGNED", ci);
                                AddFieldValue(ref rptFields, bottomBtnIndex);
                            }
                            else
                            {
                                AddFieldValue(ref rptFields, btmInner.CHO9BottomFunctionButtonIndex_A36665_UIValue.ToString());
                            }
                        }
                        else
                        {
                            AddFieldValue(ref rptFields, AppResources.ResourceManager.GetString("Null_Dash", ci));
                        }
                        // The feature goes last, after the index, for right-to-left layout.
                        AddFieldValue(ref rptFields, ConvbottomButtonFeature.ToString());
                    }
                    rptFields.UIFieldName = btmInner.CHO9BottomFunctionButtonName_A36657.UIName.ToString();
                    string selectorModes = btmInner.CHO9BottomFunctionButtonName_A36657_UIValue.ToString();
                    // The five resource pairs ID_P1 and P2_Id to P5_Id are tried against the
                    // button name; ID_P1 comes from AcgResources and the rest from AppResources. A
                    // name matching none of them falls back to Bottom_Button_ID.
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AcgResources.ResourceManager.GetString("ID_P1", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_P1", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("P2_Id", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("P2_Id", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("P3_Id", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("P3_Id", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("P4_Id", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("P4_Id", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorModes, AppResources.ResourceManager.GetString("P5_Id", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("P5_Id", ci));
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
        /// Adds one record for the navigation controls, one row per control. The converted feature
        /// fills both values, and the description comes from the up or down button text.
        /// </summary>
        private void AddNavigateControl(ref _table reportTable)
        {
            if (o9NavControls != null)
            {
                rptRec = new _RecSet();
                rptRec.RecTitle = AcgResources.ResourceManager.GetString("ID_NAVIGATIONCONTROLS", ci);
                rptRec.RecNo = (++count).ToString();
                foreach (FeatureNode itemFeature in o9NavControls)
                {
                    rptFields = new _UIFields();
                    var navidHSM = itemFeature[id: 10734] as O9NavigationControlsTableInnerSection;
                    var navControlTableFeature = navidHSM.RadErgoControlO9NaviControlFeature_A41371Value;
                    var navControlFeature = navidHSM.RadErgoControlO9NaviControlFeature_A41371.Converter.Convert(navControlTableFeature, null, null, ci);
                    // The same converted text is passed for both values. condition1 is true only
                    // when the parent of refTrunking is not statically hidden.
                    AddMultiValueByRTL(!refTrunking.Parent.HiddenStatic, null, navControlFeature.ToString(), navControlFeature.ToString(), ref rptFields);
                    rptFields.UIFieldName = navidHSM.RadErgoControlO9NaviControlName_A41370.UIName.ToString();
                    string selectorHeaderModes = navidHSM.RadErgoControlO9NaviControlName_A41370_UIValue.ToString();
                    // Unlike the other list sections, no fallback description follows, so
                    // UIFieldDes stays as these two calls leave it.
                    AddUiFieldDescByCondition(ref rptFields, selectorHeaderModes, AcgResources.ResourceManager.GetString("ID_UPBUTTON", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_UPBUTTON", ci));
                    AddUiFieldDescByCondition(ref rptFields, selectorHeaderModes, AppResources.ResourceManager.GetString("Down_Button", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("Down_Button", ci));
                    rptRec.UIFields.Add(rptFields);
                }
                reportTable.RecSet.Add(rptRec);
            }
        }
        /// <summary>
        /// Extracts Consolidate Feature Value from O9 Data Button and inserts in Report.
        /// </summary>
        /// <param name="reportTable"></param>
        private void AddDataButton(ref _table reportTable)
        {
            if (o9DataButton != null)
            {
                rptRec = new _RecSet();
                rptFields = new _UIFields();
                // Numbered the same way as the orange button section: the title ends in the new
                // count and RecNo repeats it.
                rptRec.RecTitle = AppResources.NOPRINT_Id + (++count);
                rptRec.RecNo = count.ToString();
                var dataButtonInner = ((Recordset)o9DataButton)[0][10608]
                 as O9DataButtonInnerSection;
                var convFeature = dataButtonInner.RadErgCtrlHeadO9DataButtonCnvFeature_A36528Value;
                var trackFeature = dataButtonInner.RadErgCtrlHeadO9DataButtonTrkFeature_A36526Value;
                // Both converters return the text in ci, cast to string so it can be compared and
                // concatenated below.
                string ConvConsolidationFeature = (string)dataButtonInner.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Converter.Convert(convFeature, null, null, ci);
                string ConvTrackConsolidationFeature = (string)dataButtonInner.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Converter.Convert(trackFeature, null, null, ci);
                var convFeatureUIIndex = dataButtonInner.CHO9DataButtonConvIndex_A41414_UIValue;
                var trackFeatureUIIndex = dataButtonInner.CHO9DataButtonTrkIndex_A41416_UIValue;
                // A feature whose text equals ID_ACTIONCONSOLIDATION in ci gets its index
                // appended: with separator S and index UI value 3, text T becomes T + S + 3. The
                // comparison works because Convert was also called with ci.
                if (ConvConsolidationFeature == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", ci))
                {
                    ConvConsolidationFeature = ConvConsolidationFeature + indexSeparator + convFeatureUIIndex;
                }
                if (ConvTrackConsolidationFeature == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", ci))
                {
                    ConvTrackConsolidationFeature = ConvTrackConsolidationFeature + indexSeparator + trackFeatureUIIndex;
                }
                // With both features visible, the row gets Cnv then Trk, reversed under isRTL.
                // With only Cnv visible, an empty string fills the Trk slot on the matching side,
                // so Cnv keeps its column. With Cnv hidden, no values are added at all, even if
                // Trk is visible.
                if (isRTL)
                {
                    if (!dataButtonInner.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic
                        && !dataButtonInner.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenStatic)
                    {
                        AddFieldValue(ref rptFields, ConvTrackConsolidationFeature.ToString());
                        AddFieldValue(ref rptFields, ConvConsolidationFeature.ToString());
                    }
                    else if (!dataButtonInner.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic)
                    {
                        AddFieldValue(ref rptFields, "");
                        AddFieldValue(ref rptFields, ConvConsolidationFeature.ToString());
                    }
                }
                else
                {
                    if (!dataButtonInner.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic
                        && !dataButtonInner.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenStatic)
                    {
                        AddFieldValue(ref rptFields, ConvConsolidationFeature.ToString());
                        AddFieldValue(ref rptFields, ConvTrackConsolidationFeature.ToString());
                    }
                    else if (!dataButtonInner.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic)
                    {
                        AddFieldValue(ref rptFields, ConvConsolidationFeature.ToString());
                        AddFieldValue(ref rptFields, "");
                    }
                }
                rptFields.UIFieldName = dataButtonInner.RadErgCtrlHeadO9DataButtonName_A36523.UIName.ToString();
                // The description is fixed for this single row; no name matching is done.
                rptFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", ci);
                rptRec.UIFields.Add(rptFields);
                reportTable.RecSet.Add(rptRec);
            }
        }
        /// <summary>
        /// Check if PASirenButtonsInnerRecset is null or not and check hidden property if false then Extracts action feature, PA and Siren actions and inserts in Report with respected header.
        /// </summary>
        /// <param name="reportTable"></param>
        private void AddPASirenButtons(ref _table reportTable)
        {
            // Adds one record for the PA and siren buttons, one row per button. The value pair is
            // a Null_Dash placeholder and the converted feature, and the description is picked
            // from the airhorn, manual, wail, yelp, O9_Siren_Hilo and O9_Siren_PA texts.
            if (o9PASirenButtonsInnerRecset != null)
            {
                rptRec = new _RecSet();
                rptRec.RecTitle = AcgResources.ResourceManager.GetString("ID_PASIRENBUTTONS", ci);
                rptRec.RecNo = (++count).ToString();
                foreach (FeatureNode PASirenbutton in o9PASirenButtonsInnerRecset)
                {
                    rptFields = new _UIFields();
                    var pASirenButtonsInnerIndx = PASirenbutton[id: 10744] as PASirenButtonsListInnerSection;
                    var pASirenButtonsListFeature = pASirenButtonsInnerIndx.CHO9PASirenButtonsFeature_A41540Value;
                    var convPASirenButtonsFeature = pASirenButtonsInnerIndx.CHO9PASirenButtonsFeature_A41540.Converter.Convert(pASirenButtonsListFeature, null, null, ci);
                    // A statically hidden feature adds no values, but the row is still named,
                    // described and added, so the button appears with empty values.
                    if (!pASirenButtonsInnerIndx.CHO9PASirenButtonsFeature_A41540.HiddenStatic)
                    {
                        AddMultiValueByRTL(null, null, AppResources.ResourceManager.GetString("Null_Dash", ci), convPASirenButtonsFeature.ToString(), ref rptFields);
                    }
                    // UIName is assigned directly here, while the other sections call ToString on
                    // it.
                    rptFields.UIFieldName = pASirenButtonsInnerIndx.CHO9PASirenButtonsName_A41537.UIName;
                    var pASirenButtonsSelector = pASirenButtonsInnerIndx.CHO9PASirenButtonsName_A41537_UIValue.ToString();
                    AddUiFieldDescByCondition(ref rptFields, pASirenButtonsSelector, AcgResources.ResourceManager.GetString("ID_SIRENAIRHORN", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_SIRENAIRHORN", ci));
                    AddUiFieldDescByCondition(ref rptFields, pASirenButtonsSelector, AcgResources.ResourceManager.GetString("ID_SIRENMANUAL", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_SIRENMANUAL", ci));
                    AddUiFieldDescByCondition(ref rptFields, pASirenButtonsSelector, AcgResources.ResourceManager.GetString("ID_SIRENWAIL", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_SIRENWAIL", ci));
                    AddUiFieldDescByCondition(ref rptFields, pASirenButtonsSelector, AcgResources.ResourceManager.GetString("ID_SIRENYELP", Thread.CurrentThread.CurrentUICulture), AcgResources.ResourceManager.GetString("ID_SIRENYELP", ci));
                    AddUiFieldDescByCondition(ref rptFields, pASirenButtonsSelector, AppResources.ResourceManager.GetString("O9_Siren_Hilo", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("O9_Siren_Hilo", ci));
                    AddUiFieldDescByCondition(ref rptFields, pASirenButtonsSelector, AppResources.ResourceManager.GetString("O9_Siren_PA", Thread.CurrentThread.CurrentUICulture), AppResources.ResourceManager.GetString("O9_Siren_PA", ci));
                    rptRec.UIFields.Add(rptFields);
                }
                reportTable.RecSet.Add(rptRec);
            }
        }
        /// <summary>
        /// Builds the report in a fixed order: general data first, then the O9 table, then zones
        /// and channels.
        /// </summary>
        public override void BuildDataTables(ref _XMLData XMLRptDataObj)
        {
            AddGeneral(ref XMLRptDataObj);
            // rptTable and acpr are replaced on each call, so a second call starts a new table
            // instead of appending to the previous one.
            rptTable = new _table();
            acpr = new AcpReports();
            CreateTableHeader(ref rptTable);
            // The O9 sections run only when UtilityMack.IsMobile() returns true; otherwise the
            // table holds only what CreateTableHeader put in it.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                // The call order sets RecNo: count rises once for each section that runs, so
                // reordering these calls renumbers the records.
                AddSelectorModes(ref rptTable);
                AddDirectionalButtons(ref rptTable);
                AddOrangeButton(ref rptTable);
                AddBottomButton(ref rptTable);
                AddNavigateControl(ref rptTable);
                AddDataButton(ref rptTable);
                AddKeypadButton(ref rptTable);
                AddPASirenButtons(ref rptTable);
            }
            // The table is added even when no section produced any records.
            XMLRptDataObj.tables.Add(rptTable);
            AddZonesAndChannels(ref XMLRptDataObj);
        }
    }
}

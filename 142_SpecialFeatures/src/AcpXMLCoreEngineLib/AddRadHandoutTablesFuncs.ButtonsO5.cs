/*
 * Builds the localized "Buttons and Controls" table for a report and appends it to
 * RptXMLData.tables. It reads the control head, keypad microphone and keypad features from
 * FeatureManager and takes their embedded button recordsets. For mobile radios it then adds
 * records in a fixed order: one per control head button, one per keypad microphone button, a
 * single navigation record, a single data button record and a single keypad record. Each cell
 * value goes through its field's converter in the report culture, and that culture's text
 * direction decides whether the trunking or the conventional value is added first.
 */
using System;
using System.Printing;
using System.Windows.Markup;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Globalization;
using CommonResources;
using SeldeTro;
using CommonUtility;
using System.Resources;
using System.Threading;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.ModerateRadioFeatures;
using System.Data;
using System.Windows;
using Pritatro.MackinawCPS.CoreFeatures.AdditionalResources;
using ConstraintHelper;
using PackUnpackLib;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.CPN.RadioCentral.Common.Models;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.OtapOta;
using Pritatro.MackinawCPS.CoreFeatures.CorrectiveAction.Log;
using Pritatro.MackinawCPS.CoreFeatures.WiFi;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;
using Pritatro.MackinawCPS.CoreFeatures.ConfigHealthCheck;
using Pritatro.MackinawCPS.RepeaterFeatures.RepeaterKeypad;
using Pritatro.MackinawCPS.CoreFeatures.RemoteMonitor;
using Pritatro.MackinawCPS.CoreFeatures.ErrorManagementSystem;
using SpecialFeatures.AcpReportManagerLib;
using SpecialFeatures.AcpXMLHandoutReportGLib;
using Enums;
using CpsFieldHandler;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public partial class AddRadHandoutTablesFuncs : IAddRadHandouttables
    {
        /// <summary>
        /// Fills one _table and adds it to RptXMLData.tables. Each source recordset is optional: a
        /// null feature or an embedded recordset of another type skips that section. The whole
        /// record-building part runs only for mobile radios. The column titles are always set, so a
        /// non-mobile radio still gets a titled table with no records.
        /// </summary>
        public void AddButtonsAndControlO5(ref _XMLData RptXMLData, reportType rptType)
        {
            _table Table = new _table();

            AcpReports dsReports = new AcpReports();

            // The report language can differ from the application's UI language, so every
            // converted value and report label is resolved in this culture. The CultureInfo
            // constructor throws if ReportsLangSelection is null or not a known culture name.
            CultureInfo uiCulture = new CultureInfo(AppInfoManager.ReportsLangSelection);
            // The report culture's direction, not the thread's UI direction, sets the column order
            // in every section. When it is true, each row adds its trunking value before its
            // conventional value.
            bool IsRightToLeft = uiCulture.TextInfo.IsRightToLeft;
            O5InnerRecset O5InnerRecset = null;
            KMButtonInnerRecset KMButtonInnerRecset = null;
            DataButtonInnerRecset DataButtonInnerRecset = null;
            O5NavigationControlsTableInnerRecset NavigationControlsTableO5InnerRecset = null;
            Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadRecset KeyPadRecset = null;
            Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerRecset KeypadButtonInnerRecset = null;

            // The parent of this trunking feature node decides whether the trunking column gets a
            // value in the control head, navigation and keypad sections. Those sections cast it to
            // FeatureNode and read Parent.HiddenStatic on every row.
            TrunkingSystem tssFeature = FeatureManager.GetFeature(FeatureID.FTR_2064_TRUNK)[0] as TrunkingSystem;
            _ = FeatureManager.GetFeature(FeatureID.FTR_2130_O5)[0];
            _ = FeatureManager.GetFeature(FeatureID.FTR_2128_KM)[0];

            // An `as` cast, so a feature that is not a ControlHeadO5Recset leaves both the control
            // head and navigation sources null, and those sections are skipped.
            ControlHeadO5Recset ch05 = FeatureManager.GetFeature(FeatureID.FTR_2130_O5) as ControlHeadO5Recset;

            if (ch05 != null)
            {
                // Both embedded recordsets come from the first row of the control head feature. A
                // mismatched embedded type gives null through `as`, which the later null checks
                // treat as "nothing to print".
                O5InnerRecset = ch05[0][FieldID.FLD_10227].EmbeddedRecset as O5InnerRecset;
                NavigationControlsTableO5InnerRecset = ch05[0][10735].EmbeddedRecset as O5NavigationControlsTableInnerRecset;
            }

            // The keypad microphone feature supplies two sources: the per-button recordset and the
            // data button recordset. Either can be null on its own.
            KeypadMicAndAccessoriesRecset KM_ACC = FeatureManager.GetFeature(FeatureID.FTR_2128_KM) as KeypadMicAndAccessoriesRecset;

            if (KM_ACC != null)
            {
                KMButtonInnerRecset = KM_ACC[0][FieldID.FLD_10231].EmbeddedRecset as KMButtonInnerRecset;
                DataButtonInnerRecset = KM_ACC[0][FieldID.FLD_10228].EmbeddedRecset as DataButtonInnerRecset;
            }

            // The keypad feature is fetched by numeric ID. Its recordset is kept as well as its
            // embedded button rows, because its HiddenStatic flag gates the keypad section later.
            KeyPadRecset = FeatureManager.GetFeature(4109) as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadRecset;
            if (KeyPadRecset != null)
            {
                KeypadButtonInnerRecset = KeyPadRecset[0][10710].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerRecset;
            }

            Table.TableTitle = AppResources.ResourceManager.GetString("Buttons_and_Controls", uiCulture);

            // Titles are added in the order Index, Description, Conventional, Trunking. For
            // right-to-left reports the rows add their trunking value first, so the order is
            // reversed in the row values and not in these titles.
            Table.ColTitle.Add(AppResources.ResourceManager.GetString("Index_Id", uiCulture));
            Table.ColTitle.Add(AppResources.ResourceManager.GetString("Description_Id", uiCulture));
            Table.ColTitle.Add(AppResources.ResourceManager.GetString("Conventional_Id", uiCulture));
            Table.ColTitle.Add(AppResources.ResourceManager.GetString("Trunking_ID", uiCulture));

            // One counter runs across every section, so record numbers continue from one section
            // to the next. For example, two control head buttons and three keypad microphone
            // buttons give records 1–5, navigation 6, data button 7 and keypad 8.
            int iRecNo = 0;

            // Only mobile radios get rows. Otherwise the table keeps its title and column titles
            // and is still appended at the end with no records.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                // Control head buttons
                if (O5InnerRecset != null)
                {
                    // Each control head button row becomes its own record that holds a single
                    // _UIFields entry.
                    foreach (SeldeTro.IAcpFeatureNode O5Inner in O5InnerRecset)
                    {
                        _RecSet recset = new _RecSet();
                        _UIFields UIFields = new _UIFields();
                        iRecNo++;
                        // Per-button records get AppResources.NOPRINT_Id followed by the running
                        // number as their title. For example, the third record overall gets
                        // NOPRINT_Id + "3".
                        recset.RecTitle = AppResources.NOPRINT_Id + iRecNo.ToString();
                        recset.RecNo = iRecNo.ToString();

                        O5InnerSection _O5InnerSection = O5Inner[10211] as O5InnerSection;
                        // The stored button setting is an index. The field's converter turns it
                        // into display text in the report culture, and the same text is used for
                        // both the conventional and the trunking column.
                        int o5ButtonIndex = _O5InnerSection.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754Value;
                        string o5ButtonValue = (string)_O5InnerSection.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Converter.Convert((o5ButtonIndex), null, null, uiCulture);

                        // Both UI-direction branches add the same values for a given report
                        // direction, so in practice only IsRightToLeft sets the result.
                        // Right-to-left gives trunking-or-blank followed by conventional.
                        // Left-to-right gives conventional followed by trunking if it is visible.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (IsRightToLeft == true)
                            {
                                // When the trunking system is hidden, an empty string takes the
                                // first slot, so the conventional value is still the second value
                                // in a right-to-left row.
                                if (!((FeatureNode)tssFeature).Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, o5ButtonValue.ToString());
                                }
                                else if (((FeatureNode)tssFeature).Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, "");
                                }
                                AddFieldValue(ref UIFields, o5ButtonValue.ToString());
                            }
                            else
                            {
                                // In left-to-right order the conventional value comes first. A
                                // hidden trunking system simply leaves the row one value shorter,
                                // and no placeholder is needed because trunking is last.
                                AddFieldValue(ref UIFields, o5ButtonValue.ToString());
                                if (!((FeatureNode)tssFeature).Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, o5ButtonValue.ToString());
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (IsRightToLeft != true)
                            {
                                AddFieldValue(ref UIFields, o5ButtonValue.ToString());
                                if (!((FeatureNode)tssFeature).Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, o5ButtonValue.ToString());
                                }
                            }
                            else
                            {
                                if (!((FeatureNode)tssFeature).Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, o5ButtonValue.ToString());
                                }
                                else if (((FeatureNode)tssFeature).Parent.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, "");
                                }
                                AddFieldValue(ref UIFields, o5ButtonValue.ToString());
                            }
                        }

                        // The Index cell text is the UIName of the button name field. The
                        // description is always the same ID_ORANGEBUTTON text for every control
                        // head button, so rows are told apart only by that name.
                        UIFields.UIFieldName = ((AcpFieldBase)((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5Inner)O5Inner).O5InnerSection.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520).UIName.ToString();
                        UIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ORANGEBUTTON", uiCulture);
                        recset.UIFields.Add(UIFields);
                        Table.RecSet.Add(recset);
                    }
                }

                // Keypad microphone buttons
                if (KMButtonInnerRecset != null)
                {
                    // Each keypad microphone button row becomes its own record. It follows the
                    // same numbering and NOPRINT title scheme as the control head rows.
                    foreach (SeldeTro.IAcpFeatureNode KMInner in KMButtonInnerRecset)
                    {
                        _RecSet recset = new _RecSet();
                        _UIFields UIFields = new _UIFields();
                        iRecNo++;
                        recset.RecTitle = AppResources.NOPRINT_Id + iRecNo.ToString();
                        recset.RecNo = iRecNo.ToString();

                        Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerSection _KMButtonInnerSection = KMInner[FieldID.FLD_10239] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInnerSection;
                        // Unlike the control head, conventional and trunking are separate settings
                        // here. Each one has its own index and converter, so the two columns can
                        // show different functions for the same button.
                        int rErgCtrlKeypad_General = _KMButtonInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646Value;
                        int _trnkcurrBckIndex = _KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746Value;

                        string kmConventional = (string)_KMButtonInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.Converter.Convert((rErgCtrlKeypad_General), null, null, uiCulture);
                        string kmTrunking = (string)_KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Converter.Convert((_trnkcurrBckIndex), null, null, uiCulture);

                        // The order rules match the control head section, but visibility is
                        // checked per field. Conventional is checked through HiddenDynamic and
                        // trunking through HiddenStatic. In a right-to-left row whose conventional
                        // field is dynamically hidden, only the trunking value or its blank
                        // placeholder is added.
                        if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (IsRightToLeft == true)
                            {
                                // A blank replaces a statically hidden trunking value so that the
                                // conventional value lands in its usual position after it.
                                if (!_KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, kmTrunking.ToString());
                                }
                                else if (_KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, "");
                                }
                                if (!_KMButtonInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic)
                                {
                                    AddFieldValue(ref UIFields, kmConventional.ToString());
                                }
                            }
                            else
                            {
                                // Left-to-right order: the conventional value is added if it is
                                // not dynamically hidden, then the trunking value if it is not
                                // statically hidden. Neither one gets a placeholder.
                                if (!_KMButtonInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic)
                                {
                                    AddFieldValue(ref UIFields, kmConventional.ToString());
                                }
                                if (!_KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, kmTrunking.ToString());
                                }
                            }
                        }
                        else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                        {
                            if (IsRightToLeft != true)
                            {
                                if (!_KMButtonInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic)
                                {
                                    AddFieldValue(ref UIFields, kmConventional.ToString());
                                }
                                if (!_KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, kmTrunking.ToString());
                                }
                            }
                            else
                            {
                                if (!_KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, kmTrunking.ToString());
                                }
                                else if (_KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                                {
                                    AddFieldValue(ref UIFields, "");
                                }
                                if (!_KMButtonInnerSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic)
                                {
                                    AddFieldValue(ref UIFields, kmConventional.ToString());
                                }
                            }
                        }

                        // The button name is read twice: once as the field's UIName for the Index
                        // cell, and once as its current UI value to pick the localized description
                        // below.
                        UIFields.UIFieldName = ((AcpFieldBase)((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInner)KMInner).KMButtonInnerSection.RadErgoCfgKMButtonName_A22561).UIName.ToString();
                        string kmButtonNameResource = ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.KMButtonInner)KMInner).KMButtonInnerSection.RadErgoCfgKMButtonName_A22561_UIValue.ToString();
                        // The stored button name is in the UI culture, so it is compared against
                        // the resource text in the UI culture. The matching key is then
                        // looked up again in the report culture. The top button comes from
                        // AcgResources and the other keys from AppResources.
                        if (kmButtonNameResource == AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", uiCulture);
                        }
                        else if (kmButtonNameResource == AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", uiCulture);
                        }
                        else if (kmButtonNameResource == AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", uiCulture);
                        }
                        else
                        {
                            // Any name that matches none of the three side button texts gets the
                            // generic ID_O5BUTTON description.
                            UIFields.UIFieldDes = AppResources.ResourceManager.GetString("ID_O5BUTTON", uiCulture);
                        }
                        recset.UIFields.Add(UIFields);
                        Table.RecSet.Add(recset);
                    }
                }

                //Control5 Navigation
                if ((NavigationControlsTableO5InnerRecset != null))
                {
                    // All navigation controls share one record. It has a visible localized title
                    // and no NOPRINT prefix, so the counter advances only once for the whole
                    // section however many controls there are.
                    _RecSet recset = new _RecSet();
                    iRecNo++;
                    recset.RecTitle = AcgResources.ResourceManager.GetString("ID_NAVIGATIONCONTROLS", uiCulture);
                    recset.RecNo = iRecNo.ToString();
                    // Each navigation control adds one _UIFields entry to the shared record, in
                    // recordset order.
                    foreach (SeldeTro.IAcpFeatureNode NavInner in NavigationControlsTableO5InnerRecset)
                    {
                        _UIFields UIFields = new _UIFields();
                        O5NavigationControlsTableInnerSection _NavInnerSection = NavInner[10736] as O5NavigationControlsTableInnerSection;
                        int naviControlIndex = _NavInnerSection.RadErgoControlO5NaviControlFeature_A41379Value;
                        string naviControlValue = (string)_NavInnerSection.RadErgoControlO5NaviControlFeature_A41379.Converter.Convert((naviControlIndex), null, null, uiCulture);

                        // Only the report direction is checked here. Right-to-left adds
                        // trunking-or-blank and then the value; left-to-right adds the value and
                        // then trunking if the trunking system is visible. As with the control
                        // head, one converted value fills both columns.
                        if (IsRightToLeft == true)
                        {
                            if (!((FeatureNode)tssFeature).Parent.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, naviControlValue.ToString());
                            }
                            else
                            {
                                AddFieldValue(ref UIFields, "");
                            }
                            AddFieldValue(ref UIFields, naviControlValue.ToString());
                        }
                        else
                        {
                            AddFieldValue(ref UIFields, naviControlValue.ToString());
                            if (!((FeatureNode)tssFeature).Parent.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, naviControlValue.ToString());
                            }
                        }

                        UIFields.UIFieldName = ((AcpFieldBase)_NavInnerSection.RadErgoControlO5NaviControlName_A41378).UIName.ToString();
                        string naviButtonName = _NavInnerSection.RadErgoControlO5NaviControlName_A41378_UIValue.ToString();
                        // The name is matched in the UI culture and re-read in the report culture.
                        // Only up and down are recognized. Any other control name leaves
                        // UIFieldDes as a newly created _UIFields has it.
                        if (naviButtonName == AcgResources.ResourceManager.GetString("ID_UPBUTTON", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_UPBUTTON", uiCulture);
                        }
                        else if (naviButtonName == AppResources.ResourceManager.GetString("Down_Button", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = AppResources.ResourceManager.GetString("Down_Button", uiCulture);
                        }
                        recset.UIFields.Add(UIFields);
                    }
                    // The shared navigation record is added once, after the loop, even when the
                    // recordset has no rows.
                    Table.RecSet.Add(recset);
                }

                //data Button
                if ((DataButtonInnerRecset != null))
                {
                    // The data button section always produces exactly one record with one row of
                    // values.
                    _RecSet recset = new _RecSet();
                    _UIFields UIFields = new _UIFields();
                    iRecNo++;
                    recset.RecTitle = AppResources.NOPRINT_Id + iRecNo.ToString();
                    recset.RecNo = iRecNo.ToString();

                    // Only the first data button row is read. Any further rows in the recordset
                    // are not reported.
                    SeldeTro.IAcpFeatureNode DataButtonInner = DataButtonInnerRecset[0];
                    Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection _DataButtonInnerSection = DataButtonInner[FieldID.FLD_10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;
                    int rErgCtrlKeypad_General = _DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603Value;
                    int _trnkcurrBckIndex = _DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605Value;

                    string dataCompCtrl = (string)_DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Converter.Convert((rErgCtrlKeypad_General), null, null, uiCulture);
                    string dataCompCtrlTrunking = (string)_DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Converter.Convert((_trnkcurrBckIndex), null, null, uiCulture);
                    // These index UI values are used only when the matching converted text is the
                    // action consolidation entry. They are appended as a suffix below.
                    string rErgCtrlKeypad_Conventional_Index = _DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_UIValue;
                    string rErgCtrlKeypad_Trunking_Index = _DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_UIValue;
                    // The converter output is already in the report culture, so it is compared
                    // against the resource text in that same culture. For example, if the
                    // conventional function converts to the consolidation text and its index reads
                    // "2", the cell becomes that text plus indexSeparator plus "2".
                    if (dataCompCtrl == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", uiCulture))
                    {
                        dataCompCtrl = dataCompCtrl + indexSeparator + rErgCtrlKeypad_Conventional_Index;
                    }

                    if (dataCompCtrlTrunking == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", uiCulture))
                    {
                        dataCompCtrlTrunking = dataCompCtrlTrunking + indexSeparator + rErgCtrlKeypad_Trunking_Index;
                    }

                    // The order follows the same direction rules as the keypad microphone rows.
                    // Here both fields are gated by HiddenStatic, and only the trunking slot in
                    // right-to-left order gets a blank placeholder.
                    if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        if (IsRightToLeft == true)
                        {
                            if (!_DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, dataCompCtrlTrunking.ToString());
                            }
                            else if (_DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, "");
                            }
                            if (!_DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, dataCompCtrl.ToString());
                            }
                        }
                        else
                        {
                            if (!_DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, dataCompCtrl.ToString());
                            }
                            if (!_DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, dataCompCtrlTrunking.ToString());
                            }
                        }
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        if (IsRightToLeft != true)
                        {
                            if (!_DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, dataCompCtrl.ToString());
                            }
                            if (!_DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, dataCompCtrlTrunking.ToString());
                            }
                        }
                        else
                        {
                            if (!_DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, dataCompCtrlTrunking.ToString());
                            }
                            else if (_DataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, "");
                            }
                            if (!_DataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, dataCompCtrl.ToString());
                            }
                        }
                    }


                    // The name field is read from the same section fetched earlier. Its UIName
                    // becomes the Index cell, and the description is always the fixed
                    // ID_DATABUTTON_1 text.
                    UIFields.UIFieldName = ((AcpFieldBase)(DataButtonInner[FieldID.FLD_10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMDataButtonName_A22601).UIName.ToString();
                    UIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", uiCulture);
                    recset.UIFields.Add(UIFields);
                    Table.RecSet.Add(recset);

                }
                // Keypad buttons
                if ((KeypadButtonInnerRecset != null) && (!((Recordset)KeyPadRecset).HiddenStatic))
                {
                    _RecSet recset = new _RecSet();
                    // The entry is assigned a new instance on every pass, so each key gets its own
                    // _UIFields in the shared keypad record.
                    _UIFields UIFields = null;
                    iRecNo++;
                    recset.RecTitle = AppResources.ResourceManager.GetString("Keypad_Buttons", uiCulture);
                    recset.RecNo = iRecNo.ToString();
                    // This counter numbers only the keys whose names match none of the known key
                    // texts. It runs apart from iRecNo.
                    int zerocnt = 0;
                    foreach (SeldeTro.IAcpFeatureNode KP7Inner in KeypadButtonInnerRecset)
                    {
                        UIFields = new _UIFields();
                        Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerSection _KeypadButtonInnerSection = KP7Inner[FieldID.FLD_10709] as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerSection;
                        // The same section is looked up by field ID several times. Each lookup
                        // reads the one row's general keypad setting, its converted text in the
                        // report culture and its index UI value.
                        int keyPadCtrlgeneral = (KP7Inner[FieldID.FLD_10709] as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071Value;
                        string keyPadCtrlgeneralname = (string)(KP7Inner[FieldID.FLD_10709] as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Converter.Convert((keyPadCtrlgeneral), null, null, uiCulture);

                        string rErgCtrlKeypad_General_Index = (KP7Inner[FieldID.FLD_10709] as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_UIValue;
                        // Only the relay pattern function gets the index suffix. For example, the
                        // relay pattern text with index "4" becomes that text plus indexSeparator
                        // plus "4".
                        if (keyPadCtrlgeneralname == AcgResources.ResourceManager.GetString("ID_RELAYPATTERN", uiCulture))
                        {
                            keyPadCtrlgeneralname = keyPadCtrlgeneralname + indexSeparator + rErgCtrlKeypad_General_Index;
                        }

                        // One converted value fills both columns. The conventional slot is gated
                        // by the field's HiddenStatic and the trunking slot by the trunking
                        // system's HiddenStatic. Only right-to-left rows insert a blank for hidden
                        // trunking, so the conventional value keeps its position after it.
                        if (IsRightToLeft == true)
                        {
                            if (!((FeatureNode)tssFeature).Parent.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, keyPadCtrlgeneralname);
                            }
                            else
                            {
                                AddFieldValue(ref UIFields, "");
                            }
                            if (!_KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, keyPadCtrlgeneralname);
                            }
                        }
                        else
                        {
                            if (!_KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, keyPadCtrlgeneralname);
                            }
                            if (!((FeatureNode)tssFeature).Parent.HiddenStatic)
                            {
                                AddFieldValue(ref UIFields, keyPadCtrlgeneralname);
                            }
                        }


                        // Index text comes from the key name field's UIName. The name's UI value
                        // then picks the description through the culture-matching chain below.
                        UIFields.UIFieldName = ((AcpFieldBase)((Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInner)KP7Inner).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069).UIName.ToString();
                        string keypadButtonname = ((Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInner)KP7Inner).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069_UIValue.ToString();
                        // The key name is compared in the UI culture and then re-read in the
                        // report culture. Zero comes from AcgResources and the other keys from
                        // MTFResources, so changing a resource class here changes which names
                        // match.
                        if (keypadButtonname == AcgResources.ResourceManager.GetString("ID_ZERO0", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ZERO0", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("One1_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("One1_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Two2_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Two2_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Three3_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Three3_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Four4_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Four4_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Five5_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Five5_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Six6_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Six6_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Seven7_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Seven7_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Eight8_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Eight8_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Nine9_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Nine9_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("Star_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Star_Id", uiCulture);
                        }
                        else if (keypadButtonname == MTFResources.ResourceManager.GetString("PoundHash_Id", Thread.CurrentThread.CurrentUICulture))
                        {
                            UIFields.UIFieldDes = MTFResources.ResourceManager.GetString("PoundHash_Id", uiCulture);
                        }
                        else
                        {
                            // Each unmatched key gets the generic keypad button text with the next
                            // number. For example, two unrecognized keys in a row get the suffixes
                            // "1" and "2", in recordset order.
                            zerocnt++;
                            UIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_KEYPADBUTTON", uiCulture) + zerocnt.ToString();
                        }


                        recset.UIFields.Add(UIFields);
                    }
                    // The keypad record is added once, after all keys, with every key as its own
                    // entry.
                    Table.RecSet.Add(recset);
                }
            }
            // The table is appended in every case, including non-mobile radios and radios where
            // every source was null. Those cases produce a table with only titles.
            RptXMLData.tables.Add(Table);
        }

    }
}

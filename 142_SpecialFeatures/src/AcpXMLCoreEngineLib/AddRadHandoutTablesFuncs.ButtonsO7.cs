/*
 * Builds a report table of buttons and controls from several features: it looks up the
 * TrunkingSystem, ControlHeadO7, keypad-mic and keypad features in FeatureManager, takes their
 * embedded button recsets, and turns each configured entry into rows of UI fields. Rows are built
 * only when UtilityMack.IsMobile() returns true; otherwise the table keeps its title and column
 * headings and has no rows. Each field value is a stored list index converted to text in the
 * report culture. The order of the values follows that culture's text direction, with an empty
 * placeholder holding the column position when the trunking part is hidden. One running counter
 * numbers the rows across all sections, and the finished table is appended to the caller's report
 * data.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using System.Globalization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Pritatro.MackinawCPS.CommonFramework;
using Pritatro.MackinawCPS.CommonCommunication.CommonFile;
using SpecialFeatures.AcpReportManagerLib;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatureFramework;
using Pritatro.MackinawCPS.Common;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.Keypad;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
  public partial class AddRadHandoutTablesFuncs : IAddRadHandouttables
  {
    /// <summary>
    /// Appends exactly one table to RptXMLData.tables and does not read rptType. Resource lookups
    /// and converter output use the report culture. The one exception is where a stored UI value is
    /// compared against resource text in the current UI culture.
    /// </summary>
    public void AddButtonsAndControlO7(ref _XMLData RptXMLData, reportType rptType)
    {
      _table ButtonsAndControlO7TABLE = new _table();
      AcpReports O7CHJReport = new AcpReports();
      // The report culture is built from the report language selection. It supplies every resource
      // string and converted value, and its IsRightToLeft flag (ISRTL) decides the order in which
      // each field's values are added.
      CultureInfo CJCultInfo = new CultureInfo(AppInfoManager.ReportsLangSelection);
      Boolean ISRTL = CJCultInfo.TextInfo.IsRightToLeft;

      O7InnerRecset O7CHJRecSet = null;
      KMButtonInnerRecset KMCHJRecSet = null;
      O7DataButtonInnerRecset O7DataCHJRecSet = null;
      ControlHeadO7Recset ACHJRecSet = null;
      O7NavigationControlsTableInnerRecset O7CHJRECSCTTRecSet = null;
      KeypadMicAndAccessoriesRecset KMCHJRECSSS = null;
      TrunkingSystem RS = null;
      KeypadRecset KRECHJRECSSS = null;
      KeypadButtonInnerRecset KBI_recSet = null;

      // The Parent.HiddenStatic flag of this feature gates the trunking-column value of most
      // fields below, so RS must be found whenever the mobile branch builds rows.
      RS = FeatureManager.GetFeature(2064)[0] as TrunkingSystem;
      var AISIO7b = FeatureManager.GetFeature(4114)[0];
      var AISOseven = FeatureManager.GetFeature(2128)[0];
      // The same feature is read as a whole recset here. If it is not a ControlHeadO7Recset, `as`
      // yields null, the three embedded recsets below stay null, and their sections are skipped.
      ACHJRecSet = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;

      if (ACHJRecSet != null)
      {
        // Each embedded recset is taken from the first entry and selected by a numeric key. One
        // that is not of the expected type becomes null, and its section then adds no row.
        O7CHJRecSet = ACHJRecSet[0][10719].EmbeddedRecset as O7InnerRecset;
        O7CHJRECSCTTRecSet = ACHJRecSet[0][10727].EmbeddedRecset as O7NavigationControlsTableInnerRecset;
        O7DataCHJRecSet = ACHJRecSet[0][10717].EmbeddedRecset as O7DataButtonInnerRecset;
      }
      // The keypad-mic button recset is optional in the same way: if the feature or its embedded
      // recset is missing, the keypad-mic section adds no rows.
      KMCHJRECSSS = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
      if (KMCHJRECSSS != null)
      {
        KMCHJRecSet = KMCHJRECSSS[0][10231].EmbeddedRecset as KMButtonInnerRecset;
      }

      // The keypad button recset is found the same way. The keypad section below also needs
      // KRECHJRECSSS itself, because it tests that object's HiddenStatic.
      KRECHJRECSSS = FeatureManager.GetFeature(4109) as KeypadRecset;
      if (KRECHJRECSSS != null)
      {
        KBI_recSet = KRECHJRECSSS[0][10710].EmbeddedRecset as KeypadButtonInnerRecset;
      }

      // Headings are added in the order number, description, conventional, trunking. For
      // left-to-right reports, the values added to each field below follow the same
      // conventional-then-trunking order.
      ButtonsAndControlO7TABLE.TableTitle = AppResources.ResourceManager.GetString("Buttons_and_Controls", CJCultInfo);
      ButtonsAndControlO7TABLE.ColTitle.Add(AppResources.ResourceManager.GetString("Index_Id", CJCultInfo));//No. col for CHJ
      ButtonsAndControlO7TABLE.ColTitle.Add(AppResources.ResourceManager.GetString("Description_Id", CJCultInfo));
      ButtonsAndControlO7TABLE.ColTitle.Add(AppResources.ResourceManager.GetString("Conventional_Id", CJCultInfo));
      ButtonsAndControlO7TABLE.ColTitle.Add(AppResources.ResourceManager.GetString("Trunking_ID", CJCultInfo));
      // CHJRecSet and CHJUIFields hold the current row and field and are reused across sections. A
      // new instance is created before each is filled, so rows already added are not changed.
      // CHJCount numbers rows across all sections, so RecNo stays consecutive: for example, two
      // emergency-button entries take 1 and 2 and the knob row takes 3.
      _RecSet CHJRecSet = null;
      _UIFields CHJUIFields = null;
      Int32 CHJCount = 0;

      // Every row is built inside this test; when it is false, the table reaches the report with
      // headings only.
      if (ConstraintHelper.UtilityMack.IsMobile() == true)
      {
        if (O7CHJRecSet != null)
        {
          // Each entry of this recset becomes its own row holding a single field.
          foreach (SeldeTro.IAcpFeatureNode CHJNode in O7CHJRecSet)
          {
            CHJRecSet = new _RecSet();
            CHJUIFields = new _UIFields();

            CHJCount = CHJCount + 1;
            // This row's title is NOPRINT_Id followed by the row number; for example, row 2 gets
            // NOPRINT_Id + "2". Sections with a heading use a resource string instead.
            CHJRecSet.RecTitle = AppResources.NOPRINT_Id + CHJCount.ToString();
            CHJRecSet.RecNo = CHJCount.ToString();
            O7InnerSection ZZCHJLectureSection = CHJNode[10715] as O7InnerSection;
            int CHJListIndex = ZZCHJLectureSection.CHO7EmergencyButtonFeature_A41291Value;
            // The stored value is a list index. The attribute's converter turns it into display
            // text in the report culture, and the result is cast to String.
            String CHJlstValue = (String)(ZZCHJLectureSection.CHO7EmergencyButtonFeature_A41291).Converter.Convert(CHJListIndex, null, null, CJCultInfo);
            // Both branches of this UI-culture test make the same calls, so only ISRTL changes the
            // result. Left to right adds the value, then adds it again for the trunking column
            // unless the trunking system is hidden. Right to left adds the trunking copy or an
            // empty placeholder first, then the value. For example, right to left with trunking
            // hidden gives "" then the text; left to right gives only the text.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == false)
            {
              if (ISRTL == true)
              {
                if (RS.Parent.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                }
                else
                  if (RS.Parent.HiddenStatic == true)
                  {
                    AddFieldValue(ref CHJUIFields, "");
                  }

                AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
              }
              else
              {
                AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                if (RS.Parent.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                }
              }
            }
            else
              if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == true)
              {
                if (ISRTL != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                  if (RS.Parent.HiddenStatic != true)
                  {
                    AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                  }
                }
                else
                {
                  if (RS.Parent.HiddenStatic != true)
                  {
                    AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                  }
                  else
                    if (RS.Parent.HiddenStatic == true)
                    {
                      AddFieldValue(ref CHJUIFields, "");
                    }

                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                }
              }

            // The field name is the button name value of the entry. The description is a fixed
            // resource in the report culture.
            CHJUIFields.UIFieldName = ((O7Inner)CHJNode).O7InnerSection.CHO7EmergencyButtonName_A41289Value.ToString();

            CHJUIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ORANGEBUTTON", CJCultInfo);
            CHJRecSet.UIFields.Add(CHJUIFields);
            ButtonsAndControlO7TABLE.RecSet.Add(CHJRecSet);
          }
        }
        // In the mobile branch the knob always gets exactly one row, numbered after the
        // emergency-button rows.
        CHJRecSet = new _RecSet();

        CHJCount = CHJCount + 1;
        CHJRecSet.RecTitle = AcgResources.ResourceManager.GetString("ID_MULTIFUNCTIONKNOB", CJCultInfo);
        CHJRecSet.RecNo = CHJCount.ToString();
        O7MFKAssignmentControlInnerRecset ACHJRECSSCHJRECSS = null;
        O7MFKAssignmentControlInnerSection ZCHJRecSetSSS = null;
        O7MFKAssignmentControlInnerSection XSCHJRecSetSSS = null;
        ControlHeadO7 ACJHRESERECSCHJRECSCONTROLO7 = null;

        var tempCHO7Feature = FeatureManager.GetFeature(4114)[0];
        // The first entry of the same feature, read as a ControlHeadO7 object, gives the knob's
        // own attributes and its assignment recset.
        ACJHRESERECSCHJRECSCONTROLO7 = tempCHO7Feature as ControlHeadO7;
        if (ACJHRESERECSCHJRECSCONTROLO7 != null)
        {
          // The press-behavior field is added only when its attribute is not statically hidden.
          // Its values follow the left/right order described above, but without the UI-culture
          // test.
          if (ACJHRESERECSCHJRECSCONTROLO7.O7MultiFunctionKnob.RadErgoControlO7MFKButtonPress_A42218.HiddenStatic == false)
          {
            CHJUIFields = new _UIFields();
            int AZCHJCKCHJFeatureControlB4 = ACJHRESERECSCHJRECSCONTROLO7.O7MultiFunctionKnob.RadErgoControlO7MFKButtonPress_A42218.Value;
            String XZCHJCKCHJFeatureControlB4 = (String)(ACJHRESERECSCHJRECSCONTROLO7.O7MultiFunctionKnob.RadErgoControlO7MFKButtonPress_A42218).Converter.Convert(AZCHJCKCHJFeatureControlB4, null, null, CJCultInfo);
            if (ISRTL == true)
            {
              if (RS.Parent.HiddenStatic != true)
              {
                AddFieldValue(ref CHJUIFields, XZCHJCKCHJFeatureControlB4);
              }
              else
              {
                AddFieldValue(ref CHJUIFields, "");
              }

              AddFieldValue(ref CHJUIFields, XZCHJCKCHJFeatureControlB4);
            }
            else
            {
              AddFieldValue(ref CHJUIFields, XZCHJCKCHJFeatureControlB4);
              if (RS.Parent.HiddenStatic != true)
              {
                AddFieldValue(ref CHJUIFields, XZCHJCKCHJFeatureControlB4);
              }
            }
            // In this row the field names are fixed strings, whereas the other sections take them
            // from the value or UI name of an attribute.
            CHJUIFields.UIFieldName = "MFKPressBehavior";
            CHJUIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_MFKPRESSBEHAVIOR", CJCultInfo);
            CHJRecSet.UIFields.Add(CHJUIFields);
          }
        }
        if (ACJHRESERECSCHJRECSCONTROLO7 != null)
        {
          // Entries 0 and 1 of the assignment recset supply the primary and the secondary
          // function, in that order.
          ACHJRECSSCHJRECSS = ACJHRESERECSCHJRECSCONTROLO7[10718].EmbeddedRecset as O7MFKAssignmentControlInnerRecset;
          if (ACHJRECSSCHJRECSS != null)
          {
            ZCHJRecSetSSS = ACHJRECSSCHJRECSS[0][10724] as O7MFKAssignmentControlInnerSection;
            XSCHJRecSetSSS = ACHJRECSSCHJRECSS[1][10724] as O7MFKAssignmentControlInnerSection;
          }
        }
        // The reads below use ZCHJRecSetSSS and XSCHJRecSetSSS without a null test. They therefore
        // require the ControlHeadO7 entry and an assignment recset with at least two entries.
        CHJUIFields = new _UIFields();
        int ACJHRocoB41 = ZCHJRecSetSSS.RadErgoControlO7MFKFeatureAssignment_A41295.Value;
        String XZCJHRecoB41 = (String)(ZCHJRecSetSSS.RadErgoControlO7MFKFeatureAssignment_A41295).Converter.Convert(ACJHRocoB41, null, null, CJCultInfo);
        // Right to left adds the trunking copy (or "" when the trunking system is hidden) before
        // the value. Left to right adds the value first and omits a hidden trunking copy.
        if (ISRTL == true)
        {
          if (RS.Parent.HiddenStatic != true)
          {
            AddFieldValue(ref CHJUIFields, XZCJHRecoB41);
          }
          else
          {
            AddFieldValue(ref CHJUIFields, "");
          }

          AddFieldValue(ref CHJUIFields, XZCJHRecoB41);
        }
        else
        {
          AddFieldValue(ref CHJUIFields, XZCJHRecoB41);
          if (RS.Parent.HiddenStatic != true)
          {
            AddFieldValue(ref CHJUIFields, XZCJHRecoB41);
          }
        }
        CHJUIFields.UIFieldName = "PrimaryFunction";
        CHJUIFields.UIFieldDes = AppResources.ResourceManager.GetString("Primary_Function", CJCultInfo);
        CHJRecSet.UIFields.Add(CHJUIFields);

        // The secondary function repeats the primary-function steps using entry 1.
        CHJUIFields = new _UIFields();
        int XORocoB41 = XSCHJRecSetSSS.RadErgoControlO7MFKFeatureAssignment_A41295.Value;
        String XOZCJHRecoB41 = (String)(XSCHJRecSetSSS.RadErgoControlO7MFKFeatureAssignment_A41295).Converter.Convert(XORocoB41, null, null, CJCultInfo);
        if (ISRTL == true)
        {
          if (RS.Parent.HiddenStatic != true)
          {
            AddFieldValue(ref CHJUIFields, XOZCJHRecoB41);
          }
          else
          {
            AddFieldValue(ref CHJUIFields, "");
          }

          AddFieldValue(ref CHJUIFields, XOZCJHRecoB41);
        }
        else
        {
          AddFieldValue(ref CHJUIFields, XOZCJHRecoB41);
          if (RS.Parent.HiddenStatic != true)
          {
            AddFieldValue(ref CHJUIFields, XOZCJHRecoB41);
          }
        }
        CHJUIFields.UIFieldName = "SecondaryFunction";
        CHJUIFields.UIFieldDes = AppResources.ResourceManager.GetString("Secondary_Function", CJCultInfo);
        CHJRecSet.UIFields.Add(CHJUIFields);
        // The knob row is added after its fields, so it still appears when the press-behavior
        // field was hidden.
        ButtonsAndControlO7TABLE.RecSet.Add(CHJRecSet);

        if (KMCHJRecSet != null)
        {
          // Each keypad-mic button becomes its own row, with separate conventional and trunking
          // values instead of one value repeated.
          foreach (SeldeTro.IAcpFeatureNode KMCHJNode in KMCHJRecSet)
          {
            CHJRecSet = new _RecSet();
            CHJUIFields = new _UIFields();

            CHJCount = CHJCount + 1;
            CHJRecSet.RecTitle = AppResources.NOPRINT_Id + CHJCount.ToString();
            CHJRecSet.RecNo = CHJCount.ToString();
            KMButtonInnerSection ZZCHJLectureSection = KMCHJNode[10239] as KMButtonInnerSection;
            int CHJListIndex = ZZCHJLectureSection.RadErgoCfgKMConventionalKMButtonFeature_A19646Value;
            int TrunkIndex = ZZCHJLectureSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746Value;
            // Both indexes are converted in the report culture. The conventional value is dropped
            // when its attribute is dynamically hidden, and the trunking value when its attribute
            // is statically hidden.
            String CHJlstValue = (String)(ZZCHJLectureSection.RadErgoCfgKMConventionalKMButtonFeature_A19646).Converter.Convert(CHJListIndex, null, null, CJCultInfo);
            String CHJTrunkValue = (String)(ZZCHJLectureSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746).Converter.Convert(TrunkIndex, null, null, CJCultInfo);
            // As with the emergency buttons, only ISRTL changes the calls. Right to left puts the
            // trunking value, or an empty placeholder when it is hidden, before the conventional
            // value. Left to right puts the conventional value first and drops a hidden trunking
            // value with no placeholder.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == false)
            {
              if (ISRTL == true)
              {
                if (ZZCHJLectureSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJTrunkValue.ToString());
                }
                else
                  if (ZZCHJLectureSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic == true)
                  {
                    AddFieldValue(ref CHJUIFields, "");
                  }

                if (ZZCHJLectureSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                }
              }
              else
              {
                if (ZZCHJLectureSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                }
                if (ZZCHJLectureSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJTrunkValue.ToString());
                }
              }
            }
            else
              if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == true)
              {
                if (ISRTL != true)
                {
                  if (ZZCHJLectureSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic != true)
                  {
                    AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                  }
                  if (ZZCHJLectureSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic != true)
                  {
                    AddFieldValue(ref CHJUIFields, CHJTrunkValue.ToString());
                  }
                }
                else
                {
                  if (ZZCHJLectureSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic != true)
                  {
                    AddFieldValue(ref CHJUIFields, CHJTrunkValue.ToString());
                  }
                  else
                  {
                    AddFieldValue(ref CHJUIFields, "");
                  }
                  if (ZZCHJLectureSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic != true)
                  {
                    AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                  }
                }
              }

            // Here the field name comes from the UI name of the button-name attribute, not from
            // its value.
            CHJUIFields.UIFieldName = ((KMButtonInner)KMCHJNode).KMButtonInnerSection.RadErgoCfgKMButtonName_A22561.UIName.ToString();
            // The stored UI value is text in the application's culture. It is matched against the
            // resource read with the current UI culture, and then the same resource is fetched
            // in the report culture. If the application and report languages differ, the
            // description therefore still comes out in the report language.
            String SideButtons = ((KMButtonInner)KMCHJNode).KMButtonInnerSection.RadErgoCfgKMButtonName_A22561_UIValue.ToString();
            if (SideButtons == AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", System.Threading.Thread.CurrentThread.CurrentUICulture))
            {
              CHJUIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_SIDETOPBUTTON", CJCultInfo);
            }
            else
              if (SideButtons == AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", System.Threading.Thread.CurrentThread.CurrentUICulture))
              {
                CHJUIFields.UIFieldDes = AppResources.ResourceManager.GetString("ID_SIDEMIDDLEBUTTON", CJCultInfo);
              }
              else
                if (SideButtons == AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", System.Threading.Thread.CurrentThread.CurrentUICulture))
                {
                  CHJUIFields.UIFieldDes = AppResources.ResourceManager.GetString("ID_SIDEBOTTOMBUTTON", CJCultInfo);
                }
                else
                {
                  // A name matching none of the three side-button texts gets the ID_O5BUTTON
                  // description.
                  CHJUIFields.UIFieldDes = AppResources.ResourceManager.GetString("ID_O5BUTTON", CJCultInfo);
                }
            CHJRecSet.UIFields.Add(CHJUIFields);
            ButtonsAndControlO7TABLE.RecSet.Add(CHJRecSet);

          }
        }

        // All navigation controls share one row, with one field per entry. The row is added
        // whenever this recset was found, even if it has no entries.
        if (O7CHJRECSCTTRecSet != null)
        {
          CHJRecSet = new _RecSet();

          CHJCount = CHJCount + 1;
          CHJRecSet.RecTitle = AcgResources.ResourceManager.GetString("ID_NAVIGATIONCONTROLS", CJCultInfo);
          CHJRecSet.RecNo = CHJCount.ToString();

          foreach (SeldeTro.IAcpFeatureNode CHJNode in O7CHJRECSCTTRecSet)
          {
            CHJUIFields = new _UIFields();
            O7NavigationControlsTableInnerSection ZZCHJLectureSection = CHJNode[10728] as O7NavigationControlsTableInnerSection;
            int CHJListIndex = ZZCHJLectureSection.RadErgoControlO7UpDownButton_A41293Value;
            // Conversion, value order and the trunking gate are the same as for the emergency
            // buttons.
            String CHJlstValue = (String)(ZZCHJLectureSection.RadErgoControlO7UpDownButton_A41293).Converter.Convert(CHJListIndex, null, null, CJCultInfo);
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == false)
            {
              if (ISRTL == true)
              {
                if (RS.Parent.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                }
                else
                  if (RS.Parent.HiddenStatic == true)
                  {
                    AddFieldValue(ref CHJUIFields, "");
                  }
                AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
              }
              else
              {
                AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                if (RS.Parent.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                }
              }
            }
            else
              if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == true)
              {
                if (ISRTL != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                  if (RS.Parent.HiddenStatic != true)
                  {
                    AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                  }
                }
                else
                {
                  if (RS.Parent.HiddenStatic != true)
                  {
                    AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                  }
                  else
                    if (RS.Parent.HiddenStatic == true)
                    {
                      AddFieldValue(ref CHJUIFields, "");
                    }

                  AddFieldValue(ref CHJUIFields, CHJlstValue.ToString());
                }
              }

            // The field name is the UI name of the up/down attribute, while the description is
            // chosen from the button-name value below.
            CHJUIFields.UIFieldName = ZZCHJLectureSection.RadErgoControlO7UpDownButton_A41293.UIName.ToString();
            // The description uses the same UI-culture matching as the side buttons. A name that
            // matches neither the up text nor the down text leaves UIFieldDes unset.
            String onData = ZZCHJLectureSection.O7UpDownButtonName_A41292_UIValue.ToString();
            if (onData == AcgResources.ResourceManager.GetString("ID_UPBUTTON", System.Threading.Thread.CurrentThread.CurrentUICulture))
            {
              CHJUIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_UPBUTTON", CJCultInfo);

            }
            else
              if (onData == AppResources.ResourceManager.GetString("Down_Button", System.Threading.Thread.CurrentThread.CurrentUICulture))
              {
                CHJUIFields.UIFieldDes = AppResources.ResourceManager.GetString("Down_Button", CJCultInfo);
              }

            CHJRecSet.UIFields.Add(CHJUIFields);
          }
          ButtonsAndControlO7TABLE.RecSet.Add(CHJRecSet);
        }

        // The data button row uses only the first entry of its recset, however many entries it
        // has.
        if (O7DataCHJRecSet != null)
        {
          CHJRecSet = new _RecSet();
          CHJUIFields = new _UIFields();

          CHJCount = CHJCount + 1;
          CHJRecSet.RecTitle = AppResources.NOPRINT_Id + CHJCount.ToString();
          CHJRecSet.RecNo = CHJCount.ToString();
          SeldeTro.IAcpFeatureNode O7FNode = O7DataCHJRecSet[0];
          O7DataButtonInnerSection ZZCHJLectureSection = O7FNode[10713] as O7DataButtonInnerSection;
          int CHJCnvListIndex = ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value;
          int CHJTrkListIndex = ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value;
          String CHJCnvlstValue = (String)(ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299).Converter.Convert(CHJCnvListIndex, null, null, CJCultInfo);
          String CHJTrklstValue = (String)(ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297).Converter.Convert(CHJTrkListIndex, null, null, CJCultInfo);
          // Both index UI values are read here but used only by the appends on the next two lines.
          String IndexNoCnv = ZZCHJLectureSection.CHO7DataButtonConvIndex_A41417_UIValue; string IndexNoTrk = ZZCHJLectureSection.CHO7DataButtonTrkIndex_A41418_UIValue;
          // When a converted value equals the report-culture text of ID_ACTIONCONSOLIDATION, the
          // stored index is appended after indexSeparator, giving that text + indexSeparator + the
          // index UI value. Any other value stays as converted.
          if (CHJCnvlstValue == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", CJCultInfo)) { CHJCnvlstValue = CHJCnvlstValue + indexSeparator + IndexNoCnv; }
          if (CHJTrklstValue == AcgResources.ResourceManager.GetString("ID_ACTIONCONSOLIDATION", CJCultInfo)) { CHJTrklstValue = CHJTrklstValue + indexSeparator + IndexNoTrk; }
          // The order is the same as for the keypad-mic buttons, except that each value is gated
          // only by the HiddenStatic flag of its own attribute.
          if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == false)
          {
            if (ISRTL == true)
            {
              if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenStatic != true)
              {
                AddFieldValue(ref CHJUIFields, CHJTrklstValue);
              }
              else
                if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenStatic == true)
                {
                  AddFieldValue(ref CHJUIFields, "");
                }

              if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.HiddenStatic != true)
              {
                AddFieldValue(ref CHJUIFields, CHJCnvlstValue);
              }
            }
            else
            {
              if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.HiddenStatic != true)
              {
                AddFieldValue(ref CHJUIFields, CHJCnvlstValue);
              }
              if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenStatic != true)
              {
                AddFieldValue(ref CHJUIFields, CHJTrklstValue);
              }
            }
          }
          else
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == true)
            {
              if (ISRTL != true)
              {
                if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJCnvlstValue);
                }
                if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJTrklstValue);
                }
              }
              else
              {
                if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJTrklstValue);
                }
                else
                  if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenStatic == true)
                  {
                    AddFieldValue(ref CHJUIFields, "");
                  }
                if (ZZCHJLectureSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJCnvlstValue);
                }
              }
            }

          // The field name is the UI name of the data button name attribute. The description is a
          // fixed resource.
          CHJUIFields.UIFieldName = ((O7FNode[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonName_A41296).UIName.ToString();
          CHJUIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_DATABUTTON_1", CJCultInfo);
          CHJRecSet.UIFields.Add(CHJUIFields);
          ButtonsAndControlO7TABLE.RecSet.Add(CHJRecSet);
        }
        // Keypad buttons get a row only if the keypad button recset was found and the keypad
        // feature itself is not statically hidden.
        if (KBI_recSet != null)
        {
          if (KRECHJRECSSS.HiddenStatic != true)
          {
            CHJRecSet = new _RecSet();
            CHJCount = CHJCount + 1;
            CHJRecSet.RecTitle = AppResources.ResourceManager.GetString("Keypad_Buttons", CJCultInfo);
            CHJRecSet.RecNo = CHJCount.ToString();
            // AcgIndex counts only buttons whose names match no known key text, so their
            // descriptions get a separate numbering that starts at 1.
            int AcgIndex = 0;

            foreach (SeldeTro.IAcpFeatureNode KBINode in KBI_recSet)
            {
              CHJUIFields = new _UIFields();

              KeypadButtonInnerSection ZZCHJLectureSection = KBINode[10709] as KeypadButtonInnerSection;
              int CHJListIndex = (KBINode[10709] as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071Value;
              // The button feature index is converted in the report culture. The same text is used
              // for both columns.
              String CHJlstValue = (String)(ZZCHJLectureSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071).Converter.Convert(CHJListIndex, null, null, CJCultInfo);
              String IndexNo = ZZCHJLectureSection.RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_UIValue;

              // A value equal to the ID_RELAYPATTERN text gets indexSeparator and the button's
              // index UI value appended, just as the data button does.
              if (CHJlstValue == AcgResources.ResourceManager.GetString("ID_RELAYPATTERN", CJCultInfo)) { CHJlstValue = CHJlstValue + indexSeparator + IndexNo; }
              // Right to left adds the trunking-gated copy (or "" when the trunking system is
              // hidden) first, then the copy gated by the button attribute's own HiddenStatic.
              // Left to right reverses these two and uses no placeholder.
              if (ISRTL == true)
              {
                if (RS.Parent.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue);
                }
                else
                {
                  AddFieldValue(ref CHJUIFields, "");
                }

                if (ZZCHJLectureSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue);
                }
              }
              else
              {
                if (ZZCHJLectureSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue);
                }
                if (RS.Parent.HiddenStatic != true)
                {
                  AddFieldValue(ref CHJUIFields, CHJlstValue);
                }
              }

              CHJUIFields.UIFieldName = (((KeypadButtonInner)KBINode).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069).UIName.ToString();
              // The name is compared against key texts in the current UI culture, in the order
              // zero, one to nine, star, pound. On a match, the same resource is fetched in the
              // report culture.
              String buttonN = ((KeypadButtonInner)KBINode).KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonName_A41069_UIValue.ToString();
              if (buttonN == AcgResources.ResourceManager.GetString("ID_ZERO0", System.Threading.Thread.CurrentThread.CurrentUICulture))
              {
                CHJUIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_ZERO0", CJCultInfo);
              }
              else
                if (buttonN == MTFResources.ResourceManager.GetString("One1_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                {
                  CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("One1_Id", CJCultInfo);
                }
                else
                  if (buttonN == MTFResources.ResourceManager.GetString("Two2_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                  {
                    CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Two2_Id", CJCultInfo);
                  }
                  else
                    if (buttonN == MTFResources.ResourceManager.GetString("Three3_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                    {
                      CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Three3_Id", CJCultInfo);
                    }
                    else
                      if (buttonN == MTFResources.ResourceManager.GetString("Four4_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                      {
                        CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Four4_Id", CJCultInfo);
                      }
                      else
                        if (buttonN == MTFResources.ResourceManager.GetString("Five5_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                        {
                          CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Five5_Id", CJCultInfo);
                        }
                        else
                          if (buttonN == MTFResources.ResourceManager.GetString("Six6_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                          {
                            CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Six6_Id", CJCultInfo);
                          }
                          else
                            if (buttonN == MTFResources.ResourceManager.GetString("Seven7_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                            {
                              CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Seven7_Id", CJCultInfo);
                            }
                            else
                              if (buttonN == MTFResources.ResourceManager.GetString("Eight8_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                              {
                                CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Eight8_Id", CJCultInfo);
                              }
                              else
                                if (buttonN == MTFResources.ResourceManager.GetString("Nine9_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                                {
                                  CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Nine9_Id", CJCultInfo);
                                }
                                else
                                  if (buttonN == MTFResources.ResourceManager.GetString("Star_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                                  {
                                    CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("Star_Id", CJCultInfo);
                                  }
                                  else
                                    if (buttonN == MTFResources.ResourceManager.GetString("PoundHash_Id", System.Threading.Thread.CurrentThread.CurrentUICulture))
                                    {
                                      CHJUIFields.UIFieldDes = MTFResources.ResourceManager.GetString("PoundHash_Id", CJCultInfo);
                                    }
                                    else
                                    {
                                      // For example, if two buttons match no key text, they get
                                      // the ID_KEYPADBUTTON text followed by 1 and by 2, in the
                                      // order they appear in the recset.
                                      AcgIndex++;
                                      CHJUIFields.UIFieldDes = AcgResources.ResourceManager.GetString("ID_KEYPADBUTTON", CJCultInfo) + AcgIndex;
                                    }
              CHJRecSet.UIFields.Add(CHJUIFields);
            }
            // The keypad row is added after all of its fields, even if the recset has no entries.
            ButtonsAndControlO7TABLE.RecSet.Add(CHJRecSet);
          }
        }
      }
      // The table is appended whether or not any rows were built.
      RptXMLData.tables.Add(ButtonsAndControlO7TABLE);
    }
  }
}

/*
 * Builds the call-id pseudo-field shown for each call-list record. One Make overload wraps a live
 * record: QuikCallIICalls records get an editable composite of code A, code B and call format.
 * Other types get a string or integer wrapper around that type's id field. The other overload
 * works from a fetched summary and its field values and yields a read-only snapshot, numeric when
 * the GUI info asks for the numeric editor. GetCallIdFieldName maps each record type to its id
 * field, and the nested classes supply display and edit behaviour.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Field = Pritatro.CommonCPS.Server.EntityModel.Field;
using RecordSummary = Pritatro.CommonCPS.Server.EntityModel.RecordSummary;
using Pritatro.CommonCPS.RadioManagement.Global;
using RFResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// this virtual field represents the call Id of all call lists.
    /// </summary>
    internal class PcrCallIdField
    {
        /// <summary>
        /// Name given to every call-id pseudo-field made here.
        /// </summary>
        private static readonly String FieldName = "PeudoCallId";

        /// <summary>
        /// QuikCallIICalls is handled before the name lookup because its id spans three fields;
        /// other types use the single field returned by GetCallIdFieldName.
        /// </summary>
        public static FieldBase Make(BL.Core.Interface.IRecord record)
        {
            // QuikCallIICalls
           if (record.RecSet.Name == "QuikCallIICalls")
            {
                var codeAField = (BL.Core.Interface.IListField)((BL.Core.Interface.INodeSet)record)["QU_CODEA"];
                var codeBField = (BL.Core.Interface.IListField)((BL.Core.Interface.INodeSet)record)["QU_CODEB"];
                var typeField = (BL.Core.Interface.IListField)((BL.Core.Interface.INodeSet)record)["QU_CALLFORMAT"];
                return new QcIICallIdField(codeAField, codeBField, typeField) { Name = FieldName };
            }

            var callIdFieldName = GetCallIdFieldName(record.RecSet.Name);

            return Make(record, callIdFieldName);
        }

        /// <summary>
        /// Example for QuikCallIICalls: if the format value equals the LONG_TONE key, the text is
        /// the resource string for code A alone; otherwise it is code A's and code B's resource
        /// strings joined by "-". Other types go through the list-based Make with their id field
        /// name.
        /// </summary>
        public static FieldBase Make(RecordSummary setSummary, List<Field> fieldList)
        {
            FieldBase result;
            GuiFieldInfo guiFieldInfo;
            var setType = setSummary.RecordType;
            switch (setType)
            {
                case "QuikCallIICalls":
                    var codeA = fieldList.Where(rc => rc.Name == "QU_CODEA").Select(rc => rc.Value).First();
                    var codeB = fieldList.Where(rc => rc.Name == "QU_CODEB").Select(rc => rc.Value).First();
                    var callFormat = fieldList.Where(rc => rc.Name == "QU_CALLFORMAT").Select(rc => rc.Value).First();
                    string callId;

                    // In LONG_TONE format only code A is shown; every other format shows "A-B".
                    if (callFormat == PCR.RadioFeatures.Consts.QU_CALLFORMAT_Lov.LONG_TONE.Key)
                    {
                        callId = RFResources.ResourceManager.GetString(codeA);
                    }
                    else
                    {
                        callId = RFResources.ResourceManager.GetString(codeA) + "-" + RFResources.ResourceManager.GetString(codeB);
                    }

                    // Snapshot QuikCallII ids get the same string-editor GUI info as the live
                    // field, including its length limit of 7.
                    guiFieldInfo = BuildQcIICallIdGuiInfo();
                    result = new TextField() { Name = FieldName, GuiFieldInfo = guiFieldInfo, Text = callId };
                    break;
                default:
                    var callIdFieldName = GetCallIdFieldName(setType);
                    result = Make(fieldList, callIdFieldName, setType);
                    break;
            }
            return result;
        }


        /// <summary>
        /// Reads the id value by name, and First() throws InvalidOperationException when it is
        /// absent. When the GUI info for this type and field names the numeric editor, the value is
        /// parsed with the current culture, so non-integer text or a value outside int range
        /// throws; otherwise the raw text is kept.
        /// </summary>
        private static FieldBase Make(List<Field> fieldList, String callIdFieldName, String setType)
        {
            var callId = fieldList.Where(rc => rc.Name == callIdFieldName).Select(rc => rc.Value).First();
            var guiFieldInfo = GuiInfoProvider.GetFieldGuiInfo(setType, callIdFieldName);

            // per GUI requirement, coverage encoding call id should be using int field.
            if (guiFieldInfo.ControlType == "RMNumericFieldEditor")
            {
                return new IntField() { Name = FieldName, GuiFieldInfo = guiFieldInfo, Value = int.Parse(callId, CultureInfo.CurrentCulture) };
            }
            else
            {
                return new TextField() { Name = FieldName, GuiFieldInfo = guiFieldInfo, Text = callId };
            }
        }

        /// <summary>
        /// Picks the wrapper by the BL field's interface. String fields are checked first, then
        /// integer fields, and any other kind throws NotImplementedException.
        /// </summary>
        private static FieldBase Make(BL.Core.Interface.IRecord record, String fieldName)
        {
            var bllField = ((BL.Core.Interface.INodeSet)record)[fieldName];
            if (bllField is BL.Core.Interface.IStrField)
            {
                return new CallIdStringField(bllField as BL.Core.Interface.IStrField) { Name = FieldName };
            }
            if (bllField is BL.Core.Interface.IIntegerField)
            {
                return new CallIdIntRangeField(bllField as BL.Core.Interface.IIntegerField) { Name = FieldName };
            }
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Both Make overloads branch off QuikCallIICalls before calling this, so its case is not
        /// reached from them. An unknown type fails the debug assertion and returns null; in a
        /// release build that null is passed on as the field name.
        /// </summary>
        private static string GetCallIdFieldName(string setType)
        {
            switch (setType)
            {
                case "FiveToneCalls":
                    return "S5CLDLL_5TCALLADD";
                case "MDCCalls":
                    return "AU_CALLLSTID";
                case "QuikCallIICalls":
                    return "QU_CODEA";
                case "DigitalCalls":
                    return "DU_CALLLSTID";
                case "CapacityPlusCalls":
                    return "CAPPLUSUCL_CALLLSTID";
                case "PhoneCalls":
                    return "PHNUCLELL_CALLID";
                case "AnalogCalls":
                    return "TIIUCLELL_CALLID";
                default:
                    System.Diagnostics.Debug.Assert(false, "not supported typeField");
                    return null;
            }
        }

        /// <summary>
        /// MaxLength is set after SetGuiDefaultValue so the defaults cannot replace the 7-character
        /// limit; QcIICallIdField.MaxLength returns the same 7.
        /// </summary>
        private static GuiFieldInfo BuildQcIICallIdGuiInfo()
        {
            var guiFieldInfo = new GuiFieldInfo { ControlType = "RMStringFieldEditor" };
            GuiInfoProvider.SetGuiDefaultValue(ref guiFieldInfo);
            guiFieldInfo.MaxLength = 7;
            return guiFieldInfo;
        }

        /// <summary>
        /// Read-only numeric display with no backing BL field. Its bounds span the whole int range,
        /// its step is 1, it has no range sections or named choices, and Increase and Decrease do
        /// nothing.
        /// </summary>
        private class IntField : FieldBase, INumericEdit, IControlType
        {
            public IntField()
                : base(null)
            {
            }
            public override bool IsApplicable
            {
                get { return true; }
            }
            public override bool IsEditable
            {
                get { return false; }
            }
            public override bool IsValid
            {
                get { return true; }
            }
            public override bool IsVisible
            {
                get { return true; }
            }
            public decimal Max
            {
                get { return int.MaxValue; }
            }
            public decimal Min
            {
                get { return int.MinValue; }
            }
            public decimal[][] RangeSection { get { return null; } } 
            public decimal Step
            {
                get { return 1; }
            }
            public decimal Value { get; set; }
            public IList<KeyValuePair<decimal, string>> CustomValueChoiceMap
            {
                get { return new KeyValuePair<decimal, string>[0]; }
            }           
            public GuiFieldInfo GuiFieldInfo { get; set; }
            public string ControlType
            {
                get
                {
                    if(this.GuiFieldInfo != null)
                    {
                        return this.GuiFieldInfo.ControlType;
                    }
                    return null;
                }
            }
            public void Increase()
            {
            }
            public void Decrease()
            {
            }
        }

        /// <summary>
        /// Plain text field that also reports the control type from its GUI info, or null when none
        /// is set.
        /// </summary>
        private class TextField : PureTextField, IControlType
        {
            public GuiFieldInfo GuiFieldInfo { get; set; }
            public string ControlType
            {
                get
                {
                    if (this.GuiFieldInfo != null)
                    {
                        return this.GuiFieldInfo.ControlType;
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Editable QuikCallII id over three live list fields. The base is given code A, while code
        /// B and the call format are kept here so Text can read and write all three.
        /// </summary>
        private class QcIICallIdField : NormalListField, IControlType
        {
            private BL.Core.Interface.IListField codeAField;
            private BL.Core.Interface.IListField codeBField;
            private BL.Core.Interface.IListField typeField;
            private GuiFieldInfo guiFieldInfo = null;

            public QcIICallIdField(BL.Core.Interface.IListField codeAField, BL.Core.Interface.IListField codeBField, BL.Core.Interface.IListField typeField) : base(codeAField)
            {
                this.codeAField = codeAField;
                this.codeBField = codeBField;
                this.typeField = typeField;
            }

            /// <summary>
            /// Id, 1-E
            /// </summary>
            public override string Text
            {
                get
                {
                    // The display form matches what the setter accepts: "A" for LONG_TONE, "A-B"
                    // otherwise.
                    if (typeField.Value == PCR.RadioFeatures.Consts.QU_CALLFORMAT_Lov.LONG_TONE.Key)
                    {
                        return RFResources.ResourceManager.GetString(codeAField.Value);
                    }
                    else
                    {
                        return RFResources.ResourceManager.GetString(codeAField.Value) + "-" + RFResources.ResourceManager.GetString(codeBField.Value);
                    }
                }
                // Input is ignored when it is blank, when it splits into more than two "-" parts,
                // or when a code has no match. One part, such as "3", sets code A and switches the
                // format to LONG_TONE. Two parts, such as "3 - 5", are trimmed to "3" and "5", and
                // only if both match are codes A and B set and the format switched to TWO_TONE.
                // Codes are matched against each field's choices by their resource text.
                set
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        // Do nothing
                        return;
                    }

                    var strs = value.Split('-');
                    if (strs.Length > 2)
                    {
                        return;
                    }

                    string valueA; string valueB;

                    if (strs.Length == 1)
                    {
                        var codeA = strs[0].Trim();

                        valueA = FindMatchValue(codeAField.ValueChoiceMap, codeA);
                        if (valueA != null)
                        {
                            // Code A and the format are assigned inside a single DoModifyBlValue
                            // call.
                            DoModifyBlValue(() =>
                            {
                                codeAField.Value = valueA;
                                typeField.Value = PCR.RadioFeatures.Consts.QU_CALLFORMAT_Lov.LONG_TONE.Key;
                            }
                              );
                        }
                        
                    }
                    else
                    {
                        var codeA = strs[0].Trim();
                        var codeB = strs[1].Trim();

                        valueA = FindMatchValue(codeAField.ValueChoiceMap, codeA);
                        valueB = FindMatchValue(codeBField.ValueChoiceMap, codeB);

                        if (valueA != null && valueB != null)
                        {
                            codeAField.Value = valueA;
                            codeBField.Value = valueB;
                            typeField.Value = PCR.RadioFeatures.Consts.QU_CALLFORMAT_Lov.TWO_TONE.Key;
                        }
                    }
                }
            }

            public override Int32 MaxLength { get { return 7; } }

            /// <summary>
            /// Built on first read and cached, so ControlType never reads a null GUI info.
            /// </summary>
            public GuiFieldInfo GuiFieldInfo
            {
                get
                {
                    if (guiFieldInfo == null)
                    {
                        guiFieldInfo = BuildQcIICallIdGuiInfo();
                    }
                    return guiFieldInfo;
                }
            }

            /// <summary>
            /// Linear scan over the choices. Each choice name is turned into its resource text and
            /// compared, ordinal and case-sensitive, with the typed code. The first match returns
            /// the choice name itself, which is what the field stores, and no match returns null.
            /// The codeA parameter is also used for code B lookups.
            /// </summary>
            private static String FindMatchValue(IList<KeyValuePair<Int32, BL.Core.Interface.ValueChoiceInfo>> choiceMap, String codeA)
            {
                String result = null;
                foreach (KeyValuePair<Int32, BL.Core.Interface.ValueChoiceInfo> kv in choiceMap)
                {
                    var englishName = RFResources.ResourceManager.GetString(kv.Value.Name);
                    if (englishName == codeA)
                    {
                        result = kv.Value.Name;
                        break;
                    }
                }
                return result;
            }

            public string ControlType
            {
                get {
                    return this.GuiFieldInfo.ControlType;
                }
            }
        }
    }
}

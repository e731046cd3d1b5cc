/*
 * Defines one section of a feature record that holds six configurable fields: two list selections,
 * a key, a name, and two numeric range fields. Init creates each field object with its value list
 * or range, its label resource, its user-view setting and its transfer order, then sets the
 * section's name, Id, UI name and order. The List overload re-creates only the fields named in a
 * drop operation. Most properties pass Value, UIValue and the state flags straight through to
 * those field objects. SetConstraints adds editability and validation rules, and SetupDependencies
 * links the input feature field to fields in three other features, which it reaches through the
 * Ref properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Windows;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    #region CLASS GCAIVIPInnerSection

    /// <summary>
    /// Serializable, so a section can be restored through the protected SerializationInfo
    /// constructor, and that constructor does not run Init.
    /// </summary>
    [Serializable]
    public class GCAIVIPInnerSection : FeatureSection
    {
        /// <summary>
        /// Gives the base class's diff flag for the whole section, while each field below has its
        /// own _HasDiffs wrapper.
        /// </summary>
        public bool HasDiffs{ get { return base._HasDiffs; } }

        #region DISPLAYED FIELDS
        /// <summary>
        /// Init stores an AcpSparseLOVField here, so that type must be assignable to the declared
        /// AcpListField. Value is an int and UIValue a string.
        /// </summary>
        AcpListField gCAIVipInputBCO_42620;
        public int GCAIVipInputBCO_42620Value
        {
            get { return gCAIVipInputBCO_42620.Value;}
            set { gCAIVipInputBCO_42620.Value = value;}
        }
        public string GCAIVipInputBCO_42620_UIValue
        {
            get { return gCAIVipInputBCO_42620.UIValue;}
            set { gCAIVipInputBCO_42620.UIValue = value;}
        }
        /// <summary>
        /// Returns the field object itself for callers that need more than the wrapper properties.
        /// </summary>
        public AcpListField GCAIVipInputBCO_42620 { get{ return gCAIVipInputBCO_42620;} }
        public bool GCAIVipInputBCO_42620_Applicable
        {
            get { return gCAIVipInputBCO_42620.Applicable;}
            set { gCAIVipInputBCO_42620.Applicable = value;}
        }
        public bool GCAIVipInputBCO_42620_Valid
        {
            get { return gCAIVipInputBCO_42620.Valid;}
            set { gCAIVipInputBCO_42620.Valid = value;}
        }
        public bool GCAIVipInputBCO_42620_Visible
        {
            get { return gCAIVipInputBCO_42620.Visible;}
            set { gCAIVipInputBCO_42620.Visible = value;}
        }
        public bool GCAIVipInputBCO_42620_Editable
        {
            get { return gCAIVipInputBCO_42620.Editable;}
            set { gCAIVipInputBCO_42620.Editable = value;}
        }
        /// <summary>
        /// Internal and get-only, because the label is the resource passed to the field's
        /// constructor in Init.
        /// </summary>
        internal string GCAIVipInputBCO_42620_UILabel
        {
            get { return gCAIVipInputBCO_42620.UIName;}
        }
        /// <summary>
        /// The static and dynamic hidden flags are kept apart on the field, and both are separate
        /// from Visible. The field class decides how they combine.
        /// </summary>
        internal bool GCAIVipInputBCO_42620_HiddenStatic
        {
            get { return gCAIVipInputBCO_42620.HiddenStatic;}
            set { gCAIVipInputBCO_42620.HiddenStatic = value;}
        }
        internal bool GCAIVipInputBCO_42620_HiddenDynamic
        {
            get { return gCAIVipInputBCO_42620.HiddenDynamic;}
            set { gCAIVipInputBCO_42620.HiddenDynamic = value;}
        }
        public bool GCAIVipInputBCO_42620_HasDiffs{ get { return gCAIVipInputBCO_42620._HasDiffs; } }

        /// <summary>
        /// Built in Init as an AcpKeyField with a final argument of 14, hidden in the
        /// differentiated view.
        /// </summary>
        AcpKeyField radioGCAIVIPKey_42621;
        public string RadioGCAIVIPKey_42621Value
        {
            get { return radioGCAIVIPKey_42621.Value;}
            // An empty or whitespace-only value is ignored and the stored key keeps its old value.
            // Trim is called before the check, so the setter expects a non-null string.
            set
            {
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    radioGCAIVIPKey_42621.Value = value;
                }
            }
        }
        /// <summary>
        /// Unlike RadioGCAIVIPKey_42621Value, this setter writes straight to Value with no blank
        /// check, so a blank string set through this property is stored.
        /// </summary>
        public string RadioGCAIVIPKey_42621_UIValue
        {
            get { return radioGCAIVIPKey_42621.Value;}
            set { radioGCAIVIPKey_42621.Value = value;}
        }
        public AcpKeyField RadioGCAIVIPKey_42621 { get{ return radioGCAIVIPKey_42621;} }
        public bool RadioGCAIVIPKey_42621_Applicable
        {
            get { return radioGCAIVIPKey_42621.Applicable;}
            set { radioGCAIVIPKey_42621.Applicable = value;}
        }
        public bool RadioGCAIVIPKey_42621_Valid
        {
            get { return radioGCAIVIPKey_42621.Valid;}
            set { radioGCAIVIPKey_42621.Valid = value;}
        }
        public bool RadioGCAIVIPKey_42621_Visible
        {
            get { return radioGCAIVIPKey_42621.Visible;}
            set { radioGCAIVIPKey_42621.Visible = value;}
        }
        public bool RadioGCAIVIPKey_42621_Editable
        {
            get { return radioGCAIVIPKey_42621.Editable;}
            set { radioGCAIVIPKey_42621.Editable = value;}
        }
        internal string RadioGCAIVIPKey_42621_UILabel
        {
            get { return radioGCAIVIPKey_42621.UIName;}
        }
        internal bool RadioGCAIVIPKey_42621_HiddenStatic
        {
            get { return radioGCAIVIPKey_42621.HiddenStatic;}
            set { radioGCAIVIPKey_42621.HiddenStatic = value;}
        }
        internal bool RadioGCAIVIPKey_42621_HiddenDynamic
        {
            get { return radioGCAIVIPKey_42621.HiddenDynamic;}
            set { radioGCAIVIPKey_42621.HiddenDynamic = value;}
        }
        public bool RadioGCAIVIPKey_42621_HasDiffs{ get { return radioGCAIVIPKey_42621._HasDiffs; } }

        /// <summary>
        /// Init stores an AcpStringField here, and SetConstraints gives it the always-non-editable
        /// rule. Its value can still be assigned through the properties below.
        /// </summary>
        AcpField<string> radioGCAIVipName_42622;
        public string RadioGCAIVipName_42622Value
        {
            get { return radioGCAIVipName_42622.Value;}
            set { radioGCAIVipName_42622.Value = value;}
        }
        public AcpField<string> RadioGCAIVipName_42622 { get{ return radioGCAIVipName_42622;} }
        /// <summary>
        /// UIValue and Value both read and write the same string, because this field has no
        /// separate display conversion.
        /// </summary>
        public string RadioGCAIVipName_42622_UIValue
        {
            get { return radioGCAIVipName_42622.Value;}
            set { radioGCAIVipName_42622.Value = value;}
        }
        public bool RadioGCAIVipName_42622_Applicable
        {
            get { return radioGCAIVipName_42622.Applicable;}
            set { radioGCAIVipName_42622.Applicable = value;}
        }
        public bool RadioGCAIVipName_42622_Valid
        {
            get { return radioGCAIVipName_42622.Valid;}
            set { radioGCAIVipName_42622.Valid = value;}
        }
        public bool RadioGCAIVipName_42622_Visible
        {
            get { return radioGCAIVipName_42622.Visible;}
            set { radioGCAIVipName_42622.Visible = value;}
        }
        public bool RadioGCAIVipName_42622_Editable
        {
            get { return radioGCAIVipName_42622.Editable;}
            set { radioGCAIVipName_42622.Editable = value;}
        }
        internal string RadioGCAIVipName_42622_UILabel
        {
            get { return radioGCAIVipName_42622.UIName;}
        }
        internal bool RadioGCAIVipName_42622_HiddenStatic
        {
            get { return radioGCAIVipName_42622.HiddenStatic;}
            set { radioGCAIVipName_42622.HiddenStatic = value;}
        }
        internal bool RadioGCAIVipName_42622_HiddenDynamic
        {
            get { return radioGCAIVipName_42622.HiddenDynamic;}
            set { radioGCAIVipName_42622.HiddenDynamic = value;}
        }
        public bool RadioGCAIVipName_42622_HasDiffs{ get { return radioGCAIVipName_42622._HasDiffs; } }

        /// <summary>
        /// Built like the BCO field but with its own tables, and it is the only field with a
        /// transfer order other than -1. SetConstraints gives it applicability and index-validity
        /// rules, and SetupDependencies registers it as a dependent of fields in other features.
        /// </summary>
        AcpListField gCAIVipInputFeature_42623;
        public int GCAIVipInputFeature_42623Value
        {
            get { return gCAIVipInputFeature_42623.Value;}
            set { gCAIVipInputFeature_42623.Value = value;}
        }
        public string GCAIVipInputFeature_42623_UIValue
        {
            get { return gCAIVipInputFeature_42623.UIValue;}
            set { gCAIVipInputFeature_42623.UIValue = value;}
        }
        public AcpListField GCAIVipInputFeature_42623 { get{ return gCAIVipInputFeature_42623;} }
        public bool GCAIVipInputFeature_42623_Applicable
        {
            get { return gCAIVipInputFeature_42623.Applicable;}
            set { gCAIVipInputFeature_42623.Applicable = value;}
        }
        public bool GCAIVipInputFeature_42623_Valid
        {
            get { return gCAIVipInputFeature_42623.Valid;}
            set { gCAIVipInputFeature_42623.Valid = value;}
        }
        public bool GCAIVipInputFeature_42623_Visible
        {
            get { return gCAIVipInputFeature_42623.Visible;}
            set { gCAIVipInputFeature_42623.Visible = value;}
        }
        public bool GCAIVipInputFeature_42623_Editable
        {
            get { return gCAIVipInputFeature_42623.Editable;}
            set { gCAIVipInputFeature_42623.Editable = value;}
        }
        internal string GCAIVipInputFeature_42623_UILabel
        {
            get { return gCAIVipInputFeature_42623.UIName;}
        }
        internal bool GCAIVipInputFeature_42623_HiddenStatic
        {
            get { return gCAIVipInputFeature_42623.HiddenStatic;}
            set { gCAIVipInputFeature_42623.HiddenStatic = value;}
        }
        internal bool GCAIVipInputFeature_42623_HiddenDynamic
        {
            get { return gCAIVipInputFeature_42623.HiddenDynamic;}
            set { gCAIVipInputFeature_42623.HiddenDynamic = value;}
        }
        public bool GCAIVipInputFeature_42623_HasDiffs{ get { return gCAIVipInputFeature_42623._HasDiffs; } }

        /// <summary>
        /// Init builds this as a range field with bounds 0 and 124, a convert factor of 50, and a
        /// custom value of 255 that is shown with the radio-wide resource text.
        /// </summary>
        AcpSimpleRangeField radioVIPGeneralShortPressTime;
        public int RadioVIPGeneralShortPressTimeValue
        {
            get { return radioVIPGeneralShortPressTime.Value;}
            set { radioVIPGeneralShortPressTime.Value = value;}
        }
        public string RadioVIPGeneralShortPressTime_UIValue
        {
            get { return radioVIPGeneralShortPressTime.UIValue;}
            set { radioVIPGeneralShortPressTime.UIValue = value;}
        }
        public AcpSimpleRangeField RadioVIPGeneralShortPressTime { get{ return radioVIPGeneralShortPressTime;} }
        /// <summary>
        /// Internal wrappers over the field's Min, Max and StepSize. The long press field has no
        /// such wrappers.
        /// </summary>
        internal int RadioVIPGeneralShortPressTimeMin
        {
            get { return radioVIPGeneralShortPressTime.Min;}
            set { radioVIPGeneralShortPressTime.Min = value;}
        }
        internal int RadioVIPGeneralShortPressTimeMax
        {
            get { return radioVIPGeneralShortPressTime.Max;}
            set { radioVIPGeneralShortPressTime.Max = value;}
        }
        internal int RadioVIPGeneralShortPressTimeStep
        {
            get { return radioVIPGeneralShortPressTime.StepSize;}
            set { radioVIPGeneralShortPressTime.StepSize = value;}
        }
        public bool RadioVIPGeneralShortPressTime_Applicable
        {
            get { return radioVIPGeneralShortPressTime.Applicable;}
            set { radioVIPGeneralShortPressTime.Applicable = value;}
        }
        public bool RadioVIPGeneralShortPressTime_Valid
        {
            get { return radioVIPGeneralShortPressTime.Valid;}
            set { radioVIPGeneralShortPressTime.Valid = value;}
        }
        public bool RadioVIPGeneralShortPressTime_Visible
        {
            get { return radioVIPGeneralShortPressTime.Visible;}
            set { radioVIPGeneralShortPressTime.Visible = value;}
        }
        public bool RadioVIPGeneralShortPressTime_Editable
        {
            get { return radioVIPGeneralShortPressTime.Editable;}
            set { radioVIPGeneralShortPressTime.Editable = value;}
        }
        internal string RadioVIPGeneralShortPressTime_UILabel
        {
            get { return radioVIPGeneralShortPressTime.UIName;}
        }
        internal bool RadioVIPGeneralShortPressTime_HiddenStatic
        {
            get { return radioVIPGeneralShortPressTime.HiddenStatic;}
            set { radioVIPGeneralShortPressTime.HiddenStatic = value;}
        }
        internal bool RadioVIPGeneralShortPressTime_HiddenDynamic
        {
            get { return radioVIPGeneralShortPressTime.HiddenDynamic;}
            set { radioVIPGeneralShortPressTime.HiddenDynamic = value;}
        }
        public bool RadioVIPGeneralShortPressTime_HasDiffs{ get { return radioVIPGeneralShortPressTime._HasDiffs; } }

        /// <summary>
        /// Declared as AcpCustomRangeField, but Init assigns an AcpSimpleRangeField with bounds 0
        /// and 25, a convert factor of 250, and the same custom value 255.
        /// </summary>
        AcpCustomRangeField radioVIPGeneralLongPressTime;
        public int RadioVIPGeneralLongPressTimeValue
        {
            get { return radioVIPGeneralLongPressTime.Value;}
            set { radioVIPGeneralLongPressTime.Value = value;}
        }
        public string RadioVIPGeneralLongPressTime_UIValue
        {
            get { return radioVIPGeneralLongPressTime.UIValue;}
            set { radioVIPGeneralLongPressTime.UIValue = value;}
        }
        public AcpCustomRangeField RadioVIPGeneralLongPressTime { get{ return radioVIPGeneralLongPressTime;} }
        public bool RadioVIPGeneralLongPressTime_Applicable
        {
            get { return radioVIPGeneralLongPressTime.Applicable;}
            set { radioVIPGeneralLongPressTime.Applicable = value;}
        }
        public bool RadioVIPGeneralLongPressTime_Valid
        {
            get { return radioVIPGeneralLongPressTime.Valid;}
            set { radioVIPGeneralLongPressTime.Valid = value;}
        }
        public bool RadioVIPGeneralLongPressTime_Visible
        {
            get { return radioVIPGeneralLongPressTime.Visible;}
            set { radioVIPGeneralLongPressTime.Visible = value;}
        }
        public bool RadioVIPGeneralLongPressTime_Editable
        {
            get { return radioVIPGeneralLongPressTime.Editable;}
            set { radioVIPGeneralLongPressTime.Editable = value;}
        }
        internal string RadioVIPGeneralLongPressTime_UILabel
        {
            get { return radioVIPGeneralLongPressTime.UIName;}
        }
        internal bool RadioVIPGeneralLongPressTime_HiddenStatic
        {
            get { return radioVIPGeneralLongPressTime.HiddenStatic;}
            set { radioVIPGeneralLongPressTime.HiddenStatic = value;}
        }
        internal bool RadioVIPGeneralLongPressTime_HiddenDynamic
        {
            get { return radioVIPGeneralLongPressTime.HiddenDynamic;}
            set { radioVIPGeneralLongPressTime.HiddenDynamic = value;}
        }
        public bool RadioVIPGeneralLongPressTime_HasDiffs{ get { return radioVIPGeneralLongPressTime._HasDiffs; } }

        #endregion

        #region REF FIELDS

        /// <summary>
        /// Looks up feature 2045 through FeatureManager on every access and casts the first
        /// element. The as cast gives null if that element is of another type. Indexing with [0]
        /// needs the lookup to return at least one element.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            }
        }

        #endregion
        /// <summary>
        /// Same pattern as RefRadioWide, using feature 2033. SetupDependencies reads this property
        /// twice, so the lookup runs twice.
        /// </summary>
        public RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            get
            {
                return FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
            }
        }

        /// <summary>
        /// Same pattern, using feature 4142, and it is needed by SetupDependencies for the repeater
        /// hardware enable field.
        /// </summary>
        public DVRSWide.DVRSWide RefDVRSWide
        {
            get
            {
                return FeatureManager.GetFeature(4142)[0] as DVRSWide.DVRSWide;
            }
        }



        /// <summary>
        /// Resolves a feature through the parent recordset's container document rather than
        /// FeatureManager. It returns null when the parent recordset or its document is missing,
        /// instead of throwing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset GetFeature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                GetFeature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return GetFeature;
        }

        /// <summary>
        /// Calls the virtual Init, so every field object exists as soon as the section is built.
        /// SetConstraints and SetupDependencies dereference these fields without null checks.
        /// </summary>
        public GCAIVIPInnerSection(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// The deserialization path leaves all work to the base constructor. Init is not called, so
        /// no field objects are created here.
        /// </summary>
        protected GCAIVIPInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Creates every field afresh, replacing any field objects already held, and applies all
        /// per-field settings before the section's own metadata is set.
        /// </summary>
        [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated code" )]
        public override void Init()
        {
            #region CLASS DATA MEMBERS INIT
            // The sparse converter is built from this field's index and id tables in LOVs, and the
            // display strings come from a third LOVs table. The first argument is 224.
            gCAIVipInputBCO_42620 = new AcpSparseLOVField(
                224,
                new ConstraintHelper.SparseConverter(LOVs.indexGCAIVipInputBCO_42620LovStrs, LOVs.idGCAIVipInputBCO_42620LovStrs),
                this,
                "GCAIVipInputBCO_42620",
                AcgResources.ID_INPUTBCO,
                LOVs.GCAIVipInputBCO_42620LovStrs);
            // Hidden in the differentiated view with DataTransferOrder -1. The key and both
            // press-time fields share both settings, and the name field shares only the order.
            gCAIVipInputBCO_42620.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
            gCAIVipInputBCO_42620.DataTransferOrder = -1;

            radioGCAIVIPKey_42621 = new AcpKeyField(
                this,
                "RadioGCAIVIPKey_42621",
                AcgResources.ID_KEY,
                14);
            // Same view and transfer settings as the BCO field.
            radioGCAIVIPKey_42621.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
            radioGCAIVIPKey_42621.DataTransferOrder = -1;

            // A string field built with "1:" as its first argument and 100 as its last.
            radioGCAIVipName_42622 = new AcpStringField(
                "1:",
                this,
                "RadioGCAIVipName_42622",
                AcgResources.ID_NAME,
                100);
            // The name and the input feature are the only fields visible in every differentiated
            // view.
            radioGCAIVipName_42622.DifferentiatedUserView = DifferentiatedUserViewType.All;
            radioGCAIVipName_42622.DataTransferOrder = -1;

            // Built the same way as the BCO field, but with 38 as the first argument and an extra
            // true argument before the display strings.
            gCAIVipInputFeature_42623 = new AcpSparseLOVField(
                38,
                new ConstraintHelper.SparseConverter(LOVs.indexGCAIVipInputFeature_42623LovStrs, LOVs.idGCAIVipInputFeature_42623LovStrs),
                this,
                "GCAIVipInputFeature_42623",
                AcgResources.ID_INPUTFEATURE,
                true,
                LOVs.GCAIVipInputFeature_42623LovStrs);
            gCAIVipInputFeature_42623.DifferentiatedUserView = DifferentiatedUserViewType.All;
            // The only field-level transfer order that is not -1. The section itself uses 2.
            gCAIVipInputFeature_42623.DataTransferOrder = 50;
            // Set here and again in SetConstraints, so the flag is true whichever of the two runs
            // last.
            gCAIVipInputFeature_42623.ValidateAcrossRecset = true;

            radioVIPGeneralShortPressTime = new AcpSimpleRangeField(
                255,
                this,
                "RadioVIPGeneralShortPressTime",
                AcgResources.ID_SHORTPRESSTIME,
                0, 124,
                null, //description
                null, //displayMask
                0, //decimalPlaces
                50); //convertFactor
            // The value 255 lies outside the 0 to 124 range and is added as a named custom value.
            // It is also the first constructor argument.
            radioVIPGeneralShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            // Turns off the hex display of the value for this field.
            radioVIPGeneralShortPressTime.ShowHexValue = false;
            radioVIPGeneralShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
            radioVIPGeneralShortPressTime.DataTransferOrder = -1;
            // Marks this field for validation across the recordset, as is done for the long press
            // and input feature fields.
            radioVIPGeneralShortPressTime.ValidateAcrossRecset = true;

            radioVIPGeneralLongPressTime = new AcpSimpleRangeField(
                255,
                this,
                "RadioVIPGeneralLongPressTime",
                AcgResources.ID_LONGPRESSTIME,
                0, 25,
                null, //description
                null, //displayMask
                0, //decimalPlaces
                250); //convertFactor
            // Same custom value and display text as the short press field, with the 0 to 25 range
            // given above.
            radioVIPGeneralLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            radioVIPGeneralLongPressTime.ShowHexValue = false;
            radioVIPGeneralLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
            radioVIPGeneralLongPressTime.DataTransferOrder = -1;
            radioVIPGeneralLongPressTime.ValidateAcrossRecset = true;

            #endregion
            // The section's identity is set after all fields, using the same four values as the
            // List overload, so both Init paths end with the same metadata.
            FeatureSectionName = "GCAI VIP Table";
            Id = 10798;
            UIName = AcgResources.ID_GCAIVIPTABLE;
            DataTransferOrder = 2;
        }

        [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated code" )]
        [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated code" )]
        public override void Init(List<string> producerFields)
        {
            // Outside a drop operation, or when producerFields is null, no field is rebuilt and
            // only the metadata below is set. Inside one, only the named fields are re-created,
            // each exactly as in Init, and the others keep their current objects.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
    #region CLASS DATA MEMBERS INIT DROP OPERATION
                // List.Contains uses exact string equality, so each name must match the name
                // string that the field's constructor receives.
                if (producerFields.Contains("GCAIVipInputBCO_42620"))
                {
                    gCAIVipInputBCO_42620 = new AcpSparseLOVField(
                        224,
                        new ConstraintHelper.SparseConverter(LOVs.indexGCAIVipInputBCO_42620LovStrs, LOVs.idGCAIVipInputBCO_42620LovStrs),
                        this,
                        "GCAIVipInputBCO_42620",
                        AcgResources.ID_INPUTBCO,
                        LOVs.GCAIVipInputBCO_42620LovStrs);
                    gCAIVipInputBCO_42620.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
                    gCAIVipInputBCO_42620.DataTransferOrder = -1;
                }
                // Same key construction as in Init, with the same length argument 14.
                if (producerFields.Contains("RadioGCAIVIPKey_42621"))
                {
                    radioGCAIVIPKey_42621 = new AcpKeyField(
                        this,
                        "RadioGCAIVIPKey_42621",
                        AcgResources.ID_KEY,
                        14);
                    radioGCAIVIPKey_42621.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
                    radioGCAIVIPKey_42621.DataTransferOrder = -1;
                }
                // Same string field construction as in Init.
                if (producerFields.Contains("RadioGCAIVipName_42622"))
                {
                    radioGCAIVipName_42622 = new AcpStringField(
                        "1:",
                        this,
                        "RadioGCAIVipName_42622",
                        AcgResources.ID_NAME,
                        100);
                    radioGCAIVipName_42622.DifferentiatedUserView = DifferentiatedUserViewType.All;
                    radioGCAIVipName_42622.DataTransferOrder = -1;
                }
                // Same construction as in Init, including the cross-recordset flag. SetConstraints
                // sets that flag again.
                if (producerFields.Contains("GCAIVipInputFeature_42623"))
                {
                    gCAIVipInputFeature_42623 = new AcpSparseLOVField(
                        38,
                        new ConstraintHelper.SparseConverter(LOVs.indexGCAIVipInputFeature_42623LovStrs, LOVs.idGCAIVipInputFeature_42623LovStrs),
                        this,
                        "GCAIVipInputFeature_42623",
                        AcgResources.ID_INPUTFEATURE,
                        true,
                        LOVs.GCAIVipInputFeature_42623LovStrs);
                    gCAIVipInputFeature_42623.DifferentiatedUserView = DifferentiatedUserViewType.All;
                    gCAIVipInputFeature_42623.DataTransferOrder = 50;
                    gCAIVipInputFeature_42623.ValidateAcrossRecset = true;
                }
                // Rebuilt with the same range, convert factor and custom value 255 as in Init.
                if (producerFields.Contains("RadioVIPGeneralShortPressTime"))
                {
                    radioVIPGeneralShortPressTime = new AcpSimpleRangeField(
                        255,
                        this,
                        "RadioVIPGeneralShortPressTime",
                        AcgResources.ID_SHORTPRESSTIME,
                        0, 124,
                        null, //description
                        null, //displayMask
                        0, //decimalPlaces
                        50); //convertFactor
                    radioVIPGeneralShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    radioVIPGeneralShortPressTime.ShowHexValue = false;
                    radioVIPGeneralShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
                    radioVIPGeneralShortPressTime.DataTransferOrder = -1;
                    radioVIPGeneralShortPressTime.ValidateAcrossRecset = true;
                }
                // Rebuilt with the same 0 to 25 range and convert factor 250 as in Init.
                if (producerFields.Contains("RadioVIPGeneralLongPressTime"))
                {
                    radioVIPGeneralLongPressTime = new AcpSimpleRangeField(
                        255,
                        this,
                        "RadioVIPGeneralLongPressTime",
                        AcgResources.ID_LONGPRESSTIME,
                        0, 25,
                        null, //description
                        null, //displayMask
                        0, //decimalPlaces
                        250); //convertFactor
                    radioVIPGeneralLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    radioVIPGeneralLongPressTime.ShowHexValue = false;
                    radioVIPGeneralLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
                    radioVIPGeneralLongPressTime.DataTransferOrder = -1;
                    radioVIPGeneralLongPressTime.ValidateAcrossRecset = true;
                }
    #endregion
            }

            // Always runs, even when no field was rebuilt, so the section's metadata is reset on
            // every call.
            FeatureSectionName = "GCAI VIP Table";
            Id = 10798;
            UIName = AcgResources.ID_GCAIVIPTABLE;
            DataTransferOrder = 2;
        }
        /// <summary>
        /// Both reference hooks do nothing, because this section reaches other features only
        /// through the Ref properties, which look them up on every access.
        /// </summary>
        [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated code" )]
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Needs Init to have run, because it dereferences the name and input feature fields
        /// directly.
        /// </summary>
        [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated code" )]
        public override void SetConstraints()
        {
            // The name field gets the always-non-editable rule, which matches its read-only role
            // in the table.
            radioGCAIVipName_42622.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            gCAIVipInputFeature_42623.ValidateAcrossRecset = true;
            // Applicability and index validity of the input feature come from rules in
            // RadioVIPsConstraints rather than fixed flags.
            gCAIVipInputFeature_42623.IsApplicable = RadioVIPsConstraints.conGCAIVipInputSelectIsApplicable;
            gCAIVipInputFeature_42623.IsIndexValid = RadioVIPsConstraints.ConGCAIVIPInputFeatureSelectValid;
        }

        /// <summary>
        /// The three Ref properties must resolve to non-null features before this runs, or the
        /// member access throws NullReferenceException. Each line runs its lookup again.
        /// </summary>
        [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated code" )]
        public override void SetupDependencies()
        {
            // The input feature field is the dependent object in all four calls. It is registered
            // against fields in the radio-wide, ergonomics-wide and repeater features.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(gCAIVipInputFeature_42623);
            // The ergonomics feature appears twice here, once for the consolette enable field and
            // once, below, for the logical switch field.
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedConsoletteEnable_A37231.AddDependentObject(gCAIVipInputFeature_42623);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(gCAIVipInputFeature_42623);
            // This is the last of the four registrations, and this section adds no dependencies
            // for its other fields.
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedLogicalSwitch2_A7756.AddDependentObject(gCAIVipInputFeature_42623);
        }
    }
    #endregion
}

/*
 * Holds the fields of one trunking call list entry: a system alias selector, two read-only pointer
 * fields that show a home system ID and a WACN ID, a unit ID, a combined call ID key, two
 * customized range fields and a hot-list flag. The constructor runs Init and then points both
 * pointer fields at the customized range fields. PopulateReferences later re-points them from the
 * alias value: the referenced trunking system's general fields, the customized fields for 65535,
 * or nothing for 0. SetConstraints and SetupDependencies attach validity, visibility and hot-list
 * dependency rules, ResolveReferenceAfterUnpack derives the alias default from what the pointer
 * fields hold, and UnassignedConverter turns unit IDs into text and back.
 */
namespace SpecialFeatures.Ucl.Contact
{
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Windows.Data;

    /// <summary>
    /// Astro 25 Trunking IDs
    /// </summary>
    [Serializable()]
    public sealed class TrunkingCallListCallListSection : FeatureSection
    {
        /// <summary>
        /// Alias selector whose integer Value picks where the home system and WACN IDs come from.
        /// Init labels 0 as unassigned and 65535 as customized. ResolveReferenceAfterUnpack uses
        /// other values as the 1-based position of a trunking system in feature 2064.
        /// </summary>
        private AcpRecRefField uclAstro25Trk_SystemAlias_A00010;
        /// <summary>
        /// Gets UclAstro25Trk_SystemAlias_A00010 Value
        /// </summary>
        public Int32 UclAstro25Trk_SystemAlias_A00010Value
        {
            // Reads the selector's raw integer, which PopulateReferences compares against 65535
            // and 0 to choose the pointer targets.
            get { return this.uclAstro25Trk_SystemAlias_A00010.Value; }
            // Writing the value does not re-point the pointer fields by itself. They follow the
            // new alias only when PopulateReferences runs again.
            set { this.uclAstro25Trk_SystemAlias_A00010.Value = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_SystemAlias_A00010 Object
        /// </summary>
        public AcpRecRefField UclAstro25Trk_SystemAlias_A00010Object
        {
            // The setter replaces the whole field object. PopulateReferences, SetConstraints and
            // SetupDependencies all act on whichever instance is stored here when they run.
            get { return this.uclAstro25Trk_SystemAlias_A00010; }
            set { this.uclAstro25Trk_SystemAlias_A00010 = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_SystemAlias_A00010 UIValue
        /// </summary>
        public string UclAstro25Trk_SystemAlias_A00010_UIValue
        {
            get { return this.uclAstro25Trk_SystemAlias_A00010.UIValue; }
            set { this.uclAstro25Trk_SystemAlias_A00010.UIValue = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_SystemAlias_A00010 Applicable
        /// </summary>
        public bool UclAstro25Trk_SystemAlias_A00010_Applicable
        {
            get { return this.uclAstro25Trk_SystemAlias_A00010.Applicable; }
            set { this.uclAstro25Trk_SystemAlias_A00010.Applicable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_SystemAlias_A00010 Editable
        /// </summary>
        public bool UclAstro25Trk_SystemAlias_A00010_Editable
        {
            get { return this.uclAstro25Trk_SystemAlias_A00010.Editable; }
            set { this.uclAstro25Trk_SystemAlias_A00010.Editable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_SystemAlias_A00010 Visible
        /// </summary>
        public bool UclAstro25Trk_SystemAlias_A00010_Visible
        {
            get { return this.uclAstro25Trk_SystemAlias_A00010.Visible; }
            set { this.uclAstro25Trk_SystemAlias_A00010.Visible = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_SystemAlias_A00010 Valid
        /// </summary>
        public bool UclAstro25Trk_SystemAlias_A00010_Valid
        {
            get { return this.uclAstro25Trk_SystemAlias_A00010.Valid; }
            set { this.uclAstro25Trk_SystemAlias_A00010.Valid = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_SystemAlias_A00010 HasDiffs
        /// </summary>
        public bool UclAstro25Trk_SystemAlias_A00010_HasDiffs
        {
            // Read-only: the difference flag comes from the field itself and cannot be set through
            // the section.
            get { return this.uclAstro25Trk_SystemAlias_A00010._HasDiffs; }
        }

        /// <summary>
        /// Pointer field for the home system ID. Its Value has no public setter here. The section
        /// only changes which field it points to, through PointedField, in the constructor and in
        /// PopulateReferences.
        /// </summary>
        private AcpPointerField<Int32> uclAstro25Trk_HomeSystemID_A00012;
        /// <summary>
        /// Gets UclAstro25Trk_HomeSystemID_A00012 Value
        /// </summary>
        public Int32 UclAstro25Trk_HomeSystemID_A00012Value
        {
            // The value shown depends on the current PointedField target, so it changes when
            // PopulateReferences re-points the field, not through this property.
            get { return this.uclAstro25Trk_HomeSystemID_A00012.Value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_HomeSystemID_A00012 Object
        /// </summary>
        public AcpPointerField<Int32> UclAstro25Trk_HomeSystemID_A00012Object
        {
            // Getter only: callers re-point the field through this object, as PopulateReferences
            // does, rather than by swapping the field instance.
            get { return this.uclAstro25Trk_HomeSystemID_A00012; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_HomeSystemID_A00012 UIValue
        /// </summary>
        public string UclAstro25Trk_HomeSystemID_A00012_UIValue
        {
            get { return this.uclAstro25Trk_HomeSystemID_A00012.UIValue; }
            set { this.uclAstro25Trk_HomeSystemID_A00012.UIValue = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_HomeSystemID_A00012 Applicable
        /// </summary>
        public bool UclAstro25Trk_HomeSystemID_A00012_Applicable
        {
            get { return this.uclAstro25Trk_HomeSystemID_A00012.Applicable; }
            set { this.uclAstro25Trk_HomeSystemID_A00012.Applicable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_HomeSystemID_A00012 Editable
        /// </summary>
        public bool UclAstro25Trk_HomeSystemID_A00012_Editable
        {
            get { return this.uclAstro25Trk_HomeSystemID_A00012.Editable; }
            set { this.uclAstro25Trk_HomeSystemID_A00012.Editable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_HomeSystemID_A00012 Visible
        /// </summary>
        public bool UclAstro25Trk_HomeSystemID_A00012_Visible
        {
            get { return this.uclAstro25Trk_HomeSystemID_A00012.Visible; }
            set { this.uclAstro25Trk_HomeSystemID_A00012.Visible = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_HomeSystemID_A00012 Valid
        /// </summary>
        public bool UclAstro25Trk_HomeSystemID_A00012_Valid
        {
            get { return this.uclAstro25Trk_HomeSystemID_A00012.Valid; }
            set { this.uclAstro25Trk_HomeSystemID_A00012.Valid = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_HomeSystemID_A00012 HasDiffs
        /// </summary>
        public bool UclAstro25Trk_HomeSystemID_A00012_HasDiffs
        {
            get { return this.uclAstro25Trk_HomeSystemID_A00012._HasDiffs; }
        }

        /// <summary>
        /// Pointer field for the WACN ID, built the same way as the home system ID pointer.
        /// SetConstraints makes it always non-editable and gives it the validity rule
        /// conSetTrkSystemIDs.
        /// </summary>
        private AcpPointerField<Int32> uclAstro25Trk_WACNID_A00011;
        /// <summary>
        /// Gets UclAstro25Trk_WACNID_A00011 Value
        /// </summary>
        public Int32 UclAstro25Trk_WACNID_A00011Value
        {
            get { return this.uclAstro25Trk_WACNID_A00011.Value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_WACNID_A00011 Object
        /// </summary>
        public AcpPointerField<Int32> UclAstro25Trk_WACNID_A00011Object
        {
            get { return this.uclAstro25Trk_WACNID_A00011; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_WACNID_A00011 UIValue
        /// </summary>
        public string UclAstro25Trk_WACNID_A00011_UIValue
        {
            get { return this.uclAstro25Trk_WACNID_A00011.UIValue; }
            set { this.uclAstro25Trk_WACNID_A00011.UIValue = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_WACNID_A00011 Applicable
        /// </summary>
        public bool UclAstro25Trk_WACNID_A00011_Applicable
        {
            get { return this.uclAstro25Trk_WACNID_A00011.Applicable; }
            set { this.uclAstro25Trk_WACNID_A00011.Applicable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_WACNID_A00011 Editable
        /// </summary>
        public bool UclAstro25Trk_WACNID_A00011_Editable
        {
            get { return this.uclAstro25Trk_WACNID_A00011.Editable; }
            set { this.uclAstro25Trk_WACNID_A00011.Editable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_WACNID_A00011 Visible
        /// </summary>
        public bool UclAstro25Trk_WACNID_A00011_Visible
        {
            get { return this.uclAstro25Trk_WACNID_A00011.Visible; }
            set { this.uclAstro25Trk_WACNID_A00011.Visible = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_WACNID_A00011 Valid
        /// </summary>
        public bool UclAstro25Trk_WACNID_A00011_Valid
        {
            get { return this.uclAstro25Trk_WACNID_A00011.Valid; }
            set { this.uclAstro25Trk_WACNID_A00011.Valid = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_WACNID_A00011 HasDiffs
        /// </summary>
        internal bool UclAstro25Trk_WACNID_A00011_HasDiffs
        {
            // Unlike the other fields' difference flags, this one is internal, so it is hidden
            // from callers outside the assembly.
            get { return this.uclAstro25Trk_WACNID_A00011._HasDiffs; }
        }

        /// <summary>
        /// Unit ID field. Init gives it the range 0 to 16777215 with step 1, shows 0 as the
        /// unassigned label, and converts text with UnassignedConverter.
        /// </summary>
        private AcpCustomRangeField uclAstro25Trk_IndividualID_A00013;
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 Value
        /// </summary>
        public Int32 UclAstro25Trk_IndividualID_A00013Value
        {
            get { return this.uclAstro25Trk_IndividualID_A00013.Value; }
            // Writes the integer directly. The 0 to 16777215 clamp in
            // UnassignedConverter.ConvertBack applies only to text coming back from the UI, not to
            // this setter.
            set { this.uclAstro25Trk_IndividualID_A00013.Value = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 Object
        /// </summary>
        public AcpCustomRangeField UclAstro25Trk_IndividualID_A00013Object
        {
            get { return this.uclAstro25Trk_IndividualID_A00013; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 UIValue
        /// </summary>
        public string UclAstro25Trk_IndividualID_A00013_UIValue
        {
            get { return this.uclAstro25Trk_IndividualID_A00013.UIValue; }
            set { this.uclAstro25Trk_IndividualID_A00013.UIValue = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 Applicable
        /// </summary>
        public bool UclAstro25Trk_IndividualID_A00013_Applicable
        {
            get { return this.uclAstro25Trk_IndividualID_A00013.Applicable; }
            set { this.uclAstro25Trk_IndividualID_A00013.Applicable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 Editable
        /// </summary>
        public bool UclAstro25Trk_IndividualID_A00013_Editable
        {
            get { return this.uclAstro25Trk_IndividualID_A00013.Editable; }
            set { this.uclAstro25Trk_IndividualID_A00013.Editable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 Visible
        /// </summary>
        public bool UclAstro25Trk_IndividualID_A00013_Visible
        {
            get { return this.uclAstro25Trk_IndividualID_A00013.Visible; }
            set { this.uclAstro25Trk_IndividualID_A00013.Visible = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 Valid
        /// </summary>
        public bool UclAstro25Trk_IndividualID_A00013_Valid
        {
            get { return this.uclAstro25Trk_IndividualID_A00013.Valid; }
            set { this.uclAstro25Trk_IndividualID_A00013.Valid = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 Hidden
        /// </summary>
        internal bool UclAstro25Trk_IndividualID_A00013_HiddenStatic
        {
            // Internal static-hidden flag. For this field, only the static variant is exposed; the
            // customized range fields expose both static and dynamic flags.
            get { return this.uclAstro25Trk_IndividualID_A00013.HiddenStatic; }
            set { this.uclAstro25Trk_IndividualID_A00013.HiddenStatic = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_IndividualID_A00013 HasDiffs
        /// </summary>
        public bool UclAstro25Trk_IndividualID_A00013_HasDiffs
        {
            get { return this.uclAstro25Trk_IndividualID_A00013._HasDiffs; }
        }

        /// <summary>
        /// Combined call ID key holding a string value. Its IsReferenced state is what
        /// IsHotListItem reports, and SetConstraints makes it always non-editable.
        /// </summary>
        private AcpKeyField uclAstro25Trk_CombinedID_A00014;
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 Value
        /// </summary>
        public string UclAstro25Trk_CombinedID_A00014Value
        {
            get { return this.uclAstro25Trk_CombinedID_A00014.Value; }
            // The key is still writable in code even though SetConstraints makes it non-editable
            // in the UI.
            set { this.uclAstro25Trk_CombinedID_A00014.Value = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 Object
        /// </summary>
        public AcpKeyField UclAstro25Trk_CombinedID_A00014Object
        {
            get { return this.uclAstro25Trk_CombinedID_A00014; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 UIName
        /// </summary>
        public string UclAstro25Trk_CombinedID_A00014_UILabel
        {
            // Exposes the field's UIName under a UILabel property name.
            get { return this.uclAstro25Trk_CombinedID_A00014.UIName; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 Applicable
        /// </summary>
        public bool UclAstro25Trk_CombinedID_A00014_Applicable
        {
            get { return this.uclAstro25Trk_CombinedID_A00014.Applicable; }
            set { this.uclAstro25Trk_CombinedID_A00014.Applicable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 Editable
        /// </summary>
        public bool UclAstro25Trk_CombinedID_A00014_Editable
        {
            get { return this.uclAstro25Trk_CombinedID_A00014.Editable; }
            set { this.uclAstro25Trk_CombinedID_A00014.Editable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 Visible
        /// </summary>
        public bool UclAstro25Trk_CombinedID_A00014_Visible
        {
            get { return this.uclAstro25Trk_CombinedID_A00014.Visible; }
            set { this.uclAstro25Trk_CombinedID_A00014.Visible = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 Hidden
        /// </summary>
        internal bool UclAstro25Trk_CombinedID_A00014_HiddenStatic
        {
            get { return this.uclAstro25Trk_CombinedID_A00014.HiddenStatic; }
            set { this.uclAstro25Trk_CombinedID_A00014.HiddenStatic = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 Valid
        /// </summary>
        public bool UclAstro25Trk_CombinedID_A00014_Valid
        {
            get { return this.uclAstro25Trk_CombinedID_A00014.Valid; }
            set { this.uclAstro25Trk_CombinedID_A00014.Valid = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CombinedID_A00014 HasDiffs
        /// </summary>
        public bool UclAstro25Trk_CombinedID_A00014_HasDiffs
        {
            get { return this.uclAstro25Trk_CombinedID_A00014._HasDiffs; }
        }

        /// <summary>
        /// Customized WACN ID, shown when the alias selects the customized entry. Init bounds it to
        /// 1 to 1048574 with step 1. The constructor makes it the WACN pointer field's default
        /// target.
        /// </summary>
        private AcpRangeField<Int32, Int32> uclAstro25Trk_CustomizedWACNID_A00015;
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 Value
        /// </summary>
        public Int32 UclAstro25Trk_CustomizedWACNID_A00015Value
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.Value; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.Value = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 Object
        /// </summary>
        public AcpRangeField<Int32, Int32> UclAstro25Trk_CustomizedWACNID_A00015Object
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 UIValue
        /// </summary>
        public Int32 UclAstro25Trk_CustomizedWACNID_A00015_UIValue
        {
            // For this range field the UI value is an Int32, not a string as on the other fields.
            // The hex text form is offered separately below.
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.UIValue; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.UIValue = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 HexUIValue
        /// </summary>
        public string UclAstro25Trk_CustomizedWACNID_A00015_HexUIValue
        {
            // Hex text form of the value, exposed because Init sets ShowHexValue on this field.
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.HexUIValue; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.HexUIValue = value; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedWACNID_A00015 Min
        /// </summary>
        internal Int32 UclAstro25Trk_CustomizedWACNID_A00015Min
        {
            // Min, Max and Step are internal, so only code in this assembly can change the bounds
            // that Init sets (1, 1048574 and 1).
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.Min; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.Min = value; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedWACNID_A00015 Max
        /// </summary>
        internal Int32 UclAstro25Trk_CustomizedWACNID_A00015Max
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.Max; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.Max = value; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedWACNID_A00015 Step
        /// </summary>
        internal Int32 UclAstro25Trk_CustomizedWACNID_A00015Step
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.StepSize; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.StepSize = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 Applicable
        /// </summary>
        public bool UclAstro25Trk_CustomizedWACNID_A00015_Applicable
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.Applicable; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.Applicable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 Valid
        /// </summary>
        public bool UclAstro25Trk_CustomizedWACNID_A00015_Valid
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.Valid; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.Valid = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 Visible
        /// </summary>
        public bool UclAstro25Trk_CustomizedWACNID_A00015_Visible
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.Visible; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.Visible = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 Editable
        /// </summary>
        public bool UclAstro25Trk_CustomizedWACNID_A00015_Editable
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.Editable; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.Editable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 UIName
        /// </summary>
        internal string UclAstro25Trk_CustomizedWACNID_A00015_UILabel
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.UIName; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedWACNID_A00015 Hidden
        /// </summary>
        internal bool UclAstro25Trk_CustomizedWACNID_A00015_HiddenStatic
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.HiddenStatic; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.HiddenStatic = value; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedWACNID_A00015 Hidden
        /// </summary>
        internal bool UclAstro25Trk_CustomizedWACNID_A00015_HiddenDynamic
        {
            // Dynamic counterpart of the static hidden flag above. Both are stored on the field
            // and set independently here.
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015.HiddenDynamic; }
            set { this.uclAstro25Trk_CustomizedWACNID_A00015.HiddenDynamic = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedWACNID_A00015 HasDiffs
        /// </summary>
        public bool UclAstro25Trk_CustomizedWACNID_A00015_HasDiffs
        {
            get { return this.uclAstro25Trk_CustomizedWACNID_A00015._HasDiffs; }
        }

        /// <summary>
        /// Customized home system ID, bounded by Init to 1 to 65535 with step 1. The constructor
        /// makes it the home system pointer field's default target.
        /// </summary>
        private AcpRangeField<Int32, Int32> uclAstro25Trk_CustomizedHomeSystemID_A00016;
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 Value
        /// </summary>
        public Int32 UclAstro25Trk_CustomizedHomeSystemID_A00016Value
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Value; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Value = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 Object
        /// </summary>
        public AcpRangeField<Int32, Int32> UclAstro25Trk_CustomizedHomeSystemID_A00016Object
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 UIValue
        /// </summary>
        public Int32 UclAstro25Trk_CustomizedHomeSystemID_A00016_UIValue
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.UIValue; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.UIValue = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 HexUIValue
        /// </summary>
        public string UclAstro25Trk_CustomizedHomeSystemID_A00016_HexUIValue
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.HexUIValue; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.HexUIValue = value; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedHomeSystemID_A00016 Min
        /// </summary>
        internal Int32 UclAstro25Trk_CustomizedHomeSystemID_A00016Min
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Min; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Min = value; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedHomeSystemID_A00016 Max
        /// </summary>
        internal Int32 UclAstro25Trk_CustomizedHomeSystemID_A00016Max
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Max; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Max = value; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedHomeSystemID_A00016 Step
        /// </summary>
        internal Int32 UclAstro25Trk_CustomizedHomeSystemID_A00016Step
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.StepSize; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.StepSize = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 Applicable
        /// </summary>
        public bool UclAstro25Trk_CustomizedHomeSystemID_A00016_Applicable
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Applicable; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Applicable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 Valid
        /// </summary>
        public bool UclAstro25Trk_CustomizedHomeSystemID_A00016_Valid
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Valid; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Valid = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 Visible
        /// </summary>
        public bool UclAstro25Trk_CustomizedHomeSystemID_A00016_Visible
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Visible; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Visible = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 Editable
        /// </summary>
        public bool UclAstro25Trk_CustomizedHomeSystemID_A00016_Editable
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Editable; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.Editable = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 UIName
        /// </summary>
        internal string UclAstro25Trk_CustomizedHomeSystemID_A00016_UILabel
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.UIName; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedHomeSystemID_A00016 Hidden
        /// </summary>
        internal bool UclAstro25Trk_CustomizedHomeSystemID_A00016_HiddenStatic
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.HiddenStatic; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.HiddenStatic = value; }
        }
        /// <summary>
        /// Gets or sets UclAstro25Trk_CustomizedHomeSystemID_A00016 Hidden
        /// </summary>
        internal bool UclAstro25Trk_CustomizedHomeSystemID_A00016_HiddenDynamic
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016.HiddenDynamic; }
            set { this.uclAstro25Trk_CustomizedHomeSystemID_A00016.HiddenDynamic = value; }
        }
        /// <summary>
        /// Gets UclAstro25Trk_CustomizedHomeSystemID_A00016 HasDiffs
        /// </summary>
        public bool UclAstro25Trk_CustomizedHomeSystemID_A00016_HasDiffs
        {
            get { return this.uclAstro25Trk_CustomizedHomeSystemID_A00016._HasDiffs; }
        }

        /// <summary>
        /// Backing field for the hot-list flag. It stores the value written through IsHotListItem
        /// and carries the applicable, editable, visible and valid states exposed below.
        /// </summary>
        private AcpField<Boolean> isHotListItem;
        /// <summary>
        /// Gets or sets IsHotListItem
        /// </summary>
        public Boolean IsHotListItem
        {
            // The getter reports whether the combined ID key is referenced. The setter stores into
            // isHotListItem, which the getter does not read, so the two sides use different
            // sources.
            get { return this.uclAstro25Trk_CombinedID_A00014.IsReferenced; }
            set { this.isHotListItem.Value = value; }
        }
        /// <summary>
        /// Gets or sets IsHotListItem_Applicable
        /// </summary>
        [Browsable(false)]
        public bool IsHotListItem_Applicable
        {
            // Browsable(false) hides these state properties from property-grid style browsers.
            // They read and write isHotListItem's own flags, not the key's.
            get { return this.isHotListItem.Applicable; }
            set { this.isHotListItem.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets IsHotListItem_Editable
        /// </summary>
        [Browsable(false)]
        public bool IsHotListItem_Editable
        {
            get { return this.isHotListItem.Editable; }
            set { this.isHotListItem.Editable = value; }
        }
        /// <summary>
        /// Gets or sets IsHotListItem_Visible
        /// </summary>
        [Browsable(false)]
        public bool IsHotListItem_Visible
        {
            get { return this.isHotListItem.Visible; }
            set { this.isHotListItem.Visible = value; }
        }
        /// <summary>
        /// Gets or sets IsHotListItem_Valid
        /// </summary>
        [Browsable(false)]
        public bool IsHotListItem_Valid
        {
            get { return this.isHotListItem.Valid; }
            set { this.isHotListItem.Valid = value; }
        }

        /// <summary>
        /// Pointer construction
        /// </summary>
        /// <param name="parent">Parent</param>
        internal TrunkingCallListCallListSection(FeatureNode parent): base(parent)
        {
            // Init must run first because it creates every field; the next two lines dereference
            // them. Until PopulateReferences runs, both pointer fields point at the customized
            // range fields.
            Init();
            this.uclAstro25Trk_HomeSystemID_A00012.PointedField = this.uclAstro25Trk_CustomizedHomeSystemID_A00016;
            this.uclAstro25Trk_WACNID_A00011.PointedField = this.uclAstro25Trk_CustomizedWACNID_A00015;
        }

        /// <summary>
        /// Gets HasDiffs
        /// </summary>
        public bool HasDiffs
        {
            // Section-level difference flag taken from the base class, as opposed to the per-field
            // HasDiffs properties above.
            get { return base._HasDiffs; }
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">This parameter contain a reference to the SerializationInfo</param>
        /// <param name="context">This parameter contain a reference to StreamContext</param>
        internal TrunkingCallListCallListSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the TrunkingCallListCallListSection
        /// </summary>
        public override void Init()
        {
            // Init creates fresh instances of every field, replacing any existing ones. The alias
            // gets two labelled entries: unassigned at 0 and customized at 65535.
            this.uclAstro25Trk_SystemAlias_A00010 = new AcpRecRefField(this, "UclAstro25Trk_SystemAlias_A00010", AppResources.System_Name, new string[] { AppResources.Unassigned_ID, AppResources.Customized_Id }, new Int32[] { 0, 65535 }, true, false);
            this.uclAstro25Trk_SystemAlias_A00010.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
            // Transfer order values in Init: alias 1, customized WACN 2, customized home system 3,
            // section 4, unit ID 6. The pointer fields, key and hot-list flag get none.
            this.uclAstro25Trk_SystemAlias_A00010.DataTransferOrder = 1;
            this.uclAstro25Trk_SystemAlias_A00010.KeyNameField = true;
            // Both pointer fields are built with 0 and the unassigned label. They receive a
            // PointedField only after Init returns, in the constructor or in PopulateReferences.
            this.uclAstro25Trk_HomeSystemID_A00012 = new AcpPointerField<Int32>(0, this, "UclAstro25Trk_HomeSystemID_A00012", AppResources.System_ID, AppResources.Unassigned_ID);
            this.uclAstro25Trk_HomeSystemID_A00012.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
            this.uclAstro25Trk_HomeSystemID_A00012.KeyNameField = true;
            this.uclAstro25Trk_WACNID_A00011 = new AcpPointerField<Int32>(0, this, "UclAstro25Trk_WACNID_A00011", AppResources.RAS_WACN_ID, AppResources.Unassigned_ID);
            this.uclAstro25Trk_WACNID_A00011.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
            this.uclAstro25Trk_WACNID_A00011.KeyNameField = true;
            // Range 0 to 16777215 with step 1. The same upper bound is enforced by
            // UnassignedConverter.ConvertBack, so text outside it becomes 0.
            this.uclAstro25Trk_IndividualID_A00013 = new AcpCustomRangeField(new UnassignedConverter(), this, "UclAstro25Trk_IndividualID_A00013", AppResources.Unit_ID, 0, 16777215, 1, AppResources.Unassigned_ID, null);
            // Registers 0 as a named custom value so an unset unit ID displays the unassigned
            // label instead of the number.
            this.uclAstro25Trk_IndividualID_A00013.AddCustomValue(0, AppResources.Unassigned_ID);
            this.uclAstro25Trk_IndividualID_A00013.DataTransferOrder = 6;
            this.uclAstro25Trk_IndividualID_A00013.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
            this.uclAstro25Trk_IndividualID_A00013.KeyNameField = true;
            this.uclAstro25Trk_CombinedID_A00014 = new AcpKeyField(this, "UclAstro25Trk_CombinedID_A00014", AppResources.Call_ID);
            this.uclAstro25Trk_CombinedID_A00014.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
            // Turns on record-reference evaluation for the key. Its IsReferenced result is what
            // the IsHotListItem getter returns.
            this.uclAstro25Trk_CombinedID_A00014.EvaluateRecRefs = true;
            // Bounds 1 to 1048574 with step 1. Because the minimum is 1, the value 0 is never in
            // range here.
            this.uclAstro25Trk_CustomizedWACNID_A00015 = new AcpRangeField<Int32, Int32>(1, null, this, "UclAstro25Trk_CustomizedWACNID_A00015", AppResources.Custom_WACN_ID, 1, 1048574, 1);
            this.uclAstro25Trk_CustomizedWACNID_A00015.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
            this.uclAstro25Trk_CustomizedWACNID_A00015.DataTransferOrder = 2;
            this.uclAstro25Trk_CustomizedWACNID_A00015.ShowHexValue = true;
            this.uclAstro25Trk_CustomizedWACNID_A00015.KeyNameField = true;
            this.uclAstro25Trk_CustomizedHomeSystemID_A00016 = new AcpRangeField<Int32, Int32>(1, null, this, "UclAstro25Trk_CustomizedHomeSystemID_A00016", AppResources.Custom_System_ID, 1, 65535, 1);
            this.uclAstro25Trk_CustomizedHomeSystemID_A00016.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
            this.uclAstro25Trk_CustomizedHomeSystemID_A00016.DataTransferOrder = 3;
            this.uclAstro25Trk_CustomizedHomeSystemID_A00016.ShowHexValue = true;
            this.uclAstro25Trk_CustomizedHomeSystemID_A00016.KeyNameField = true;
            this.isHotListItem = new AcpField<Boolean>(this, "IsHotListItem", AppResources.Hot_Listed);
            // Section identity: name, UI name, transfer order 4 and Id 10402. Init(List) repeats
            // it unchanged.
            this.FeatureSectionName = "Astro 25 Trunking IDs";
            this.UIName = AppResources.Astro_25_Trunking_IDs;
            this.DataTransferOrder = 4;
            this.Id = 10402;
        }

        /// <summary>
        /// This method stores the fields in SerializationInfo.
        /// </summary>
        /// <param name="info">This parameter will retain all relevant data for the new instance of this class to be serialized</param>
        /// <param name="context">This parameter represents the source and destination for the serialized stream to this new instance</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// This method initializes the section and its fields.
        /// </summary>
        /// <param name="producerFields">This parameter contain a List reference to the ProducerFields</param>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // Recreates only the fields named in producerFields, and only during a drop operation
            // with a non-null list. Fields not named keep their current instances. With a null
            // list or no drop, only the section identity below is set.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("UclAstro25Trk_SystemAlias_A00010"))
                {
                    this.uclAstro25Trk_SystemAlias_A00010 = new AcpRecRefField(this, "UclAstro25Trk_SystemAlias_A00010", AppResources.System_Name, new string[] { AppResources.Unassigned_ID, AppResources.Customized_Id }, new Int32[] { 0, 65535 }, true, false);
                    this.uclAstro25Trk_SystemAlias_A00010.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
                    this.uclAstro25Trk_SystemAlias_A00010.DataTransferOrder = 1;
                    this.uclAstro25Trk_SystemAlias_A00010.KeyNameField = true;
                }
                if (producerFields.Contains("UclAstro25Trk_HomeSystemID_A00012"))
                {
                    // A recreated pointer field is not re-pointed in this method. Its PointedField
                    // is set again only by PopulateReferences.
                    this.uclAstro25Trk_HomeSystemID_A00012 = new AcpPointerField<Int32>(0, this, "UclAstro25Trk_HomeSystemID_A00012", AppResources.System_ID, AppResources.Unassigned_ID);
                    this.uclAstro25Trk_HomeSystemID_A00012.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
                    this.uclAstro25Trk_HomeSystemID_A00012.KeyNameField = true;
                }
                if (producerFields.Contains("UclAstro25Trk_WACNID_A00011"))
                {
                    this.uclAstro25Trk_WACNID_A00011 = new AcpPointerField<Int32>(0, this, "UclAstro25Trk_WACNID_A00011", AppResources.RAS_WACN_ID, AppResources.Unassigned_ID);
                    this.uclAstro25Trk_WACNID_A00011.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
                    this.uclAstro25Trk_WACNID_A00011.KeyNameField = true;
                }
                if (producerFields.Contains("UclAstro25Trk_IndividualID_A00013"))
                {
                    // This recreation passes no range bounds. Unlike Init(), the unit ID's range
                    // comes from this constructor overload rather than from 0, 16777215 and 1.
                    this.uclAstro25Trk_IndividualID_A00013 = new AcpCustomRangeField(new UnassignedConverter(), this, "UclAstro25Trk_IndividualID_A00013", AppResources.Unit_ID, AppResources.Unassigned_ID, null);
                    this.uclAstro25Trk_IndividualID_A00013.AddCustomValue(0, AppResources.Unassigned_ID);
                    this.uclAstro25Trk_IndividualID_A00013.DataTransferOrder = 6;
                    this.uclAstro25Trk_IndividualID_A00013.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
                    this.uclAstro25Trk_IndividualID_A00013.KeyNameField = true;
                }
                if (producerFields.Contains("UclAstro25Trk_CombinedID_A00014"))
                {
                    this.uclAstro25Trk_CombinedID_A00014 = new AcpKeyField(this, "UclAstro25Trk_CombinedID_A00014", AppResources.Call_ID);
                    this.uclAstro25Trk_CombinedID_A00014.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
                    this.uclAstro25Trk_CombinedID_A00014.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("UclAstro25Trk_CustomizedWACNID_A00015"))
                {
                    // As with the unit ID, the customized WACN and home system fields are rebuilt
                    // here without the explicit bounds Init passes.
                    this.uclAstro25Trk_CustomizedWACNID_A00015 = new AcpRangeField<Int32, Int32>(1, null, this, "UclAstro25Trk_CustomizedWACNID_A00015", AppResources.Custom_WACN_ID);
                    this.uclAstro25Trk_CustomizedWACNID_A00015.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
                    this.uclAstro25Trk_CustomizedWACNID_A00015.DataTransferOrder = 2;
                    this.uclAstro25Trk_CustomizedWACNID_A00015.ShowHexValue = true;
                    this.uclAstro25Trk_CustomizedWACNID_A00015.KeyNameField = true;
                }
                if (producerFields.Contains("UclAstro25Trk_CustomizedHomeSystemID_A00016"))
                {
                    this.uclAstro25Trk_CustomizedHomeSystemID_A00016 = new AcpRangeField<Int32, Int32>(1, null, this, "UclAstro25Trk_CustomizedHomeSystemID_A00016", AppResources.Custom_System_ID);
                    this.uclAstro25Trk_CustomizedHomeSystemID_A00016.DifferentiatedUserView = DifferentiatedUserViewType.UCDI;
                    this.uclAstro25Trk_CustomizedHomeSystemID_A00016.DataTransferOrder = 3;
                    this.uclAstro25Trk_CustomizedHomeSystemID_A00016.ShowHexValue = true;
                    this.uclAstro25Trk_CustomizedHomeSystemID_A00016.KeyNameField = true;
                }
                if (producerFields.Contains("IsHotListItem"))
                {
                    this.isHotListItem = new AcpField<Boolean>(this, "IsHotListItem", AppResources.Hot_Listed);
                }
            }
            // Runs whether or not any field was recreated, so the section's identity matches
            // Init() either way.
            this.FeatureSectionName = "Astro 25 Trunking IDs";
            this.UIName = AppResources.Astro_25_Trunking_IDs;
            this.DataTransferOrder = 4;
            this.Id = 10402;
        }

        /// <summary>
        /// Binds the alias to trunking systems (feature 2064) and re-points both pointer fields
        /// from the alias, then asks the parent recordset to refresh the parent node's key.
        /// Recordset cast and refresh run unconditionally, after the null-guarded binding.
        /// </summary>
        public override void PopulateReferences()
        {
            // The alias is bound to the trunking system feature only when the section sits in a
            // recordset that has a container document. Otherwise it keeps any earlier binding.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                this.uclAstro25Trk_SystemAlias_A00010.SetRecset(this.ParentRecset.ContainerDoc.GetFeature(2064));
            }

            // Goes through the public Object property, so it reads whichever alias instance is
            // stored at this moment, including one recreated by Init(List).
            FeatureNode refNode = this.UclAstro25Trk_SystemAlias_A00010Object.ReferencedNode;

            if (refNode != null)
            {
                // The as-cast yields null when the referenced node is not a TrunkingSystem.
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem tempNode = refNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;

                // Points the two read-only fields at the referenced system's General section:
                // system ID to home system, home WACN ID to WACN.
                this.UclAstro25Trk_HomeSystemID_A00012Object.PointedField = tempNode.General.TrkSysGeneralSystemID_A9239;
                this.UclAstro25Trk_WACNID_A00011Object.PointedField = tempNode.General.TrkSysGeneralHomeWACNID_A8205;
            }

            // These checks run after the reference branch, so they take precedence. Example: alias
            // 65535 with a referenced node ends pointing at the customized fields; alias 0 ends
            // with both targets null.
            if (this.UclAstro25Trk_SystemAlias_A00010Value == 65535)
            {
                this.UclAstro25Trk_HomeSystemID_A00012Object.PointedField = this.UclAstro25Trk_CustomizedHomeSystemID_A00016Object;
                this.UclAstro25Trk_WACNID_A00011Object.PointedField = this.UclAstro25Trk_CustomizedWACNID_A00015Object;
            }
            else if (this.UclAstro25Trk_SystemAlias_A00010Value == 0)
            {
                this.UclAstro25Trk_HomeSystemID_A00012Object.PointedField = null;
                this.UclAstro25Trk_WACNID_A00011Object.PointedField = null;
            }

            ((Recordset)this.ParentRecset).RefreshKeyForNode((FeatureNode)this.Parent);
        }

        /// <summary>
        /// Nothing to release: PopulateReferences stores only pointer targets, which it overwrites
        /// on its next run.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches rule delegates to the fields. The combined key and both pointer fields are made
        /// read-only; their values change only through the alias and the customized fields.
        /// </summary>
        public override void SetConstraints()
        {
            this.uclAstro25Trk_SystemAlias_A00010.IsIndexValid = UclContactConstraints.conTrk25SystemAliasIsValid;
            this.uclAstro25Trk_WACNID_A00011.IsValid = UclContactConstraints.conSetTrkSystemIDs;
            // Flags the unit ID for validation across the recordset; its validity rule is attached
            // on the next line.
            this.uclAstro25Trk_IndividualID_A00013.ValidateAcrossRecset = true;
            this.uclAstro25Trk_IndividualID_A00013.IsValid = UclContactConstraints.conIsTrkIndividualIdValid;
            // The customized fields use conIsCustomizedAstro25System and the pointer fields use
            // conIsNotCustomizedAstro25System, so visibility is split between the two pairs by
            // separate rules.
            this.uclAstro25Trk_CustomizedWACNID_A00015.IsVisible = UclContactConstraints.conIsCustomizedAstro25System;
            this.uclAstro25Trk_CustomizedHomeSystemID_A00016.IsVisible = UclContactConstraints.conIsCustomizedAstro25System;
            this.uclAstro25Trk_WACNID_A00011.IsVisible = UclContactConstraints.conIsNotCustomizedAstro25System;
            this.uclAstro25Trk_WACNID_A00011.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.uclAstro25Trk_HomeSystemID_A00012.IsVisible = UclContactConstraints.conIsNotCustomizedAstro25System;
            this.uclAstro25Trk_HomeSystemID_A00012.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.uclAstro25Trk_CombinedID_A00014.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        /// <summary>
        /// Looks up feature 2208, takes its first entry, and takes the first record of that entry's
        /// embedded hot-list recordset. Both lists must be non-empty or the indexing throws. The
        /// hot list's call ID is then registered as dependent on the alias, both customized IDs and
        /// the unit ID.
        /// </summary>
        public override void SetupDependencies()
        {
            SpecialFeatures.Ucl.HotList.TrunkingCallHotList callHotListNode = ((SeldeTro.FeatureManager.GetFeature(2208)[0] as SpecialFeatures.Ucl.HotList.UclTrunkingCallHotList).TrunkingCallHotList.EmbeddedRecset as SpecialFeatures.Ucl.HotList.TrunkingCallHotListRecset)[0] as SpecialFeatures.Ucl.HotList.TrunkingCallHotList;
            // The pointer fields and the combined key are not registered, so only changes to these
            // four inputs reach the hot list's call ID through dependencies.
            this.uclAstro25Trk_SystemAlias_A00010.AddDependentObject(callHotListNode.HotList.UclAstro25TrkHotList_CallID_a00038Object);
            this.uclAstro25Trk_CustomizedWACNID_A00015.AddDependentObject(callHotListNode.HotList.UclAstro25TrkHotList_CallID_a00038Object);
            this.uclAstro25Trk_CustomizedHomeSystemID_A00016.AddDependentObject(callHotListNode.HotList.UclAstro25TrkHotList_CallID_a00038Object);
            this.uclAstro25Trk_IndividualID_A00013.AddDependentObject(callHotListNode.HotList.UclAstro25TrkHotList_CallID_a00038Object);
        }

        /// <summary>
        /// Gets TrunkingSystem
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem TrkSysGeneralSystemType_A9252
        {
            // Returns the node the alias references, cast to TrunkingSystem. Despite the property
            // name, the result is the whole system, and it is null when nothing is referenced or
            // the node is another type.
            get { return this.uclAstro25Trk_SystemAlias_A00010.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem; }
        }

        /// <summary>
        /// Sets the alias default from what the two pointer fields currently point at. It does not
        /// re-point anything, so it relies on targets set before the call.
        /// </summary>
        public void ResolveReferenceAfterUnpack()
        {
            // Explicit casts: a PointedField that is not an AcpField<Int32> throws
            // InvalidCastException here.
            AcpField<Int32> HomeWACNField = (AcpField<Int32>)this.UclAstro25Trk_WACNID_A00011Object.PointedField;
            AcpField<Int32> HomeSystemField = (AcpField<Int32>)this.UclAstro25Trk_HomeSystemID_A00012Object.PointedField;
            // Unassigned case: both targets are missing, or both convert to 0. The alias default
            // becomes 0 and the customized fields return to their own defaults.
            if ((HomeWACNField == null && HomeSystemField == null) || ((int)HomeWACNField == 0 && (int)HomeSystemField == 0))
            {
                this.uclAstro25Trk_SystemAlias_A00010.DefaultValue = 0;
                this.UclAstro25Trk_CustomizedWACNID_A00015Value = this.uclAstro25Trk_CustomizedWACNID_A00015.DefaultValue;
                this.UclAstro25Trk_CustomizedHomeSystemID_A00016Value = this.uclAstro25Trk_CustomizedHomeSystemID_A00016.DefaultValue;
            }
            else
            {
                // Assumes customized (65535) unless a matching system is found. Searches feature
                // 2064 for a system whose type value is 3 and whose home WACN and system ID equal
                // the pointed values.
                this.uclAstro25Trk_SystemAlias_A00010.DefaultValue = 65535;
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset rst = SeldeTro.FeatureManager.GetFeature(2064) as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset;
                // If no system matches, the loop ends without change and the alias default stays
                // 65535.
                for (int i = 0; i < rst.Count; i++)
                {
                    IAcpFeatureNode node = rst[i];
                    // Reads each system's General child through the index 10157 and casts it
                    // directly, so each record must have that child.
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.General generalFeatures = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.General)node[10157];
                    if (generalFeatures.TrkSysGeneralSystemType_A9252Value == 3 && generalFeatures.TrkSysGeneralHomeWACNID_A8205Value == HomeWACNField.Value && generalFeatures.TrkSysGeneralSystemID_A9239Value == HomeSystemField.Value)
                    {
                        // Stores a 1-based position taken from the node's index in its parent.
                        // Example: a match at parent index 2 makes the alias default 3.
                        this.uclAstro25Trk_SystemAlias_A00010.DefaultValue = node.Parent.IndexOf(node) + 1;
                        // Stops at the first match, so a later system with the same WACN and
                        // system ID never becomes the default.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Converts the unit ID between its integer value and text for the UI.
        /// </summary>
        internal class UnassignedConverter : IValueConverter
        {
            /// <summary>
            /// Unboxes to int and returns its text. Example: 42 gives "42". A null or non-int value
            /// makes the unbox throw, and the catch returns an empty string.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                try
                {
                    int val = (int)value;
                    return val.ToString();
                }
                catch { return string.Empty; }
            }

            /// <summary>
            /// Parses with the invariant culture and NumberStyles.Integer, which accepts
            /// surrounding whitespace and a leading sign. A non-string value makes the cast throw;
            /// null parses as a failure.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                int TempVal;
                if (int.TryParse((string)value, System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out TempVal))
                {
                    // Keeps only 0 to 16777215, the unit ID range from Init. Example: "16777215"
                    // gives 16777215, "16777216" or "-5" gives 0.
                    if (TempVal <= 16777215 && TempVal >= 0)
                    {
                        return TempVal;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    // Text that does not parse, such as "abc" or an empty string, also becomes 0,
                    // the value registered as the unassigned label.
                    return 0;
                }
            }
        }
    }
}

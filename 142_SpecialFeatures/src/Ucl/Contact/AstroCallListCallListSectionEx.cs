/*
 * Adds the constructors and the property surface of the section, each property a thin pass-through
 * to one of the six fields that Init creates. The normal constructor must run Init first, because
 * every accessor dereferences those fields. It then starts the group number pointer on the custom
 * group number field until PopulateReferences repoints it. For each field the properties expose
 * value, display text, applicability, editability, visibility, validity and a diff flag. The group
 * number value has no setter, since it is read from whatever field it points to.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using AppResources = CommonResources.AppResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using SpecialFeatures.Ucl.HotList;

namespace SpecialFeatures.Ucl.Contact
{
    public sealed partial class AstroCallListCallListSection
    {
        /// <summary>
        /// Init must run first because it creates every field used here and below. The pointer then
        /// starts on the custom group number field, and PopulateReferences later repoints it
        /// according to the system choice.
        /// </summary>
        internal AstroCallListCallListSection(FeatureNode parent) : base(parent)
        {
            this.Init();
            uclAstroCnv_SystemGroupNumber_A00023.PointedField = uclAstroCnv_CustomizedSysGrpNumber_A00027;
        }

        #region Public Interfaces

        /// <summary>
        /// Raw alias value. PopulateReferences treats 0 as Unassigned and 0xFFFF as Customized; any
        /// other value refers to a conventional system record.
        /// </summary>
        public Int32 UclAstroCnv_SystemAlias_A00022Value
        {
            get
            {
                return this.uclAstroCnv_SystemAlias_A00022.Value;
            }
            set
            {
                this.uclAstroCnv_SystemAlias_A00022.Value = value;
            }
        }
        /// <summary>
        /// Gives the field itself; PopulateReferences uses it to reach the referenced system node,
        /// and SetupDependencies registers the hot list Call ID on it.
        /// </summary>
        public AcpRecRefField UclAstroCnv_SystemAlias_A00022Object
        {
            get
            {
                return this.uclAstroCnv_SystemAlias_A00022;
            }
        }
        /// <summary>
        /// Display text of the alias, read and written through the field.
        /// </summary>
        public String UclAstroCnv_SystemAlias_A00022_UIValue
        {
            get
            {
                return this.uclAstroCnv_SystemAlias_A00022.UIValue;
            }
            set
            {
                this.uclAstroCnv_SystemAlias_A00022.UIValue = value;
            }
        }
        /// <summary>
        /// This property and the flag properties after it read and write the matching flag of their
        /// field, with no check of their own.
        /// </summary>
        public Boolean UclAstroCnv_SystemAlias_A00022_Applicable
        {
            get
            {
                return uclAstroCnv_SystemAlias_A00022.Applicable;
            }
            set
            {
                uclAstroCnv_SystemAlias_A00022.Applicable = value;
            }
        }
        public Boolean UclAstroCnv_SystemAlias_A00022_Editable
        {
            get
            {
                return uclAstroCnv_SystemAlias_A00022.Editable;
            }
            set
            {
                uclAstroCnv_SystemAlias_A00022.Editable = value;
            }
        }
        public Boolean UclAstroCnv_SystemAlias_A00022_Visible
        {
            get
            {
                return uclAstroCnv_SystemAlias_A00022.Visible;
            }
            set
            {
                uclAstroCnv_SystemAlias_A00022.Visible = value;
            }
        }
        public Boolean UclAstroCnv_SystemAlias_A00022_Valid
        {
            get
            {
                return uclAstroCnv_SystemAlias_A00022.Valid;
            }
            set
            {
                uclAstroCnv_SystemAlias_A00022.Valid = value;
            }
        }
        /// <summary>
        /// Read-only: it reports whether the field has differences and offers no way to clear them.
        /// </summary>
        public bool UclAstroCnv_SystemAlias_A00022_HasDiffs
        {
            get
            {
                return this.uclAstroCnv_SystemAlias_A00022._HasDiffs;
            }
        }

        /// <summary>
        /// No setter: the value comes from whichever field PointedField names, so to change it, set
        /// the alias or the custom group number instead. After PopulateReferences, an alias of
        /// 0xFFFF with a custom number of 12 reads 12 here.
        /// </summary>
        public Int32 UclAstroCnv_SystemGroupNumber_A00023Value
        {
            get
            {
                return this.uclAstroCnv_SystemGroupNumber_A00023.Value;
            }
        }
        /// <summary>
        /// Gives the pointer field so that PopulateReferences and ResolveReferenceAfterUnpack can
        /// read or change PointedField.
        /// </summary>
        public AcpPointerField<Int32> UclAstroCnv_SystemGroupNumber_A00023Object
        {
            get
            {
                return this.uclAstroCnv_SystemGroupNumber_A00023;
            }
        }
        /// <summary>
        /// The value has no setter, but the display text does, and it is written through the
        /// pointer field.
        /// </summary>
        public String UclAstroCnv_SystemGroupNumber_A00023_UIValue
        {
            get
            {
                return this.uclAstroCnv_SystemGroupNumber_A00023.UIValue;
            }
            set
            {
                this.uclAstroCnv_SystemGroupNumber_A00023.UIValue = value;
            }
        }
        public Boolean UclAstroCnv_SystemGroupNumber_A00023_Applicable
        {
            get
            {
                return uclAstroCnv_SystemGroupNumber_A00023.Applicable;
            }
            set
            {
                uclAstroCnv_SystemGroupNumber_A00023.Applicable = value;
            }
        }
        /// <summary>
        /// Editable can be set here, although SetConstraints attaches an always-non-editable rule
        /// to this field.
        /// </summary>
        public Boolean UclAstroCnv_SystemGroupNumber_A00023_Editable
        {
            get
            {
                return uclAstroCnv_SystemGroupNumber_A00023.Editable;
            }
            set
            {
                uclAstroCnv_SystemGroupNumber_A00023.Editable = value;
            }
        }
        public Boolean UclAstroCnv_SystemGroupNumber_A00023_Visible
        {
            get
            {
                return uclAstroCnv_SystemGroupNumber_A00023.Visible;
            }
            set
            {
                uclAstroCnv_SystemGroupNumber_A00023.Visible = value;
            }
        }
        public Boolean UclAstroCnv_SystemGroupNumber_A00023_Valid
        {
            get
            {
                return uclAstroCnv_SystemGroupNumber_A00023.Valid;
            }
            set
            {
                uclAstroCnv_SystemGroupNumber_A00023.Valid = value;
            }
        }
        public bool UclAstroCnv_SystemGroupNumber_A00023_HasDiffs
        {
            get
            {
                return this.uclAstroCnv_SystemGroupNumber_A00023._HasDiffs;
            }
        }

        /// <summary>
        /// Individual ID as a number; Init gives the field the range 0..0xFFFFFF.
        /// </summary>
        public Int32 UclAstroCnv_IndividualID_A00024Value
        {
            get
            {
                return this.uclAstroCnv_IndividualID_A00024.Value;
            }
            set
            {
                this.uclAstroCnv_IndividualID_A00024.Value = value;
            }
        }
        /// <summary>
        /// SetupDependencies registers the hot list Call ID as a dependent of this field.
        /// </summary>
        public AcpCustomRangeField UclAstroCnv_IndividualID_A00024Object
        {
            get
            {
                return this.uclAstroCnv_IndividualID_A00024;
            }
        }
        /// <summary>
        /// Text form of the individual ID. The field was built with UnassignedConverter, which
        /// turns out-of-range or unparsable text into 0.
        /// </summary>
        public String UclAstroCnv_IndividualID_A00024_UIValue
        {
            get
            {
                return this.uclAstroCnv_IndividualID_A00024.UIValue;
            }
            set
            {
                this.uclAstroCnv_IndividualID_A00024.UIValue = value;
            }
        }
        public Boolean UclAstroCnv_IndividualID_A00024_Applicable
        {
            get
            {
                return uclAstroCnv_IndividualID_A00024.Applicable;
            }
            set
            {
                uclAstroCnv_IndividualID_A00024.Applicable = value;
            }
        }
        public Boolean UclAstroCnv_IndividualID_A00024_Editable
        {
            get
            {
                return uclAstroCnv_IndividualID_A00024.Editable;
            }
            set
            {
                uclAstroCnv_IndividualID_A00024.Editable = value;
            }
        }
        public Boolean UclAstroCnv_IndividualID_A00024_Visible
        {
            get
            {
                return uclAstroCnv_IndividualID_A00024.Visible;
            }
            set
            {
                uclAstroCnv_IndividualID_A00024.Visible = value;
            }
        }
        /// <summary>
        /// HiddenStatic is internal; among the fields, only this one, the call ID and the custom
        /// group number expose it.
        /// </summary>
        internal Boolean UclAstroCnv_IndividualID_A00024_HiddenStatic
        {
            get
            {
                return uclAstroCnv_IndividualID_A00024.HiddenStatic;
            }
            set
            {
                uclAstroCnv_IndividualID_A00024.HiddenStatic = value;
            }
        }
        public Boolean UclAstroCnv_IndividualID_A00024_Valid
        {
            get
            {
                return uclAstroCnv_IndividualID_A00024.Valid;
            }
            set
            {
                uclAstroCnv_IndividualID_A00024.Valid = value;
            }
        }
        public bool UclAstroCnv_IndividualID_A00024_HasDiffs
        {
            get
            {
                return this.uclAstroCnv_IndividualID_A00024._HasDiffs;
            }
        }

        /// <summary>
        /// Call type field, built in Init over LOVs.CallTypeList. SetupDependencies registers the
        /// hot list Call ID on it.
        /// </summary>
        public AcpListField UclAstroCnv_ListinfoCallType_A00025Object
        {
            get
            {
                return this.uclAstroCnv_ListinfoCallType_A00025;
            }
        }
        public Int32 UclAstroCnv_ListinfoCallType_A00025Value
        {
            get
            {
                return uclAstroCnv_ListinfoCallType_A00025.Value;
            }
            set
            {
                this.uclAstroCnv_ListinfoCallType_A00025.Value = value;
            }
        }
        public String UclAstroCnv_ListinfoCallType_A00025_UIValue
        {
            get
            {
                return this.uclAstroCnv_ListinfoCallType_A00025.UIValue;
            }
            set
            {
                this.uclAstroCnv_ListinfoCallType_A00025.UIValue = value;
            }
        }
        /// <summary>
        /// Browsable(false) keeps the four call-type flag properties out of designer property
        /// grids; the flags of the other fields carry no such attribute.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Boolean UclAstroCnv_ListinfoCallType_A00025_Applicable
        {
            get
            {
                return this.uclAstroCnv_ListinfoCallType_A00025.Applicable;
            }
            set
            {
                this.uclAstroCnv_ListinfoCallType_A00025.Applicable = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Boolean UclAstroCnv_ListinfoCallType_A00025_Editable
        {
            get
            {
                return this.uclAstroCnv_ListinfoCallType_A00025.Editable;
            }
            set
            {
                this.uclAstroCnv_ListinfoCallType_A00025.Editable = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Boolean UclAstroCnv_ListinfoCallType_A00025_Visible
        {
            get
            {
                return this.uclAstroCnv_ListinfoCallType_A00025.Visible;
            }
            set
            {
                this.uclAstroCnv_ListinfoCallType_A00025.Visible = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Boolean UclAstroCnv_ListinfoCallType_A00025_Valid
        {
            get
            {
                return this.uclAstroCnv_ListinfoCallType_A00025.Valid;
            }
            set
            {
                this.uclAstroCnv_ListinfoCallType_A00025.Valid = value;
            }
        }
        public bool UclAstroCnv_ListinfoCallType_A00025_HasDiffs
        {
            get
            {
                return this.uclAstroCnv_ListinfoCallType_A00025._HasDiffs;
            }
        }

        /// <summary>
        /// The call ID is a string key, unlike the numeric fields; Init sets EvaluateRecRefs on it.
        /// </summary>
        public String UclAstroCnv_CallID_A00026Value
        {
            get
            {
                return uclAstroCnv_CallID_A00026.Value;
            }
            set
            {
                this.uclAstroCnv_CallID_A00026.Value = value;
            }
        }
        /// <summary>
        /// Gives the key field, which SetConstraints marks as always non-editable.
        /// </summary>
        public AcpKeyField UclAstroCnv_CallID_A00026Object
        {
            get
            {
                return this.uclAstroCnv_CallID_A00026;
            }
        }
        /// <summary>
        /// Returns the field's label, not its value.
        /// </summary>
        public String UclAstroCnv_CallID_A00026_UILabel
        {
            get
            {
                return this.uclAstroCnv_CallID_A00026.UIName;
            }
        }
        public Boolean UclAstroCnv_CallID_A00026_Applicable
        {
            get
            {
                return uclAstroCnv_CallID_A00026.Applicable;
            }
            set
            {
                uclAstroCnv_CallID_A00026.Applicable = value;
            }
        }
        public Boolean UclAstroCnv_CallID_A00026_Editable
        {
            get
            {
                return uclAstroCnv_CallID_A00026.Editable;
            }
            set
            {
                uclAstroCnv_CallID_A00026.Editable = value;
            }
        }
        public Boolean UclAstroCnv_CallID_A00026_Visible
        {
            get
            {
                return uclAstroCnv_CallID_A00026.Visible;
            }
            set
            {
                uclAstroCnv_CallID_A00026.Visible = value;
            }
        }
        internal Boolean UclAstroCnv_CallID_A00026_HiddenStatic
        {
            get
            {
                return uclAstroCnv_CallID_A00026.HiddenStatic;
            }
            set
            {
                uclAstroCnv_CallID_A00026.HiddenStatic = value;
            }
        }
        public Boolean UclAstroCnv_CallID_A00026_Valid
        {
            get
            {
                return uclAstroCnv_CallID_A00026.Valid;
            }
            set
            {
                uclAstroCnv_CallID_A00026.Valid = value;
            }
        }
        public bool UclAstroCnv_CallID_A00026_HasDiffs
        {
            get
            {
                return this.uclAstroCnv_CallID_A00026._HasDiffs;
            }
        }

        /// <summary>
        /// Custom group number; PopulateReferences makes it the group number source when the alias
        /// is 0xFFFF. ResolveReferenceAfterUnpack resets it to its default when nothing is pointed
        /// to.
        /// </summary>
        public Int32 UclAstroCnv_CustomizedSysGrpNumber_A00027Value
        {
            get
            {
                return this.uclAstroCnv_CustomizedSysGrpNumber_A00027.Value;
            }
            set
            {
                this.uclAstroCnv_CustomizedSysGrpNumber_A00027.Value = value;
            }
        }
        /// <summary>
        /// PopulateReferences hands this object to the group number pointer as PointedField for a
        /// Customized choice.
        /// </summary>
        public AcpRangeField<Int32, Int32> UclAstroCnv_CustomizedSysGrpNumber_A00027Object
        {
            get
            {
                return this.uclAstroCnv_CustomizedSysGrpNumber_A00027;
            }
        }
        /// <summary>
        /// Unlike the other fields, the display value here is an Int32 rather than text.
        /// </summary>
        public Int32 UclAstroCnv_CustomizedSysGrpNumber_A00027_UIValue
        {
            get
            {
                return this.uclAstroCnv_CustomizedSysGrpNumber_A00027.UIValue;
            }
            set
            {
                this.uclAstroCnv_CustomizedSysGrpNumber_A00027.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and Step change at run time the 1..0xFFFF range and step of 1 set in Init; all
        /// three stay internal.
        /// </summary>
        internal Int32 UclAstroCnv_CustomizedSysGrpNumber_A00027Min
        {
            get
            {
                return this.uclAstroCnv_CustomizedSysGrpNumber_A00027.Min;
            }
            set
            {
                this.uclAstroCnv_CustomizedSysGrpNumber_A00027.Min = value;
            }
        }
        internal Int32 UclAstroCnv_CustomizedSysGrpNumber_A00027Max
        {
            get
            {
                return this.uclAstroCnv_CustomizedSysGrpNumber_A00027.Max;
            }
            set
            {
                this.uclAstroCnv_CustomizedSysGrpNumber_A00027.Max = value;
            }
        }
        internal Int32 UclAstroCnv_CustomizedSysGrpNumber_A00027Step
        {
            get
            {
                return this.uclAstroCnv_CustomizedSysGrpNumber_A00027.StepSize;
            }
            set
            {
                this.uclAstroCnv_CustomizedSysGrpNumber_A00027.StepSize = value;
            }
        }
        public Boolean UclAstroCnv_CustomizedSysGrpNumber_A00027_Applicable
        {
            get
            {
                return uclAstroCnv_CustomizedSysGrpNumber_A00027.Applicable;
            }
            set
            {
                uclAstroCnv_CustomizedSysGrpNumber_A00027.Applicable = value;
            }
        }
        public Boolean UclAstroCnv_CustomizedSysGrpNumber_A00027_Valid
        {
            get
            {
                return uclAstroCnv_CustomizedSysGrpNumber_A00027.Valid;
            }
            set
            {
                uclAstroCnv_CustomizedSysGrpNumber_A00027.Valid = value;
            }
        }
        public Boolean UclAstroCnv_CustomizedSysGrpNumber_A00027_Visible
        {
            get
            {
                return uclAstroCnv_CustomizedSysGrpNumber_A00027.Visible;
            }
            set
            {
                uclAstroCnv_CustomizedSysGrpNumber_A00027.Visible = value;
            }
        }
        public Boolean UclAstroCnv_CustomizedSysGrpNumber_A00027_Editable
        {
            get
            {
                return uclAstroCnv_CustomizedSysGrpNumber_A00027.Editable;
            }
            set
            {
                uclAstroCnv_CustomizedSysGrpNumber_A00027.Editable = value;
            }
        }
        internal String UclAstroCnv_CustomizedSysGrpNumber_A00027_UILabel
        {
            get
            {
                return this.uclAstroCnv_CustomizedSysGrpNumber_A00027.UIName;
            }
        }
        internal Boolean UclAstroCnv_CustomizedSysGrpNumber_A00027_HiddenStatic
        {
            get
            {
                return uclAstroCnv_CustomizedSysGrpNumber_A00027.HiddenStatic;
            }
            set
            {
                uclAstroCnv_CustomizedSysGrpNumber_A00027.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Among the fields, only the custom group number exposes HiddenDynamic.
        /// </summary>
        internal Boolean UclAstroCnv_CustomizedSysGrpNumber_A00027_HiddenDynamic
        {
            get
            {
                return uclAstroCnv_CustomizedSysGrpNumber_A00027.HiddenDynamic;
            }
            set
            {
                uclAstroCnv_CustomizedSysGrpNumber_A00027.HiddenDynamic = value;
            }
        }
        public bool UclAstroCnv_CustomizedSysGrpNumber_A00027_HasDiffs
        {
            get
            {
                return this.uclAstroCnv_CustomizedSysGrpNumber_A00027._HasDiffs;
            }
        }
        #endregion

        /// <summary>
        /// Deserialization constructor: all restoring is left to the base class, and neither Init
        /// nor the pointer wiring of the other constructor runs here.
        /// </summary>
        internal AstroCallListCallListSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Reports the section-level diff flag of the base class, separate from the per-field
        /// HasDiffs properties.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }
    }
}

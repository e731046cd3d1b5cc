/*
 * Defines a feature section that holds one contact's Astro conventional identity: a system choice,
 * a group number derived from that choice, an individual ID, a call type, a call ID and a custom
 * group number. Init builds the six fields with their labels, limits and transfer order.
 * SetConstraints and SetupDependencies then attach validation rules, and make the hot list's Call
 * ID depend on these fields. PopulateReferences binds the system choice to the conventional-system
 * feature and repoints the group number to its source. ResolveReferenceAfterUnpack works the other
 * way: it picks the system entry from a group number that is already present. The nested converter
 * maps the individual ID between int and text, and falls back to 0 for bad input.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Data;
using System.Globalization;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using AppResources = CommonResources.AppResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using SpecialFeatures.Ucl.Contact;
using SpecialFeatures.Ucl.HotList;

namespace SpecialFeatures.Ucl.Contact
{
    [Serializable]
    public sealed partial class AstroCallListCallListSection : FeatureSection
    {
        /// <summary>
        /// Record-reference field that picks a conventional system. Besides the referenced records
        /// it has two fixed entries, Unassigned at 0 and Customized at 0xFFFF, and
        /// PopulateReferences and ResolveReferenceAfterUnpack test for both.
        /// </summary>
        AcpRecRefField uclAstroCnv_SystemAlias_A00022;
        /// <summary>
        /// Holds no number of its own: it reads the value of whatever field PointedField names, so
        /// the group number it shows follows either the chosen system or the custom number.
        /// </summary>
        AcpPointerField<int> uclAstroCnv_SystemGroupNumber_A00023;
        /// <summary>
        /// Individual ID in the range 0..0xFFFFFF, where 0 is paired with the unassigned label;
        /// text goes through UnassignedConverter.
        /// </summary>
        AcpCustomRangeField uclAstroCnv_IndividualID_A00024;
        AcpListField uclAstroCnv_ListinfoCallType_A00025;
        AcpKeyField uclAstroCnv_CallID_A00026;
        /// <summary>
        /// Group number typed in for a Customized system choice, limited to 1..0xFFFF in steps of
        /// 1.
        /// </summary>
        AcpRangeField<int, int> uclAstroCnv_CustomizedSysGrpNumber_A00027;

        #region Initialization

        /// <summary>
        /// Builds all six fields from scratch, then sets the section name, ID 10404 and transfer
        /// order 1. The constructor calls this before anything else touches the fields.
        /// </summary>
        public override void Init()
        {
            uclAstroCnv_SystemAlias_A00022 = new AcpRecRefField(this, "UclAstroCnv_SystemAlias_A00022", AppResources.System_Name, new String[] { AppResources.Unassigned_ID, AppResources.Customized_Id }, new int[] { 0, 0xFFFF }, true, false);
            uclAstroCnv_SystemAlias_A00022.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            // Transfer order within the section: alias 1, custom group number 2, individual ID 4,
            // call type 5. The group number and call ID get no order.
            uclAstroCnv_SystemAlias_A00022.DataTransferOrder = 1;
            uclAstroCnv_SystemAlias_A00022.KeyNameField = true;
            uclAstroCnv_SystemGroupNumber_A00023 = new AcpPointerField<int>(0, this, "UclAstroCnv_SystemGroupNumber_A00023", AppResources.System_Group_Number, AppResources.Unassigned_ID);
            uclAstroCnv_SystemGroupNumber_A00023.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            uclAstroCnv_SystemGroupNumber_A00023.KeyNameField = true;
            // The 0..0xFFFFFF range here is the same bound ConvertBack enforces, so typed text and
            // the field range agree on what is acceptable.
            uclAstroCnv_IndividualID_A00024 = new AcpCustomRangeField(new UnassignedConverter(), this, "UclAstroCnv_IndividualID_A00024", AppResources.Individual_ID_Id, 0, 0xFFFFFF, 1, AppResources.Unassigned_ID, null);
            uclAstroCnv_IndividualID_A00024.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            uclAstroCnv_IndividualID_A00024.DataTransferOrder = 4;
            uclAstroCnv_IndividualID_A00024.KeyNameField = true;

            uclAstroCnv_ListinfoCallType_A00025 = new AcpListField(this, "UclAstroCnv_ListinfoCallType_A00025", AppResources.Call_Type, LOVs.CallTypeList);
            uclAstroCnv_ListinfoCallType_A00025.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            uclAstroCnv_ListinfoCallType_A00025.DataTransferOrder = 5;
            uclAstroCnv_ListinfoCallType_A00025.KeyNameField = true;
            // The call ID gets no range and no transfer order, and SetConstraints later makes it
            // non-editable.
            uclAstroCnv_CallID_A00026 = new AcpKeyField(this, "UclAstroCnv_CallID_A00026", AppResources.Call_ID);
            uclAstroCnv_CallID_A00026.EvaluateRecRefs = true;
            uclAstroCnv_CallID_A00026.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            uclAstroCnv_CustomizedSysGrpNumber_A00027 = new AcpRangeField<int, int>(1, null, this, "UclAstroCnv_CustomizedSysGrpNumber_A00027", AppResources.Custom_Group_Number, 1, 0xFFFF, 1);
            uclAstroCnv_CustomizedSysGrpNumber_A00027.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            uclAstroCnv_CustomizedSysGrpNumber_A00027.DataTransferOrder = 2;
            uclAstroCnv_CustomizedSysGrpNumber_A00027.KeyNameField = true;

            FeatureSectionName = "Astro Conventional IDs";
            UIName = AppResources.Astro_Conventional_IDs;
            DataTransferOrder = 1;
            Id = 10404;
            // Pairs the value 0 with the unassigned label as a custom entry of the individual ID.
            // This must come after the field is created above.
            uclAstroCnv_IndividualID_A00024.AddCustomValue(0, AppResources.Unassigned_ID);
        }

        #region ISerializable Members

        /// <summary>
        /// Adds nothing of its own to serialization; all state is written by the base class.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

        /// <summary>
        /// Rebuilds only the fields named in producerFields, and only during a drop operation. With
        /// a null list, or outside a drop, no field is touched and only the section identifiers are
        /// set. Example: a list holding just "UclAstroCnv_CallID_A00026" replaces the call ID field
        /// alone and keeps the other five instances.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("UclAstroCnv_SystemAlias_A00022"))
                {
                    uclAstroCnv_SystemAlias_A00022 = new AcpRecRefField(this, "UclAstroCnv_SystemAlias_A00022", AppResources.System_Name, new String[] { AppResources.Unassigned_ID, AppResources.Customized_Id }, new int[] { 0, 0xFFFF }, true, false);
                    uclAstroCnv_SystemAlias_A00022.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    uclAstroCnv_SystemAlias_A00022.DataTransferOrder = 1;
                    uclAstroCnv_SystemAlias_A00022.KeyNameField = true;
                }
                if (producerFields.Contains("UclAstroCnv_SystemGroupNumber_A00023"))
                {
                    uclAstroCnv_SystemGroupNumber_A00023 = new AcpPointerField<int>(0, this, "UclAstroCnv_SystemGroupNumber_A00023", AppResources.System_Group_Number, AppResources.Unassigned_ID);
                    uclAstroCnv_SystemGroupNumber_A00023.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    uclAstroCnv_SystemGroupNumber_A00023.KeyNameField = true;
                }
                if (producerFields.Contains("UclAstroCnv_IndividualID_A00024"))
                {
                    // Unlike Init, this overload passes no 0..0xFFFFFF bounds; the custom group
                    // number below is likewise rebuilt without its 1..0xFFFF bounds.
                    uclAstroCnv_IndividualID_A00024 = new AcpCustomRangeField(new UnassignedConverter(), this, "UclAstroCnv_IndividualID_A00024", AppResources.Individual_ID_Id, AppResources.Unassigned_ID, null);
                    uclAstroCnv_IndividualID_A00024.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    uclAstroCnv_IndividualID_A00024.DataTransferOrder = 4;
                    uclAstroCnv_IndividualID_A00024.KeyNameField = true;
                    uclAstroCnv_IndividualID_A00024.AddCustomValue(0, AppResources.Unassigned_ID);
                }
                if (producerFields.Contains("UclAstroCnv_ListinfoCallType_A00025"))
                {
                    uclAstroCnv_ListinfoCallType_A00025 = new AcpListField(this, "UclAstroCnv_ListinfoCallType_A00025", AppResources.Call_Type, LOVs.CallTypeList);
                    uclAstroCnv_ListinfoCallType_A00025.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    uclAstroCnv_ListinfoCallType_A00025.DataTransferOrder = 5;
                    uclAstroCnv_ListinfoCallType_A00025.KeyNameField = true;
                }
                if (producerFields.Contains("UclAstroCnv_CallID_A00026"))
                {
                    uclAstroCnv_CallID_A00026 = new AcpKeyField(this, "UclAstroCnv_CallID_A00026", AppResources.Call_ID);
                    uclAstroCnv_CallID_A00026.EvaluateRecRefs = true;
                    uclAstroCnv_CallID_A00026.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                }
                if (producerFields.Contains("UclAstroCnv_CustomizedSysGrpNumber_A00027"))
                {
                    uclAstroCnv_CustomizedSysGrpNumber_A00027 = new AcpRangeField<int, int>(1, null, this, "UclAstroCnv_CustomizedSysGrpNumber_A00027", AppResources.Custom_Group_Number);
                    uclAstroCnv_CustomizedSysGrpNumber_A00027.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    uclAstroCnv_CustomizedSysGrpNumber_A00027.DataTransferOrder = 2;
                    uclAstroCnv_CustomizedSysGrpNumber_A00027.KeyNameField = true;
                }
            }
            // Runs whether or not any field was rebuilt. Here the section name comes from the
            // localized resource rather than the fixed text Init uses.
            FeatureSectionName = AppResources.Astro_Conventional_IDs;
            UIName = AppResources.Astro_Conventional_IDs;
            Id = 10404;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Wires the section to live data: binds the alias to the container document's
        /// conventional-system feature, points the group number at its source, then refreshes the
        /// parent's key. The special alias values are checked after the referenced node, so they
        /// override the pointer set from it.
        /// </summary>
        public override void PopulateReferences()
        {
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Without a container document the alias keeps whatever recordset it had before.
                uclAstroCnv_SystemAlias_A00022.SetRecset(ParentRecset.ContainerDoc.GetFeature(FeatureID.ConventionalSystem));
            }
            // When the alias refers to a real system, the group number shows that system's own
            // group number field.
            FeatureNode refNode = UclAstroCnv_SystemAlias_A00022Object.ReferencedNode;
            if (refNode != null)
            {
                ConventionalSystem cnvSys = refNode as ConventionalSystem;
                UclAstroCnv_SystemGroupNumber_A00023Object.PointedField = cnvSys.General.CnvSysGeneralSystemGroupNumber_A21960;
            }
            // Trace: alias 0xFFFF (Customized) points the group number at the custom group number
            // field. Alias 0 (Unassigned) clears the pointer. Any other value keeps the system
            // field chosen just above.
            if (UclAstroCnv_SystemAlias_A00022Value == 0xFFFF)
                UclAstroCnv_SystemGroupNumber_A00023Object.PointedField = UclAstroCnv_CustomizedSysGrpNumber_A00027Object;
            else if (UclAstroCnv_SystemAlias_A00022Value == 0)
                UclAstroCnv_SystemGroupNumber_A00023Object.PointedField = null;
            ((Recordset)ParentRecset).RefreshKeyForNode((FeatureNode)Parent);
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches the validity, editability and visibility rules. The group number and call ID
        /// are never editable, since both are derived rather than typed.
        /// </summary>
        public override void SetConstraints()
        {
            //IsValid
            this.uclAstroCnv_SystemAlias_A00022.IsIndexValid = UclContactConstraints.conIsAstroSystemAliasValid;
            this.uclAstroCnv_SystemGroupNumber_A00023.IsValid = UclContactConstraints.conSetAstroSysGroupNumber;
            this.uclAstroCnv_SystemGroupNumber_A00023.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            // Validation of the individual ID considers the whole recordset, not only this record.
            this.uclAstroCnv_IndividualID_A00024.ValidateAcrossRecset = true;
            this.uclAstroCnv_IndividualID_A00024.IsValid = UclContactConstraints.conIsAstroIndividualIdValid;
            // The custom group number and the derived group number get paired visibility rules,
            // one for a customized system and one for any other choice.
            this.uclAstroCnv_CustomizedSysGrpNumber_A00027.IsVisible = UclContactConstraints.conIsCustomizedAstroSystem;
            this.uclAstroCnv_SystemGroupNumber_A00023.IsVisible = UclContactConstraints.conIsNotCustomizedAstroSystem;
            this.uclAstroCnv_ListinfoCallType_A00025.IsIndexValid = UclContactConstraints.conIsAstroCallTypeValid;
            this.uclAstroCnv_CallID_A00026.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        /// <summary>
        /// Makes the hot list's Call ID field a dependent of the alias, custom group number, call
        /// type and individual ID, so a change to any of these is passed on to it. This assumes
        /// feature 2210 exists and that its embedded recordset has a first record.
        /// </summary>
        public override void SetupDependencies()
        {
            AstroCallHotList parentAcHotlistObj = ((FeatureManager.GetFeature(2210)[0] as UclAstroCallHotList).AstroCallHotList.EmbeddedRecset as AstroCallHotListRecset)[0] as AstroCallHotList;
            uclAstroCnv_SystemAlias_A00022.AddDependentObject(parentAcHotlistObj.HotListAstro.UclAstroCnvHotList_CallID_A00044Object);
            uclAstroCnv_CustomizedSysGrpNumber_A00027.AddDependentObject(parentAcHotlistObj.HotListAstro.UclAstroCnvHotList_CallID_A00044Object);
            uclAstroCnv_ListinfoCallType_A00025.AddDependentObject(parentAcHotlistObj.HotListAstro.UclAstroCnvHotList_CallID_A00044Object);
            uclAstroCnv_IndividualID_A00024.AddDependentObject(parentAcHotlistObj.HotListAstro.UclAstroCnvHotList_CallID_A00044Object);
        }

        /// <summary>
        /// Rebuilds the system choice from the group number already pointed to. Null or 0 gives
        /// Unassigned. Otherwise the choice starts as Customized and the loop looks for a
        /// conventional system of type 0 or 2 with the same group number; the first match wins.
        /// Only the alias DefaultValue is set, not its Value.
        /// </summary>
        public void ResolveReferenceAfterUnpack()
        {
            AcpField<Int32> pointedGroupNumField = (AcpField<Int32>)UclAstroCnv_SystemGroupNumber_A00023Object.PointedField;
            if (pointedGroupNumField == null || pointedGroupNumField.Value == 0) // does not point to a group number - 'unassigned'
            {
                this.uclAstroCnv_SystemAlias_A00022.DefaultValue = 0; // unassigned
                // Resets the custom group number to its own default so that no stale number
                // remains.
                this.UclAstroCnv_CustomizedSysGrpNumber_A00027Value = uclAstroCnv_CustomizedSysGrpNumber_A00027.DefaultValue;
                return;
            }
            // Stays 65535 (Customized) when no system matches.
            uclAstroCnv_SystemAlias_A00022.DefaultValue = 65535; // customized
            ConventionalSystemRecset cnvSystemRecset = FeatureManager.GetFeature(FeatureID.ConventionalSystem) as ConventionalSystemRecset;
            for (int i = 0; i < cnvSystemRecset.Count; i++)
            {
                IAcpFeatureNode oCnvSys = cnvSystemRecset[i];
                Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.General cs_GeneralObj = (Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.General)oCnvSys[(int)ConventionalSystemFeatureSectionID.GENERAL];
                // Only systems of type 0 or 2 take part in the match; all others are skipped.
                if (cs_GeneralObj.CnvSysGeneralSystemType_A13262Value == 0 ||
                    cs_GeneralObj.CnvSysGeneralSystemType_A13262Value == 2)
                {
                    if (cs_GeneralObj.CnvSysGeneralSystemGroupNumber_A21960Value == pointedGroupNumField.Value)
                    {
                        // Alias entries are 1-based because 0 is Unassigned: a match at position 2
                        // in the parent list gives alias 3.
                        this.uclAstroCnv_SystemAlias_A00022.DefaultValue = oCnvSys.Parent.IndexOf(oCnvSys) + 1;
                        break;
                    }
                }
            }
        }

        #endregion

        #region Converter
        /// <summary>
        /// Converts the individual ID between the int held by the field and its text, turning bad
        /// input into 0 or an empty string.
        /// </summary>
        internal class UnassignedConverter : IValueConverter
        {
            #region IValueConverter Members

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                try
                {
                    // A value that is not a boxed int, including null, makes the cast throw, and
                    // the catch then returns an empty string.
                    int iValue = (int)value;
                    return iValue.ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Expects a string: any other type fails the cast before parsing starts.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                int iValue;
                // Parses with the invariant culture and NumberStyles.Integer, so surrounding white
                // space and a leading sign are accepted. Examples: " 42 " gives 42; "-5" parses
                // but is replaced by 0; "16777216" is above 0xFFFFFF and also becomes 0; "abc"
                // fails and returns 0.
                if (int.TryParse((string)value, NumberStyles.Integer, CultureInfo.InvariantCulture, out iValue))
                {
                    if (iValue > 0xFFFFFF || iValue < 0)
                        iValue = 0;    // default to unassigned
                    return iValue;
                }
                else
                    return 0; // default to unassigned            
            }
            #endregion
        }
        #endregion
    }

}

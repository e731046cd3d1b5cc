/*
 * Holds the editable ID fields of one MDC conventional contact: a system alias, a read-only system
 * group number, a hex-displayed primary ID, a call ID and a custom group number. Init builds the
 * fields, and the constructor then points the group-number pointer at the custom group number.
 * PopulateReferences later re-targets that pointer according to the alias value.
 * ResolveReferenceAfterUnpack works the other way, deriving the alias default from whichever group
 * number the pointer currently reaches. SetConstraints and SetupDependencies attach validation and
 * visibility predicates, and make a hot-list call ID field depend on three of these fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using SpecialFeatures.Ucl.HotList;
namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Serializable, but the serialization constructor and GetObjectData only forward to the base
    /// class and add no state of their own.
    /// </summary>
    [Serializable]
    public sealed class MDCCallListCallListSection : FeatureSection
    {
        #region Member Variables

        /// <summary>
        /// Record reference to a conventional system; Init pairs its two extra choices with 0
        /// (unassigned) and 65535 (customized), and ResolveReferenceAfterUnpack uses 1-based
        /// positions for real systems.
        /// </summary>
        private AcpRecRefField uclMDCCnv_SystemAlias_A00028;

        /// <summary>
        /// Pointer field whose value is read from whatever field PointedField targets: the custom
        /// group number, a referenced system's group number, or nothing.
        /// </summary>
        private AcpPointerField<int> uclMDCCnv_SystemGroupNumber_A00029;

        /// <summary>
        /// Numeric ID limited to 0..65535 in steps of 1, shown and entered in hexadecimal through
        /// DecToHexConverter.
        /// </summary>
        private AcpCustomRangeField uclMDCCnv_PrimaryID_A00030;

        /// <summary>
        /// Key field made permanently non-editable in SetConstraints; Init sets EvaluateRecRefs on
        /// it.
        /// </summary>
        private AcpKeyField uclMDCCnv_CallID_A00031;

        /// <summary>
        /// Group number the user types when the alias is the customized choice; Init limits it to
        /// 1..65535 with step 1.
        /// </summary>
        private AcpRangeField<int, int> uclMDCCnv_CustomizedSysGrpNumber_A00032;

        #endregion Member Variables // Individual Field Objects

        #region Constructors // Constructor(FeatureNode), Constructor(SerializationInfo, StreamingContext)

        /// <summary>
        /// Builds a live section: the fields exist only after Init, so the pointer assignment below
        /// must come after it or it would dereference a null field.
        /// </summary>
        internal MDCCallListCallListSection(FeatureNode parent)
            : base(parent)
        {
            Init();

            // Starting target is the custom group number; PopulateReferences may later move it to
            // a system's group number or to null.
            uclMDCCnv_SystemGroupNumber_A00029.PointedField = uclMDCCnv_CustomizedSysGrpNumber_A00032;
        }

        #endregion Constructors

        #region Protected/Internal Properties

        //UclMDCCnv_SystemAlias_A00028 : #SystemAlias

        public int UclMDCCnv_SystemAlias_A00028Value
        {
            get { return uclMDCCnv_SystemAlias_A00028.Value; }
            set { uclMDCCnv_SystemAlias_A00028.Value = value; }
        }

        public AcpRecRefField UclMDCCnv_SystemAlias_A00028Object
        {
            get { return uclMDCCnv_SystemAlias_A00028; }
        }

        public String UclMDCCnv_SystemAlias_A00028_UIValue
        {
            get { return uclMDCCnv_SystemAlias_A00028.UIValue; }
            set { uclMDCCnv_SystemAlias_A00028.UIValue = value; }
        }

        public bool UclMDCCnv_SystemAlias_A00028_Applicable
        {
            get { return uclMDCCnv_SystemAlias_A00028.Applicable; }
            set { uclMDCCnv_SystemAlias_A00028.Applicable = value; }
        }

        public bool UclMDCCnv_SystemAlias_A00028_Editable
        {
            get { return uclMDCCnv_SystemAlias_A00028.Editable; }
            set { uclMDCCnv_SystemAlias_A00028.Editable = value; }
        }

        public bool UclMDCCnv_SystemAlias_A00028_Visible
        {
            get { return uclMDCCnv_SystemAlias_A00028.Visible; }
            set { uclMDCCnv_SystemAlias_A00028.Visible = value; }
        }

        public bool UclMDCCnv_SystemAlias_A00028_Valid
        {
            get { return uclMDCCnv_SystemAlias_A00028.Valid; }
            set { uclMDCCnv_SystemAlias_A00028.Valid = value; }
        }

        public bool UclMDCCnv_SystemAlias_A00028_HasDiffs
        {
            // Per-field difference flag, read straight from the field's own _HasDiffs.
            get { return uclMDCCnv_SystemAlias_A00028._HasDiffs; }
        }

        //UclMDCCnv_SystemGroupNumber_A00029 : System Group Number

        public int UclMDCCnv_SystemGroupNumber_A00029Value
        {
            // No setter, because the value belongs to the pointed-to field rather than to the
            // pointer itself.
            get { return uclMDCCnv_SystemGroupNumber_A00029.Value; }
        }

        public AcpPointerField<int> UclMDCCnv_SystemGroupNumber_A00029Object
        {
            get { return uclMDCCnv_SystemGroupNumber_A00029; }
        }

        public String UclMDCCnv_SystemGroupNumber_A00029_UIValue
        {
            get { return uclMDCCnv_SystemGroupNumber_A00029.UIValue; }
            set { uclMDCCnv_SystemGroupNumber_A00029.UIValue = value; }
        }

        public bool UclMDCCnv_SystemGroupNumber_A00029_Applicable
        {
            get { return uclMDCCnv_SystemGroupNumber_A00029.Applicable; }
            set { uclMDCCnv_SystemGroupNumber_A00029.Applicable = value; }
        }

        public bool UclMDCCnv_SystemGroupNumber_A00029_Editable
        {
            get { return uclMDCCnv_SystemGroupNumber_A00029.Editable; }
            set { uclMDCCnv_SystemGroupNumber_A00029.Editable = value; }
        }

        public bool UclMDCCnv_SystemGroupNumber_A00029_Visible
        {
            get { return uclMDCCnv_SystemGroupNumber_A00029.Visible; }
            set { uclMDCCnv_SystemGroupNumber_A00029.Visible = value; }
        }

        public bool UclMDCCnv_SystemGroupNumber_A00029_Valid
        {
            get { return uclMDCCnv_SystemGroupNumber_A00029.Valid; }
            set { uclMDCCnv_SystemGroupNumber_A00029.Valid = value; }
        }

        public bool UclMDCCnv_SystemGroupNumber_A00029_HasDiffs
        {
            get { return uclMDCCnv_SystemGroupNumber_A00029._HasDiffs; }
        }

        //UclMDCCnv_PrimaryID_A00030 : #AllSlotsWithoutExclusions

        public int UclMDCCnv_PrimaryID_A00030Value
        {
            get { return uclMDCCnv_PrimaryID_A00030.Value; }
            set { uclMDCCnv_PrimaryID_A00030.Value = value; }
        }

        public AcpCustomRangeField UclMDCCnv_PrimaryID_A00030Object
        {
            get { return uclMDCCnv_PrimaryID_A00030; }
        }

        public String UclMDCCnv_PrimaryID_A00030_UIValue
        {
            get { return uclMDCCnv_PrimaryID_A00030.UIValue; }
            set { uclMDCCnv_PrimaryID_A00030.UIValue = value; }
        }

        public bool UclMDCCnv_PrimaryID_A00030_Applicable
        {
            get { return uclMDCCnv_PrimaryID_A00030.Applicable; }
            set { uclMDCCnv_PrimaryID_A00030.Applicable = value; }
        }

        public bool UclMDCCnv_PrimaryID_A00030_Editable
        {
            get { return uclMDCCnv_PrimaryID_A00030.Editable; }
            set { uclMDCCnv_PrimaryID_A00030.Editable = value; }
        }

        public bool UclMDCCnv_PrimaryID_A00030_Visible
        {
            get { return uclMDCCnv_PrimaryID_A00030.Visible; }
            set { uclMDCCnv_PrimaryID_A00030.Visible = value; }
        }

        internal bool UclMDCCnv_PrimaryID_A00030_HiddenStatic
        {
            get { return uclMDCCnv_PrimaryID_A00030.HiddenStatic; }
            set { uclMDCCnv_PrimaryID_A00030.HiddenStatic = value; }
        }

        public bool UclMDCCnv_PrimaryID_A00030_Valid
        {
            get { return uclMDCCnv_PrimaryID_A00030.Valid; }
            set { uclMDCCnv_PrimaryID_A00030.Valid = value; }
        }

        public bool UclMDCCnv_PrimaryID_A00030_HasDiffs
        {
            get { return uclMDCCnv_PrimaryID_A00030._HasDiffs; }
        }

        //UclMDCCnv_CallID_A00031 : Call ID

        public String UclMDCCnv_CallID_A00031Value
        {
            get { return uclMDCCnv_CallID_A00031.Value; }
            set { uclMDCCnv_CallID_A00031.Value = value; }
        }

        public AcpKeyField UclMDCCnv_CallID_A00031Object
        {
            get { return uclMDCCnv_CallID_A00031; }
        }

        public String UclMDCCnv_CallID_A00031_UILabel
        {
            // Exposes the field's display name, not its value.
            get { return uclMDCCnv_CallID_A00031.UIName; }
        }

        public bool UclMDCCnv_CallID_A00031_Applicable
        {
            get { return uclMDCCnv_CallID_A00031.Applicable; }
            set { uclMDCCnv_CallID_A00031.Applicable = value; }
        }

        public bool UclMDCCnv_CallID_A00031_Editable
        {
            get { return uclMDCCnv_CallID_A00031.Editable; }
            set { uclMDCCnv_CallID_A00031.Editable = value; }
        }

        public bool UclMDCCnv_CallID_A00031_Visible
        {
            get { return uclMDCCnv_CallID_A00031.Visible; }
            set { uclMDCCnv_CallID_A00031.Visible = value; }
        }

        internal bool UclMDCCnv_CallID_A00031_HiddenStatic
        {
            get { return uclMDCCnv_CallID_A00031.HiddenStatic; }
            set { uclMDCCnv_CallID_A00031.HiddenStatic = value; }
        }

        public bool UclMDCCnv_CallID_A00031_Valid
        {
            get { return uclMDCCnv_CallID_A00031.Valid; }
            set { uclMDCCnv_CallID_A00031.Valid = value; }
        }

        public bool UclMDCCnv_CallID_A00031_HasDiffs
        {
            get { return uclMDCCnv_CallID_A00031._HasDiffs; }
        }

        //UclMDCCnv_CustomizedSysGrpNumber_A00032 : #AllSystemGroupsWithoutExclusions

        public int UclMDCCnv_CustomizedSysGrpNumber_A00032Value
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.Value; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.Value = value; }
        }

        public AcpRangeField<int, int> UclMDCCnv_CustomizedSysGrpNumber_A00032Object
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032; }
        }

        /// <summary>
        /// Unlike the other UI values in this section, this one is an int rather than a string.
        /// </summary>
        public int UclMDCCnv_CustomizedSysGrpNumber_A00032_UIValue
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.UIValue; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.UIValue = value; }
        }

        /// <summary>
        /// Min, Max and Step are internal and write straight through, so changing them here changes
        /// the range the field enforces.
        /// </summary>
        internal int UclMDCCnv_CustomizedSysGrpNumber_A00032Min
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.Min; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.Min = value; }
        }

        internal int UclMDCCnv_CustomizedSysGrpNumber_A00032Max
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.Max; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.Max = value; }
        }

        internal int UclMDCCnv_CustomizedSysGrpNumber_A00032Step
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.StepSize; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.StepSize = value; }
        }

        public bool UclMDCCnv_CustomizedSysGrpNumber_A00032_Applicable
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.Applicable; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.Applicable = value; }
        }

        public bool UclMDCCnv_CustomizedSysGrpNumber_A00032_Valid
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.Valid; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.Valid = value; }
        }

        public bool UclMDCCnv_CustomizedSysGrpNumber_A00032_Visible
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.Visible; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.Visible = value; }
        }

        public bool UclMDCCnv_CustomizedSysGrpNumber_A00032_Editable
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.Editable; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.Editable = value; }
        }

        internal string UclMDCCnv_CustomizedSysGrpNumber_A00032_UILabel
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.UIName; }
        }

        internal bool UclMDCCnv_CustomizedSysGrpNumber_A00032_HiddenStatic
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.HiddenStatic; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.HiddenStatic = value; }
        }

        internal bool UclMDCCnv_CustomizedSysGrpNumber_A00032_HiddenDynamic
        {
            // Only the custom group number exposes HiddenDynamic; the other fields expose at most
            // HiddenStatic.
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032.HiddenDynamic; }
            set { uclMDCCnv_CustomizedSysGrpNumber_A00032.HiddenDynamic = value; }
        }

        public bool UclMDCCnv_CustomizedSysGrpNumber_A00032_HasDiffs
        {
            get { return uclMDCCnv_CustomizedSysGrpNumber_A00032._HasDiffs; }
        }

        public bool HasDiffs
        {
            // Section-level difference flag taken from the base class, separate from the per-field
            // flags above.
            get { return _HasDiffs; }
        }

        #endregion //Protected/Internal Properties

        /// <summary>
        /// Deserialization path; it neither calls Init nor sets the pointer target, and only passes
        /// through to the base constructor.
        /// </summary>
        internal MDCCallListCallListSection(
                  System.Runtime.Serialization.SerializationInfo info, 
                  System.Runtime.Serialization.StreamingContext context) 
            : base(info, context)
        {
        }

        #region Public Methods // Init, GetObjectData

        /// <summary>
        /// Creates every field anew, so calling it again replaces existing field objects and their
        /// values. Section identity (name, UI name, transfer order 2, Id 10406) is set last.
        /// </summary>
        public override void Init()
        {
            //Create non-arrayed non-recordsetentry FeatureItems directly owned by this FeatureSection
            uclMDCCnv_SystemAlias_A00028 = new AcpRecRefField(this, "UclMDCCnv_SystemAlias_A00028", 
                AppResources.System_Name,
                new String [] { AppResources.Unassigned_ID, AppResources.Customized_Id },
                new int [] {0, 65535},
                true, false);
            uclMDCCnv_SystemAlias_A00028.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
            // Transfer orders set in this section are alias 1, custom group number 2 and primary
            // ID 4; the pointer and call ID fields get none here.
            uclMDCCnv_SystemAlias_A00028.DataTransferOrder = 1;
            uclMDCCnv_SystemAlias_A00028.KeyNameField = true;
            
            uclMDCCnv_SystemGroupNumber_A00029 = new AcpPointerField<int> (0, this, "UclMDCCnv_SystemGroupNumber_A00029", 
                AppResources.System_Group_Number,
                AppResources.Unassigned_ID);
            uclMDCCnv_SystemGroupNumber_A00029.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
            uclMDCCnv_SystemGroupNumber_A00029.KeyNameField = true;
            
            // A value of 4660 is shown as "1234" through the converter; edits are parsed back as
            // hex and kept within 0..65535.
            uclMDCCnv_PrimaryID_A00030 = new AcpCustomRangeField(new DecToHexConverter(), this, "UclMDCCnv_PrimaryID_A00030", 
                AppResources.Primary_ID,
                0, 65535, 1,
                AppResources.Unassigned_ID, null);
            uclMDCCnv_PrimaryID_A00030.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
            uclMDCCnv_PrimaryID_A00030.DataTransferOrder = 4;
            uclMDCCnv_PrimaryID_A00030.KeyNameField = true;
            
            uclMDCCnv_CallID_A00031 = new AcpKeyField(this, "UclMDCCnv_CallID_A00031", 
                AppResources.Call_ID);
            uclMDCCnv_CallID_A00031.EvaluateRecRefs = true;
            uclMDCCnv_CallID_A00031.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
            
            // Range 1..65535 excludes 0, which the alias uses to mean unassigned.
            uclMDCCnv_CustomizedSysGrpNumber_A00032 = new AcpRangeField<int, int> (1, null, this, "UclMDCCnv_CustomizedSysGrpNumber_A00032", 
                AppResources.Custom_Group_Number,
                1, 65535, 1);
            uclMDCCnv_CustomizedSysGrpNumber_A00032.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
            uclMDCCnv_CustomizedSysGrpNumber_A00032.DataTransferOrder = 2;
            uclMDCCnv_CustomizedSysGrpNumber_A00032.KeyNameField = true;
            
            FeatureSectionName = "MDC Conventional IDs";
            UIName = AppResources.MDC_Conventional_IDs;
            DataTransferOrder = 2;
            Id = 10406;
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Adds nothing beyond the base data, so all field state travels through the base
            // implementation.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Selective rebuild: only during a drop operation with a non-null list, and only the
        /// fields named in producerFields are recreated. The others keep their current objects, and
        /// section identity is set in every case.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("UclMDCCnv_SystemAlias_A00028"))
                {
                    uclMDCCnv_SystemAlias_A00028 = new AcpRecRefField(this, "UclMDCCnv_SystemAlias_A00028", AppResources.System_Name,
                        new String [] { AppResources.Unassigned_ID, AppResources.Customized_Id },
                        new int [] {0, 65535},
                        true, false);
                    uclMDCCnv_SystemAlias_A00028.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
                    uclMDCCnv_SystemAlias_A00028.DataTransferOrder = 1;
                    uclMDCCnv_SystemAlias_A00028.KeyNameField = true;
                }

                if (producerFields.Contains("UclMDCCnv_SystemGroupNumber_A00029"))
                {
                    uclMDCCnv_SystemGroupNumber_A00029 = new AcpPointerField<int>(0, this, "UclMDCCnv_SystemGroupNumber_A00029",
                        AppResources.System_Group_Number,
                        AppResources.Unassigned_ID);
                    uclMDCCnv_SystemGroupNumber_A00029.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
                    uclMDCCnv_SystemGroupNumber_A00029.KeyNameField = true;
                }

                if (producerFields.Contains("UclMDCCnv_PrimaryID_A00030"))
                {
                    // This call passes no 0..65535 range or step, unlike the constructor call in
                    // Init().
                    uclMDCCnv_PrimaryID_A00030 = new AcpCustomRangeField(new DecToHexConverter(), this, "UclMDCCnv_PrimaryID_A00030", AppResources.Primary_ID,
                        AppResources.Unassigned_ID, null);
                    uclMDCCnv_PrimaryID_A00030.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
                    uclMDCCnv_PrimaryID_A00030.DataTransferOrder = 4;
                    uclMDCCnv_PrimaryID_A00030.KeyNameField = true;
                }

                if (producerFields.Contains("UclMDCCnv_CallID_A00031"))
                {
                    uclMDCCnv_CallID_A00031 = new AcpKeyField(this, "UclMDCCnv_CallID_A00031", AppResources.Call_ID);
                    uclMDCCnv_CallID_A00031.EvaluateRecRefs = true;
                    uclMDCCnv_CallID_A00031.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
                }

                if (producerFields.Contains("UclMDCCnv_CustomizedSysGrpNumber_A00032"))
                {
                    // This call likewise omits the 1..65535 range and step that Init() passes.
                    uclMDCCnv_CustomizedSysGrpNumber_A00032 = new AcpRangeField<int, int>(1, null, this, "UclMDCCnv_CustomizedSysGrpNumber_A00032",
                        AppResources.Custom_Group_Number);
                    uclMDCCnv_CustomizedSysGrpNumber_A00032.DifferentiatedUserView = DifferentiatedUserViewType.NotDifferentiated;
                    uclMDCCnv_CustomizedSysGrpNumber_A00032.DataTransferOrder = 2;
                    uclMDCCnv_CustomizedSysGrpNumber_A00032.KeyNameField = true;
                }
            }

            FeatureSectionName = "MDC Conventional IDs";
            UIName = AppResources.MDC_Conventional_IDs;
            DataTransferOrder = 2;
            Id = 10406;      
        }

        #endregion // Public Methods
        //--------------------------------------------------------------------------------
        // POSTPROCESSING METHODS:
        // General Purpose subroutines used for causing side effects such as distance
        // calculations to evaluate third party information on dependent fields.  These
        // changes resulting in these methods are not considered to be changes made by
        // the user action taken and therefore are not to be added to the Undo History
        //--------------------------------------------------------------------------------
        #region Post-Processing Routines

        /// <summary>
        /// Override this to set back references on all the references in this section
        /// </summary>
        public override void PopulateReferences()
        {
            // The alias only gets the conventional system recordset when the parent recordset and
            // its container document both exist; otherwise it keeps whatever recordset it had.
            if (ParentRecset != null
                && ParentRecset.ContainerDoc != null)
            {
                uclMDCCnv_SystemAlias_A00028.SetRecset(ParentRecset.ContainerDoc.GetFeature(FeatureID.ConventionalSystem));
            }

            // A resolved alias makes the pointer follow that system's general group number, so the
            // displayed group number tracks the system.
            var referencedNode = UclMDCCnv_SystemAlias_A00028Object.ReferencedNode;
            if (referencedNode != null)
            {
                var conventionalSystem = referencedNode as ConventionalSystem;
                UclMDCCnv_SystemGroupNumber_A00029Object.PointedField = conventionalSystem.General.CnvSysGeneralSystemGroupNumber_A21960;
            }

            // These checks run after the reference step, so the special values win. 65535 points
            // at the custom group number and 0 clears the pointer, leaving no group number.
            if (UclMDCCnv_SystemAlias_A00028Value == 65535)
            {
                UclMDCCnv_SystemGroupNumber_A00029Object.PointedField = UclMDCCnv_CustomizedSysGrpNumber_A00032Object;
            }
            else if (UclMDCCnv_SystemAlias_A00028Value == 0)
            {
                UclMDCCnv_SystemGroupNumber_A00029Object.PointedField = null;
            }

            ((Recordset)ParentRecset).RefreshKeyForNode((FeatureNode)Parent);
        }

        /// <summary>
        /// Nothing is released here, so the pointer target and alias recordset stay as they were.
        /// </summary>
        public override void DropReferences()
        {
            // Currently not setting anything in the drop process, so leaving this method empty.
        }

        #endregion // Post-Processing Routines

        #region Constraints

        /// <summary>
        /// Both the pointer and the call ID get AcpAlwaysNonEditable. The pointer and the custom
        /// group number get opposite visibility predicates, so normally just one of them shows,
        /// depending on whether the alias is the customized choice.
        /// </summary>
        public override void SetConstraints()
        {
            uclMDCCnv_SystemAlias_A00028.IsIndexValid = UclContactConstraints.conIsMDCSystemAliasValid;
            uclMDCCnv_SystemGroupNumber_A00029.IsValid = UclContactConstraints.conSetMDCSysGroupNumber;
            uclMDCCnv_SystemGroupNumber_A00029.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            // ValidateAcrossRecset makes the primary ID's check consider other entries of the same
            // recordset, not only this one.
            uclMDCCnv_PrimaryID_A00030.ValidateAcrossRecset = true;
            uclMDCCnv_PrimaryID_A00030.IsValid = UclContactConstraints.conIsPrimaryIdValid;
            uclMDCCnv_CallID_A00031.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            uclMDCCnv_SystemGroupNumber_A00029.IsVisible = UclContactConstraints.conIsNotCustomizedMDCSystem;
            uclMDCCnv_CustomizedSysGrpNumber_A00032.IsVisible = UclContactConstraints.conIsCustomizedMDCSystem;
        }

        #endregion // Constraints

        #region Dependencies

        /// <summary>
        /// Uses the first hot-list feature and its first embedded entry, so both must exist before
        /// this runs. Changes to the alias, custom group number or primary ID then notify that
        /// entry's call ID field.
        /// </summary>
        public override void SetupDependencies()
        {
            var uclMDCCallHotListSingleRecset = FeatureManager.GetFeature(FeatureID.UclMDCCallHotList)[0] as UclMDCCallHotList;
            var mdcCallHotList = (uclMDCCallHotListSingleRecset.MDCCallHotList.EmbeddedRecset as MDCCallHotListRecset)[0] as MDCCallHotList;

            uclMDCCnv_SystemAlias_A00028.AddDependentObject(mdcCallHotList.HotListMDC.UclMDCCnvHotList_CallID_A00047Object);
            uclMDCCnv_CustomizedSysGrpNumber_A00032.AddDependentObject(mdcCallHotList.HotListMDC.UclMDCCnvHotList_CallID_A00047Object);
            uclMDCCnv_PrimaryID_A00030.AddDependentObject(mdcCallHotList.HotListMDC.UclMDCCnvHotList_CallID_A00047Object);
        }

        /// <summary>
        /// Rebuilds the alias default from the group number the pointer reaches after unpacking. A
        /// null pointer or a value of 0 means unassigned: the alias default becomes 0 and the
        /// custom group number is reset to its default.
        /// </summary>
        public void ResolveReferenceAfterUnpack()
        {
            var systemGroupNumber = (AcpField<int>)UclMDCCnv_SystemGroupNumber_A00029Object.PointedField;
            if (systemGroupNumber == null || (int)systemGroupNumber == 0)
            {
                uclMDCCnv_SystemAlias_A00028.DefaultValue = 0;
                UclMDCCnv_CustomizedSysGrpNumber_A00032Value = uclMDCCnv_CustomizedSysGrpNumber_A00032.DefaultValue;
            }
            else
            {
                // Starts from the customized choice, so if no system matches, the alias stays
                // customized and keeps using the custom group number.
                uclMDCCnv_SystemAlias_A00028.DefaultValue = 65535;
                var conventionalSystemRecset = FeatureManager.GetFeature(FeatureID.ConventionalSystem) as ConventionalSystemRecset;
                for (var iter = 0; iter < conventionalSystemRecset.Count; iter++)
                {
                    var cnvSystem = conventionalSystemRecset[iter];
                    var cnvSystemGeneralSection = (General)(cnvSystem[FeatureSectionID.CnvSystemGeneral]);
                    // A match needs system type 1 and an equal group number. For example, with
                    // group number 7 and the first match at index 2, the alias default becomes 3,
                    // and the loop stops at that first match.
                    if (cnvSystemGeneralSection.CnvSysGeneralSystemType_A13262Value == 1 &&
                        cnvSystemGeneralSection.CnvSysGeneralSystemGroupNumber_A21960Value == systemGroupNumber.Value)
                    {
                        // Adding 1 keeps 0 free for the unassigned choice.
                        uclMDCCnv_SystemAlias_A00028.DefaultValue = cnvSystem.Parent.IndexOf(cnvSystem) + 1;
                        break;
                    }
                }
            }
        }

        #endregion // Dependencies

        #region Nested Class DecToHexConverter

        /// <summary>
        /// Represents class that is derived from IValueConverter interface for converting the values from
        /// decimal to hexadecimal.
        /// </summary>
        internal class DecToHexConverter : IValueConverter
        {
            /// <summary>
            /// Unboxes to int and formats as uppercase hex with no padding, so 255 becomes "FF". A
            /// value that is not a boxed int throws inside the try, and the control then gets an
            /// empty string.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                try
                {
                    var intValue = (int) value;
                    return intValue.ToString("X", CultureInfo.CurrentCulture);
                }
                catch
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Parses hex without a "0x" prefix using the invariant culture, so "ff" and "FF" both
            /// give 255.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                Int32 result;
                if (Int32.TryParse((string)value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result))
                {
                    // With HexNumber, "FFFFFFFF" parses to -1 and "1FFFF" to 131071; both fall
                    // outside 0..0xFFFF and become 0, as does any string that fails to parse.
                    if (result <= 0xFFFF && result >= 0)
                    {
                        return result;
                    }
                    else
                    {
                        // we will never get here because the control won't let you enter values greater than FFFF or less than 0
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }

        }

        #endregion // Nested class DecToHexConverter

    }
}

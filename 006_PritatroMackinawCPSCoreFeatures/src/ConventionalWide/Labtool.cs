/*
 * Defines two feature sections and one record type for a configuration document built on the Acp
 * business layer. Labtool creates three field objects in Init(): two booleans and one integer
 * range field. SetConstraints then fixes two of them as never editable, and each field is exposed
 * through a set of pass-through properties for its value, UI value, flags and diff state. OneTouch
 * carries only its section identity and has no fields. OTACInner is a record node holding one
 * section, found by id. OTACInnerRecset creates those records and reports the minimum, maximum and
 * pool size for how many it may hold.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    /// <summary>
    /// Feature section whose whole state lives in three field objects. Each field is created with
    /// this section as its owner, so the properties below do nothing but forward to those objects.
    /// </summary>
    [Serializable()]
    public class Labtool : FeatureSection
    {
        #region Field Definition.


        /// <summary>
        /// Boolean field that starts as false. It stays null until one of the Init overloads
        /// creates it, so every property that forwards to it needs Init to have run first.
        /// </summary>
        private AcpField<bool> cnvWideLabtoolUserSelectableSquelch_A9610 = null;
        /// <summary>
        /// Integer range field. Its bounds and step are read and changed through the internal Min,
        /// Max and Step properties, and SetConstraints makes it never editable.
        /// </summary>
        private AcpSimpleRangeField cnvWideLabtoolManufacturerID_A19439 = null;
        /// <summary>
        /// Boolean field that starts as false and is made never editable by SetConstraints.
        /// </summary>
        private AcpField<bool> cnvWideLabtoolExpandedMDCID_A41790 = null;

        #endregion Field Definition.

        #region Constructor.

        /// <summary>
        /// Calls Init() at once, so an instance built this way has all three fields and its section
        /// identity set before any property is used.
        /// </summary>
        public Labtool(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        #endregion Constructor.

        #region Constructor Used for Serialization.

        /// <summary>
        /// Runs only the base deserialization and does not call Init(), so nothing in this class
        /// recreates the fields or resets the name, Id or DataTransferOrder on this path.
        /// </summary>
        protected Labtool(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructor Used for Serialization.

        #region Public Methods

        /// Method Name : Init()
        /// Description : This is used to initialize fields for this feature section.
        /// MethdoType : Public 
        /// Arguments : None 
        /// Return Type : None 
        /// Pre Condition : None 
        /// Post Condition : None 
        /// Called By : FeatureSection
        /// Processing : 
        ///             1. Creates fields specific to this feature section.
        public override void Init()
        {
            // Each field gets its owner (this section), a name string and a resource label. The
            // name string must match exactly the one tested in Init(List<string>), because that
            // overload uses these names to decide which fields to rebuild.
            cnvWideLabtoolUserSelectableSquelch_A9610 = new AcpField<bool>(false, this, "CnvWideLabtoolUserSelectableSquelch_A9610", AcgResources.ID_USERSELECTABLESQUELCH);
            // The same DifferentiatedUserView and DataTransferOrder settings are applied to all
            // three fields, both here and in the producer-field overload.
            cnvWideLabtoolUserSelectableSquelch_A9610.DifferentiatedUserView = DifferentiatedUserViewType.AcpNoDifferentiation;
            cnvWideLabtoolUserSelectableSquelch_A9610.DataTransferOrder = -1;
            
            
            // Unlike the call in Init(List<string>), this one also passes 0 and 255 after the
            // label, so the two paths build the range field through different constructor argument
            // lists.
            cnvWideLabtoolManufacturerID_A19439 = new AcpSimpleRangeField(144, this, "CnvWideLabtoolManufacturerID_A19439", AcgResources.ID_MANUFACTURERID, 0, 255, null, null, 0, 1);
            cnvWideLabtoolManufacturerID_A19439.DifferentiatedUserView = DifferentiatedUserViewType.AcpNoDifferentiation;
            cnvWideLabtoolManufacturerID_A19439.DataTransferOrder = -1;
            cnvWideLabtoolManufacturerID_A19439.ShowHexValue = false;
            
            
            cnvWideLabtoolExpandedMDCID_A41790 = new AcpField<bool>(false, this, "CnvWideLabtoolExpandedMDCID_A41790", AcgResources.ID_EXPANDEDMDC1200SOFTWARECAPABLE);
            cnvWideLabtoolExpandedMDCID_A41790.DifferentiatedUserView = DifferentiatedUserViewType.AcpNoDifferentiation;
            cnvWideLabtoolExpandedMDCID_A41790.DataTransferOrder = -1;
            
            // The section identity is set after the fields. Id is the key by which a parent node
            // indexes its sections, as OTACInner does with this[10056]. Init(List<string>) assigns
            // the same four values.
            FeatureSectionName = "Labtool";
            Id = 10051;
            UIName = AcgResources.ID_LABTOOL;
            DataTransferOrder = 6;
        }

        /// Method Name : Init()
        /// Description : This is used to initialize fields based upon producer selected fields for this feature section.
        /// MethdoType : Public 
        /// Arguments : None 
        /// Return Type : None 
        /// Pre Condition : None 
        /// Post Condition : None 
        /// Called By : FeatureSection
        /// Processing : 
        ///             1. Creates fields specific to this feature section.
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only when the application reports a drop operation and a non-null
            // name list is given; otherwise the existing field objects are left as they are.
            // Example: with DropOperation true and a list holding only
            // "CnvWideLabtoolManufacturerID_A19439", the range field is replaced by a newly built
            // object, while both boolean fields keep their current objects and values.
            bool isDropOperation = AppInfoManager.DropOperation;
            if (isDropOperation)
            {
                if (producerFields != null)
                {
                    // List.Contains uses the default string equality, an exact case-sensitive
                    // match, so a name that differs only in case does not trigger a rebuild.
                    if (producerFields.Contains("CnvWideLabtoolUserSelectableSquelch_A9610"))
                    {
                        cnvWideLabtoolUserSelectableSquelch_A9610 = new AcpField<bool>(false, this, "CnvWideLabtoolUserSelectableSquelch_A9610", AcgResources.ID_USERSELECTABLESQUELCH);
                        cnvWideLabtoolUserSelectableSquelch_A9610.DifferentiatedUserView = DifferentiatedUserViewType.AcpNoDifferentiation;
                        cnvWideLabtoolUserSelectableSquelch_A9610.DataTransferOrder = -1;
                    }
                    
                    if (producerFields.Contains("CnvWideLabtoolManufacturerID_A19439"))
                    {
                        // Built without the 0 and 255 arguments used in Init(), so on this path
                        // the range field gets whatever the shorter constructor overload sets up.
                        cnvWideLabtoolManufacturerID_A19439 = new AcpSimpleRangeField(144, this, "CnvWideLabtoolManufacturerID_A19439", AcgResources.ID_MANUFACTURERID, null, null, 0, 1);
                        cnvWideLabtoolManufacturerID_A19439.DifferentiatedUserView = DifferentiatedUserViewType.AcpNoDifferentiation;
                        cnvWideLabtoolManufacturerID_A19439.DataTransferOrder = -1;
                        cnvWideLabtoolManufacturerID_A19439.ShowHexValue = false;
                    }
                    
                    if (producerFields.Contains("CnvWideLabtoolExpandedMDCID_A41790"))
                    {
                        cnvWideLabtoolExpandedMDCID_A41790 = new AcpField<bool>(false, this, "CnvWideLabtoolExpandedMDCID_A41790", AcgResources.ID_EXPANDEDMDC1200SOFTWARECAPABLE);
                        cnvWideLabtoolExpandedMDCID_A41790.DifferentiatedUserView = DifferentiatedUserViewType.AcpNoDifferentiation;
                        cnvWideLabtoolExpandedMDCID_A41790.DataTransferOrder = -1;
                    }
                }
            }
            // Set outside the drop check. Even a call with a null list, or outside a drop
            // operation, leaves the section with its name, Id 10051, label and DataTransferOrder
            // 6.
            FeatureSectionName = "Labtool";
            Id = 10051;
            UIName = AcgResources.ID_LABTOOL;
            DataTransferOrder = 6;
        }

        /// <summary>
        /// PopulateReferences, DropReferences and SetupDependencies are empty overrides; no field
        /// in this section refers to another feature or to another field.
        /// </summary>
        public override void PopulateReferences()
        {
            
        }

        public override void DropReferences()
        {
            
        }

        /// Method Name : SetConstraints()
        /// Description : This is to Set all the constraints of fields
        /// MethdoType : Public 
        /// Arguments : None 
        /// Return Type : None 
        /// Pre Condition : None 
        /// Post Condition : None 
        /// Called By : None.
        /// Processing : 
        ///            This method also includes the the specific constraints on parameters. 
        public override void SetConstraints()
        {
            
            // Both fields are used here without a null check, so SetConstraints must run only
            // after Init() has created them. The squelch field gets no constraint here and keeps
            // the editability it was created with.
            cnvWideLabtoolManufacturerID_A19439.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            cnvWideLabtoolExpandedMDCID_A41790.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        public override void SetupDependencies()
        {
            
        }

        #endregion Public Methods

        #region Properties

        /// <summary>
        /// Reads the section-level diff flag kept by the base class. The per-field flags are
        /// exposed separately by the _HasDiffs properties.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        
        /// <summary>
        /// Value and _UIValue for this boolean field both read and write the field's Value, so
        /// either name gives the same result.
        /// </summary>
        public bool CnvWideLabtoolUserSelectableSquelch_A9610Value
        {
            get
            {
                return this.cnvWideLabtoolUserSelectableSquelch_A9610.Value;
            }
            set
            {
                this.cnvWideLabtoolUserSelectableSquelch_A9610.Value = value;   
            }
        }

        /// <summary>
        /// Returns the field object itself, letting callers reach members that no property here
        /// wraps. It is null until Init creates it.
        /// </summary>
        public AcpField<bool> CnvWideLabtoolUserSelectableSquelch_A9610
        {
            get
            {
                return cnvWideLabtoolUserSelectableSquelch_A9610;
            }
        }

        public bool CnvWideLabtoolUserSelectableSquelch_A9610_UIValue
        {
            get
            {
                return this.cnvWideLabtoolUserSelectableSquelch_A9610.Value;
            }
            set
            {
                this.cnvWideLabtoolUserSelectableSquelch_A9610.Value = value;   
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable forward straight to the field with no logic of
        /// their own, so any checks on these flags happen in the field object, not here.
        /// </summary>
        public bool CnvWideLabtoolUserSelectableSquelch_A9610_Applicable
        {
            get
            {
                return this.cnvWideLabtoolUserSelectableSquelch_A9610.Applicable;
            }
            set
            {
                this.cnvWideLabtoolUserSelectableSquelch_A9610.Applicable = value;   
            }
        }

        public bool CnvWideLabtoolUserSelectableSquelch_A9610_Valid
        {
            get
            {
                return this.cnvWideLabtoolUserSelectableSquelch_A9610.Valid;
            }
            set
            {
                this.cnvWideLabtoolUserSelectableSquelch_A9610.Valid = value;   
            }
        }

        public bool CnvWideLabtoolUserSelectableSquelch_A9610_Visible
        {
            get { return this.cnvWideLabtoolUserSelectableSquelch_A9610.Visible; }
            set { this.cnvWideLabtoolUserSelectableSquelch_A9610.Visible = value; }
        }

        public bool CnvWideLabtoolUserSelectableSquelch_A9610_Editable
        {
            get { return this.cnvWideLabtoolUserSelectableSquelch_A9610.Editable; }
            set { this.cnvWideLabtoolUserSelectableSquelch_A9610.Editable = value; }
        }

        /// <summary>
        /// Read-only; returns the field's UIName.
        /// </summary>
        internal string CnvWideLabtoolUserSelectableSquelch_A9610_UILabel
        {
            get{ return this.cnvWideLabtoolUserSelectableSquelch_A9610.UIName; }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field, readable and
        /// writable only inside this assembly.
        /// </summary>
        internal bool CnvWideLabtoolUserSelectableSquelch_A9610_HiddenStatic
        {
            get { return this.cnvWideLabtoolUserSelectableSquelch_A9610.HiddenStatic; }
            set { this.cnvWideLabtoolUserSelectableSquelch_A9610.HiddenStatic = value; }
        }

        internal bool CnvWideLabtoolUserSelectableSquelch_A9610_HiddenDynamic
        {
            get { return this.cnvWideLabtoolUserSelectableSquelch_A9610.HiddenDynamic; }
            set { this.cnvWideLabtoolUserSelectableSquelch_A9610.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff flag of this one field, as opposed to the section-wide HasDiffs.
        /// </summary>
        public bool CnvWideLabtoolUserSelectableSquelch_A9610_HasDiffs
        {
            get
            {
                return this.cnvWideLabtoolUserSelectableSquelch_A9610._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the range field. Writes go straight to the field, and no bounds check
        /// against Min or Max is done here.
        /// </summary>
        public int CnvWideLabtoolManufacturerID_A19439Value
        {
            get
            {
                return this.cnvWideLabtoolManufacturerID_A19439.Value;
            }
            set
            {
                this.cnvWideLabtoolManufacturerID_A19439.Value = value;   
            }
        }

        public AcpSimpleRangeField CnvWideLabtoolManufacturerID_A19439
        {
            get
            {
                return cnvWideLabtoolManufacturerID_A19439;
            }
        }


        /// <summary>
        /// String form of the range field's value, taken from the field's own UIValue rather than
        /// converted here. This differs from the boolean fields, whose _UIValue just returns Value.
        /// </summary>
        public string CnvWideLabtoolManufacturerID_A19439_UIValue
        {
            get
            {
                return this.cnvWideLabtoolManufacturerID_A19439.UIValue;
            }
            set
            {
                this.cnvWideLabtoolManufacturerID_A19439.UIValue = value;   
            }
        }

        /// <summary>
        /// Min, Max and Step are internal and writable, so code in this assembly can move the range
        /// limits and step after construction.
        /// </summary>
        internal int CnvWideLabtoolManufacturerID_A19439Min
        {
            get
            {
                return this.cnvWideLabtoolManufacturerID_A19439.Min;
            }
            set
            {
                this.cnvWideLabtoolManufacturerID_A19439.Min = value;   
            }
        }

        internal int CnvWideLabtoolManufacturerID_A19439Max
        {
            get
            {
                return this.cnvWideLabtoolManufacturerID_A19439.Max;
            }
            set
            {
                this.cnvWideLabtoolManufacturerID_A19439.Max = value;   
            }
        }

        internal int CnvWideLabtoolManufacturerID_A19439Step
        {
            get
            {
                return this.cnvWideLabtoolManufacturerID_A19439.StepSize;
            }
            set
            {
                this.cnvWideLabtoolManufacturerID_A19439.StepSize = value;   
            }
        }

        /// <summary>
        /// Flag accessors for the range field follow the same pass-through pattern as the squelch
        /// field.
        /// </summary>
        public bool CnvWideLabtoolManufacturerID_A19439_Applicable
        {
            get
            {
                return this.cnvWideLabtoolManufacturerID_A19439.Applicable;
            }
            set
            {
                this.cnvWideLabtoolManufacturerID_A19439.Applicable = value;   
            }
        }

        public bool CnvWideLabtoolManufacturerID_A19439_Valid
        {
            get
            {
                return this.cnvWideLabtoolManufacturerID_A19439.Valid;
            }
            set
            {
                this.cnvWideLabtoolManufacturerID_A19439.Valid = value;   
            }
        }

        public bool CnvWideLabtoolManufacturerID_A19439_Visible
        {
            get { return this.cnvWideLabtoolManufacturerID_A19439.Visible; }
            set { this.cnvWideLabtoolManufacturerID_A19439.Visible = value; }
        }

        public bool CnvWideLabtoolManufacturerID_A19439_Editable
        {
            get { return this.cnvWideLabtoolManufacturerID_A19439.Editable; }
            set { this.cnvWideLabtoolManufacturerID_A19439.Editable = value; }
        }

        internal string CnvWideLabtoolManufacturerID_A19439_UILabel
        {
            get{ return this.cnvWideLabtoolManufacturerID_A19439.UIName; }
        }

        internal bool CnvWideLabtoolManufacturerID_A19439_HiddenStatic
        {
            get { return this.cnvWideLabtoolManufacturerID_A19439.HiddenStatic; }
            set { this.cnvWideLabtoolManufacturerID_A19439.HiddenStatic = value; }
        }

        internal bool CnvWideLabtoolManufacturerID_A19439_HiddenDynamic
        {
            get { return this.cnvWideLabtoolManufacturerID_A19439.HiddenDynamic; }
            set { this.cnvWideLabtoolManufacturerID_A19439.HiddenDynamic = value; }
        }

        public bool CnvWideLabtoolManufacturerID_A19439_HasDiffs
        {
            get
            {
                return this.cnvWideLabtoolManufacturerID_A19439._HasDiffs;
            }
        }

        /// <summary>
        /// Value and _UIValue for this boolean field both map to the same field Value.
        /// </summary>
        public bool CnvWideLabtoolExpandedMDCID_A41790Value
        {
            get
            {
                return this.cnvWideLabtoolExpandedMDCID_A41790.Value;
            }
            set
            {
                this.cnvWideLabtoolExpandedMDCID_A41790.Value = value;   
            }
        }

        /// <summary>
        /// Returns the field object, which is null until Init creates it.
        /// </summary>
        public AcpField<bool> CnvWideLabtoolExpandedMDCID_A41790
        {
            get
            {
                return cnvWideLabtoolExpandedMDCID_A41790;
            }
        }

        public bool CnvWideLabtoolExpandedMDCID_A41790_UIValue
        {
            get
            {
                return this.cnvWideLabtoolExpandedMDCID_A41790.Value;
            }
            set
            {
                this.cnvWideLabtoolExpandedMDCID_A41790.Value = value;   
            }
        }

        public bool CnvWideLabtoolExpandedMDCID_A41790_Applicable
        {
            get
            {
                return this.cnvWideLabtoolExpandedMDCID_A41790.Applicable;
            }
            set
            {
                this.cnvWideLabtoolExpandedMDCID_A41790.Applicable = value;   
            }
        }

        public bool CnvWideLabtoolExpandedMDCID_A41790_Valid
        {
            get
            {
                return this.cnvWideLabtoolExpandedMDCID_A41790.Valid;
            }
            set
            {
                this.cnvWideLabtoolExpandedMDCID_A41790.Valid = value;   
            }
        }

        public bool CnvWideLabtoolExpandedMDCID_A41790_Visible
        {
            get { return this.cnvWideLabtoolExpandedMDCID_A41790.Visible; }
            set { this.cnvWideLabtoolExpandedMDCID_A41790.Visible = value; }
        }

        public bool CnvWideLabtoolExpandedMDCID_A41790_Editable
        {
            get { return this.cnvWideLabtoolExpandedMDCID_A41790.Editable; }
            set { this.cnvWideLabtoolExpandedMDCID_A41790.Editable = value; }
        }

        internal string CnvWideLabtoolExpandedMDCID_A41790_UILabel
        {
            get{ return this.cnvWideLabtoolExpandedMDCID_A41790.UIName; }
        }

        internal bool CnvWideLabtoolExpandedMDCID_A41790_HiddenStatic
        {
            get { return this.cnvWideLabtoolExpandedMDCID_A41790.HiddenStatic; }
            set { this.cnvWideLabtoolExpandedMDCID_A41790.HiddenStatic = value; }
        }

        internal bool CnvWideLabtoolExpandedMDCID_A41790_HiddenDynamic
        {
            get { return this.cnvWideLabtoolExpandedMDCID_A41790.HiddenDynamic; }
            set { this.cnvWideLabtoolExpandedMDCID_A41790.HiddenDynamic = value; }
        }

        /// <summary>
        /// Per-field diff flag of the expanded field.
        /// </summary>
        public bool CnvWideLabtoolExpandedMDCID_A41790_HasDiffs
        {
            get
            {
                return this.cnvWideLabtoolExpandedMDCID_A41790._HasDiffs;
            }
        }
        #endregion Properties

        #region Child Features accessor

        /// <summary>
        /// Looks up another feature by id through the parent recordset's container document. It
        /// returns null when either the parent recordset or its document is not set, so callers
        /// must handle a null result.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }

        #endregion Child Features accessor
    } // End of Class Labtool

    /// <summary>
    /// Feature section with no fields. Both Init overloads only set its name, Id 10226, label and
    /// DataTransferOrder 7, so either call leaves the same state.
    /// </summary>
    [Serializable()]
    public class OneTouch : FeatureSection
    {
        #region Constructor.

        /// <summary>
        /// Calls Init() so the section identity is set on construction.
        /// </summary>
        public OneTouch(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        #endregion Constructor.

        #region Constructor Used for Serialization.

        /// <summary>
        /// Does not call Init(), so the identity values are not reassigned on deserialization.
        /// </summary>
        protected OneTouch(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructor Used for Serialization.

        #region Public Methods

        /// Method Name : Init()
        /// Description : This is used to initialize fields for this feature section.
        /// MethdoType : Public 
        /// Arguments : None 
        /// Return Type : None 
        /// Pre Condition : None 
        /// Post Condition : None 
        /// Called By : FeatureSection
        /// Processing : 
        ///             1. Creates fields specific to this feature section.
        public override void Init()
        {
            FeatureSectionName = "One Touch";
            Id = 10226;
            UIName = AcgResources.ID_ONETOUCH;
            DataTransferOrder = 7;
        }

        /// Method Name : Init()
        /// Description : This is used to initialize fields based upon producer selected fields for this feature section.
        /// MethdoType : Public 
        /// Arguments : None 
        /// Return Type : None 
        /// Pre Condition : None 
        /// Post Condition : None 
        /// Called By : FeatureSection
        /// Processing : 
        ///             1. Creates fields specific to this feature section.
        public override void Init(List<string> producerFields)
        {
            // The producer field list is ignored, since this section has no fields to create.
            FeatureSectionName = "One Touch";
            Id = 10226;
            UIName = AcgResources.ID_ONETOUCH;
            DataTransferOrder = 7;
        }

        public override void PopulateReferences()
        {
            
        }

        public override void DropReferences()
        {
            
        }

        /// Method Name : SetConstraints()
        /// Description : This is to Set all the constraints of fields
        /// MethdoType : Public 
        /// Arguments : None 
        /// Return Type : None 
        /// Pre Condition : None 
        /// Post Condition : None 
        /// Called By : None.
        /// Processing : 
        ///            This method also includes the the specific constraints on parameters. 
        public override void SetConstraints()
        {
            
        }

        public override void SetupDependencies()
        {
            
        }

        #endregion Public Methods

        #region Properties

        /// <summary>
        /// Section-level diff flag from the base class.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        #endregion Properties

        #region Child Features accessor

        /// <summary>
        /// Same lookup as in Labtool: null unless both the parent recordset and its container
        /// document are present.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }

        #endregion Child Features accessor
    } // End of Class OneTouch

    /// <summary>
    /// Record node type for the OTAC recordset. The public constructor gives each new node exactly
    /// one section.
    /// </summary>
    [Serializable()]
    public class OTACInner : FeatureNode
    {
        #region FeatureSections

        /// Property Name : OTACInnerSection
        /// Description : This property is used to obtain the feature section OTACInner.
        /// Type : FeatureSection
        /// Initial Value : None
        /// Range of Valid Values : None
        public OTACInnerSection OTACInnerSection
        {
            // Indexes the node's sections by 10056 and casts the result. A null entry passes
            // through the cast as null, while an entry of another type makes the cast throw
            // InvalidCastException.
            get
            {
                return (OTACInnerSection)(this[10056]);
            }
        }
        #endregion

        #region Constructors
        #region Constructor to create new instance

        /// Method Name : OTACInner(Recordset parent)
        /// Description : Constructor to create new instance
        /// MethdoType : Public.
        /// Arguments : 
        ///             (1) Recordset parent : Parent Recordset
        /// Return Type : None 
        /// Pre Condition : A new instance should be initialized every such feature should be created.
        /// Post Condition : N/A
        /// Called By : Every feature recordset is responsible for instantiating its featurenodes
        /// Processing : 
        ///             1. A default instance of the feature is created with all the containing sections.
        public OTACInner(Recordset parent)
            : base(parent)
        {
            // Sets both names, then creates the single section with this node as its parent and
            // registers it, so it can be reached through the node's section indexer.
            FeatureName = "OTAC";
            UIName = AcgResources.ID_OTAC;
            OTACInnerSection otacInnerSection = new OTACInnerSection(this);
            AddFeatureSection(otacInnerSection);
        }
        #endregion Constructor to create new instance

        #region Constructed used while serialization

        /// <summary>
        /// Only FeatureName is reassigned; UIName is not set and no section is created on this
        /// path.
        /// </summary>
        protected OTACInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "OTAC";

        }
        #endregion


        #endregion

    } // End of Class OTACInner

    /// <summary>
    /// Recordset of OTACInner records. It builds default records and reports the bounds on how many
    /// records it may hold.
    /// </summary>
    [Serializable()]
    public class OTACInnerRecset : Recordset
    {
        #region Constructors
        #region Constructor to create new instance

        /// <summary>
        /// Passes the OTAC and position resources to the base, then SetValues applies UIName and
        /// KeySeed again along with the other constants.
        /// </summary>
        public OTACInnerRecset()
            : base(AcgResources.ID_OTAC, AcgResources.ID_POSITION)
        {
            SetValues();
        }
        #endregion Constructor to create new instance

        #region Constructed used while serialization

        /// <summary>
        /// The null check on info runs only after the base constructor has already received it.
        /// When info is present, SetValues reapplies the constants, so a deserialized recordset has
        /// _DynMax at -1 and the same names and order as a new one.
        /// </summary>
        public OTACInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        #endregion

        #endregion

        #region Public Methods

        #region Record Management

        /// Method Name : CreateDefaultRecord
        /// Description : Override this methods to facilitate the creation of default record for this recordset.
        /// MethdoType : Public 
        /// Arguments : None
        /// Return Type : FeatureNode : The newly created default record.
        /// Pre Condition : N/A 
        /// Post Condition : N/A
        /// Called By : ACP Business Logic
        /// Processing : 
        ///            1. Create a record node(OTACInner) and assign it to this recordset.
        public override FeatureNode CreateDefaultRecord()
        {
            // Each call creates a new record node with this recordset as its parent; the node's
            // constructor adds its one OTACInnerSection.
            return new OTACInner(this);
        }

        #endregion Record Management

        #endregion Public Methods

        #region Private Methods
        #region SetValues()

        /// Method Name : SetValues()
        /// Description : This is used for the initialization of values in constructor.
        /// MethdoType : Internal
        /// Arguments : None.
        /// Return Type : None
        /// Pre Condition : None
        /// Post Condition : N/A
        /// Called By :
        /// Processing : 
        /// 1) Constants for this entity are assigned here
        internal void SetValues()
        {
            // -1 marks that no per-instance maximum is set, so Max falls back to the shared _Max.
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_OTAC;
            KeySeed = AcgResources.ID_POSITION;
            DataTransferOrder = 9;
        }
        #endregion SetValues()
        #endregion Private Methods

        #region Properties

        /// <summary>
        /// Per-instance override of the maximum record count; -1 means it is unset. Both
        /// constructors reset it through SetValues.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Static, so setting DefaultRecordCount on any one recordset changes it for every
        /// OTACInnerRecset in the process.
        /// </summary>
        public static int _DefaultRecordCount = 0;
        /// <summary>
        /// Equals int.MaxValue, the largest value an int can hold.
        /// </summary>
        public static int _MaxPool = 2147483647;
        /// <summary>
        /// Shared default maximum, used by Max whenever _DynMax is -1. Because it is public, static
        /// and not readonly, changing it affects every instance that has no maximum of its own.
        /// </summary>
        public static int _Max = 5000;
        public static int _Min = 1;

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// Example: a new recordset has _DynMax at -1, so Max returns 5000. After Max = 20, Max
        /// returns 20, and setting Max = -1 brings back the 5000 fallback. The setter stores any
        /// value as given, with no check against Min or MaxPool.
        /// </summary>
        public override int Max
        {
            get
            {
                return _DynMax == -1 ? _Max : _DynMax;
            }
            set
            {
                _DynMax = value;      
            }
        }

        /// <summary>
        /// Returns the shared _Min, which is 1 unless some code changes that static field.
        /// </summary>
        public override int Min
        {
            get
            {
                return _Min;
            }
        }
        
        /// <summary>
        /// Both get and set go through the static _DefaultRecordCount, which starts at 0. Example:
        /// setting it to 3 on one instance makes every other instance also return 3.
        /// </summary>
        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }
        
        /// <summary>
        /// Recordset-level diff flag from the base class.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        #endregion Properties

    } // End of Class OTACInnerRecset
} // End of ACP Namespace

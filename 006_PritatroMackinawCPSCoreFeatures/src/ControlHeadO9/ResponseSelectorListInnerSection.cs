#pragma warning disable 1591 

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// Class which implements all fields declared in UAM - ResponseSelectorListInnerSection
    /// </summary>
    [global::System.Serializable]
    public class ResponseSelectorListInnerSection : AcpBusinessLayer.FeatureSection
    {
        private AcpBusinessLayer.AcpField<global::System.String> cHO9PursuitKnobMode_A36683;
        private AcpBusinessLayer.AcpListField cHO9PursuitKnobAction_A36684;
        private AcpBusinessLayer.AcpRecRefField cHO9PursuitKnobIndex_A36685;
        private AcpBusinessLayer.AcpRecRefField cHO9PursuitKnobSecondaryIndex_A36823;
        private AcpBusinessLayer.AcpRecRefField cHO9PursuitKnobTertiaryIndex_A37025;

        /// <summary>
        /// Constructor. Initializes the feature section and all fields contained in this section.
        /// It is called by the constructor of the parent node.
        /// </summary>
        /// <param name="parent">The parent feature node.</param>
        public ResponseSelectorListInnerSection(AcpBusinessLayer.FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields. The deserialization constructor does not
            // call Init, so the fields come from the serialized state.
            Init();
        }

        /// <summary>
        /// Constructor for deserialization.
        /// </summary>
        protected ResponseSelectorListInnerSection(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes the feature section and all fields contained in this section.
        /// Use this method when all the fields in the section need to be initialized.
        /// </summary>
        public override void Init() 
        {
            // The mode field is a string field that is created with a length argument of 100. Its
            // transfer order of -1 is shared with the secondary and tertiary index fields.
            cHO9PursuitKnobMode_A36683 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_MODE0, this, "CHO9PursuitKnobMode_A36683", CommonResources.AcgResources.ID_NAME, 100);
            cHO9PursuitKnobMode_A36683.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UnProtected;
            cHO9PursuitKnobMode_A36683.DataTransferOrder = -1;

            // The sparse converter is built from an index table and an id table that belong to the
            // same list of values. Both tables and the display string table must stay aligned
            // entry for entry, or the stored value and the displayed text will drift apart.
            cHO9PursuitKnobAction_A36684 = new AcpBusinessLayer.AcpSparseLOVField(206, new ConstraintHelper.SparseConverter(LOVs.indexCHO9PursuitKnobAction_A36684LovStrs, LOVs.idCHO9PursuitKnobAction_A36684LovStrs), this, "CHO9PursuitKnobAction_A36684", CommonResources.AcgResources.ID_FEATURE, LOVs.CHO9PursuitKnobAction_A36684LovStrs);
            cHO9PursuitKnobAction_A36684.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UnProtected;
            // The action and primary index carry the positive transfer orders 4 and 5, and the
            // other three fields carry -1. Keep this ordering in step with the producer-field
            // path.
            cHO9PursuitKnobAction_A36684.DataTransferOrder = 4;

            // Besides the referenced records, the only fixed choice offered is Unassigned, which
            // is stored as 0.
            cHO9PursuitKnobIndex_A36685 = new AcpBusinessLayer.AcpRecRefField(this, "CHO9PursuitKnobIndex_A36685", CommonResources.AcgResources.ID_INDEX, new[]{CommonResources.AcgResources.ID_UNASSIGNED}, new int[]{0}, true, false);
            cHO9PursuitKnobIndex_A36685.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UnProtected;
            cHO9PursuitKnobIndex_A36685.DataTransferOrder = 5;

            cHO9PursuitKnobSecondaryIndex_A36823 = new AcpBusinessLayer.AcpRecRefField(this, "CHO9PursuitKnobSecondaryIndex_A36823", CommonResources.AcgResources.ID_SECONDARYINDEX, new[]{CommonResources.AcgResources.ID_UNASSIGNED}, new int[]{0}, true, false);
            // The secondary and tertiary index fields are excluded from comparison and are marked
            // ProtectedSensitive. The other three fields are UnProtected and take part in
            // comparison.
            cHO9PursuitKnobSecondaryIndex_A36823.IgnoreOnCompare = true;
            cHO9PursuitKnobSecondaryIndex_A36823.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProtectedSensitive;
            // Neither of these two fields receives a recordset in PopulateReferences, and neither
            // has constraints assigned in SetConstraints.
            cHO9PursuitKnobSecondaryIndex_A36823.DataTransferOrder = -1;

            cHO9PursuitKnobTertiaryIndex_A37025 = new AcpBusinessLayer.AcpRecRefField(this, "CHO9PursuitKnobTertiaryIndex_A37025", CommonResources.AcgResources.ID_TERTIARYINDEX, new[]{CommonResources.AcgResources.ID_UNASSIGNED}, new int[]{0}, true, false);
            cHO9PursuitKnobTertiaryIndex_A37025.IgnoreOnCompare = true;
            cHO9PursuitKnobTertiaryIndex_A37025.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProtectedSensitive;
            cHO9PursuitKnobTertiaryIndex_A37025.DataTransferOrder = -1;


            // The section name, id, resource label and transfer order identify this section. The
            // same four values are repeated in the other Init overload.
            this.FeatureSectionName = "Response Selector";
            this.Id = 10625;
            this.UIName = CommonResources.AcgResources.ID_RESPONSESELECTOR;
            this.DataTransferOrder = 1;

        }

        /// <summary>
        /// Initializes the feature section and the fields contained in this section.
        /// If producers section dependencies are used, can handle different producer section versions.
        /// </summary>
        /// <param name="producerFields">list of field names which shall be initialized in the section. 
        /// the fields which are not contained in the list will not be initialized</param>
        public override void Init(global::System.Collections.Generic.List<System.String> producerFields) 
        {
            // Fields are recreated only during a drop operation. Otherwise this overload leaves
            // every field as it already was and only reassigns the section identity further down.
            if(SeldeTro.AppInfoManager.DropOperation)
            {
                // A null list recreates no field. Only the names present in the list are rebuilt,
                // so a field the producer did not supply keeps its previous instance.
                if (producerFields != null)
                {
	                if (producerFields.Contains("CHO9PursuitKnobMode_A36683"))
	                {
	                   // Each block here repeats the settings that Init() gives the same field. A
	                   // change to a field's label, length, view type or transfer order has to be
	                   // made in both places, or the two initialization paths will produce
	                   // different sections.
	                   cHO9PursuitKnobMode_A36683 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_MODE0, this, "CHO9PursuitKnobMode_A36683", CommonResources.AcgResources.ID_NAME, 100);
	                  cHO9PursuitKnobMode_A36683.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UnProtected;
	                  cHO9PursuitKnobMode_A36683.DataTransferOrder = -1;
	                }
	                if (producerFields.Contains("CHO9PursuitKnobAction_A36684"))
	                {
	                   cHO9PursuitKnobAction_A36684 = new AcpBusinessLayer.AcpSparseLOVField(206, new ConstraintHelper.SparseConverter(LOVs.indexCHO9PursuitKnobAction_A36684LovStrs, LOVs.idCHO9PursuitKnobAction_A36684LovStrs), this, "CHO9PursuitKnobAction_A36684", CommonResources.AcgResources.ID_FEATURE, LOVs.CHO9PursuitKnobAction_A36684LovStrs);
	                  cHO9PursuitKnobAction_A36684.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UnProtected;
	                  cHO9PursuitKnobAction_A36684.DataTransferOrder = 4;
	                }
	                if (producerFields.Contains("CHO9PursuitKnobIndex_A36685"))
	                {
	                   cHO9PursuitKnobIndex_A36685 = new AcpBusinessLayer.AcpRecRefField(this, "CHO9PursuitKnobIndex_A36685", CommonResources.AcgResources.ID_INDEX, new[]{CommonResources.AcgResources.ID_UNASSIGNED}, new int[]{0}, true, false);
	                  cHO9PursuitKnobIndex_A36685.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UnProtected;
	                  cHO9PursuitKnobIndex_A36685.DataTransferOrder = 5;
	                }
	                if (producerFields.Contains("CHO9PursuitKnobSecondaryIndex_A36823"))
	                {
	                   cHO9PursuitKnobSecondaryIndex_A36823 = new AcpBusinessLayer.AcpRecRefField(this, "CHO9PursuitKnobSecondaryIndex_A36823", CommonResources.AcgResources.ID_SECONDARYINDEX, new[]{CommonResources.AcgResources.ID_UNASSIGNED}, new int[]{0}, true, false);
	                  cHO9PursuitKnobSecondaryIndex_A36823.IgnoreOnCompare = true;
	                  cHO9PursuitKnobSecondaryIndex_A36823.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProtectedSensitive;
	                  cHO9PursuitKnobSecondaryIndex_A36823.DataTransferOrder = -1;
	                }
	                if (producerFields.Contains("CHO9PursuitKnobTertiaryIndex_A37025"))
	                {
	                   cHO9PursuitKnobTertiaryIndex_A37025 = new AcpBusinessLayer.AcpRecRefField(this, "CHO9PursuitKnobTertiaryIndex_A37025", CommonResources.AcgResources.ID_TERTIARYINDEX, new[]{CommonResources.AcgResources.ID_UNASSIGNED}, new int[]{0}, true, false);
	                  cHO9PursuitKnobTertiaryIndex_A37025.IgnoreOnCompare = true;
	                  cHO9PursuitKnobTertiaryIndex_A37025.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProtectedSensitive;
	                  cHO9PursuitKnobTertiaryIndex_A37025.DataTransferOrder = -1;
	                }
	               
               }
            }


            // This identity is assigned on every path, including when nothing above ran. Its
            // values must match those in Init(), because both overloads describe the same section.
            this.FeatureSectionName = "Response Selector";
            this.Id = 10625;
            this.UIName = CommonResources.AcgResources.ID_RESPONSESELECTOR;
            this.DataTransferOrder = 1;

        }

        /// <summary>
        /// Populates all reference fields to point to the specified reference feature.
        /// </summary>
        public override void PopulateReferences()
        {
            // Only the primary index is bound to a recordset here, and that recordset is feature
            // 4008. GetFeature returns null when the section has no parent recordset or container
            // document, and in that case SetRecset receives null.
            cHO9PursuitKnobIndex_A36685.SetRecset(GetFeature(4008));
        }

        /// <summary>
        /// Instead of dropping all Reference Fields you can drop only some Reference Fields
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Sets the constraints for all fields in this section.
        /// </summary>
        public override void SetConstraints()
        {
            // The mode field can never be edited through the UI. Its value can still be changed
            // through the value properties below.
            cHO9PursuitKnobMode_A36683.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // The action field's applicability and editability follow the standalone radio system
            // rules, and the primary index below uses the same pair.
            cHO9PursuitKnobAction_A36684.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
            cHO9PursuitKnobAction_A36684.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
            cHO9PursuitKnobIndex_A36685.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
            // The primary index also has a validity rule of its own for deciding which referenced
            // entry is acceptable.
            cHO9PursuitKnobIndex_A36685.IsIndexValid = ControlHeadO9Constraints.ConResponseSelectorIndexValid;
            cHO9PursuitKnobIndex_A36685.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
        }

        /// <summary>
        /// Sets the dependencies for all fields in this section.
        /// </summary>
        public override void SetupDependencies() 
        {
            // The action and primary index fields are registered as dependents of the radio-wide
            // dual-radio selection. These are the same two fields whose applicability and
            // editability come from the standalone-radio constraints, so they are re-evaluated
            // when that selection changes.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHO9PursuitKnobAction_A36684);
            // The mode, secondary and tertiary fields are not registered as dependents, so the
            // dual-radio selection does not drive them.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHO9PursuitKnobIndex_A36685);
        }

        #region Reference Properties
        /// <summary>
        /// Referenced feature, refers to an element in Recordset Section Action Consolidation
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForCHO9PursuitKnobIndex_A36685
        {
            get
            {
                // The "as" cast yields null when the field references no node or references a node
                // of another type. Callers must handle null.
                return cHO9PursuitKnobIndex_A36685.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation;
            }
        }
        #endregion
        /// <summary>
        /// This reports the section-level difference flag. Each field also exposes its own flag
        /// through the matching _HasDiffs property.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }
        #region CHO9PursuitKnobMode_A36683

        /// <summary>
        /// Gets or sets the value of the field, which is the value saved in the UAM: 
        /// CHO9PursuitKnobMode_A36683
        /// </summary>
        public global::System.String CHO9PursuitKnobMode_A36683Value
        {
            get { return cHO9PursuitKnobMode_A36683.Value; }
            set { cHO9PursuitKnobMode_A36683.Value = value; }
        }

        /// <summary>
        /// Gets the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        public AcpBusinessLayer.AcpField<global::System.String> CHO9PursuitKnobMode_A36683
        {
            get { return cHO9PursuitKnobMode_A36683; }
        }

        /// <summary>
        /// Gets or sets the value of the field, which is the value shown in the Binding: 
        /// CHO9PursuitKnobMode_A36683
        /// </summary>
        public global::System.String CHO9PursuitKnobMode_A36683_UIValue
        {
            // The mode's UI value is the raw stored string, whereas the list and reference fields
            // expose a separate UIValue string.
            get { return cHO9PursuitKnobMode_A36683.Value; }
            set { cHO9PursuitKnobMode_A36683.Value = value;}
        }

        /// <summary>
        /// Gets or sets the Applicable property of the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobMode_A36683_Applicable
        {
            get { return cHO9PursuitKnobMode_A36683.Applicable; }
            set { cHO9PursuitKnobMode_A36683.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the Valid property of the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobMode_A36683_Valid
        {
            get { return cHO9PursuitKnobMode_A36683.Valid; }
            set { cHO9PursuitKnobMode_A36683.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visible property of the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobMode_A36683_Visible
        {
            get { return cHO9PursuitKnobMode_A36683.Visible; }
            set { cHO9PursuitKnobMode_A36683.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editable property of the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobMode_A36683_Editable
        {
            get { return cHO9PursuitKnobMode_A36683.Editable; }
            set { cHO9PursuitKnobMode_A36683.Editable = value; }
        }
            
        /// <summary>
        /// Gets the label of the associated control for the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        internal System.String CHO9PursuitKnobMode_A36683_UILabel
        {
            get { return cHO9PursuitKnobMode_A36683.UIName; }

        }

        /// <summary>
        /// Gets or sets the HiddenStatic property of the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobMode_A36683_HiddenStatic
        {
            get { return cHO9PursuitKnobMode_A36683.HiddenStatic; }
            set { cHO9PursuitKnobMode_A36683.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the HiddenDynamic property of the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobMode_A36683_HiddenDynamic
        {
            get { return cHO9PursuitKnobMode_A36683.HiddenDynamic; }
            set { cHO9PursuitKnobMode_A36683.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets the HasDiffs property of the field CHO9PursuitKnobMode_A36683. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobMode_A36683_HasDiffs { get { return cHO9PursuitKnobMode_A36683._HasDiffs; } }
        #endregion

        #region CHO9PursuitKnobAction_A36684

        /// <summary>
        /// Gets or sets the value of the field, which is the value saved in the UAM: 
        /// CHO9PursuitKnobAction_A36684
        /// </summary>
        public global::System.Int32 CHO9PursuitKnobAction_A36684Value
        {
            // The stored value is the list entry as an Int32, and the matching _UIValue property
            // carries the text shown for it.
            get { return cHO9PursuitKnobAction_A36684.Value; }
            set { cHO9PursuitKnobAction_A36684.Value = value; }
        }

        /// <summary>
        /// Gets or sets the value of the field, which is the value shown in the Binding: 
        /// CHO9PursuitKnobAction_A36684
        /// </summary>
        public global::System.String CHO9PursuitKnobAction_A36684_UIValue
        {
            // Setting the displayed text goes through the list field, which has to map the text
            // back to a stored value.
            get { return cHO9PursuitKnobAction_A36684.UIValue; }
            set { cHO9PursuitKnobAction_A36684.UIValue = value;}
        }

        /// <summary>
        /// Gets the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        public AcpBusinessLayer.AcpListField CHO9PursuitKnobAction_A36684
        {
            get { return cHO9PursuitKnobAction_A36684; }
        }

        /// <summary>
        /// Gets or sets the Applicable property of the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobAction_A36684_Applicable
        {
            get { return cHO9PursuitKnobAction_A36684.Applicable; }
            set { cHO9PursuitKnobAction_A36684.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the Valid property of the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobAction_A36684_Valid
        {
            get { return cHO9PursuitKnobAction_A36684.Valid; }
            set { cHO9PursuitKnobAction_A36684.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visible property of the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobAction_A36684_Visible
        {
            get { return cHO9PursuitKnobAction_A36684.Visible; }
            set { cHO9PursuitKnobAction_A36684.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editable property of the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobAction_A36684_Editable
        {
            get { return cHO9PursuitKnobAction_A36684.Editable; }
            set { cHO9PursuitKnobAction_A36684.Editable = value; }
        }
            
        /// <summary>
        /// Gets the label of the associated control for the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        internal System.String CHO9PursuitKnobAction_A36684_UILabel
        {
            get { return cHO9PursuitKnobAction_A36684.UIName; }

        }

        /// <summary>
        /// Gets or sets the HiddenStatic property of the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobAction_A36684_HiddenStatic
        {
            get { return cHO9PursuitKnobAction_A36684.HiddenStatic; }
            set { cHO9PursuitKnobAction_A36684.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the HiddenDynamic property of the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobAction_A36684_HiddenDynamic
        {
            get { return cHO9PursuitKnobAction_A36684.HiddenDynamic; }
            set { cHO9PursuitKnobAction_A36684.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets the HasDiffs property of the field CHO9PursuitKnobAction_A36684. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobAction_A36684_HasDiffs { get { return cHO9PursuitKnobAction_A36684._HasDiffs; } }
        #endregion

        #region CHO9PursuitKnobIndex_A36685

        /// <summary>
        /// Gets or sets the value of the field, which is the value saved in the UAM: 
        /// CHO9PursuitKnobIndex_A36685
        /// </summary>
        public global::System.Int32 CHO9PursuitKnobIndex_A36685Value
        {
            // The stored value is an Int32 reference, where 0 means Unassigned.
            get { return cHO9PursuitKnobIndex_A36685.Value; }
            set { cHO9PursuitKnobIndex_A36685.Value = value; }
        }

        /// <summary>
        /// Gets or sets the value of the field, which is the value shown in the Binding: 
        /// CHO9PursuitKnobIndex_A36685
        /// </summary>
        public global::System.String CHO9PursuitKnobIndex_A36685_UIValue
        {
            // Setting the displayed text goes through the reference field, which has to map the
            // text back to a stored reference.
            get { return cHO9PursuitKnobIndex_A36685.UIValue; }
            set { cHO9PursuitKnobIndex_A36685.UIValue = value;}
        }

        /// <summary>
        /// Gets the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CHO9PursuitKnobIndex_A36685
        {
            get { return cHO9PursuitKnobIndex_A36685; }
        }

        /// <summary>
        /// Gets or sets the Applicable property of the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobIndex_A36685_Applicable
        {
            get { return cHO9PursuitKnobIndex_A36685.Applicable; }
            set { cHO9PursuitKnobIndex_A36685.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the Valid property of the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobIndex_A36685_Valid
        {
            get { return cHO9PursuitKnobIndex_A36685.Valid; }
            set { cHO9PursuitKnobIndex_A36685.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visible property of the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobIndex_A36685_Visible
        {
            get { return cHO9PursuitKnobIndex_A36685.Visible; }
            set { cHO9PursuitKnobIndex_A36685.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editable property of the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobIndex_A36685_Editable
        {
            get { return cHO9PursuitKnobIndex_A36685.Editable; }
            set { cHO9PursuitKnobIndex_A36685.Editable = value; }
        }
            
        /// <summary>
        /// Gets the label of the associated control for the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        internal System.String CHO9PursuitKnobIndex_A36685_UILabel
        {
            get { return cHO9PursuitKnobIndex_A36685.UIName; }

        }

        /// <summary>
        /// Gets or sets the HiddenStatic property of the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobIndex_A36685_HiddenStatic
        {
            get { return cHO9PursuitKnobIndex_A36685.HiddenStatic; }
            set { cHO9PursuitKnobIndex_A36685.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the HiddenDynamic property of the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobIndex_A36685_HiddenDynamic
        {
            get { return cHO9PursuitKnobIndex_A36685.HiddenDynamic; }
            set { cHO9PursuitKnobIndex_A36685.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets the HasDiffs property of the field CHO9PursuitKnobIndex_A36685. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobIndex_A36685_HasDiffs { get { return cHO9PursuitKnobIndex_A36685._HasDiffs; } }
        #endregion

        #region CHO9PursuitKnobSecondaryIndex_A36823

        /// <summary>
        /// Gets or sets the value of the field, which is the value saved in the UAM: 
        /// CHO9PursuitKnobSecondaryIndex_A36823
        /// </summary>
        public global::System.Int32 CHO9PursuitKnobSecondaryIndex_A36823Value
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.Value; }
            set { cHO9PursuitKnobSecondaryIndex_A36823.Value = value; }
        }

        /// <summary>
        /// Gets or sets the value of the field, which is the value shown in the Binding: 
        /// CHO9PursuitKnobSecondaryIndex_A36823
        /// </summary>
        public global::System.String CHO9PursuitKnobSecondaryIndex_A36823_UIValue
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.UIValue; }
            set { cHO9PursuitKnobSecondaryIndex_A36823.UIValue = value;}
        }

        /// <summary>
        /// Gets the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CHO9PursuitKnobSecondaryIndex_A36823
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823; }
        }

        /// <summary>
        /// Gets or sets the Applicable property of the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobSecondaryIndex_A36823_Applicable
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.Applicable; }
            set { cHO9PursuitKnobSecondaryIndex_A36823.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the Valid property of the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobSecondaryIndex_A36823_Valid
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.Valid; }
            set { cHO9PursuitKnobSecondaryIndex_A36823.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visible property of the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobSecondaryIndex_A36823_Visible
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.Visible; }
            set { cHO9PursuitKnobSecondaryIndex_A36823.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editable property of the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobSecondaryIndex_A36823_Editable
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.Editable; }
            set { cHO9PursuitKnobSecondaryIndex_A36823.Editable = value; }
        }
            
        /// <summary>
        /// Gets the label of the associated control for the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        internal System.String CHO9PursuitKnobSecondaryIndex_A36823_UILabel
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.UIName; }

        }

        /// <summary>
        /// Gets or sets the HiddenStatic property of the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobSecondaryIndex_A36823_HiddenStatic
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.HiddenStatic; }
            set { cHO9PursuitKnobSecondaryIndex_A36823.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the HiddenDynamic property of the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobSecondaryIndex_A36823_HiddenDynamic
        {
            get { return cHO9PursuitKnobSecondaryIndex_A36823.HiddenDynamic; }
            set { cHO9PursuitKnobSecondaryIndex_A36823.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets the HasDiffs property of the field CHO9PursuitKnobSecondaryIndex_A36823. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobSecondaryIndex_A36823_HasDiffs { get { return cHO9PursuitKnobSecondaryIndex_A36823._HasDiffs; } }
        #endregion

        #region CHO9PursuitKnobTertiaryIndex_A37025

        /// <summary>
        /// Gets or sets the value of the field, which is the value saved in the UAM: 
        /// CHO9PursuitKnobTertiaryIndex_A37025
        /// </summary>
        public global::System.Int32 CHO9PursuitKnobTertiaryIndex_A37025Value
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.Value; }
            set { cHO9PursuitKnobTertiaryIndex_A37025.Value = value; }
        }

        /// <summary>
        /// Gets or sets the value of the field, which is the value shown in the Binding: 
        /// CHO9PursuitKnobTertiaryIndex_A37025
        /// </summary>
        public global::System.String CHO9PursuitKnobTertiaryIndex_A37025_UIValue
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.UIValue; }
            set { cHO9PursuitKnobTertiaryIndex_A37025.UIValue = value;}
        }

        /// <summary>
        /// Gets the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CHO9PursuitKnobTertiaryIndex_A37025
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025; }
        }

        /// <summary>
        /// Gets or sets the Applicable property of the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobTertiaryIndex_A37025_Applicable
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.Applicable; }
            set { cHO9PursuitKnobTertiaryIndex_A37025.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the Valid property of the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobTertiaryIndex_A37025_Valid
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.Valid; }
            set { cHO9PursuitKnobTertiaryIndex_A37025.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visible property of the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobTertiaryIndex_A37025_Visible
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.Visible; }
            set { cHO9PursuitKnobTertiaryIndex_A37025.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editable property of the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobTertiaryIndex_A37025_Editable
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.Editable; }
            set { cHO9PursuitKnobTertiaryIndex_A37025.Editable = value; }
        }
            
        /// <summary>
        /// Gets the label of the associated control for the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        internal System.String CHO9PursuitKnobTertiaryIndex_A37025_UILabel
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.UIName; }

        }

        /// <summary>
        /// Gets or sets the HiddenStatic property of the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobTertiaryIndex_A37025_HiddenStatic
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.HiddenStatic; }
            set { cHO9PursuitKnobTertiaryIndex_A37025.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the HiddenDynamic property of the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        internal System.Boolean CHO9PursuitKnobTertiaryIndex_A37025_HiddenDynamic
        {
            get { return cHO9PursuitKnobTertiaryIndex_A37025.HiddenDynamic; }
            set { cHO9PursuitKnobTertiaryIndex_A37025.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets the HasDiffs property of the field CHO9PursuitKnobTertiaryIndex_A37025. 
        /// </summary>
        public System.Boolean CHO9PursuitKnobTertiaryIndex_A37025_HasDiffs { get { return cHO9PursuitKnobTertiaryIndex_A37025._HasDiffs; } }
        #endregion

        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            // This takes element 0 of feature 2045 and casts it with "as". The result is null if
            // that element is not a RadioWide, and SetupDependencies would then fail when it
            // dereferences the result.
            get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;  }
        }

        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
	
            // Both checks are needed because the container document is reached through the parent
            // recordset. Without a parent recordset, or when its document is missing, the method
            // returns null instead of throwing.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
               feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
	
            return feature;
        }
    }
}
#pragma warning restore 1591

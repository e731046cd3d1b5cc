/*
 * Defines one feature section that holds two frequency fields and one text field, builds them in
 * Init and exposes them through pass-through properties. There are two ways to build it. The
 * public constructor calls the parameterless Init, which always creates all three fields with
 * explicit range arguments. The list-based Init rebuilds a field only when the drop flag is set
 * and the field's name is in the given list. Both Init overloads finish by setting the same
 * section name, Id 10095, UI name and transfer order 1. SetConstraints then locks the text field
 * against editing, so it must run after the fields exist.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /*
    * Represents a section in the feature "Tx Frequency Split (FPP)"
    * In this section you will find individual declarations.
    */
    [System.SerializableAttribute()]
    public class TxFrequencySplitFPPInnerSection : AcpBusinessLayer.FeatureSection
    {
        #region [Global Variables Instantiation]
        /// <summary>
        /// Created in Init with the arguments 0, int.MaxValue and 1 after its label. The name
        /// string given to its constructor must match the string tested in the list-based Init, or
        /// that overload will never rebuild this field.
        /// </summary>
        private AcpBusinessLayer.AcpFrequencyField radWideLabtoolTxEndFrequencySplit_A9532;
        /// <summary>
        /// Built the same way as the end-frequency field above. It is read and written only through
        /// the RadWideLabtoolTxStartFrequencySplit_A9571 wrapper properties below.
        /// </summary>
        private AcpBusinessLayer.AcpFrequencyField radWideLabtoolTxStartFrequencySplit_A9571;
        /// <summary>
        /// Declared as AcpField&lt;string&gt;, but Init assigns an AcpStringField to it, so that
        /// type must stay assignable to AcpField&lt;string&gt;. The wrapper properties below use
        /// only members available through the declared type.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> radWideLabtoolTxBandSplitName_A24799;
        #endregion
        #region [Constructor(s)]
        /*
        * This is the default constructor. This constructor is called when all fields are created,
        * latter instantiated and inserted into the database.
        */
        public TxFrequencySplitFPPInnerSection(AcpBusinessLayer.FeatureNode parent)
            : 
                base(parent)
        {
            // Runs the parameterless Init so that all three fields are non-null before any wrapper
            // property is used. Without this call, every property below would throw a
            // NullReferenceException on first access.
            this.Init();
        }
        /*
        * This constructor is called at de-serialization time when the object is retrieved
        * from the database.
        */
        protected TxFrequencySplitFPPInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : 
                base(info, context)
        {
        }
        #endregion
        #region [Public Methods]
        /// <summary>
        /// Creates the three fields first and sets the section's own metadata afterwards. The same
        /// metadata values also appear in the list-based overload, so a change to one overload must
        /// be copied to the other.
        /// </summary>
        public override void Init()
        {
            this.radWideLabtoolTxEndFrequencySplit_A9532 = new AcpBusinessLayer.AcpFrequencyField(0, this, "RadWideLabtoolTxEndFrequencySplit_A9532", CommonResources.AcgResources.ID_TXENDFREQUENCYSPLIT, 0, int.MaxValue, 1);
            // Each of the three fields gets the same view type cast from the literal 5 and the
            // same transfer order of -1. Both overloads repeat this pair of assignments.
            this.radWideLabtoolTxEndFrequencySplit_A9532.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType)5;
            this.radWideLabtoolTxEndFrequencySplit_A9532.DataTransferOrder = -1;
            this.radWideLabtoolTxStartFrequencySplit_A9571 = new AcpBusinessLayer.AcpFrequencyField(0, this, "RadWideLabtoolTxStartFrequencySplit_A9571", CommonResources.AcgResources.ID_TXSTARTFREQUENCYSPLIT, 0, int.MaxValue, 1);
            this.radWideLabtoolTxStartFrequencySplit_A9571.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType)5;
            this.radWideLabtoolTxStartFrequencySplit_A9571.DataTransferOrder = -1;
            // The text field gets the ID_VHF resource as its first argument and the
            // ID_TXBANDSPLITNAME resource as its label. The list-based Init passes the same
            // arguments when it rebuilds this field.
            this.radWideLabtoolTxBandSplitName_A24799 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_VHF, this, "RadWideLabtoolTxBandSplitName_A24799", CommonResources.AcgResources.ID_TXBANDSPLITNAME, 100);
            this.radWideLabtoolTxBandSplitName_A24799.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType)5;
            this.radWideLabtoolTxBandSplitName_A24799.DataTransferOrder = -1;
            // These four assignments are identical to those at the end of the list-based Init. The
            // Id 10095 is the one a parent node would look this section up by.
            this.FeatureSectionName = "Tx Frequency Split (FPP)";
            this.Id = 10095;
            this.UIName = CommonResources.AcgResources.ID_TXFREQUENCYSPLITFPP;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// Rebuilds only the named fields, and only while SeldeTro.AppInfoManager.DropOperation is
        /// true and producerFields is non-null. For example, a list holding just
        /// "RadWideLabtoolTxBandSplitName_A24799" recreates the text field and leaves both
        /// frequency fields as they were. Fields left as they were can still be null.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadWideLabtoolTxEndFrequencySplit_A9532"))
                {
                    // Unlike the parameterless Init, this call passes no range arguments. The
                    // field therefore takes whatever limits the four-argument AcpFrequencyField
                    // constructor applies, not the explicit 0, int.MaxValue and 1.
                    this.radWideLabtoolTxEndFrequencySplit_A9532 = new AcpBusinessLayer.AcpFrequencyField(0, this, "RadWideLabtoolTxEndFrequencySplit_A9532", CommonResources.AcgResources.ID_TXENDFREQUENCYSPLIT);
                    this.radWideLabtoolTxEndFrequencySplit_A9532.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType)5;
                    this.radWideLabtoolTxEndFrequencySplit_A9532.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadWideLabtoolTxStartFrequencySplit_A9571"))
                {
                    this.radWideLabtoolTxStartFrequencySplit_A9571 = new AcpBusinessLayer.AcpFrequencyField(0, this, "RadWideLabtoolTxStartFrequencySplit_A9571", CommonResources.AcgResources.ID_TXSTARTFREQUENCYSPLIT);
                    this.radWideLabtoolTxStartFrequencySplit_A9571.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType)5;
                    this.radWideLabtoolTxStartFrequencySplit_A9571.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadWideLabtoolTxBandSplitName_A24799"))
                {
                    // This constructor call matches the parameterless Init argument for argument,
                    // so a rebuilt text field starts out the same as a freshly created one.
                    this.radWideLabtoolTxBandSplitName_A24799 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_VHF, this, "RadWideLabtoolTxBandSplitName_A24799", CommonResources.AcgResources.ID_TXBANDSPLITNAME, 100);
                    this.radWideLabtoolTxBandSplitName_A24799.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType)5;
                    this.radWideLabtoolTxBandSplitName_A24799.DataTransferOrder = -1;
                }
            }
            // These four lines run even when the drop flag is false or producerFields is null. The
            // section's identity is therefore set on every path, even when no field is touched.
            this.FeatureSectionName = "Tx Frequency Split (FPP)";
            this.Id = 10095;
            this.UIName = CommonResources.AcgResources.ID_TXFREQUENCYSPLITFPP;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// PopulateReferences, DropReferences and SetupDependencies are empty overrides, so they do
        /// nothing for this section.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
        /// <summary>
        /// Sets the text field's IsEditable to the AcpAlwaysNonEditable constraint. This reads the
        /// field, so it throws if the field is still null, for example after a list-based Init that
        /// skipped it.
        /// </summary>
        public override void SetConstraints()
        {
            this.radWideLabtoolTxBandSplitName_A24799.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
        }
        public override void SetupDependencies()
        {
        }
        #endregion
        #region [Public Properties]
        /// <summary>
        /// Reports the section's own difference flag from the base class. The per-field _HasDiffs
        /// properties further down each read the flag of one field.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }
        /// <summary>
        /// Gets and sets the end-frequency field's integer Value directly, with no conversion in
        /// this class.
        /// </summary>
        public int RadWideLabtoolTxEndFrequencySplit_A9532Value
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.Value;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.Value = value;
            }
        }
        /// <summary>
        /// Passes through to the field's separate string UIValue member. How UIValue relates to the
        /// integer Value is decided by AcpFrequencyField, not here.
        /// </summary>
        public string RadWideLabtoolTxEndFrequencySplit_A9532_UIValue
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.UIValue;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the field object itself and has no setter. Callers can reach members the
        /// wrappers do not expose, but they cannot replace the instance Init created.
        /// </summary>
        public AcpBusinessLayer.AcpFrequencyField RadWideLabtoolTxEndFrequencySplit_A9532
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532;
            }
        }
        /// <summary>
        /// The Min, Max and Step wrappers are internal and write straight into the field's Min, Max
        /// and StepSize. A change through them alters the limits the field itself holds from then
        /// on.
        /// </summary>
        internal int RadWideLabtoolTxEndFrequencySplit_A9532Min
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.Min;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.Min = value;
            }
        }
        internal int RadWideLabtoolTxEndFrequencySplit_A9532Max
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.Max;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.Max = value;
            }
        }
        internal int RadWideLabtoolTxEndFrequencySplit_A9532Step
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.StepSize;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.StepSize = value;
            }
        }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable wrappers read and write the field's own
        /// flags with no added logic.
        /// </summary>
        public bool RadWideLabtoolTxEndFrequencySplit_A9532_Applicable
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.Applicable;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.Applicable = value;
            }
        }
        public bool RadWideLabtoolTxEndFrequencySplit_A9532_Valid
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.Valid;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.Valid = value;
            }
        }
        public bool RadWideLabtoolTxEndFrequencySplit_A9532_Visible
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.Visible;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.Visible = value;
            }
        }
        public bool RadWideLabtoolTxEndFrequencySplit_A9532_Editable
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.Editable;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.Editable = value;
            }
        }
        /// <summary>
        /// Read-only, and it returns the field's UIName, that is, the label resource passed to the
        /// field's constructor in Init.
        /// </summary>
        internal string RadWideLabtoolTxEndFrequencySplit_A9532_UILabel
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate flags on the field. Each wrapper forwards to
        /// exactly one of them.
        /// </summary>
        internal bool RadWideLabtoolTxEndFrequencySplit_A9532_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.HiddenStatic = value;
            }
        }
        internal bool RadWideLabtoolTxEndFrequencySplit_A9532_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolTxEndFrequencySplit_A9532.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only view of this field's own _HasDiffs, separate from the section-level HasDiffs
        /// above.
        /// </summary>
        public bool RadWideLabtoolTxEndFrequencySplit_A9532_HasDiffs
        {
            get
            {
                return this.radWideLabtoolTxEndFrequencySplit_A9532._HasDiffs;
            }
        }
        /// <summary>
        /// The start-frequency wrappers below follow the same pattern as the end-frequency ones and
        /// forward to radWideLabtoolTxStartFrequencySplit_A9571.
        /// </summary>
        public int RadWideLabtoolTxStartFrequencySplit_A9571Value
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.Value;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.Value = value;
            }
        }
        public string RadWideLabtoolTxStartFrequencySplit_A9571_UIValue
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.UIValue;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.UIValue = value;
            }
        }
        /// <summary>
        /// As with the end-frequency field, only a getter is exposed, so the instance cannot be
        /// swapped from outside.
        /// </summary>
        public AcpBusinessLayer.AcpFrequencyField RadWideLabtoolTxStartFrequencySplit_A9571
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571;
            }
        }
        /// <summary>
        /// Internal limit wrappers; changing them changes the start field's Min, Max and StepSize.
        /// </summary>
        internal int RadWideLabtoolTxStartFrequencySplit_A9571Min
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.Min;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.Min = value;
            }
        }
        internal int RadWideLabtoolTxStartFrequencySplit_A9571Max
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.Max;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.Max = value;
            }
        }
        internal int RadWideLabtoolTxStartFrequencySplit_A9571Step
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.StepSize;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.StepSize = value;
            }
        }
        public bool RadWideLabtoolTxStartFrequencySplit_A9571_Applicable
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.Applicable;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.Applicable = value;
            }
        }
        public bool RadWideLabtoolTxStartFrequencySplit_A9571_Valid
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.Valid;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.Valid = value;
            }
        }
        public bool RadWideLabtoolTxStartFrequencySplit_A9571_Visible
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.Visible;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.Visible = value;
            }
        }
        public bool RadWideLabtoolTxStartFrequencySplit_A9571_Editable
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.Editable;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.Editable = value;
            }
        }
        /// <summary>
        /// Returns the start field's UIName, which is the ID_TXSTARTFREQUENCYSPLIT label given in
        /// Init.
        /// </summary>
        internal string RadWideLabtoolTxStartFrequencySplit_A9571_UILabel
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.UIName;
            }
        }
        internal bool RadWideLabtoolTxStartFrequencySplit_A9571_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.HiddenStatic = value;
            }
        }
        internal bool RadWideLabtoolTxStartFrequencySplit_A9571_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolTxStartFrequencySplit_A9571.HiddenDynamic = value;
            }
        }
        public bool RadWideLabtoolTxStartFrequencySplit_A9571_HasDiffs
        {
            get
            {
                return this.radWideLabtoolTxStartFrequencySplit_A9571._HasDiffs;
            }
        }
        /// <summary>
        /// Gets and sets the text field's Value. SetConstraints makes the field non-editable, but
        /// this setter still writes Value directly.
        /// </summary>
        public string RadWideLabtoolTxBandSplitName_A24799Value
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.Value;
            }
            set
            {
                this.radWideLabtoolTxBandSplitName_A24799.Value = value;
            }
        }
        /// <summary>
        /// Typed as AcpField&lt;string&gt; to match the private field's declaration, even though
        /// the instance is an AcpStringField.
        /// </summary>
        public AcpBusinessLayer.AcpField<string> RadWideLabtoolTxBandSplitName_A24799
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799;
            }
        }
        /// <summary>
        /// Unlike the frequency fields, this UIValue wrapper reads and writes Value itself. It and
        /// RadWideLabtoolTxBandSplitName_A24799Value therefore always return and change the same
        /// data.
        /// </summary>
        public string RadWideLabtoolTxBandSplitName_A24799_UIValue
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.Value;
            }
            set
            {
                this.radWideLabtoolTxBandSplitName_A24799.Value = value;
            }
        }
        public bool RadWideLabtoolTxBandSplitName_A24799_Applicable
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.Applicable;
            }
            set
            {
                this.radWideLabtoolTxBandSplitName_A24799.Applicable = value;
            }
        }
        public bool RadWideLabtoolTxBandSplitName_A24799_Valid
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.Valid;
            }
            set
            {
                this.radWideLabtoolTxBandSplitName_A24799.Valid = value;
            }
        }
        public bool RadWideLabtoolTxBandSplitName_A24799_Visible
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.Visible;
            }
            set
            {
                this.radWideLabtoolTxBandSplitName_A24799.Visible = value;
            }
        }
        /// <summary>
        /// This reads and writes the field's Editable flag. SetConstraints uses the separate
        /// IsEditable member.
        /// </summary>
        public bool RadWideLabtoolTxBandSplitName_A24799_Editable
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.Editable;
            }
            set
            {
                this.radWideLabtoolTxBandSplitName_A24799.Editable = value;
            }
        }
        /// <summary>
        /// Returns the text field's UIName, the ID_TXBANDSPLITNAME label from Init.
        /// </summary>
        internal string RadWideLabtoolTxBandSplitName_A24799_UILabel
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.UIName;
            }
        }
        internal bool RadWideLabtoolTxBandSplitName_A24799_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolTxBandSplitName_A24799.HiddenStatic = value;
            }
        }
        internal bool RadWideLabtoolTxBandSplitName_A24799_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolTxBandSplitName_A24799.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only difference flag of the text field alone.
        /// </summary>
        public bool RadWideLabtoolTxBandSplitName_A24799_HasDiffs
        {
            get
            {
                return this.radWideLabtoolTxBandSplitName_A24799._HasDiffs;
            }
        }
        #endregion
        #region [Private methods]
        /// <summary>
        /// Looks up another feature by id through the parent recordset's containing document. It
        /// returns null instead of throwing when that chain is incomplete.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
            // Both the parent recordset and its ContainerDoc must be non-null. If either is null,
            // the lookup is skipped and feature stays null.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

    #region Section Class - KMANavigationControlsTableInnerSection

    [Serializable]
    public class KMANavigationControlsTableInnerSection : FeatureSection
    {
        #region Variables

        AcpListField radErgoControlKMAUpDownButton_41760;

        #endregion Variables

        #region Constructors

        public KMANavigationControlsTableInnerSection(FeatureNode parent) : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Deserialization does not call Init, so the fields come only from the serialized state.
        /// </summary>
        protected KMANavigationControlsTableInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructors

        #region Public Methods

        public override void Init()
        {
            this.radErgoControlKMAUpDownButton_41760 = new AcpSparseLOVField(143, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlKMAUpDownButton_41760LovStrs, LOVs.idRadErgoControlKMAUpDownButton_41760LovStrs), this, "RadErgoControlKMAUpDownButton_41760", CommonResources.AcgResources.ID_FEATURE, LOVs.RadErgoControlKMAUpDownButton_41760LovStrs);
            this.radErgoControlKMAUpDownButton_41760.DifferentiatedUserView = DifferentiatedUserViewType.Generic;
            this.radErgoControlKMAUpDownButton_41760.DataTransferOrder = 6;
            this.FeatureSectionName = "Navigation Controls";
            // KMANavigationControlsTableInner looks this section up by the same Id, 10754. If one
            // changes without the other, that getter returns null.
            this.Id = 10754;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 20;
        }

        /// <summary>
        /// Used when fields are dropped or recreated. A field is rebuilt only if DropOperation is
        /// set, the list is not null and the list names that field; otherwise the existing field
        /// objects stay as they are. The section-level name, Id, UI name and transfer order below
        /// are reset in every case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // The string tested here must match the name passed to the field constructor, or
                // this field is never rebuilt during a drop.
                if (producerFields.Contains("RadErgoControlKMAUpDownButton_41760"))
                {
                    this.radErgoControlKMAUpDownButton_41760 = new AcpSparseLOVField(143, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlKMAUpDownButton_41760LovStrs, LOVs.idRadErgoControlKMAUpDownButton_41760LovStrs), this, "RadErgoControlKMAUpDownButton_41760", CommonResources.AcgResources.ID_FEATURE, LOVs.RadErgoControlKMAUpDownButton_41760LovStrs);
                    this.radErgoControlKMAUpDownButton_41760.DifferentiatedUserView = DifferentiatedUserViewType.Generic;
                    this.radErgoControlKMAUpDownButton_41760.DataTransferOrder = 6;
                }
            }
            // These four values must stay identical to the ones in Init(), so a section looks the
            // same whichever Init built it.
            this.FeatureSectionName = "Navigation Controls";
            this.Id = 10754;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 20;
        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Whether the up/down column can be edited, and the value its partner row gets, come from
        /// KeypadMicAndAccessoriesConstraints rules.
        /// </summary>
        public override void SetConstraints()
        {
            this.radErgoControlKMAUpDownButton_41760.IsEditable = KeypadMicAndAccessoriesConstraints.conDownButtonApplicable;
            this.radErgoControlKMAUpDownButton_41760.ValueSetter = KeypadMicAndAccessoriesConstraints.ConSyncUpDownBtnFeature;
        }

        public override void SetupDependencies()
        {
            // Registers the feature field as a dependent of the radio-wide dual-radio selection,
            // so its constraints are tied to that setting. This needs RefRadioWide to resolve; it
            // cannot be null here.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgoControlKMAUpDownButton_41760);
        }

        #endregion Public Methods

        #region Public Properties

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// column has no separate display form.
        /// </summary>
        public int RadErgoControlKMAUpDownButton_41760Value
        {
            get { return this.radErgoControlKMAUpDownButton_41760.Value; }
            set { this.radErgoControlKMAUpDownButton_41760.Value = value; }
        }

        /// <summary>
        /// Unlike Value, which is the stored integer, this goes through the list field's UIValue,
        /// which is its display text.
        /// </summary>
        public string RadErgoControlKMAUpDownButton_41760_UIValue
        {
            get { return this.radErgoControlKMAUpDownButton_41760.UIValue; }
            set { this.radErgoControlKMAUpDownButton_41760.UIValue = value; }
        }

        public AcpListField RadErgoControlKMAUpDownButton_41760
        {
            get { return this.radErgoControlKMAUpDownButton_41760; }
        }

        public bool RadErgoControlKMAUpDownButton_41760_Applicable
        {
            get { return this.radErgoControlKMAUpDownButton_41760.Applicable; }
            set { this.radErgoControlKMAUpDownButton_41760.Applicable = value; }
        }

        public bool RadErgoControlKMAUpDownButton_41760_Valid
        {
            get { return this.radErgoControlKMAUpDownButton_41760.Valid; }
            set { this.radErgoControlKMAUpDownButton_41760.Valid = value; }
        }

        public bool RadErgoControlKMAUpDownButton_41760_Visible
        {
            get { return this.radErgoControlKMAUpDownButton_41760.Visible; }
            set { this.radErgoControlKMAUpDownButton_41760.Visible = value; }
        }

        public bool RadErgoControlKMAUpDownButton_41760_Editable
        {
            get { return this.radErgoControlKMAUpDownButton_41760.Editable; }
            set { this.radErgoControlKMAUpDownButton_41760.Editable = value; }
        }

        internal string RadErgoControlKMAUpDownButton_41760_UILabel
        {
            get { return this.radErgoControlKMAUpDownButton_41760.UIName; }
        }

        internal bool RadErgoControlKMAUpDownButton_41760_HiddenStatic
        {
            get { return this.radErgoControlKMAUpDownButton_41760.HiddenStatic; }
            set { this.radErgoControlKMAUpDownButton_41760.HiddenStatic = value; }
        }

        internal bool RadErgoControlKMAUpDownButton_41760_HiddenDynamic
        {
            get { return this.radErgoControlKMAUpDownButton_41760.HiddenDynamic; }
            set { this.radErgoControlKMAUpDownButton_41760.HiddenDynamic = value; }
        }

        public bool RadErgoControlKMAUpDownButton_41760_HasDiffs
        {
            get { return this.radErgoControlKMAUpDownButton_41760._HasDiffs; }
        }

        public RadioWide RefRadioWide
        {
            // Takes the first record of feature 2045. The "as" cast gives null if that record is
            // not a RadioWide, and callers that dereference it then fail.
            get { return FeatureManager.GetFeature(2045)[0] as RadioWide; }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Returns null if there is no parent recordset or it has no container document; callers
        /// must check for null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retset = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retset;
        }

        #endregion Private Methods
    }

    #endregion Section Class - KMANavigationControlsTableInnerSection

    #region Node Class - KMANavigationControlsTableInner

    [Serializable]
    public class KMANavigationControlsTableInner : FeatureNode
    {
        #region Component Getters

        public KMANavigationControlsTableInnerSection KMANavigationControlsTableInnerSection
        {
            get { return this[10754] as KMANavigationControlsTableInnerSection; }
        }

        #endregion Component Getters

        #region Constructors

        public KMANavigationControlsTableInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "Navigation Controls";
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            KMANavigationControlsTableInnerSection KMANavigationControlsTableInnerSection = new KMANavigationControlsTableInnerSection(this);
            this.AddFeatureSection(KMANavigationControlsTableInnerSection);
        }

        /// <summary>
        /// Only FeatureName is restored here; the section is not recreated, so it has to come from
        /// the serialized data.
        /// </summary>
        protected KMANavigationControlsTableInner(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            this.FeatureName = "Navigation Controls";
        }

        #endregion Constructors
    }

    #endregion Node Class - KMANavigationControlsTableInner

    #region Recset Class - KMANavigationControlsTableInnerRecset

    [Serializable]
    public class KMANavigationControlsTableInnerRecset : Recordset
    {
        #region Variables

        /// <summary>
        /// A value of -1 means no dynamic limit, and Max then falls back to the static _Max (5000).
        /// SetValues puts this back to -1 in both constructors.
        /// </summary>
        public int _DynMax;
        new public static int _MaxPool = 2147483647;
        new public static int _Max = 5000;
        new public static int _Min = 1;
        /// <summary>
        /// This is static, so it is shared by every instance; setting DefaultRecordCount on one
        /// recordset changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount;

        #endregion Variables

        #region Constructors

        public KMANavigationControlsTableInnerRecset() : base(CommonResources.AcgResources.ID_NAVIGATIONCONTROLS)
        {
            this.SetValues();
        }

        /// <summary>
        /// The null check runs only after the base constructor has already received info.
        /// </summary>
        public KMANavigationControlsTableInnerRecset(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            // Throws when info is null, before SetValues would reset the dynamic maximum.
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            this.SetValues();
        }

        #endregion Constructors

        #region Public Properties

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        /// <summary>
        /// Any value can be set, including one above _Max. Setting -1 goes back to the static
        /// default of 5000.
        /// </summary>
        public override int Max
        {
            get
            {
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set
            {
                this._DynMax = value;
            }
        }

        public override int Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// The setter writes the static field, so the change affects every
        /// KMANavigationControlsTableInnerRecset.
        /// </summary>
        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set
            {
                _DefaultRecordCount = value;
            }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #endregion Public Properties

        #region Public Methods

        public override FeatureNode CreateDefaultRecord()
        {
            return new KMANavigationControlsTableInner(this);
        }

        #endregion Public Methods

        #region Setting Dynamic Properties

        internal void SetValues()
        {
            this._DynMax = -1;
            // Not single-instance, so this recordset holds many rows, one per navigation control,
            // within Min and Max.
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 17;
        }

        #endregion Setting Dynamic Properties
    }

    #endregion Recset Class - KMANavigationControlsTableInnerRecset

    #region Expander Class - KMANavigationControlsExpander

    [Serializable]
    public class KMANavigationControlsExpander : FeatureSection
    {
        #region Variables

        KMANavigationControlsTableInnerRecset innerRecset;

        #endregion Variables

        #region Constructors & Initialization

        /// <summary>
        /// The recordset must be created and attached, and its ParentSection set, before Init runs.
        /// This way the embedded table is wired to its section from the start.
        /// </summary>
        public KMANavigationControlsExpander(FeatureNode parent) : base(parent)
        {
            this.innerRecset = new KMANavigationControlsTableInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            innerRecset.ParentSection = this;
            this.Init();
        }

        /// <summary>
        /// Deserialization does not rebuild innerRecset or call Init; both depend on the serialized
        /// state.
        /// </summary>
        protected KMANavigationControlsExpander(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override void Init()
        {
            this.FeatureSectionName = "Navigation Controls";
            // Keep this Id different from the inner section's 10754, because sections are looked
            // up by Id.
            this.Id = 10753;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 5;
        }

        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Navigation Controls";
            this.Id = 10753;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 5;
        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }

        #endregion Constructors & Initialization

        #region Public Properties

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Returns null when the parent recordset or its container document is missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retset = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retset;
        }

        #endregion Private Methods
    }

    #endregion Expander Class - KMANavigationControlsExpander
}

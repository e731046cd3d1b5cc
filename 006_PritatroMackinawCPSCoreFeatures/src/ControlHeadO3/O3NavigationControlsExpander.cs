/*
 * Models the O3 control head's navigation-controls table in three levels. An expander section with
 * Id 10732 owns an embedded recordset, and that recordset creates one node per record through
 * CreateDefaultRecord. A node built by its public constructor holds one inner section with Id
 * 10733, which carries a read-only name field and a feature list field. The inner section builds
 * its fields in Init, attaches rules in SetConstraints and links the feature field to the
 * radio-wide dual-radio selection in SetupDependencies, so the fields must exist before those two
 * run. The recordset's limits are static, so every instance of it shares them.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

    #region Section Class - O3NavigationControlsTableInnerSection

    /// <summary>
    /// Holds the two per-record fields of one navigation control, plus pass-through properties that
    /// expose each field's value, state flags and diff flag.
    /// </summary>
    [Serializable]
    public class O3NavigationControlsTableInnerSection : FeatureSection
    {
        #region Variables

        /// <summary>The Id of this section, under which a navigation control record holds it</summary>
        public const int DEC_RadErgoControlO3NaviControlFeature = 10733;

        /// <summary>
        /// The control's name, a string field capped at 100 characters; SetConstraints makes it
        /// permanently non-editable.
        /// </summary>
        AcpField<string> radErgoControlO3NaviControlName_A41374;
        /// <summary>
        /// The feature chosen for this control, stored as an int through a sparse list-of-values
        /// field.
        /// </summary>
        AcpListField radErgoControlO3NaviControlFeature_A41375;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// Init runs here but not in the serialization constructor, so a deserialized section has
        /// its fields, Id and names only from base deserialization until an Init overload is
        /// called.
        /// </summary>
        public O3NavigationControlsTableInnerSection(FeatureNode parent) : base(parent)
        {
            this.Init();
        }

        protected O3NavigationControlsTableInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructors

        #region Public Methods

        public override void Init()
        {
            // Both fields get a generic differentiated user view, and each gets its own
            // DataTransferOrder: -1 for the name and 6 for the feature.
            this.radErgoControlO3NaviControlName_A41374 = new AcpStringField(CommonResources.AcgResources.ID_UPBUTTON, this, "RadErgoControlO3NaviControlName_A41374", CommonResources.AcgResources.ID_NAME, 100);
            this.radErgoControlO3NaviControlName_A41374.DifferentiatedUserView = DifferentiatedUserViewType.Generic;
            this.radErgoControlO3NaviControlName_A41374.DataTransferOrder = -1;
            // The sparse converter is built from the LOVs index and id tables for this field, so
            // the list field can map its int Value to and from the listed entries.
            this.radErgoControlO3NaviControlFeature_A41375 = new AcpSparseLOVField(143, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO3NaviControlFeature_A41375LovStrs, LOVs.idRadErgoControlO3NaviControlFeature_A41375LovStrs), this, "RadErgoControlO3NaviControlFeature_A41375", CommonResources.AcgResources.ID_FEATURE, LOVs.RadErgoControlO3NaviControlFeature_A41375LovStrs);
            this.radErgoControlO3NaviControlFeature_A41375.DifferentiatedUserView = DifferentiatedUserViewType.Generic;
            this.radErgoControlO3NaviControlFeature_A41375.DataTransferOrder = 6;
            // The section's identity values are set last; the same four assignments close the
            // other Init overload, so they must stay in step with it.
            this.FeatureSectionName = "Navigation Controls";
            // O3NavigationControlsTableInner looks this section up by the same Id, 10733.
            this.Id = DEC_RadErgoControlO3NaviControlFeature;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 20;
        }

        /// <summary>
        /// Recreates only the fields named in producerFields, and only when
        /// AppInfoManager.DropOperation is true. With no drop operation, a null list, or a list
        /// naming neither field, no field is reassigned and only the section identity below is set.
        /// Example: a list holding only "RadErgoControlO3NaviControlName_A41374" rebuilds the name
        /// field and leaves the feature field as it was.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadErgoControlO3NaviControlName_A41374"))
                {
                    this.radErgoControlO3NaviControlName_A41374 = new AcpStringField(CommonResources.AcgResources.ID_UPBUTTON, this, "RadErgoControlO3NaviControlName_A41374", CommonResources.AcgResources.ID_NAME, 100);
                    this.radErgoControlO3NaviControlName_A41374.DifferentiatedUserView = DifferentiatedUserViewType.Generic;
                    this.radErgoControlO3NaviControlName_A41374.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoControlO3NaviControlFeature_A41375"))
                {
                    this.radErgoControlO3NaviControlFeature_A41375 = new AcpSparseLOVField(143, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO3NaviControlFeature_A41375LovStrs, LOVs.idRadErgoControlO3NaviControlFeature_A41375LovStrs), this, "RadErgoControlO3NaviControlFeature_A41375", CommonResources.AcgResources.ID_FEATURE, LOVs.RadErgoControlO3NaviControlFeature_A41375LovStrs);
                    this.radErgoControlO3NaviControlFeature_A41375.DifferentiatedUserView = DifferentiatedUserViewType.Generic;
                    this.radErgoControlO3NaviControlFeature_A41375.DataTransferOrder = 6;
                }
            }
            // These run whatever the branch above did, so the section always ends with Id 10733
            // and DataTransferOrder 20.
            this.FeatureSectionName = "Navigation Controls";
            this.Id = DEC_RadErgoControlO3NaviControlFeature;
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
        /// The name field is never editable. Applicability, editability and the value setter of the
        /// feature field all come from ControlHeadO3Constraints rules, so changing how the feature
        /// behaves means changing those rules, not this method.
        /// </summary>
        public override void SetConstraints()
        {
            this.radErgoControlO3NaviControlName_A41374.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radErgoControlO3NaviControlFeature_A41375.IsApplicable = ControlHeadO3Constraints.ConStandaloneRadioSystemEnableApp;
            this.radErgoControlO3NaviControlFeature_A41375.IsEditable = ControlHeadO3Constraints.conDownButtonApplicable;
            this.radErgoControlO3NaviControlFeature_A41375.ValueSetter = ControlHeadO3Constraints.ConSyncUpDownBtnFeature;
        }

        public override void SetupDependencies()
        {
            // Registers the feature field as a dependent object of the dual-radio selection field.
            // This needs both RefRadioWide and the feature field to be set, so it cannot run
            // before Init.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgoControlO3NaviControlFeature_A41375);
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Reads the inherited _HasDiffs flag of the section itself, not of its fields.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public string RadErgoControlO3NaviControlName_A41374Value
        {
            get { return this.radErgoControlO3NaviControlName_A41374.Value; }
            set { this.radErgoControlO3NaviControlName_A41374.Value = value; }
        }

        public AcpField<string> RadErgoControlO3NaviControlName_A41374
        {
            get { return this.radErgoControlO3NaviControlName_A41374; }
        }

        /// <summary>
        /// Unlike the feature field's UIValue, this reads and writes the same Value as
        /// RadErgoControlO3NaviControlName_A41374Value, since a string field has no separate
        /// display form.
        /// </summary>
        public string RadErgoControlO3NaviControlName_A41374_UIValue
        {
            get { return this.radErgoControlO3NaviControlName_A41374.Value; }
            set { this.radErgoControlO3NaviControlName_A41374.Value = value; }
        }

        public bool RadErgoControlO3NaviControlName_A41374_Applicable
        {
            get { return this.radErgoControlO3NaviControlName_A41374.Applicable; }
            set { this.radErgoControlO3NaviControlName_A41374.Applicable = value; }
        }

        public bool RadErgoControlO3NaviControlName_A41374_Valid
        {
            get { return this.radErgoControlO3NaviControlName_A41374.Valid; }
            set { this.radErgoControlO3NaviControlName_A41374.Valid = value; }
        }

        public bool RadErgoControlO3NaviControlName_A41374_Visible
        {
            get { return this.radErgoControlO3NaviControlName_A41374.Visible; }
            set { this.radErgoControlO3NaviControlName_A41374.Visible = value; }
        }

        public bool RadErgoControlO3NaviControlName_A41374_Editable
        {
            get { return this.radErgoControlO3NaviControlName_A41374.Editable; }
            set { this.radErgoControlO3NaviControlName_A41374.Editable = value; }
        }

        internal string RadErgoControlO3NaviControlName_A41374_UILabel
        {
            get { return this.radErgoControlO3NaviControlName_A41374.UIName; }
        }

        internal bool RadErgoControlO3NaviControlName_A41374_HiddenStatic
        {
            get { return this.radErgoControlO3NaviControlName_A41374.HiddenStatic; }
            set { this.radErgoControlO3NaviControlName_A41374.HiddenStatic = value; }
        }

        internal bool RadErgoControlO3NaviControlName_A41374_HiddenDynamic
        {
            get { return this.radErgoControlO3NaviControlName_A41374.HiddenDynamic; }
            set { this.radErgoControlO3NaviControlName_A41374.HiddenDynamic = value; }
        }

        public bool RadErgoControlO3NaviControlName_A41374_HasDiffs
        {
            get { return this.radErgoControlO3NaviControlName_A41374._HasDiffs; }
        }

        /// <summary>
        /// The stored int value of the feature list; the _UIValue property below works with the
        /// field's string UIValue instead.
        /// </summary>
        public int RadErgoControlO3NaviControlFeature_A41375Value
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.Value; }
            set { this.radErgoControlO3NaviControlFeature_A41375.Value = value; }
        }

        public string RadErgoControlO3NaviControlFeature_A41375_UIValue
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.UIValue; }
            set { this.radErgoControlO3NaviControlFeature_A41375.UIValue = value; }
        }

        public AcpListField RadErgoControlO3NaviControlFeature_A41375
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375; }
        }

        public bool RadErgoControlO3NaviControlFeature_A41375_Applicable
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.Applicable; }
            set { this.radErgoControlO3NaviControlFeature_A41375.Applicable = value; }
        }

        public bool RadErgoControlO3NaviControlFeature_A41375_Valid
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.Valid; }
            set { this.radErgoControlO3NaviControlFeature_A41375.Valid = value; }
        }

        public bool RadErgoControlO3NaviControlFeature_A41375_Visible
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.Visible; }
            set { this.radErgoControlO3NaviControlFeature_A41375.Visible = value; }
        }

        public bool RadErgoControlO3NaviControlFeature_A41375_Editable
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.Editable; }
            set { this.radErgoControlO3NaviControlFeature_A41375.Editable = value; }
        }

        internal string RadErgoControlO3NaviControlFeature_A41375_UILabel
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.UIName; }
        }

        internal bool RadErgoControlO3NaviControlFeature_A41375_HiddenStatic
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.HiddenStatic; }
            set { this.radErgoControlO3NaviControlFeature_A41375.HiddenStatic = value; }
        }

        internal bool RadErgoControlO3NaviControlFeature_A41375_HiddenDynamic
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375.HiddenDynamic; }
            set { this.radErgoControlO3NaviControlFeature_A41375.HiddenDynamic = value; }
        }

        public bool RadErgoControlO3NaviControlFeature_A41375_HasDiffs
        {
            get { return this.radErgoControlO3NaviControlFeature_A41375._HasDiffs; }
        }

        /// <summary>
        /// Looks up feature 2045 on every read and takes its first entry; the "as" cast yields null
        /// when that entry is not a RadioWide.
        /// </summary>
        public RadioWide RefRadioWide
        {
            get { return FeatureManager.GetFeature(2045)[0] as RadioWide; }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document;
        /// otherwise it passes the id to that document's GetFeature.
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

    #endregion Section Class - O3NavigationControlsTableInnerSection

    #region Node Class - O3NavigationControlsTableInner

    /// <summary>
    /// One record of the navigation-controls table; its public constructor attaches exactly one
    /// inner section.
    /// </summary>
    [Serializable]
    public class O3NavigationControlsTableInner : FeatureNode
    {
        #region Component Getters

        public O3NavigationControlsTableInnerSection O3NavigationControlsTableInnerSection
        {
            // Finds the section by the constant Id 10733 and returns null if the entry found is
            // not an O3NavigationControlsTableInnerSection.
            get { return this[O3NavigationControlsTableInnerSection.DEC_RadErgoControlO3NaviControlFeature] as O3NavigationControlsTableInnerSection; }
        }

        #endregion Component Getters

        #region Constructors

        public O3NavigationControlsTableInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "Navigation Controls";
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            // The section takes this node as parent before it is added, so its Init runs while the
            // node is still being built.
            O3NavigationControlsTableInnerSection O3NavigationControlsTableInnerSection = new O3NavigationControlsTableInnerSection(this);
            this.AddFeatureSection(O3NavigationControlsTableInnerSection);
        }

        /// <summary>
        /// Only the feature name is restored here; the section list comes from base
        /// deserialization.
        /// </summary>
        protected O3NavigationControlsTableInner(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            this.FeatureName = "Navigation Controls";
        }

        #endregion Constructors
    }

    #endregion Node Class - O3NavigationControlsTableInner

    #region Recset Class - O3NavigationControlsTableInnerRecset

    /// <summary>
    /// The record collection embedded in the expander; it fixes the row limits and makes new rows
    /// as O3NavigationControlsTableInner nodes.
    /// </summary>
    [Serializable]
    public class O3NavigationControlsTableInnerRecset : Recordset
    {
        #region Variables

        /// <summary>
        /// Per-instance override of the maximum row count; -1 means no override, and SetValues sets
        /// it to -1.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// These statics hide the base members and apply to every instance of this recordset: pool
        /// limit int.MaxValue, default maximum 5000 rows, minimum 1 row.
        /// </summary>
        new public static int _MaxPool = 2147483647;
        new public static int _Max = 5000;
        new public static int _Min = 1;
        /// <summary>
        /// Static and with no initializer, so it starts at 0, and a set through DefaultRecordCount
        /// on any instance changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount;

        #endregion Variables

        #region Constructors

        public O3NavigationControlsTableInnerRecset() : base(CommonResources.AcgResources.ID_NAVIGATIONCONTROLS)
        {
            this.SetValues();
        }

        /// <summary>
        /// SetValues also runs after deserialization, so _DynMax goes back to -1 and a restored
        /// recordset reports the static maximum until Max is set again.
        /// </summary>
        public O3NavigationControlsTableInnerRecset(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            // A null info throws ArgumentNullException only after the base constructor has already
            // received it.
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
        /// Max falls back to the static limit while _DynMax is -1. Example: after Max = 10 the
        /// getter returns 10; after Max = -1 it returns 5000 again. Any other value, including 0,
        /// is returned as set.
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

        /// <summary>
        /// Each new default row is a full node whose constructor already holds its inner section.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new O3NavigationControlsTableInner(this);
        }

        #endregion Public Methods

        #region Setting Dynamic Properties

        /// <summary>
        /// Shared by both constructors: clears the dynamic maximum, allows multiple records
        /// (SingleInstance false), and sets the UI name and DataTransferOrder 17.
        /// </summary>
        internal void SetValues()
        {
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 17;
        }

        #endregion Setting Dynamic Properties
    }

    #endregion Recset Class - O3NavigationControlsTableInnerRecset

    #region Expander Class - O3NavigationControlsExpander

    /// <summary>
    /// The top-level section that carries the navigation-controls table as an embedded recordset;
    /// it has no fields, constraints or dependencies of its own.
    /// </summary>
    [Serializable]
    public class O3NavigationControlsExpander : FeatureSection
    {
        #region Variables

        O3NavigationControlsTableInnerRecset innerRecset;

        #endregion Variables

        #region Constructors & Initialization

        public O3NavigationControlsExpander(FeatureNode parent) : base(parent)
        {
            // The recordset is linked both ways, as this section's EmbeddedRecset and with this
            // section as its ParentSection, before Init runs.
            this.innerRecset = new O3NavigationControlsTableInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            innerRecset.ParentSection = this;
            this.Init();
        }

        /// <summary>
        /// No recordset is created here; the inner recordset reference comes only from base
        /// deserialization.
        /// </summary>
        protected O3NavigationControlsExpander(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override void Init()
        {
            this.FeatureSectionName = "Navigation Controls";
            this.Id = 10732;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 5;
        }

        /// <summary>
        /// Ignores producerFields and sets the same identity values as Init(), because the expander
        /// has no fields to recreate.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Navigation Controls";
            this.Id = 10732;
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
        /// Same lookup as the inner section's GetFeature: null without a parent recordset and
        /// container document, otherwise the document's result for the id.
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

    #endregion Expander Class - O3NavigationControlsExpander
}

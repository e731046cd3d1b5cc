/*
 * Defines the data model for a list of BCO entries that can be repeated. Each record pairs a
 * sparse list-of-values choice with a reference to a record in another feature of the containing
 * document. The outer ConsolidatedActionBCOList section (Id 10622) owns a
 * ConsolidatedActionBCOListInnerRecset as its embedded recordset. That recordset creates
 * ConsolidatedActionBCOListInner nodes on demand, and each node holds exactly one
 * ConsolidatedActionBCOListInnerSection (Id 10623) with the two fields. The inner section links
 * its index field to the recordset of feature 4008 in PopulateReferences and adds a value-setter
 * constraint in SetConstraints. The recordset limits the record count and shows the table only for
 * the Consoleo9 application type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    #region Feature Section

    /// <summary>
    /// Holds the two per-record fields. Properties expose each field's value, UI value,
    /// applicability, validity, visibility, editability, hidden flags and diff state.
    /// </summary>
    [Serializable]
    public class ConsolidatedActionBCOListInnerSection : FeatureSection
    {
        #region Fields

        /// <summary>
        /// Created in Init as an AcpSparseLOVField, so Value holds an int chosen from the LOVs
        /// tables rather than a free list index.
        /// </summary>
        private AcpListField radErgoControlO9ACBCOListBco_A36666;
        /// <summary>
        /// Reference to a record of another feature; the target recordset is bound only when
        /// PopulateReferences runs.
        /// </summary>
        private AcpRecRefField radErgoControlO9ACBCOListIndex_A36668;

        #endregion

        #region References

        #region Referenced Feature 'Action Consolidation'

        /// <summary>
        /// Casts the node selected by the index field with as, so it returns null if the selected
        /// node is not an ActionConsolidation.
        /// </summary>
        public ActionConsolidation.ActionConsolidation ActionConsolidationForRadErgoControlO9ACBCOListIndex_A36668
        {
            get
            {
                return radErgoControlO9ACBCOListIndex_A36668.ReferencedNode as ActionConsolidation.ActionConsolidation;
            }
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the fields right away through Init, so all the field-backed properties can be
        /// used as soon as construction ends.
        /// </summary>
        public ConsolidatedActionBCOListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Does not call Init; the fields are not created in this constructor.
        /// </summary>
        protected ConsolidatedActionBCOListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        /// <summary>
        /// The field creation here is repeated in Init(List&lt;string&gt;), so a change to one
        /// field's setup must be made in both places.
        /// </summary>
        public override void Init()
        {
            // The SparseConverter takes an index table and an id table from LOVs, and the field
            // also receives the display strings. The three tables must stay aligned entry for
            // entry.
            radErgoControlO9ACBCOListBco_A36666 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO9ACBCOListBco_A36666LovStrs, LOVs.idRadErgoControlO9ACBCOListBco_A36666LovStrs), this, "RadErgoControlO9ACBCOListBco_A36666", AcgResources.ID_BCO, LOVs.RadErgoControlO9ACBCOListBco_A36666LovStrs);
            radErgoControlO9ACBCOListBco_A36666.IgnoreOnCompare = true;
            radErgoControlO9ACBCOListBco_A36666.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Tool;
            radErgoControlO9ACBCOListBco_A36666.DataTransferOrder = -1;
            // The label ID_UNASSIGNED and the value 0 are passed as parallel one-element arrays.
            // The two booleans at the end are forwarded to AcpRecRefField unchanged.
            radErgoControlO9ACBCOListIndex_A36668 = new AcpRecRefField(this, "RadErgoControlO9ACBCOListIndex_A36668", AcgResources.ID_CONSOLIDATEDACTIONLISTINDEX, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
            radErgoControlO9ACBCOListIndex_A36668.IgnoreOnCompare = true;
            radErgoControlO9ACBCOListIndex_A36668.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Tool;
            radErgoControlO9ACBCOListIndex_A36668.DataTransferOrder = -1;

            // This Id of 10623 is the key that ConsolidatedActionBCOListInner uses to find this
            // section through its indexer, so the two numbers must match.
            FeatureSectionName = "Consolidated Action BCO List";
            Id = 10623;
            UIName = AcgResources.ID_CONSOLIDATEDACTIONBCOLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Re-creates a field only when a drop operation is in progress and the producer list names
        /// that field. In every other case the existing field objects are kept, and only the
        /// section metadata below is reset.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // With a null producerFields or no drop operation, neither field is replaced.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // The match is exact and case-sensitive on the field's internal name string, which
                // must equal the name passed to the field constructor.
                if (producerFields.Contains("RadErgoControlO9ACBCOListBco_A36666"))
                {
                    radErgoControlO9ACBCOListBco_A36666 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO9ACBCOListBco_A36666LovStrs, LOVs.idRadErgoControlO9ACBCOListBco_A36666LovStrs), this, "RadErgoControlO9ACBCOListBco_A36666", AcgResources.ID_BCO, LOVs.RadErgoControlO9ACBCOListBco_A36666LovStrs);
                    radErgoControlO9ACBCOListBco_A36666.IgnoreOnCompare = true;
                    radErgoControlO9ACBCOListBco_A36666.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Tool;
                    radErgoControlO9ACBCOListBco_A36666.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoControlO9ACBCOListIndex_A36668"))
                {
                    radErgoControlO9ACBCOListIndex_A36668 = new AcpRecRefField(this, "RadErgoControlO9ACBCOListIndex_A36668", AcgResources.ID_CONSOLIDATEDACTIONLISTINDEX, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
                    radErgoControlO9ACBCOListIndex_A36668.IgnoreOnCompare = true;
                    radErgoControlO9ACBCOListIndex_A36668.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Tool;
                    radErgoControlO9ACBCOListIndex_A36668.DataTransferOrder = -1;
                }
            }

            // The section metadata is written on every path, even when no field was rebuilt.
            FeatureSectionName = "Consolidated Action BCO List";
            Id = 10623;
            UIName = AcgResources.ID_CONSOLIDATEDACTIONBCOLIST;
            DataTransferOrder = 1;
        }

        public override void PopulateReferences()
        {
            // If the section has no parent recordset or container document, GetFeature returns
            // null and that null is passed to SetRecset.
            radErgoControlO9ACBCOListIndex_A36668.SetRecset(GetFeature(4008));
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            // A value change on the index field is routed through
            // ControlHeadO9Constraints.ConValueSetIfDataCnvIndexChanged.
            radErgoControlO9ACBCOListIndex_A36668.ValueSetter = new ValueSetterConstraint(ControlHeadO9Constraints.ConValueSetIfDataCnvIndexChanged);
        }

        public override void SetupDependencies()
        {
        }

        #region Properties

        /// <summary>
        /// Reports the section-level diff flag held by the base class, not the flags of the
        /// individual fields.
        /// </summary>
        public bool HasDiffs
        {
            get
            { return _HasDiffs; }
        }

        // Field 'RadErgoControlO9ACBCOListBco_A36666'.

        public int RadErgoControlO9ACBCOListBco_A36666Value
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.Value; }
            set
            { radErgoControlO9ACBCOListBco_A36666.Value = value; }
        }

        public string RadErgoControlO9ACBCOListBco_A36666_UIValue
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.UIValue; }
            set
            { radErgoControlO9ACBCOListBco_A36666.UIValue = value; }
        }

        /// <summary>
        /// Exposes the field object itself, typed as the base AcpListField even though Init stores
        /// an AcpSparseLOVField.
        /// </summary>
        public AcpListField RadErgoControlO9ACBCOListBco_A36666
        {
            get { return radErgoControlO9ACBCOListBco_A36666; }
        }

        public bool RadErgoControlO9ACBCOListBco_A36666_Applicable
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.Applicable; }
            set
            { radErgoControlO9ACBCOListBco_A36666.Applicable = value; }
        }

        public bool RadErgoControlO9ACBCOListBco_A36666_Valid
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.Valid; }
            set
            { radErgoControlO9ACBCOListBco_A36666.Valid = value; }
        }

        public bool RadErgoControlO9ACBCOListBco_A36666_Visible
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.Visible; }
            set
            { radErgoControlO9ACBCOListBco_A36666.Visible = value; }
        }

        public bool RadErgoControlO9ACBCOListBco_A36666_Editable
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.Editable; }
            set
            { radErgoControlO9ACBCOListBco_A36666.Editable = value; }
        }

        /// <summary>
        /// Returns the field's UIName, the label resource passed at construction, not its current
        /// value.
        /// </summary>
        internal string RadErgoControlO9ACBCOListBco_A36666_UILabel
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.UIName; }
        }

        internal bool RadErgoControlO9ACBCOListBco_A36666_HiddenStatic
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.HiddenStatic; }
            set
            { radErgoControlO9ACBCOListBco_A36666.HiddenStatic = value; }
        }

        internal bool RadErgoControlO9ACBCOListBco_A36666_HiddenDynamic
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666.HiddenDynamic; }
            set
            { radErgoControlO9ACBCOListBco_A36666.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads the field's own _HasDiffs, which is separate from the section-level HasDiffs.
        /// </summary>
        public bool RadErgoControlO9ACBCOListBco_A36666_HasDiffs
        {
            get
            { return radErgoControlO9ACBCOListBco_A36666._HasDiffs; }
        }


        // Field 'RadErgoControlO9ACBCOListIndex_A36668'.

        public int RadErgoControlO9ACBCOListIndex_A36668Value
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.Value; }
            set
            { radErgoControlO9ACBCOListIndex_A36668.Value = value; }
        }

        public string RadErgoControlO9ACBCOListIndex_A36668_UIValue
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.UIValue; }
            set
            { radErgoControlO9ACBCOListIndex_A36668.UIValue = value; }
        }

        /// <summary>
        /// Exposes the reference field object, which callers need in order to reach ReferencedNode
        /// or rebind its recordset.
        /// </summary>
        public AcpRecRefField RadErgoControlO9ACBCOListIndex_A36668
        {
            get { return radErgoControlO9ACBCOListIndex_A36668; }
        }

        public bool RadErgoControlO9ACBCOListIndex_A36668_Applicable
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.Applicable; }
            set
            { radErgoControlO9ACBCOListIndex_A36668.Applicable = value; }
        }

        public bool RadErgoControlO9ACBCOListIndex_A36668_Valid
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.Valid; }
            set
            { radErgoControlO9ACBCOListIndex_A36668.Valid = value; }
        }

        public bool RadErgoControlO9ACBCOListIndex_A36668_Visible
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.Visible; }
            set
            { radErgoControlO9ACBCOListIndex_A36668.Visible = value; }
        }

        public bool RadErgoControlO9ACBCOListIndex_A36668_Editable
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.Editable; }
            set
            { radErgoControlO9ACBCOListIndex_A36668.Editable = value; }
        }

        internal string RadErgoControlO9ACBCOListIndex_A36668_UILabel
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.UIName; }
        }

        internal bool RadErgoControlO9ACBCOListIndex_A36668_HiddenStatic
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.HiddenStatic; }
            set
            { radErgoControlO9ACBCOListIndex_A36668.HiddenStatic = value; }
        }

        internal bool RadErgoControlO9ACBCOListIndex_A36668_HiddenDynamic
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668.HiddenDynamic; }
            set
            { radErgoControlO9ACBCOListIndex_A36668.HiddenDynamic = value; }
        }

        public bool RadErgoControlO9ACBCOListIndex_A36668_HasDiffs
        {
            get
            { return radErgoControlO9ACBCOListIndex_A36668._HasDiffs; }
        }

        #endregion

        // Returns the Feature node in document depending on the corresponding ID
        private IAcpRecordset GetFeature(int id)
        {
            // Stays null unless both the parent recordset and its container document exist.
            IAcpRecordset tmpFeature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                tmpFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            
            return tmpFeature;
        }
    }

    #endregion

    #region Inner Feature
    /// <summary>
    /// One record of the list; it is what CreateDefaultRecord returns for each new row.
    /// </summary>
    [Serializable]
    public class ConsolidatedActionBCOListInner : FeatureNode
    {
        #region -Section Property-

		public ConsolidatedActionBCOListInnerSection ConsolidatedActionBCOListInnerSection
        {
            // Looks up the section by Id 10623 and casts it directly, so it throws if a section
            // with that Id exists but has another type.
            get { return (ConsolidatedActionBCOListInnerSection)this[10623]; }
        }

        #endregion

        #region -Constructor-

        /// <summary>
        /// Adds the single section at construction; the deserialization constructor below adds
        /// none.
        /// </summary>
        public ConsolidatedActionBCOListInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Consolidated Action BCO List";
            UIName = AcgResources.ID_CONSOLIDATEDACTIONBCOLIST;

            ConsolidatedActionBCOListInnerSection tmpConsolidatedActionBCOListInnerSection = new ConsolidatedActionBCOListInnerSection(this);
			AddFeatureSection(tmpConsolidatedActionBCOListInnerSection);
        }

        /// <summary>
        /// Only restores the feature name; sections come from the base deserialization.
        /// </summary>
        protected ConsolidatedActionBCOListInner(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { FeatureName = "Consolidated Action BCO List"; }

        #endregion
    }

    #endregion

    #region Recordset

    [Serializable]
    public class ConsolidatedActionBCOListInnerRecset : AcpBusinessLayer.Recordset
    {
        #region -Dynamic Fields-

        /// <summary>
        /// These limits are static, so they are shared by every instance of this recordset. Only
        /// _DynMax is stored per instance.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;

        public int _DynMax;
        /// <summary>
        /// Static, so setting DefaultRecordCount on one recordset changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount;

        #endregion

        #region Constructors

        /// <summary>
        /// SetValues runs after the base constructor, so it overrides any UIName or
        /// DataTransferOrder the base has set.
        /// </summary>
        public ConsolidatedActionBCOListInnerRecset()
            : base(AcgResources.ID_CONSOLIDATEDACTIONBCOLIST, true, false, true)
        {
            SetValues();
        }

        public ConsolidatedActionBCOListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Runs after base(info, context) has already used info, so it guards only the
            // SetValues call that follows.
            if (info == null)
                throw new ArgumentNullException(AcgResources.ID_INFO);
            // Resets _DynMax to -1, so any Max set before serialization is not kept and the static
            // default applies again.
            SetValues();
        }

        #endregion

        #region Public Properties

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
			// -1 means no per-instance limit. A new recordset returns 5000. After Max = 20 it
			// returns 20, and setting Max = -1 makes it return 5000 again.
			get { return _DynMax == -1 ? _Max : _DynMax; }
            set { _DynMax = value; }
        }

        public override int Min
        {
            get { return _Min; }
        }

        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #endregion

        #region Overrides Methods
        /// <summary>
        /// The recordset calls this to create a row; each row gets a fresh inner node that already
        /// contains its section.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new ConsolidatedActionBCOListInner(this);
        }

        #endregion

        internal void SetValues()
        {
            // Clears any per-instance maximum so that Max falls back to the static _Max.
            _DynMax = -1;
            // Marks the recordset as able to hold several records, in line with Min 1 and Max
            // 5000.
            base.SingleInstance = false;
            UIName = AcgResources.ID_CONSOLIDATEDACTIONBCOLIST;
            DataTransferOrder = 50;
            // Must run last, because HiddenStatic is set there after the other defaults.
            PostSetValues();
        }

        private void PostSetValues()
        {
            SetHiddenStaticForO9BCOTable();
        }

        private void SetHiddenStaticForO9BCOTable()
        {
            // Only the Consoleo9 application type shows the table; for every other type it is
            // statically hidden.
            if (AppInfoManager.AppType == ApplicationType.Consoleo9)
            {
                HiddenStatic = false;
            }
            else
            {
                HiddenStatic = true;
            }
        }
    }

    #endregion

    #region Document Node

    /// <summary>
    /// The document-level node. It holds no fields of its own and serves as the container that
    /// embeds the recordset of BCO list records.
    /// </summary>
    [Serializable]
    public class ConsolidatedActionBCOList : FeatureSection
    {
        #region -Recordsets-

        /// <summary>
        /// Created only in the public constructor; the deserialization constructor leaves it
        /// unassigned.
        /// </summary>
        private  ConsolidatedActionBCOListInnerRecset innerRecset;        
        
        #endregion

        #region -Constructor-

        public ConsolidatedActionBCOList(FeatureNode parent)
            : base(parent)
        {
            innerRecset = new ConsolidatedActionBCOListInnerRecset();

            // The recordset is registered as the embedded recordset before its back-link is set,
            // so both directions are wired before Init runs.
            base.EmbeddedRecset = innerRecset;            
            // Gives the recordset its owning section, which it can use to reach the document tree.
            innerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// Neither creates innerRecset nor calls Init, so this section's state comes entirely from
        /// base deserialization.
        /// </summary>
        protected ConsolidatedActionBCOList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// The Id 10622 is distinct from the inner section's 10623, so the inner section's indexer
        /// lookup uses the inner Id and not this one.
        /// </summary>
        public override void Init()
        {
            FeatureSectionName = "Consolidated Action BCO List";
            Id = 10622;
            UIName = AcgResources.ID_CONSOLIDATEDACTIONBCOLIST;
            DataTransferOrder = 8;
        }

        /// <summary>
        /// The producer list is ignored; this only resets the same metadata as Init().
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Consolidated Action BCO List";
            Id = 10622;
            UIName = AcgResources.ID_CONSOLIDATEDACTIONBCOLIST;
            DataTransferOrder = 8;
        }

        #endregion

        #region -Methods-

        /// <summary>
        /// Has nothing to link, because only the inner section holds a reference field.
        /// </summary>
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
        #endregion

        #region Public Properties
        public bool HasDiffs
        {
            get
            { return _HasDiffs; }
        }

        #endregion

        #region -Private Methods-

        // Returns the Feature Node in document depending on corresponding ID
        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when the section is not attached to a recordset inside a container
            // document.
            IAcpRecordset tmpFeature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                tmpFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }            

            return tmpFeature;
        }

        #endregion
    }

    #endregion
}

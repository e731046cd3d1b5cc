/*
 * Models one "Data Button" configuration section as seven field objects: a name string, four
 * sparse list-of-values fields for the Trk and Cnv feature and BCO values, and two
 * record-reference index fields. Init builds the fields. SetConstraints attaches validity,
 * applicability and value-setter delegates from ControlHeadO7Constraints. SetupDependencies links
 * the fields to a RadioWide selection and to each other. PopulateReferences points both index
 * fields at the record set for feature id 4008. Init must run before the other three methods,
 * because they dereference the fields directly. The rest of the class passes through to a field's
 * value, UI text or flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
    /// <summary>
    /// Serializable section whose state is seven field objects; the public constructor fills them
    /// through Init, and the protected serialization constructor only runs the base constructor.
    /// </summary>
    [Serializable]
    public class O7DataButtonInnerSection : FeatureSection
    {
        /// <summary>
        /// String-valued name field; SetConstraints makes it always non-editable.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> radErgCtrlHeadO7DataButtonName_A41296;
        /// <summary>
        /// Sparse list-of-values field chosen from the Trk feature table; its index field
        /// cHO7DataButtonTrkIndex_A41418 is registered as a dependent in SetupDependencies.
        /// </summary>
        private AcpBusinessLayer.AcpListField radErgCtrlHeadO7DataButtonTrkFeature_A41297;
        /// <summary>
        /// Sparse list-of-values field for Trk BCO; it is hidden, skipped on compare, and gets no
        /// constraints or dependencies in this class.
        /// </summary>
        private AcpBusinessLayer.AcpListField radErgCtrlHeadO7DataButtonTrkBCO_A41298;
        /// <summary>
        /// Cnv counterpart of the Trk feature field; its index field cHO7DataButtonConvIndex_A41417
        /// is registered as its dependent.
        /// </summary>
        private AcpBusinessLayer.AcpListField radErgCtrlHeadO7DataButtonCnvFeature_A41299;
        /// <summary>
        /// Cnv counterpart of the Trk BCO field, configured the same way: hidden, ignored on
        /// compare, with no constraints.
        /// </summary>
        private AcpBusinessLayer.AcpListField radErgCtrlHeadO7DataButtonCnvBCO_A41300;
        /// <summary>
        /// Record reference whose record set comes from feature 4008; its value 0 carries the
        /// ID_UNASSIGNED label.
        /// </summary>
        private AcpBusinessLayer.AcpRecRefField cHO7DataButtonConvIndex_A41417;
        /// <summary>
        /// Trk counterpart of the Cnv index field, bound to the same feature 4008 record set.
        /// </summary>
        private AcpBusinessLayer.AcpRecRefField cHO7DataButtonTrkIndex_A41418;

        /// <summary>
        /// O7DataButtonInnerSection constructor.
        /// </summary>
        public O7DataButtonInnerSection(FeatureNode parent) : base(parent)
        {
            // Runs the full parameterless Init, so every field object exists before any constraint
            // or dependency setup is called.
            Init();
        }

        /// <summary>
        /// Deserialization path: Init is not called here, so only base(info, context) runs.
        /// </summary>
        protected O7DataButtonInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Initializes all of the field members for this feature
        /// </summary>
        public override void Init()
        {
            // The first argument is the same resource string that Init later assigns to the
            // section's UIName. Each field also gets its identifier string, which must match the
            // literal that Init(producerFields) searches for.
            radErgCtrlHeadO7DataButtonName_A41296 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_DATABUTTON_1, this, "RadErgCtrlHeadO7DataButtonName_A41296", CommonResources.AcgResources.ID_NAME, 100);
            this.radErgCtrlHeadO7DataButtonName_A41296.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Name and both BCO fields get DataTransferOrder -1; the feature and index fields get
            // 19, 3, 5 and 7, and the section itself gets 1.
            this.radErgCtrlHeadO7DataButtonName_A41296.DataTransferOrder = -1;

            // Feature fields use the AcpSparseLOVField overload that takes an extra true argument.
            // Their SparseConverter is built from the matching index and id tables in LOVs, and
            // the display strings come from the same LOVs entry.
            radErgCtrlHeadO7DataButtonTrkFeature_A41297 = new AcpBusinessLayer.AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs, LOVs.idRadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs), this, "RadErgCtrlHeadO7DataButtonTrkFeature_A41297", CommonResources.AcgResources.ID_TRUNKINGFEATURE, true, LOVs.RadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs);
            this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.DataTransferOrder = 19;

            // BCO fields use the overload without the boolean argument, with their own LOVs index,
            // id and string tables.
            radErgCtrlHeadO7DataButtonTrkBCO_A41298 = new AcpBusinessLayer.AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs, LOVs.idRadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs), this, "RadErgCtrlHeadO7DataButtonTrkBCO_A41298", CommonResources.AcgResources.ID_TRUNKINGBCO, LOVs.RadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs);
            // IgnoreOnCompare and the Hidden view are set only on the two BCO fields; every other
            // field gets the None view.
            this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.IgnoreOnCompare = true;
            this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
            this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.DataTransferOrder = -1;

            // Same construction as the Trk feature field, with the Cnv tables, label and transfer
            // order 3.
            radErgCtrlHeadO7DataButtonCnvFeature_A41299 = new AcpBusinessLayer.AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs, LOVs.idRadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs), this, "RadErgCtrlHeadO7DataButtonCnvFeature_A41299", CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.RadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs);
            this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.DataTransferOrder = 3;

            // Same construction as the Trk BCO field, with the Cnv tables and label.
            radErgCtrlHeadO7DataButtonCnvBCO_A41300 = new AcpBusinessLayer.AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs, LOVs.idRadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs), this, "RadErgCtrlHeadO7DataButtonCnvBCO_A41300", CommonResources.AcgResources.ID_CONVENTIONALBCO, LOVs.RadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs);
            this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.IgnoreOnCompare = true;
            this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
            this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.DataTransferOrder = -1;

            // Single option list: label ID_UNASSIGNED paired with value 0, followed by two flags
            // (true, false) shared by both index fields.
            cHO7DataButtonConvIndex_A41417 = new AcpBusinessLayer.AcpRecRefField(this, "CHO7DataButtonConvIndex_A41417", CommonResources.AcgResources.ID_CONVENTIONALINDEX, new String[] { CommonResources.AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
            this.cHO7DataButtonConvIndex_A41417.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.cHO7DataButtonConvIndex_A41417.DataTransferOrder = 5;

            // Built identically to the Cnv index field apart from its identifier, label and
            // transfer order 7.
            cHO7DataButtonTrkIndex_A41418 = new AcpBusinessLayer.AcpRecRefField(this, "CHO7DataButtonTrkIndex_A41418", CommonResources.AcgResources.ID_TRUNKINGINDEX, new String[] { CommonResources.AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
            this.cHO7DataButtonTrkIndex_A41418.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.cHO7DataButtonTrkIndex_A41418.DataTransferOrder = 7;

            // Section identity is set after the fields and repeated verbatim in
            // Init(producerFields), so a change to the name, Id, UIName or order has to be made in
            // both places.
            FeatureSectionName = "Data Button";
            Id = 10713;
            UIName = CommonResources.AcgResources.ID_DATABUTTON_1;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Initializes all of the field members for this feature
        /// </summary>
        /// <param name="producerFields"></param>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only in a drop operation with a non-null list. Otherwise no field
            // object is replaced and execution goes straight to the section identity assignments.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains compares strings with ordinal equality, so the literal must match
                // the field identifier exactly, case included. A field not named in the list keeps
                // whatever object it already had, which is null if Init() never ran.
                if (producerFields.Contains("RadErgCtrlHeadO7DataButtonName_A41296"))
                {
                    // Each block repeats the construction from Init() for its field, so any change
                    // to a field's arguments or settings must be made in both methods.
                    radErgCtrlHeadO7DataButtonName_A41296 = new AcpStringField(CommonResources.AcgResources.ID_DATABUTTON_1, this, "RadErgCtrlHeadO7DataButtonName_A41296", CommonResources.AcgResources.ID_NAME, 100);
                    this.radErgCtrlHeadO7DataButtonName_A41296.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radErgCtrlHeadO7DataButtonName_A41296.DataTransferOrder = -1;
                }

                // Same pattern for the Trk feature field, with the same overload, tables and
                // transfer order 19 as in Init().
                if (producerFields.Contains("RadErgCtrlHeadO7DataButtonTrkFeature_A41297"))
                {
                    radErgCtrlHeadO7DataButtonTrkFeature_A41297 = new AcpBusinessLayer.AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs, LOVs.idRadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs), this, "RadErgCtrlHeadO7DataButtonTrkFeature_A41297", CommonResources.AcgResources.ID_TRUNKINGFEATURE, true, LOVs.RadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs);
                    this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.DataTransferOrder = 19;
                }

                // Rebuilt BCO fields again get IgnoreOnCompare, the Hidden view and order -1, so
                // they stay consistent with the parameterless Init.
                if (producerFields.Contains("RadErgCtrlHeadO7DataButtonTrkBCO_A41298"))
                {
                    radErgCtrlHeadO7DataButtonTrkBCO_A41298 = new AcpBusinessLayer.AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs, LOVs.idRadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs), this, "RadErgCtrlHeadO7DataButtonTrkBCO_A41298", CommonResources.AcgResources.ID_TRUNKINGBCO, LOVs.RadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs);
                    this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.IgnoreOnCompare = true;
                    this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
                    this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadErgCtrlHeadO7DataButtonCnvFeature_A41299"))
                {
                    radErgCtrlHeadO7DataButtonCnvFeature_A41299 = new AcpBusinessLayer.AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs, LOVs.idRadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs), this, "RadErgCtrlHeadO7DataButtonCnvFeature_A41299", CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.RadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs);
                    this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.DataTransferOrder = 3;
                }

                if (producerFields.Contains("RadErgCtrlHeadO7DataButtonCnvBCO_A41300"))
                {
                    radErgCtrlHeadO7DataButtonCnvBCO_A41300 = new AcpBusinessLayer.AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs, LOVs.idRadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs), this, "RadErgCtrlHeadO7DataButtonCnvBCO_A41300", CommonResources.AcgResources.ID_CONVENTIONALBCO, LOVs.RadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs);
                    this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.IgnoreOnCompare = true;
                    this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
                    this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.DataTransferOrder = -1;
                }

                // Rebuilding an index field creates a fresh record reference. It has no record set
                // until PopulateReferences runs again, and no constraints until SetConstraints
                // runs.
                if (producerFields.Contains("CHO7DataButtonConvIndex_A41417"))
                {
                    cHO7DataButtonConvIndex_A41417 = new AcpBusinessLayer.AcpRecRefField(this, "CHO7DataButtonConvIndex_A41417", CommonResources.AcgResources.ID_CONVENTIONALINDEX, new String[] { CommonResources.AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
                    this.cHO7DataButtonConvIndex_A41417.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.cHO7DataButtonConvIndex_A41417.DataTransferOrder = 5;
                }

                if (producerFields.Contains("CHO7DataButtonTrkIndex_A41418"))
                {
                    cHO7DataButtonTrkIndex_A41418 = new AcpBusinessLayer.AcpRecRefField(this, "CHO7DataButtonTrkIndex_A41418", CommonResources.AcgResources.ID_TRUNKINGINDEX, new String[] { CommonResources.AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
                    this.cHO7DataButtonTrkIndex_A41418.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.cHO7DataButtonTrkIndex_A41418.DataTransferOrder = 7;
                }
            }

            // These four assignments run on every call, including when the drop condition is false
            // or the list is null.
            FeatureSectionName = "Data Button";
            Id = 10713;
            UIName = CommonResources.AcgResources.ID_DATABUTTON_1;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Sets up the record references
        /// </summary>
        public override void PopulateReferences()
        {
            // GetFeature is called once per field and returns null when ParentRecset or its
            // ContainerDoc is null, so both fields then receive null.
            cHO7DataButtonConvIndex_A41417.SetRecset(GetFeature(4008));
            cHO7DataButtonTrkIndex_A41418.SetRecset(GetFeature(4008));
        }

        /// <summary>
        /// Drops the record references.
        /// </summary>
        public override void DropReferences()
        {
        }
    
        /// <summary>
        /// Sets the appropriate constraints
        /// </summary>
        public override void SetConstraints()
        {
            // The name field gets the always-non-editable constraint and nothing else; its value
            // is only set through its accessors.
            this.radErgCtrlHeadO7DataButtonName_A41296.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            
            // Each feature field gets its own index-validity check and a value setter from
            // ControlHeadO7Constraints; the Trk and Cnv versions are separate delegates.
            this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.IsIndexValid = ControlHeadO7Constraints.conDataBtnTrkFeatureValid;
            this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.ValueSetter = ControlHeadO7Constraints.ConSyncTrkDataBtnFeature;
            
            this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.IsIndexValid = ControlHeadO7Constraints.conDataBtnConvFeatureValid;
            this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.ValueSetter = ControlHeadO7Constraints.ConSyncCnvDataBtnFeature;
            
            // Index fields get an applicability check, a validity check and a value setter. The
            // validity delegate ConDataButtonIndexValid is shared by both index fields, while
            // applicability and value setting are per field.
            this.cHO7DataButtonConvIndex_A41417.IsApplicable = ControlHeadO7Constraints.ConO7DataButtonConvIndexApplicable;
            this.cHO7DataButtonConvIndex_A41417.IsIndexValid = ControlHeadO7Constraints.ConDataButtonIndexValid;
            this.cHO7DataButtonConvIndex_A41417.ValueSetter = ControlHeadO7Constraints.ConValueSetIfDataCnvIndexChanged;
            
            // Mirror of the Cnv index wiring, using the Trk applicability and value-setter
            // delegates.
            this.cHO7DataButtonTrkIndex_A41418.IsApplicable = ControlHeadO7Constraints.ConO7DataButtonTrkIndexApplicable;
            this.cHO7DataButtonTrkIndex_A41418.IsIndexValid = ControlHeadO7Constraints.ConDataButtonIndexValid;
            this.cHO7DataButtonTrkIndex_A41418.ValueSetter = ControlHeadO7Constraints.ConValueSetIfDataTrkIndexChanged;
        }

        /// <summary>
        /// Sets up the field dependencies
        /// </summary>
        public override void SetupDependencies()
        {
            // Each RefRadioWide read calls FeatureManager.GetFeature(2045) again. If the first
            // entry is not a RadioWide, the as cast yields null and the .DualRadio access throws.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgCtrlHeadO7DataButtonTrkFeature_A41297);
            
            // Both feature fields hang off the same RadWideDualRadioSelection_A42236 field.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgCtrlHeadO7DataButtonCnvFeature_A41299);
            // This gives the chain selection → Cnv feature → Cnv index, and below it selection →
            // Trk feature → Trk index. The BCO and name fields are in neither chain.
            this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.AddDependentObject(this.cHO7DataButtonConvIndex_A41417);
            
            this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.AddDependentObject(this.cHO7DataButtonTrkIndex_A41418);
        }

        #region ActionConsolidationCode
        /// <summary>
        /// Returns the index field's ReferencedNode cast with as, which is null when nothing is
        /// referenced or the node is not an ActionConsolidation.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForCHO7DataButtonConvIndex_A41417
        {
            get { return this.cHO7DataButtonConvIndex_A41417.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation; }
        }

        /// <summary>
        /// Trk counterpart: the same as-cast on the Trk index field's ReferencedNode.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForCHO7DataButtonTrkIndex_A41418
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation; }
        }

        #endregion

        /// <summary>
        /// Returns whether this section has differences.
        /// </summary>
        public bool HasDiffs
        {
            // Exposes the base class's _HasDiffs flag for the whole section; the per-field
            // _HasDiffs properties below read each field's own flag.
            get { return base._HasDiffs; }
        }

        #region RadErgCtrlHeadO7DataButtonName_A41296ValueAccessor
        /// <summary>
        /// Typed passthrough to the name field's Value. Setting it goes through the field object's
        /// setter, not through this class.
        /// </summary>
        public string RadErgCtrlHeadO7DataButtonName_A41296Value 
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.Value; }
            set { this.radErgCtrlHeadO7DataButtonName_A41296.Value = value; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonName_A41296Accessor
        /// <summary>
        /// Returns the field object itself, so callers can reach any member of it, not only those
        /// mirrored here.
        /// </summary>
        public AcpBusinessLayer.AcpField<string> RadErgCtrlHeadO7DataButtonName_A41296 
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296; }
        }
        #endregion 

        #region RadErgCtrlHeadO7DataButtonName_A41296UIValueAccessors
        /// <summary>
        /// Unlike the list fields, the name field's UI value accessor reads and writes Value, not
        /// UIValue, so it behaves exactly like RadErgCtrlHeadO7DataButtonName_A41296Value.
        /// </summary>
        public string RadErgCtrlHeadO7DataButtonName_A41296_UIValue
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.Value; }
            set { this.radErgCtrlHeadO7DataButtonName_A41296.Value = value; }

        }
        #endregion 

        #region RadErgCtrlHeadO7DataButtonName_A41296UIAccessors
        /// <summary>
        /// Flag passthroughs: Applicable, Valid, Visible and Editable are public, while UILabel,
        /// HiddenStatic and HiddenDynamic are internal. Each reads or writes the matching member of
        /// the field object.
        /// </summary>
        public bool RadErgCtrlHeadO7DataButtonName_A41296_Applicable
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.Applicable; }
            set { this.radErgCtrlHeadO7DataButtonName_A41296.Applicable = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonName_A41296_Valid
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.Valid; }
            set { this.radErgCtrlHeadO7DataButtonName_A41296.Valid = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonName_A41296_Visible
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.Visible; }
            set { this.radErgCtrlHeadO7DataButtonName_A41296.Visible = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonName_A41296_Editable
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.Editable; }
            set { this.radErgCtrlHeadO7DataButtonName_A41296.Editable = value; }
        }

        /// <summary>
        /// Read-only; returns the field's UIName, which for this field is the ID_NAME resource
        /// passed at construction.
        /// </summary>
        internal string RadErgCtrlHeadO7DataButtonName_A41296_UILabel
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.UIName; }
        }

        internal bool RadErgCtrlHeadO7DataButtonName_A41296_HiddenStatic
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.HiddenStatic; }
            set { this.radErgCtrlHeadO7DataButtonName_A41296.HiddenStatic = value; }
        }

        internal bool RadErgCtrlHeadO7DataButtonName_A41296_HiddenDynamic
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296.HiddenDynamic; }
            set { this.radErgCtrlHeadO7DataButtonName_A41296.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of this one field's _HasDiffs flag.
        /// </summary>
        public bool RadErgCtrlHeadO7DataButtonName_A41296_HasDiffs
        {
            get { return this.radErgCtrlHeadO7DataButtonName_A41296._HasDiffs; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonTrkFeature_A41297ValueAccessor
        /// <summary>
        /// Integer value of the sparse list field; the string form is exposed through the _UIValue
        /// property.
        /// </summary>
        public int RadErgCtrlHeadO7DataButtonTrkFeature_A41297Value 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Value; }
            set { this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Value = value; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonTrkFeature_A41297Accessor
        /// <summary>
        /// Exposes the field through its declared type, AcpListField, not AcpSparseLOVField.
        /// </summary>
        public AcpListField RadErgCtrlHeadO7DataButtonTrkFeature_A41297
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonTrkFeature_A41297UIValueAccessors
        /// <summary>
        /// String form of the list selection; reading and writing go through the field's UIValue,
        /// separate from the integer Value above.
        /// </summary>
        public string RadErgCtrlHeadO7DataButtonTrkFeature_A41297_UIValue
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.UIValue; }
            set { this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.UIValue = value; }

        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonTrkFeature_A41297UIAccessors
        /// <summary>
        /// Same flag passthroughs as for the name field, here on the Trk feature field, whose
        /// validity is also driven by the delegate set in SetConstraints.
        /// </summary>
        public bool RadErgCtrlHeadO7DataButtonTrkFeature_A41297_Applicable 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Applicable; }
            set { this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Applicable = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonTrkFeature_A41297_Valid 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Valid; }
            set { this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Valid = value; }
        }
        public bool RadErgCtrlHeadO7DataButtonTrkFeature_A41297_Visible 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Visible; }
            set { this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Visible = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonTrkFeature_A41297_Editable 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Editable; }
            set { this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.Editable = value; }
        }

        internal string RadErgCtrlHeadO7DataButtonTrkFeature_A41297_UILabel
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.UIName; }
        }

        internal bool RadErgCtrlHeadO7DataButtonTrkFeature_A41297_HiddenStatic
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenStatic; }
            set { this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenStatic = value; }
        }

        internal bool RadErgCtrlHeadO7DataButtonTrkFeature_A41297_HiddenDynamic
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenDynamic; }
            set { this.radErgCtrlHeadO7DataButtonTrkFeature_A41297.HiddenDynamic = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonTrkFeature_A41297_HasDiffs
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkFeature_A41297._HasDiffs; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonTrkBCO_A41298ValueAccessor
        /// <summary>
        /// Integer value of the hidden Trk BCO field; readable and writable even though its view
        /// type is Hidden.
        /// </summary>
        public int RadErgCtrlHeadO7DataButtonTrkBCO_A41298Value 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Value; }
            set { this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Value = value; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonTrkBCO_A41298Accessor
        public AcpListField RadErgCtrlHeadO7DataButtonTrkBCO_A41298
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonTrkBCO_A41298UIValueAccessors
        /// <summary>
        /// String form of the Trk BCO selection, through the field's UIValue.
        /// </summary>
        public string RadErgCtrlHeadO7DataButtonTrkBCO_A41298_UIValue
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.UIValue; }
            set { this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.UIValue = value; }

        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonTrkBCO_A41298UIAccessors
        /// <summary>
        /// Flag passthroughs for the Trk BCO field; no constraint delegates are attached to it in
        /// SetConstraints.
        /// </summary>
        public bool RadErgCtrlHeadO7DataButtonTrkBCO_A41298_Applicable 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Applicable; }
            set { this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Applicable = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonTrkBCO_A41298_Valid 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Valid; }
            set { this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Valid = value; }
        }
        public bool RadErgCtrlHeadO7DataButtonTrkBCO_A41298_Visible 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Visible; }
            set { this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Visible = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonTrkBCO_A41298_Editable 
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Editable; }
            set { this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.Editable = value; }
        }

        internal string RadErgCtrlHeadO7DataButtonTrkBCO_A41298_UILabel
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.UIName; }
        }

        internal bool RadErgCtrlHeadO7DataButtonTrkBCO_A41298_HiddenStatic
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.HiddenStatic; }
            set { this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.HiddenStatic = value; }
        }

        internal bool RadErgCtrlHeadO7DataButtonTrkBCO_A41298_HiddenDynamic
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.HiddenDynamic; }
            set { this.radErgCtrlHeadO7DataButtonTrkBCO_A41298.HiddenDynamic = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonTrkBCO_A41298_HasDiffs
        {
            get { return this.radErgCtrlHeadO7DataButtonTrkBCO_A41298._HasDiffs; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonCnvFeature_A41299ValueAccessor
        /// <summary>
        /// Integer value of the Cnv feature field; the Cnv index field is registered as its
        /// dependent.
        /// </summary>
        public int RadErgCtrlHeadO7DataButtonCnvFeature_A41299Value 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Value; }
            set { this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Value = value; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonCnvFeature_A41299Accessor
        public AcpListField RadErgCtrlHeadO7DataButtonCnvFeature_A41299
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonCnvFeature_A41299UIValueAccessors
        /// <summary>
        /// String form of the Cnv feature selection.
        /// </summary>
        public string RadErgCtrlHeadO7DataButtonCnvFeature_A41299_UIValue
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.UIValue; }
            set { this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.UIValue = value; }

        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonCnvFeature_A41299UIAccessors
        public bool RadErgCtrlHeadO7DataButtonCnvFeature_A41299_Applicable 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Applicable; }
            set { this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Applicable = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonCnvFeature_A41299_Valid 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Valid; }
            set { this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Valid = value; }
        }
        public bool RadErgCtrlHeadO7DataButtonCnvFeature_A41299_Visible 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Visible; }
            set { this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Visible = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonCnvFeature_A41299_Editable 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Editable; }
            set { this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.Editable = value; }
        }

        internal string RadErgCtrlHeadO7DataButtonCnvFeature_A41299_UILabel
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.UIName; }
        }

        internal bool RadErgCtrlHeadO7DataButtonCnvFeature_A41299_HiddenStatic
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.HiddenStatic; }
            set { this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.HiddenStatic = value; }
        }

        internal bool RadErgCtrlHeadO7DataButtonCnvFeature_A41299_HiddenDynamic
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.HiddenDynamic; }
            set { this.radErgCtrlHeadO7DataButtonCnvFeature_A41299.HiddenDynamic = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonCnvFeature_A41299_HasDiffs
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvFeature_A41299._HasDiffs; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonCnvBCO_A41300ValueAccessor
        /// <summary>
        /// Integer value of the hidden Cnv BCO field.
        /// </summary>
        public int RadErgCtrlHeadO7DataButtonCnvBCO_A41300Value 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Value; }
            set { this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Value = value; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonCnvBCO_A41300Accessor
        public AcpListField RadErgCtrlHeadO7DataButtonCnvBCO_A41300
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300; }
        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonCnvBCO_A41300UIValueAccessors
        public string RadErgCtrlHeadO7DataButtonCnvBCO_A41300_UIValue
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.UIValue; }
            set { this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.UIValue = value; }

        }
        #endregion

        #region RadErgCtrlHeadO7DataButtonCnvBCO_A41300UIAccessors
        public bool RadErgCtrlHeadO7DataButtonCnvBCO_A41300_Applicable 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Applicable; }
            set { this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Applicable = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonCnvBCO_A41300_Valid 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Valid; }
            set { this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Valid = value; }
        }
        public bool RadErgCtrlHeadO7DataButtonCnvBCO_A41300_Visible 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Visible; }
            set { this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Visible = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonCnvBCO_A41300_Editable 
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Editable; }
            set { this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.Editable = value; }
        }

        internal string RadErgCtrlHeadO7DataButtonCnvBCO_A41300_UILabel
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.UIName; }
        }

        internal bool RadErgCtrlHeadO7DataButtonCnvBCO_A41300_HiddenStatic
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.HiddenStatic; }
            set { this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.HiddenStatic = value; }
        }

        internal bool RadErgCtrlHeadO7DataButtonCnvBCO_A41300_HiddenDynamic
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.HiddenDynamic; }
            set { this.radErgCtrlHeadO7DataButtonCnvBCO_A41300.HiddenDynamic = value; }
        }

        public bool RadErgCtrlHeadO7DataButtonCnvBCO_A41300_HasDiffs
        {
            get { return this.radErgCtrlHeadO7DataButtonCnvBCO_A41300._HasDiffs; }
        }
        #endregion

        #region CHO7DataButtonConvIndex_A41417ValueAccessor
        /// <summary>
        /// Integer value of the Cnv index record reference; 0 is the value paired with the
        /// ID_UNASSIGNED option.
        /// </summary>
        public int CHO7DataButtonConvIndex_A41417Value 
        {
            get { return this.cHO7DataButtonConvIndex_A41417.Value; }
            set { this.cHO7DataButtonConvIndex_A41417.Value = value; }
        }
        #endregion

        #region CHO7DataButtonConvIndex_A41417Accessor
        /// <summary>
        /// Exposes the record reference whose ReferencedNode feeds
        /// ActionConsolidationForCHO7DataButtonConvIndex_A41417.
        /// </summary>
        public AcpRecRefField CHO7DataButtonConvIndex_A41417
        {
            get { return this.cHO7DataButtonConvIndex_A41417; }
        }
        #endregion

        #region CHO7DataButtonConvIndex_A41417UIValueAccessors
        /// <summary>
        /// String form of the Cnv index selection, read and written through the field's UIValue.
        /// </summary>
        public string CHO7DataButtonConvIndex_A41417_UIValue
        {
            get { return this.cHO7DataButtonConvIndex_A41417.UIValue; }
            set { this.cHO7DataButtonConvIndex_A41417.UIValue = value; }

        }
        #endregion

        #region CHO7DataButtonConvIndex_A41417UIAccessors
        /// <summary>
        /// Passthrough of Applicable, which SetConstraints ties to
        /// ConO7DataButtonConvIndexApplicable.
        /// </summary>
        public bool CHO7DataButtonConvIndex_A41417_Applicable 
        {
            get { return this.cHO7DataButtonConvIndex_A41417.Applicable; }
            set { this.cHO7DataButtonConvIndex_A41417.Applicable = value; }
        }

        public bool CHO7DataButtonConvIndex_A41417_Valid 
        {
            get { return this.cHO7DataButtonConvIndex_A41417.Valid; }
            set { this.cHO7DataButtonConvIndex_A41417.Valid = value; }
        }
        public bool CHO7DataButtonConvIndex_A41417_Visible 
        {
            get { return this.cHO7DataButtonConvIndex_A41417.Visible; }
            set { this.cHO7DataButtonConvIndex_A41417.Visible = value; }
        }

        public bool CHO7DataButtonConvIndex_A41417_Editable 
        {
            get { return this.cHO7DataButtonConvIndex_A41417.Editable; }
            set { this.cHO7DataButtonConvIndex_A41417.Editable = value; }
        }

        internal string CHO7DataButtonConvIndex_A41417_UILabel
        {
            get { return this.cHO7DataButtonConvIndex_A41417.UIName; }
        }

        internal bool CHO7DataButtonConvIndex_A41417_HiddenStatic
        {
            get { return this.cHO7DataButtonConvIndex_A41417.HiddenStatic; }
            set { this.cHO7DataButtonConvIndex_A41417.HiddenStatic = value; }
        }

        internal bool CHO7DataButtonConvIndex_A41417_HiddenDynamic
        {
            get { return this.cHO7DataButtonConvIndex_A41417.HiddenDynamic; }
            set { this.cHO7DataButtonConvIndex_A41417.HiddenDynamic = value; }
        }

        public bool CHO7DataButtonConvIndex_A41417_HasDiffs
        {
            get { return this.cHO7DataButtonConvIndex_A41417._HasDiffs; }
        }
        #endregion

        #region CHO7DataButtonTrkIndex_A41418ValueAccessor
        /// <summary>
        /// Integer value of the Trk index record reference, with the same 0 to ID_UNASSIGNED
        /// pairing as the Cnv index.
        /// </summary>
        public int CHO7DataButtonTrkIndex_A41418Value 
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.Value; }
            set { this.cHO7DataButtonTrkIndex_A41418.Value = value; }
        }
        #endregion

        #region CHO7DataButtonTrkIndex_A41418Accessor
        /// <summary>
        /// Exposes the Trk index record reference used by
        /// ActionConsolidationForCHO7DataButtonTrkIndex_A41418.
        /// </summary>
        public AcpRecRefField CHO7DataButtonTrkIndex_A41418
        {
            get { return this.cHO7DataButtonTrkIndex_A41418; }
        }
        #endregion

        #region CHO7DataButtonTrkIndex_A41418UIValueAccessors
        public string CHO7DataButtonTrkIndex_A41418_UIValue
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.UIValue; }
            set { this.cHO7DataButtonTrkIndex_A41418.UIValue = value; }

        }
        #endregion

        #region CHO7DataButtonTrkIndex_A41418UIAccessors
        /// <summary>
        /// Passthrough of Applicable, which SetConstraints ties to
        /// ConO7DataButtonTrkIndexApplicable.
        /// </summary>
        public bool CHO7DataButtonTrkIndex_A41418_Applicable 
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.Applicable; }
            set { this.cHO7DataButtonTrkIndex_A41418.Applicable = value; }
        }

        public bool CHO7DataButtonTrkIndex_A41418_Valid 
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.Valid; }
            set { this.cHO7DataButtonTrkIndex_A41418.Valid = value; }
        }
        public bool CHO7DataButtonTrkIndex_A41418_Visible 
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.Visible; }
            set { this.cHO7DataButtonTrkIndex_A41418.Visible = value; }
        }

        public bool CHO7DataButtonTrkIndex_A41418_Editable 
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.Editable; }
            set { this.cHO7DataButtonTrkIndex_A41418.Editable = value; }
        }

        internal string CHO7DataButtonTrkIndex_A41418_UILabel
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.UIName; }
        }

        internal bool CHO7DataButtonTrkIndex_A41418_HiddenStatic
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.HiddenStatic; }
            set { this.cHO7DataButtonTrkIndex_A41418.HiddenStatic = value; }
        }

        internal bool CHO7DataButtonTrkIndex_A41418_HiddenDynamic
        {
            get { return this.cHO7DataButtonTrkIndex_A41418.HiddenDynamic; }
            set { this.cHO7DataButtonTrkIndex_A41418.HiddenDynamic = value; }
        }

        public bool CHO7DataButtonTrkIndex_A41418_HasDiffs
        {
            get { return this.cHO7DataButtonTrkIndex_A41418._HasDiffs; }
        }
        #endregion

        #region NamedReferenceAccessors
        /**
            RefRadioWide Auto-generated property
        */
       public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get {
                // No caching: every access repeats the lookup and takes element [0] of its result,
                // cast with as.
                return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }
        #endregion
        #region UtilityFunctions
        /// <summary>
        /// Looks up a feature by id through this section's parent record set's container document,
        /// and returns null when either link in that chain is missing.
        /// </summary>
        SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
            // Both links are checked before GetFeature is called, so a section with no
            // ParentRecset or no ContainerDoc yields null instead of throwing.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion

    }
}

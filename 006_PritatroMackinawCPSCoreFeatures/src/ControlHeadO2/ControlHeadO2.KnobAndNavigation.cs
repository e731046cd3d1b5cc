/*
 * Describes one control head's multi-function knob and navigation controls as feature sections and
 * a record set, each built from AcpField objects. Each section creates its fields in Init(), or,
 * during a drop operation, rebuilds only the fields named in Init(List<string>). SetConstraints
 * then attaches delegates from ControlHeadO2Constraints, and SetupDependencies registers fields as
 * dependents of fields in other features looked up through FeatureManager. O2MultiFunctionKnob and
 * O2NavigationControlsExpander each install an inner record set as their embedded record set, and
 * O2NavigationControlsTableInnerRecset creates O2NavigationControlsTableInner rows, each carrying
 * one section. The public and internal properties forward to the underlying field objects, so no
 * state is duplicated here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Xml.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
  /// <summary>
  /// A section with two fields: a non-editable name string and a sparse list-of-values field. Its
  /// Id is 0x29e6, which differs from the knob section (0x29e1) and the navigation expander
  /// (0x29e2).
  /// </summary>
  [Serializable]
  public class O2MFKAssignmentControlInnerSection : FeatureSection
  {
#pragma warning disable
        // Fields
        private AcpField<string> o2MFKAssignmentControlName_A41274;
        /// <summary>
        /// A sparse list field whose SparseConverter is built from the index table and the id table
        /// in LOVs, so stored ids and list positions are translated by the converter rather than
        /// assumed equal.
        /// </summary>
        private AcpListField radErgoControlO2MFKFeatureAssignment_A41275;
#pragma warning restore

        // Constructors
        public O2MFKAssignmentControlInnerSection(FeatureNode parent) :
            base(parent)
        {
            // Only this constructor calls Init; the serialization constructor below leaves field
            // creation to the deserialized state and does not call Init.
            this.Init();
        }

        // used by serializer:
        protected O2MFKAssignmentControlInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        // Other methods
        public override void Init()
        {
            // The name field gets a length argument of 100 and DataTransferOrder -1, while the
            // list field and the section itself use order 1.
            this.o2MFKAssignmentControlName_A41274 = new AcpStringField(CommonResources.AcgResources.ID_PRIMARYFUNCTION, this, "O2MFKAssignmentControlName_A41274", CommonResources.AcgResources.ID_NAME, 100);
            this.o2MFKAssignmentControlName_A41274.DifferentiatedUserView = DifferentiatedUserViewType.None;
            this.o2MFKAssignmentControlName_A41274.DataTransferOrder = -1;

            // The same construction appears in Init(List<string>); both copies must stay
            // identical, or a dropped field would differ from a freshly created one.
            this.radErgoControlO2MFKFeatureAssignment_A41275 = new AcpSparseLOVField(0x17, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO2MFKFeatureAssignment_A41275LovStrs, LOVs.idRadErgoControlO2MFKFeatureAssignment_A41275LovStrs), this, "RadErgoControlO2MFKFeatureAssignment_A41275", CommonResources.AcgResources.ID_FEATURE, true, LOVs.RadErgoControlO2MFKFeatureAssignment_A41275LovStrs);
            this.radErgoControlO2MFKFeatureAssignment_A41275.DifferentiatedUserView = DifferentiatedUserViewType.None;
            this.radErgoControlO2MFKFeatureAssignment_A41275.DataTransferOrder = 1;
            this.radErgoControlO2MFKFeatureAssignment_A41275.ValidateAcrossRecset = true;

            // Section metadata is assigned after the fields, and Init(List<string>) repeats it, so
            // both initialisation paths leave the same name, Id, UI name and transfer order.
            this.FeatureSectionName = "MFK Rotary Control";
            this.Id = 0x29e6;
            this.UIName = CommonResources.AcgResources.ID_MFKROTARYCONTROL;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Fields are rebuilt only when AppInfoManager.DropOperation is true and producerFields is
        /// non-null. For example, a list holding just "O2MFKAssignmentControlName_A41274" replaces
        /// the name field and keeps the existing list field instance. With a null list, or outside
        /// a drop, no field is touched and only the metadata is reset.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // The string matched here must equal the field-name argument given to the field
                // constructor; if one is renamed without the other, the field is silently never
                // rebuilt.
                if (producerFields.Contains("O2MFKAssignmentControlName_A41274"))
                {
                    this.o2MFKAssignmentControlName_A41274 = new AcpStringField(CommonResources.AcgResources.ID_PRIMARYFUNCTION, this, "O2MFKAssignmentControlName_A41274", CommonResources.AcgResources.ID_NAME, 100);
                    this.o2MFKAssignmentControlName_A41274.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    this.o2MFKAssignmentControlName_A41274.DataTransferOrder = -1;

                }
                if (producerFields.Contains("RadErgoControlO2MFKFeatureAssignment_A41275"))
                {
                    this.radErgoControlO2MFKFeatureAssignment_A41275 = new AcpSparseLOVField(0x17, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO2MFKFeatureAssignment_A41275LovStrs, LOVs.idRadErgoControlO2MFKFeatureAssignment_A41275LovStrs), this, "RadErgoControlO2MFKFeatureAssignment_A41275", CommonResources.AcgResources.ID_FEATURE, true, LOVs.RadErgoControlO2MFKFeatureAssignment_A41275LovStrs);
                    this.radErgoControlO2MFKFeatureAssignment_A41275.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    this.radErgoControlO2MFKFeatureAssignment_A41275.DataTransferOrder = 1;
                    this.radErgoControlO2MFKFeatureAssignment_A41275.ValidateAcrossRecset = true;

                }
            }

            // This runs outside the drop branch, so the section identity is restored even when no
            // field was rebuilt.
            this.FeatureSectionName = "MFK Rotary Control";
            this.Id = 0x29e6;
            this.UIName = CommonResources.AcgResources.ID_MFKROTARYCONTROL;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// Nothing is cached here because RefRadioWide looks up its feature again on every access.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
        /// <summary>
        /// This dereferences both fields, so it must run after they exist (through Init or
        /// deserialization); otherwise it throws NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
            this.o2MFKAssignmentControlName_A41274.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radErgoControlO2MFKFeatureAssignment_A41275.ValidateAcrossRecset = true;
            // Applicability, per-index validity and automatic value assignment of the list field
            // are delegated to ControlHeadO2Constraints; changing these delegates changes how
            // every row of this section is checked.
            this.radErgoControlO2MFKFeatureAssignment_A41275.IsApplicable = ControlHeadO2Constraints.ConPrimaryFunctionIsNonBlankO2;
            this.radErgoControlO2MFKFeatureAssignment_A41275.IsIndexValid = ControlHeadO2Constraints.ConValidityMFKAssignControlO2;
            this.radErgoControlO2MFKFeatureAssignment_A41275.ValueSetter = ControlHeadO2Constraints.ConSynSwitchMFKWithO2;

        }
        public override void SetupDependencies()
        {
            // Makes the list field a dependent of the dual-radio selection field in the RadioWide
            // feature. RefRadioWide must resolve to a non-null RadioWide here, or this line
            // throws.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgoControlO2MFKFeatureAssignment_A41275);
        }
        /// <summary>
        /// Reports the base section's _HasDiffs flag; the per-field flags are exposed separately
        /// below.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        // O2MFKAssignmentControlName_A41274
        public string O2MFKAssignmentControlName_A41274Value
        {
            // Passes the value straight through to the field, so any checks run inside AcpField,
            // not here.
            get { return this.o2MFKAssignmentControlName_A41274.Value; }
            set { this.o2MFKAssignmentControlName_A41274.Value = value; }
        }

        /// <summary>
        /// Exposes the field object itself so that other features can register dependencies on it,
        /// as SetupDependencies does with fields of RadioWide.
        /// </summary>
        public AcpField<string> O2MFKAssignmentControlName_A41274
        {
            get { return this.o2MFKAssignmentControlName_A41274; }
        }

        public string O2MFKAssignmentControlName_A41274_UIValue
        {
            // For this string field the UI value is the raw Value, unlike the list field below,
            // whose UIValue is a separate converted form.
            get { return this.o2MFKAssignmentControlName_A41274.Value; }
            set { this.o2MFKAssignmentControlName_A41274.Value = value; }
        }

        public bool O2MFKAssignmentControlName_A41274_Applicable
        {
            // Each flag property reads and writes the field's own flag, so setting it here is the
            // same as setting it on the field.
            get { return o2MFKAssignmentControlName_A41274.Applicable; }
            set { o2MFKAssignmentControlName_A41274.Applicable = value; }
        }

        public bool O2MFKAssignmentControlName_A41274_Valid
        {
            get { return o2MFKAssignmentControlName_A41274.Valid; }
            set { o2MFKAssignmentControlName_A41274.Valid = value; }
        }

        public bool O2MFKAssignmentControlName_A41274_Visible
        {
            get { return o2MFKAssignmentControlName_A41274.Visible; }
            set { o2MFKAssignmentControlName_A41274.Visible = value; }
        }

        public bool O2MFKAssignmentControlName_A41274_Editable
        {
            get { return o2MFKAssignmentControlName_A41274.Editable; }
            set { o2MFKAssignmentControlName_A41274.Editable = value; }
        }

        internal string O2MFKAssignmentControlName_A41274_UILabel
        {
            // Read-only; the label comes from the field's UIName set at construction.
            get { return o2MFKAssignmentControlName_A41274.UIName; }
        }

        internal bool O2MFKAssignmentControlName_A41274_HiddenStatic
        {
            // HiddenStatic and HiddenDynamic are kept as two separate flags on the field and are
            // exposed unchanged.
            get { return o2MFKAssignmentControlName_A41274.HiddenStatic; }
            set { o2MFKAssignmentControlName_A41274.HiddenStatic = value; }
        }

        internal bool O2MFKAssignmentControlName_A41274_HiddenDynamic
        {
            get { return o2MFKAssignmentControlName_A41274.HiddenDynamic; }
            set { o2MFKAssignmentControlName_A41274.HiddenDynamic = value; }
        }

        public bool O2MFKAssignmentControlName_A41274_HasDiffs
        {
            // Reads the field's _HasDiffs directly; it has no setter.
            get { return o2MFKAssignmentControlName_A41274._HasDiffs; }
        }

        // RadErgoControlO2MFKFeatureAssignment_A41275
        public int RadErgoControlO2MFKFeatureAssignment_A41275Value
        {
            // The integer form of the list selection; the string form is available through the
            // UIValue property below and is converted by the field.
            get { return this.radErgoControlO2MFKFeatureAssignment_A41275.Value; }
            set { this.radErgoControlO2MFKFeatureAssignment_A41275.Value = value; }
        }

        public string RadErgoControlO2MFKFeatureAssignment_A41275_UIValue
        {
            // Assigning a display string lets the field translate it back into its integer value.
            get { return this.radErgoControlO2MFKFeatureAssignment_A41275.UIValue; }
            set { this.radErgoControlO2MFKFeatureAssignment_A41275.UIValue = value; }
        }

        public AcpListField RadErgoControlO2MFKFeatureAssignment_A41275
        {
            // Returned so that callers such as dependency registration can attach to this field.
            get { return this.radErgoControlO2MFKFeatureAssignment_A41275; }
        }

        public bool RadErgoControlO2MFKFeatureAssignment_A41275_Applicable
        {
            get { return radErgoControlO2MFKFeatureAssignment_A41275.Applicable; }
            set { radErgoControlO2MFKFeatureAssignment_A41275.Applicable = value; }
        }

        public bool RadErgoControlO2MFKFeatureAssignment_A41275_Valid
        {
            get { return radErgoControlO2MFKFeatureAssignment_A41275.Valid; }
            set { radErgoControlO2MFKFeatureAssignment_A41275.Valid = value; }
        }

        public bool RadErgoControlO2MFKFeatureAssignment_A41275_Visible
        {
            get { return radErgoControlO2MFKFeatureAssignment_A41275.Visible; }
            set { radErgoControlO2MFKFeatureAssignment_A41275.Visible = value; }
        }

        public bool RadErgoControlO2MFKFeatureAssignment_A41275_Editable
        {
            get { return radErgoControlO2MFKFeatureAssignment_A41275.Editable; }
            set { radErgoControlO2MFKFeatureAssignment_A41275.Editable = value; }
        }

        internal string RadErgoControlO2MFKFeatureAssignment_A41275_UILabel
        {
            get { return radErgoControlO2MFKFeatureAssignment_A41275.UIName; }
        }

        internal bool RadErgoControlO2MFKFeatureAssignment_A41275_HiddenStatic
        {
            get { return radErgoControlO2MFKFeatureAssignment_A41275.HiddenStatic; }
            set { radErgoControlO2MFKFeatureAssignment_A41275.HiddenStatic = value; }
        }

        internal bool RadErgoControlO2MFKFeatureAssignment_A41275_HiddenDynamic
        {
            get { return radErgoControlO2MFKFeatureAssignment_A41275.HiddenDynamic; }
            set { radErgoControlO2MFKFeatureAssignment_A41275.HiddenDynamic = value; }
        }

        public bool RadErgoControlO2MFKFeatureAssignment_A41275_HasDiffs
        {
            get { return radErgoControlO2MFKFeatureAssignment_A41275._HasDiffs; }
        }

        public RadioWide.RadioWide RefRadioWide
        {
            // Feature 2045 is fetched from FeatureManager on every call and element 0 is taken;
            // the `as` cast yields null if that element is not a RadioWide.
            get { return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide; }
        }

        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when there is no parent record set or container document; otherwise the
            // lookup is passed to the container document.
            IAcpRecordset rs = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                rs = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return rs;
        }
    }

    /// <summary>
    /// The knob section: one technician-only button-press list field, plus an embedded record set
    /// of O2MFKAssignmentControlInnerRecset rows.
    /// </summary>
    [Serializable]
  public class O2MultiFunctionKnob : FeatureSection
  {
        #pragma warning disable
        // Fields
        private O2MFKAssignmentControlInnerRecset innerRecset;
        /// <summary>
        /// A sparse list field with DataTransferOrder 0x12 (18); the section itself transfers with
        /// order 5.
        /// </summary>
        private AcpListField radErgoControlO2MFKButtonPress_A42217;
        #pragma warning restore

        // Constructors
        public O2MultiFunctionKnob(FeatureNode parent) : 
            base(parent)
        {
            // The inner record set is created, installed as the base's EmbeddedRecset, and
            // back-linked through ParentSection before Init runs. The serialization constructor
            // performs none of this wiring.
            innerRecset = new O2MFKAssignmentControlInnerRecset();
            base.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            this.Init();
        }

        // used by serializer:
        protected O2MultiFunctionKnob(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        // Other methods
        public override void Init()
        {
            // The first argument is 0xd7 here, against 0x17 for the assignment field, and this
            // constructor call passes no boolean argument before the LOV strings.
            radErgoControlO2MFKButtonPress_A42217 = new AcpSparseLOVField(0xd7, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO2MFKButtonPress_A42217LovStrs, LOVs.idRadErgoControlO2MFKButtonPress_A42217LovStrs), this, "RadErgoControlO2MFKButtonPress_A42217", CommonResources.AcgResources.ID_MFKPRESSBEHAVIOR, LOVs.RadErgoControlO2MFKButtonPress_A42217LovStrs);
            // TechnicianOnly differs from the None used by the assignment section's fields.
            radErgoControlO2MFKButtonPress_A42217.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianOnly;
            this.radErgoControlO2MFKButtonPress_A42217.DataTransferOrder = 0x12;
            
            this.FeatureSectionName = "Multi-Function Knob";
            this.Id = 0x29e1;
            this.UIName = CommonResources.AcgResources.ID_MULTIFUNCTIONKNOB;
            this.DataTransferOrder = 5;
        }

        /// <summary>
        /// Follows the same drop-operation rule as the assignment section: only a listed field name
        /// causes it to be rebuilt, and the metadata is always reset.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadErgoControlO2MFKButtonPress_A42217"))
                {   
                    radErgoControlO2MFKButtonPress_A42217 = new AcpSparseLOVField(0xd7, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO2MFKButtonPress_A42217LovStrs, LOVs.idRadErgoControlO2MFKButtonPress_A42217LovStrs), this, "RadErgoControlO2MFKButtonPress_A42217", CommonResources.AcgResources.ID_MFKPRESSBEHAVIOR, LOVs.RadErgoControlO2MFKButtonPress_A42217LovStrs);
                    radErgoControlO2MFKButtonPress_A42217.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianOnly;
                    this.radErgoControlO2MFKButtonPress_A42217.DataTransferOrder = 0x12;
                }
            }
            
            this.FeatureSectionName = "Multi-Function Knob";
            this.Id = 0x29e1;
            this.UIName = CommonResources.AcgResources.ID_MULTIFUNCTIONKNOB;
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
            // Applicability and automatic value assignment come from ControlHeadO2Constraints; no
            // index-validity delegate is set for this field.
            radErgoControlO2MFKButtonPress_A42217.IsApplicable = ControlHeadO2Constraints.ConStandaloneRadioSystemEnableApp;
            radErgoControlO2MFKButtonPress_A42217.ValueSetter = ControlHeadO2Constraints.ConMFKButtonBehaviorToShepherds;
        }

        public override void SetupDependencies()
        {
            // The button-press field depends on three external fields: dual-radio selection, the
            // O7 head's own button-press field and the Labtool emergency-access field. Features
            // 2045 and 4114 must both be present, or these calls throw.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgoControlO2MFKButtonPress_A42217);
            this.RefControlHeadO7.O7MultiFunctionKnob.RadErgoControlO7MFKButtonPress_A42218.AddDependentObject(this.radErgoControlO2MFKButtonPress_A42217);
            this.RefRadioWide.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.AddDependentObject(this.radErgoControlO2MFKButtonPress_A42217);
        }
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        // RadErgoControlO2MFKButtonPress_A42217
        public int RadErgoControlO2MFKButtonPress_A42217Value
        {
            get { return this.radErgoControlO2MFKButtonPress_A42217.Value; }
            set { this.radErgoControlO2MFKButtonPress_A42217.Value = value; }
        }

        public string RadErgoControlO2MFKButtonPress_A42217_UIValue
        {
            get { return this.radErgoControlO2MFKButtonPress_A42217.UIValue; }
            set { this.radErgoControlO2MFKButtonPress_A42217.UIValue = value; }
        }

        public AcpListField RadErgoControlO2MFKButtonPress_A42217
        {
            get { return this.radErgoControlO2MFKButtonPress_A42217; }
        }

        public bool RadErgoControlO2MFKButtonPress_A42217_Applicable
        {
            get { return radErgoControlO2MFKButtonPress_A42217.Applicable; }
            set { radErgoControlO2MFKButtonPress_A42217.Applicable = value; }
        }

        public bool RadErgoControlO2MFKButtonPress_A42217_Valid
        {
            get { return radErgoControlO2MFKButtonPress_A42217.Valid; }
            set { radErgoControlO2MFKButtonPress_A42217.Valid = value; }
        }

        public bool RadErgoControlO2MFKButtonPress_A42217_Visible
        {
            get { return radErgoControlO2MFKButtonPress_A42217.Visible; }
            set { radErgoControlO2MFKButtonPress_A42217.Visible = value; }
        }

        public bool RadErgoControlO2MFKButtonPress_A42217_Editable
        {
            get { return radErgoControlO2MFKButtonPress_A42217.Editable; }
            set { radErgoControlO2MFKButtonPress_A42217.Editable = value; }
        }

        internal string RadErgoControlO2MFKButtonPress_A42217_UILabel
        {
            get { return radErgoControlO2MFKButtonPress_A42217.UIName; }
        }

        internal bool RadErgoControlO2MFKButtonPress_A42217_HiddenStatic
        {
            get { return radErgoControlO2MFKButtonPress_A42217.HiddenStatic; }
            set { radErgoControlO2MFKButtonPress_A42217.HiddenStatic = value; }
        }

        internal bool RadErgoControlO2MFKButtonPress_A42217_HiddenDynamic
        {
            get { return radErgoControlO2MFKButtonPress_A42217.HiddenDynamic; }
            set { radErgoControlO2MFKButtonPress_A42217.HiddenDynamic = value; }
        }

        public bool RadErgoControlO2MFKButtonPress_A42217_HasDiffs
        {
            get { return radErgoControlO2MFKButtonPress_A42217._HasDiffs; }
        }

        public RadioWide.RadioWide RefRadioWide
        {
            // Looked up on each access, exactly as in the assignment section.
            get { return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide; }
        }

        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7 RefControlHeadO7
        {
            // Feature 4114 is fetched the same way as 2045 and cast with `as`, so a mismatched
            // type gives null.
            get { return FeatureManager.GetFeature(4114)[0] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7; }
        }

        private IAcpRecordset GetFeature(int id)
        {
            // This is the same null-guarded lookup as in the other sections.
            IAcpRecordset rs = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                rs = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return rs;
        }
    }

    /// <summary>
    /// A section without fields of its own; it exists to hold the navigation-controls table as its
    /// embedded record set.
    /// </summary>
    [Serializable]
  public class O2NavigationControlsExpander : FeatureSection
  {
        // Fields
        private O2NavigationControlsTableInnerRecset innerRecset;

        // Constructors
        public O2NavigationControlsExpander(FeatureNode parent) : 
            base(parent)
        {
            // The record set is created and linked both ways before Init, as in
            // O2MultiFunctionKnob.
            innerRecset = new O2NavigationControlsTableInnerRecset();
            base.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;
            this.Init();
        }

        // used by serializer:
        protected O2NavigationControlsExpander(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        // Other methods
        public override void Init()
        {
            // Id 0x29e2 and DataTransferOrder 10 place this section after the knob section, which
            // uses 5.
            this.FeatureSectionName = "Navigation Controls";
            this.Id = 0x29e2;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 10;
        }

        /// <summary>
        /// producerFields is ignored because this section has no fields that could be rebuilt.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Navigation Controls";
            this.Id = 0x29e2;
            this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 10;
        }
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }

        /// <summary>
        /// The constraint and dependency hooks are empty because there are no fields to constrain.
        /// </summary>
        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Returns null unless both the parent record set and its container document exist.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rs = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                rs = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return rs;
        }
    }

    /// <summary>
    /// One row of the navigation-controls table; each row owns exactly one section, added in the
    /// constructor.
    /// </summary>
    [Serializable]
  public class O2NavigationControlsTableInner : FeatureNode
  {
    // Properties
    public O2NavigationControlsTableInnerSection O2NavigationControlsTableInnerSection
    {
      get
      {
        // The cast depends on the section added in the constructor being stored under key 0x29e5.
        // If no section has that key, this returns null or fails, depending on the base indexer.
        return (O2NavigationControlsTableInnerSection) base[0x29e5];
      }
    }


    // Constructors
    public O2NavigationControlsTableInner(Recordset parent) : 
        base(parent)
    {
      // FeatureName and UIName are set before the section is added, so they are in place when the
      // section's constructor runs with this row as its parent.
      base.FeatureName = "Navigation Controls";
      base.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
      
      // The section receives this row as its parent and is then registered with the base under its
      // own Id.
      O2NavigationControlsTableInnerSection featureSection = new O2NavigationControlsTableInnerSection(this);
      base.AddFeatureSection(featureSection);
    }

    // used by serializer:
    protected O2NavigationControlsTableInner(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
      // Only FeatureName is reassigned here; unlike the regular constructor, this one neither sets
      // UIName nor creates a section.
      base.FeatureName = "Navigation Controls";
    }

  }

  /// <summary>
  /// The record set behind the navigation-controls table: its bounds and default row count come
  /// from static fields, and rows are created by CreateDefaultRecord.
  /// </summary>
  [Serializable]
  public class O2NavigationControlsTableInnerRecset : Recordset
  {
    // Fields
    public static int _DefaultRecordCount;
    /// <summary>
    /// -1 means "no per-instance limit"; SetValues sets it to -1 on both construction paths.
    /// </summary>
    public int _DynMax;
    /// <summary>
    /// 0x1388 is 5000, the maximum row count used while _DynMax is -1.
    /// </summary>
    public static int _Max = 0x1388;
    /// <summary>
    /// 0x7fffffff is int.MaxValue.
    /// </summary>
    public static int _MaxPool = 0x7fffffff;
    public static int _Min = 1;

    // Constructors
    public O2NavigationControlsTableInnerRecset() : 
        base(CommonResources.AcgResources.ID_NAVIGATIONCONTROLS, CommonResources.AcgResources.ID_NAVIGATIONCONTROLS)
    {
      // Run by both constructors so that a deserialized set gets the same flags as a new one.
      this.SetValues();
    }

    // used by serializer:
    public O2NavigationControlsTableInnerRecset(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
      // Checked after the base constructor has already received info, so the base call runs first
      // even when info is null.
      if (info == null)
      {
        throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
      }
      // This resets _DynMax to -1, so after deserialization Max reverts to the static 5000.
      this.SetValues();
    }
    
    // Properties
    public override int MaxPool
    {
      get
      {
        return O2NavigationControlsTableInnerRecset._MaxPool;
      }
    }

    public override int Max
    {
      get
      {
        // For example, _DynMax of -1 returns 5000, and after Max = 10 it returns 10. Assigning -1
        // restores the static limit, and no value assigned here is checked against Min or _Max.
        if (this._DynMax == -1)
        {
          return O2NavigationControlsTableInnerRecset._Max;
        }
        return this._DynMax;
      }
      set
      {
        this._DynMax = value;
      }
    }
    public override int Min
    {
      get
      {
        // The minimum of 1 is static and cannot be overridden per instance, unlike Max.
        return O2NavigationControlsTableInnerRecset._Min;
      }
    }

    public override int DefaultRecordCount
    {
      get
      {
        return O2NavigationControlsTableInnerRecset._DefaultRecordCount;
      }
      set
      {
        // Writes the static field, so this setter changes the default for all instances at once.
        O2NavigationControlsTableInnerRecset._DefaultRecordCount = value;
      }
    }

    public bool HasDiffs
    {
      get { return _HasDiffs; }
    }
    
    // Other methods
    public override FeatureNode CreateDefaultRecord()
    {
      // Each call builds a new row, which in turn builds its own section.
      return new O2NavigationControlsTableInner(this);
    }
    
    // Other methods
    internal void SetValues()
    {
      // SingleInstance is false, which allows multiple rows; KeySeed and UIName share the same
      // resource string, and the transfer order is 60.
      _DynMax = -1;
      this.SingleInstance = false;
      base.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
      base.KeySeed = AcgResources.ID_NAVIGATIONCONTROLS;
      base.DataTransferOrder = 60;
    }
  }
}

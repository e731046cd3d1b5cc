/*
 * Defines feature section 10777, which wraps one record-reference field and exposes its value, UI
 * text and state flags through pass-through properties. The parameterless Init builds that field
 * and sets the section's name, id, UI label and transfer order. The overload taking producer
 * fields rebuilds the field only during a drop operation that lists it, but always resets the
 * section metadata. The reference, constraint and dependency overrides add no work for this
 * section. A private helper looks up other features through the parent recordset's container
 * document.
 */
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles {
    /// <summary>
    /// <para>
    /// Feature ID: 10777
    /// </para>
    /// </summary>
    [System.Serializable()]
    public class Labtool : FeatureSection {
        #region AcpFieldPublic

        public bool HasDiffs {
            get {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Each property in this region forwards straight to the single field object, so reads and
        /// writes hit state held there. When an Init call replaces the field, these properties
        /// refer to the new object.
        /// </summary>
        public int CnvEmergencyToneSelection_42053Value {
            get {
                return cnvEmergencyToneSelection_42053.Value;
            }
            set {
                cnvEmergencyToneSelection_42053.Value = value;
            }
        }
        public string CnvEmergencyToneSelection_42053_UIValue {
            get {
                return cnvEmergencyToneSelection_42053.UIValue;
            }
            set {
                cnvEmergencyToneSelection_42053.UIValue = value;
            }
        }
        public AcpRecRefField CnvEmergencyToneSelection_42053 {
            get {
                return cnvEmergencyToneSelection_42053;
            }
        }
        public bool CnvEmergencyToneSelection_42053_Applicable {
            get {
                return cnvEmergencyToneSelection_42053.Applicable;
            }
            set {
                cnvEmergencyToneSelection_42053.Applicable = value;
            }
        }
        public bool CnvEmergencyToneSelection_42053_Valid {
            get {
                return cnvEmergencyToneSelection_42053.Valid;
            }
            set {
                cnvEmergencyToneSelection_42053.Valid = value;
            }
        }
        public bool CnvEmergencyToneSelection_42053_Visible {
            get {
                return cnvEmergencyToneSelection_42053.Visible;
            }
            set {
                cnvEmergencyToneSelection_42053.Visible = value;
            }
        }
        public bool CnvEmergencyToneSelection_42053_Editable {
            get {
                return cnvEmergencyToneSelection_42053.Editable;
            }
            set {
                cnvEmergencyToneSelection_42053.Editable = value;
            }
        }


        #endregion

        #region AcpFieldInternal
        /// <summary>
        /// Internal members expose the field's label and its two hidden flags only within the
        /// assembly, still forwarding to the same field object.
        /// </summary>
        internal string CnvEmergencyToneSelection_42053_UILabel {
            get {
                return cnvEmergencyToneSelection_42053.UIName;
            }
        }
        internal bool CnvEmergencyToneSelection_42053_HiddenStatic {
            get {
                return cnvEmergencyToneSelection_42053.HiddenStatic;
            }
            set {
                cnvEmergencyToneSelection_42053.HiddenStatic = value;
            }
        }
        internal bool CnvEmergencyToneSelection_42053_HiddenDynamic {
            get {
                return cnvEmergencyToneSelection_42053.HiddenDynamic;
            }
            set {
                cnvEmergencyToneSelection_42053.HiddenDynamic = value;
            }
        }
        #endregion

        #region AcpFieldDiff

        /// <summary>
        /// Per-field diff flag read from the field's own _HasDiffs, separate from the section-wide
        /// HasDiffs above.
        /// </summary>
        public bool CnvEmergencyToneSelection_42053_HasDiffs {
            get {
                return cnvEmergencyToneSelection_42053._HasDiffs;
            }
        }
        #endregion

        #region Non-AcpField member variables
        /// <summary>
        /// This class assigns it only in the Init methods. Every wrapper property dereferences it,
        /// so any access before it is set throws a NullReferenceException.
        /// </summary>
        AcpRecRefField cnvEmergencyToneSelection_42053;
        #endregion      
  
        #region Constructors, Serialization, Init
        public Labtool(FeatureNode parent)
            : base(parent) {
            // Must run before any property is used, since every wrapper depends on the field that
            // Init creates.
            Init();
        }

        /// <summary>
        /// This constructor calls no Init of its own, so restoring the field is left to the
        /// base(info, context) path.
        /// </summary>
        protected Labtool(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Initializes all private fields
        /// </summary>
        public override void Init() {
            // The name string passed here matches the one tested against producerFields in the
            // other Init overload, so renaming it means changing both.
            cnvEmergencyToneSelection_42053 = new AcpRecRefField(this, "CnvEmergencyToneSelection_42053", CommonResources.AcgResources.ID_CONVENTIONALEMERGENCYPROFILETONECONFIGURATIONLISTITEMNAMEID, new string[] { CommonResources.AcgResources.ID_DEFAULTTONECONFIGURATION }, new int[] { 0 }, true, false);
            cnvEmergencyToneSelection_42053.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ContainerAndReference;
            // The field gets transfer order -1, while the section itself is set to 5 below.
            cnvEmergencyToneSelection_42053.DataTransferOrder = -1;
            this.FeatureSectionName = "Labtool";
            this.Id = 10777;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            DataTransferOrder = 5;
        }
        #endregion


        #region Binaries core code
        public override void Init(System.Collections.Generic.List<string> producerFields) {
            // For example, with a drop operation and a list containing
            // "CnvEmergencyToneSelection_42053", the field is replaced by a fresh one. With a null
            // list, or outside a drop operation, the existing field is kept, but the four metadata
            // assignments below still run.
            if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("CnvEmergencyToneSelection_42053")) {
                cnvEmergencyToneSelection_42053 = new AcpRecRefField(this, "CnvEmergencyToneSelection_42053", CommonResources.AcgResources.ID_CONVENTIONALEMERGENCYPROFILETONECONFIGURATIONLISTITEMNAMEID, new string[] { CommonResources.AcgResources.ID_DEFAULTTONECONFIGURATION }, new int[] { 0 }, true, false);
                cnvEmergencyToneSelection_42053.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ContainerAndReference;
                cnvEmergencyToneSelection_42053.DataTransferOrder = -1;
            }
            this.FeatureSectionName = "Labtool";
            this.Id = 10777;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            DataTransferOrder = 5;
        }

        public override void PopulateReferences() {
        }
        public override void DropReferences() {
        }
        public override void SetConstraints() {
        }
        public override void SetupDependencies() {
        }


        #endregion

        /// <summary>
        /// Returns null when the parent recordset or its container document is missing, so callers
        /// must check the result before use.
        /// </summary>
        private IAcpRecordset GetFeature(int id) {
            IAcpRecordset f = null;
            if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null)) {
                f = ParentRecset.ContainerDoc.GetFeature(id);

            }
            return f;
        }
    }
}

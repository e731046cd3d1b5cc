/*
 * Holds six digital settings of a trunking-system feature section as field objects and exposes
 * each one through forwarding properties. The public constructor builds every field through
 * Init(). The deserialization path leaves that work to Init(producerFields), which rebuilds only
 * the fields named in its list, and only during a drop operation. Once the fields exist,
 * SetConstraints attaches applicability predicates to four of them, and SetupDependencies
 * registers those same four as dependents of fields in the parent TrunkingSystem's Features,
 * General and ASTRO26 sections. Both methods need the fields built first, and SetupDependencies
 * also needs the sibling sections. GetFeature looks up another feature through the parent
 * recordset's container document.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem {
    
    
    /// <summary>
    /// Class Digital. </summary>
    [global::System.Serializable()]
    public class Digital : AcpBusinessLayer.FeatureSection {
        
        /// <summary>
        /// Boolean field with default false; it and the modulator type are the only two fields
        /// given the All user view.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> trkSysDigitalAdaptivePower_A7509;
        
        /// <summary>
        /// List field whose entries come from LOVs.TrkSysDigitalDigitalModulatorType_A7858LovStrs;
        /// it holds an int defaulting to 0 and is also read as a string through UIValue.
        /// </summary>
        private AcpBusinessLayer.AcpListField trkSysDigitalDigitalModulatorType_A7858;
        
        /// <summary>
        /// Custom range field with default 40, built with the integers 0, 254 and 1 and the
        /// ID_DISABLED resource; the field declared last shares every one of these settings.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159;
        
        /// <summary>
        /// Simple range field with default 120, built with the integers 0 and 255; like the two
        /// thresholds it is Read_Only and hides its hex value.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField trkSysDigitalPreambleLength_A8722;
        
        /// <summary>
        /// Boolean field with default false, Read_Only in the differentiated user view, with one
        /// applicability predicate and one dependency source.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> trkSysDigitalHighDeviationTx_A19314;
        
        /// <summary>
        /// Second custom range threshold, configured like the FDMA one except for its key, label
        /// resource and transfer order 81; it is the only field with three dependency sources.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396;
        

        /// <summary>
        /// Builds all fields at once by calling Init() after the base constructor runs, so a
        /// section created this way needs no producer list.
        /// </summary>
        public Digital(AcpBusinessLayer.FeatureNode parent) : 
                base(parent) {
            this.Init();
        }
        
        /// <summary>
        /// <para>Deserialization constructor.</para>
        /// </summary>
        protected Digital(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// The GP client calls this method to initializes the fields.
        /// </summary>
        public override void Init() {
            // Each field is built with its default, its owner, a key string and a label resource,
            // and then gets its user-view type and transfer order. The key strings must match the
            // names Init(producerFields) tests with Contains, or that overload will never rebuild
            // the field.
            this.trkSysDigitalAdaptivePower_A7509 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkSysDigitalAdaptivePower_A7509", CommonResources.AcgResources.ID_ADAPTIVEPOWER);
            this.trkSysDigitalAdaptivePower_A7509.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.All;
            // Each transfer-order number is set per field and repeated unchanged in
            // Init(producerFields). Changing one here without the other gives the field a
            // different order depending on which overload built it.
            this.trkSysDigitalAdaptivePower_A7509.DataTransferOrder = 34;
            // Default 0, with its entries taken from the LOVs table; this field and adaptive power
            // use DifferentiatedUserViewType.All, and the other four use Read_Only.
            this.trkSysDigitalDigitalModulatorType_A7858 = new AcpBusinessLayer.AcpListField(0, this, "TrkSysDigitalDigitalModulatorType_A7858", CommonResources.AcgResources.ID_DIGITALMODULATORTYPE, LOVs.TrkSysDigitalDigitalModulatorType_A7858LovStrs);
            this.trkSysDigitalDigitalModulatorType_A7858.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.All;
            this.trkSysDigitalDigitalModulatorType_A7858.DataTransferOrder = 29;
            // The default of 40 is followed by the converter, owner, key and label, then the
            // integers 0, 254 and 1 and the ID_DISABLED resource. Init(producerFields) calls a
            // shorter overload for this field that passes none of those three integers.
            this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159 = new AcpBusinessLayer.AcpCustomRangeField(40, new global::Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159", CommonResources.AcgResources.ID_FDMAFRAMESYNCNIDBERTHRESHOLD, 0, 254, 1, CommonResources.AcgResources.ID_DISABLED, null);
            this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Read_Only;
            this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.DataTransferOrder = 59;
            // ShowHexValue is switched off only for the three range fields; the two booleans and
            // the list field never set it in either Init.
            this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.ShowHexValue = false;
            // Default 120 with the integers 0 and 255, two nulls, and then 0 and 1; the same call
            // in Init(producerFields) leaves out the 0 and 255.
            this.trkSysDigitalPreambleLength_A8722 = new AcpBusinessLayer.AcpSimpleRangeField(120, this, "TrkSysDigitalPreambleLength_A8722", CommonResources.AcgResources.ID_PREAMBLELENGTH, 0, 255, null, null, 0, 1);
            this.trkSysDigitalPreambleLength_A8722.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Read_Only;
            this.trkSysDigitalPreambleLength_A8722.DataTransferOrder = 44;
            this.trkSysDigitalPreambleLength_A8722.ShowHexValue = false;
            // Like adaptive power this boolean defaults to false, but it is given the Read_Only
            // view rather than All.
            this.trkSysDigitalHighDeviationTx_A19314 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkSysDigitalHighDeviationTx_A19314", CommonResources.AcgResources.ID_HIGHDEVIATIONTX);
            this.trkSysDigitalHighDeviationTx_A19314.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Read_Only;
            this.trkSysDigitalHighDeviationTx_A19314.DataTransferOrder = 47;
            // Same argument list as the FDMA threshold apart from key and label, so both
            // thresholds share default 40, the converter type, and the integers 0, 254 and 1.
            this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396 = new AcpBusinessLayer.AcpCustomRangeField(40, new global::Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396", CommonResources.AcgResources.ID_X2TDMAFRAMESYNCBERTHRESHOLD, 0, 254, 1, CommonResources.AcgResources.ID_DISABLED, null);
            this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Read_Only;
            this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.DataTransferOrder = 81;
            this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.ShowHexValue = false;
            // Section-level identity is set after the fields: the name string, Id 10159, the
            // display-name resource and section transfer order 11. All four are repeated at the
            // end of Init(producerFields).
            this.FeatureSectionName = "Digital";
            this.Id = 10159;
            this.UIName = CommonResources.AcgResources.ID_DIGITAL;
            this.DataTransferOrder = 11;
        }
        
        /// <summary>
        /// <para>The serialized client calls this method to initializes individual
        /// fields(which are initialized already as null) using producerFields</para>
        /// </summary>
        public override void Init(global::System.Collections.Generic.List<string> producerFields) {
            // Fields are rebuilt only when SeldeTro.AppInfoManager.DropOperation is true and a
            // list is supplied. Otherwise, including on a null list, every field keeps whatever
            // reference it already had, and only the section-level values at the end are assigned.
            if (SeldeTro.AppInfoManager.DropOperation && (producerFields != null)) {
                // Each Contains test uses the same key string passed to that field's constructor,
                // so a field is rebuilt only when the producer listed it. Fields absent from the
                // list are left untouched, and a duplicate entry has no extra effect because each
                // key is tested once.
                if (producerFields.Contains("TrkSysDigitalAdaptivePower_A7509")) {
                    this.trkSysDigitalAdaptivePower_A7509 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkSysDigitalAdaptivePower_A7509", CommonResources.AcgResources.ID_ADAPTIVEPOWER);
                    this.trkSysDigitalAdaptivePower_A7509.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.All;
                    this.trkSysDigitalAdaptivePower_A7509.DataTransferOrder = 34;
                }
                if (producerFields.Contains("TrkSysDigitalDigitalModulatorType_A7858")) {
                    this.trkSysDigitalDigitalModulatorType_A7858 = new AcpBusinessLayer.AcpListField(0, this, "TrkSysDigitalDigitalModulatorType_A7858", CommonResources.AcgResources.ID_DIGITALMODULATORTYPE, LOVs.TrkSysDigitalDigitalModulatorType_A7858LovStrs);
                    this.trkSysDigitalDigitalModulatorType_A7858.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.All;
                    this.trkSysDigitalDigitalModulatorType_A7858.DataTransferOrder = 29;
                }
                if (producerFields.Contains("TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159")) {
                    // This AcpCustomRangeField overload gets no 0, 254, 1 arguments, unlike the
                    // call in Init(); the default 40, the converter and the ID_DISABLED label are
                    // the same.
                    this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159 = new AcpBusinessLayer.AcpCustomRangeField(40, new global::Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159", CommonResources.AcgResources.ID_FDMAFRAMESYNCNIDBERTHRESHOLD, CommonResources.AcgResources.ID_DISABLED, null);
                    this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Read_Only;
                    this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.DataTransferOrder = 59;
                    this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.ShowHexValue = false;
                }
                if (producerFields.Contains("TrkSysDigitalPreambleLength_A8722")) {
                    // The 0 and 255 arguments are absent here too, while the default 120 and the
                    // trailing null, null, 0, 1 match Init().
                    this.trkSysDigitalPreambleLength_A8722 = new AcpBusinessLayer.AcpSimpleRangeField(120, this, "TrkSysDigitalPreambleLength_A8722", CommonResources.AcgResources.ID_PREAMBLELENGTH, null, null, 0, 1);
                    this.trkSysDigitalPreambleLength_A8722.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Read_Only;
                    this.trkSysDigitalPreambleLength_A8722.DataTransferOrder = 44;
                    this.trkSysDigitalPreambleLength_A8722.ShowHexValue = false;
                }
                if (producerFields.Contains("TrkSysDigitalHighDeviationTx_A19314")) {
                    this.trkSysDigitalHighDeviationTx_A19314 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrkSysDigitalHighDeviationTx_A19314", CommonResources.AcgResources.ID_HIGHDEVIATIONTX);
                    this.trkSysDigitalHighDeviationTx_A19314.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Read_Only;
                    this.trkSysDigitalHighDeviationTx_A19314.DataTransferOrder = 47;
                }
                if (producerFields.Contains("TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396")) {
                    // Built with the same shorter overload as the FDMA threshold above, keeping
                    // default 40, the Read_Only view and transfer order 81.
                    this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396 = new AcpBusinessLayer.AcpCustomRangeField(40, new global::Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396", CommonResources.AcgResources.ID_X2TDMAFRAMESYNCBERTHRESHOLD, CommonResources.AcgResources.ID_DISABLED, null);
                    this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Read_Only;
                    this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.DataTransferOrder = 81;
                    this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.ShowHexValue = false;
                }
            }
            // These four assignments run whatever the condition above decided, so even an empty or
            // null producer list leaves the section named, numbered and ordered as in Init().
            this.FeatureSectionName = "Digital";
            this.Id = 10159;
            this.UIName = CommonResources.AcgResources.ID_DIGITAL;
            this.DataTransferOrder = 11;
        }
        
        /// <summary>
        /// The GP client calls this method to populate references to other features and
        /// field validation parameters.
        /// </summary>
        public override void PopulateReferences() {
        }
        
        /// <summary>
        /// Method to reset external references that are set up and any other operation as
        /// needed as part of the the operation, this method is called during import/
        /// template load clean ups all feature specific references and other resources
        /// </summary>
        public override void DropReferences() {
        }
        
        /// <summary>
        /// Sets applicability constraints on fields.
        /// </summary>
        public override void SetConstraints() {
            // Only four fields get an IsApplicable predicate; the modulator type and preamble
            // length get none. Every field referenced here must already exist. After a partial
            // Init(producerFields), an unbuilt field makes its assignment throw
            // NullReferenceException.
            this.trkSysDigitalAdaptivePower_A7509.IsApplicable = TrunkingSystemConstraints.ConTrkSysTxPwrSelIsHigh;
            this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.IsApplicable = TrunkingSystemConstraints.ConTrkSysAmssSelIsSmartZone;
            this.trkSysDigitalHighDeviationTx_A19314.IsApplicable = TrunkingSystemConstraints.ConTrkSysTypeIsII;
            // The TDMA threshold's predicate is paired with three dependency sources in
            // SetupDependencies, where each of the other three constrained fields has one.
            this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.IsApplicable = TrunkingSystemConstraints.ConIsTDMAFrameSyncBERThresholdApplicable;
        }
        
        /// <summary>
        /// Sets up dependencies between fields and other objects.
        /// </summary>
        public override void SetupDependencies() {
            // The as cast yields null when the parent is not a TrunkingSystem, and the next
            // statement then throws NullReferenceException. The same four fields that get
            // predicates in SetConstraints are registered: adaptive power under Features' power
            // level, the FDMA threshold under General's coverage type, high deviation under
            // General's system type, and the TDMA threshold under two ASTRO26 capability fields
            // plus General's system type.
            TrunkingSystem trunkingSystem = this.Parent as TrunkingSystem;
            // This Digital section depends on Features Section
            trunkingSystem.Features.TrkSysFeaturesTxPowerLevel_A9557.AddDependentObject(this.trkSysDigitalAdaptivePower_A7509);
            // This Digital section depends on General Section
            trunkingSystem.General.TrkSysGeneralCoverageType_A7782.AddDependentObject(this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159);
            // This Digital section depends on General Section
            trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysDigitalHighDeviationTx_A19314);
            // This Digital section depends on ASTRO 2.6 Section
            trunkingSystem.ASTRO26.TrkSysASTRO25F2VoiceCapable_A1395.AddDependentObject(this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396);
            // This Digital section depends on ASTRO 2.6 Section
            trunkingSystem.ASTRO26.TrkSysASTRO25Phase2VoiceCapable_A37972.AddDependentObject(this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396);
            // This Digital section depends on General Section
            trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396);
        }

        /// <summary>
        /// Section-wide diff flag read from the base class's _HasDiffs; each field also has its own
        /// _HasDiffs property further down.
        /// </summary>
        public bool HasDiffs {
            get {
                return base._HasDiffs;
            }
        }

        /// <summary>
        /// Typed value of the boolean field. Like every forwarding property here, it throws
        /// NullReferenceException if read before an Init has built the field.
        /// </summary>
        public bool TrkSysDigitalAdaptivePower_A7509Value {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.Value;
            }
            set {
                this.trkSysDigitalAdaptivePower_A7509.Value = value;
            }
        }

        /// <summary>
        /// Returns the field object itself rather than its value, so callers share and can change
        /// the same instance the section holds.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> TrkSysDigitalAdaptivePower_A7509 {
            get {
                return this.trkSysDigitalAdaptivePower_A7509;
            }
        }

        /// <summary>
        /// For this boolean field, _UIValue reads and writes the same field.Value as the property
        /// above, so setting either has the same effect. The list and range fields instead forward
        /// to a separate string UIValue.
        /// </summary>
        public bool TrkSysDigitalAdaptivePower_A7509_UIValue {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.Value;
            }
            set {
                this.trkSysDigitalAdaptivePower_A7509.Value = value;
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable pass straight through to the field; nothing in
        /// this class computes them.
        /// </summary>
        public bool TrkSysDigitalAdaptivePower_A7509_Applicable {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.Applicable;
            }
            set {
                this.trkSysDigitalAdaptivePower_A7509.Applicable = value;
            }
        }

        public bool TrkSysDigitalAdaptivePower_A7509_Valid {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.Valid;
            }
            set {
                this.trkSysDigitalAdaptivePower_A7509.Valid = value;
            }
        }

        public bool TrkSysDigitalAdaptivePower_A7509_Visible {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.Visible;
            }
            set {
                this.trkSysDigitalAdaptivePower_A7509.Visible = value;
            }
        }

        public bool TrkSysDigitalAdaptivePower_A7509_Editable {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.Editable;
            }
            set {
                this.trkSysDigitalAdaptivePower_A7509.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only access to the field's UIName, which was set from the
        /// ID_ADAPTIVEPOWER resource at construction.
        /// </summary>
        internal string TrkSysDigitalAdaptivePower_A7509_UILabel {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field, and both are
        /// internal, unlike the public Visible and Editable.
        /// </summary>
        internal bool TrkSysDigitalAdaptivePower_A7509_HiddenStatic {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.HiddenStatic;
            }
            set {
                this.trkSysDigitalAdaptivePower_A7509.HiddenStatic = value;
            }
        }

        internal bool TrkSysDigitalAdaptivePower_A7509_HiddenDynamic {
            get {
                return this.trkSysDigitalAdaptivePower_A7509.HiddenDynamic;
            }
            set {
                this.trkSysDigitalAdaptivePower_A7509.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field diff flag read from this field's own _HasDiffs, independent of the
        /// section-wide HasDiffs above.
        /// </summary>
        public bool TrkSysDigitalAdaptivePower_A7509_HasDiffs {
            get {
                return this.trkSysDigitalAdaptivePower_A7509._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the list field, starting from the default 0 given in Init.
        /// </summary>
        public int TrkSysDigitalDigitalModulatorType_A7858Value {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.Value;
            }
            set {
                this.trkSysDigitalDigitalModulatorType_A7858.Value = value;
            }
        }

        /// <summary>
        /// String form of the modulator type, forwarded to the field's UIValue, separate from the
        /// integer Value above.
        /// </summary>
        public string TrkSysDigitalDigitalModulatorType_A7858_UIValue {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.UIValue;
            }
            set {
                this.trkSysDigitalDigitalModulatorType_A7858.UIValue = value;
            }
        }

        public AcpBusinessLayer.AcpListField TrkSysDigitalDigitalModulatorType_A7858 {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858;
            }
        }

        /// <summary>
        /// No predicate is assigned to this field in SetConstraints, so within this class its
        /// Applicable state changes only through this setter.
        /// </summary>
        public bool TrkSysDigitalDigitalModulatorType_A7858_Applicable {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.Applicable;
            }
            set {
                this.trkSysDigitalDigitalModulatorType_A7858.Applicable = value;
            }
        }

        public bool TrkSysDigitalDigitalModulatorType_A7858_Valid {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.Valid;
            }
            set {
                this.trkSysDigitalDigitalModulatorType_A7858.Valid = value;
            }
        }

        public bool TrkSysDigitalDigitalModulatorType_A7858_Visible {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.Visible;
            }
            set {
                this.trkSysDigitalDigitalModulatorType_A7858.Visible = value;
            }
        }

        public bool TrkSysDigitalDigitalModulatorType_A7858_Editable {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.Editable;
            }
            set {
                this.trkSysDigitalDigitalModulatorType_A7858.Editable = value;
            }
        }

        internal string TrkSysDigitalDigitalModulatorType_A7858_UILabel {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.UIName;
            }
        }

        internal bool TrkSysDigitalDigitalModulatorType_A7858_HiddenStatic {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.HiddenStatic;
            }
            set {
                this.trkSysDigitalDigitalModulatorType_A7858.HiddenStatic = value;
            }
        }

        internal bool TrkSysDigitalDigitalModulatorType_A7858_HiddenDynamic {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858.HiddenDynamic;
            }
            set {
                this.trkSysDigitalDigitalModulatorType_A7858.HiddenDynamic = value;
            }
        }

        public bool TrkSysDigitalDigitalModulatorType_A7858_HasDiffs {
            get {
                return this.trkSysDigitalDigitalModulatorType_A7858._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the FDMA threshold field, which Init started at 40.
        /// </summary>
        public int TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159Value {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Value;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Value = value;
            }
        }

        public AcpBusinessLayer.AcpCustomRangeField TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159 {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159;
            }
        }

        /// <summary>
        /// String form forwarded to the field's UIValue, separate from the integer Value above.
        /// </summary>
        public string TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_UIValue {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.UIValue;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.UIValue = value;
            }
        }

        /// <summary>
        /// Min, Max and Step forward to the field's Min, Max and StepSize. They are internal, so
        /// only code in this assembly can change the threshold's bounds at run time.
        /// </summary>
        internal int TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159Min {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Min;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Min = value;
            }
        }

        internal int TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159Max {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Max;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Max = value;
            }
        }

        internal int TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159Step {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.StepSize;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.StepSize = value;
            }
        }

        /// <summary>
        /// This field's IsApplicable was set to ConTrkSysAmssSelIsSmartZone in SetConstraints; this
        /// property reads and writes the field's separate Applicable member.
        /// </summary>
        public bool TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_Applicable {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Applicable;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Applicable = value;
            }
        }

        public bool TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_Valid {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Valid;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Valid = value;
            }
        }

        public bool TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_Visible {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Visible;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Visible = value;
            }
        }

        public bool TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_Editable {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Editable;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.Editable = value;
            }
        }

        internal string TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_UILabel {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.UIName;
            }
        }

        internal bool TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_HiddenStatic {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.HiddenStatic;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.HiddenStatic = value;
            }
        }

        internal bool TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_HiddenDynamic {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.HiddenDynamic;
            }
            set {
                this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for the FDMA threshold alone, read from the field's _HasDiffs.
        /// </summary>
        public bool TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159_HasDiffs {
            get {
                return this.trkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159._HasDiffs;
            }
        }

        /// <summary>
        /// Integer preamble length, started at 120 by Init, with the integers 0 and 255 passed
        /// after the label.
        /// </summary>
        public int TrkSysDigitalPreambleLength_A8722Value {
            get {
                return this.trkSysDigitalPreambleLength_A8722.Value;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.Value = value;
            }
        }

        public AcpBusinessLayer.AcpSimpleRangeField TrkSysDigitalPreambleLength_A8722 {
            get {
                return this.trkSysDigitalPreambleLength_A8722;
            }
        }

        public string TrkSysDigitalPreambleLength_A8722_UIValue {
            get {
                return this.trkSysDigitalPreambleLength_A8722.UIValue;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.UIValue = value;
            }
        }

        /// <summary>
        /// Internal bounds and step of the preamble length, exposed in the same way as those of the
        /// two thresholds.
        /// </summary>
        internal int TrkSysDigitalPreambleLength_A8722Min {
            get {
                return this.trkSysDigitalPreambleLength_A8722.Min;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.Min = value;
            }
        }

        internal int TrkSysDigitalPreambleLength_A8722Max {
            get {
                return this.trkSysDigitalPreambleLength_A8722.Max;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.Max = value;
            }
        }

        internal int TrkSysDigitalPreambleLength_A8722Step {
            get {
                return this.trkSysDigitalPreambleLength_A8722.StepSize;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.StepSize = value;
            }
        }

        /// <summary>
        /// Like the modulator type, this field gets no IsApplicable predicate and no dependency
        /// registration in this class.
        /// </summary>
        public bool TrkSysDigitalPreambleLength_A8722_Applicable {
            get {
                return this.trkSysDigitalPreambleLength_A8722.Applicable;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.Applicable = value;
            }
        }

        public bool TrkSysDigitalPreambleLength_A8722_Valid {
            get {
                return this.trkSysDigitalPreambleLength_A8722.Valid;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.Valid = value;
            }
        }

        public bool TrkSysDigitalPreambleLength_A8722_Visible {
            get {
                return this.trkSysDigitalPreambleLength_A8722.Visible;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.Visible = value;
            }
        }

        public bool TrkSysDigitalPreambleLength_A8722_Editable {
            get {
                return this.trkSysDigitalPreambleLength_A8722.Editable;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.Editable = value;
            }
        }

        internal string TrkSysDigitalPreambleLength_A8722_UILabel {
            get {
                return this.trkSysDigitalPreambleLength_A8722.UIName;
            }
        }

        internal bool TrkSysDigitalPreambleLength_A8722_HiddenStatic {
            get {
                return this.trkSysDigitalPreambleLength_A8722.HiddenStatic;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.HiddenStatic = value;
            }
        }

        internal bool TrkSysDigitalPreambleLength_A8722_HiddenDynamic {
            get {
                return this.trkSysDigitalPreambleLength_A8722.HiddenDynamic;
            }
            set {
                this.trkSysDigitalPreambleLength_A8722.HiddenDynamic = value;
            }
        }

        public bool TrkSysDigitalPreambleLength_A8722_HasDiffs {
            get {
                return this.trkSysDigitalPreambleLength_A8722._HasDiffs;
            }
        }

        /// <summary>
        /// Boolean high-deviation value. Its predicate ConTrkSysTypeIsII and its one dependency
        /// source, General's system type, are set in SetConstraints and SetupDependencies.
        /// </summary>
        public bool TrkSysDigitalHighDeviationTx_A19314Value {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.Value;
            }
            set {
                this.trkSysDigitalHighDeviationTx_A19314.Value = value;
            }
        }

        public AcpBusinessLayer.AcpField<bool> TrkSysDigitalHighDeviationTx_A19314 {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314;
            }
        }

        /// <summary>
        /// Same pairing as for adaptive power: _UIValue forwards to the boolean Value, not to a
        /// string form.
        /// </summary>
        public bool TrkSysDigitalHighDeviationTx_A19314_UIValue {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.Value;
            }
            set {
                this.trkSysDigitalHighDeviationTx_A19314.Value = value;
            }
        }

        public bool TrkSysDigitalHighDeviationTx_A19314_Applicable {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.Applicable;
            }
            set {
                this.trkSysDigitalHighDeviationTx_A19314.Applicable = value;
            }
        }

        public bool TrkSysDigitalHighDeviationTx_A19314_Valid {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.Valid;
            }
            set {
                this.trkSysDigitalHighDeviationTx_A19314.Valid = value;
            }
        }

        public bool TrkSysDigitalHighDeviationTx_A19314_Visible {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.Visible;
            }
            set {
                this.trkSysDigitalHighDeviationTx_A19314.Visible = value;
            }
        }

        public bool TrkSysDigitalHighDeviationTx_A19314_Editable {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.Editable;
            }
            set {
                this.trkSysDigitalHighDeviationTx_A19314.Editable = value;
            }
        }

        internal string TrkSysDigitalHighDeviationTx_A19314_UILabel {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.UIName;
            }
        }

        internal bool TrkSysDigitalHighDeviationTx_A19314_HiddenStatic {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.HiddenStatic;
            }
            set {
                this.trkSysDigitalHighDeviationTx_A19314.HiddenStatic = value;
            }
        }

        internal bool TrkSysDigitalHighDeviationTx_A19314_HiddenDynamic {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314.HiddenDynamic;
            }
            set {
                this.trkSysDigitalHighDeviationTx_A19314.HiddenDynamic = value;
            }
        }

        public bool TrkSysDigitalHighDeviationTx_A19314_HasDiffs {
            get {
                return this.trkSysDigitalHighDeviationTx_A19314._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the second threshold, default 40; it is the field registered as a
        /// dependent of three sources.
        /// </summary>
        public int TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396Value {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Value;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Value = value;
            }
        }

        public AcpBusinessLayer.AcpCustomRangeField TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396 {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396;
            }
        }

        /// <summary>
        /// String form of the TDMA threshold, forwarded to the field's UIValue.
        /// </summary>
        public string TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_UIValue {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.UIValue;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.UIValue = value;
            }
        }

        /// <summary>
        /// Internal bounds for the second threshold; Init() builds this field with the integers 0,
        /// 254 and 1.
        /// </summary>
        internal int TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396Min {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Min;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Min = value;
            }
        }

        internal int TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396Max {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Max;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Max = value;
            }
        }

        internal int TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396Step {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.StepSize;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.StepSize = value;
            }
        }

        /// <summary>
        /// Applicable pass-through for the TDMA threshold, whose IsApplicable is
        /// ConIsTDMAFrameSyncBERThresholdApplicable.
        /// </summary>
        public bool TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_Applicable {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Applicable;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Applicable = value;
            }
        }

        public bool TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_Valid {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Valid;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Valid = value;
            }
        }

        public bool TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_Visible {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Visible;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Visible = value;
            }
        }

        public bool TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_Editable {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Editable;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.Editable = value;
            }
        }

        internal string TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_UILabel {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.UIName;
            }
        }

        internal bool TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_HiddenStatic {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.HiddenStatic;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.HiddenStatic = value;
            }
        }

        internal bool TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_HiddenDynamic {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.HiddenDynamic;
            }
            set {
                this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for the TDMA threshold alone, read from the field's _HasDiffs.
        /// </summary>
        public bool TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396_HasDiffs {
            get {
                return this.trkSysDigitalF2TDMAFrameSyncBERThreshold_A1396._HasDiffs;
            }
        }

        /// <summary>
        /// Looks up a feature by id through the parent recordset's container document. It returns
        /// null when either the recordset or its document is null, so callers must check the result
        /// before use.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id) {
            SeldeTro.IAcpRecordset feature = null;
            if ((base.ParentRecset != null) && (base.ParentRecset.ContainerDoc != null)) {
                feature = base.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}

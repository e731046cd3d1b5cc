/*
 * Holds one record of the "KPM Data Button" feature section (id 10209) as eight field objects: a
 * key, a name, and a conventional and a trunking version of a BCO list, a feature list and an
 * index reference. Init creates every field with its view type and data transfer order and then
 * sets the section's id, names and order. The list overload of Init rebuilds only the fields that
 * a producer names during a drop operation. PopulateReferences, SetConstraints and
 * SetupDependencies then point the index fields at feature 4008, attach rule delegates, and chain
 * the dual radio selection to the feature fields and each feature field to its index field. All
 * three dereference the fields, so Init must have run before them. The remaining properties pass
 * reads and writes straight through to the field objects.
 */
using CommonResources;
using SeldeTro;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;
using AcpBusinessLayer;

using System.Windows.Forms;
using System.Runtime.Serialization;

// EventRecord - promote

// ConsolidatedDocument
// ValueConstraint

//SWDL

using Infragistics.Windows.DataPresenter;
using System.Linq;


namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    #region Class DataButtonInnerSection

    /// <summary>
    /// Serializable feature section whose only declared state is the eight field references; every
    /// public and internal property below reads or writes one of those field objects rather than
    /// storing a value itself.
    /// </summary>
    [Serializable]
    public class DataButtonInnerSection : FeatureSection
    {
        /// <summary>
        /// Key field: Init creates it with the Invisible view and transfer order -1, and the Value
        /// wrapper below ignores blank input for it.
        /// </summary>
        private AcpKeyField radErgoCfgKMDataButtonKey_A22600;
        /// <summary>
        /// Declared as AcpField&lt;string&gt;, but Init stores an AcpStringField in it;
        /// SetConstraints later makes it always non-editable.
        /// </summary>
        private AcpField<string> radErgoCfgKMDataButtonName_A22601;
        /// <summary>
        /// The conventional and trunking BCO fields are declared as AcpListField and hold
        /// AcpSparseLOVField objects; both are created Invisible with transfer order -1, and no
        /// constraint or dependency in this class touches them.
        /// </summary>
        private AcpListField radErgoCfgKMConventionalKMDataButtonBCO_A22602;
        /// <summary>
        /// The two feature list fields differ from the BCO fields by an extra true constructor
        /// argument, the RWE view, positive transfer orders (8 and 10), validity and value-setter
        /// delegates, and their dependency on the dual radio selection.
        /// </summary>
        private AcpListField radErgoCfgKMConventionalKMDatatButtonFeature_A22603;
        private AcpListField radErgoCfgKMTrunkingKMDataButtonBCO_A22604;
        private AcpListField radErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
        /// <summary>
        /// The two index fields are record references; PopulateReferences points both at the
        /// recordset of feature 4008, and each is registered as a dependent of its matching feature
        /// field.
        /// </summary>
        private AcpRecRefField radErgoCfgKMConventionalKMDatatButtonIndex_A41423;
        private AcpRecRefField radErgoCfgKMTrunkingKMDatatButtonIndex_A41424;

        /// <summary>
        /// Runs the base constructor with the parent first and calls Init only afterwards, so none
        /// of the eight fields exists while the base constructor runs.
        /// </summary>
        public DataButtonInnerSection(FeatureNode parent) : base(parent) {
            Init();
        }

        /// <summary>
        /// Serialization constructor: unlike the public one it does not call Init, so nothing in
        /// this class assigns the eight field references on this path.
        /// </summary>
        protected DataButtonInnerSection(SerializationInfo info, StreamingContext context): base( info,  context) {
        } 

        /// <summary>
        /// Creates all eight fields unconditionally, replacing any existing objects, and then sets
        /// the section metadata. Each field's view type and transfer order are set immediately
        /// after that field is constructed.
        /// </summary>
        public override void Init() {
            // The key field gets this section as owner, its property-name string, a label resource
            // and the number 20.
            radErgoCfgKMDataButtonKey_A22600 = new AcpKeyField(this, "RadErgoCfgKMDataButtonKey_A22600", AcgResources.ID_KEY , 20); 
            radErgoCfgKMDataButtonKey_A22600.DifferentiatedUserView = DifferentiatedUserViewType.Invisible;
            radErgoCfgKMDataButtonKey_A22600.DataTransferOrder = -1;
            // The name field's first argument is the ID_DATABUTTON_1 resource; its view is RWE,
            // although SetConstraints later makes it always non-editable.
            radErgoCfgKMDataButtonName_A22601 = new AcpStringField(AcgResources.ID_DATABUTTON_1, this, "RadErgoCfgKMDataButtonName_A22601", AcgResources.ID_NAME , 100); 
            radErgoCfgKMDataButtonName_A22601.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
            radErgoCfgKMDataButtonName_A22601.DataTransferOrder = -1;
            // Each list field gets a SparseConverter built from the matching index and id arrays
            // in LOVs, plus the display-string array from LOVs; the leading 134 is passed through
            // as is.
            radErgoCfgKMConventionalKMDataButtonBCO_A22602 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs, LOVs.idRadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs), this, "RadErgoCfgKMConventionalKMDataButtonBCO_A22602", AcgResources.ID_CONVENTIONALBCO , LOVs.RadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs); 
            radErgoCfgKMConventionalKMDataButtonBCO_A22602.DifferentiatedUserView = DifferentiatedUserViewType.Invisible;
            radErgoCfgKMConventionalKMDataButtonBCO_A22602.DataTransferOrder = -1;
            // The feature fields differ from the BCO fields in the leading 161 and in an extra
            // true argument placed before the strings array.
            radErgoCfgKMConventionalKMDatatButtonFeature_A22603 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs, LOVs.idRadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs), this, "RadErgoCfgKMConventionalKMDatatButtonFeature_A22603", AcgResources.ID_CONVENTIONALFEATURE, true , LOVs.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs); 
            radErgoCfgKMConventionalKMDatatButtonFeature_A22603.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
            // Field transfer orders run conventional feature 8, conventional index 9, trunking
            // feature 10, trunking index 11, so each feature field comes directly before its index
            // field; the other four fields all use -1.
            radErgoCfgKMConventionalKMDatatButtonFeature_A22603.DataTransferOrder = 8;
            radErgoCfgKMTrunkingKMDataButtonBCO_A22604 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs, LOVs.idRadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs), this, "RadErgoCfgKMTrunkingKMDataButtonBCO_A22604", AcgResources.ID_TRUNKINGBCO , LOVs.RadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs); 
            radErgoCfgKMTrunkingKMDataButtonBCO_A22604.DifferentiatedUserView = DifferentiatedUserViewType.Invisible;
            radErgoCfgKMTrunkingKMDataButtonBCO_A22604.DataTransferOrder = -1;
            // Built like the conventional feature field, but with the trunking LOVs arrays and the
            // ID_TRUNKINGFEATURE label.
            radErgoCfgKMTrunkingKMDatatButtonFeature_A22605 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs, LOVs.idRadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs), this, "RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605", AcgResources.ID_TRUNKINGFEATURE, true , LOVs.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs); 
            radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
            radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.DataTransferOrder = 10;
            // Record-reference field given a one-entry label array holding ID_UNASSIGNED and a
            // one-entry value array holding 0; its recordset is not set here but in
            // PopulateReferences.
            radErgoCfgKMConventionalKMDatatButtonIndex_A41423 = new AcpRecRefField(this, "RadErgoCfgKMConventionalKMDatatButtonIndex_A41423", AcgResources.ID_CONVENTIONALINDEX , new string[] {AcgResources.ID_UNASSIGNED}, new Int32[]{0} , true, false); 
            radErgoCfgKMConventionalKMDatatButtonIndex_A41423.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
            radErgoCfgKMConventionalKMDatatButtonIndex_A41423.DataTransferOrder = 9;
            radErgoCfgKMTrunkingKMDatatButtonIndex_A41424 = new AcpRecRefField(this, "RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424", AcgResources.ID_TRUNKINGINDEX , new string[] {AcgResources.ID_UNASSIGNED}, new Int32[]{0} , true, false); 
            radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
            radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.DataTransferOrder = 11;
            // Section metadata: a literal name, id 10209, a localized UI name and a section
            // transfer order of 1. The other Init overload sets the same four values.
            FeatureSectionName = "KPM Data Button";
            Id = 10209;
            UIName = CommonResources.AcgResources.ID_KPMDATABUTTON;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Rebuilds only the fields a producer names, and only during a drop. For example, if
        /// AppInfoManager.DropOperation is true and producerFields holds only the name field's
        /// string, just the name field is replaced and the other seven keep their current objects.
        /// If DropOperation is false or the list is null, no field is touched, so on a new instance
        /// they stay null. In every case the section metadata at the end is still set.
        /// </summary>
        public override void Init(List<String> producerFields) {
            if (AppInfoManager.DropOperation && producerFields != null) {
                // List.Contains compares whole strings exactly, so each checked string must match
                // the property name passed to the field constructor character for character; each
                // branch repeats the matching construction from Init.
                if (producerFields.Contains("RadErgoCfgKMDataButtonKey_A22600")) {
                    radErgoCfgKMDataButtonKey_A22600 = new AcpKeyField(this, "RadErgoCfgKMDataButtonKey_A22600", AcgResources.ID_KEY , 20); 
                    radErgoCfgKMDataButtonKey_A22600.DifferentiatedUserView = DifferentiatedUserViewType.Invisible;
                    radErgoCfgKMDataButtonKey_A22600.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgKMDataButtonName_A22601")) {
                    radErgoCfgKMDataButtonName_A22601 = new AcpStringField(AcgResources.ID_DATABUTTON_1, this, "RadErgoCfgKMDataButtonName_A22601", AcgResources.ID_NAME , 100); 
                    radErgoCfgKMDataButtonName_A22601.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
                    radErgoCfgKMDataButtonName_A22601.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgKMConventionalKMDataButtonBCO_A22602")) {
                    radErgoCfgKMConventionalKMDataButtonBCO_A22602 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs, LOVs.idRadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs), this, "RadErgoCfgKMConventionalKMDataButtonBCO_A22602", AcgResources.ID_CONVENTIONALBCO , LOVs.RadErgoCfgKMConventionalKMDataButtonBCO_A22602LovStrs); 
                    radErgoCfgKMConventionalKMDataButtonBCO_A22602.DifferentiatedUserView = DifferentiatedUserViewType.Invisible;
                    radErgoCfgKMConventionalKMDataButtonBCO_A22602.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgKMConventionalKMDatatButtonFeature_A22603")) {
                    radErgoCfgKMConventionalKMDatatButtonFeature_A22603 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs, LOVs.idRadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs), this, "RadErgoCfgKMConventionalKMDatatButtonFeature_A22603", AcgResources.ID_CONVENTIONALFEATURE, true , LOVs.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603LovStrs); 
                    radErgoCfgKMConventionalKMDatatButtonFeature_A22603.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
                    radErgoCfgKMConventionalKMDatatButtonFeature_A22603.DataTransferOrder = 8;
                }
                if (producerFields.Contains("RadErgoCfgKMTrunkingKMDataButtonBCO_A22604")) {
                    radErgoCfgKMTrunkingKMDataButtonBCO_A22604 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs, LOVs.idRadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs), this, "RadErgoCfgKMTrunkingKMDataButtonBCO_A22604", AcgResources.ID_TRUNKINGBCO , LOVs.RadErgoCfgKMTrunkingKMDataButtonBCO_A22604LovStrs); 
                    radErgoCfgKMTrunkingKMDataButtonBCO_A22604.DifferentiatedUserView = DifferentiatedUserViewType.Invisible;
                    radErgoCfgKMTrunkingKMDataButtonBCO_A22604.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605")) {
                    radErgoCfgKMTrunkingKMDatatButtonFeature_A22605 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs, LOVs.idRadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs), this, "RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605", AcgResources.ID_TRUNKINGFEATURE, true , LOVs.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605LovStrs); 
                    radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
                    radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.DataTransferOrder = 10;
                }
                if (producerFields.Contains("RadErgoCfgKMConventionalKMDatatButtonIndex_A41423")) {
                    radErgoCfgKMConventionalKMDatatButtonIndex_A41423 = new AcpRecRefField(this, "RadErgoCfgKMConventionalKMDatatButtonIndex_A41423", AcgResources.ID_CONVENTIONALINDEX , new string[] {AcgResources.ID_UNASSIGNED}, new Int32[]{0} , true, false); 
                    radErgoCfgKMConventionalKMDatatButtonIndex_A41423.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
                    radErgoCfgKMConventionalKMDatatButtonIndex_A41423.DataTransferOrder = 9;
                }
                if (producerFields.Contains("RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424")) {
                    radErgoCfgKMTrunkingKMDatatButtonIndex_A41424 = new AcpRecRefField(this, "RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424", AcgResources.ID_TRUNKINGINDEX , new string[] {AcgResources.ID_UNASSIGNED}, new Int32[]{0} , true, false); 
                    radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.DifferentiatedUserView = DifferentiatedUserViewType.RWE;
                    radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.DataTransferOrder = 11;
                }
            }
            // Runs whether or not any field was rebuilt above.
            FeatureSectionName = "KPM Data Button";
            Id = 10209;
            UIName = CommonResources.AcgResources.ID_KPMDATABUTTON;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Resolves feature 4008 through the private GetFeature and gives it to both index fields
        /// through SetRecset. GetFeature returns null when the section has no parent recordset or
        /// container document, and that null is passed on unchanged. The lookup runs separately for
        /// each field.
        /// </summary>
        public override void PopulateReferences() {
            radErgoCfgKMConventionalKMDatatButtonIndex_A41423.SetRecset(GetFeature(4008));
            radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.SetRecset(GetFeature(4008));
        }

        public override void DropReferences() {
		
        }
        /// <summary>
        /// Attaches delegates: the name field gets AcpConstraints.AcpAlwaysNonEditable as its
        /// IsEditable rule, each feature field gets a validity rule and a value setter, and each
        /// index field gets an applicability rule, a validity rule and a value setter, all from
        /// KeypadMicAndAccessoriesConstraints. The key and BCO fields receive none.
        /// </summary>
        public override void SetConstraints() {
            radErgoCfgKMDataButtonName_A22601.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radErgoCfgKMConventionalKMDatatButtonFeature_A22603.IsIndexValid = KeypadMicAndAccessoriesConstraints.conDataBtnConvFeatureValid;
            radErgoCfgKMConventionalKMDatatButtonFeature_A22603.ValueSetter = KeypadMicAndAccessoriesConstraints.ConSyncCnvDataBtnFeature;
            radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.IsIndexValid = KeypadMicAndAccessoriesConstraints.conDataBtnTrkFeatureValid;
            radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.ValueSetter = KeypadMicAndAccessoriesConstraints.ConSyncTrkDataBtnFeature;
            // Both index fields share ConDataButtonIndexValid, but each has its own applicability
            // and value-setter delegates for the conventional or trunking case.
            radErgoCfgKMConventionalKMDatatButtonIndex_A41423.IsApplicable = KeypadMicAndAccessoriesConstraints.ConKPMDataButtonConvIndexApplicable;
            radErgoCfgKMConventionalKMDatatButtonIndex_A41423.IsIndexValid = KeypadMicAndAccessoriesConstraints.ConDataButtonIndexValid;
            radErgoCfgKMConventionalKMDatatButtonIndex_A41423.ValueSetter = KeypadMicAndAccessoriesConstraints.ConValueSetIfDataCnvIndexChanged;
            radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.IsApplicable = KeypadMicAndAccessoriesConstraints.ConKPMDataButtonTrkIndexApplicable;
            radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.IsIndexValid = KeypadMicAndAccessoriesConstraints.ConDataButtonIndexValid;
            radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.ValueSetter = KeypadMicAndAccessoriesConstraints.ConValueSetIfDataTrkIndexChanged;
        }

        /// <summary>
        /// Builds a two-level chain. The dual radio selection field of the radio-wide feature lists
        /// both feature fields as dependents, and each feature field lists its own index field.
        /// RefRadioWide is evaluated on each of the first two lines, so the radio-wide lookup runs
        /// twice.
        /// </summary>
        public override void SetupDependencies() {
            // If RefRadioWide returns null because the looked-up entry is not a RadioWide, the
            // member access on this line throws NullReferenceException.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoCfgKMConventionalKMDatatButtonFeature_A22603);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoCfgKMTrunkingKMDatatButtonFeature_A22605);
            // The conventional and trunking chains stay separate: the conventional feature feeds
            // only the conventional index, and the trunking feature feeds only the trunking index.
            radErgoCfgKMConventionalKMDatatButtonFeature_A22603.AddDependentObject(radErgoCfgKMConventionalKMDatatButtonIndex_A41423);
            radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.AddDependentObject(radErgoCfgKMTrunkingKMDatatButtonIndex_A41424);

        }

        /// <summary>
        /// Returns the node the conventional index field refers to, cast with as. The result is
        /// null when no node is referenced or when the node is not an ActionConsolidation.
        /// </summary>
        public ActionConsolidation.ActionConsolidation ActionConsolidationForRadErgoCfgKMConventionalKMDatatButtonIndex_A41423 {
            get {
                return (radErgoCfgKMConventionalKMDatatButtonIndex_A41423.ReferencedNode as ActionConsolidation.ActionConsolidation);
            }
        }

        /// <summary>
        /// Same lookup and cast for the trunking index field.
        /// </summary>
        public ActionConsolidation.ActionConsolidation ActionConsolidationForRadErgoCfgKMTrunkingKMDatatButtonIndex_A41424 {
            get {
                return (radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.ReferencedNode as ActionConsolidation.ActionConsolidation);
            }
        }

        /// <summary>
        /// Reads the section-level _HasDiffs flag from the base class; each field's own flag is
        /// exposed separately by the per-field _HasDiffs properties below.
        /// </summary>
        public bool HasDiffs {
            get { return this._HasDiffs; }
        }

        /// <summary>
        /// The setter skips input that is empty or only whitespace after trimming. For example, "
        /// " leaves the key unchanged, while " K1 " is stored untrimmed, because the trim is used
        /// only for the check.
        /// </summary>
        public String RadErgoCfgKMDataButtonKey_A22600Value {
            get {return radErgoCfgKMDataButtonKey_A22600.Value;}
            set { if (!(String.IsNullOrEmpty(value.Trim()))) radErgoCfgKMDataButtonKey_A22600.Value = value;}
        }

        /// <summary>
        /// Unlike the Value wrapper above, this setter also stores blank strings; both getter and
        /// setter use the field's plain Value, since the key has no separate UI form here.
        /// </summary>
        public String RadErgoCfgKMDataButtonKey_A22600_UIValue {
            get {return radErgoCfgKMDataButtonKey_A22600.Value;}
            set {radErgoCfgKMDataButtonKey_A22600.Value = value;}
        }

        /// <summary>
        /// Exposes the field object itself, so callers can reach members that the wrapper
        /// properties below do not forward.
        /// </summary>
        public AcpKeyField RadErgoCfgKMDataButtonKey_A22600 { 
            get {return radErgoCfgKMDataButtonKey_A22600;}
        }

        /// <summary>
        /// The Applicable, Valid, Visible and Editable wrappers read and write the field's flags
        /// directly, with no checks in this class.
        /// </summary>
        public Boolean RadErgoCfgKMDataButtonKey_A22600_Applicable {
            get {return radErgoCfgKMDataButtonKey_A22600.Applicable;}
            set {radErgoCfgKMDataButtonKey_A22600.Applicable = value;}
        }
            
        public Boolean RadErgoCfgKMDataButtonKey_A22600_Valid {
            get {return radErgoCfgKMDataButtonKey_A22600.Valid;}
            set {radErgoCfgKMDataButtonKey_A22600.Valid = value;}
        }
            
        public Boolean RadErgoCfgKMDataButtonKey_A22600_Visible {
            get {return radErgoCfgKMDataButtonKey_A22600.Visible;}
            set {radErgoCfgKMDataButtonKey_A22600.Visible = value;}
        }
            
        public Boolean RadErgoCfgKMDataButtonKey_A22600_Editable {
            get {return radErgoCfgKMDataButtonKey_A22600.Editable;}
            set {radErgoCfgKMDataButtonKey_A22600.Editable = value;}
        }

        /// <summary>
        /// Internal and read-only: returns the field's UIName, which Init set from a label
        /// resource.
        /// </summary>
        internal String RadErgoCfgKMDataButtonKey_A22600_UILabel {
            get {return radErgoCfgKMDataButtonKey_A22600.UIName;}
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal pass-throughs to the field's two hidden
        /// flags.
        /// </summary>
        internal Boolean RadErgoCfgKMDataButtonKey_A22600_HiddenStatic {
            get {return radErgoCfgKMDataButtonKey_A22600.HiddenStatic;}
            set {radErgoCfgKMDataButtonKey_A22600.HiddenStatic = value;}
        }

        internal Boolean RadErgoCfgKMDataButtonKey_A22600_HiddenDynamic {
            get {return radErgoCfgKMDataButtonKey_A22600.HiddenDynamic;}
            set {radErgoCfgKMDataButtonKey_A22600.HiddenDynamic = value;}
        }

        /// <summary>
        /// Per-field change flag read from the field's _HasDiffs, separate from the section flag
        /// returned by HasDiffs.
        /// </summary>
        public Boolean RadErgoCfgKMDataButtonKey_A22600_HasDiffs {
            get { return this.radErgoCfgKMDataButtonKey_A22600._HasDiffs; }
        }
            


        /// <summary>
        /// The name wrapper has no blank check, so any string, including an empty one, is handed to
        /// the field; this property does not itself consult the always-non-editable rule set in
        /// SetConstraints.
        /// </summary>
        public String RadErgoCfgKMDataButtonName_A22601Value {
            get {return radErgoCfgKMDataButtonName_A22601.Value;}
            set {radErgoCfgKMDataButtonName_A22601.Value = value;}
        }

        public AcpField<String> RadErgoCfgKMDataButtonName_A22601 { 
            get {return radErgoCfgKMDataButtonName_A22601;}
        }

        /// <summary>
        /// As with the key, the name's UI value is the plain Value rather than a separate UIValue
        /// member.
        /// </summary>
        public String RadErgoCfgKMDataButtonName_A22601_UIValue {
            get {return radErgoCfgKMDataButtonName_A22601.Value;}
            set {radErgoCfgKMDataButtonName_A22601.Value = value;}
        }

        public Boolean RadErgoCfgKMDataButtonName_A22601_Applicable {
            get {return radErgoCfgKMDataButtonName_A22601.Applicable;}
            set {radErgoCfgKMDataButtonName_A22601.Applicable = value;}
        }
            
        public Boolean RadErgoCfgKMDataButtonName_A22601_Valid {
            get {return radErgoCfgKMDataButtonName_A22601.Valid;}
            set {radErgoCfgKMDataButtonName_A22601.Valid = value;}
        }
            
        public Boolean RadErgoCfgKMDataButtonName_A22601_Visible {
            get {return radErgoCfgKMDataButtonName_A22601.Visible;}
            set {radErgoCfgKMDataButtonName_A22601.Visible = value;}
        }
            
        public Boolean RadErgoCfgKMDataButtonName_A22601_Editable {
            get {return radErgoCfgKMDataButtonName_A22601.Editable;}
            set {radErgoCfgKMDataButtonName_A22601.Editable = value;}
        }

        internal String RadErgoCfgKMDataButtonName_A22601_UILabel {
            get {return radErgoCfgKMDataButtonName_A22601.UIName;}
        }

        internal Boolean RadErgoCfgKMDataButtonName_A22601_HiddenStatic {
            get {return radErgoCfgKMDataButtonName_A22601.HiddenStatic;}
            set {radErgoCfgKMDataButtonName_A22601.HiddenStatic = value;}
        }

        internal Boolean RadErgoCfgKMDataButtonName_A22601_HiddenDynamic {
            get {return radErgoCfgKMDataButtonName_A22601.HiddenDynamic;}
            set {radErgoCfgKMDataButtonName_A22601.HiddenDynamic = value;}
        }

        public Boolean RadErgoCfgKMDataButtonName_A22601_HasDiffs {
            get { return this.radErgoCfgKMDataButtonName_A22601._HasDiffs; }
        }
            


        /// <summary>
        /// List fields expose two forms: this Int32 Value, and the string UIValue below, which
        /// reads and writes the field's own UIValue property.
        /// </summary>
        public Int32 RadErgoCfgKMConventionalKMDataButtonBCO_A22602Value {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.Value;}
            set {radErgoCfgKMConventionalKMDataButtonBCO_A22602.Value = value;}
        }

        /// <summary>
        /// Writing a string here goes through the field's UIValue setter; this class does no
        /// conversion between the string and the Int32.
        /// </summary>
        public String RadErgoCfgKMConventionalKMDataButtonBCO_A22602_UIValue {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.UIValue;}
            set {radErgoCfgKMConventionalKMDataButtonBCO_A22602.UIValue = value;}
        }

        /// <summary>
        /// Typed as AcpListField, although the object Init stores is an AcpSparseLOVField.
        /// </summary>
        public AcpListField RadErgoCfgKMConventionalKMDataButtonBCO_A22602 { 
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602;}
        }

        public Boolean RadErgoCfgKMConventionalKMDataButtonBCO_A22602_Applicable {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.Applicable;}
            set {radErgoCfgKMConventionalKMDataButtonBCO_A22602.Applicable = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDataButtonBCO_A22602_Valid {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.Valid;}
            set {radErgoCfgKMConventionalKMDataButtonBCO_A22602.Valid = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDataButtonBCO_A22602_Visible {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.Visible;}
            set {radErgoCfgKMConventionalKMDataButtonBCO_A22602.Visible = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDataButtonBCO_A22602_Editable {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.Editable;}
            set {radErgoCfgKMConventionalKMDataButtonBCO_A22602.Editable = value;}
        }

        internal String RadErgoCfgKMConventionalKMDataButtonBCO_A22602_UILabel {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.UIName;}
        }

        internal Boolean RadErgoCfgKMConventionalKMDataButtonBCO_A22602_HiddenStatic {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.HiddenStatic;}
            set {radErgoCfgKMConventionalKMDataButtonBCO_A22602.HiddenStatic = value;}
        }

        internal Boolean RadErgoCfgKMConventionalKMDataButtonBCO_A22602_HiddenDynamic {
            get {return radErgoCfgKMConventionalKMDataButtonBCO_A22602.HiddenDynamic;}
            set {radErgoCfgKMConventionalKMDataButtonBCO_A22602.HiddenDynamic = value;}
        }

        public Boolean RadErgoCfgKMConventionalKMDataButtonBCO_A22602_HasDiffs {
            get { return this.radErgoCfgKMConventionalKMDataButtonBCO_A22602._HasDiffs; }
        }
            


        /// <summary>
        /// Conventional feature value; the conventional index field is registered as its dependent
        /// in SetupDependencies, and its value setter is ConSyncCnvDataBtnFeature.
        /// </summary>
        public Int32 RadErgoCfgKMConventionalKMDatatButtonFeature_A22603Value {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value;}
            set {radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value = value;}
        }

        public String RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_UIValue {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.UIValue;}
            set {radErgoCfgKMConventionalKMDatatButtonFeature_A22603.UIValue = value;}
        }

        public AcpListField RadErgoCfgKMConventionalKMDatatButtonFeature_A22603 { 
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603;}
        }

        public Boolean RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_Applicable {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Applicable;}
            set {radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Applicable = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_Valid {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Valid;}
            set {radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Valid = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_Visible {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Visible;}
            set {radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Visible = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_Editable {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Editable;}
            set {radErgoCfgKMConventionalKMDatatButtonFeature_A22603.Editable = value;}
        }

        internal String RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_UILabel {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.UIName;}
        }

        internal Boolean RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_HiddenStatic {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic;}
            set {radErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenStatic = value;}
        }

        internal Boolean RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_HiddenDynamic {
            get {return radErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenDynamic;}
            set {radErgoCfgKMConventionalKMDatatButtonFeature_A22603.HiddenDynamic = value;}
        }

        public Boolean RadErgoCfgKMConventionalKMDatatButtonFeature_A22603_HasDiffs {
            get { return this.radErgoCfgKMConventionalKMDatatButtonFeature_A22603._HasDiffs; }
        }
            


        /// <summary>
        /// The trunking BCO wrappers mirror the conventional BCO group above.
        /// </summary>
        public Int32 RadErgoCfgKMTrunkingKMDataButtonBCO_A22604Value {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Value;}
            set {radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Value = value;}
        }

        public String RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_UIValue {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.UIValue;}
            set {radErgoCfgKMTrunkingKMDataButtonBCO_A22604.UIValue = value;}
        }

        public AcpListField RadErgoCfgKMTrunkingKMDataButtonBCO_A22604 { 
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604;}
        }

        public Boolean RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_Applicable {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Applicable;}
            set {radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Applicable = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_Valid {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Valid;}
            set {radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Valid = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_Visible {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Visible;}
            set {radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Visible = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_Editable {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Editable;}
            set {radErgoCfgKMTrunkingKMDataButtonBCO_A22604.Editable = value;}
        }

        internal String RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_UILabel {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.UIName;}
        }

        internal Boolean RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_HiddenStatic {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.HiddenStatic;}
            set {radErgoCfgKMTrunkingKMDataButtonBCO_A22604.HiddenStatic = value;}
        }

        internal Boolean RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_HiddenDynamic {
            get {return radErgoCfgKMTrunkingKMDataButtonBCO_A22604.HiddenDynamic;}
            set {radErgoCfgKMTrunkingKMDataButtonBCO_A22604.HiddenDynamic = value;}
        }

        public Boolean RadErgoCfgKMTrunkingKMDataButtonBCO_A22604_HasDiffs {
            get { return this.radErgoCfgKMTrunkingKMDataButtonBCO_A22604._HasDiffs; }
        }
            


        /// <summary>
        /// Trunking feature value; its dependent is the trunking index field, and its value setter
        /// is ConSyncTrkDataBtnFeature.
        /// </summary>
        public Int32 RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605Value {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value;}
            set {radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value = value;}
        }

        public String RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_UIValue {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.UIValue;}
            set {radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.UIValue = value;}
        }

        public AcpListField RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605 { 
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605;}
        }

        public Boolean RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_Applicable {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Applicable;}
            set {radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Applicable = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_Valid {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Valid;}
            set {radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Valid = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_Visible {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Visible;}
            set {radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Visible = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_Editable {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Editable;}
            set {radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Editable = value;}
        }

        internal String RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_UILabel {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.UIName;}
        }

        internal Boolean RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_HiddenStatic {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic;}
            set {radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenStatic = value;}
        }

        internal Boolean RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_HiddenDynamic {
            get {return radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenDynamic;}
            set {radErgoCfgKMTrunkingKMDatatButtonFeature_A22605.HiddenDynamic = value;}
        }

        public Boolean RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605_HasDiffs {
            get { return this.radErgoCfgKMTrunkingKMDatatButtonFeature_A22605._HasDiffs; }
        }
            


        /// <summary>
        /// Index value as Int32; the field was built with the value array {0} alongside the
        /// ID_UNASSIGNED label.
        /// </summary>
        public Int32 RadErgoCfgKMConventionalKMDatatButtonIndex_A41423Value {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value;}
            set {radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value = value;}
        }

        public String RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_UIValue {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.UIValue;}
            set {radErgoCfgKMConventionalKMDatatButtonIndex_A41423.UIValue = value;}
        }


        /// <summary>
        /// Returns the record-reference field; its ReferencedNode is what
        /// ActionConsolidationForRadErgoCfgKMConventionalKMDatatButtonIndex_A41423 casts.
        /// </summary>
        public AcpRecRefField RadErgoCfgKMConventionalKMDatatButtonIndex_A41423 { 
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423;}
        }

        public Boolean RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_Applicable {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Applicable;}
            set {radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Applicable = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_Valid {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Valid;}
            set {radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Valid = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_Visible {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Visible;}
            set {radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Visible = value;}
        }
            
        public Boolean RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_Editable {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Editable;}
            set {radErgoCfgKMConventionalKMDatatButtonIndex_A41423.Editable = value;}
        }

        internal String RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_UILabel {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.UIName;}
        }

        internal Boolean RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_HiddenStatic {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.HiddenStatic;}
            set {radErgoCfgKMConventionalKMDatatButtonIndex_A41423.HiddenStatic = value;}
        }

        internal Boolean RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_HiddenDynamic {
            get {return radErgoCfgKMConventionalKMDatatButtonIndex_A41423.HiddenDynamic;}
            set {radErgoCfgKMConventionalKMDatatButtonIndex_A41423.HiddenDynamic = value;}
        }

        public Boolean RadErgoCfgKMConventionalKMDatatButtonIndex_A41423_HasDiffs {
            get { return this.radErgoCfgKMConventionalKMDatatButtonIndex_A41423._HasDiffs; }
        }
            


        /// <summary>
        /// The trunking index wrappers mirror the conventional index group; this field's value
        /// setter is ConValueSetIfDataTrkIndexChanged.
        /// </summary>
        public Int32 RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424Value {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value;}
            set {radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value = value;}
        }

        public String RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_UIValue {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.UIValue;}
            set {radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.UIValue = value;}
        }


        /// <summary>
        /// Source of the node returned by
        /// ActionConsolidationForRadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.
        /// </summary>
        public AcpRecRefField RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424 { 
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424;}
        }

        public Boolean RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_Applicable {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Applicable;}
            set {radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Applicable = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_Valid {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Valid;}
            set {radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Valid = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_Visible {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Visible;}
            set {radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Visible = value;}
        }
            
        public Boolean RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_Editable {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Editable;}
            set {radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Editable = value;}
        }

        internal String RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_UILabel {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.UIName;}
        }

        internal Boolean RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_HiddenStatic {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.HiddenStatic;}
            set {radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.HiddenStatic = value;}
        }

        internal Boolean RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_HiddenDynamic {
            get {return radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.HiddenDynamic;}
            set {radErgoCfgKMTrunkingKMDatatButtonIndex_A41424.HiddenDynamic = value;}
        }

        public Boolean RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424_HasDiffs {
            get { return this.radErgoCfgKMTrunkingKMDatatButtonIndex_A41424._HasDiffs; }
        }
            
        /// <summary>
        /// Looks up feature 2045 through FeatureManager on every access and takes element [0], cast
        /// with as, so the result is null if that element is not a RadioWide. Unlike GetFeature
        /// below, this lookup does not go through the parent recordset's container document.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide {
            get { return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide; }
        }

        /// <summary>
        /// Looks up a feature by id in the container document of this section's parent recordset.
        /// It returns null rather than throwing when ParentRecset or its ContainerDoc is null; for
        /// example, a section with no parent recordset passes null for id 4008 in
        /// PopulateReferences.
        /// </summary>
        private IAcpRecordset GetFeature(int id) {
            IAcpRecordset feature = null;
            // The && short-circuits, so ContainerDoc is read only when ParentRecset is non-null;
            // the lookup runs only when both are present.
            if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null)) {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }

    #endregion Class DataButtonInnerSection
}

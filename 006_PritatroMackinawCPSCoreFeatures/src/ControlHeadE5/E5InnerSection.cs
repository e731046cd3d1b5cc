/*
 * Defines the E5 section with three emergency-button fields: a name string field, and BCO and
 * feature list fields whose values pass through sparse converters built from LOV index and id
 * tables. The public constructor runs Init, which builds the fields and sets the section identity.
 * Init(List) is the drop-time variant and rebuilds only the fields a producer names.
 * SetConstraints then attaches rules to the feature and name fields, and SetupDependencies adds
 * the feature field as a dependent of six settings reached through the two reference accessors;
 * the remaining members pass straight through to the three fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    [Serializable]
    public partial class E5InnerSection : FeatureSection
    {
        /// <summary>
        /// The three fields stay null until Init or Init(List) assigns them; every accessor below,
        /// SetConstraints and SetupDependencies all dereference them, so those calls need Init to
        /// have run first.
        /// </summary>
        AcpField<String> cHE5EmergencyButtonName_43766 = default(AcpField<String>);
        AcpListField cHE5EmergencyButtonBCO_43767 = default(AcpListField);
        AcpListField cHE5EmergencyButtonFeature_43768 = default(AcpListField);

        /// <summary>
        /// Builds the fields and the section identity at once through Init; constraints and
        /// dependencies are not applied here and need the later calls to SetConstraints and
        /// SetupDependencies.
        /// </summary>
        public E5InnerSection(FeatureNode parent) : base(parent)
        {
           
            Init();

        }

        /// <summary>
        /// Deserialization path: Init is not called, so this constructor neither rebuilds the three
        /// fields nor reassigns the section metadata that Init sets.
        /// </summary>
        protected E5InnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <example>Initalizes Feature Section.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void Init()
        {           
            // Each field gets its resource label, this section as owner and a key string that
            // Init(List) searches for in producerFields; the key must stay identical to the
            // literal used there, or a drop will skip the rebuild.
            cHE5EmergencyButtonName_43766 = new AcpStringField(AcgResources.ID_ORANGEBUTTON, this, "CHE5EmergencyButtonName_43766", AcgResources.ID_NAME, 100) { DifferentiatedUserView = DifferentiatedUserViewType.None, DataTransferOrder = -1};
            // The BCO field is excluded from comparison through IgnoreOnCompare and hidden in the
            // differentiated user view; its converter pairs the index table with the id table of
            // the same LOV.
            cHE5EmergencyButtonBCO_43767 = new AcpSparseLOVField(148, new ConstraintHelper.SparseConverter(LOVs.indexCHE5EmergencyButtonBCO_43767LovStrs, LOVs.idCHE5EmergencyButtonBCO_43767LovStrs), this, "CHE5EmergencyButtonBCO_43767", AcgResources.ID_BCO, LOVs.CHE5EmergencyButtonBCO_43767LovStrs) { IgnoreOnCompare = true, DifferentiatedUserView = DifferentiatedUserViewType.Hidden, DataTransferOrder = -1};
            // Unlike the other two fields, the feature field passes an extra true argument and
            // takes DataTransferOrder 17 rather than -1; these initializers are repeated in
            // Init(List), and the two copies must be kept matching.
            cHE5EmergencyButtonFeature_43768 = new AcpSparseLOVField(31, new ConstraintHelper.SparseConverter(LOVs.indexCHE5EmergencyButtonFeature_43768LovStrs, LOVs.idCHE5EmergencyButtonFeature_43768LovStrs), this, "CHE5EmergencyButtonFeature_43768", AcgResources.ID_FEATURE, true, LOVs.CHE5EmergencyButtonFeature_43768LovStrs) { DifferentiatedUserView = DifferentiatedUserViewType.None, DataTransferOrder = 17};
            // The section identity is set after the fields, and the same four assignments close
            // Init(List), so a change to Id 10901 or to the names has to be made in both places.
            FeatureSectionName = "E5";
            Id = 10901;
            UIName = AcgResources.ID_E5;
            DataTransferOrder = 1;
            
        }

        /// <summary>
        /// During a drop, only fields whose key appears in producerFields are rebuilt, and the
        /// others keep their current instance. Example: producerFields =
        /// {"CHE5EmergencyButtonFeature_43768"} replaces the feature field and leaves the name and
        /// BCO objects untouched.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Outside a drop, or when producerFields is null, no field is touched and only the
            // section metadata below is reset.
            if (AppInfoManager.DropOperation)
            {
                if(producerFields != null)
                {
                    // List.Contains uses the default string equality, which is exact and
                    // case-sensitive, so each key must match the field-name literal character for
                    // character.
                    if (producerFields.Contains("CHE5EmergencyButtonName_43766"))
                    {
                        cHE5EmergencyButtonName_43766 = new AcpStringField(AcgResources.ID_ORANGEBUTTON, this, "CHE5EmergencyButtonName_43766", AcgResources.ID_NAME, 100) { DifferentiatedUserView = DifferentiatedUserViewType.None, DataTransferOrder = -1};
                    }
                    if (producerFields.Contains("CHE5EmergencyButtonBCO_43767"))
                    {
                        // This rebuild passes the id table as the converter's second array,
                        // as Init does for the BCO field.
                        cHE5EmergencyButtonBCO_43767 = new AcpSparseLOVField(148, new ConstraintHelper.SparseConverter(LOVs.indexCHE5EmergencyButtonBCO_43767LovStrs, LOVs.idCHE5EmergencyButtonBCO_43767LovStrs), this, "CHE5EmergencyButtonBCO_43767", AcgResources.ID_BCO, LOVs.CHE5EmergencyButtonBCO_43767LovStrs) { IgnoreOnCompare = true, DifferentiatedUserView = DifferentiatedUserViewType.Hidden, DataTransferOrder = -1};
                    }
                    if (producerFields.Contains("CHE5EmergencyButtonFeature_43768"))
                    {
                        cHE5EmergencyButtonFeature_43768 = new AcpSparseLOVField(31, new ConstraintHelper.SparseConverter(LOVs.indexCHE5EmergencyButtonFeature_43768LovStrs, LOVs.idCHE5EmergencyButtonFeature_43768LovStrs), this, "CHE5EmergencyButtonFeature_43768", AcgResources.ID_FEATURE, true, LOVs.CHE5EmergencyButtonFeature_43768LovStrs) { DifferentiatedUserView = DifferentiatedUserViewType.None, DataTransferOrder = 17};
                    }
                 }
            }
            // These lines run whether or not any field was rebuilt, so the section always leaves
            // Init(List) with its identity set.
            FeatureSectionName = "E5";
            Id = 10901;
            UIName = AcgResources.ID_E5;
            DataTransferOrder = 1;
        }

        /// <example>Populates Feature References.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void PopulateReferences()
        {
        }

        /// <example>Drops Feature References.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void DropReferences()
        {
        }

        /// <example>Sets Constraints for this feature section.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void SetConstraints()
        {
            // These lines dereference the fields and so must follow Init. The feature field gets
            // ConControlHeadEmergencyFeaturesSelect as its index check and ConSyncOrangeBtn as its
            // value setter.
            cHE5EmergencyButtonFeature_43768.IsIndexValid = ControlHeadE5Constraints.ConControlHeadEmergencyFeaturesSelect;
            cHE5EmergencyButtonFeature_43768.ValueSetter = ControlHeadE5Constraints.ConSyncOrangeBtn;
            // The name field gets AcpAlwaysNonEditable; it is the only field given an editability
            // rule here, and the BCO field gets no constraint at all.
            cHE5EmergencyButtonName_43766.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            
        }

        /// <example>Sets Cross Section Dependencies.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void SetupDependencies()
        {
            // Adds the feature field to the dependents of six fields in the RadioErgonomicsWide
            // and RadioWide features. Each Ref accessor repeats its FeatureManager lookup, so this
            // method makes six lookups, and any lookup that yields null throws here.
            RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(cHE5EmergencyButtonFeature_43768);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHE5EmergencyButtonFeature_43768);
            RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(cHE5EmergencyButtonFeature_43768);
            RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.AddDependentObject(cHE5EmergencyButtonFeature_43768);
            RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.AddDependentObject(cHE5EmergencyButtonFeature_43768);
            RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(cHE5EmergencyButtonFeature_43768);
        }

        /// <summary>
        /// Section has been modified within current Feature. 
        /// </summary>
        public bool HasDiffs
        {
            // Read-only view of the inherited _HasDiffs flag; this property cannot set it.
            get { return _HasDiffs; }
        }

        #region Field Accessors
        /// <summary>
        /// Pass-through accessors: each property reads or writes one property of the underlying
        /// field object and holds no state of its own, so any checks on a set are made by the
        /// field.
        /// </summary>
        public String CHE5EmergencyButtonName_43766Value
        {
            get
            {
                return cHE5EmergencyButtonName_43766.Value;
            }
            set
            {
                cHE5EmergencyButtonName_43766.Value = value;
            }
        }

        public AcpField<String> CHE5EmergencyButtonName_43766
        {
            get { return cHE5EmergencyButtonName_43766; }
        }

        /// <summary>
        /// For the name field the UI value is the stored string itself: this reads and writes
        /// .Value, just as CHE5EmergencyButtonName_43766Value does.
        /// </summary>
        public string CHE5EmergencyButtonName_43766_UIValue
        {
            get
            {
                return cHE5EmergencyButtonName_43766.Value;
            }
            set
            {
                cHE5EmergencyButtonName_43766.Value = value;
            }
        }

        public Boolean CHE5EmergencyButtonName_43766_Applicable
        {
            get
            {
                return cHE5EmergencyButtonName_43766.Applicable;
            }
            set
            {
                cHE5EmergencyButtonName_43766.Applicable = value;
            }
        }

        public Boolean CHE5EmergencyButtonName_43766_Valid
        {
            get
            {
                return cHE5EmergencyButtonName_43766.Valid;
            }
            set
            {
                cHE5EmergencyButtonName_43766.Valid = value;
            }
        }

        public Boolean CHE5EmergencyButtonName_43766_Visible
        {
            get
            {
                return cHE5EmergencyButtonName_43766.Visible;
            }
            set
            {
                cHE5EmergencyButtonName_43766.Visible = value;
            }
        }

        public Boolean CHE5EmergencyButtonName_43766_Editable
        {
            get
            {
                return cHE5EmergencyButtonName_43766.Editable;
            }
            set
            {
                cHE5EmergencyButtonName_43766.Editable = value;
            }
        }

        /// <summary>
        /// This and the two Hidden accessors below are internal, so only code in the same assembly
        /// can reach them; the label has no setter.
        /// </summary>
        internal String CHE5EmergencyButtonName_43766_UILabel
        {
            get
            {
                return cHE5EmergencyButtonName_43766.UIName;
            }
        }

        internal Boolean CHE5EmergencyButtonName_43766_HiddenStatic
        {
            get
            {
                return cHE5EmergencyButtonName_43766.HiddenStatic;
            }
            set
            {
                cHE5EmergencyButtonName_43766.HiddenStatic = value;
            }
        }

        internal Boolean CHE5EmergencyButtonName_43766_HiddenDynamic
        {
            get
            {
                return cHE5EmergencyButtonName_43766.HiddenDynamic;
            }
            set
            {
                cHE5EmergencyButtonName_43766.HiddenDynamic = value;
            }
        }
         /// <summary>
        /// Returns the state of changes in the field. 
        /// </summary>
        public Boolean CHE5EmergencyButtonName_43766_HasDiffs
        {
            // Reads this one field's own _HasDiffs, while HasDiffs above reports the flag of the
            // whole section.
            get { return cHE5EmergencyButtonName_43766._HasDiffs; }
        }

        /// <summary>
        /// For the list fields, Value is an int and the _UIValue form reaches a separate string
        /// property, UIValue, so unlike the name field's pair these two accessors are not
        /// interchangeable.
        /// </summary>
        public int CHE5EmergencyButtonBCO_43767Value
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.Value;
            }
            set
            {
                cHE5EmergencyButtonBCO_43767.Value= value;
            }
        }

        
        
		public string CHE5EmergencyButtonBCO_43767_UIValue
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.UIValue;
            }
            set
            {
                cHE5EmergencyButtonBCO_43767.UIValue = value;
            }
        }

        public AcpListField CHE5EmergencyButtonBCO_43767
        {
            get { return cHE5EmergencyButtonBCO_43767; }
        }

        public Boolean CHE5EmergencyButtonBCO_43767_Applicable
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.Applicable;
            }
            set
            {
                cHE5EmergencyButtonBCO_43767.Applicable = value;
            }
        }

        public Boolean CHE5EmergencyButtonBCO_43767_Valid
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.Valid;
            }
            set
            {
                cHE5EmergencyButtonBCO_43767.Valid = value;
            }
        }

        public Boolean CHE5EmergencyButtonBCO_43767_Visible
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.Visible;
            }
            set
            {
                cHE5EmergencyButtonBCO_43767.Visible = value;
            }
        }

        public Boolean CHE5EmergencyButtonBCO_43767_Editable
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.Editable;
            }
            set
            {
                cHE5EmergencyButtonBCO_43767.Editable = value;
            }
        }

        internal String CHE5EmergencyButtonBCO_43767_UILabel
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.UIName;
            }
        }

        internal Boolean CHE5EmergencyButtonBCO_43767_HiddenStatic
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.HiddenStatic;
            }
            set
            {
                cHE5EmergencyButtonBCO_43767.HiddenStatic = value;
            }
        }

        internal Boolean CHE5EmergencyButtonBCO_43767_HiddenDynamic
        {
            get
            {
                return cHE5EmergencyButtonBCO_43767.HiddenDynamic;
            }
            set
            {
                cHE5EmergencyButtonBCO_43767.HiddenDynamic = value;
            }
        }
         /// <summary>
        /// Returns the state of changes in the field. 
        /// </summary>
        public Boolean CHE5EmergencyButtonBCO_43767_HasDiffs
        {
            get { return cHE5EmergencyButtonBCO_43767._HasDiffs; }
        }

        /// <summary>
        /// Of the three fields, only the feature field has an index check, a value setter and
        /// cross-feature dependencies attached, so writes here go to a field that carries those
        /// rules.
        /// </summary>
        public int CHE5EmergencyButtonFeature_43768Value
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.Value;
            }
            set
            {
                cHE5EmergencyButtonFeature_43768.Value = value;
            }
        }

        
        
		public string CHE5EmergencyButtonFeature_43768_UIValue
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.UIValue;
            }
            set
            {
                cHE5EmergencyButtonFeature_43768.UIValue = value;
            }
        }

        public AcpListField CHE5EmergencyButtonFeature_43768
        {
            get { return cHE5EmergencyButtonFeature_43768; }
        }

        public Boolean CHE5EmergencyButtonFeature_43768_Applicable
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.Applicable;
            }
            set
            {
                cHE5EmergencyButtonFeature_43768.Applicable = value;
            }
        }

        public Boolean CHE5EmergencyButtonFeature_43768_Valid
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.Valid;
            }
            set
            {
                cHE5EmergencyButtonFeature_43768.Valid = value;
            }
        }

        public Boolean CHE5EmergencyButtonFeature_43768_Visible
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.Visible;
            }
            set
            {
                cHE5EmergencyButtonFeature_43768.Visible = value;
            }
        }

        public Boolean CHE5EmergencyButtonFeature_43768_Editable
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.Editable;
            }
            set
            {
                cHE5EmergencyButtonFeature_43768.Editable = value;
            }
        }

        internal String CHE5EmergencyButtonFeature_43768_UILabel
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.UIName;
            }
        }

        internal Boolean CHE5EmergencyButtonFeature_43768_HiddenStatic
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.HiddenStatic;
            }
            set
            {
                cHE5EmergencyButtonFeature_43768.HiddenStatic = value;
            }
        }

        internal Boolean CHE5EmergencyButtonFeature_43768_HiddenDynamic
        {
            get
            {
                return cHE5EmergencyButtonFeature_43768.HiddenDynamic;
            }
            set
            {
                cHE5EmergencyButtonFeature_43768.HiddenDynamic = value;
            }
        }
         /// <summary>
        /// Returns the state of changes in the field. 
        /// </summary>
        public Boolean CHE5EmergencyButtonFeature_43768_HasDiffs
        {
            get { return cHE5EmergencyButtonFeature_43768._HasDiffs; }
        }

        #endregion

        #region Reference Accessors
		
		/// <summary>
		/// Resolves feature 2033 through FeatureManager on every read, takes element 0 and casts it
		/// with as, so an element of the wrong type gives null instead of an exception; nothing is
		/// cached, and the three uses in SetupDependencies each repeat the lookup.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            get
            {
               return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            }
        }
		
		/// <summary>
		/// Follows the same pattern for feature 2045; SetupDependencies reads it three times.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
               return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }
        #endregion

        #region Private Utilities
        /// <summary>
        /// Returns null when the section has no parent recordset or that recordset has no container
        /// document; otherwise it returns what the container document's GetFeature gives for the
        /// id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rSet = null;
            // Both links are checked, so a section not yet attached to a document gets null
            // instead of a NullReferenceException.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                rSet = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rSet;
        }

        #endregion
    }
}

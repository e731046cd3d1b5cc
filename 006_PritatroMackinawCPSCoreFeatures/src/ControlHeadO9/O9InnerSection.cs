/*
 * A feature section, id 10627, holding three fields: a string name field and two sparse list
 * fields, one for BCO and one for the feature choice. Init builds all three. Init(producerFields)
 * rebuilds only the ones named in the list, and only during a drop operation. Both overloads
 * always reset the section's name, id, UI name and transfer order. SetConstraints makes the name
 * read-only and hands applicability, index validity and value setting of the feature field to
 * ControlHeadO9Constraints. SetupDependencies registers that feature field with six fields of the
 * RadioWide and RadioErgonomicsWide features, found through FeatureManager. The many properties
 * hold no state of their own and forward to the three field objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable]
    public class O9InnerSection : FeatureSection
    {
        #region Fields

		/// <summary>
		/// String field for the button name; SetConstraints makes it never editable.
		/// </summary>
		private AcpField<string> cHO9EmergencyButtonName_A36680;
        
		/// <summary>
		/// BCO list field; it is the only one of the three with IgnoreOnCompare set.
		/// </summary>
		private AcpListField cHO9EmergencyButtonBCO_A36681;
        
		/// <summary>
		/// Feature list field; it is the only one with a positive transfer order (17) and the only
		/// one that gets constraints and dependencies.
		/// </summary>
		private AcpListField cHO9EmergencyButtonFeature_A36682;
        #endregion
            

        #region Constructors

        /// <summary>
        /// Init runs here so that a new section has all three fields before SetConstraints or
        /// SetupDependencies touch them.
        /// </summary>
        public O9InnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        #endregion

        #region Serialization
        /// <summary>
        /// Neither Init nor any field creation runs here.
        /// </summary>
        protected O9InnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Init

        public override void Init()
        {
			// These property settings are repeated in Init(producerFields); a change to one copy
			// must be made in the other as well.
			cHO9EmergencyButtonName_A36680 = new AcpStringField(AcgResources.ID_ORANGEBUTTON, this, "CHO9EmergencyButtonName_A36680", AcgResources.ID_NAME, 100);
			cHO9EmergencyButtonName_A36680.DifferentiatedUserView = DifferentiatedUserViewType.CPSOnly;
			cHO9EmergencyButtonName_A36680.DataTransferOrder = -1;

			// The SparseConverter is given the matching index and id tables from LOVs for this
			// field, alongside its display strings.
			cHO9EmergencyButtonBCO_A36681 = new AcpSparseLOVField(148,new ConstraintHelper.SparseConverter(LOVs.indexCHO9EmergencyButtonBCO_A36681LovStrs, LOVs.idCHO9EmergencyButtonBCO_A36681LovStrs), this, "CHO9EmergencyButtonBCO_A36681", AcgResources.ID_BCO, LOVs.CHO9EmergencyButtonBCO_A36681LovStrs);
			cHO9EmergencyButtonBCO_A36681.IgnoreOnCompare = true;
			cHO9EmergencyButtonBCO_A36681.DifferentiatedUserView = DifferentiatedUserViewType.BCOleft;
			cHO9EmergencyButtonBCO_A36681.DataTransferOrder = -1;

			cHO9EmergencyButtonFeature_A36682 = new AcpSparseLOVField(31, new ConstraintHelper.SparseConverter(LOVs.indexCHO9EmergencyButtonFeature_A36682LovStrs, LOVs.idCHO9EmergencyButtonFeature_A36682LovStrs), this, "CHO9EmergencyButtonFeature_A36682", AcgResources.ID_FEATURE, true, LOVs.CHO9EmergencyButtonFeature_A36682LovStrs);
			cHO9EmergencyButtonFeature_A36682.DifferentiatedUserView = DifferentiatedUserViewType.CPSOnly;
			cHO9EmergencyButtonFeature_A36682.DataTransferOrder = 17;

            // The id 10627 is what O9Inner uses to find this section.
            this.FeatureSectionName = "O9";
            this.Id = 10627;
            this.UIName = AcgResources.ID_O9;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// Fields are rebuilt only when a drop operation is in progress and a list is given.
        /// Example: a list holding just "CHO9EmergencyButtonFeature_A36682" recreates only the
        /// feature field and keeps the name and BCO field objects. When there is no drop operation
        /// or the list is null, no field is touched, but the identity lines at the end still run.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            if ((AppInfoManager.DropOperation) && (producerFields != null))
            {
				// The match is against the field's name string and is exact and case-sensitive,
				// since List<string>.Contains uses default string equality.
				if (producerFields.Contains("CHO9EmergencyButtonName_A36680") == true)
				{
					cHO9EmergencyButtonName_A36680 = new AcpStringField(AcgResources.ID_ORANGEBUTTON, this, "CHO9EmergencyButtonName_A36680", AcgResources.ID_NAME, 100);
					cHO9EmergencyButtonName_A36680.DifferentiatedUserView = DifferentiatedUserViewType.CPSOnly;
					cHO9EmergencyButtonName_A36680.DataTransferOrder = -1;
				}
				if (producerFields.Contains("CHO9EmergencyButtonBCO_A36681") == true)
				{
					cHO9EmergencyButtonBCO_A36681 = new AcpSparseLOVField(148,new ConstraintHelper.SparseConverter(LOVs.indexCHO9EmergencyButtonBCO_A36681LovStrs, LOVs.idCHO9EmergencyButtonBCO_A36681LovStrs), this, "CHO9EmergencyButtonBCO_A36681", AcgResources.ID_BCO, LOVs.CHO9EmergencyButtonBCO_A36681LovStrs);
					cHO9EmergencyButtonBCO_A36681.IgnoreOnCompare = true;
					cHO9EmergencyButtonBCO_A36681.DifferentiatedUserView = DifferentiatedUserViewType.BCOleft;
					cHO9EmergencyButtonBCO_A36681.DataTransferOrder = -1;
				}
				if (producerFields.Contains("CHO9EmergencyButtonFeature_A36682") == true)
				{
					cHO9EmergencyButtonFeature_A36682 = new AcpSparseLOVField(31, new ConstraintHelper.SparseConverter(LOVs.indexCHO9EmergencyButtonFeature_A36682LovStrs, LOVs.idCHO9EmergencyButtonFeature_A36682LovStrs), this, "CHO9EmergencyButtonFeature_A36682", AcgResources.ID_FEATURE, true, LOVs.CHO9EmergencyButtonFeature_A36682LovStrs);
					cHO9EmergencyButtonFeature_A36682.DifferentiatedUserView = DifferentiatedUserViewType.CPSOnly;
					cHO9EmergencyButtonFeature_A36682.DataTransferOrder = 17;
				}
            }

            // Runs whether or not any field was rebuilt.
            this.FeatureSectionName = "O9";
            this.Id = 10627;
            this.UIName = AcgResources.ID_O9;
            this.DataTransferOrder = 1;
        }
        #endregion
                        
        #region User Methods
        #endregion
                                
        #region Implementations

        /// <summary>
        /// Empty: the section caches no references, since RefRadioWide and RefRadioErgonomicsWide
        /// look up their features on every access.
        /// </summary>
        public override void PopulateReferences()
        {
                    }

        public override void DropReferences()
        {
                    }

        /// <summary>
        /// The fields must already exist; on a section whose fields were never created, these lines
        /// would throw NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
			this.cHO9EmergencyButtonName_A36680.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			// The applicability, per-index validity and value-setting rules of the feature field
			// all come from ControlHeadO9Constraints delegates.
			this.cHO9EmergencyButtonFeature_A36682.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
			this.cHO9EmergencyButtonFeature_A36682.IsIndexValid = ControlHeadO9Constraints.ConControlHeadEmergencyFeaturesSelect;
			this.cHO9EmergencyButtonFeature_A36682.ValueSetter = ControlHeadO9Constraints.ConSyncOrangeBtn;
        }
        /// <summary>
        /// The feature field is added as a dependent object to six source fields, two of them
        /// through RadioErgonomicsWide and four through RadioWide. Each line goes through
        /// RefRadioWide or RefRadioErgonomicsWide, and if the cast in either of them yields null,
        /// this method throws NullReferenceException.
        /// </summary>
        public override void SetupDependencies()
        {
			this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.cHO9EmergencyButtonFeature_A36682);
			this.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(this.cHO9EmergencyButtonFeature_A36682);
			this.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(this.cHO9EmergencyButtonFeature_A36682);
			this.RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.AddDependentObject(this.cHO9EmergencyButtonFeature_A36682);
			this.RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.AddDependentObject(this.cHO9EmergencyButtonFeature_A36682);
			this.RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(this.cHO9EmergencyButtonFeature_A36682);
        }

        /// <summary>
        /// This is the section's own flag; each field has its own _HasDiffs flag below.
        /// </summary>
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }
        #endregion

        #region Field Accessors
        /// <summary>
        /// For the string field, Value and _UIValue both read and write the stored Value directly,
        /// so they are the same with no conversion.
        /// </summary>
        public string CHO9EmergencyButtonName_A36680Value
        {
            set
            {
                this.cHO9EmergencyButtonName_A36680.Value = value;
            }
            get
            {
                return this.cHO9EmergencyButtonName_A36680.Value;
            }
        }
        public AcpField<string> CHO9EmergencyButtonName_A36680
        {
            get
            {
                return cHO9EmergencyButtonName_A36680;
            }
        }
        public string CHO9EmergencyButtonName_A36680_UIValue
        {
            set
            {
                this.cHO9EmergencyButtonName_A36680.Value = value;
            }
            get
            {
                return this.cHO9EmergencyButtonName_A36680.Value;
            }
        }
        /// <summary>
        /// These flag wrappers keep nothing themselves, so they see any change made to the field by
        /// constraints or other code.
        /// </summary>
        public bool CHO9EmergencyButtonName_A36680_Applicable
        {
            set
            {
                 this.cHO9EmergencyButtonName_A36680.Applicable = value;
            }
            get
            {
                return this.cHO9EmergencyButtonName_A36680.Applicable;
            }
        }
        public bool CHO9EmergencyButtonName_A36680_Valid
        {
            set
            {
                 this.cHO9EmergencyButtonName_A36680.Valid = value;
            }
            get
            {
                return this.cHO9EmergencyButtonName_A36680.Valid;
            }
        }
        public bool CHO9EmergencyButtonName_A36680_Visible
        {
            set
            {
                 this.cHO9EmergencyButtonName_A36680.Visible = value;
            }
            get
            {
                return this.cHO9EmergencyButtonName_A36680.Visible;
            }
        }
        public bool CHO9EmergencyButtonName_A36680_Editable
        {
            set
            {
                 this.cHO9EmergencyButtonName_A36680.Editable = value;
            }
            get
            {
                return this.cHO9EmergencyButtonName_A36680.Editable;
            }
        }
        /// <summary>
        /// The label is the field's UIName.
        /// </summary>
        internal string CHO9EmergencyButtonName_A36680_UILabel
        {
            get
            {
                return this.cHO9EmergencyButtonName_A36680.UIName;
            }
        }
        internal bool CHO9EmergencyButtonName_A36680_HiddenStatic
        {
            set
            {
                 this.cHO9EmergencyButtonName_A36680.HiddenStatic = value;
            }
            get
            {
                return this.cHO9EmergencyButtonName_A36680.HiddenStatic;
            }
        }
        internal bool CHO9EmergencyButtonName_A36680_HiddenDynamic
        {
            set
            {
                 this.cHO9EmergencyButtonName_A36680.HiddenDynamic = value;
            }
            get
            {
                return this.cHO9EmergencyButtonName_A36680.HiddenDynamic;
            }
        }
                /// <summary>
                /// This reads the flag of this one field, not the section's flag.
                /// </summary>
                public bool CHO9EmergencyButtonName_A36680_HasDiffs
        {
            get { return this.cHO9EmergencyButtonName_A36680._HasDiffs; }
        }
        /// <summary>
        /// Value is the integer the list field stores, while _UIValue goes through the field's
        /// UIValue for the string form; either setter leaves the conversion to the field.
        /// </summary>
        public int CHO9EmergencyButtonBCO_A36681Value
        {
            set
            {
                this.cHO9EmergencyButtonBCO_A36681.Value = value;
            }
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.Value;
            }
        }
        public string CHO9EmergencyButtonBCO_A36681_UIValue
        {
            set
            {
                this.cHO9EmergencyButtonBCO_A36681.UIValue = value;
            }
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.UIValue;
            }
        }
        public AcpListField CHO9EmergencyButtonBCO_A36681
        {
            get
            {
                return cHO9EmergencyButtonBCO_A36681;
            }
        }
        public bool CHO9EmergencyButtonBCO_A36681_Applicable
        {
            set
            {
                 this.cHO9EmergencyButtonBCO_A36681.Applicable = value;
            }
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.Applicable;
            }
        }
        public bool CHO9EmergencyButtonBCO_A36681_Valid
        {
            set
            {
                 this.cHO9EmergencyButtonBCO_A36681.Valid = value;
            }
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.Valid;
            }
        }
        public bool CHO9EmergencyButtonBCO_A36681_Visible
        {
            set
            {
                 this.cHO9EmergencyButtonBCO_A36681.Visible = value;
            }
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.Visible;
            }
        }
        public bool CHO9EmergencyButtonBCO_A36681_Editable
        {
            set
            {
                 this.cHO9EmergencyButtonBCO_A36681.Editable = value;
            }
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.Editable;
            }
        }
        internal string CHO9EmergencyButtonBCO_A36681_UILabel
        {
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.UIName;
            }
        }
        internal bool CHO9EmergencyButtonBCO_A36681_HiddenStatic
        {
            set
            {
                 this.cHO9EmergencyButtonBCO_A36681.HiddenStatic = value;
            }
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.HiddenStatic;
            }
        }
        internal bool CHO9EmergencyButtonBCO_A36681_HiddenDynamic
        {
            set
            {
                 this.cHO9EmergencyButtonBCO_A36681.HiddenDynamic = value;
            }
            get
            {
                return this.cHO9EmergencyButtonBCO_A36681.HiddenDynamic;
            }
        }
                public bool CHO9EmergencyButtonBCO_A36681_HasDiffs
        {
            get { return this.cHO9EmergencyButtonBCO_A36681._HasDiffs; }
        }
        /// <summary>
        /// The same pattern as the BCO field, applied to the feature field that carries the
        /// constraints and dependencies.
        /// </summary>
        public int CHO9EmergencyButtonFeature_A36682Value
        {
            set
            {
                this.cHO9EmergencyButtonFeature_A36682.Value = value;
            }
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.Value;
            }
        }
        public string CHO9EmergencyButtonFeature_A36682_UIValue
        {
            set
            {
                this.cHO9EmergencyButtonFeature_A36682.UIValue = value;
            }
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.UIValue;
            }
        }
        public AcpListField CHO9EmergencyButtonFeature_A36682
        {
            get
            {
                return cHO9EmergencyButtonFeature_A36682;
            }
        }
        public bool CHO9EmergencyButtonFeature_A36682_Applicable
        {
            set
            {
                 this.cHO9EmergencyButtonFeature_A36682.Applicable = value;
            }
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.Applicable;
            }
        }
        public bool CHO9EmergencyButtonFeature_A36682_Valid
        {
            set
            {
                 this.cHO9EmergencyButtonFeature_A36682.Valid = value;
            }
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.Valid;
            }
        }
        public bool CHO9EmergencyButtonFeature_A36682_Visible
        {
            set
            {
                 this.cHO9EmergencyButtonFeature_A36682.Visible = value;
            }
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.Visible;
            }
        }
        public bool CHO9EmergencyButtonFeature_A36682_Editable
        {
            set
            {
                 this.cHO9EmergencyButtonFeature_A36682.Editable = value;
            }
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.Editable;
            }
        }
        internal string CHO9EmergencyButtonFeature_A36682_UILabel
        {
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.UIName;
            }
        }
        internal bool CHO9EmergencyButtonFeature_A36682_HiddenStatic
        {
            set
            {
                 this.cHO9EmergencyButtonFeature_A36682.HiddenStatic = value;
            }
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.HiddenStatic;
            }
        }
        internal bool CHO9EmergencyButtonFeature_A36682_HiddenDynamic
        {
            set
            {
                 this.cHO9EmergencyButtonFeature_A36682.HiddenDynamic = value;
            }
            get
            {
                return this.cHO9EmergencyButtonFeature_A36682.HiddenDynamic;
            }
        }
                public bool CHO9EmergencyButtonFeature_A36682_HasDiffs
        {
            get { return this.cHO9EmergencyButtonFeature_A36682._HasDiffs; }
        }
                
        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document;
        /// otherwise it returns whatever that document's GetFeature returns for the id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featureRecset = null;
            if (ParentRecset != null)
            {
                if (ParentRecset.ContainerDoc != null)
                {
                    featureRecset = ParentRecset.ContainerDoc.GetFeature(id);
                }
            }

            return featureRecset;
        }
		#region Referable Field Accessors
		/// <summary>
		/// Feature 2045 is looked up on every access and its first record is cast; the result is
		/// null if that record is not a RadioWide.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
		}
		/// <summary>
		/// Feature 2033 is looked up on every access in the same way; the result is null if the
		/// first record is not a RadioErgonomicsWide.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			get { return SeldeTro.FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide; }
		}
		#endregion
        #endregion
    }// End class
}// End namespace

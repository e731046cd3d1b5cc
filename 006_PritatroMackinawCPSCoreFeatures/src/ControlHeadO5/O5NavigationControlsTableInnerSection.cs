/*
 * Defines the section inside each navigation controls row, which holds two fields: a read-only
 * name string and a feature picked from a sparse list of values. Init builds both fields and sets
 * the section's identity. SetConstraints then binds their editability, applicability and value
 * rules, and SetupDependencies ties the feature field to the dual-radio selection of the
 * radio-wide feature. The public and internal properties are thin wrappers that each read or write
 * one property of one field, so both fields must exist before any of them is used.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
	using global::CommonResources;
	using global::ConstraintHelper;
	using SeldeTro;
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Windows;
	using System.Security.Permissions;
	using AcpBusinessLayer;
	using global::Common;
	using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
	
    [Serializable]
    public class O5NavigationControlsTableInnerSection : global::AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Created in Init, and the wrappers and SetConstraints dereference it without a null
        /// check.
        /// </summary>
        private global::AcpBusinessLayer.AcpField<string> radErgoControlO5NaviControlName_A41378;
        /// <summary>
        /// This list field stores an int value and exposes a text form through UIValue.
        /// </summary>
        private global::AcpBusinessLayer.AcpListField radErgoControlO5NaviControlFeature_A41379;
        public O5NavigationControlsTableInnerSection(FeatureNode parent) : 
                base(parent)
        {
            this.Init();
        }
		
        /// <summary>
        /// This does not call Init, so no field objects are created here.
        /// </summary>
        protected O5NavigationControlsTableInnerSection(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
		
		public override void Init()
		{
			this.radErgoControlO5NaviControlName_A41378 = new AcpStringField(AcgResources.ID_UPBUTTON, this, "RadErgoControlO5NaviControlName_A41378", AcgResources.ID_NAME, 100);
			this.radErgoControlO5NaviControlName_A41378.DifferentiatedUserView = DifferentiatedUserViewType.StandardUser;
			// The name field gets DataTransferOrder -1, against 2 for the feature field and 8 for
			// the section.
			this.radErgoControlO5NaviControlName_A41378.DataTransferOrder = -1;
			this.radErgoControlO5NaviControlFeature_A41379 = new AcpSparseLOVField(143, new SparseConverter(LOVs.indexRadErgoControlO5NaviControlFeature_A41379LovStrs, LOVs.idRadErgoControlO5NaviControlFeature_A41379LovStrs), this, "RadErgoControlO5NaviControlFeature_A41379", AcgResources.ID_FEATURE, LOVs.RadErgoControlO5NaviControlFeature_A41379LovStrs);
			this.radErgoControlO5NaviControlFeature_A41379.DifferentiatedUserView = DifferentiatedUserViewType.StandardUser;
			this.radErgoControlO5NaviControlFeature_A41379.DataTransferOrder = 2;
			this.FeatureSectionName = "Navigation Controls";
			// O5NavigationControlsTableInner looks this section up by the key 10736, so changing
			// the Id breaks that lookup.
			this.Id = 10736;
			this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			this.DataTransferOrder = 8;
        }
		
 		public override void Init(List<string> producerFields)
		{
			// Fields are rebuilt only during a drop operation, and only when their exact name
			// appears in producerFields; otherwise the existing field objects are left untouched.
			// For example, a list holding only "RadErgoControlO5NaviControlName_A41378" recreates
			// the name field and leaves the feature field as it was.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("RadErgoControlO5NaviControlName_A41378"))
				{
					this.radErgoControlO5NaviControlName_A41378 = new AcpStringField(AcgResources.ID_UPBUTTON, this, "RadErgoControlO5NaviControlName_A41378", AcgResources.ID_NAME, 100);
					this.radErgoControlO5NaviControlName_A41378.DifferentiatedUserView = DifferentiatedUserViewType.StandardUser;
					this.radErgoControlO5NaviControlName_A41378.DataTransferOrder = -1;
				}
				if (producerFields.Contains("RadErgoControlO5NaviControlFeature_A41379"))
				{
					this.radErgoControlO5NaviControlFeature_A41379 = new AcpSparseLOVField(143, new SparseConverter(LOVs.indexRadErgoControlO5NaviControlFeature_A41379LovStrs, LOVs.idRadErgoControlO5NaviControlFeature_A41379LovStrs), this, "RadErgoControlO5NaviControlFeature_A41379", AcgResources.ID_FEATURE, LOVs.RadErgoControlO5NaviControlFeature_A41379LovStrs);
					this.radErgoControlO5NaviControlFeature_A41379.DifferentiatedUserView = DifferentiatedUserViewType.StandardUser;
					this.radErgoControlO5NaviControlFeature_A41379.DataTransferOrder = 2;
				}
			}
			// The section's name, Id, label and order are set on every path, even when no field is
			// rebuilt.
			this.FeatureSectionName = "Navigation Controls";
			this.Id = 10736;
			this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			this.DataTransferOrder = 8;
        }
		
        public override void PopulateReferences()
        {
        }
		
        public override void DropReferences()
        {
        }
		
 		/// <summary>
 		/// Call this only after the fields exist. The name field is never editable, while the
 		/// feature field takes its applicability, editability and automatic value from
 		/// ControlHeadO5Constraints.
 		/// </summary>
 		public override void SetConstraints()
		{
			this.radErgoControlO5NaviControlName_A41378.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			this.radErgoControlO5NaviControlFeature_A41379.IsApplicable = ControlHeadO5Constraints.ConStandaloneRadioSystemEnableApp;
			this.radErgoControlO5NaviControlFeature_A41379.IsEditable = ControlHeadO5Constraints.conDownButtonApplicable;
			this.radErgoControlO5NaviControlFeature_A41379.ValueSetter = ControlHeadO5Constraints.ConSyncUpDownBtnFeature;
        }
		
		/// <summary>
		/// Registers the feature field as a dependent of the radio-wide dual radio selection field.
		/// This goes through RefRadioWide, so feature 2045 must be loaded with a RadioWide as its
		/// first element; otherwise the property yields null and this line throws
		/// NullReferenceException.
		/// </summary>
		public override void SetupDependencies()
		{
			this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgoControlO5NaviControlFeature_A41379);
		}
		
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
		/// <summary>
		/// Both this property and _UIValue below read and write the same string Value, because the
		/// name field has no separate display conversion here.
		/// </summary>
		public string RadErgoControlO5NaviControlName_A41378Value
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.Value;
			}
			set
			{
				this.radErgoControlO5NaviControlName_A41378.Value = value;
			}
		}
		
		public AcpField<string> RadErgoControlO5NaviControlName_A41378
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378;
			}
		}
		
		public string RadErgoControlO5NaviControlName_A41378_UIValue
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.Value;
			}
			set
			{
				this.radErgoControlO5NaviControlName_A41378.Value = value;
			}
		}
		
		public bool RadErgoControlO5NaviControlName_A41378_Applicable
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.Applicable;
			}
			set
			{
				this.radErgoControlO5NaviControlName_A41378.Applicable = value;
			}
		}
		
		public bool RadErgoControlO5NaviControlName_A41378_Valid
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.Valid;
			}
			set
			{
				this.radErgoControlO5NaviControlName_A41378.Valid = value;
			}
		}
		
		public bool RadErgoControlO5NaviControlName_A41378_Visible
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.Visible;
			}
			set
			{
				this.radErgoControlO5NaviControlName_A41378.Visible = value;
			}
		}
		
		public bool RadErgoControlO5NaviControlName_A41378_Editable
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.Editable;
			}
			set
			{
				this.radErgoControlO5NaviControlName_A41378.Editable = value;
			}
		}
		
		/// <summary>
		/// There is no setter, so the label can only be changed through the field object itself.
		/// </summary>
		internal string RadErgoControlO5NaviControlName_A41378_UILabel
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.UIName;
			}
		}
		
		/// <summary>
		/// These hidden-state wrappers are internal, unlike the public Applicable, Valid, Visible
		/// and Editable ones, so only code in this assembly can reach them.
		/// </summary>
		internal bool RadErgoControlO5NaviControlName_A41378_HiddenStatic
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.HiddenStatic;
			}
			set
			{
				this.radErgoControlO5NaviControlName_A41378.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoControlO5NaviControlName_A41378_HiddenDynamic
		{
			get
			{
				return this.radErgoControlO5NaviControlName_A41378.HiddenDynamic;
			}
			set
			{
				this.radErgoControlO5NaviControlName_A41378.HiddenDynamic = value;
			}
		}
		
        /// <summary>
        /// Reads the field's own _HasDiffs, which is separate from the section-level HasDiffs
        /// above.
        /// </summary>
        public bool RadErgoControlO5NaviControlName_A41378_HasDiffs
        {
            get
            {
                return this.radErgoControlO5NaviControlName_A41378._HasDiffs;
            }
        }
		/// <summary>
		/// This is the stored integer, while _UIValue goes through the list field's UIValue text
		/// form.
		/// </summary>
		public int RadErgoControlO5NaviControlFeature_A41379Value
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.Value;
			}
			set
			{
				this.radErgoControlO5NaviControlFeature_A41379.Value = value;
			}
		}
		
		public string RadErgoControlO5NaviControlFeature_A41379_UIValue
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.UIValue;
			}
			set
			{
				this.radErgoControlO5NaviControlFeature_A41379.UIValue = value;
			}
		}
		
		/// <summary>
		/// Returns the field object itself, so callers can reach members that the wrappers do not
		/// cover.
		/// </summary>
		public AcpListField RadErgoControlO5NaviControlFeature_A41379
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379;
			}
		}

		
		public bool RadErgoControlO5NaviControlFeature_A41379_Applicable
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.Applicable;
			}
			set
			{
				this.radErgoControlO5NaviControlFeature_A41379.Applicable = value;
			}
		}

		public bool RadErgoControlO5NaviControlFeature_A41379_Valid
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.Valid;
			}
			set
			{
				this.radErgoControlO5NaviControlFeature_A41379.Valid = value;
			}
		}
		
		public bool RadErgoControlO5NaviControlFeature_A41379_Visible
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.Visible;
			}
			set
			{
				this.radErgoControlO5NaviControlFeature_A41379.Visible = value;
			}
		}
		
		public bool RadErgoControlO5NaviControlFeature_A41379_Editable
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.Editable;
			}
			set
			{
				this.radErgoControlO5NaviControlFeature_A41379.Editable = value;
			}
		}
		
		internal string RadErgoControlO5NaviControlFeature_A41379_UILabel
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.UIName;
			}
		}
		
		internal bool RadErgoControlO5NaviControlFeature_A41379_HiddenStatic
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.HiddenStatic;
			}
			set
			{
				this.radErgoControlO5NaviControlFeature_A41379.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoControlO5NaviControlFeature_A41379_HiddenDynamic
		{
			get
			{
				return this.radErgoControlO5NaviControlFeature_A41379.HiddenDynamic;
			}
			set
			{
				this.radErgoControlO5NaviControlFeature_A41379.HiddenDynamic = value;
			}
		}
		
        public bool RadErgoControlO5NaviControlFeature_A41379_HasDiffs
        {
            get
            {
                return this.radErgoControlO5NaviControlFeature_A41379._HasDiffs;
            }
        }
		
		/// <summary>
		/// Looked up through FeatureManager by id 2045 on every access rather than cached, and the
		/// as cast yields null when the first element is not a RadioWide.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			get
			{
				return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			}
		}

		/// <summary>
		/// Uses the same null-guarded lookup as the expander, returning null when the parent
		/// recordset or its container document is missing.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset refFeatureRecordset = null;
			if(this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				refFeatureRecordset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return refFeatureRecordset;
		}
    }
}

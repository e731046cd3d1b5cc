/*
 * Defines the General section of the MPL configuration feature, which holds two fields: a
 * searchable list field whose choices come from a list-of-values string table, and a record
 * reference field that points into another section. Init builds both fields and sets the section's
 * name, id 10194, UI name and transfer order. The producer-field overload rebuilds only the named
 * fields, and only during a drop operation. Once every section exists, PopulateReferences binds
 * the reference field to the embedded recordset of section 10192. The remaining properties pass
 * value, UI state and diff flags straight through to the two fields.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using AcpBusinessLayer;
	using SeldeTro;
	
	[SerializableAttribute()]
	public class General : FeatureSection
	{
		
		/// <summary>
		/// Select-mode list field. Its choices come from the LOVs string table passed in Init, and
		/// it is exposed both as a raw int and as a UI string.
		/// </summary>
		private AcpListField mplCfgGeneralMPLSelectMode_A8549;
		
		/// <summary>
		/// Reference field for the preset entry. It is created in Init with no recordset, and its
		/// recordset is assigned later in PopulateReferences.
		/// </summary>
		private AcpRecRefField mplCfgGeneralPresetMPLEntry_A8739;
		
		public General(FeatureNode parent) : 
				base(parent)
		{
			// The fields exist as soon as this constructor returns. The serialization constructor
			// below does not call Init.
			this.Init();
		}
		
		/// <summary>
		/// Unlike the public constructor, this one does not call Init.
		/// </summary>
		protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
		{
			
		}
		
		public override void Init()
		{
			this.mplCfgGeneralMPLSelectMode_A8549 = new AcpListField(AcpFieldStatus.Searchable, this, "MplCfgGeneralMPLSelectMode_A8549", CommonResources.AcgResources.ID_MPLSELECTMODE, LOVs.MplCfgGeneralMPLSelectMode_A8549LovStrs);
			// Both fields are made view-only under differentiated user views.
			this.mplCfgGeneralMPLSelectMode_A8549.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ViewOnly;
			// Transfer order 12 for the select mode and 13 for the preset entry puts the mode
			// first. The section as a whole uses order 2.
			this.mplCfgGeneralMPLSelectMode_A8549.DataTransferOrder = 12;
			this.mplCfgGeneralPresetMPLEntry_A8739 = new AcpRecRefField(this, "MplCfgGeneralPresetMPLEntry_A8739", CommonResources.AcgResources.ID_PRESETMPLENTRY, null, null, true, false);
			this.mplCfgGeneralPresetMPLEntry_A8739.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ViewOnly;
			this.mplCfgGeneralPresetMPLEntry_A8739.DataTransferOrder = 13;
			// Id 10194 must equal the id that MPLConfiguration.General looks up, because that
			// property casts the result directly to General.
			FeatureSectionName = "General";
			Id = 10194;
			UIName = CommonResources.AcgResources.ID_GENERAL;
            DataTransferOrder = 2;
		}
		
		public override void Init(List<string> producerFields)
		{
			// Fields are rebuilt only when a drop operation is running and producerFields is not
			// null, and then only for the names the list contains. In every other case the
			// existing field objects are kept, and only the section identity below is set.
			if (AppInfoManager.DropOperation && (producerFields != null))
			{
				// List.Contains compares exactly and case-sensitively, so these names must match
				// the strings used when the fields are created.
				if (producerFields.Contains("MplCfgGeneralMPLSelectMode_A8549"))
				{
					this.mplCfgGeneralMPLSelectMode_A8549 = new AcpListField(AcpFieldStatus.Searchable, this, "MplCfgGeneralMPLSelectMode_A8549", CommonResources.AcgResources.ID_MPLSELECTMODE, LOVs.MplCfgGeneralMPLSelectMode_A8549LovStrs);
					this.mplCfgGeneralMPLSelectMode_A8549.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ViewOnly;
					this.mplCfgGeneralMPLSelectMode_A8549.DataTransferOrder = 12;
				}
				if (producerFields.Contains("MplCfgGeneralPresetMPLEntry_A8739"))
				{
					this.mplCfgGeneralPresetMPLEntry_A8739 = new AcpRecRefField(this, "MplCfgGeneralPresetMPLEntry_A8739", CommonResources.AcgResources.ID_PRESETMPLENTRY, null, null, true, false);
					this.mplCfgGeneralPresetMPLEntry_A8739.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ViewOnly;
					this.mplCfgGeneralPresetMPLEntry_A8739.DataTransferOrder = 13;
				}
			}
			// The section identity is set on every path, with the same values as in Init.
			FeatureSectionName = "General";
			Id = 10194;
			UIName = CommonResources.AcgResources.ID_GENERAL;
            DataTransferOrder = 2;
		}
		
		public override void PopulateReferences()
		{
			// 10192 is the id MPLConfiguration uses for its MPLList section, so the preset entry
			// refers to rows of that list. MPLList is added after General, so this method can run
			// only once every section has been added.
			this.mplCfgGeneralPresetMPLEntry_A8739.SetRecset(this.Parent[10192].EmbeddedRecset);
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
		
		public MPLListInner MPLListInnerSectionForMplCfgGeneralPresetMPLEntry_A8739
		{
			get
			{
				// Returns null when nothing is referenced or when the referenced node is not an
				// MPLListInner.
				return this.mplCfgGeneralPresetMPLEntry_A8739.ReferencedNode as MPLListInner;
			}
		}
		
		public bool HasDiffs
		{
			get
			{
				// Diff flag for the whole section. Each field has its own flag further down.
				return this._HasDiffs;
			}
		}
		
		public int MplCfgGeneralMPLSelectMode_A8549Value
		{
			get
			{
				// Raw integer value of the field. The UIValue property exposes the display string
				// of the same field.
				return this.mplCfgGeneralMPLSelectMode_A8549.Value;
			}
			set
			{
				this.mplCfgGeneralMPLSelectMode_A8549.Value = value;
			}
		}
		
		public string MplCfgGeneralMPLSelectMode_A8549_UIValue
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549.UIValue;
			}
			set
			{
				this.mplCfgGeneralMPLSelectMode_A8549.UIValue = value;
			}
		}
		
		public AcpListField MplCfgGeneralMPLSelectMode_A8549
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549;
			}
		}
		
		public bool MplCfgGeneralMPLSelectMode_A8549_Applicable
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549.Applicable;
			}
			set
			{
				this.mplCfgGeneralMPLSelectMode_A8549.Applicable = value;
			}
		}
		
		public bool MplCfgGeneralMPLSelectMode_A8549_Valid
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549.Valid;
			}
			set
			{
				this.mplCfgGeneralMPLSelectMode_A8549.Valid = value;
			}
		}
		
		public bool MplCfgGeneralMPLSelectMode_A8549_Visible
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549.Visible;
			}
			set
			{
				this.mplCfgGeneralMPLSelectMode_A8549.Visible = value;
			}
		}
		
		public bool MplCfgGeneralMPLSelectMode_A8549_Editable
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549.Editable;
			}
			set
			{
				this.mplCfgGeneralMPLSelectMode_A8549.Editable = value;
			}
		}
		
		internal string MplCfgGeneralMPLSelectMode_A8549_UILabel
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549.UIName;
			}
		}
		
		internal bool MplCfgGeneralMPLSelectMode_A8549_HiddenStatic
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549.HiddenStatic;
			}
			set
			{
				this.mplCfgGeneralMPLSelectMode_A8549.HiddenStatic = value;
			}
		}
		
		internal bool MplCfgGeneralMPLSelectMode_A8549_HiddenDynamic
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549.HiddenDynamic;
			}
			set
			{
				this.mplCfgGeneralMPLSelectMode_A8549.HiddenDynamic = value;
			}
		}
		
		public bool MplCfgGeneralMPLSelectMode_A8549_HasDiffs
		{
			get
			{
				return this.mplCfgGeneralMPLSelectMode_A8549._HasDiffs;
			}
		}
		
		/// <summary>
		/// The properties from here on follow the same pass-through pattern as the select-mode
		/// ones, applied to the preset reference field.
		/// </summary>
		public int MplCfgGeneralPresetMPLEntry_A8739Value
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.Value;
			}
			set
			{
				this.mplCfgGeneralPresetMPLEntry_A8739.Value = value;
			}
		}
		
		public string MplCfgGeneralPresetMPLEntry_A8739_UIValue
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.UIValue;
			}
			set
			{
				this.mplCfgGeneralPresetMPLEntry_A8739.UIValue = value;
			}
		}
		
		public AcpRecRefField MplCfgGeneralPresetMPLEntry_A8739
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739;
			}
		}
		
		public bool MplCfgGeneralPresetMPLEntry_A8739_Applicable
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.Applicable;
			}
			set
			{
				this.mplCfgGeneralPresetMPLEntry_A8739.Applicable = value;
			}
		}
		
		public bool MplCfgGeneralPresetMPLEntry_A8739_Valid
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.Valid;
			}
			set
			{
				this.mplCfgGeneralPresetMPLEntry_A8739.Valid = value;
			}
		}
		
		public bool MplCfgGeneralPresetMPLEntry_A8739_Visible
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.Visible;
			}
			set
			{
				this.mplCfgGeneralPresetMPLEntry_A8739.Visible = value;
			}
		}
		
		public bool MplCfgGeneralPresetMPLEntry_A8739_Editable
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.Editable;
			}
			set
			{
				this.mplCfgGeneralPresetMPLEntry_A8739.Editable = value;
			}
		}
		
		internal string MplCfgGeneralPresetMPLEntry_A8739_UILabel
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.UIName;
			}
		}
		
		internal bool MplCfgGeneralPresetMPLEntry_A8739_HiddenStatic
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.HiddenStatic;
			}
			set
			{
				this.mplCfgGeneralPresetMPLEntry_A8739.HiddenStatic = value;
			}
		}
		
		internal bool MplCfgGeneralPresetMPLEntry_A8739_HiddenDynamic
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739.HiddenDynamic;
			}
			set
			{
				this.mplCfgGeneralPresetMPLEntry_A8739.HiddenDynamic = value;
			}
		}
		
		public bool MplCfgGeneralPresetMPLEntry_A8739_HasDiffs
		{
			get
			{
				return this.mplCfgGeneralPresetMPLEntry_A8739._HasDiffs;
			}
		}

		private IAcpRecordset GetFeature(int id)
		{
			// Returns null instead of throwing when either the parent recordset or its container
			// document is absent.
			IAcpRecordset retValue = null;
			if ((ParentRecset != null))
			{
				if ((ParentRecset.ContainerDoc != null))
				{
					retValue = ParentRecset.ContainerDoc.GetFeature(id);
				}
			}

			return retValue;
		}
	}
}

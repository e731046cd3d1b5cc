/*
 * Defines the single section inside each status alias record, which holds three fields: the alias
 * text, a key field labelled with the record position, and the alias number. Init builds all three
 * with their labels, defaults and transfer order; the overload taking producer fields rebuilds
 * only the named fields during a drop operation. Each field is reached through pass-through
 * properties for value, UI value, applicability, validity, visibility, editability, hidden flags
 * and diff state. SetConstraints attaches rules from TrunkingSystemConstraints and AcpConstraints.
 * SetupDependencies ties the text and number fields to the Status Alias enable field, and the
 * number field also to the system type field.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using AcpBusinessLayer;
	using SeldeTro;
	using CommonResources;

	[Serializable]
	public class StatusAliasInnerSection : FeatureSection
	{
		/// <summary>
		/// Declared as AcpField&lt;string&gt;, but both Init overloads assign an AcpStringField.
		/// </summary>
		private AcpField<string> trkSysStatusAliasStatusAliasText_A9193;
		/// <summary>
		/// Key field for the record; StatusAliasInner.ReferenceKey reads it, and SetConstraints
		/// makes it never editable.
		/// </summary>
		private AcpKeyField trkSysStatusAlias_A24070;
		private AcpSimpleRangeField trkSysStatusAliasStatusAliasNumber_A9190;
		
		
        /// <summary>
        /// Called from the StatusAliasInner constructor, which then adds this section to the
        /// record.
        /// </summary>
        public StatusAliasInnerSection( FeatureNode parent ): base(parent)
		{
			// Fields are created here and not in the deserialization constructor, which leaves
			// restoration to the base.
			Init();
		}

		protected StatusAliasInnerSection( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
		
		public override void Init()
		{
			// The text field defaults to the ID_STATUS1 resource string.
			trkSysStatusAliasStatusAliasText_A9193 = new AcpStringField( AcgResources.ID_STATUS1,
                                                         this,
                                                         "TrkSysStatusAliasStatusAliasText_A9193",
                                                         AcgResources.ID_STATUSALIASTEXT, 14);
			trkSysStatusAliasStatusAliasText_A9193.DifferentiatedUserView = DifferentiatedUserViewType.None;
			trkSysStatusAliasStatusAliasText_A9193.DataTransferOrder = 73; 
			trkSysStatusAlias_A24070 = new AcpKeyField(
                                                         this,
                                                         "TrkSysStatusAlias_A24070",
                                                         AcgResources.ID_POSITION);
			trkSysStatusAlias_A24070.DifferentiatedUserView = DifferentiatedUserViewType.None;
			// The key field gets transfer order -1, while the text and number fields get positive
			// orders.
			trkSysStatusAlias_A24070.DataTransferOrder = -1;
			// The number field is built with a default of 1 and with hex display turned off.
			trkSysStatusAliasStatusAliasNumber_A9190 = new AcpSimpleRangeField(1,
                                                         this,
                                                         "TrkSysStatusAliasStatusAliasNumber_A9190",
                                                         AcgResources.ID_STATUSALIASNUMBER,
                                                         1, 16, null, null, 0, 1);
			trkSysStatusAliasStatusAliasNumber_A9190.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkSysStatusAliasStatusAliasNumber_A9190.DataTransferOrder = 94; 
			trkSysStatusAliasStatusAliasNumber_A9190.ShowHexValue = false;
            FeatureSectionName = "Status Alias";
            // Must stay 10174, because StatusAliasInner casts this[10174] to this type.
            Id = 10174;
            UIName = AcgResources.ID_STATUSALIAS;
            DataTransferOrder = 1;
		}  
		
  	    /// <summary>
  	    /// Nothing is rebuilt unless a drop operation is running and a producer list is supplied.
  	    /// Each field is then rebuilt only when its name appears in the list, so unnamed fields
  	    /// keep their current objects. The section metadata is reset afterwards either way.
  	    /// </summary>
  	    public override void Init( List<String> producerFields )
		{  
            if(AppInfoManager.DropOperation && producerFields != null)
            {
			if(producerFields.Contains("TrkSysStatusAliasStatusAliasText_A9193"))
            {
			trkSysStatusAliasStatusAliasText_A9193 = new AcpStringField( AcgResources.ID_STATUS1,
                                                         this,
                                                         "TrkSysStatusAliasStatusAliasText_A9193",
                                                         AcgResources.ID_STATUSALIASTEXT, 14);
			trkSysStatusAliasStatusAliasText_A9193.DifferentiatedUserView = DifferentiatedUserViewType.None;
			trkSysStatusAliasStatusAliasText_A9193.DataTransferOrder = 73;
            }
			if(producerFields.Contains("TrkSysStatusAlias_A24070"))
            {
			trkSysStatusAlias_A24070 = new AcpKeyField(
                                                         this,
                                                         "TrkSysStatusAlias_A24070",
                                                         AcgResources.ID_POSITION);
			trkSysStatusAlias_A24070.DifferentiatedUserView = DifferentiatedUserViewType.None;
			trkSysStatusAlias_A24070.DataTransferOrder = -1;
            }
			if(producerFields.Contains("TrkSysStatusAliasStatusAliasNumber_A9190"))
            {
			trkSysStatusAliasStatusAliasNumber_A9190 = new AcpSimpleRangeField(1,
                                                         this,
                                                         "TrkSysStatusAliasStatusAliasNumber_A9190",
                                                         AcgResources.ID_STATUSALIASNUMBER,
                                                         null, null, 0, 1);
			trkSysStatusAliasStatusAliasNumber_A9190.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkSysStatusAliasStatusAliasNumber_A9190.DataTransferOrder = 94;
			trkSysStatusAliasStatusAliasNumber_A9190.ShowHexValue = false;
            }
            }
            FeatureSectionName = "Status Alias";
            Id = 10174;
            UIName = AcgResources.ID_STATUSALIAS;
            DataTransferOrder = 1;
		}
		
		/// <summary>
		/// Reports the section-level diff flag from the base; each field also has its own _HasDiffs
		/// wrapper below.
		/// </summary>
		public Boolean HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		  
		/// <summary>
		/// Value and UIValue read and write the same string with no conversion.
		/// </summary>
		public String TrkSysStatusAliasStatusAliasText_A9193Value
        {
            get
            {
                return trkSysStatusAliasStatusAliasText_A9193.Value;
            }
			set
            {
				trkSysStatusAliasStatusAliasText_A9193.Value = value;
			}
        }
		
		public AcpField<string> TrkSysStatusAliasStatusAliasText_A9193
		{
            get
            {
                return trkSysStatusAliasStatusAliasText_A9193;
            }
        }
		
		public String TrkSysStatusAliasStatusAliasText_A9193_UIValue
        {
            get
            {
                return trkSysStatusAliasStatusAliasText_A9193.Value;
            }
			set
            {
				trkSysStatusAliasStatusAliasText_A9193.Value = value;
			}
        }
		
		public Boolean TrkSysStatusAliasStatusAliasText_A9193_Applicable
		{
			get
			{
				return trkSysStatusAliasStatusAliasText_A9193.Applicable;
			}
			set
			{
				trkSysStatusAliasStatusAliasText_A9193.Applicable = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasText_A9193_Valid
		{
			get
			{
				return trkSysStatusAliasStatusAliasText_A9193.Valid;
			}
			set
			{
				trkSysStatusAliasStatusAliasText_A9193.Valid = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasText_A9193_Visible
		{
			get
			{
				return trkSysStatusAliasStatusAliasText_A9193.Visible;
			}
			set
			{
				trkSysStatusAliasStatusAliasText_A9193.Visible = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasText_A9193_Editable
		{
			get
			{
				return trkSysStatusAliasStatusAliasText_A9193.Editable;
			}
			set
			{
				trkSysStatusAliasStatusAliasText_A9193.Editable = value;
			}
		}
		
		internal String TrkSysStatusAliasStatusAliasText_A9193_UILabel
		{
			get
			{
				return trkSysStatusAliasStatusAliasText_A9193.UIName;
			}
		}
		
		internal Boolean TrkSysStatusAliasStatusAliasText_A9193_HiddenStatic
		{
			get
			{
				return trkSysStatusAliasStatusAliasText_A9193.HiddenStatic;
			}
			set
			{
				trkSysStatusAliasStatusAliasText_A9193.HiddenStatic = value;
			}
		}
		
		internal Boolean TrkSysStatusAliasStatusAliasText_A9193_HiddenDynamic
		{
			get
			{
				return trkSysStatusAliasStatusAliasText_A9193.HiddenDynamic;
			}
			set
			{
				trkSysStatusAliasStatusAliasText_A9193.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// Reads the text field's own diff flag, separate from the section-level HasDiffs.
		/// </summary>
		public Boolean TrkSysStatusAliasStatusAliasText_A9193_HasDiffs
		{
			get
			{
				return trkSysStatusAliasStatusAliasText_A9193._HasDiffs;
			}
		}
		  
		/// <summary>
		/// Blank or whitespace-only input is ignored and leaves the key unchanged, and the value
		/// must not be null because Trim is called on it first. For example, "  " keeps the old
		/// key, while "4" replaces it.
		/// </summary>
		public String TrkSysStatusAlias_A24070Value
        {
            get
            {
                return trkSysStatusAlias_A24070.Value;
            }
			set
            {
                if ( !string.IsNullOrEmpty(value.Trim()) )
                    {
					        trkSysStatusAlias_A24070.Value = value;
                    }
			}
        }
		
		public String TrkSysStatusAlias_A24070_UIValue
        {
            get
            {
                return trkSysStatusAlias_A24070.Value;
            }
			// Unlike the Value setter, this writes any value straight to the key field without the
			// blank check.
			set
            {
				trkSysStatusAlias_A24070.Value = value;
			}
        }
		
		/// <summary>
		/// Exposes the key field object itself, which StatusAliasInner.ReferenceKey tests for null
		/// and appends to the position.
		/// </summary>
		public AcpKeyField TrkSysStatusAlias_A24070
		{
            get
            {
                return trkSysStatusAlias_A24070;
            }
        }
		
		public Boolean TrkSysStatusAlias_A24070_Applicable
		{
			get
			{
				return trkSysStatusAlias_A24070.Applicable;
			}
			set
			{
				trkSysStatusAlias_A24070.Applicable = value;
			}
		}
		
		public Boolean TrkSysStatusAlias_A24070_Valid
		{
			get
			{
				return trkSysStatusAlias_A24070.Valid;
			}
			set
			{
				trkSysStatusAlias_A24070.Valid = value;
			}
		}
		
		public Boolean TrkSysStatusAlias_A24070_Visible
		{
			get
			{
				return trkSysStatusAlias_A24070.Visible;
			}
			set
			{
				trkSysStatusAlias_A24070.Visible = value;
			}
		}
		
		public Boolean TrkSysStatusAlias_A24070_Editable
		{
			get
			{
				return trkSysStatusAlias_A24070.Editable;
			}
			set
			{
				trkSysStatusAlias_A24070.Editable = value;
			}
		}
		
		internal String TrkSysStatusAlias_A24070_UILabel
		{
			get
			{
				return trkSysStatusAlias_A24070.UIName;
			}
		}
		
		internal Boolean TrkSysStatusAlias_A24070_HiddenStatic
		{
			get
			{
				return trkSysStatusAlias_A24070.HiddenStatic;
			}
			set
			{
				trkSysStatusAlias_A24070.HiddenStatic = value;
			}
		}
		
		internal Boolean TrkSysStatusAlias_A24070_HiddenDynamic
		{
			get
			{
				return trkSysStatusAlias_A24070.HiddenDynamic;
			}
			set
			{
				trkSysStatusAlias_A24070.HiddenDynamic = value;
			}
		}
		
		public Boolean TrkSysStatusAlias_A24070_HasDiffs
		{
			get
			{
				return trkSysStatusAlias_A24070._HasDiffs;
			}
		}
		  
		public Int32 TrkSysStatusAliasStatusAliasNumber_A9190Value
        {
            get
            {
                return trkSysStatusAliasStatusAliasNumber_A9190.Value;
            }
			set
            {
				trkSysStatusAliasStatusAliasNumber_A9190.Value = value;
			}
        }
		
		public AcpSimpleRangeField TrkSysStatusAliasStatusAliasNumber_A9190
		{
            get
            {
                return trkSysStatusAliasStatusAliasNumber_A9190;
            }
        }
		
		/// <summary>
		/// Goes through the range field's UIValue string property rather than its Int32 Value used
		/// by the property above.
		/// </summary>
		public String TrkSysStatusAliasStatusAliasNumber_A9190_UIValue
        {
            get
            {
                return trkSysStatusAliasStatusAliasNumber_A9190.UIValue;
            }
			set
            {
				trkSysStatusAliasStatusAliasNumber_A9190.UIValue = value;
			}
        }
		
		/// <summary>
		/// Min, Max and Step expose the range field's bounds and step size so code in this assembly
		/// can read and change them.
		/// </summary>
		internal Int32 TrkSysStatusAliasStatusAliasNumber_A9190Min
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.Min;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.Min = value;
			}
		} 

		internal Int32 TrkSysStatusAliasStatusAliasNumber_A9190Max
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.Max;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.Max = value;
			}
		}

		internal Int32 TrkSysStatusAliasStatusAliasNumber_A9190Step
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.StepSize;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.StepSize = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasNumber_A9190_Applicable
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.Applicable;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.Applicable = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasNumber_A9190_Valid
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.Valid;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.Valid = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasNumber_A9190_Visible
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.Visible;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.Visible = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasNumber_A9190_Editable
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.Editable;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.Editable = value;
			}
		}
		
		internal String TrkSysStatusAliasStatusAliasNumber_A9190_UILabel
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.UIName;
			}
		}
		
		internal Boolean TrkSysStatusAliasStatusAliasNumber_A9190_HiddenStatic
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.HiddenStatic;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.HiddenStatic = value;
			}
		}
		
		internal Boolean TrkSysStatusAliasStatusAliasNumber_A9190_HiddenDynamic
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190.HiddenDynamic;
			}
			set
			{
				trkSysStatusAliasStatusAliasNumber_A9190.HiddenDynamic = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasNumber_A9190_HasDiffs
		{
			get
			{
				return trkSysStatusAliasStatusAliasNumber_A9190._HasDiffs;
			}
		}

        /// <summary>
        /// Same lookup as in StatusAlias: it returns null unless both the parent recordset and its
        /// container document exist.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset sectionReference = null;

            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                sectionReference = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return sectionReference;
        }

        public override void PopulateReferences()
        {       
        }

		public override void DropReferences()	
        {	
        }
        /// <summary>
        /// The text and number fields share one applicability rule, the key field is made
        /// permanently non-editable, and the number's validity uses a separate rule from
        /// TrunkingSystemConstraints.
        /// </summary>
        public override void SetConstraints()
        {
            trkSysStatusAliasStatusAliasText_A9193.IsApplicable = TrunkingSystemConstraints.ConBoolTrkSysTrkStsAlsIndicatorIsEnable;
            trkSysStatusAlias_A24070.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            trkSysStatusAliasStatusAliasNumber_A9190.IsApplicable = TrunkingSystemConstraints.ConBoolTrkSysTrkStsAlsIndicatorIsEnable;
            trkSysStatusAliasStatusAliasNumber_A9190.IsValid = TrunkingSystemConstraints.conSetMinAndMaxForStatusNumBasedOnSystemType;
        }

        /// <summary>
        /// Climbs from this record section to the recordset, then to the StatusAlias section and on
        /// to TrunkingSystem. That path works only because the StatusAlias constructor sets the
        /// recordset's ParentSection, and the cast must succeed with StatusAlias and General
        /// already built.
        /// </summary>
        public override void SetupDependencies()
        {
            TrunkingSystem xParentFeature = this.ParentRecset.ParentSection.Parent as TrunkingSystem;
            // The text and number fields become dependents of the Status Alias enable field,
            // matching the applicability rule they share in SetConstraints.
            xParentFeature.StatusAlias.TrkSysStatusAliasStatusAliasEnable_A9195.AddDependentObject(this.trkSysStatusAliasStatusAliasText_A9193);
            xParentFeature.StatusAlias.TrkSysStatusAliasStatusAliasEnable_A9195.AddDependentObject(this.trkSysStatusAliasStatusAliasNumber_A9190);

            // The number field is also registered as a dependent of the general system type field.
            xParentFeature.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysStatusAliasStatusAliasNumber_A9190);
        }
	}
}

/*
 * Defines the Status Alias section of a trunking system feature. It holds one boolean enable field
 * plus an embedded recordset with the individual status alias records. The constructor builds the
 * recordset, links it back to this section and then calls Init to create the field. The field is
 * then reached through pass-through properties for value, applicability, validity, visibility,
 * editability and diff state. SetConstraints attaches the enable field's applicability rule, and
 * SetupDependencies registers that field as a dependent of the parent trunking system's system
 * type field.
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
	public partial class StatusAlias : FeatureSection
	{
		/// <summary>
		/// Holds the status alias records; created once in the public constructor and also handed
		/// to the base as EmbeddedRecset.
		/// </summary>
		private StatusAliasInnerRecset innerRecset;
		private AcpField<bool> trkSysStatusAliasStatusAliasEnable_A9195;
		
        public StatusAlias( FeatureNode parent ): base(parent)
		{
			innerRecset = new StatusAliasInnerRecset();
			EmbeddedRecset = innerRecset;
			// The recordset and its record sections climb through this back-pointer to reach this
			// section and its TrunkingSystem parent, so it must be set before records are added or
			// their dependencies are set up.
			innerRecset.ParentSection = this;
			// Init runs last so the enable field exists before any wrapper property below is read.
			Init();
		}

		/// <summary>
		/// Only the base deserialization constructor runs here; neither the recordset setup nor
		/// Init is repeated.
		/// </summary>
		protected StatusAlias( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
		
	    public override void Init()
		{
            trkSysStatusAliasStatusAliasEnable_A9195 = new AcpField<bool>(false, this, "TrkSysStatusAliasStatusAliasEnable_A9195", AcgResources.ID_STATUSALIASENABLE);
            trkSysStatusAliasStatusAliasEnable_A9195.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            trkSysStatusAliasStatusAliasEnable_A9195.DataTransferOrder = 14; 
            FeatureSectionName = "Status Alias";
            Id = 10173;
            UIName = AcgResources.ID_STATUSALIAS;
            DataTransferOrder = 7;
		}  
  	    /// <summary>
  	    /// Recreates the enable field only during a drop operation, and only when the producer list
  	    /// names it; otherwise the existing field object is kept. The section name, Id, UI name and
  	    /// transfer order are reset in every case, with the same values as the parameterless Init.
  	    /// </summary>
  	    public override void Init( List<String> producerFields )
		{  
             if(AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("TrkSysStatusAliasStatusAliasEnable_A9195"))
             {
                trkSysStatusAliasStatusAliasEnable_A9195 = new AcpField<bool>(false, this, "TrkSysStatusAliasStatusAliasEnable_A9195", AcgResources.ID_STATUSALIASENABLE);
                trkSysStatusAliasStatusAliasEnable_A9195.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                trkSysStatusAliasStatusAliasEnable_A9195.DataTransferOrder = 14;
             }
            FeatureSectionName = "Status Alias";
            Id = 10173;
            UIName = AcgResources.ID_STATUSALIAS;
            DataTransferOrder = 7;
		}

		public Boolean HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
       
		/// <summary>
		/// Value and UIValue read and write the same boolean with no conversion.
		/// </summary>
		public Boolean TrkSysStatusAliasStatusAliasEnable_A9195Value
        {
            get
            {
                return trkSysStatusAliasStatusAliasEnable_A9195.Value;
            }
			set
            {
				trkSysStatusAliasStatusAliasEnable_A9195.Value = value;
			}
        }
		
		public AcpField<bool> TrkSysStatusAliasStatusAliasEnable_A9195
		{
            get
            {
                return trkSysStatusAliasStatusAliasEnable_A9195;
            }
        }
		
		public Boolean TrkSysStatusAliasStatusAliasEnable_A9195_UIValue
        {
            get
            {
                return trkSysStatusAliasStatusAliasEnable_A9195.Value;
            }
			set
            {
				trkSysStatusAliasStatusAliasEnable_A9195.Value = value;
			}
        }
		
		public Boolean TrkSysStatusAliasStatusAliasEnable_A9195_Applicable
		{
			get
			{
				return trkSysStatusAliasStatusAliasEnable_A9195.Applicable;
			}
			set
			{
				trkSysStatusAliasStatusAliasEnable_A9195.Applicable = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasEnable_A9195_Valid
		{
			get
			{
				return trkSysStatusAliasStatusAliasEnable_A9195.Valid;
			}
			set
			{
				trkSysStatusAliasStatusAliasEnable_A9195.Valid = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasEnable_A9195_Visible
		{
			get
			{
				return trkSysStatusAliasStatusAliasEnable_A9195.Visible;
			}
			set
			{
				trkSysStatusAliasStatusAliasEnable_A9195.Visible = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasEnable_A9195_Editable
		{
			get
			{
				return trkSysStatusAliasStatusAliasEnable_A9195.Editable;
			}
			set
			{
				trkSysStatusAliasStatusAliasEnable_A9195.Editable = value;
			}
		}
		
		internal String TrkSysStatusAliasStatusAliasEnable_A9195_UILabel
		{
			get
			{
				return trkSysStatusAliasStatusAliasEnable_A9195.UIName;
			}
		}
		
		internal Boolean TrkSysStatusAliasStatusAliasEnable_A9195_HiddenStatic
		{
			get
			{
				return trkSysStatusAliasStatusAliasEnable_A9195.HiddenStatic;
			}
			set
			{
				trkSysStatusAliasStatusAliasEnable_A9195.HiddenStatic = value;
			}
		}
		
		internal Boolean TrkSysStatusAliasStatusAliasEnable_A9195_HiddenDynamic
		{
			get
			{
				return trkSysStatusAliasStatusAliasEnable_A9195.HiddenDynamic;
			}
			set
			{
				trkSysStatusAliasStatusAliasEnable_A9195.HiddenDynamic = value;
			}
		}
		
		public Boolean TrkSysStatusAliasStatusAliasEnable_A9195_HasDiffs
		{
			get
			{
				return trkSysStatusAliasStatusAliasEnable_A9195._HasDiffs;
			}
		}

        /// <summary>
        /// Returns null when this section has no parent recordset or that recordset has no
        /// container document; otherwise asks the container document for the feature with the given
        /// id.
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
        public override void SetConstraints()
        {
            // Whether the enable field applies is decided by a rule taken from
            // TrunkingSystemConstraints.
            trkSysStatusAliasStatusAliasEnable_A9195.IsApplicable = TrunkingSystemConstraints.conSetMaxRecNumForTrunkingStatusAliasTable;
        }

        /// <summary>
        /// Requires Parent to be a TrunkingSystem whose General section is already built, because
        /// the cast result is dereferenced directly; the enable field is then registered as a
        /// dependent of the general system type field.
        /// </summary>
        public override void SetupDependencies()
        {
            (Parent as TrunkingSystem).General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysStatusAliasStatusAliasEnable_A9195);
        }
	}
}

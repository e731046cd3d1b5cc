/*
 * Builds and exposes the section with id 10715: one string field and two sparse list-of-values
 * fields whose value tables come from LOVs. The constructor runs Init, which creates all three
 * fields, while Init(producerFields) re-creates only the fields named in the list, and only during
 * a drop operation. SetConstraints and SetupDependencies dereference the fields, so they depend on
 * Init having created them first. SetupDependencies reaches the first record of features 2033 and
 * 2045 through the Ref properties and registers the feature field as a dependent of six of their
 * fields. The remaining properties pass value and state reads and writes straight through to the
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using AcpBusinessLayer;
using SeldeTro;
using CGO = CommonResources.AcgResources;
using SeldeTro.Constraints;
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
	/// <summary>
	/// FEATURE DETAILS : PURPOSE  - The purpose of this class is to 
	///  				  represent the section O7 of the feature O7Inner
	/// 
	/// Section Name   : O7										
	/// Section Id     : 10715								
	/// </summary>

	[Serializable()]
    public class O7InnerSection : FeatureSection
    {
        #region Class Level Members
		/// <summary>
		/// String field read by the *_Value and *_UIValue properties, and made never editable in
		/// SetConstraints.
		/// </summary>
		AcpField<string> cHO7EmergencyButtonName_A41289;
		/// <summary>
		/// List field addressed by integer index through Value and by display text through UIValue;
		/// only this field sets IgnoreOnCompare.
		/// </summary>
		AcpListField	 cHO7EmergencyButtonBCO_A41290;
		/// <summary>
		/// List field that carries the section's constraints and dependencies: its index validity
		/// and value setter come from ControlHeadO7Constraints, and six fields in other features
		/// list it as dependent.
		/// </summary>
		AcpListField	 cHO7EmergencyButtonFeature_A41291;
		#endregion
		#region Constructor
        /// <summary>
        /// This constructor assigns the parent as the FeatureNode 
        /// passed to it and applies the passed names to the section names.
        /// </summary>
        /// <param name="parent">
        /// The FeatureNode parent of this object.</param>

        public O7InnerSection(FeatureNode parent)
            : base(parent)
        {
	         // Creates the fields at once, so a newly built section always has all three before
	         // any property or constraint setup touches them.
	         Init();
        }  
        
        /// <summary>
        /// Unlike the public constructor, this one does not call Init.
        /// </summary>
        protected O7InnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
		#endregion
		#region Initialize
		/// <summary>
		/// This method is used to initialize all members of
		/// O7InnerSection.  The initialize method 
		/// calls each ACP field's initialize method.
		/// For example,
		/// numRooms.Initialize(this);
		/// numRooms.Value = 1;
		/// </summary>
		public override void Init()
		{	
			// The name string passed here must match the literal checked in Init(producerFields),
			// or that method would never re-create this field.
			cHO7EmergencyButtonName_A41289	= new AcpStringField( CGO.ID_ORANGEBUTTON, this, "CHO7EmergencyButtonName_A41289", CGO.ID_NAME, 100);		
			cHO7EmergencyButtonName_A41289.DifferentiatedUserView = DifferentiatedUserViewType.ReadWriteAccess;
			// The string and BCO fields both use -1, while the feature field uses 17 and the
			// section itself 1.
			cHO7EmergencyButtonName_A41289.DataTransferOrder = -1;
		
			// The SparseConverter pairs the index and id tables from LOVs for this field; the last
			// argument supplies the display strings.
			cHO7EmergencyButtonBCO_A41290	= new AcpSparseLOVField( 148,new ConstraintHelper.SparseConverter( LOVs.indexCHO7EmergencyButtonBCO_A41290LovStrs,LOVs.idCHO7EmergencyButtonBCO_A41290LovStrs),  this, "CHO7EmergencyButtonBCO_A41290", CGO.ID_BCO, LOVs.CHO7EmergencyButtonBCO_A41290LovStrs);		
			// Of the three fields, only this one is excluded from comparison, so a BCO difference
			// does not set its diff flag through comparison.
			cHO7EmergencyButtonBCO_A41290.IgnoreOnCompare = true;
			// Recalculated here, whereas the other two fields use ReadWriteAccess.
			cHO7EmergencyButtonBCO_A41290.DifferentiatedUserView = DifferentiatedUserViewType.Recalculated;
			cHO7EmergencyButtonBCO_A41290.DataTransferOrder = -1;
		
			// Built like the BCO field but with its own LOVs tables and an extra true argument
			// that the BCO call does not pass.
			cHO7EmergencyButtonFeature_A41291	= new AcpSparseLOVField( 31,new ConstraintHelper.SparseConverter( LOVs.indexCHO7EmergencyButtonFeature_A41291LovStrs,LOVs.idCHO7EmergencyButtonFeature_A41291LovStrs),  this, "CHO7EmergencyButtonFeature_A41291", CGO.ID_FEATURE, true, LOVs.CHO7EmergencyButtonFeature_A41291LovStrs);		
			cHO7EmergencyButtonFeature_A41291.DifferentiatedUserView = DifferentiatedUserViewType.ReadWriteAccess;
			cHO7EmergencyButtonFeature_A41291.DataTransferOrder = 17;
		
			// The Id must stay 10715 because O7Inner finds this section through its indexer with
			// that key.
			this.FeatureSectionName = "O7";
			this.Id = 10715;
			this.UIName = CGO.ID_O7;

			this.DataTransferOrder = 1;
	        
		}

		/// <summary>
		/// Selective re-initialisation: with DropOperation false or a null list, no field is
		/// touched and only the section identity below is set.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// Fields are rebuilt only while a drop operation is in progress.
			if (AppInfoManager.DropOperation)
			{
				if (producerFields != null)
				{
                    // Contains is an exact, case-sensitive match, so duplicate names just repeat a
                    // true test and a misspelt name leaves that field as it was.
                    if (producerFields.Contains("CHO7EmergencyButtonName_A41289"))
                    {
		
					    // Fields not named in producerFields keep whatever instance they already
					    // had; on a constructed section that is the one made by Init().
					    cHO7EmergencyButtonName_A41289	= new AcpStringField( CGO.ID_ORANGEBUTTON, this, "CHO7EmergencyButtonName_A41289", CGO.ID_NAME, 100);		
					    cHO7EmergencyButtonName_A41289.DifferentiatedUserView = DifferentiatedUserViewType.ReadWriteAccess;
					    cHO7EmergencyButtonName_A41289.DataTransferOrder = -1;
		
                     }
				    if (producerFields.Contains("CHO7EmergencyButtonBCO_A41290"))
				    {
				
					    cHO7EmergencyButtonBCO_A41290	= new AcpSparseLOVField( 148,new ConstraintHelper.SparseConverter( LOVs.indexCHO7EmergencyButtonBCO_A41290LovStrs,LOVs.idCHO7EmergencyButtonBCO_A41290LovStrs),  this, "CHO7EmergencyButtonBCO_A41290", CGO.ID_BCO, LOVs.CHO7EmergencyButtonBCO_A41290LovStrs);		
					    cHO7EmergencyButtonBCO_A41290.IgnoreOnCompare = true;
					    cHO7EmergencyButtonBCO_A41290.DifferentiatedUserView = DifferentiatedUserViewType.Recalculated;
					    cHO7EmergencyButtonBCO_A41290.DataTransferOrder = -1;
		
				    }
				    if (producerFields.Contains("CHO7EmergencyButtonFeature_A41291"))
				    {
				
					    cHO7EmergencyButtonFeature_A41291	= new AcpSparseLOVField( 31,new ConstraintHelper.SparseConverter( LOVs.indexCHO7EmergencyButtonFeature_A41291LovStrs,LOVs.idCHO7EmergencyButtonFeature_A41291LovStrs),  this, "CHO7EmergencyButtonFeature_A41291", CGO.ID_FEATURE, true, LOVs.CHO7EmergencyButtonFeature_A41291LovStrs);		
					    cHO7EmergencyButtonFeature_A41291.DifferentiatedUserView = DifferentiatedUserViewType.ReadWriteAccess;
					    cHO7EmergencyButtonFeature_A41291.DataTransferOrder = 17;
				    }
				}
			}
			// Runs on every path, so the section identity is set even when no field is rebuilt.
			this.FeatureSectionName = "O7";
			this.Id = 10715;
			this.UIName = CGO.ID_O7;

			this.DataTransferOrder = 1;
	        
		}

		public override void PopulateReferences()
		{
		}
		public override void DropReferences()
		{
		}
		/// <summary>
		/// Only the name and feature fields receive constraints; the BCO field is left without any
		/// here.
		/// </summary>
		public override void SetConstraints()
		{ 								
				// Assigning this constraint makes the name field read-only in every state.
				cHO7EmergencyButtonName_A41289.IsEditable = AcpConstraints.AcpAlwaysNonEditable;			
				// The feature field's index validity is decided by this constraint, so index
				// checks run through it.
				cHO7EmergencyButtonFeature_A41291.IsIndexValid = ControlHeadO7Constraints.ConControlHeadEmergencyFeaturesSelect;
            
            
				// Values written to the feature field pass through this setter.
				cHO7EmergencyButtonFeature_A41291.ValueSetter  = ControlHeadO7Constraints.ConSyncOrangeBtn;
			
            
        
		}
		/// <summary>
		/// Each call looks up its feature again through a Ref property, and every one of the six
		/// registrations targets the same feature field.
		/// </summary>
		public override void SetupDependencies()
		{
			// If the Ref lookup fails the call throws, because the result is dereferenced without
			// a null check.
			RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(cHO7EmergencyButtonFeature_A41291);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHO7EmergencyButtonFeature_A41291);
			RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(cHO7EmergencyButtonFeature_A41291);
			RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.AddDependentObject(cHO7EmergencyButtonFeature_A41291);
			RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.AddDependentObject(cHO7EmergencyButtonFeature_A41291);
			RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(cHO7EmergencyButtonFeature_A41291);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Section-level diff flag, separate from the per-field *_HasDiffs properties further down.
		/// </summary>
		public bool HasDiffs
		{
			get { return this._HasDiffs; }
		}
		#region CHO7EmergencyButtonName_A41289 (Orange Button Name)
			
	/// <summary>
	/// Same field as the _UIValue property below: for the string field both read and write the raw
	/// Value.
	/// </summary>
	public string CHO7EmergencyButtonName_A41289Value
	{
		get { return this.cHO7EmergencyButtonName_A41289.Value; }
		set { this.cHO7EmergencyButtonName_A41289.Value = value; }
	}
	public AcpField<string> CHO7EmergencyButtonName_A41289
	{
		get { return this.cHO7EmergencyButtonName_A41289 ; }
	}		
	public string CHO7EmergencyButtonName_A41289_UIValue
	{
		get { return this.cHO7EmergencyButtonName_A41289.Value; }
		set { this.cHO7EmergencyButtonName_A41289.Value = value; }
	}
	
	public bool CHO7EmergencyButtonName_A41289_Applicable
	{
		get { return cHO7EmergencyButtonName_A41289.Applicable; }
		set { cHO7EmergencyButtonName_A41289.Applicable = value; }
	}
	
	public bool CHO7EmergencyButtonName_A41289_Valid
	{
		get { return cHO7EmergencyButtonName_A41289.Valid; }
		set { cHO7EmergencyButtonName_A41289.Valid = value; }
	}
	
	public bool CHO7EmergencyButtonName_A41289_Visible
	{
		get { return cHO7EmergencyButtonName_A41289.Visible; }
		set { cHO7EmergencyButtonName_A41289.Visible = value; }
	}
	public bool CHO7EmergencyButtonName_A41289_Editable
	{
		get { return cHO7EmergencyButtonName_A41289.Editable; }
		set { cHO7EmergencyButtonName_A41289.Editable = value; }
	}
	internal string CHO7EmergencyButtonName_A41289_UILabel
	{
		get { return cHO7EmergencyButtonName_A41289.UIName; }
	}
	
	internal bool CHO7EmergencyButtonName_A41289_HiddenStatic
	{
		get { return cHO7EmergencyButtonName_A41289.HiddenStatic; }
		set { cHO7EmergencyButtonName_A41289.HiddenStatic = value; }
	}										
	internal bool CHO7EmergencyButtonName_A41289_HiddenDynamic
	{
		get { return cHO7EmergencyButtonName_A41289.HiddenDynamic; }
		set { cHO7EmergencyButtonName_A41289.HiddenDynamic = value; }
	}										
				
	/// <summary>
	/// Reads the field's own diff flag rather than the section's.
	/// </summary>
	public bool CHO7EmergencyButtonName_A41289_HasDiffs
	{
		get { return this.cHO7EmergencyButtonName_A41289._HasDiffs; }
	}	
		#endregion	
		#region CHO7EmergencyButtonBCO_A41290 (Orange Button BCO)
			
	/// <summary>
	/// Integer index of the selected entry, while the _UIValue property exchanges the display text
	/// for the same choice.
	/// </summary>
	public int CHO7EmergencyButtonBCO_A41290Value
	{
		get { return this.cHO7EmergencyButtonBCO_A41290.Value; }
		set { this.cHO7EmergencyButtonBCO_A41290.Value = value; }
	}
	public AcpListField CHO7EmergencyButtonBCO_A41290
	{
		get { return this.cHO7EmergencyButtonBCO_A41290 ; }
	}		
	/// <summary>
	/// Goes through the field's UIValue, so text is converted to and from the index by the field.
	/// </summary>
	public string CHO7EmergencyButtonBCO_A41290_UIValue
	{
		get { return this.cHO7EmergencyButtonBCO_A41290.UIValue; }
		set { this.cHO7EmergencyButtonBCO_A41290.UIValue = value; }
	}
	
	public bool CHO7EmergencyButtonBCO_A41290_Applicable
	{
		get { return cHO7EmergencyButtonBCO_A41290.Applicable; }
		set { cHO7EmergencyButtonBCO_A41290.Applicable = value; }
	}
	
	public bool CHO7EmergencyButtonBCO_A41290_Valid
	{
		get { return cHO7EmergencyButtonBCO_A41290.Valid; }
		set { cHO7EmergencyButtonBCO_A41290.Valid = value; }
	}
	
	public bool CHO7EmergencyButtonBCO_A41290_Visible
	{
		get { return cHO7EmergencyButtonBCO_A41290.Visible; }
		set { cHO7EmergencyButtonBCO_A41290.Visible = value; }
	}
	public bool CHO7EmergencyButtonBCO_A41290_Editable
	{
		get { return cHO7EmergencyButtonBCO_A41290.Editable; }
		set { cHO7EmergencyButtonBCO_A41290.Editable = value; }
	}
	internal string CHO7EmergencyButtonBCO_A41290_UILabel
	{
		get { return cHO7EmergencyButtonBCO_A41290.UIName; }
	}
	
	internal bool CHO7EmergencyButtonBCO_A41290_HiddenStatic
	{
		get { return cHO7EmergencyButtonBCO_A41290.HiddenStatic; }
		set { cHO7EmergencyButtonBCO_A41290.HiddenStatic = value; }
	}										
	internal bool CHO7EmergencyButtonBCO_A41290_HiddenDynamic
	{
		get { return cHO7EmergencyButtonBCO_A41290.HiddenDynamic; }
		set { cHO7EmergencyButtonBCO_A41290.HiddenDynamic = value; }
	}										
				
	public bool CHO7EmergencyButtonBCO_A41290_HasDiffs
	{
		get { return this.cHO7EmergencyButtonBCO_A41290._HasDiffs; }
	}	
		#endregion	
		#region CHO7EmergencyButtonFeature_A41291 ( Feature)
			
	/// <summary>
	/// Writes here may be altered by the ConSyncOrangeBtn setter attached in SetConstraints.
	/// </summary>
	public int CHO7EmergencyButtonFeature_A41291Value
	{
		get { return this.cHO7EmergencyButtonFeature_A41291.Value; }
		set { this.cHO7EmergencyButtonFeature_A41291.Value = value; }
	}
	public AcpListField CHO7EmergencyButtonFeature_A41291
	{
		get { return this.cHO7EmergencyButtonFeature_A41291 ; }
	}		
	public string CHO7EmergencyButtonFeature_A41291_UIValue
	{
		get { return this.cHO7EmergencyButtonFeature_A41291.UIValue; }
		set { this.cHO7EmergencyButtonFeature_A41291.UIValue = value; }
	}
	
	public bool CHO7EmergencyButtonFeature_A41291_Applicable
	{
		get { return cHO7EmergencyButtonFeature_A41291.Applicable; }
		set { cHO7EmergencyButtonFeature_A41291.Applicable = value; }
	}
	
	public bool CHO7EmergencyButtonFeature_A41291_Valid
	{
		get { return cHO7EmergencyButtonFeature_A41291.Valid; }
		set { cHO7EmergencyButtonFeature_A41291.Valid = value; }
	}
	
	public bool CHO7EmergencyButtonFeature_A41291_Visible
	{
		get { return cHO7EmergencyButtonFeature_A41291.Visible; }
		set { cHO7EmergencyButtonFeature_A41291.Visible = value; }
	}
	public bool CHO7EmergencyButtonFeature_A41291_Editable
	{
		get { return cHO7EmergencyButtonFeature_A41291.Editable; }
		set { cHO7EmergencyButtonFeature_A41291.Editable = value; }
	}
	internal string CHO7EmergencyButtonFeature_A41291_UILabel
	{
		get { return cHO7EmergencyButtonFeature_A41291.UIName; }
	}
	
	internal bool CHO7EmergencyButtonFeature_A41291_HiddenStatic
	{
		get { return cHO7EmergencyButtonFeature_A41291.HiddenStatic; }
		set { cHO7EmergencyButtonFeature_A41291.HiddenStatic = value; }
	}										
	internal bool CHO7EmergencyButtonFeature_A41291_HiddenDynamic
	{
		get { return cHO7EmergencyButtonFeature_A41291.HiddenDynamic; }
		set { cHO7EmergencyButtonFeature_A41291.HiddenDynamic = value; }
	}										
				
	public bool CHO7EmergencyButtonFeature_A41291_HasDiffs
	{
		get { return this.cHO7EmergencyButtonFeature_A41291._HasDiffs; }
	}	
		#endregion	
		#endregion
		#region Property References
		
		// Property references to fields in other features.  Used in constraint engine to create dependencies.
		public RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			// Takes the first record of feature 2033; the as cast yields null when that record is
			// not a RadioErgonomicsWide.
			get {return FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;}
		}
		
		// Property references to fields in other features.  Used in constraint engine to create dependencies.
		public RadioWide.RadioWide RefRadioWide
		{
			// Same pattern for feature 2045, the source of the four RadioWide dependencies.
			get {return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;}
		}
		#endregion
		#region GetFeature		
		/// <summary>
		/// Returns null when there is no parent recordset or it has no container document;
		/// otherwise the container document performs the lookup by id.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{			
			IAcpRecordset rtn = null;
			if (null != this.ParentRecset && 
				null != this.ParentRecset.ContainerDoc )
			{
				rtn = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return rtn;
		}
		#endregion
		
    }//End Of Class
} // End of namespace Pritatro.MackinawCPS.CoreFeatures

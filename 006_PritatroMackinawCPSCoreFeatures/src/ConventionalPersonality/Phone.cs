/*
 * Holds three settings of a conventional personality's phone section: two record-reference fields
 * that point into embedded recordsets of feature 2000, and one list field whose choices come from
 * LOVs. The constructor runs Init, which creates the fields. PopulateReferences then binds the two
 * reference fields to their recordsets, SetConstraints attaches their applicability and validity
 * rules, and SetupDependencies registers each field as a dependent of fields in sibling sections
 * and in features 2000 and 2045. These later steps dereference the fields, so Init must have
 * created them first. Most properties simply forward to the wrapped field objects.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.PhoneWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
	[Serializable()]
	public class Phone : FeatureSection
	{
		
		/// <summary>
		/// Reference field whose selected record is exposed as a DTMFTimingInner through the
		/// property below; it only has records to choose from after PopulateReferences binds it.
		/// </summary>
		private AcpRecRefField cnvPerPhoneAccessTimingTable_A7387;
		private AcpRecRefField cnvPerPhoneAutoAccessCodeSelect_A7503;
		private AcpListField cnvPerPhonePhoneOperation_A8703;
		
		/// <summary>
		/// The "as" cast yields null when nothing is referenced or the referenced node is of
		/// another type, so callers must check for null.
		/// </summary>
		public DTMFTimingInner DTMFTimingInnerSectionForCnvPerPhoneAccessTimingTable_A7387
		{
			get { return cnvPerPhoneAccessTimingTable_A7387.ReferencedNode as DTMFTimingInner; }
		}
		
		public DTMFCodesInner DTMFCodesInnerSectionForCnvPerPhoneAutoAccessCodeSelect_A7503
		{
			get { return cnvPerPhoneAutoAccessCodeSelect_A7503.ReferencedNode as DTMFCodesInner; }
		}
		
		/// <summary>
		/// Returns the section's inherited _HasDiffs flag as stored; it is not derived here from
		/// the per-field HasDiffs properties below.
		/// </summary>
		public bool HasDiffs { get { return _HasDiffs; } }
		#region CnvPerPhoneAccessTimingTable_A7387 Properties
		/// <summary>
		/// Each region exposes one field through the same pattern: Value is the stored integer,
		/// UIValue its display string, and every flag reads or writes the field object directly
		/// with no checks in this class.
		/// </summary>
		public int CnvPerPhoneAccessTimingTable_A7387Value { get { return cnvPerPhoneAccessTimingTable_A7387.Value; } set { cnvPerPhoneAccessTimingTable_A7387.Value = value; } }
		public string CnvPerPhoneAccessTimingTable_A7387_UIValue { get { return cnvPerPhoneAccessTimingTable_A7387.UIValue; } set { cnvPerPhoneAccessTimingTable_A7387.UIValue = value; } }
		public AcpRecRefField CnvPerPhoneAccessTimingTable_A7387 { get { return cnvPerPhoneAccessTimingTable_A7387; } }
		public bool CnvPerPhoneAccessTimingTable_A7387_Applicable { get { return cnvPerPhoneAccessTimingTable_A7387.Applicable; } set { cnvPerPhoneAccessTimingTable_A7387.Applicable = value; } }
		public bool CnvPerPhoneAccessTimingTable_A7387_Valid { get { return cnvPerPhoneAccessTimingTable_A7387.Valid; } set { cnvPerPhoneAccessTimingTable_A7387.Valid = value; } }
		public bool CnvPerPhoneAccessTimingTable_A7387_Visible { get { return cnvPerPhoneAccessTimingTable_A7387.Visible; } set { cnvPerPhoneAccessTimingTable_A7387.Visible = value; } }
		public bool CnvPerPhoneAccessTimingTable_A7387_Editable { get { return cnvPerPhoneAccessTimingTable_A7387.Editable; } set { cnvPerPhoneAccessTimingTable_A7387.Editable = value; } }
		internal string CnvPerPhoneAccessTimingTable_A7387_UILabel { get { return cnvPerPhoneAccessTimingTable_A7387.UIName; } }
		internal bool CnvPerPhoneAccessTimingTable_A7387_HiddenStatic { get { return cnvPerPhoneAccessTimingTable_A7387.HiddenStatic; } set { cnvPerPhoneAccessTimingTable_A7387.HiddenStatic = value; } }
		internal bool CnvPerPhoneAccessTimingTable_A7387_HiddenDynamic { get { return cnvPerPhoneAccessTimingTable_A7387.HiddenDynamic; } set { cnvPerPhoneAccessTimingTable_A7387.HiddenDynamic = value; } }
		public bool CnvPerPhoneAccessTimingTable_A7387_HasDiffs { get { return cnvPerPhoneAccessTimingTable_A7387._HasDiffs; } }
		#endregion
		#region CnvPerPhoneAutoAccessCodeSelect_A7503 Properties
		public int CnvPerPhoneAutoAccessCodeSelect_A7503Value { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.Value; } set { cnvPerPhoneAutoAccessCodeSelect_A7503.Value = value; } }
		public string CnvPerPhoneAutoAccessCodeSelect_A7503_UIValue { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.UIValue; } set { cnvPerPhoneAutoAccessCodeSelect_A7503.UIValue = value; } }
		public AcpRecRefField CnvPerPhoneAutoAccessCodeSelect_A7503 { get { return cnvPerPhoneAutoAccessCodeSelect_A7503; } }
		public bool CnvPerPhoneAutoAccessCodeSelect_A7503_Applicable { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.Applicable; } set { cnvPerPhoneAutoAccessCodeSelect_A7503.Applicable = value; } }
		public bool CnvPerPhoneAutoAccessCodeSelect_A7503_Valid { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.Valid; } set { cnvPerPhoneAutoAccessCodeSelect_A7503.Valid = value; } }
		public bool CnvPerPhoneAutoAccessCodeSelect_A7503_Visible { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.Visible; } set { cnvPerPhoneAutoAccessCodeSelect_A7503.Visible = value; } }
		public bool CnvPerPhoneAutoAccessCodeSelect_A7503_Editable { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.Editable; } set { cnvPerPhoneAutoAccessCodeSelect_A7503.Editable = value; } }
		internal string CnvPerPhoneAutoAccessCodeSelect_A7503_UILabel { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.UIName; } }
		internal bool CnvPerPhoneAutoAccessCodeSelect_A7503_HiddenStatic { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.HiddenStatic; } set { cnvPerPhoneAutoAccessCodeSelect_A7503.HiddenStatic = value; } }
		internal bool CnvPerPhoneAutoAccessCodeSelect_A7503_HiddenDynamic { get { return cnvPerPhoneAutoAccessCodeSelect_A7503.HiddenDynamic; } set { cnvPerPhoneAutoAccessCodeSelect_A7503.HiddenDynamic = value; } }
		public bool CnvPerPhoneAutoAccessCodeSelect_A7503_HasDiffs { get { return cnvPerPhoneAutoAccessCodeSelect_A7503._HasDiffs; } }
		#endregion
		#region CnvPerPhonePhoneOperation_A8703 Properties
		public int CnvPerPhonePhoneOperation_A8703Value { get { return cnvPerPhonePhoneOperation_A8703.Value; } set { cnvPerPhonePhoneOperation_A8703.Value = value; } }
		public string CnvPerPhonePhoneOperation_A8703_UIValue { get { return cnvPerPhonePhoneOperation_A8703.UIValue; } set { cnvPerPhonePhoneOperation_A8703.UIValue = value; } }
		public AcpListField CnvPerPhonePhoneOperation_A8703 { get { return cnvPerPhonePhoneOperation_A8703; } }
		public bool CnvPerPhonePhoneOperation_A8703_Applicable { get { return cnvPerPhonePhoneOperation_A8703.Applicable; } set { cnvPerPhonePhoneOperation_A8703.Applicable = value; } }
		public bool CnvPerPhonePhoneOperation_A8703_Valid { get { return cnvPerPhonePhoneOperation_A8703.Valid; } set { cnvPerPhonePhoneOperation_A8703.Valid = value; } }
		public bool CnvPerPhonePhoneOperation_A8703_Visible { get { return cnvPerPhonePhoneOperation_A8703.Visible; } set { cnvPerPhonePhoneOperation_A8703.Visible = value; } }
		public bool CnvPerPhonePhoneOperation_A8703_Editable { get { return cnvPerPhonePhoneOperation_A8703.Editable; } set { cnvPerPhonePhoneOperation_A8703.Editable = value; } }
		internal string CnvPerPhonePhoneOperation_A8703_UILabel { get { return cnvPerPhonePhoneOperation_A8703.UIName; } }
		internal bool CnvPerPhonePhoneOperation_A8703_HiddenStatic { get { return cnvPerPhonePhoneOperation_A8703.HiddenStatic; } set { cnvPerPhonePhoneOperation_A8703.HiddenStatic = value; } }
		internal bool CnvPerPhonePhoneOperation_A8703_HiddenDynamic { get { return cnvPerPhonePhoneOperation_A8703.HiddenDynamic; } set { cnvPerPhonePhoneOperation_A8703.HiddenDynamic = value; } }
		public bool CnvPerPhonePhoneOperation_A8703_HasDiffs { get { return cnvPerPhonePhoneOperation_A8703._HasDiffs; } }
		#endregion
		#region External References Properties
		/// <summary>
		/// Resolves through FeatureManager rather than the private GetFeature below, so it does not
		/// depend on this section's ParentRecset; it takes record 0 and gives null if that record
		/// is not a PhoneWide.
		/// </summary>
		public PhoneWide.PhoneWide RefPhoneWide 
		{ 
			get
			{
				return FeatureManager.GetFeature(2000)[0] as PhoneWide.PhoneWide;
			}
		}
		
		/// <summary>
		/// Same lookup as RefPhoneWide for feature 2045; SetupDependencies dereferences the result
		/// without a null check.
		/// </summary>
		public RadioWide.RadioWide RefRadioWide 
		{ 
			get
			{
				return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
			}
		}
		#endregion
		/// <summary>
		/// Init runs here so every field exists before any property, reference or constraint step
		/// touches it.
		/// </summary>
		public Phone(FeatureNode parent)
			: base(parent)
		{
			Init();
		}
		/// <summary>
		/// Serialization path: it does not call Init itself.
		/// </summary>
		protected Phone(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		public override void Init()
		{
			// DataTransferOrder is set per field (20, 82 and 7 here) and 8 for the section itself;
			// changing one changes where that value falls in the transfer sequence.
			cnvPerPhoneAccessTimingTable_A7387	= new AcpRecRefField( this, "CnvPerPhoneAccessTimingTable_A7387" , AcgResources.ID_DTMFTIMINGSELECT , null , null , false , false	);
			cnvPerPhoneAccessTimingTable_A7387.DifferentiatedUserView = 0;
			cnvPerPhoneAccessTimingTable_A7387.DataTransferOrder=20;
			cnvPerPhoneAutoAccessCodeSelect_A7503	= new AcpRecRefField( this, "CnvPerPhoneAutoAccessCodeSelect_A7503" , AcgResources.ID_AUTOACCESSCODESELECT , null , null , false , false	);
			cnvPerPhoneAutoAccessCodeSelect_A7503.DifferentiatedUserView = 0;
			cnvPerPhoneAutoAccessCodeSelect_A7503.DataTransferOrder=82;
			// Unlike the two reference fields, the list field gets a DifferentiatedUserView cast
			// from 1 instead of 0.
			cnvPerPhonePhoneOperation_A8703	= new AcpListField( 0 , this, "CnvPerPhonePhoneOperation_A8703" , AcgResources.ID_PHONEOPERATION , 	LOVs.CnvPerPhonePhoneOperation_A8703LovStrs	);
			cnvPerPhonePhoneOperation_A8703.DifferentiatedUserView = (DifferentiatedUserViewType) 1;
			cnvPerPhonePhoneOperation_A8703.DataTransferOrder=7;
			// These section identity values also appear in the overload below, and the two copies
			// must match.
			FeatureSectionName = "Phone";
			Id = 10139;
			UIName = AcgResources.ID_PHONE;
			DataTransferOrder = 8;
		}
		/// <summary>
		/// Recreates only the fields whose names appear in producerFields, and only when
		/// AppInfoManager.DropOperation is true. For example, a list holding just
		/// "CnvPerPhonePhoneOperation_A8703" rebuilds only the list field, and the other two keep
		/// their current objects. Matching uses List.Contains, which is an exact, case-sensitive
		/// string comparison.
		/// </summary>
		public override void Init(System.Collections.Generic.List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("CnvPerPhoneAccessTimingTable_A7387")) { cnvPerPhoneAccessTimingTable_A7387	= new AcpRecRefField( this, "CnvPerPhoneAccessTimingTable_A7387" , AcgResources.ID_DTMFTIMINGSELECT , null , null , false , false	); cnvPerPhoneAccessTimingTable_A7387.DifferentiatedUserView = 0; cnvPerPhoneAccessTimingTable_A7387.DataTransferOrder=20;}
				if (producerFields.Contains("CnvPerPhoneAutoAccessCodeSelect_A7503")) { cnvPerPhoneAutoAccessCodeSelect_A7503	= new AcpRecRefField( this, "CnvPerPhoneAutoAccessCodeSelect_A7503" , AcgResources.ID_AUTOACCESSCODESELECT , null , null , false , false	); cnvPerPhoneAutoAccessCodeSelect_A7503.DifferentiatedUserView = 0; cnvPerPhoneAutoAccessCodeSelect_A7503.DataTransferOrder=82;}
				if (producerFields.Contains("CnvPerPhonePhoneOperation_A8703")) { cnvPerPhonePhoneOperation_A8703	= new AcpListField( 0 , this, "CnvPerPhonePhoneOperation_A8703" , AcgResources.ID_PHONEOPERATION , 	LOVs.CnvPerPhonePhoneOperation_A8703LovStrs	); cnvPerPhonePhoneOperation_A8703.DifferentiatedUserView = (DifferentiatedUserViewType) 1; cnvPerPhonePhoneOperation_A8703.DataTransferOrder=7;}
			}
			// Set whether or not any field was rebuilt, including when producerFields is null.
			FeatureSectionName = "Phone";
			Id = 10139;
			UIName = AcgResources.ID_PHONE;
			DataTransferOrder = 8;
		}
		/// <summary>
		/// Record 10002 of feature 2000 feeds the timing reference and record 10000 feeds the code
		/// reference. GetFeature returns null without a parent recordset and document, so both must
		/// be set before this call.
		/// </summary>
		public override void PopulateReferences()
		{
			cnvPerPhoneAccessTimingTable_A7387.SetRecset(GetFeature(2000)[0][10002].EmbeddedRecset);
			cnvPerPhoneAutoAccessCodeSelect_A7503.SetRecset(GetFeature(2000)[0][10000].EmbeddedRecset);
		}
		public override void DropReferences()
		{
		}
		/// <summary>
		/// Both reference fields share one applicability rule. The list field also gets an
		/// index-validity rule, which constrains which of its list entries count as valid.
		/// </summary>
		public override void SetConstraints()
		{
			cnvPerPhoneAccessTimingTable_A7387.IsApplicable = ConventionalPersonalityConstraints.ConCnvPhnIntrcntIsNotNoneAndCnvRxOnlyIsDisabled;
			cnvPerPhoneAutoAccessCodeSelect_A7503.IsApplicable = ConventionalPersonalityConstraints.ConCnvPhnIntrcntIsNotNoneAndCnvRxOnlyIsDisabled;
			cnvPerPhonePhoneOperation_A8703.IsApplicable = ConventionalPersonalityConstraints.ConRSISysIsEnabled;
			cnvPerPhonePhoneOperation_A8703.IsIndexValid = ConventionalPersonalityConstraints.ConManAccLiveDialgIsDisabled;
		}
		public override void SetupDependencies()
		{
			// Assumes Parent is a ConventionalPersonality whose RxOptions, Signaling and ASTROCall
			// sections already exist; otherwise the "as" cast or a member access fails here.
			ConventionalPersonality parent = Parent as ConventionalPersonality;
			// Each AddDependentObject call registers the argument as a dependent of the field it
			// is called on. The two reference fields depend on receive-only, phone operation,
			// ASTRO system and receive voice signal type.
			parent.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerPhoneAccessTimingTable_A7387);
			// The phone-operation field is both a source for the two reference fields and itself a
			// dependent of the fields registered further down.
			cnvPerPhonePhoneOperation_A8703.AddDependentObject(cnvPerPhoneAccessTimingTable_A7387);
			parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerPhoneAccessTimingTable_A7387);
			parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerPhoneAccessTimingTable_A7387);
			parent.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerPhoneAutoAccessCodeSelect_A7503);
			cnvPerPhonePhoneOperation_A8703.AddDependentObject(cnvPerPhoneAutoAccessCodeSelect_A7503);
			parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerPhoneAutoAccessCodeSelect_A7503);
			parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerPhoneAutoAccessCodeSelect_A7503);
			// The phone-operation field depends on seven sources, including fields from the
			// phone-wide and radio-wide features reached through FeatureManager, and matches the
			// manual-access rule used by its IsIndexValid constraint.
			RefPhoneWide.General.PhnWideGeneralManualAccessLiveDialing_A8462.AddDependentObject(cnvPerPhonePhoneOperation_A8703);
			parent.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerPhonePhoneOperation_A8703);
			parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerPhonePhoneOperation_A8703);
			parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerPhonePhoneOperation_A8703);
			// Reaches a radio-wide field through RefRadioWide, so feature 2045 must be loaded
			// before this method runs.
			RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(cnvPerPhonePhoneOperation_A8703);
			parent.ASTROCall.CnvPerTacticalInhibitKillOperation_A41553.AddDependentObject(cnvPerPhonePhoneOperation_A8703);
			parent.ASTROCall.CnvPerTacticalInhibitStunOperation_A41557.AddDependentObject(cnvPerPhonePhoneOperation_A8703);
		}
		/// <summary>
		/// Looks up a feature in the document that owns this section's parent recordset, returning
		/// null when either the recordset or its document is missing.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset retFeature = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				retFeature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return retFeature;
		}
	}
}

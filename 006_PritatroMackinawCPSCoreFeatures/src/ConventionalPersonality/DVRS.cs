/*
 * Holds five fields for one feature section and builds, constrains and links them to fields
 * elsewhere in the configuration. The fields are three numeric range fields, a list field and a
 * record-reference field whose choices come from a key recordset. Init creates every field and
 * sets the section identity. Init(List<string>) rebuilds only the named fields, and only during a
 * drop operation. PopulateReferences points the record-reference field at a key recordset picked
 * by GetSecureKeysRecset, SetConstraints attaches rule members to each field, and
 * SetupDependencies registers each field as a dependent of source fields in the parent
 * ConventionalPersonality and in the SecureWide feature.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

using Pritatro.MackinawCPS.CoreFeatures.SecureWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
	/// <summary>
	/// Serializable together with the protected serialization constructor below. That constructor
	/// does not call Init, so after deserialization the fields hold whatever base(info, context)
	/// restores.
	/// </summary>
	[Serializable]
	public class DVRS : AcpBusinessLayer.FeatureSection
	{
		#region Fields
		
		/// <summary>
		/// Numeric range field built with the arguments 0, 1048574 and 1. Value 0 carries a custom
		/// label, and the value is displayed in hex with leading zeros.
		/// </summary>
		private AcpBusinessLayer.AcpCustomRangeField cnvPerAGAGWACNID_A40155;
		/// <summary>
		/// Numeric range field built with the arguments 0, 4094 and 1. It gets the same custom
		/// label for 0 and the same hex and leading-zero display as the field above.
		/// </summary>
		private AcpBusinessLayer.AcpCustomRangeField cnvPerAGAGSysID_A40156;
		/// <summary>
		/// Numeric range field built with the arguments 0, 65534 and 1. Value 0 is labelled with
		/// the ID_NONE resource, and hex display is on while leading zeros are not set.
		/// </summary>
		private AcpBusinessLayer.AcpCustomRangeField cnvPerAGAGTalkgroupID_A40157;
		/// <summary>
		/// List field whose choices come from LOVs.CnvPerAGAGSecStrap_A40158LovStrs.
		/// </summary>
		private AcpBusinessLayer.AcpListField cnvPerAGAGSecStrap_A40158;
		/// <summary>
		/// Record-reference field. It has no recordset until PopulateReferences calls SetRecset on
		/// it.
		/// </summary>
		private AcpBusinessLayer.AcpRecRefField cnvPerAGAGKeySel_A40159;
		#endregion
		
		#region Handle Members
		
		/// <summary>
		/// Calls Init so that all five fields exist as soon as the section is constructed with a
		/// parent.
		/// </summary>
		public DVRS(AcpBusinessLayer.FeatureNode parent):
			base(parent)
		{
			Init();
		}
		
		/// <summary>
		/// Deserialization path. It skips Init entirely, unlike the public constructor.
		/// </summary>
		protected DVRS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base(info, context)
		{
		}
		
		
		///<summary>
		/// This method initializes the dynamic structure of DVRS
		///</summary>
		public override void Init()
		{
			// This overload of AcpCustomRangeField takes three extra numeric arguments.
			// Init(List<string>) uses the shorter overload without them, so fields rebuilt there
			// do not receive these numbers.
			this.cnvPerAGAGWACNID_A40155 = new AcpBusinessLayer.AcpCustomRangeField(0, this, "CnvPerAGAGWACNID_A40155", AcgResources.ID_ANNOUNCEMENTGROUPAGWACNID, 0, 1048574, 1, null, null);
			// Every field in this section gets DifferentiatedUserView Personality and
			// DataTransferOrder -1, while the section itself gets DataTransferOrder 16 further
			// down.
			this.cnvPerAGAGWACNID_A40155.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
			this.cnvPerAGAGWACNID_A40155.DataTransferOrder = -1;
			// Binds value 0 to the ID_HOMEID resource text, so 0 is shown under that label rather
			// than as a bare number.
			this.cnvPerAGAGWACNID_A40155.AddCustomValue(0, AcgResources.ID_HOMEID);
			this.cnvPerAGAGWACNID_A40155.ShowHexValue = true;
			this.cnvPerAGAGWACNID_A40155.ShowLeadingZeros = true;
			this.cnvPerAGAGSysID_A40156 = new AcpBusinessLayer.AcpCustomRangeField(0, this, "CnvPerAGAGSysID_A40156", AcgResources.ID_ANNOUNCEMENTGROUPAGSYSTEMID, 0, 4094, 1, null, null);
			this.cnvPerAGAGSysID_A40156.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
			this.cnvPerAGAGSysID_A40156.DataTransferOrder = -1;
			this.cnvPerAGAGSysID_A40156.AddCustomValue(0, AcgResources.ID_HOMEID);
			this.cnvPerAGAGSysID_A40156.ShowHexValue = true;
			this.cnvPerAGAGSysID_A40156.ShowLeadingZeros = true;
			this.cnvPerAGAGTalkgroupID_A40157 = new AcpBusinessLayer.AcpCustomRangeField(0, this, "CnvPerAGAGTalkgroupID_A40157", AcgResources.ID_ANNOUNCEMENTGROUPAGTALKGROUPID, 0, 65534, 1, null, null);
			this.cnvPerAGAGTalkgroupID_A40157.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
			this.cnvPerAGAGTalkgroupID_A40157.DataTransferOrder = -1;
			// For this field the value 0 maps to ID_NONE instead of ID_HOMEID.
			this.cnvPerAGAGTalkgroupID_A40157.AddCustomValue(0, AcgResources.ID_NONE);
			// Only ShowHexValue is set here; ShowLeadingZeros is left as the field's default.
			this.cnvPerAGAGTalkgroupID_A40157.ShowHexValue = true;
			this.cnvPerAGAGSecStrap_A40158 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerAGAGSecStrap_A40158", AcgResources.ID_ANNOUNCEMENTGROUPAGSECURECLEARSTRAPPING, LOVs.CnvPerAGAGSecStrap_A40158LovStrs);
			this.cnvPerAGAGSecStrap_A40158.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
			this.cnvPerAGAGSecStrap_A40158.DataTransferOrder = -1;
			// Unlike the other four constructors, this one takes no leading 0 argument; it passes
			// null, null, true and false after the label.
			this.cnvPerAGAGKeySel_A40159 = new AcpBusinessLayer.AcpRecRefField(this, "CnvPerAGAGKeySel_A40159", AcgResources.ID_ANNOUNCEMENTGROUPAGKEYSELECT, null, null, true, false);
			this.cnvPerAGAGKeySel_A40159.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
			this.cnvPerAGAGKeySel_A40159.DataTransferOrder = -1;
			
			// The section identity (name "DVRS", Id 10642, UI name and DataTransferOrder 16) is
			// assigned identically in both Init overloads, so a change to one assignment must be
			// copied to the other.
			this.FeatureSectionName = "DVRS";
			this.Id = 10642;
			this.UIName = AcgResources.ID_DVRS;
			this.DataTransferOrder = 16;
		} //Init
		
		
		///<summary>
		/// This method initializes the dynamic structure of DVRS
		///</summary>
		public override void Init(List<string> producerFields)
		{
			// Fields are rebuilt only when AppInfoManager.DropOperation is true and the list is
			// not null. In every other case this method only resets the section identity, and the
			// fields keep the instances they already had.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// List<string>.Contains compares strings exactly and case-sensitively, so each
				// literal here must equal the name passed to the matching field constructor. For
				// example, "cnvPerAGAGWACNID_A40155" would not match.
				if (producerFields.Contains("CnvPerAGAGWACNID_A40155"))
				{
					// Rebuilt with the shorter constructor that omits the three numeric arguments
					// used in Init. The custom value and display flags that follow repeat those
					// set in Init.
					cnvPerAGAGWACNID_A40155 = new AcpBusinessLayer.AcpCustomRangeField(0, this, "CnvPerAGAGWACNID_A40155", AcgResources.ID_ANNOUNCEMENTGROUPAGWACNID, null, null);
					this.cnvPerAGAGWACNID_A40155.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
					this.cnvPerAGAGWACNID_A40155.DataTransferOrder = -1;
					this.cnvPerAGAGWACNID_A40155.AddCustomValue(0, AcgResources.ID_HOMEID);
					this.cnvPerAGAGWACNID_A40155.ShowHexValue = true;
					this.cnvPerAGAGWACNID_A40155.ShowLeadingZeros = true;
				}
				if (producerFields.Contains("CnvPerAGAGSysID_A40156"))
				{
					cnvPerAGAGSysID_A40156 = new AcpBusinessLayer.AcpCustomRangeField(0, this, "CnvPerAGAGSysID_A40156", AcgResources.ID_ANNOUNCEMENTGROUPAGSYSTEMID, null, null);
					this.cnvPerAGAGSysID_A40156.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
					this.cnvPerAGAGSysID_A40156.DataTransferOrder = -1;
					this.cnvPerAGAGSysID_A40156.AddCustomValue(0, AcgResources.ID_HOMEID);
					this.cnvPerAGAGSysID_A40156.ShowHexValue = true;
					this.cnvPerAGAGSysID_A40156.ShowLeadingZeros = true;
				}
				if (producerFields.Contains("CnvPerAGAGTalkgroupID_A40157"))
				{
					// Same rebuild pattern: the shorter constructor is used, with ID_NONE for 0
					// and hex display but no leading-zero flag.
					cnvPerAGAGTalkgroupID_A40157 = new AcpBusinessLayer.AcpCustomRangeField(0, this, "CnvPerAGAGTalkgroupID_A40157", AcgResources.ID_ANNOUNCEMENTGROUPAGTALKGROUPID, null, null);
					this.cnvPerAGAGTalkgroupID_A40157.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
					this.cnvPerAGAGTalkgroupID_A40157.DataTransferOrder = -1;
					this.cnvPerAGAGTalkgroupID_A40157.AddCustomValue(0, AcgResources.ID_NONE);
					this.cnvPerAGAGTalkgroupID_A40157.ShowHexValue = true;
				}
				if (producerFields.Contains("CnvPerAGAGSecStrap_A40158"))
				{
					// Built with exactly the same arguments as in Init.
					cnvPerAGAGSecStrap_A40158 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerAGAGSecStrap_A40158", AcgResources.ID_ANNOUNCEMENTGROUPAGSECURECLEARSTRAPPING, LOVs.CnvPerAGAGSecStrap_A40158LovStrs);
					this.cnvPerAGAGSecStrap_A40158.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
					this.cnvPerAGAGSecStrap_A40158.DataTransferOrder = -1;
				}
				if (producerFields.Contains("CnvPerAGAGKeySel_A40159"))
				{
					// Built with the same arguments as in Init. As there, no recordset is attached
					// until PopulateReferences runs.
					cnvPerAGAGKeySel_A40159 = new AcpBusinessLayer.AcpRecRefField(this, "CnvPerAGAGKeySel_A40159", AcgResources.ID_ANNOUNCEMENTGROUPAGKEYSELECT, null, null, true, false);
					this.cnvPerAGAGKeySel_A40159.DifferentiatedUserView = (SeldeTro.DifferentiatedUserViewType.Personality);
					this.cnvPerAGAGKeySel_A40159.DataTransferOrder = -1;
				}
			}
			// Runs whether or not any field was rebuilt, so the section identity is always reset.
			this.FeatureSectionName = "DVRS";
			this.Id = 10642;
			this.UIName = AcgResources.ID_DVRS;
			this.DataTransferOrder = 16;
		} //Init
		
		
		#endregion //Handle Members
		
		#region Populate Methods
		
		///<summary>
		/// Populate called during feature switch to initialize all the References fields
		///</summary>
		public override void PopulateReferences()
		{
			// The recordset can be null, for example when the section has no container document,
			// and that null is passed on to the field unchanged.
			SeldeTro.IAcpRecordset recset = GetSecureKeysRecset();
			cnvPerAGAGKeySel_A40159.SetRecset(recset);
		}
		
		
		/// <summary>
		/// Chooses between two key lists. Trace: if the parent chain is complete, the profile index
		/// is 3, the referenced node is a SecureKMFProfile and its independent-key-list flag is
		/// true, the profile's list is returned. If the index is 0, or the flag is false or
		/// missing, the wide list from feature 2021 is returned instead.
		/// </summary>
		private SeldeTro.IAcpRecordset GetSecureKeysRecset()
		{
			SeldeTro.IAcpRecordset recset = null;
			// The default key source is the wide key list, taken from record 10040 of the first
			// instance of feature 2021. It stays null when this section has no container document.
			// It is replaced only when every check below passes.
			recset = GetFeature(2021)?[0][10040].EmbeddedRecset;
			// All three links (ParentRecset, its ParentSection, and that section's Parent) must be
			// non-null before the method reads sibling sections through this.Parent. If any link
			// is null, the default list is kept.
			if (this.ParentRecset != null && this.ParentRecset.ParentSection != null && this.ParentRecset.ParentSection.Parent != null)
			{
				// Looks up the child with id 10142 under Parent and takes it as Secure. Its KMF
				// profile index field is also registered as a dependency source of the key field
				// in SetupDependencies.
				Secure secureSection = this.Parent[10142] as Secure;
				// Only a positive profile index leads to a referenced profile; an index of 0 keeps
				// the wide key list.
				if (secureSection.CnvPerSecureKMFProfileIndex_A8381.Value > 0)
				{
					// The as-cast yields null when the referenced node is missing or of another
					// type, and the null check that follows then keeps the default.
					SecureKMFProfile.SecureKMFProfile secureKMFProfile = secureSection.CnvPerSecureKMFProfileIndex_A8381.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
					if (secureKMFProfile != null)
					{
						// With General null, the ?. expression is null, and comparing null with
						// true gives false, so a missing General section behaves the same as an
						// unset flag.
						if (secureKMFProfile.General?.SecKmfProfGenIndependentKeyList_43597.Value == true)
						{
							// Replaces the wide list with the profile's own independent key list.
							recset = secureKMFProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
						}
					}
				}
			}
			return recset;
		}
		
		
		///<summary>
		/// Should DropReferences called  during DropRefFeature
		///</summary>
		public override void DropReferences()
		{
		}
		
		#endregion //Populate Methods
		
		#region SetConstraints Members
		
		///<summary>
		/// Used for setting up constraints attached to all the fields
		///</summary>
		public override void SetConstraints()
		{
			// All five fields share the same visibility rule. The first two fields get no
			// IsApplicable rule here; the other three each get a different one.
			cnvPerAGAGWACNID_A40155.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
			cnvPerAGAGSysID_A40156.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
			// The talkgroup field's applicability uses its own rule, separate from the visibility
			// rule shared by all fields.
			cnvPerAGAGTalkgroupID_A40157.IsApplicable = ConventionalPersonalityConstraints.ConCnvPerSysTypeIsDVRSAndTalkgroupEn;
			cnvPerAGAGTalkgroupID_A40157.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
			cnvPerAGAGSecStrap_A40158.IsApplicable = ConventionalPersonalityConstraints.conCnvPerAGIDIsNotNoneWithSec;
			cnvPerAGAGSecStrap_A40158.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
			cnvPerAGAGKeySel_A40159.IsApplicable = ConventionalPersonalityConstraints.conCnvPerAGIDIsNotNoneWithSecAndSecStrap;
			// Only the key field gets an IsIndexValid rule in addition to applicability and
			// visibility, which ties it to the recordset chosen in PopulateReferences.
			cnvPerAGAGKeySel_A40159.IsIndexValid = ConventionalPersonalityConstraints.ConDvrsAgKeySelValid;
			cnvPerAGAGKeySel_A40159.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
		} //SetConstraints
		
		#endregion //SetConstraints Members
		
		#region Setup Dependency
		
		
		///<summary>
		/// This method setup dependencies attached to all the fields
		///</summary>
		public override void SetupDependencies()
		{
			// Parent is taken as ConventionalPersonality, and its Signaling, RxOptions,
			// ASTROTalkgroup and Secure members are dereferenced below. Every field depends on the
			// ASTRO system and Rx voice signal type fields, and each later field adds more
			// sources.
			ConventionalPersonality cnvPer = this.Parent as ConventionalPersonality;
			
			cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerAGAGWACNID_A40155);
			
			cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerAGAGWACNID_A40155);
			
			cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerAGAGSysID_A40156);
			
			cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerAGAGSysID_A40156);
			
			cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerAGAGTalkgroupID_A40157);
			
			cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerAGAGTalkgroupID_A40157);
			
			cnvPer.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerAGAGTalkgroupID_A40157);
			
			cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerAGAGSecStrap_A40158);
			
			cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerAGAGSecStrap_A40158);
			
			this.cnvPerAGAGTalkgroupID_A40157.AddDependentObject(this.cnvPerAGAGSecStrap_A40158);
			
			cnvPer.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerAGAGSecStrap_A40158);
			
			// RefSecureWide calls FeatureManager.GetFeature(2021) again on each access, so each of
			// these lines repeats that lookup.
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.cnvPerAGAGSecStrap_A40158);
			
			cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			this.cnvPerAGAGTalkgroupID_A40157.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			cnvPer.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			this.cnvPerAGAGSecStrap_A40158.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			// From here on, the sources added to the key field are the OTAR, KMF-profile and
			// algorithm-enable fields; they apply to the key field only and to none of the other
			// four.
			cnvPer.Secure.CnvPerSecureASTROOTAR_A7493.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			// This is the same profile index that GetSecureKeysRecset tests for a value greater
			// than 0 when it picks the key list.
			cnvPer.Secure.CnvPerSecureKMFProfileIndex_A8381.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
			
			RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(this.cnvPerAGAGKeySel_A40159);
		} //SetupDependencies
		
		#endregion //Setup Dependency
		#region Optimized Structure Accessor
		
		#region RecRef Structure Accessor
		
		/// <summary>
		/// Returns the Referenced uiFeature as EncryptionKeyListInner for CnvPerAGAGKeySel_A40159
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvPerAGAGKeySel_A40159
		{
			get
			{
				// Returns null when nothing is referenced or when the referenced node is not an
				// EncryptionKeyListInner.
				return this.cnvPerAGAGKeySel_A40159.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
			}
		}
		
		#endregion //RecRef Structure Accessor
		
		
		#endregion //Optimized Structure Accessor
		
		#region Drop/Commit/Reset/Cancel
		
		/// <summary>
		/// Reports the section-level _HasDiffs from the base class; each field's own _HasDiffs is
		/// exposed by the matching *_HasDiffs property below.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return (this._HasDiffs);
			}
		}
		#endregion //Drop/Commit/Reset/Cancel
		
		#region Field Accessors - Wrappers to access AcpField objects directly
		
		/// <summary>
		/// Each accessor in this region reads or writes the field object directly, with no caching.
		/// A read therefore reflects the field at that moment, and any checks on a write are left
		/// to the field.
		/// </summary>
		public int CnvPerAGAGWACNID_A40155Value
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.Value);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.Value = value;
			}
		}
		
		/// <summary>
		/// CnvPerAGAGWACNID_A40155 field object. Used for binding to DataGrid.
		/// </summary>
		public AcpBusinessLayer.AcpCustomRangeField CnvPerAGAGWACNID_A40155
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155);
			}
		}
		
		/// <summary>
		/// UIValue and HexUIValue are two string views of the same field value; the numeric view is
		/// the *Value property above.
		/// </summary>
		public string CnvPerAGAGWACNID_A40155_UIValue
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.UIValue);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.UIValue = value;
			}
		}
		
		public string CnvPerAGAGWACNID_A40155_HexUIValue
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.HexUIValue);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.HexUIValue = value;
			}
		}
		
		/// <summary>
		/// The internal Min, Max and Step accessors let code in the same assembly read or change
		/// the range properties of the field after Init has run.
		/// </summary>
		internal int CnvPerAGAGWACNID_A40155Min
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.Min);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.Min = value;
			}
		}
		
		internal int CnvPerAGAGWACNID_A40155Max
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.Max);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.Max = value;
			}
		}
		
		internal int CnvPerAGAGWACNID_A40155Step
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.StepSize);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.StepSize = value;
			}
		}
		
		public bool CnvPerAGAGWACNID_A40155_Applicable
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.Applicable);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.Applicable = value;
			}
		}
		
		/// <summary>
		/// Valid, Visible and Editable are plain read-write pass-throughs, so setting one here sets
		/// it directly on the field.
		/// </summary>
		public bool CnvPerAGAGWACNID_A40155_Valid
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.Valid);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.Valid = value;
			}
		}
		
		public bool CnvPerAGAGWACNID_A40155_Visible
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.Visible);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.Visible = value;
			}
		}
		
		public bool CnvPerAGAGWACNID_A40155_Editable
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.Editable);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.Editable = value;
			}
		}
		
		internal string CnvPerAGAGWACNID_A40155_UILabel
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.UIName);
			}
		}
		
		/// <summary>
		/// HiddenStatic and HiddenDynamic are separate flags on the field, and each is exposed with
		/// its own getter and setter.
		/// </summary>
		internal bool CnvPerAGAGWACNID_A40155_HiddenStatic
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.HiddenStatic);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.HiddenStatic = value;
			}
		}
		
		internal bool CnvPerAGAGWACNID_A40155_HiddenDynamic
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155.HiddenDynamic);
			}
			set
			{
				this.cnvPerAGAGWACNID_A40155.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// Read-only here: the value comes from the field's _HasDiffs, and there is no setter.
		/// </summary>
		public bool CnvPerAGAGWACNID_A40155_HasDiffs
		{
			get
			{
				return (this.cnvPerAGAGWACNID_A40155._HasDiffs);
			}
		}
		
		
		/// <summary>
		/// Same wrapper set as the first field, this time over the field built with the 0, 4094, 1
		/// arguments.
		/// </summary>
		public int CnvPerAGAGSysID_A40156Value
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.Value);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.Value = value;
			}
		}
		
		/// <summary>
		/// CnvPerAGAGSysID_A40156 field object. Used for binding to DataGrid.
		/// </summary>
		public AcpBusinessLayer.AcpCustomRangeField CnvPerAGAGSysID_A40156
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156);
			}
		}
		
		public string CnvPerAGAGSysID_A40156_UIValue
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.UIValue);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.UIValue = value;
			}
		}
		
		public string CnvPerAGAGSysID_A40156_HexUIValue
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.HexUIValue);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.HexUIValue = value;
			}
		}
		
		internal int CnvPerAGAGSysID_A40156Min
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.Min);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.Min = value;
			}
		}
		
		internal int CnvPerAGAGSysID_A40156Max
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.Max);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.Max = value;
			}
		}
		
		internal int CnvPerAGAGSysID_A40156Step
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.StepSize);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.StepSize = value;
			}
		}
		
		public bool CnvPerAGAGSysID_A40156_Applicable
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.Applicable);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.Applicable = value;
			}
		}
		
		public bool CnvPerAGAGSysID_A40156_Valid
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.Valid);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.Valid = value;
			}
		}
		
		public bool CnvPerAGAGSysID_A40156_Visible
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.Visible);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.Visible = value;
			}
		}
		
		public bool CnvPerAGAGSysID_A40156_Editable
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.Editable);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.Editable = value;
			}
		}
		
		internal string CnvPerAGAGSysID_A40156_UILabel
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.UIName);
			}
		}
		
		internal bool CnvPerAGAGSysID_A40156_HiddenStatic
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.HiddenStatic);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.HiddenStatic = value;
			}
		}
		
		internal bool CnvPerAGAGSysID_A40156_HiddenDynamic
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156.HiddenDynamic);
			}
			set
			{
				this.cnvPerAGAGSysID_A40156.HiddenDynamic = value;
			}
		}
		
		public bool CnvPerAGAGSysID_A40156_HasDiffs
		{
			get
			{
				return (this.cnvPerAGAGSysID_A40156._HasDiffs);
			}
		}
		
		
		/// <summary>
		/// Same wrapper set again, this time over the field whose value 0 is labelled ID_NONE.
		/// </summary>
		public int CnvPerAGAGTalkgroupID_A40157Value
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.Value);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.Value = value;
			}
		}
		
		/// <summary>
		/// CnvPerAGAGTalkgroupID_A40157 field object. Used for binding to DataGrid.
		/// </summary>
		public AcpBusinessLayer.AcpCustomRangeField CnvPerAGAGTalkgroupID_A40157
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157);
			}
		}
		
		public string CnvPerAGAGTalkgroupID_A40157_UIValue
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.UIValue);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.UIValue = value;
			}
		}
		
		public string CnvPerAGAGTalkgroupID_A40157_HexUIValue
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.HexUIValue);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.HexUIValue = value;
			}
		}
		
		internal int CnvPerAGAGTalkgroupID_A40157Min
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.Min);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.Min = value;
			}
		}
		
		internal int CnvPerAGAGTalkgroupID_A40157Max
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.Max);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.Max = value;
			}
		}
		
		internal int CnvPerAGAGTalkgroupID_A40157Step
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.StepSize);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.StepSize = value;
			}
		}
		
		public bool CnvPerAGAGTalkgroupID_A40157_Applicable
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.Applicable);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.Applicable = value;
			}
		}
		
		public bool CnvPerAGAGTalkgroupID_A40157_Valid
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.Valid);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.Valid = value;
			}
		}
		
		public bool CnvPerAGAGTalkgroupID_A40157_Visible
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.Visible);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.Visible = value;
			}
		}
		
		public bool CnvPerAGAGTalkgroupID_A40157_Editable
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.Editable);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.Editable = value;
			}
		}
		
		internal string CnvPerAGAGTalkgroupID_A40157_UILabel
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.UIName);
			}
		}
		
		internal bool CnvPerAGAGTalkgroupID_A40157_HiddenStatic
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.HiddenStatic);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.HiddenStatic = value;
			}
		}
		
		internal bool CnvPerAGAGTalkgroupID_A40157_HiddenDynamic
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157.HiddenDynamic);
			}
			set
			{
				this.cnvPerAGAGTalkgroupID_A40157.HiddenDynamic = value;
			}
		}
		
		public bool CnvPerAGAGTalkgroupID_A40157_HasDiffs
		{
			get
			{
				return (this.cnvPerAGAGTalkgroupID_A40157._HasDiffs);
			}
		}
		
		
		/// <summary>
		/// The list field's wrappers have no HexUIValue, Min, Max or Step accessors, since those
		/// appear only on the range fields.
		/// </summary>
		public int CnvPerAGAGSecStrap_A40158Value
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.Value);
			}
			set
			{
				this.cnvPerAGAGSecStrap_A40158.Value = value;
			}
		}
		
		public string CnvPerAGAGSecStrap_A40158_UIValue
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.UIValue);
			}
			set
			{
				this.cnvPerAGAGSecStrap_A40158.UIValue = value;
			}
		}
		
		/// <summary>
		/// CnvPerAGAGSecStrap_A40158 field object. Used for binding to DataGrid.
		/// </summary>
		public AcpBusinessLayer.AcpListField CnvPerAGAGSecStrap_A40158
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158);
			}
		}
		
		public bool CnvPerAGAGSecStrap_A40158_Applicable
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.Applicable);
			}
			set
			{
				this.cnvPerAGAGSecStrap_A40158.Applicable = value;
			}
		}
		
		public bool CnvPerAGAGSecStrap_A40158_Valid
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.Valid);
			}
			set
			{
				this.cnvPerAGAGSecStrap_A40158.Valid = value;
			}
		}
		
		public bool CnvPerAGAGSecStrap_A40158_Visible
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.Visible);
			}
			set
			{
				this.cnvPerAGAGSecStrap_A40158.Visible = value;
			}
		}
		
		public bool CnvPerAGAGSecStrap_A40158_Editable
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.Editable);
			}
			set
			{
				this.cnvPerAGAGSecStrap_A40158.Editable = value;
			}
		}
		
		internal string CnvPerAGAGSecStrap_A40158_UILabel
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.UIName);
			}
		}
		
		internal bool CnvPerAGAGSecStrap_A40158_HiddenStatic
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.HiddenStatic);
			}
			set
			{
				this.cnvPerAGAGSecStrap_A40158.HiddenStatic = value;
			}
		}
		
		internal bool CnvPerAGAGSecStrap_A40158_HiddenDynamic
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158.HiddenDynamic);
			}
			set
			{
				this.cnvPerAGAGSecStrap_A40158.HiddenDynamic = value;
			}
		}
		
		public bool CnvPerAGAGSecStrap_A40158_HasDiffs
		{
			get
			{
				return (this.cnvPerAGAGSecStrap_A40158._HasDiffs);
			}
		}
		
		
		/// <summary>
		/// The value is an int, as for the other fields. The referenced object itself is reached
		/// through EncryptionKeyListInnerSectionForCnvPerAGAGKeySel_A40159.
		/// </summary>
		public int CnvPerAGAGKeySel_A40159Value
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.Value);
			}
			set
			{
				this.cnvPerAGAGKeySel_A40159.Value = value;
			}
		}
		
		public string CnvPerAGAGKeySel_A40159_UIValue
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.UIValue);
			}
			set
			{
				this.cnvPerAGAGKeySel_A40159.UIValue = value;
			}
		}
		
		/// <summary>
		/// CnvPerAGAGKeySel_A40159 field object. Used for binding to DataGrid.
		/// </summary>
		public AcpBusinessLayer.AcpRecRefField CnvPerAGAGKeySel_A40159
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159);
			}
		}
		
		public bool CnvPerAGAGKeySel_A40159_Applicable
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.Applicable);
			}
			set
			{
				this.cnvPerAGAGKeySel_A40159.Applicable = value;
			}
		}
		
		public bool CnvPerAGAGKeySel_A40159_Valid
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.Valid);
			}
			set
			{
				this.cnvPerAGAGKeySel_A40159.Valid = value;
			}
		}
		
		public bool CnvPerAGAGKeySel_A40159_Visible
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.Visible);
			}
			set
			{
				this.cnvPerAGAGKeySel_A40159.Visible = value;
			}
		}
		
		public bool CnvPerAGAGKeySel_A40159_Editable
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.Editable);
			}
			set
			{
				this.cnvPerAGAGKeySel_A40159.Editable = value;
			}
		}
		
		internal string CnvPerAGAGKeySel_A40159_UILabel
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.UIName);
			}
		}
		
		internal bool CnvPerAGAGKeySel_A40159_HiddenStatic
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.HiddenStatic);
			}
			set
			{
				this.cnvPerAGAGKeySel_A40159.HiddenStatic = value;
			}
		}
		
		internal bool CnvPerAGAGKeySel_A40159_HiddenDynamic
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159.HiddenDynamic);
			}
			set
			{
				this.cnvPerAGAGKeySel_A40159.HiddenDynamic = value;
			}
		}
		
		public bool CnvPerAGAGKeySel_A40159_HasDiffs
		{
			get
			{
				return (this.cnvPerAGAGKeySel_A40159._HasDiffs);
			}
		}
		
		#endregion //Field Accessors - Wrappers to access AcpField objects directly
		#region FeatureInst Accessor Wrappers
		
		/// <summary>
		/// Goes through the static FeatureManager and takes the first instance of feature 2021,
		/// whereas GetFeature below goes through this section's container document.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
		{
			get
			{
				return (SeldeTro.FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide);
			}
		}
		
		#endregion //FeatureInst Accessor Wrappers
		
		
		#region Exposed foreign recsets and methods
		
		/// <summary>
		/// Returns null when ParentRecset or its ContainerDoc is null. GetSecureKeysRecset relies
		/// on this null, through ?., to end up with no default key list.
		/// </summary>
		private SeldeTro.IAcpRecordset GetFeature(int id)
		{
			SeldeTro.IAcpRecordset recset = null;
			
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				recset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return (recset);
		}
		
		#endregion //Exposed foreign recsets and methods
	}//class
} //namespace

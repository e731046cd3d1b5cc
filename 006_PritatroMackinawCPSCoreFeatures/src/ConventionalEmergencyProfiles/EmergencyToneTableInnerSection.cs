/*
 * Holds the "Emergency Tone Table" settings section: three list fields (trigger, tone, audio
 * routing) and two numeric range fields (minimum volume, tone period). Init builds the fields with
 * their labels, option lists and transfer order. SetConstraints attaches the applicability and
 * validity rules. SetupDependencies registers which fields must be re-evaluated when other
 * settings change, including settings in the emergency-wide feature and in the parent profile's
 * General section. Both of those methods dereference every field, so Init must have assigned them
 * first; the remaining members are pass-through wrappers over each field's value and display
 * state.
 */
#pragma warning disable 1591
using Common;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

using SeldeTro;
using AcpBusinessLayer;
using AcpSecurityLib;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles {
	/// <summary>
	/// Serializable together with the protected (SerializationInfo, StreamingContext) constructor,
	/// so the section can be restored through the standard serialization path rather than through
	/// the public constructor.
	/// </summary>
	[Serializable()]
	public  class EmergencyToneTableInnerSection : global::AcpBusinessLayer.FeatureSection {
		/// <summary>
		/// Each field object owns its value and state; every wrapper property below forwards to one
		/// of these references, so replacing a reference (as both Init overloads do) changes what
		/// all its wrappers read and write from then on.
		/// </summary>
		private global::AcpBusinessLayer.AcpListField                  					emergencyToneTrigger_42045;
		private global::AcpBusinessLayer.AcpListField                  					emerTone_42046;
		private global::AcpBusinessLayer.AcpSimpleRangeField           					emerToneMinimumVolumn_42047;
		private global::AcpBusinessLayer.AcpSimpleRangeField           					emerTonePeriodSec_42048;
		private global::AcpBusinessLayer.AcpListField                  					emerAudioRouting_42049;
		public EmergencyToneTableInnerSection(global::AcpBusinessLayer.FeatureNode parent)
			: base(parent) {
			// The public constructor builds every field immediately, so a newly created section is
			// ready for SetConstraints and SetupDependencies.
			this.Init();
		}

		/// <summary>
		/// Unlike the public constructor, this one does not call Init; field setup is left to
		/// base(info, context) and to whatever runs after deserialization.
		/// </summary>
		protected EmergencyToneTableInnerSection(SerializationInfo info, StreamingContext context)
			: base(info, context){
		}

		public override void Init(){
			// The string name passed here is the same literal that Init(List<string>) looks for in
			// producerFields; renaming it in one place only would stop the filtered rebuild from
			// matching this field.
			emergencyToneTrigger_42045 =  new global::AcpBusinessLayer.AcpListField(1, this, "EmergencyToneTrigger_42045", global::CommonResources.AcgResources.ID_TRIGGER, LOVs.EmergencyToneTrigger_42045LovStrs);
			emergencyToneTrigger_42045.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
			// The five fields take transfer orders 19 through 23 in declaration order, while the
			// section itself uses 2; a new field would take the next number to keep that sequence.
			emergencyToneTrigger_42045.DataTransferOrder = 19;
			emerTone_42046 =  new global::AcpBusinessLayer.AcpListField(0, this, "EmerTone_42046", global::CommonResources.AcgResources.ID_TONE, LOVs.EmerTone_42046LovStrs);
			emerTone_42046.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
			emerTone_42046.DataTransferOrder = 20;
			emerToneMinimumVolumn_42047 =  new global::AcpBusinessLayer.AcpSimpleRangeField(255, this, "EmerToneMinimumVolumn_42047", global::CommonResources.AcgResources.ID_TONEMINIMUMVOLUME, 0, 255, null, null, 0, 1);
			emerToneMinimumVolumn_42047.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
			emerToneMinimumVolumn_42047.DataTransferOrder = 21;
			// ShowHexValue is switched off only on the two range fields; the list fields never set
			// it.
			emerToneMinimumVolumn_42047.ShowHexValue = false;
			// Built like the volume field except for the first argument and the ID_ONCE resource,
			// which it passes where the volume field passes null.
			emerTonePeriodSec_42048 =  new global::AcpBusinessLayer.AcpSimpleRangeField(0, this, "EmerTonePeriodSec_42048", global::CommonResources.AcgResources.ID_TONEPERIODSEC, 0, 255, global::CommonResources.AcgResources.ID_ONCE, null, 0, 1);
			emerTonePeriodSec_42048.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
			emerTonePeriodSec_42048.DataTransferOrder = 22;
			emerTonePeriodSec_42048.ShowHexValue = false;
			emerAudioRouting_42049 =  new global::AcpBusinessLayer.AcpListField(0, this, "EmerAudioRouting_42049", global::CommonResources.AcgResources.ID_AUDIOROUTING, LOVs.EmerAudioRouting_42049LovStrs);
			emerAudioRouting_42049.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
			emerAudioRouting_42049.DataTransferOrder = 23;
			// The same four section properties are set at the end of both Init overloads with
			// identical values, so any change here must be repeated in the filtered overload.
			this.FeatureSectionName = "Emergency Tone Table";
			this.Id = 10774;
			this.UIName = global::CommonResources.AcgResources.ID_EMERGENCYTONETABLE;
			this.DataTransferOrder = 2;
		}

		/// <summary>
		/// Filtered rebuild: fields are recreated only when AppInfoManager.DropOperation is true
		/// and producerFields is not null, and then only those whose exact name (ordinal,
		/// case-sensitive List.Contains) is listed; any other field keeps its current reference,
		/// which may be the one built earlier or restored by deserialization.
		/// </summary>
		public override void Init(List<string> producerFields){
			// When the condition is false no field is touched, yet the section name, Id, UIName
			// and transfer order below are still assigned.
			if(AppInfoManager.DropOperation && producerFields != null){
				if(producerFields.Contains("EmergencyToneTrigger_42045")){
				emergencyToneTrigger_42045 =  new global::AcpBusinessLayer.AcpListField(1, this, "EmergencyToneTrigger_42045", global::CommonResources.AcgResources.ID_TRIGGER, LOVs.EmergencyToneTrigger_42045LovStrs);
				emergencyToneTrigger_42045.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
				emergencyToneTrigger_42045.DataTransferOrder = 19;
				}
				if(producerFields.Contains("EmerTone_42046")){
				emerTone_42046 =  new global::AcpBusinessLayer.AcpListField(0, this, "EmerTone_42046", global::CommonResources.AcgResources.ID_TONE, LOVs.EmerTone_42046LovStrs);
				emerTone_42046.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
				emerTone_42046.DataTransferOrder = 20;
				}
				if(producerFields.Contains("EmerToneMinimumVolumn_42047")){
				// This constructor call has a shorter argument list than the one in Init(), so the
				// two overloads do not build this field through the same signature.
				emerToneMinimumVolumn_42047 =  new global::AcpBusinessLayer.AcpSimpleRangeField(255, this, "EmerToneMinimumVolumn_42047", global::CommonResources.AcgResources.ID_TONEMINIMUMVOLUME, null, null, 0, 1);
				emerToneMinimumVolumn_42047.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
				emerToneMinimumVolumn_42047.DataTransferOrder = 21;
				emerToneMinimumVolumn_42047.ShowHexValue = false;
				}
				if(producerFields.Contains("EmerTonePeriodSec_42048")){
				emerTonePeriodSec_42048 =  new global::AcpBusinessLayer.AcpSimpleRangeField(0, this, "EmerTonePeriodSec_42048", global::CommonResources.AcgResources.ID_TONEPERIODSEC, global::CommonResources.AcgResources.ID_ONCE, null, 0, 1);
				emerTonePeriodSec_42048.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
				emerTonePeriodSec_42048.DataTransferOrder = 22;
				emerTonePeriodSec_42048.ShowHexValue = false;
				}
				if(producerFields.Contains("EmerAudioRouting_42049")){
				emerAudioRouting_42049 =  new global::AcpBusinessLayer.AcpListField(0, this, "EmerAudioRouting_42049", global::CommonResources.AcgResources.ID_AUDIOROUTING, LOVs.EmerAudioRouting_42049LovStrs);
				emerAudioRouting_42049.DifferentiatedUserView = DifferentiatedUserViewType.Inherit;
				emerAudioRouting_42049.DataTransferOrder = 23;
				}
			}
			// Runs regardless of the branch above, so the section identity is set even on a plain,
			// unfiltered call.
			this.FeatureSectionName = "Emergency Tone Table";
			this.Id = 10774;
			this.UIName = global::CommonResources.AcgResources.ID_EMERGENCYTONETABLE;
			this.DataTransferOrder = 2;
		}

		/// <summary>
		/// The section holds no cross-references to populate or drop, so both overrides are empty.
		/// </summary>
		public override void PopulateReferences(){
		}
		public override void DropReferences(){
		}
		public override void SetConstraints(){
			// Trigger and tone share one applicability rule, and volume and period share another;
			// these rules are presumably what the dependencies registered in SetupDependencies
			// cause to be re-evaluated.
			emergencyToneTrigger_42045.IsApplicable = ConventionalEmergencyProfilesConstraints.conTriggedByManDownEnabled;
			emerTone_42046.IsApplicable = ConventionalEmergencyProfilesConstraints.conTriggedByManDownEnabled;
			emerToneMinimumVolumn_42047.IsApplicable = ConventionalEmergencyProfilesConstraints.ConCnvLegacyToneNotSelected;
			emerTonePeriodSec_42048.IsApplicable = ConventionalEmergencyProfilesConstraints.ConCnvLegacyToneNotSelected;
			// The tone period is the only field here that also gets a validity rule on top of its
			// applicability rule.
			emerTonePeriodSec_42048.IsValid = ConventionalEmergencyProfilesConstraints.conTonePeriodInvalid;
			emerAudioRouting_42049.IsApplicable = ConventionalEmergencyProfilesConstraints.conCnvAudioRoutingIsApplicable;
		}

		public override void SetupDependencies() {
			// The cast requires this section to sit, through its recordset's parent section, under
			// a ConventionalEmergencyProfiles; otherwise as yields null and the first
			// parentFeature.General access below throws a NullReferenceException.
			ConventionalEmergencyProfiles parentFeature = this.ParentRecset.ParentSection.Parent as ConventionalEmergencyProfiles;
			// Each call registers its argument as a dependent of the receiver; trigger and tone
			// each depend on the same five sources: the man-down tone trigger, the man-down
			// granularity level, the emergency-wide man-down trigger, the profile's
			// impact-detection enable and the impact-detection configuration level.
			RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(emergencyToneTrigger_42045); 
			RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(emergencyToneTrigger_42045); 
			RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(emergencyToneTrigger_42045); 
			parentFeature.General.CnvEmerProfImpactDetectionEn_A43391.AddDependentObject(emergencyToneTrigger_42045); // ImpactDetectionEnabled  
			RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(emergencyToneTrigger_42045); 
			RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(emerTone_42046); 
			RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(emerTone_42046); 
			RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(emerTone_42046); 
			parentFeature.General.CnvEmerProfImpactDetectionEn_A43391.AddDependentObject(emerTone_42046); // ImpactDetectionEnabled  
			RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(emerTone_42046); 
			// Volume and period depend on the tone field as well as on the same five sources, so
			// each has six sources in all.
			emerTone_42046.AddDependentObject(emerToneMinimumVolumn_42047); 
			RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(emerToneMinimumVolumn_42047); 
			RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(emerToneMinimumVolumn_42047); 
			RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(emerToneMinimumVolumn_42047); 
			parentFeature.General.CnvEmerProfImpactDetectionEn_A43391.AddDependentObject(emerToneMinimumVolumn_42047); // ImpactDetectionEnabled  
			RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(emerToneMinimumVolumn_42047); 
			emerTone_42046.AddDependentObject(emerTonePeriodSec_42048); 
			RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(emerTonePeriodSec_42048); 
			RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(emerTonePeriodSec_42048); 
			RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(emerTonePeriodSec_42048); 
			parentFeature.General.CnvEmerProfImpactDetectionEn_A43391.AddDependentObject(emerTonePeriodSec_42048); // ImpactDetectionEnabled 
		    RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(emerTonePeriodSec_42048); 
			// Audio routing depends on tone, the man-down tone trigger, the tone period and the
			// two man-down settings, but not on either impact-detection source, unlike the other
			// four fields.
			emerTone_42046.AddDependentObject(emerAudioRouting_42049); 
			RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(emerAudioRouting_42049); 
			emerTonePeriodSec_42048.AddDependentObject(emerAudioRouting_42049); 
			RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(emerAudioRouting_42049); 
			RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(emerAudioRouting_42049); 
		}

		/// <summary>
		/// Reports the section-level difference flag from the base class; each field also has its
		/// own HasDiffs wrapper below.
		/// </summary>
		public bool	HasDiffs {
			get{ return base._HasDiffs; }
		}

		/// <summary>
		/// For each field, Value exposes the stored integer (for list fields, presumably the index
		/// into its option list), while UIValue goes through the field's display-string form.
		/// </summary>
		public int EmergencyToneTrigger_42045Value{
			get { return this.emergencyToneTrigger_42045.Value; }
			set {this.emergencyToneTrigger_42045.Value = value;}
		}
		public string EmergencyToneTrigger_42045_UIValue{
			get { return this.emergencyToneTrigger_42045.UIValue; }
			set {this.emergencyToneTrigger_42045.UIValue = value;}
		}
		/// <summary>
		/// Returns the live field object, so callers can register dependencies on it or attach
		/// rules to it directly, as SetupDependencies does with fields from other features.
		/// </summary>
		public AcpListField EmergencyToneTrigger_42045{
			get { return this.emergencyToneTrigger_42045; }
		}
		/// <summary>
		/// Applicable, Valid, Visible and Editable are read-write pass-throughs; the rules set in
		/// SetConstraints are separate properties (IsApplicable, IsValid) on the same field object.
		/// </summary>
		public bool EmergencyToneTrigger_42045_Applicable{
			get { return this.emergencyToneTrigger_42045.Applicable; }
			set { this.emergencyToneTrigger_42045.Applicable = value; }
		}

		public bool EmergencyToneTrigger_42045_Valid{
			get { return this.emergencyToneTrigger_42045.Valid; }
			set { this.emergencyToneTrigger_42045.Valid = value; }
		}

		public bool EmergencyToneTrigger_42045_Visible{
			get { return this.emergencyToneTrigger_42045.Visible; }
			set { this.emergencyToneTrigger_42045.Visible = value; }
		}

		public bool EmergencyToneTrigger_42045_Editable{
			get { return this.emergencyToneTrigger_42045.Editable; }
			set { this.emergencyToneTrigger_42045.Editable = value; }
		}

		/// <summary>
		/// The label and the two hidden flags are internal, so only code inside this assembly can
		/// read the label or change static versus dynamic hiding.
		/// </summary>
		internal string EmergencyToneTrigger_42045_UILabel{
			get { return this.emergencyToneTrigger_42045.UIName; }
		}
		internal bool EmergencyToneTrigger_42045_HiddenStatic{
			get { return this.emergencyToneTrigger_42045.HiddenStatic; }
			set { this.emergencyToneTrigger_42045.HiddenStatic = value; }
		}
		internal bool EmergencyToneTrigger_42045_HiddenDynamic{
			get { return this.emergencyToneTrigger_42045.HiddenDynamic; }
			set { this.emergencyToneTrigger_42045.HiddenDynamic = value; }
		}
		public bool	EmergencyToneTrigger_42045_HasDiffs {
			get{ return this.emergencyToneTrigger_42045._HasDiffs; }
		}

		public int EmerTone_42046Value{
			get { return this.emerTone_42046.Value; }
			set {this.emerTone_42046.Value = value;}
		}
		public string EmerTone_42046_UIValue{
			get { return this.emerTone_42046.UIValue; }
			set {this.emerTone_42046.UIValue = value;}
		}
		public AcpListField EmerTone_42046{
			get { return this.emerTone_42046; }
		}
		public bool EmerTone_42046_Applicable{
			get { return this.emerTone_42046.Applicable; }
			set { this.emerTone_42046.Applicable = value; }
		}

		public bool EmerTone_42046_Valid{
			get { return this.emerTone_42046.Valid; }
			set { this.emerTone_42046.Valid = value; }
		}

		public bool EmerTone_42046_Visible{
			get { return this.emerTone_42046.Visible; }
			set { this.emerTone_42046.Visible = value; }
		}

		public bool EmerTone_42046_Editable{
			get { return this.emerTone_42046.Editable; }
			set { this.emerTone_42046.Editable = value; }
		}

		internal string EmerTone_42046_UILabel{
			get { return this.emerTone_42046.UIName; }
		}
		internal bool EmerTone_42046_HiddenStatic{
			get { return this.emerTone_42046.HiddenStatic; }
			set { this.emerTone_42046.HiddenStatic = value; }
		}
		internal bool EmerTone_42046_HiddenDynamic{
			get { return this.emerTone_42046.HiddenDynamic; }
			set { this.emerTone_42046.HiddenDynamic = value; }
		}
		public bool	EmerTone_42046_HasDiffs {
			get{ return this.emerTone_42046._HasDiffs; }
		}

		public int EmerToneMinimumVolumn_42047Value{
			get { return this.emerToneMinimumVolumn_42047.Value; }
			set {this.emerToneMinimumVolumn_42047.Value = value;}
		}
		public global::AcpBusinessLayer.AcpSimpleRangeField  EmerToneMinimumVolumn_42047{
			get { return this.emerToneMinimumVolumn_42047; }
		}
		public string EmerToneMinimumVolumn_42047_UIValue{
			get { return this.emerToneMinimumVolumn_42047.UIValue; }
			set {this.emerToneMinimumVolumn_42047.UIValue = value;}
		}
		/// <summary>
		/// Min, Max and Step setters let internal code change the allowed range of the volume field
		/// at run time, after Init has set its initial limits.
		/// </summary>
		internal int EmerToneMinimumVolumn_42047Min{
			get { return this.emerToneMinimumVolumn_42047.Min; }
			set { this.emerToneMinimumVolumn_42047.Min = value;}
		}
		internal int EmerToneMinimumVolumn_42047Max{
			get { return this.emerToneMinimumVolumn_42047.Max; }
			set { this.emerToneMinimumVolumn_42047.Max = value;}
		}
		internal int EmerToneMinimumVolumn_42047Step{
			get { return this.emerToneMinimumVolumn_42047.StepSize; }
			set { this.emerToneMinimumVolumn_42047.StepSize = value;}
		}
		public bool EmerToneMinimumVolumn_42047_Applicable{
			get { return this.emerToneMinimumVolumn_42047.Applicable; }
			set { this.emerToneMinimumVolumn_42047.Applicable = value; }
		}

		public bool EmerToneMinimumVolumn_42047_Valid{
			get { return this.emerToneMinimumVolumn_42047.Valid; }
			set { this.emerToneMinimumVolumn_42047.Valid = value; }
		}

		public bool EmerToneMinimumVolumn_42047_Visible{
			get { return this.emerToneMinimumVolumn_42047.Visible; }
			set { this.emerToneMinimumVolumn_42047.Visible = value; }
		}

		public bool EmerToneMinimumVolumn_42047_Editable{
			get { return this.emerToneMinimumVolumn_42047.Editable; }
			set { this.emerToneMinimumVolumn_42047.Editable = value; }
		}

		internal string EmerToneMinimumVolumn_42047_UILabel{
			get { return this.emerToneMinimumVolumn_42047.UIName; }
		}
		internal bool EmerToneMinimumVolumn_42047_HiddenStatic{
			get { return this.emerToneMinimumVolumn_42047.HiddenStatic; }
			set { this.emerToneMinimumVolumn_42047.HiddenStatic = value; }
		}
		internal bool EmerToneMinimumVolumn_42047_HiddenDynamic{
			get { return this.emerToneMinimumVolumn_42047.HiddenDynamic; }
			set { this.emerToneMinimumVolumn_42047.HiddenDynamic = value; }
		}
		public bool	EmerToneMinimumVolumn_42047_HasDiffs {
			get{ return this.emerToneMinimumVolumn_42047._HasDiffs; }
		}

		public int EmerTonePeriodSec_42048Value{
			get { return this.emerTonePeriodSec_42048.Value; }
			set {this.emerTonePeriodSec_42048.Value = value;}
		}
		public global::AcpBusinessLayer.AcpSimpleRangeField  EmerTonePeriodSec_42048{
			get { return this.emerTonePeriodSec_42048; }
		}
		public string EmerTonePeriodSec_42048_UIValue{
			get { return this.emerTonePeriodSec_42048.UIValue; }
			set {this.emerTonePeriodSec_42048.UIValue = value;}
		}
		/// <summary>
		/// Same range controls for the tone period; any change here interacts with the validity
		/// rule attached in SetConstraints.
		/// </summary>
		internal int EmerTonePeriodSec_42048Min{
			get { return this.emerTonePeriodSec_42048.Min; }
			set { this.emerTonePeriodSec_42048.Min = value;}
		}
		internal int EmerTonePeriodSec_42048Max{
			get { return this.emerTonePeriodSec_42048.Max; }
			set { this.emerTonePeriodSec_42048.Max = value;}
		}
		internal int EmerTonePeriodSec_42048Step{
			get { return this.emerTonePeriodSec_42048.StepSize; }
			set { this.emerTonePeriodSec_42048.StepSize = value;}
		}
		public bool EmerTonePeriodSec_42048_Applicable{
			get { return this.emerTonePeriodSec_42048.Applicable; }
			set { this.emerTonePeriodSec_42048.Applicable = value; }
		}

		public bool EmerTonePeriodSec_42048_Valid{
			get { return this.emerTonePeriodSec_42048.Valid; }
			set { this.emerTonePeriodSec_42048.Valid = value; }
		}

		public bool EmerTonePeriodSec_42048_Visible{
			get { return this.emerTonePeriodSec_42048.Visible; }
			set { this.emerTonePeriodSec_42048.Visible = value; }
		}

		public bool EmerTonePeriodSec_42048_Editable{
			get { return this.emerTonePeriodSec_42048.Editable; }
			set { this.emerTonePeriodSec_42048.Editable = value; }
		}

		internal string EmerTonePeriodSec_42048_UILabel{
			get { return this.emerTonePeriodSec_42048.UIName; }
		}
		internal bool EmerTonePeriodSec_42048_HiddenStatic{
			get { return this.emerTonePeriodSec_42048.HiddenStatic; }
			set { this.emerTonePeriodSec_42048.HiddenStatic = value; }
		}
		internal bool EmerTonePeriodSec_42048_HiddenDynamic{
			get { return this.emerTonePeriodSec_42048.HiddenDynamic; }
			set { this.emerTonePeriodSec_42048.HiddenDynamic = value; }
		}
		public bool	EmerTonePeriodSec_42048_HasDiffs {
			get{ return this.emerTonePeriodSec_42048._HasDiffs; }
		}

		/// <summary>
		/// Audio routing exposes the same wrapper set as the other list fields; only its
		/// dependencies differ.
		/// </summary>
		public int EmerAudioRouting_42049Value{
			get { return this.emerAudioRouting_42049.Value; }
			set {this.emerAudioRouting_42049.Value = value;}
		}
		public string EmerAudioRouting_42049_UIValue{
			get { return this.emerAudioRouting_42049.UIValue; }
			set {this.emerAudioRouting_42049.UIValue = value;}
		}
		public AcpListField EmerAudioRouting_42049{
			get { return this.emerAudioRouting_42049; }
		}
		public bool EmerAudioRouting_42049_Applicable{
			get { return this.emerAudioRouting_42049.Applicable; }
			set { this.emerAudioRouting_42049.Applicable = value; }
		}

		public bool EmerAudioRouting_42049_Valid{
			get { return this.emerAudioRouting_42049.Valid; }
			set { this.emerAudioRouting_42049.Valid = value; }
		}

		public bool EmerAudioRouting_42049_Visible{
			get { return this.emerAudioRouting_42049.Visible; }
			set { this.emerAudioRouting_42049.Visible = value; }
		}

		public bool EmerAudioRouting_42049_Editable{
			get { return this.emerAudioRouting_42049.Editable; }
			set { this.emerAudioRouting_42049.Editable = value; }
		}

		internal string EmerAudioRouting_42049_UILabel{
			get { return this.emerAudioRouting_42049.UIName; }
		}
		internal bool EmerAudioRouting_42049_HiddenStatic{
			get { return this.emerAudioRouting_42049.HiddenStatic; }
			set { this.emerAudioRouting_42049.HiddenStatic = value; }
		}
		internal bool EmerAudioRouting_42049_HiddenDynamic{
			get { return this.emerAudioRouting_42049.HiddenDynamic; }
			set { this.emerAudioRouting_42049.HiddenDynamic = value; }
		}
		public bool	EmerAudioRouting_42049_HasDiffs {
			get{ return this.emerAudioRouting_42049._HasDiffs; }
		}
		/// <summary>
		/// Looks the emergency-wide feature up in the global FeatureManager by its numeric id and
		/// takes element 0 of the result on every access; if that element is not an EmergencyWide,
		/// the as cast returns null.
		/// </summary>
		public global::Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide RefEmergencyWide{
			get { return global::SeldeTro.FeatureManager.GetFeature(2032)[ 0 ] as global::Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide; }
		}
		/// <summary>
		/// Resolves a feature through this section's own container document rather than the global
		/// FeatureManager; it returns null when either the parent recordset or its container
		/// document is null.
		/// </summary>
		private IAcpRecordset GetFeature(int id) {
			IAcpRecordset targetFeature = null;
			if(this.ParentRecset != null && this.ParentRecset.ContainerDoc != null) {
				targetFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
		return targetFeature;
		}
	}
}
#pragma warning restore 1591

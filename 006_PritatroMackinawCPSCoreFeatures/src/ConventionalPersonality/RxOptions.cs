/*
 * Holds one receive-side settings section of a conventional personality: nine fields, of which
 * four are on/off flags and five are list choices, each created with a default value, a view level
 * and an order number. Init builds every field, and the overload that takes a name list rebuilds
 * only the named fields, and only during a drop operation; both overloads then set the section's
 * own name, id, label and order. Once the fields exist, SetConstraints attaches rule members from
 * ConventionalPersonalityConstraints and SetupDependencies links fields to source fields in
 * sibling sections and in radio-wide features, so both need Init to have run first. The remaining
 * members are pass-through properties over the wrapped field objects.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
	using global::Common;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;


	using AcpBusinessLayer;
	using SeldeTro;
	using AcpSecurityLib;
	using AcpUILib;
	using CommonResources;

	/// <summary>
	/// Serializable, with the protected (info, context) constructor below serving the serialization
	/// path; Parent, Id, UIName, FeatureSectionName, DataTransferOrder and _HasDiffs used
	/// throughout come from the FeatureSection base.
	/// </summary>
	[Serializable]
	public class RxOptions : FeatureSection
	{
		/// <summary>
		/// The three AcpField&lt;bool&gt; objects here, plus the one on the last field line, each
		/// carry a bool Value together with its own Applicable, Valid, Visible, Editable and hidden
		/// state, all exposed further down.
		/// </summary>
		private AcpField<bool> cnvPerRxOptionsBusyLED_A7570;
		private AcpField<bool> cnvPerRxOptionsReceiveOnlyPersonality_A8916;
		private AcpField<bool> cnvPerRxOptionsRxDeEmphasis_A9010;
		/// <summary>
		/// The list fields expose an int Value and a string UIValue, with the choices taken from
		/// the LOVs string array passed at construction; the squelch and unmute/mute fields
		/// actually hold AcpSparseLOVField objects, which the compiler accepts as AcpListField.
		/// </summary>
		private AcpListField cnvPerRxOptionsRxUnmuteDelayms_A9033;
		private AcpListField cnvPerRxOptionsRxVoiceSignalType_A9044;
		private AcpListField cnvPerRxOptionsSquelchFineTune_A9176;
		private AcpListField cnvPerRxOptionsUnmuteMuteType_A9602;
		private AcpListField cnvPerRxOptionsHearClear_A36408;
		/// <summary>
		/// Has no numeric suffix in its name, unlike the other fields; SetConstraints reaches it
		/// through the public property of the same name, which returns this same object.
		/// </summary>
		private AcpField<bool> cnvPerRxOptionsConcurrentRXEnable;

		/// <summary>
		/// Builds every field right away by calling Init, but neither SetConstraints nor
		/// SetupDependencies runs here, so whoever creates the section must call them afterwards
		/// and in that order of need.
		/// </summary>
		public RxOptions(FeatureNode parent)
			: base(parent)
		{
			// Without this call every field stays null, and the pass-through properties and
			// SetConstraints would throw on first use.
			Init();
		}

	    /// <summary>
	    /// Does not call Init, so the field objects are not built by this constructor; anything
	    /// they hold after deserialization has to come from the base (info, context) constructor.
	    /// </summary>
	    protected RxOptions(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	    {
	    }

		/// <summary>
		/// Builds all nine fields from scratch, replacing any existing objects, so values held in
		/// the old objects are lost; each field gets its default value, its owner (this), the name
		/// string, its resource label and, for list fields, its value list.
		/// </summary>
		public override void Init()
		{
			// The name string passed here must equal the one tested in Init(List<string>)
			// character for character, because that overload matches on List.Contains, which is
			// case-sensitive.
			this.cnvPerRxOptionsBusyLED_A7570 = new AcpField<bool>(true, this, "CnvPerRxOptionsBusyLED_A7570", AcgResources.ID_BUSYLED);
			this.cnvPerRxOptionsBusyLED_A7570.DifferentiatedUserView = DifferentiatedUserViewType.None;
			// The order numbers given to the nine fields (61, 1, 78, 62, 3, 79, 65, 150, 151) are
			// all different; a new field should get a number that is not already used.
			this.cnvPerRxOptionsBusyLED_A7570.DataTransferOrder = 61;
			this.cnvPerRxOptionsReceiveOnlyPersonality_A8916 = new AcpField<bool>(false, this, "CnvPerRxOptionsReceiveOnlyPersonality_A8916", AcgResources.ID_RECEIVEONLYPERSONALITY);
			this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.DifferentiatedUserView = DifferentiatedUserViewType.None;
			this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.DataTransferOrder = 1;
			this.cnvPerRxOptionsRxDeEmphasis_A9010 = new AcpField<bool>(true, this, "CnvPerRxOptionsRxDeEmphasis_A9010", AcgResources.ID_RXDEEMPHASIS);
			this.cnvPerRxOptionsRxDeEmphasis_A9010.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			this.cnvPerRxOptionsRxDeEmphasis_A9010.DataTransferOrder = 78;
			// A plain list field starting at 0, which is the first entry of its LOVs string array.
			this.cnvPerRxOptionsRxUnmuteDelayms_A9033 = new AcpListField(0, this, "CnvPerRxOptionsRxUnmuteDelayms_A9033", AcgResources.ID_RXUNMUTEDELAYMS, LOVs.CnvPerRxOptionsRxUnmuteDelayms_A9033LovStrs);
			this.cnvPerRxOptionsRxUnmuteDelayms_A9033.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			this.cnvPerRxOptionsRxUnmuteDelayms_A9033.DataTransferOrder = 62;
			this.cnvPerRxOptionsRxVoiceSignalType_A9044 = new AcpListField(0, this, "CnvPerRxOptionsRxVoiceSignalType_A9044", AcgResources.ID_RXVOICESIGNALTYPE, LOVs.CnvPerRxOptionsRxVoiceSignalType_A9044LovStrs);
			this.cnvPerRxOptionsRxVoiceSignalType_A9044.DifferentiatedUserView = DifferentiatedUserViewType.None;
			this.cnvPerRxOptionsRxVoiceSignalType_A9044.DataTransferOrder = 3;
			// RxVoiceSignalType is the only field here that sets EvaluateRecRefs; both Init
			// overloads set it, so a change here must be made in both.
			this.cnvPerRxOptionsRxVoiceSignalType_A9044.EvaluateRecRefs = true;
			// The sparse field starts at 20 and gets a SparseConverter built from two parallel
			// LOVs tables (index and id); keep the three LOVs names for this field matched, since
			// the converter and the string list are handed in separately.
			this.cnvPerRxOptionsSquelchFineTune_A9176 = new AcpSparseLOVField(20, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerRxOptionsSquelchFineTune_A9176LovStrs, LOVs.idCnvPerRxOptionsSquelchFineTune_A9176LovStrs), this, "CnvPerRxOptionsSquelchFineTune_A9176", AcgResources.ID_SQUELCHFINETUNE, LOVs.CnvPerRxOptionsSquelchFineTune_A9176LovStrs);
			this.cnvPerRxOptionsSquelchFineTune_A9176.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.cnvPerRxOptionsSquelchFineTune_A9176.DataTransferOrder = 79;
			// Built the same way as the squelch field, but starts at 3 and uses the unmute/mute
			// type tables.
			this.cnvPerRxOptionsUnmuteMuteType_A9602 = new AcpSparseLOVField(3, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerRxOptionsUnmuteMuteType_A9602LovStrs, LOVs.idCnvPerRxOptionsUnmuteMuteType_A9602LovStrs), this, "CnvPerRxOptionsUnmuteMuteType_A9602", AcgResources.ID_UNMUTEMUTETYPE, LOVs.CnvPerRxOptionsUnmuteMuteType_A9602LovStrs);
			this.cnvPerRxOptionsUnmuteMuteType_A9602.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.cnvPerRxOptionsUnmuteMuteType_A9602.DataTransferOrder = 65;
			this.cnvPerRxOptionsHearClear_A36408 = new AcpListField(0, this, "CnvPerRxOptionsHearClear_A36408", AcgResources.ID_HEARCLEAR, LOVs.CnvPerRxOptionsHearClear_A36408LovStrs);
			this.cnvPerRxOptionsHearClear_A36408.DifferentiatedUserView = DifferentiatedUserViewType.None;
			this.cnvPerRxOptionsHearClear_A36408.DataTransferOrder = 150;
			this.cnvPerRxOptionsConcurrentRXEnable = new AcpField<bool>(true, this, "CnvPerRxOptionsConcurrentRXEnable", AcgResources.ID_CONCURRENTRXENABLE);
			this.cnvPerRxOptionsConcurrentRXEnable.DifferentiatedUserView = DifferentiatedUserViewType.None;
			this.cnvPerRxOptionsConcurrentRXEnable.DataTransferOrder = 151;
			// The section-level settings come last, after the nine fields are built; the same four
			// assignments also close Init(List<string>), so both places have to stay equal.
			this.FeatureSectionName = "Rx Options";
            this.Id = 10136;
            this.UIName = AcgResources.ID_RXOPTIONS;
            this.DataTransferOrder = 2;
		}
		/// <summary>
		/// A partial rebuild. It replaces only the fields whose name strings appear in
		/// producerFields, and only while AppInfoManager.DropOperation is true; fields not named
		/// keep their current objects and values.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// With a null list, or with DropOperation false, no field is touched and only the four
			// section-level assignments below run. An empty list has the same result, because no
			// Contains check matches.
			if(AppInfoManager.DropOperation &&  producerFields != null)
			{
				// Example: a list holding just "CnvPerRxOptionsBusyLED_A7570" replaces the busy
				// LED flag with a fresh object set to true, view None and order 61, while the
				// other eight fields keep their existing objects.
				if(producerFields.Contains("CnvPerRxOptionsBusyLED_A7570"))
				{
					// A rebuilt field is a new object, so rules from SetConstraints and links from
					// SetupDependencies that were attached to the old object do not carry over to
					// it.
					this.cnvPerRxOptionsBusyLED_A7570 = new AcpField<bool>(true, this, "CnvPerRxOptionsBusyLED_A7570", AcgResources.ID_BUSYLED);
					this.cnvPerRxOptionsBusyLED_A7570.DifferentiatedUserView = DifferentiatedUserViewType.None;
					this.cnvPerRxOptionsBusyLED_A7570.DataTransferOrder = 61;
				}
				if(producerFields.Contains("CnvPerRxOptionsReceiveOnlyPersonality_A8916"))
				{
					this.cnvPerRxOptionsReceiveOnlyPersonality_A8916 = new AcpField<bool>(false, this, "CnvPerRxOptionsReceiveOnlyPersonality_A8916", AcgResources.ID_RECEIVEONLYPERSONALITY);
					this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.DifferentiatedUserView = DifferentiatedUserViewType.None;
					this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.DataTransferOrder = 1;
				}
				if(producerFields.Contains("CnvPerRxOptionsRxDeEmphasis_A9010"))
				{
					this.cnvPerRxOptionsRxDeEmphasis_A9010 = new AcpField<bool>(true, this, "CnvPerRxOptionsRxDeEmphasis_A9010", AcgResources.ID_RXDEEMPHASIS);
					this.cnvPerRxOptionsRxDeEmphasis_A9010.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					this.cnvPerRxOptionsRxDeEmphasis_A9010.DataTransferOrder = 78;
				}
				if(producerFields.Contains("CnvPerRxOptionsRxUnmuteDelayms_A9033"))
				{
					this.cnvPerRxOptionsRxUnmuteDelayms_A9033 = new AcpListField(0, this, "CnvPerRxOptionsRxUnmuteDelayms_A9033", AcgResources.ID_RXUNMUTEDELAYMS, LOVs.CnvPerRxOptionsRxUnmuteDelayms_A9033LovStrs);
					this.cnvPerRxOptionsRxUnmuteDelayms_A9033.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					this.cnvPerRxOptionsRxUnmuteDelayms_A9033.DataTransferOrder = 62;
				}
				if(producerFields.Contains("CnvPerRxOptionsRxVoiceSignalType_A9044"))
				{
					this.cnvPerRxOptionsRxVoiceSignalType_A9044 = new AcpListField(0, this, "CnvPerRxOptionsRxVoiceSignalType_A9044", AcgResources.ID_RXVOICESIGNALTYPE, LOVs.CnvPerRxOptionsRxVoiceSignalType_A9044LovStrs);
					this.cnvPerRxOptionsRxVoiceSignalType_A9044.DifferentiatedUserView = DifferentiatedUserViewType.None;
					this.cnvPerRxOptionsRxVoiceSignalType_A9044.DataTransferOrder = 3;
					// This block has to match the RxVoiceSignalType lines in Init(), including
					// EvaluateRecRefs; the two overloads repeat each construction word for word.
					this.cnvPerRxOptionsRxVoiceSignalType_A9044.EvaluateRecRefs = true;
				}
				if(producerFields.Contains("CnvPerRxOptionsSquelchFineTune_A9176"))
				{
					// Same sparse construction as in Init(): start value 20, a converter over the
					// index and id tables, then the string list.
					this.cnvPerRxOptionsSquelchFineTune_A9176 = new AcpSparseLOVField(20, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerRxOptionsSquelchFineTune_A9176LovStrs, LOVs.idCnvPerRxOptionsSquelchFineTune_A9176LovStrs), this, "CnvPerRxOptionsSquelchFineTune_A9176", AcgResources.ID_SQUELCHFINETUNE, LOVs.CnvPerRxOptionsSquelchFineTune_A9176LovStrs);
					this.cnvPerRxOptionsSquelchFineTune_A9176.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
					this.cnvPerRxOptionsSquelchFineTune_A9176.DataTransferOrder = 79;
				}
				if(producerFields.Contains("CnvPerRxOptionsUnmuteMuteType_A9602"))
				{
					// Same as in Init(): the unmute/mute type field restarts at 3 with its own
					// converter tables.
					this.cnvPerRxOptionsUnmuteMuteType_A9602 = new AcpSparseLOVField(3, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerRxOptionsUnmuteMuteType_A9602LovStrs, LOVs.idCnvPerRxOptionsUnmuteMuteType_A9602LovStrs), this, "CnvPerRxOptionsUnmuteMuteType_A9602", AcgResources.ID_UNMUTEMUTETYPE, LOVs.CnvPerRxOptionsUnmuteMuteType_A9602LovStrs);
					this.cnvPerRxOptionsUnmuteMuteType_A9602.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
					this.cnvPerRxOptionsUnmuteMuteType_A9602.DataTransferOrder = 65;
				}
				if(producerFields.Contains("CnvPerRxOptionsHearClear_A36408"))
				{
					this.cnvPerRxOptionsHearClear_A36408 = new AcpListField(0, this, "CnvPerRxOptionsHearClear_A36408", AcgResources.ID_HEARCLEAR, LOVs.CnvPerRxOptionsHearClear_A36408LovStrs);
					this.cnvPerRxOptionsHearClear_A36408.DifferentiatedUserView = DifferentiatedUserViewType.None;
					this.cnvPerRxOptionsHearClear_A36408.DataTransferOrder = 150;
				}
				if(producerFields.Contains("CnvPerRxOptionsConcurrentRXEnable"))
				{
					this.cnvPerRxOptionsConcurrentRXEnable = new AcpField<bool>(true, this, "CnvPerRxOptionsConcurrentRXEnable", AcgResources.ID_CONCURRENTRXENABLE);
					this.cnvPerRxOptionsConcurrentRXEnable.DifferentiatedUserView = DifferentiatedUserViewType.None;
					this.cnvPerRxOptionsConcurrentRXEnable.DataTransferOrder = 151;
				}
			}
			// Runs on every call, whether or not any field was rebuilt, so the section always ends
			// with id 10136, the "Rx Options" name, its resource label and order 2.
			this.FeatureSectionName = "Rx Options";
            this.Id = 10136;
            this.UIName = AcgResources.ID_RXOPTIONS;
            this.DataTransferOrder = 2;
		}
		/// <summary>
		/// Has no body; this section's links to other features are made in SetupDependencies and
		/// read through the Ref properties at the end of the class.
		/// </summary>
		public override void PopulateReferences( )
		{
		}
		/// <summary>
		/// Has no body; nothing is created in PopulateReferences, so there is nothing to release
		/// here.
		/// </summary>
		public override void DropReferences( )
		{
		}
		/// <summary>
		/// Attaches rule members from ConventionalPersonalityConstraints to six of the nine fields;
		/// busy LED, unmute delay and unmute/mute type get none. Each field is dereferenced, so
		/// Init must have run first.
		/// </summary>
		public override void SetConstraints()
		{
			// The receive-only flag is the one field that gets three rules here: a validity check,
			// an editability check and a ValueSetter.
			this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.IsValid =ConventionalPersonalityConstraints.conCnvPerRxOptionReceiveOnlyPerValid;
			this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.IsEditable = ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone;
			this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.ValueSetter = ConventionalPersonalityConstraints.ConSetDirectTalkaroudToFalseWhileRxOnly;
			this.cnvPerRxOptionsRxDeEmphasis_A9010.IsValid =  ConventionalPersonalityConstraints.ConAnalogFlatAudioIsDisabled;
			// The list fields take IsIndexValid, while the bool fields take IsValid; a rule added
			// to a list field must use the index form.
			this.cnvPerRxOptionsRxVoiceSignalType_A9044.IsIndexValid = ConventionalPersonalityConstraints.ConRxVoiceSignalTypeValidity;
			this.cnvPerRxOptionsRxVoiceSignalType_A9044.ValueSetter = ConventionalPersonalityConstraints.ConSetCnvAstroOtarValue;
			// The squelch fine-tune field gets only an applicability rule; its source field in
			// ConventionalWide is linked in SetupDependencies.
			this.cnvPerRxOptionsSquelchFineTune_A9176.IsApplicable = ConventionalPersonalityConstraints.conSquelchPerPerIsEn;
			// HearClear gets two rules, one for applicability and one for index validity;
			// SetupDependencies links it to three source fields.
			this.cnvPerRxOptionsHearClear_A36408.IsApplicable = ConventionalPersonalityConstraints.conCnvPerRxSigTypeIsNotAstroAndCnvPerSysTypeIsNotDVRS;
			this.cnvPerRxOptionsHearClear_A36408.IsIndexValid = ConventionalPersonalityConstraints.ConDVRSIsEnAndCnvHearClearValid;
			// Reached through the public property rather than the private field, which returns the
			// same object.
			this.CnvPerRxOptionsConcurrentRXEnable.IsApplicable = ConventionalPersonalityConstraints.conCnvPerRxOptionsConcurrentRXEnableApplicable;
		}
		/// <summary>
		/// Registers this section's fields as dependents of other fields through
		/// AddDependentObject. Sources come from the parent's Advanced, Features, Secure, TxOptions
		/// and Signaling sections and from three radio-wide features looked up by id.
		/// </summary>
		public override void SetupDependencies()
		{
			// Parent is cast with as and then dereferenced directly, so this section must sit
			// under a ConventionalPersonality, or the next line throws a NullReferenceException.
			ConventionalPersonality crInst = this.Parent as ConventionalPersonality;
			// De-emphasis is linked to two sources, this analog flat audio field and the analog
			// wideband data field further down.
			crInst.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.AddDependentObject(this.cnvPerRxOptionsRxDeEmphasis_A9010);
			// RxVoiceSignalType is linked to five sources in all: flat audio, mixed vote scan,
			// ASTRO OTAR, Tx voice signal type and analog wideband data.
			crInst.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.AddDependentObject(this.cnvPerRxOptionsRxVoiceSignalType_A9044);
			crInst.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.AddDependentObject(this.cnvPerRxOptionsRxVoiceSignalType_A9044);
			crInst.Secure.CnvPerSecureASTROOTAR_A7493.AddDependentObject(this.cnvPerRxOptionsRxVoiceSignalType_A9044);
			crInst.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(this.cnvPerRxOptionsRxVoiceSignalType_A9044);
			// RefConventionalWide does a fresh FeatureManager lookup on each access.
			this.RefConventionalWide.General.CnvWideGeneralSquelchPerPersonality_A19313.AddDependentObject(this.cnvPerRxOptionsSquelchFineTune_A9176);
			crInst.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerRxOptionsHearClear_A36408);
			// Here a field of this section is itself the source, so HearClear depends on
			// RxVoiceSignalType, which in turn depends on the five sources above; HearClear also
			// has the ASTRO system and DVRS hardware sources.
			this.cnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerRxOptionsHearClear_A36408);
			this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.cnvPerRxOptionsHearClear_A36408);
			// Both wideband data links come after the others; the only order the code needs is
			// that every field involved already exists.
			crInst.Advanced.CnvPerAdvancedAnalogWidebandData_A1994.AddDependentObject(this.cnvPerRxOptionsRxDeEmphasis_A9010);
			crInst.Advanced.CnvPerAdvancedAnalogWidebandData_A1994.AddDependentObject(this.cnvPerRxOptionsRxVoiceSignalType_A9044);
			// Read without this., but it is the same RefRadioWide property; the concurrent Rx flag
			// has this single source.
			RefRadioWide.DigitalAudioOptions.RadWideLabtoolMultipleConversationDisable_A19552.AddDependentObject(this.cnvPerRxOptionsConcurrentRXEnable);
		}
		/// <summary>
		/// Section-wide difference flag, read from the base class's _HasDiffs; each field has its
		/// own flag further down.
		/// </summary>
		public bool HasDiffs
		{
    		get { return this._HasDiffs; }
		}
		/// <summary>
		/// From here on, every field has the same set of members: a typed Value, the field object
		/// itself, UIValue, Applicable, Valid, Visible, Editable, an internal UILabel, the internal
		/// HiddenStatic and HiddenDynamic, and HasDiffs. Each one reads or writes the wrapped
		/// object directly.
		/// </summary>
		public bool CnvPerRxOptionsBusyLED_A7570Value
    	{
	    	get { return this.cnvPerRxOptionsBusyLED_A7570.Value; }
	    	set { this.cnvPerRxOptionsBusyLED_A7570.Value = value; }
    	}
		/// <summary>
		/// Hands out the field object itself, so callers can change its state or add dependents
		/// without going through this section.
		/// </summary>
		public AcpField<bool> CnvPerRxOptionsBusyLED_A7570 { get { return this.cnvPerRxOptionsBusyLED_A7570; } }
		/// <summary>
		/// For bool fields UIValue is not a display string; it reads and writes the same Value, so
		/// setting true here is the same as setting the Value property.
		/// </summary>
		public bool CnvPerRxOptionsBusyLED_A7570_UIValue
    	{
	    	get
	    	{
	    	    return CnvPerRxOptionsBusyLED_A7570Value;
	    	}
	    	set { CnvPerRxOptionsBusyLED_A7570Value = value; }
    	}
		/// <summary>
		/// Applicable, Valid, Visible and Editable pass straight through; a later evaluation of the
		/// rules attached in SetConstraints may overwrite a value set here by hand.
		/// </summary>
		public bool CnvPerRxOptionsBusyLED_A7570_Applicable
		{
    		get { return this.cnvPerRxOptionsBusyLED_A7570.Applicable; }
    		set { this.cnvPerRxOptionsBusyLED_A7570.Applicable = value; }
		}
		public bool CnvPerRxOptionsBusyLED_A7570_Valid
		{
			get { return this.cnvPerRxOptionsBusyLED_A7570.Valid; }
			set { this.cnvPerRxOptionsBusyLED_A7570.Valid = value; }
		}
		public bool CnvPerRxOptionsBusyLED_A7570_Visible
		{
			get { return this.cnvPerRxOptionsBusyLED_A7570.Visible; }
			set { this.cnvPerRxOptionsBusyLED_A7570.Visible = value; }
		}
		public bool CnvPerRxOptionsBusyLED_A7570_Editable
		{
			get { return this.cnvPerRxOptionsBusyLED_A7570.Editable; }
			set { this.cnvPerRxOptionsBusyLED_A7570.Editable = value; }
		}
		/// <summary>
		/// Read-only and internal; it returns the field's UIName, which holds the resource label
		/// passed at construction.
		/// </summary>
		internal string CnvPerRxOptionsBusyLED_A7570_UILabel
		{
			get { return this.cnvPerRxOptionsBusyLED_A7570.UIName; }
		}
		/// <summary>
		/// Both hidden flags are internal, unlike the public state flags above.
		/// </summary>
		internal bool CnvPerRxOptionsBusyLED_A7570_HiddenStatic
		{
			get { return this.cnvPerRxOptionsBusyLED_A7570.HiddenStatic; }
			set { this.cnvPerRxOptionsBusyLED_A7570.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsBusyLED_A7570_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsBusyLED_A7570.HiddenDynamic; }
			set { this.cnvPerRxOptionsBusyLED_A7570.HiddenDynamic = value; }
		}
		/// <summary>
		/// Reads the field's own _HasDiffs.
		/// </summary>
		public bool CnvPerRxOptionsBusyLED_A7570_HasDiffs
		{
    		get { return this.cnvPerRxOptionsBusyLED_A7570._HasDiffs; }
		}
		/// <summary>
		/// The receive-only field's object also holds the ValueSetter attached in SetConstraints,
		/// and this setter writes to that same object.
		/// </summary>
		public bool CnvPerRxOptionsReceiveOnlyPersonality_A8916Value
    	{
	    	get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Value; }
	    	set { this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Value = value; }
    	}
		public AcpField<bool> CnvPerRxOptionsReceiveOnlyPersonality_A8916 { get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916; } }
		public bool CnvPerRxOptionsReceiveOnlyPersonality_A8916_UIValue
    	{
	    	get
	    	{
	    	    return CnvPerRxOptionsReceiveOnlyPersonality_A8916Value;
	    	}
	    	set { CnvPerRxOptionsReceiveOnlyPersonality_A8916Value = value; }
    	}
		public bool CnvPerRxOptionsReceiveOnlyPersonality_A8916_Applicable
		{
    		get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Applicable; }
    		set { this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Applicable = value; }
		}
		public bool CnvPerRxOptionsReceiveOnlyPersonality_A8916_Valid
		{
			get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Valid; }
			set { this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Valid = value; }
		}
		public bool CnvPerRxOptionsReceiveOnlyPersonality_A8916_Visible
		{
			get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Visible; }
			set { this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Visible = value; }
		}
		public bool CnvPerRxOptionsReceiveOnlyPersonality_A8916_Editable
		{
			get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Editable; }
			set { this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.Editable = value; }
		}
		internal string CnvPerRxOptionsReceiveOnlyPersonality_A8916_UILabel
		{
			get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.UIName; }
		}
		internal bool CnvPerRxOptionsReceiveOnlyPersonality_A8916_HiddenStatic
		{
			get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.HiddenStatic; }
			set { this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsReceiveOnlyPersonality_A8916_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.HiddenDynamic; }
			set { this.cnvPerRxOptionsReceiveOnlyPersonality_A8916.HiddenDynamic = value; }
		}
		public bool CnvPerRxOptionsReceiveOnlyPersonality_A8916_HasDiffs
		{
    		get { return this.cnvPerRxOptionsReceiveOnlyPersonality_A8916._HasDiffs; }
		}
		/// <summary>
		/// De-emphasis Value, which Init sets to true by default and whose object is linked to the
		/// flat audio and wideband data sources.
		/// </summary>
		public bool CnvPerRxOptionsRxDeEmphasis_A9010Value
    	{
	    	get { return this.cnvPerRxOptionsRxDeEmphasis_A9010.Value; }
	    	set { this.cnvPerRxOptionsRxDeEmphasis_A9010.Value = value; }
    	}
		public AcpField<bool> CnvPerRxOptionsRxDeEmphasis_A9010 { get { return this.cnvPerRxOptionsRxDeEmphasis_A9010; } }
		public bool CnvPerRxOptionsRxDeEmphasis_A9010_UIValue
    	{
	    	get
	    	{
	    	    return CnvPerRxOptionsRxDeEmphasis_A9010Value;
	    	}
	    	set { CnvPerRxOptionsRxDeEmphasis_A9010Value = value; }
    	}
		public bool CnvPerRxOptionsRxDeEmphasis_A9010_Applicable
		{
    		get { return this.cnvPerRxOptionsRxDeEmphasis_A9010.Applicable; }
    		set { this.cnvPerRxOptionsRxDeEmphasis_A9010.Applicable = value; }
		}
		public bool CnvPerRxOptionsRxDeEmphasis_A9010_Valid
		{
			get { return this.cnvPerRxOptionsRxDeEmphasis_A9010.Valid; }
			set { this.cnvPerRxOptionsRxDeEmphasis_A9010.Valid = value; }
		}
		public bool CnvPerRxOptionsRxDeEmphasis_A9010_Visible
		{
			get { return this.cnvPerRxOptionsRxDeEmphasis_A9010.Visible; }
			set { this.cnvPerRxOptionsRxDeEmphasis_A9010.Visible = value; }
		}
		public bool CnvPerRxOptionsRxDeEmphasis_A9010_Editable
		{
			get { return this.cnvPerRxOptionsRxDeEmphasis_A9010.Editable; }
			set { this.cnvPerRxOptionsRxDeEmphasis_A9010.Editable = value; }
		}
		internal string CnvPerRxOptionsRxDeEmphasis_A9010_UILabel
		{
			get { return this.cnvPerRxOptionsRxDeEmphasis_A9010.UIName; }
		}
		internal bool CnvPerRxOptionsRxDeEmphasis_A9010_HiddenStatic
		{
			get { return this.cnvPerRxOptionsRxDeEmphasis_A9010.HiddenStatic; }
			set { this.cnvPerRxOptionsRxDeEmphasis_A9010.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsRxDeEmphasis_A9010_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsRxDeEmphasis_A9010.HiddenDynamic; }
			set { this.cnvPerRxOptionsRxDeEmphasis_A9010.HiddenDynamic = value; }
		}
		public bool CnvPerRxOptionsRxDeEmphasis_A9010_HasDiffs
		{
    		get { return this.cnvPerRxOptionsRxDeEmphasis_A9010._HasDiffs; }
		}
		/// <summary>
		/// List fields expose Value as an int; for this plain list field, 0 from Init is the first
		/// entry of its LOVs list.
		/// </summary>
		public int CnvPerRxOptionsRxUnmuteDelayms_A9033Value
    	{
	    	get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Value; }
	    	set { this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Value = value; }
    	}

    	/// <summary>
    	/// The string form of the same selection, handled by the field object; reading and writing
    	/// it changes the same choice as the int Value.
    	/// </summary>
    	public string CnvPerRxOptionsRxUnmuteDelayms_A9033_UIValue
    	{
    		get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.UIValue; }
    		set { this.cnvPerRxOptionsRxUnmuteDelayms_A9033.UIValue = value; }
    	}
		public AcpListField CnvPerRxOptionsRxUnmuteDelayms_A9033 { get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033; } }
		public bool CnvPerRxOptionsRxUnmuteDelayms_A9033_Applicable
		{
    		get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Applicable; }
    		set { this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Applicable = value; }
		}
		public bool CnvPerRxOptionsRxUnmuteDelayms_A9033_Valid
		{
			get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Valid; }
			set { this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Valid = value; }
		}
		public bool CnvPerRxOptionsRxUnmuteDelayms_A9033_Visible
		{
			get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Visible; }
			set { this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Visible = value; }
		}
		public bool CnvPerRxOptionsRxUnmuteDelayms_A9033_Editable
		{
			get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Editable; }
			set { this.cnvPerRxOptionsRxUnmuteDelayms_A9033.Editable = value; }
		}
		internal string CnvPerRxOptionsRxUnmuteDelayms_A9033_UILabel
		{
			get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.UIName; }
		}
		internal bool CnvPerRxOptionsRxUnmuteDelayms_A9033_HiddenStatic
		{
			get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.HiddenStatic; }
			set { this.cnvPerRxOptionsRxUnmuteDelayms_A9033.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsRxUnmuteDelayms_A9033_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033.HiddenDynamic; }
			set { this.cnvPerRxOptionsRxUnmuteDelayms_A9033.HiddenDynamic = value; }
		}
		public bool CnvPerRxOptionsRxUnmuteDelayms_A9033_HasDiffs
		{
    		get { return this.cnvPerRxOptionsRxUnmuteDelayms_A9033._HasDiffs; }
		}
		/// <summary>
		/// The object behind this setter carries both a ValueSetter and an index validity rule from
		/// SetConstraints.
		/// </summary>
		public int CnvPerRxOptionsRxVoiceSignalType_A9044Value
    	{
	    	get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.Value; }
	    	set { this.cnvPerRxOptionsRxVoiceSignalType_A9044.Value = value; }
    	}

    	public string CnvPerRxOptionsRxVoiceSignalType_A9044_UIValue
    	{
    		get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.UIValue; }
    		set { this.cnvPerRxOptionsRxVoiceSignalType_A9044.UIValue = value; }
    	}
		public AcpListField CnvPerRxOptionsRxVoiceSignalType_A9044 { get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044; } }
		public bool CnvPerRxOptionsRxVoiceSignalType_A9044_Applicable
		{
    		get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.Applicable; }
    		set { this.cnvPerRxOptionsRxVoiceSignalType_A9044.Applicable = value; }
		}
		public bool CnvPerRxOptionsRxVoiceSignalType_A9044_Valid
		{
			get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.Valid; }
			set { this.cnvPerRxOptionsRxVoiceSignalType_A9044.Valid = value; }
		}
		public bool CnvPerRxOptionsRxVoiceSignalType_A9044_Visible
		{
			get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.Visible; }
			set { this.cnvPerRxOptionsRxVoiceSignalType_A9044.Visible = value; }
		}
		public bool CnvPerRxOptionsRxVoiceSignalType_A9044_Editable
		{
			get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.Editable; }
			set { this.cnvPerRxOptionsRxVoiceSignalType_A9044.Editable = value; }
		}
		internal string CnvPerRxOptionsRxVoiceSignalType_A9044_UILabel
		{
			get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.UIName; }
		}
		internal bool CnvPerRxOptionsRxVoiceSignalType_A9044_HiddenStatic
		{
			get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.HiddenStatic; }
			set { this.cnvPerRxOptionsRxVoiceSignalType_A9044.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsRxVoiceSignalType_A9044_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044.HiddenDynamic; }
			set { this.cnvPerRxOptionsRxVoiceSignalType_A9044.HiddenDynamic = value; }
		}
		public bool CnvPerRxOptionsRxVoiceSignalType_A9044_HasDiffs
		{
    		get { return this.cnvPerRxOptionsRxVoiceSignalType_A9044._HasDiffs; }
		}
		/// <summary>
		/// The field object here is the sparse one, built with a converter over the index and id
		/// tables; its Value and UIValue are whatever that object reports.
		/// </summary>
		public int CnvPerRxOptionsSquelchFineTune_A9176Value
    	{
	    	get { return this.cnvPerRxOptionsSquelchFineTune_A9176.Value; }
	    	set { this.cnvPerRxOptionsSquelchFineTune_A9176.Value = value; }
    	}

    	public string CnvPerRxOptionsSquelchFineTune_A9176_UIValue
    	{
    		get { return this.cnvPerRxOptionsSquelchFineTune_A9176.UIValue; }
    		set { this.cnvPerRxOptionsSquelchFineTune_A9176.UIValue = value; }
    	}
		public AcpListField CnvPerRxOptionsSquelchFineTune_A9176 { get { return this.cnvPerRxOptionsSquelchFineTune_A9176; } }
		public bool CnvPerRxOptionsSquelchFineTune_A9176_Applicable
		{
    		get { return this.cnvPerRxOptionsSquelchFineTune_A9176.Applicable; }
    		set { this.cnvPerRxOptionsSquelchFineTune_A9176.Applicable = value; }
		}
		public bool CnvPerRxOptionsSquelchFineTune_A9176_Valid
		{
			get { return this.cnvPerRxOptionsSquelchFineTune_A9176.Valid; }
			set { this.cnvPerRxOptionsSquelchFineTune_A9176.Valid = value; }
		}
		public bool CnvPerRxOptionsSquelchFineTune_A9176_Visible
		{
			get { return this.cnvPerRxOptionsSquelchFineTune_A9176.Visible; }
			set { this.cnvPerRxOptionsSquelchFineTune_A9176.Visible = value; }
		}
		public bool CnvPerRxOptionsSquelchFineTune_A9176_Editable
		{
			get { return this.cnvPerRxOptionsSquelchFineTune_A9176.Editable; }
			set { this.cnvPerRxOptionsSquelchFineTune_A9176.Editable = value; }
		}
		internal string CnvPerRxOptionsSquelchFineTune_A9176_UILabel
		{
			get { return this.cnvPerRxOptionsSquelchFineTune_A9176.UIName; }
		}
		internal bool CnvPerRxOptionsSquelchFineTune_A9176_HiddenStatic
		{
			get { return this.cnvPerRxOptionsSquelchFineTune_A9176.HiddenStatic; }
			set { this.cnvPerRxOptionsSquelchFineTune_A9176.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsSquelchFineTune_A9176_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsSquelchFineTune_A9176.HiddenDynamic; }
			set { this.cnvPerRxOptionsSquelchFineTune_A9176.HiddenDynamic = value; }
		}
		public bool CnvPerRxOptionsSquelchFineTune_A9176_HasDiffs
		{
    		get { return this.cnvPerRxOptionsSquelchFineTune_A9176._HasDiffs; }
		}
		/// <summary>
		/// Also a sparse field object, with a start value of 3 from Init.
		/// </summary>
		public int CnvPerRxOptionsUnmuteMuteType_A9602Value
    	{
	    	get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.Value; }
	    	set { this.cnvPerRxOptionsUnmuteMuteType_A9602.Value = value; }
    	}

    	public string CnvPerRxOptionsUnmuteMuteType_A9602_UIValue
    	{
    		get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.UIValue; }
    		set { this.cnvPerRxOptionsUnmuteMuteType_A9602.UIValue = value; }
    	}
		public AcpListField CnvPerRxOptionsUnmuteMuteType_A9602 { get { return this.cnvPerRxOptionsUnmuteMuteType_A9602; } }
		public bool CnvPerRxOptionsUnmuteMuteType_A9602_Applicable
		{
    		get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.Applicable; }
    		set { this.cnvPerRxOptionsUnmuteMuteType_A9602.Applicable = value; }
		}
		public bool CnvPerRxOptionsUnmuteMuteType_A9602_Valid
		{
			get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.Valid; }
			set { this.cnvPerRxOptionsUnmuteMuteType_A9602.Valid = value; }
		}
		public bool CnvPerRxOptionsUnmuteMuteType_A9602_Visible
		{
			get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.Visible; }
			set { this.cnvPerRxOptionsUnmuteMuteType_A9602.Visible = value; }
		}
		public bool CnvPerRxOptionsUnmuteMuteType_A9602_Editable
		{
			get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.Editable; }
			set { this.cnvPerRxOptionsUnmuteMuteType_A9602.Editable = value; }
		}
		internal string CnvPerRxOptionsUnmuteMuteType_A9602_UILabel
		{
			get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.UIName; }
		}
		internal bool CnvPerRxOptionsUnmuteMuteType_A9602_HiddenStatic
		{
			get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.HiddenStatic; }
			set { this.cnvPerRxOptionsUnmuteMuteType_A9602.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsUnmuteMuteType_A9602_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsUnmuteMuteType_A9602.HiddenDynamic; }
			set { this.cnvPerRxOptionsUnmuteMuteType_A9602.HiddenDynamic = value; }
		}
		public bool CnvPerRxOptionsUnmuteMuteType_A9602_HasDiffs
		{
    		get { return this.cnvPerRxOptionsUnmuteMuteType_A9602._HasDiffs; }
		}
		/// <summary>
		/// HearClear is the end of the dependency chain built in SetupDependencies.
		/// </summary>
		public int CnvPerRxOptionsHearClear_A36408Value
    	{
	    	get { return this.cnvPerRxOptionsHearClear_A36408.Value; }
	    	set { this.cnvPerRxOptionsHearClear_A36408.Value = value; }
    	}

    	public string CnvPerRxOptionsHearClear_A36408_UIValue
    	{
    		get { return this.cnvPerRxOptionsHearClear_A36408.UIValue; }
    		set { this.cnvPerRxOptionsHearClear_A36408.UIValue = value; }
    	}
		public AcpListField CnvPerRxOptionsHearClear_A36408 { get { return this.cnvPerRxOptionsHearClear_A36408; } }
		public bool CnvPerRxOptionsHearClear_A36408_Applicable
		{
    		get { return this.cnvPerRxOptionsHearClear_A36408.Applicable; }
    		set { this.cnvPerRxOptionsHearClear_A36408.Applicable = value; }
		}
		public bool CnvPerRxOptionsHearClear_A36408_Valid
		{
			get { return this.cnvPerRxOptionsHearClear_A36408.Valid; }
			set { this.cnvPerRxOptionsHearClear_A36408.Valid = value; }
		}
		public bool CnvPerRxOptionsHearClear_A36408_Visible
		{
			get { return this.cnvPerRxOptionsHearClear_A36408.Visible; }
			set { this.cnvPerRxOptionsHearClear_A36408.Visible = value; }
		}
		public bool CnvPerRxOptionsHearClear_A36408_Editable
		{
			get { return this.cnvPerRxOptionsHearClear_A36408.Editable; }
			set { this.cnvPerRxOptionsHearClear_A36408.Editable = value; }
		}
		internal string CnvPerRxOptionsHearClear_A36408_UILabel
		{
			get { return this.cnvPerRxOptionsHearClear_A36408.UIName; }
		}
		internal bool CnvPerRxOptionsHearClear_A36408_HiddenStatic
		{
			get { return this.cnvPerRxOptionsHearClear_A36408.HiddenStatic; }
			set { this.cnvPerRxOptionsHearClear_A36408.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsHearClear_A36408_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsHearClear_A36408.HiddenDynamic; }
			set { this.cnvPerRxOptionsHearClear_A36408.HiddenDynamic = value; }
		}
		public bool CnvPerRxOptionsHearClear_A36408_HasDiffs
		{
    		get { return this.cnvPerRxOptionsHearClear_A36408._HasDiffs; }
		}
		/// <summary>
		/// In this last group the field-object property comes before UIValue, but the members work
		/// the same way as in the other bool groups.
		/// </summary>
		public bool CnvPerRxOptionsConcurrentRXEnableValue
    	{
	    	get { return this.cnvPerRxOptionsConcurrentRXEnable.Value; }
	    	set { this.cnvPerRxOptionsConcurrentRXEnable.Value = value; }
    	}
    	
    	public AcpField<bool> CnvPerRxOptionsConcurrentRXEnable { get { return this.cnvPerRxOptionsConcurrentRXEnable; } }
    	
    	public bool CnvPerRxOptionsConcurrentRXEnable_UIValue
    	{
	    	get
	    	{
	    	    return CnvPerRxOptionsConcurrentRXEnableValue;
	    	}
	    	set { CnvPerRxOptionsConcurrentRXEnableValue = value; }
    	}
		public bool CnvPerRxOptionsConcurrentRXEnable_Applicable
		{
    		get { return this.cnvPerRxOptionsConcurrentRXEnable.Applicable; }
    		set { this.cnvPerRxOptionsConcurrentRXEnable.Applicable = value; }
		}
		public bool CnvPerRxOptionsConcurrentRXEnable_Valid
		{
			get { return this.cnvPerRxOptionsConcurrentRXEnable.Valid; }
			set { this.cnvPerRxOptionsConcurrentRXEnable.Valid = value; }
		}
		public bool CnvPerRxOptionsConcurrentRXEnable_Visible
		{
			get { return this.cnvPerRxOptionsConcurrentRXEnable.Visible; }
			set { this.cnvPerRxOptionsConcurrentRXEnable.Visible = value; }
		}
		public bool CnvPerRxOptionsConcurrentRXEnable_Editable
		{
			get { return this.cnvPerRxOptionsConcurrentRXEnable.Editable; }
			set { this.cnvPerRxOptionsConcurrentRXEnable.Editable = value; }
		}
		internal string CnvPerRxOptionsConcurrentRXEnable_UILabel
		{
			get { return this.cnvPerRxOptionsConcurrentRXEnable.UIName; }
		}
		internal bool CnvPerRxOptionsConcurrentRXEnable_HiddenStatic
		{
			get { return this.cnvPerRxOptionsConcurrentRXEnable.HiddenStatic; }
			set { this.cnvPerRxOptionsConcurrentRXEnable.HiddenStatic = value; }
		}
		internal bool CnvPerRxOptionsConcurrentRXEnable_HiddenDynamic
		{
			get { return this.cnvPerRxOptionsConcurrentRXEnable.HiddenDynamic; }
			set { this.cnvPerRxOptionsConcurrentRXEnable.HiddenDynamic = value; }
		}
		public bool CnvPerRxOptionsConcurrentRXEnable_HasDiffs
		{
    		get { return this.cnvPerRxOptionsConcurrentRXEnable._HasDiffs; }
		}
		/// <summary>
		/// Each access calls FeatureManager.GetFeature with a fixed id, takes the first element and
		/// casts it with as, so a feature of another type yields null and the call in
		/// SetupDependencies that uses it would throw.
		/// </summary>
		public ConventionalWide.ConventionalWide RefConventionalWide
    	{
	    	get
	    	{
	    		return FeatureManager.GetFeature( 2024 )[0] as ConventionalWide.ConventionalWide;
	    	}
    	}
		/// <summary>
		/// Same lookup pattern as RefConventionalWide with its own id; SetupDependencies uses it
		/// only for the HearClear link.
		/// </summary>
		public DVRSWide.DVRSWide RefDVRSWide
    	{
	    	get
	    	{
	    		return FeatureManager.GetFeature( 4142 )[0] as DVRSWide.DVRSWide;
	    	}
    	}
		/// <summary>
		/// Same lookup pattern again, used only for the concurrent Rx link.
		/// </summary>
		public RadioWide.RadioWide RefRadioWide
    	{
	    	get
	    	{
	    		return FeatureManager.GetFeature( 2045 )[0] as RadioWide.RadioWide;
	    	}
    	}
		/// <summary>
		/// Looks a feature up through this section's parent recordset and its container document
		/// instead of FeatureManager, returning null if either is missing.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset referedFeatureRecordSet = null;
			// Both null checks are needed, because the method goes two levels deep before the
			// lookup.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				referedFeatureRecordSet = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return referedFeatureRecordSet;
		}
	}
}

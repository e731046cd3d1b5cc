/*
 * Holds seven transmit-option settings of a conventional personality as field objects, each with a
 * default value, a resource label, a user-view mode and a data transfer order, and groups them
 * into one serializable feature section. Init builds all seven fields. Init(producerFields)
 * rebuilds only the named fields, and only during a drop operation. Both then stamp the section's
 * own name, Id and order. SetConstraints attaches applicability and validity delegates, and
 * SetupDependencies registers these fields as dependents of fields in sibling sections and in the
 * radio-wide feature, so both need the fields to exist first. The many properties forward straight
 * to the field objects and hold no state of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using ConstraintHelper;
using AcpUILib;
using AcpUI;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
	/// <summary>
	/// Marked serializable, with a matching protected deserialization constructor. The only state
	/// this class adds is the seven field references below.
	/// </summary>
	[Serializable()]
	public class TxOptions : FeatureSection
	{
		
		//members
		private AcpField<bool> cnvPerTxOptionsAdaptivePower_A7405;
		/// <summary>
		/// Bool field with default true. Only IsApplicable is attached to it in SetConstraints, so
		/// its validity keeps whatever the field holds by itself.
		/// </summary>
		private AcpField<bool> cnvPerTxOptionsReverseBurstTurnOffCode_A8952;
		/// <summary>
		/// Range-style field for the time-out timer. Besides Value it also exposes a string UIValue
		/// and Min, Max and StepSize, which the internal properties further down read and change.
		/// </summary>
		private AcpSimpleRangeField cnvPerTxOptionsTimeOutTimersec_A9378;
		private AcpField<bool> cnvPerTxOptionsTransmitPreEmphasis_A9411;
		/// <summary>
		/// Declared as AcpListField, but Init stores an AcpSparseLOVField here. Every access in
		/// this class therefore goes through the AcpListField members.
		/// </summary>
		private AcpListField cnvPerTxOptionsTransmitPowerLevel_A9420;
		/// <summary>
		/// Plain list field whose entries come from
		/// LOVs.CnvPerTxOptionsTxVoiceSignalType_A9574LovStrs. Its default index is 0.
		/// </summary>
		private AcpListField cnvPerTxOptionsTxVoiceSignalType_A9574;
		/// <summary>
		/// Unlike the other members, this name carries no numeric suffix. Its label resource is
		/// ID_TXOPTIONSTALKPERMITTONE.
		/// </summary>
		private AcpField<bool> cnvPerTxOptionsTalkPermitTone;

		/// <summary>
		/// Runs Init straight away, so a section created under a parent has all seven fields built
		/// with defaults. SetConstraints and SetupDependencies are not called here and must be run
		/// separately afterwards.
		/// </summary>
		public TxOptions(FeatureNode parent) : base(parent)
		{
			Init();
		}

		/// <summary>
		/// The deserialization path passes everything to the base constructor and does not call
		/// Init. Any field the base does not restore stays null until Init or Init(producerFields)
		/// runs.
		/// </summary>
		protected TxOptions(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		
		/// <summary>
		/// Builds every field from scratch and replaces any existing field objects, so values set
		/// earlier are lost. The construction arguments here are repeated exactly in
		/// Init(producerFields), and the two copies must be kept in step when a default, label or
		/// order changes.
		/// </summary>
		public override void Init()
		{
			// 
			// CnvPerTxOptionsAdaptivePower_A7405
			// 
				this.cnvPerTxOptionsAdaptivePower_A7405 = new AcpField<bool>(false, this, "CnvPerTxOptionsAdaptivePower_A7405", CommonResources.AcgResources.ID_ADAPTIVEPOWER);
				// This is the only field given the Abbreviated view. Two fields use Both, and the
				// other four use NotVisible.
				this.cnvPerTxOptionsAdaptivePower_A7405.DifferentiatedUserView = DifferentiatedUserViewType.Abbreviated;
				// Transfer orders within this section are 6, 9, 77, 80, 82, 91 and 92. They do not
				// follow the declaration order of the fields.
				this.cnvPerTxOptionsAdaptivePower_A7405.DataTransferOrder = 80;
			// 
			// CnvPerTxOptionsReverseBurstTurnOffCode_A8952
			// 
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952 = new AcpField<bool>(true, this, "CnvPerTxOptionsReverseBurstTurnOffCode_A8952", CommonResources.AcgResources.ID_REVERSEBURSTTURNOFFCODE);
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.DifferentiatedUserView = DifferentiatedUserViewType.Both;
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.DataTransferOrder = 77;
			// 
			// CnvPerTxOptionsTimeOutTimersec_A9378
			// 
				this.cnvPerTxOptionsTimeOutTimersec_A9378 = new AcpSimpleRangeField(4, this, "CnvPerTxOptionsTimeOutTimersec_A9378", CommonResources.AcgResources.ID_TIMEOUTTIMERSEC, 0, 31 , CommonResources.AcgResources.ID_INFINITE, null, 0, 15);
				this.cnvPerTxOptionsTimeOutTimersec_A9378.DifferentiatedUserView = DifferentiatedUserViewType.NotVisible;
				this.cnvPerTxOptionsTimeOutTimersec_A9378.DataTransferOrder = 91;
				// This is the only field in the section that sets ShowHexValue, here to false.
				this.cnvPerTxOptionsTimeOutTimersec_A9378.ShowHexValue = false;
			// 
			// CnvPerTxOptionsTransmitPreEmphasis_A9411
			// 
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411 = new AcpField<bool>(true, this, "CnvPerTxOptionsTransmitPreEmphasis_A9411", CommonResources.AcgResources.ID_TRANSMITPREEMPHASIS);
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.DifferentiatedUserView = DifferentiatedUserViewType.Both;
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.DataTransferOrder = 92;
			// 
			// CnvPerTxOptionsTransmitPowerLevel_A9420
			// 
				this.cnvPerTxOptionsTransmitPowerLevel_A9420 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerTxOptionsTransmitPowerLevel_A9420LovStrs, LOVs.idCnvPerTxOptionsTransmitPowerLevel_A9420LovStrs), this, "CnvPerTxOptionsTransmitPowerLevel_A9420", CommonResources.AcgResources.ID_TRANSMITPOWERLEVEL, LOVs.CnvPerTxOptionsTransmitPowerLevel_A9420LovStrs);
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.DifferentiatedUserView = DifferentiatedUserViewType.NotVisible;
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.DataTransferOrder = 9;
			// 
			// CnvPerTxOptionsTxVoiceSignalType_A9574
			// 
				this.cnvPerTxOptionsTxVoiceSignalType_A9574 = new AcpListField(0, this, "CnvPerTxOptionsTxVoiceSignalType_A9574", CommonResources.AcgResources.ID_TXVOICESIGNALTYPE, LOVs.CnvPerTxOptionsTxVoiceSignalType_A9574LovStrs);
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.DifferentiatedUserView = DifferentiatedUserViewType.NotVisible;
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.DataTransferOrder = 6;
			// 
			// CnvPerTxOptionsTalkPermitTone
			// 
				this.cnvPerTxOptionsTalkPermitTone = new AcpField<bool>(false, this, "CnvPerTxOptionsTalkPermitTone", CommonResources.AcgResources.ID_TXOPTIONSTALKPERMITTONE);
				this.cnvPerTxOptionsTalkPermitTone.DifferentiatedUserView = DifferentiatedUserViewType.NotVisible;
				this.cnvPerTxOptionsTalkPermitTone.DataTransferOrder = 82;
			// 
			// TxOptions
			// 
			this.FeatureSectionName = "Tx Options";
			this.Id = 10137;
			this.UIName = CommonResources.AcgResources.ID_TXOPTIONS;
				this.DataTransferOrder = 5;
		}
		 
		/// <summary>
		/// Partial rebuild. A field is recreated only when AppInfoManager.DropOperation is true,
		/// the list is non-null and the list holds that field's exact name (List.Contains, default
		/// string equality, so case matters). Every other field keeps its current object, or stays
		/// null if Init never ran. A name listed twice has no extra effect, and names not matching
		/// any field are ignored.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// When the list is null or no drop is in progress, the whole block is skipped. The
			// metadata below is still written.
			if (AppInfoManager.DropOperation && (producerFields != null))
			{
				if (producerFields.Contains("CnvPerTxOptionsAdaptivePower_A7405"))
				{
					// Same construction as in Init: default false, Abbreviated view, order 80.
					this.cnvPerTxOptionsAdaptivePower_A7405 = new AcpField<bool>(false, this, "CnvPerTxOptionsAdaptivePower_A7405", CommonResources.AcgResources.ID_ADAPTIVEPOWER);
					this.cnvPerTxOptionsAdaptivePower_A7405.DifferentiatedUserView = DifferentiatedUserViewType.Abbreviated;
					this.cnvPerTxOptionsAdaptivePower_A7405.DataTransferOrder = 80;
				}
				if (producerFields.Contains("CnvPerTxOptionsReverseBurstTurnOffCode_A8952"))
				{
					this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952 = new AcpField<bool>(true, this, "CnvPerTxOptionsReverseBurstTurnOffCode_A8952", CommonResources.AcgResources.ID_REVERSEBURSTTURNOFFCODE);
					this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.DifferentiatedUserView = DifferentiatedUserViewType.Both;
					this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.DataTransferOrder = 77;
				}
				if (producerFields.Contains("CnvPerTxOptionsTimeOutTimersec_A9378"))
				{
					// The range arguments must match those in Init, or a dropped field and a
					// freshly built field would differ.
					this.cnvPerTxOptionsTimeOutTimersec_A9378 = new AcpSimpleRangeField(4, this, "CnvPerTxOptionsTimeOutTimersec_A9378", CommonResources.AcgResources.ID_TIMEOUTTIMERSEC, 0, 31 , CommonResources.AcgResources.ID_INFINITE, null, 0, 15);
					this.cnvPerTxOptionsTimeOutTimersec_A9378.DifferentiatedUserView = DifferentiatedUserViewType.NotVisible;
					this.cnvPerTxOptionsTimeOutTimersec_A9378.DataTransferOrder = 91;
					this.cnvPerTxOptionsTimeOutTimersec_A9378.ShowHexValue = false;
				}
				if (producerFields.Contains("CnvPerTxOptionsTransmitPreEmphasis_A9411"))
				{
					this.cnvPerTxOptionsTransmitPreEmphasis_A9411 = new AcpField<bool>(true, this, "CnvPerTxOptionsTransmitPreEmphasis_A9411", CommonResources.AcgResources.ID_TRANSMITPREEMPHASIS);
					this.cnvPerTxOptionsTransmitPreEmphasis_A9411.DifferentiatedUserView = DifferentiatedUserViewType.Both;
					this.cnvPerTxOptionsTransmitPreEmphasis_A9411.DataTransferOrder = 92;
				}
				if (producerFields.Contains("CnvPerTxOptionsTransmitPowerLevel_A9420"))
				{
					// Rebuilds the sparse list field with a new SparseConverter over the same LOVs
					// tables used in Init.
					this.cnvPerTxOptionsTransmitPowerLevel_A9420 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerTxOptionsTransmitPowerLevel_A9420LovStrs, LOVs.idCnvPerTxOptionsTransmitPowerLevel_A9420LovStrs), this, "CnvPerTxOptionsTransmitPowerLevel_A9420", CommonResources.AcgResources.ID_TRANSMITPOWERLEVEL, LOVs.CnvPerTxOptionsTransmitPowerLevel_A9420LovStrs);
					this.cnvPerTxOptionsTransmitPowerLevel_A9420.DifferentiatedUserView = DifferentiatedUserViewType.NotVisible;
					this.cnvPerTxOptionsTransmitPowerLevel_A9420.DataTransferOrder = 9;
				}
				if (producerFields.Contains("CnvPerTxOptionsTxVoiceSignalType_A9574"))
				{
					this.cnvPerTxOptionsTxVoiceSignalType_A9574 = new AcpListField(0, this, "CnvPerTxOptionsTxVoiceSignalType_A9574", CommonResources.AcgResources.ID_TXVOICESIGNALTYPE, LOVs.CnvPerTxOptionsTxVoiceSignalType_A9574LovStrs);
					this.cnvPerTxOptionsTxVoiceSignalType_A9574.DifferentiatedUserView = DifferentiatedUserViewType.NotVisible;
					this.cnvPerTxOptionsTxVoiceSignalType_A9574.DataTransferOrder = 6;
				}
				if (producerFields.Contains("CnvPerTxOptionsTalkPermitTone"))
				{
					this.cnvPerTxOptionsTalkPermitTone = new AcpField<bool>(false, this, "CnvPerTxOptionsTalkPermitTone", CommonResources.AcgResources.ID_TXOPTIONSTALKPERMITTONE);
					this.cnvPerTxOptionsTalkPermitTone.DifferentiatedUserView = DifferentiatedUserViewType.NotVisible;
					this.cnvPerTxOptionsTalkPermitTone.DataTransferOrder = 82;
				}
			}
			// Runs on every call, whether or not any field was rebuilt, so the section's name, Id
			// 10137, label and order 5 are always restored.
			this.FeatureSectionName = "Tx Options";
			this.Id = 10137;
			this.UIName = CommonResources.AcgResources.ID_TXOPTIONS;
				this.DataTransferOrder = 5;
		}

		/// <summary>
		/// Empty override: this section does nothing when references are populated.
		/// </summary>
		public override void PopulateReferences()
		{

		}

		/// <summary>
		/// Empty override: nothing is released when references are dropped.
		/// </summary>
		public override void DropReferences()
		{

		}

		/// <summary>
		/// Every field is dereferenced here, so Init, or a drop Init covering all seven names, must
		/// have run first, or a null field throws. The delegates are only stored here; this method
		/// evaluates none of them.
		/// </summary>
		public override void SetConstraints()
		{
			// Adaptive power is the only field that gets both IsApplicable and IsValid delegates.
			this.cnvPerTxOptionsAdaptivePower_A7405.IsApplicable = ConventionalPersonalityConstraints.ConRxSigTypeIsNotNonAstroAndTxPwrLevelHigh;
			this.cnvPerTxOptionsAdaptivePower_A7405.IsValid = ConventionalPersonalityConstraints.ConRSISystemIsDisabledAndAdaptivePower;
			this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.IsApplicable = ConventionalPersonalityConstraints.conReceiveOnlyIsDisabled;
			this.cnvPerTxOptionsTimeOutTimersec_A9378.IsApplicable = ConventionalPersonalityConstraints.conReceiveOnlyAndRSISysIsDisabled;
			this.cnvPerTxOptionsTimeOutTimersec_A9378.IsValid = ConventionalPersonalityConstraints.ConCnvTimeOutTimerValid;
			// Pre-emphasis gets only an IsValid delegate, so its applicability is left to the
			// field itself.
			this.cnvPerTxOptionsTransmitPreEmphasis_A9411.IsValid = ConventionalPersonalityConstraints.ConAnalogFlatAudioIsEnabledAndRxOnlyIsDisabledAndIsMobielOrRxOnlyIsDisabledAndIsPortable;
			this.cnvPerTxOptionsTransmitPowerLevel_A9420.IsApplicable = ConventionalPersonalityConstraints.conReceiveOnlyIsDisabled;
			// The two list fields use IsIndexValid rather than IsValid, so their checks are
			// attached through the list-specific hook.
			this.cnvPerTxOptionsTransmitPowerLevel_A9420.IsIndexValid = ConventionalPersonalityConstraints.ConIs4PowerLevelEnabled;
			this.cnvPerTxOptionsTxVoiceSignalType_A9574.IsIndexValid = ConventionalPersonalityConstraints.ConSetTxSigTypeWithDVRS;
			// Talk permit tone gets only an IsApplicable delegate.
			this.cnvPerTxOptionsTalkPermitTone.IsApplicable = ConventionalPersonalityConstraints.ConTalkPermitToneIsApplicable;
		}

		/// <summary>
		/// Wires each local field as a dependent of one or more source fields, mostly in other
		/// sections. Adaptive power has two sources, the time-out timer two, pre-emphasis three,
		/// power level three, voice signal type three and reverse burst one. This method needs the
		/// Parent to be a ConventionalPersonality whose RxOptions, Advanced and Signaling sections
		/// are built, and the radio-wide feature to be reachable.
		/// </summary>
		public override void SetupDependencies()
		{

			// The "as" cast yields null when the parent is some other type. In that case the first
			// use below throws a NullReferenceException, so the cast does not guard anything.
			ConventionalPersonality conventionalPersonalityRef = this.Parent as ConventionalPersonality;
			
			// This is the one dependency inside the section: adaptive power is registered under
			// the transmit power level field.
			this.cnvPerTxOptionsTransmitPowerLevel_A9420.AddDependentObject(this.cnvPerTxOptionsAdaptivePower_A7405);
			
			// Receive voice signal type is the second source for adaptive power.
			conventionalPersonalityRef.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerTxOptionsAdaptivePower_A7405);
			
			conventionalPersonalityRef.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952);
			
			// The time-out timer depends on both the receive voice signal type and the
			// receive-only setting (next call).
			conventionalPersonalityRef.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerTxOptionsTimeOutTimersec_A9378);

			conventionalPersonalityRef.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerTxOptionsTimeOutTimersec_A9378);
			
			conventionalPersonalityRef.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerTxOptionsTransmitPreEmphasis_A9411);

			// Pre-emphasis is registered under three sources: receive-only, analog flat audio
			// here, and analog wideband data further down.
			conventionalPersonalityRef.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.AddDependentObject(this.cnvPerTxOptionsTransmitPreEmphasis_A9411);
			
			conventionalPersonalityRef.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerTxOptionsTransmitPowerLevel_A9420);
			
			// The transmit voice signal type depends on three sources, one in RxOptions and two in
			// Signaling.
			conventionalPersonalityRef.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerTxOptionsTxVoiceSignalType_A9574);
			conventionalPersonalityRef.Signaling.CnvPerSignalingRevertChannel_A13267.AddDependentObject(this.cnvPerTxOptionsTxVoiceSignalType_A9574);
			conventionalPersonalityRef.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerTxOptionsTxVoiceSignalType_A9574);
			// This call sits out of the grouped order. It is the third source registered for
			// pre-emphasis.
			conventionalPersonalityRef.Advanced.CnvPerAdvancedAnalogWidebandData_A1994.AddDependentObject(this.cnvPerTxOptionsTransmitPreEmphasis_A9411);
			// RefRadioWide is resolved on this access. If feature 2045 is not a RadioWide, the
			// property returns null and this line throws.
			RefRadioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.AddDependentObject(this.cnvPerTxOptionsTransmitPowerLevel_A9420);
		}

		//properties
		public bool HasDiffs
		{
			// Returns the section's own diff flag from the base. It does not combine the per-field
			// HasDiffs properties below.
			get { return this._HasDiffs; }
		}
		
		//CnvPerTxOptionsAdaptivePower_A7405
		public bool CnvPerTxOptionsAdaptivePower_A7405Value
		{
			// Every property in these groups reads or writes the field object directly with no
			// caching. A value set here is visible at once through the field property and through
			// any other wrapper.
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.Value;
			}
			set 
			{
				this.cnvPerTxOptionsAdaptivePower_A7405.Value = value;							
			}
		}		
		/// <summary>
		/// Exposes the field object itself. SetupDependencies and outside sections can use it to
		/// register dependents or attach delegates.
		/// </summary>
		public AcpField<bool> CnvPerTxOptionsAdaptivePower_A7405
		{
			get 
			{ 
				return this.cnvPerTxOptionsAdaptivePower_A7405; 
			}
		}	
		/// <summary>
		/// For a bool field the UI value is just Value, so this property and the Value property
		/// above are interchangeable. The range and list fields use a string UIValue instead.
		/// </summary>
		public bool CnvPerTxOptionsAdaptivePower_A7405_UIValue
		{
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.Value;
			}
			set
			{
				this.cnvPerTxOptionsAdaptivePower_A7405.Value = value;
			}
		}
		/// <summary>
		/// Applicable, Valid, Visible and Editable are plain pass-throughs. Whatever the field
		/// computes or stores is returned unchanged.
		/// </summary>
		public bool CnvPerTxOptionsAdaptivePower_A7405_Applicable
		{
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.Applicable;
			}
			set
			{
				this.cnvPerTxOptionsAdaptivePower_A7405.Applicable = value;
			}
		}
		public bool CnvPerTxOptionsAdaptivePower_A7405_Valid
		{
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.Valid;
			}
			set
			{
				this.cnvPerTxOptionsAdaptivePower_A7405.Valid = value;
			}
		}
		public bool CnvPerTxOptionsAdaptivePower_A7405_Visible
		{
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.Visible;
			}
			set
			{
				this.cnvPerTxOptionsAdaptivePower_A7405.Visible = value;
			}
		}
		public bool CnvPerTxOptionsAdaptivePower_A7405_Editable
		{
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.Editable;
			}
			set
			{
				this.cnvPerTxOptionsAdaptivePower_A7405.Editable = value;
			}
		}
		/// <summary>
		/// Read-only. It returns the field's UIName, which comes from the label resource given in
		/// Init.
		/// </summary>
		internal string CnvPerTxOptionsAdaptivePower_A7405_UILabel
		{
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.UIName;
			}
		}
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two independent flags on the field. Each wrapper
		/// touches only its own flag.
		/// </summary>
		internal bool CnvPerTxOptionsAdaptivePower_A7405_HiddenStatic
		{
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.HiddenStatic;
			}
			set
			{
				this.cnvPerTxOptionsAdaptivePower_A7405.HiddenStatic = value;
			}
		}
		internal bool CnvPerTxOptionsAdaptivePower_A7405_HiddenDynamic
		{
			get
			{
				return this.cnvPerTxOptionsAdaptivePower_A7405.HiddenDynamic;
			}
			set
			{
				this.cnvPerTxOptionsAdaptivePower_A7405.HiddenDynamic = value;
			}
		}
		public bool CnvPerTxOptionsAdaptivePower_A7405_HasDiffs
		{
			// Reads the field's own _HasDiffs, which is separate from the section-level HasDiffs
			// above.
			get { return this.cnvPerTxOptionsAdaptivePower_A7405._HasDiffs; }
		}
		
		//CnvPerTxOptionsReverseBurstTurnOffCode_A8952
		public bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952Value
		{
			get
			{
				// The same set of pass-through wrappers follows for the reverse-burst field. Only
				// the field they target differs.
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Value;
			}
			set 
			{
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Value = value;							
			}
		}		

		public AcpField<bool> CnvPerTxOptionsReverseBurstTurnOffCode_A8952
		{
			get 
			{ 
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952; 
			}
		}	
		public bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952_UIValue
		{
			get
			{
				// Bool field, so the UI value is again the raw Value.
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Value;
			}
			set
			{
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Value = value;
			}
		}
		public bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952_Applicable
		{
			get
			{
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Applicable;
			}
			set
			{
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Applicable = value;
			}
		}
		public bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952_Valid
		{
			get
			{
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Valid;
			}
			set
			{
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Valid = value;
			}
		}
		public bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952_Visible
		{
			get
			{
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Visible;
			}
			set
			{
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Visible = value;
			}
		}
		public bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952_Editable
		{
			get
			{
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Editable;
			}
			set
			{
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.Editable = value;
			}
		}
		internal string CnvPerTxOptionsReverseBurstTurnOffCode_A8952_UILabel
		{
			get
			{
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.UIName;
			}
		}
		internal bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952_HiddenStatic
		{
			get
			{
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.HiddenStatic;
			}
			set
			{
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.HiddenStatic = value;
			}
		}
		internal bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952_HiddenDynamic
		{
			get
			{
				return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.HiddenDynamic;
			}
			set
			{
				this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952.HiddenDynamic = value;
			}
		}
		public bool CnvPerTxOptionsReverseBurstTurnOffCode_A8952_HasDiffs
		{
			get { return this.cnvPerTxOptionsReverseBurstTurnOffCode_A8952._HasDiffs; }
		}
		
		//CnvPerTxOptionsTimeOutTimersec_A9378
		public Int32 CnvPerTxOptionsTimeOutTimersec_A9378Value
		{
			get
			{
				// Int32 form of the time-out timer value, read and written without range checks in
				// this class.
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.Value;
			}
			set 
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.Value = value;							
			}
		}		

		public AcpSimpleRangeField  CnvPerTxOptionsTimeOutTimersec_A9378
		{
			get 
			{ 
				return this.cnvPerTxOptionsTimeOutTimersec_A9378; 
			}
		}	
		/// <summary>
		/// String form of the value. Text conversion is done entirely by the field's UIValue.
		/// </summary>
		public string CnvPerTxOptionsTimeOutTimersec_A9378_UIValue
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.UIValue;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.UIValue = value;
			}
		}
		/// <summary>
		/// Min, Max and Step are internal and settable, so code in this assembly can change the
		/// range at run time. A later Init replaces the field and brings back the construction
		/// arguments.
		/// </summary>
		internal Int32 CnvPerTxOptionsTimeOutTimersec_A9378Min
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.Min;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.Min = value;
			}
		}
		internal Int32 CnvPerTxOptionsTimeOutTimersec_A9378Max
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.Max;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.Max = value;
			}
		}
		internal Int32 CnvPerTxOptionsTimeOutTimersec_A9378Step
		{
			get
			{
				// The wrapper is named Step, but it maps to the field's StepSize.
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.StepSize;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.StepSize = value;
			}
		}
		public bool CnvPerTxOptionsTimeOutTimersec_A9378_Applicable
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.Applicable;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.Applicable = value;
			}
		}
		public bool CnvPerTxOptionsTimeOutTimersec_A9378_Valid
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.Valid;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.Valid = value;
			}
		}
		public bool CnvPerTxOptionsTimeOutTimersec_A9378_Visible
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.Visible;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.Visible = value;
			}
		}
		public bool CnvPerTxOptionsTimeOutTimersec_A9378_Editable
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.Editable;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.Editable = value;
			}
		}
		internal string CnvPerTxOptionsTimeOutTimersec_A9378_UILabel
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.UIName;
			}
		}
		internal bool CnvPerTxOptionsTimeOutTimersec_A9378_HiddenStatic
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.HiddenStatic;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.HiddenStatic = value;
			}
		}
		internal bool CnvPerTxOptionsTimeOutTimersec_A9378_HiddenDynamic
		{
			get
			{
				return this.cnvPerTxOptionsTimeOutTimersec_A9378.HiddenDynamic;
			}
			set
			{
				this.cnvPerTxOptionsTimeOutTimersec_A9378.HiddenDynamic = value;
			}
		}
		public bool CnvPerTxOptionsTimeOutTimersec_A9378_HasDiffs
		{
			get { return this.cnvPerTxOptionsTimeOutTimersec_A9378._HasDiffs; }
		}
		
		//CnvPerTxOptionsTransmitPreEmphasis_A9411
		public bool CnvPerTxOptionsTransmitPreEmphasis_A9411Value
		{
			get
			{
				// The pre-emphasis group repeats the bool wrapper pattern exactly.
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Value;
			}
			set 
			{
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Value = value;							
			}
		}		

		public AcpField<bool> CnvPerTxOptionsTransmitPreEmphasis_A9411
		{
			get 
			{ 
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411; 
			}
		}	
		public bool CnvPerTxOptionsTransmitPreEmphasis_A9411_UIValue
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Value;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Value = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPreEmphasis_A9411_Applicable
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Applicable;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Applicable = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPreEmphasis_A9411_Valid
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Valid;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Valid = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPreEmphasis_A9411_Visible
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Visible;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Visible = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPreEmphasis_A9411_Editable
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Editable;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.Editable = value;
			}
		}
		internal string CnvPerTxOptionsTransmitPreEmphasis_A9411_UILabel
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.UIName;
			}
		}
		internal bool CnvPerTxOptionsTransmitPreEmphasis_A9411_HiddenStatic
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.HiddenStatic;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.HiddenStatic = value;
			}
		}
		internal bool CnvPerTxOptionsTransmitPreEmphasis_A9411_HiddenDynamic
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPreEmphasis_A9411.HiddenDynamic;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPreEmphasis_A9411.HiddenDynamic = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPreEmphasis_A9411_HasDiffs
		{
			get { return this.cnvPerTxOptionsTransmitPreEmphasis_A9411._HasDiffs; }
		}
		
		//CnvPerTxOptionsTransmitPowerLevel_A9420
		public Int32 CnvPerTxOptionsTransmitPowerLevel_A9420Value
		{
			get
			{
				// Int32 value of the power level list. It is read through the AcpListField type
				// even though the stored object is the sparse list field.
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.Value;
			}
			set 
			{
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.Value = value;							
			}
		}		

		/// <summary>
		/// In this group and the voice signal type group, UIValue is placed before the field
		/// property. Both forward to the list field's string UIValue.
		/// </summary>
		public string CnvPerTxOptionsTransmitPowerLevel_A9420_UIValue
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.UIValue;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.UIValue = value;
			}
		}
		public AcpListField CnvPerTxOptionsTransmitPowerLevel_A9420
		{
			get 
			{ 
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420; 
			}
		}	
		public bool CnvPerTxOptionsTransmitPowerLevel_A9420_Applicable
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.Applicable;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.Applicable = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPowerLevel_A9420_Valid
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.Valid;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.Valid = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPowerLevel_A9420_Visible
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.Visible;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.Visible = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPowerLevel_A9420_Editable
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.Editable;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.Editable = value;
			}
		}
		internal string CnvPerTxOptionsTransmitPowerLevel_A9420_UILabel
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.UIName;
			}
		}
		internal bool CnvPerTxOptionsTransmitPowerLevel_A9420_HiddenStatic
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.HiddenStatic;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.HiddenStatic = value;
			}
		}
		internal bool CnvPerTxOptionsTransmitPowerLevel_A9420_HiddenDynamic
		{
			get
			{
				return this.cnvPerTxOptionsTransmitPowerLevel_A9420.HiddenDynamic;
			}
			set
			{
				this.cnvPerTxOptionsTransmitPowerLevel_A9420.HiddenDynamic = value;
			}
		}
		public bool CnvPerTxOptionsTransmitPowerLevel_A9420_HasDiffs
		{
			get { return this.cnvPerTxOptionsTransmitPowerLevel_A9420._HasDiffs; }
		}
		
		//CnvPerTxOptionsTxVoiceSignalType_A9574
		public Int32 CnvPerTxOptionsTxVoiceSignalType_A9574Value
		{
			get
			{
				// Int32 value of the voice signal type list. Its entries come from the LOVs string
				// table passed in Init.
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.Value;
			}
			set 
			{
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.Value = value;							
			}
		}		

		public string CnvPerTxOptionsTxVoiceSignalType_A9574_UIValue
		{
			get
			{
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.UIValue;
			}
			set
			{
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.UIValue = value;
			}
		}
		public AcpListField CnvPerTxOptionsTxVoiceSignalType_A9574
		{
			get 
			{ 
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574; 
			}
		}	
		public bool CnvPerTxOptionsTxVoiceSignalType_A9574_Applicable
		{
			get
			{
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.Applicable;
			}
			set
			{
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.Applicable = value;
			}
		}
		public bool CnvPerTxOptionsTxVoiceSignalType_A9574_Valid
		{
			get
			{
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.Valid;
			}
			set
			{
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.Valid = value;
			}
		}
		public bool CnvPerTxOptionsTxVoiceSignalType_A9574_Visible
		{
			get
			{
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.Visible;
			}
			set
			{
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.Visible = value;
			}
		}
		public bool CnvPerTxOptionsTxVoiceSignalType_A9574_Editable
		{
			get
			{
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.Editable;
			}
			set
			{
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.Editable = value;
			}
		}
		internal string CnvPerTxOptionsTxVoiceSignalType_A9574_UILabel
		{
			get
			{
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.UIName;
			}
		}
		internal bool CnvPerTxOptionsTxVoiceSignalType_A9574_HiddenStatic
		{
			get
			{
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.HiddenStatic;
			}
			set
			{
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.HiddenStatic = value;
			}
		}
		internal bool CnvPerTxOptionsTxVoiceSignalType_A9574_HiddenDynamic
		{
			get
			{
				return this.cnvPerTxOptionsTxVoiceSignalType_A9574.HiddenDynamic;
			}
			set
			{
				this.cnvPerTxOptionsTxVoiceSignalType_A9574.HiddenDynamic = value;
			}
		}
		public bool CnvPerTxOptionsTxVoiceSignalType_A9574_HasDiffs
		{
			get { return this.cnvPerTxOptionsTxVoiceSignalType_A9574._HasDiffs; }
		}
		
		//CnvPerTxOptionsTalkPermitTone
		public bool CnvPerTxOptionsTalkPermitToneValue
		{
			get
			{
				// The talk permit tone group uses the private field for Value and UIValue.
				return this.cnvPerTxOptionsTalkPermitTone.Value;
			}
			set 
			{
				this.cnvPerTxOptionsTalkPermitTone.Value = value;							
			}
		}		

		public AcpField<bool> CnvPerTxOptionsTalkPermitTone
		{
			get 
			{ 
				return this.cnvPerTxOptionsTalkPermitTone; 
			}
		}	
		public bool CnvPerTxOptionsTalkPermitTone_UIValue
		{
			get
			{
				return this.cnvPerTxOptionsTalkPermitTone.Value;
			}
			set
			{
				this.cnvPerTxOptionsTalkPermitTone.Value = value;
			}
		}
		public bool CnvPerTxOptionsTalkPermitTone_Applicable
		{
			get
			{
				// From here on, the wrappers go through the public CnvPerTxOptionsTalkPermitTone
				// property instead of the field. That property returns the same object, so the
				// behaviour is identical.
				return this.CnvPerTxOptionsTalkPermitTone.Applicable;
			}
			set
			{
				this.CnvPerTxOptionsTalkPermitTone.Applicable = value;
			}
		}
		public bool CnvPerTxOptionsTalkPermitTone_Valid
		{
			get
			{
				return this.CnvPerTxOptionsTalkPermitTone.Valid;
			}
			set
			{
				this.CnvPerTxOptionsTalkPermitTone.Valid = value;
			}
		}
		public bool CnvPerTxOptionsTalkPermitTone_Visible
		{
			get
			{
				return this.CnvPerTxOptionsTalkPermitTone.Visible;
			}
			set
			{
				this.CnvPerTxOptionsTalkPermitTone.Visible = value;
			}
		}
		public bool CnvPerTxOptionsTalkPermitTone_Editable
		{
			get
			{
				return this.CnvPerTxOptionsTalkPermitTone.Editable;
			}
			set
			{
				this.CnvPerTxOptionsTalkPermitTone.Editable = value;
			}
		}
		internal string CnvPerTxOptionsTalkPermitTone_UILabel
		{
			get
			{
				return this.CnvPerTxOptionsTalkPermitTone.UIName;
			}
		}
		internal bool CnvPerTxOptionsTalkPermitTone_HiddenStatic
		{
			get
			{
				return this.CnvPerTxOptionsTalkPermitTone.HiddenStatic;
			}
			set
			{
				this.CnvPerTxOptionsTalkPermitTone.HiddenStatic = value;
			}
		}
		internal bool CnvPerTxOptionsTalkPermitTone_HiddenDynamic
		{
			get
			{
				return this.CnvPerTxOptionsTalkPermitTone.HiddenDynamic;
			}
			set
			{
				this.CnvPerTxOptionsTalkPermitTone.HiddenDynamic = value;
			}
		}
		public bool CnvPerTxOptionsTalkPermitTone_HasDiffs
		{
			// Per-field diff flag, reached through the property like the other talk permit tone
			// wrappers.
			get { return this.CnvPerTxOptionsTalkPermitTone._HasDiffs; }
		}

		//Parent references
		public RadioWide.RadioWide RefRadioWide
		{
            get
            {
				// Looks up feature 2045 through FeatureManager on every access and takes the first
				// entry. The "as" cast gives null when that entry is not a RadioWide. Nothing is
				// cached.
				return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            }
		}

		/// <summary>
		/// Private lookup through the parent recordset's container document. It returns null when
		/// either ParentRecset or its ContainerDoc is null, and otherwise returns whatever
		/// ContainerDoc.GetFeature gives for the id.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset reference = null;
			
			// Both links are checked before the call, so a detached section yields null instead of
			// throwing.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				reference = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			
			return reference;
		}
	}
}

/*
 * Holds the radio-wide audio options section of a feature tree as thirteen private field objects:
 * four list fields, eight boolean AcpField<bool> fields and one AcpFieldX<bool, bool>. Each field
 * is exposed through thin wrapper properties. Init() creates every field with its starting value,
 * view type and transfer order. Init(List<string>) recreates only the fields a producer list
 * names, and only while AppInfoManager.DropOperation is set. Once the fields exist, SetConstraints
 * attaches rules from RadioWideConstraints and SetupDependencies links the aux PTT audio source to
 * the aux transmit sensitivity. On deserialization, a stored true/false string is turned into the
 * digital/analog balance list index.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using Features;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Features.Converters;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	/// <summary>
	/// Class holding the radio wide audio options.
	/// Child of the FeatureSection class 
	/// </summary>
	[Serializable]
	public class DigitalAudioOptions : FeatureSection
	{
		/// <summary>
		/// List field for the aux PTT audio source. SetupDependencies registers the aux transmit
		/// sensitivity field below as its dependent, so this field must exist before that call.
		/// </summary>
		private AcpListField radWideAdvancedAuxPTTAudioSource_A7529;
		/// <summary>
		/// List field whose index validity is judged by a RadioWideConstraints delegate assigned in
		/// SetConstraints. The name of that delegate refers to both this field and the audio source
		/// field above.
		/// </summary>
		private AcpListField advancedAuxTransmitSensitivity_A7530;
		private AcpField<bool> radWideRxAudioControlMidrangeEqualization_A8508;
		/// <summary>
		/// The four boolean flags from here to A9679 are the only fields in the section given the
		/// UIServerAndPSEdit view. Each pair differs only by its suffix and its inbound or outbound
		/// resource ID.
		/// </summary>
		private AcpField<bool> radWideDigitalAudioOptionsStrongInterference2_A9206;
		private AcpField<bool> radWideDigitalAudioOptionsStrongInterference1_A9207;
		private AcpField<bool> radWideDigitalAudioOptionsWeakSignalFringe_A9678;
		private AcpField<bool> radWideDigitalAudioOptionsWeakSignalFringe_A9679;
		/// <summary>
		/// The only field built as AcpFieldX with a converter object, and the only field whose
		/// starting value is true. Its _UIValue wrapper forwards to UIValue rather than Value.
		/// </summary>
		private AcpFieldX<bool, bool> radWideLabtoolMultipleConversationDisable_A19552;
		/// <summary>
		/// List field with the PSEditOnly view. Its index check is set in SetConstraints, and
		/// CorrectRadioWideTxDigAnaBal may overwrite its index while the object is being
		/// deserialized.
		/// </summary>
		private AcpListField radWideLabtoolDigitalAnalogBalance_A7851;
		/// <summary>
		/// List field that receives a ValueSetter delegate in SetConstraints instead of an
		/// index-validity or applicability delegate.
		/// </summary>
		private AcpListField radWideAudioConfigurationLevel_42740;
		/// <summary>
		/// One of the two fields in the section whose DifferentiatedUserView is None; the ICUA
		/// power-up flag is the other.
		/// </summary>
		private AcpField<bool> radWideCombineTxWithRxFilteredAudio_44808;
		/// <summary>
		/// Boolean flag whose applicability is decided by the IsApplicable delegate assigned in
		/// SetConstraints.
		/// </summary>
		private AcpField<bool> radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819;
		/// <summary>
		/// The only field whose key string has no numeric suffix. Producer lists must name it
		/// exactly as RadWideDigitalAudioOptionsICUAPowerUpMuted, and two of its wrapper properties
		/// also drop the underscore the others use.
		/// </summary>
		private AcpField<bool> radWideDigitalAudioOptionsICUAPowerUpMuted;

		/// <summary>
		/// Public constructor for class DigitalAudioOptions 
		/// </summary>
		public DigitalAudioOptions(FeatureNode parent)
			: base(parent)
		{
			// Builds every field so that the wrappers below can be used right after construction.
			// Constraints and dependencies are not attached here: SetConstraints and
			// SetupDependencies are separate calls, and both dereference the fields Init creates.
			Init();
		}
		/// <summary>
		/// Deserialization constructor. It does not call Init. The base constructor runs before
		/// this body, so the correction below works on whatever state the base has restored.
		/// </summary>
		protected DigitalAudioOptions(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The template hook whose only step is converting a stored legacy balance string into
			// the list index.
			PreDeserializerConstructor(info, context);
		}

		/// <summary>
		/// Create the data model and all the fields that are associated with the
		/// feature
		/// </summary>
		public override void Init()
		{
			// Each field receives its starting value, this section as owner, a key string, a
			// resource ID and, for list fields, a LOVs string list. The key strings must match the
			// ones tested in Init(List<string>), or a producer list will not rebuild the field.
			radWideAdvancedAuxPTTAudioSource_A7529 = new AcpListField(0, this, "RadWideAdvancedAuxPTTAudioSource_A7529", CommonResources.AcgResources.ID_AUXPTTAUDIOSOURCE
,  LOVs.RadWideAdvancedAuxPTTAudioSource_A7529LovStrs);
			// Four DifferentiatedUserViewType values occur in this section: UIServerAndCPS,
			// UIServerAndPSEdit, PSEditOnly and None. Each field is tagged with exactly one of
			// them.
			radWideAdvancedAuxPTTAudioSource_A7529.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
			// Per-field DataTransferOrder values are neither contiguous nor in declaration order:
			// 2, 121, 84, 38, 39, 44, 45, 57, 80, 3, 56, 122, 126. The section sets its own order
			// to 2 at the end of Init.
			radWideAdvancedAuxPTTAudioSource_A7529.DataTransferOrder = 2;
			// Starts at index 0 like the source field above. Whether a given index is valid is
			// decided later by the delegate SetConstraints assigns, so a value accepted here can
			// still be flagged invalid once constraints are in place.
			advancedAuxTransmitSensitivity_A7530 = new AcpListField(0, this, "AdvancedAuxTransmitSensitivity_A7530", CommonResources.AcgResources.ID_AUXTRANSMITSENSITIVITY
,  LOVs.AdvancedAuxTransmitSensitivity_A7530LovStrs);
			advancedAuxTransmitSensitivity_A7530.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
			advancedAuxTransmitSensitivity_A7530.DataTransferOrder = 121;
			// Every AcpField<bool> in this section passes false as its first constructor argument.
			// Only the AcpFieldX field further down passes true.
			radWideRxAudioControlMidrangeEqualization_A8508 = new AcpField<bool>(false, this, "RadWideRxAudioControlMidrangeEqualization_A8508", CommonResources.AcgResources.ID_RXMIDRANGEEQUALIZATION
);
			radWideRxAudioControlMidrangeEqualization_A8508.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
			radWideRxAudioControlMidrangeEqualization_A8508.DataTransferOrder = 84;
			// The field with suffix 2 uses the inbound-indicator resource, and the field with
			// suffix 1 uses the outbound one. The digit in the name does not follow
			// inbound-then-outbound order.
			radWideDigitalAudioOptionsStrongInterference2_A9206 = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsStrongInterference2_A9206", CommonResources.AcgResources.ID_DIGITALINBOUNDINDICATORSSTRONGINTERFERENCE
);
			radWideDigitalAudioOptionsStrongInterference2_A9206.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndPSEdit;
			radWideDigitalAudioOptionsStrongInterference2_A9206.DataTransferOrder = 38;
			radWideDigitalAudioOptionsStrongInterference1_A9207 = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsStrongInterference1_A9207", CommonResources.AcgResources.ID_DIGITALOUTBOUNDINDICATORSSTRONGINTERFERENCE
);
			radWideDigitalAudioOptionsStrongInterference1_A9207.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndPSEdit;
			radWideDigitalAudioOptionsStrongInterference1_A9207.DataTransferOrder = 39;
			// A9678 and A9679 share one base name and differ only by suffix and by resource ID,
			// inbound here and outbound in the next field. The suffix alone is what tells them
			// apart in producer lists.
			radWideDigitalAudioOptionsWeakSignalFringe_A9678 = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsWeakSignalFringe_A9678", CommonResources.AcgResources.ID_DIGITALINBOUNDINDICATORSWEAKSIGNALFRINGE
);
			radWideDigitalAudioOptionsWeakSignalFringe_A9678.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndPSEdit;
			radWideDigitalAudioOptionsWeakSignalFringe_A9678.DataTransferOrder = 44;
			radWideDigitalAudioOptionsWeakSignalFringe_A9679 = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsWeakSignalFringe_A9679", CommonResources.AcgResources.ID_DIGITALOUTBOUNDINDICATORSWEAKSIGNALFRINGE
);
			radWideDigitalAudioOptionsWeakSignalFringe_A9679.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndPSEdit;
			radWideDigitalAudioOptionsWeakSignalFringe_A9679.DataTransferOrder = 45;
			// Built with an UnpackAndPackAndInvertBooleanField converter and a true starting
			// value. The resource ID refers to concurrent Rx enable while the key says disable, so
			// keep both strings exactly as they are.
			radWideLabtoolMultipleConversationDisable_A19552 = new AcpFieldX<bool, bool>(true, new UnpackAndPackAndInvertBooleanField(), this, "RadWideLabtoolMultipleConversationDisable_A19552", CommonResources.AcgResources.ID_CONCURRENTRXENABLE
);
			radWideLabtoolMultipleConversationDisable_A19552.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
			radWideLabtoolMultipleConversationDisable_A19552.DataTransferOrder = 57;
			// Leading argument 2, where the other list fields pass 0 or 1. Deserialization may
			// later replace this index with 0 or 1.
			radWideLabtoolDigitalAnalogBalance_A7851 = new AcpListField(2, this, "RadWideLabtoolDigitalAnalogBalance_A7851", CommonResources.AcgResources.ID_TXDIGITALANALOGBALANCE
,  LOVs.RadWideLabtoolDigitalAnalogBalance_A7851LovStrs);
			// The only field in the section with the PSEditOnly view.
			radWideLabtoolDigitalAnalogBalance_A7851.DifferentiatedUserView = DifferentiatedUserViewType.PSEditOnly;
			radWideLabtoolDigitalAnalogBalance_A7851.DataTransferOrder = 80;
			// Leading argument 1. SetConstraints later attaches a ValueSetter delegate to this
			// field object.
			radWideAudioConfigurationLevel_42740 = new AcpListField(1, this, "RadWideAudioConfigurationLevel_42740", CommonResources.AcgResources.ID_AUDIOCONFIGURATIONLEVEL
,  LOVs.RadWideAudioConfigurationLevel_42740LovStrs);
			radWideAudioConfigurationLevel_42740.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
			radWideAudioConfigurationLevel_42740.DataTransferOrder = 3;
			// View type None, like the ICUA power-up flag created last.
			radWideCombineTxWithRxFilteredAudio_44808 = new AcpField<bool>(false, this, "RadWideCombineTxWithRxFilteredAudio_44808", CommonResources.AcgResources.ID_RADWIDECOMBINETXWITHRXFILTEREDAUDIO
);
			radWideCombineTxWithRxFilteredAudio_44808.DifferentiatedUserView = DifferentiatedUserViewType.None;
			radWideCombineTxWithRxFilteredAudio_44808.DataTransferOrder = 56;
			// Created as a plain false boolean. Its applicability comes from the delegate attached
			// in SetConstraints, not from anything set here.
			radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819 = new AcpField<bool>(false, this, "RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819", CommonResources.AcgResources.ID_SELECTBLUETOOTHMICFORAUXPTTAUDIOSOURCE
);
			radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
			radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.DataTransferOrder = 122;
			// Key string without a numeric suffix; Init(List<string>) tests for this same
			// suffix-free name.
			radWideDigitalAudioOptionsICUAPowerUpMuted = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsICUAPowerUpMuted", CommonResources.AcgResources.ID_RAD_CFG_CDA_ICUA_PWRUP_MUTED
);
			radWideDigitalAudioOptionsICUAPowerUpMuted.DifferentiatedUserView = DifferentiatedUserViewType.None;
			radWideDigitalAudioOptionsICUAPowerUpMuted.DataTransferOrder = 126;
			// Section identity is set after all fields exist. Init(List<string>) assigns the same
			// four values unconditionally, so any change here must be repeated there.
			FeatureSectionName = "Audio Options";
			Id = 10101;
			UIName = CommonResources.AcgResources.ID_AUDIOOPTIONS;
			DataTransferOrder = 2;


		}
		/// <summary>
		/// Create selected data model and appropriate fields based on 
		/// list of fields coming from producer container
		/// </summary>
		/// <param name="producerFields">List contains the field member names along with their container names</param>
		public override void Init(List<string> producerFields)
		{
			// Fields are rebuilt only while the static AppInfoManager.DropOperation flag is true.
			// Otherwise control goes straight to the section identity assignments, and any
			// existing field objects, including null ones, are left untouched.
			if (AppInfoManager.DropOperation == true)
			{
				// A null list skips every rebuild. An empty list has the same effect, because no
				// Contains check can match.
				if (producerFields != null)
				{
					// Each test is an exact, case-sensitive List<string>.Contains on the field's
					// key string. For example, an entry spelled
					// "radWideAdvancedAuxPTTAudioSource_A7529" with a lower-case r would not
					// match. A matching field is replaced by a new object built with the same
					// arguments as in Init(), so its previous value is not carried over.
					if (producerFields.Contains("RadWideAdvancedAuxPTTAudioSource_A7529"))
					{
						radWideAdvancedAuxPTTAudioSource_A7529 = new AcpListField(0, this, "RadWideAdvancedAuxPTTAudioSource_A7529", CommonResources.AcgResources.ID_AUXPTTAUDIOSOURCE
,  LOVs.RadWideAdvancedAuxPTTAudioSource_A7529LovStrs);
						radWideAdvancedAuxPTTAudioSource_A7529.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
						radWideAdvancedAuxPTTAudioSource_A7529.DataTransferOrder = 2;
					}
					// Duplicate names in the list cause no extra work, since each field's Contains
					// test runs only once.
					if (producerFields.Contains("AdvancedAuxTransmitSensitivity_A7530"))
					{
						advancedAuxTransmitSensitivity_A7530 = new AcpListField(0, this, "AdvancedAuxTransmitSensitivity_A7530", CommonResources.AcgResources.ID_AUXTRANSMITSENSITIVITY
,  LOVs.AdvancedAuxTransmitSensitivity_A7530LovStrs);
						advancedAuxTransmitSensitivity_A7530.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
						advancedAuxTransmitSensitivity_A7530.DataTransferOrder = 121;
					}
					// Rebuilt with the same false start, UIServerAndCPS view and order 84 that
					// Init() uses; the two blocks must be changed together.
					if (producerFields.Contains("RadWideRxAudioControlMidrangeEqualization_A8508"))
					{
						radWideRxAudioControlMidrangeEqualization_A8508 = new AcpField<bool>(false, this, "RadWideRxAudioControlMidrangeEqualization_A8508", CommonResources.AcgResources.ID_RXMIDRANGEEQUALIZATION
);
						radWideRxAudioControlMidrangeEqualization_A8508.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
						radWideRxAudioControlMidrangeEqualization_A8508.DataTransferOrder = 84;
					}
					// The four indicator flags are rebuilt independently. A list naming only some
					// of them recreates just those and leaves the rest as they were.
					if (producerFields.Contains("RadWideDigitalAudioOptionsStrongInterference2_A9206"))
					{
						radWideDigitalAudioOptionsStrongInterference2_A9206 = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsStrongInterference2_A9206", CommonResources.AcgResources.ID_DIGITALINBOUNDINDICATORSSTRONGINTERFERENCE
);
						radWideDigitalAudioOptionsStrongInterference2_A9206.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndPSEdit;
						radWideDigitalAudioOptionsStrongInterference2_A9206.DataTransferOrder = 38;
					}
					if (producerFields.Contains("RadWideDigitalAudioOptionsStrongInterference1_A9207"))
					{
						radWideDigitalAudioOptionsStrongInterference1_A9207 = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsStrongInterference1_A9207", CommonResources.AcgResources.ID_DIGITALOUTBOUNDINDICATORSSTRONGINTERFERENCE
);
						radWideDigitalAudioOptionsStrongInterference1_A9207.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndPSEdit;
						radWideDigitalAudioOptionsStrongInterference1_A9207.DataTransferOrder = 39;
					}
					if (producerFields.Contains("RadWideDigitalAudioOptionsWeakSignalFringe_A9678"))
					{
						radWideDigitalAudioOptionsWeakSignalFringe_A9678 = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsWeakSignalFringe_A9678", CommonResources.AcgResources.ID_DIGITALINBOUNDINDICATORSWEAKSIGNALFRINGE
);
						radWideDigitalAudioOptionsWeakSignalFringe_A9678.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndPSEdit;
						radWideDigitalAudioOptionsWeakSignalFringe_A9678.DataTransferOrder = 44;
					}
					if (producerFields.Contains("RadWideDigitalAudioOptionsWeakSignalFringe_A9679"))
					{
						radWideDigitalAudioOptionsWeakSignalFringe_A9679 = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsWeakSignalFringe_A9679", CommonResources.AcgResources.ID_DIGITALOUTBOUNDINDICATORSWEAKSIGNALFRINGE
);
						radWideDigitalAudioOptionsWeakSignalFringe_A9679.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndPSEdit;
						radWideDigitalAudioOptionsWeakSignalFringe_A9679.DataTransferOrder = 45;
					}
					// Recreated with the converter and true starting value, exactly as in Init().
					if (producerFields.Contains("RadWideLabtoolMultipleConversationDisable_A19552"))
					{
						radWideLabtoolMultipleConversationDisable_A19552 = new AcpFieldX<bool, bool>(true, new UnpackAndPackAndInvertBooleanField(), this, "RadWideLabtoolMultipleConversationDisable_A19552", CommonResources.AcgResources.ID_CONCURRENTRXENABLE
);
						radWideLabtoolMultipleConversationDisable_A19552.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
						radWideLabtoolMultipleConversationDisable_A19552.DataTransferOrder = 57;
					}
					// Rebuilt at leading argument 2 with PSEditOnly view, matching Init().
					if (producerFields.Contains("RadWideLabtoolDigitalAnalogBalance_A7851"))
					{
						radWideLabtoolDigitalAnalogBalance_A7851 = new AcpListField(2, this, "RadWideLabtoolDigitalAnalogBalance_A7851", CommonResources.AcgResources.ID_TXDIGITALANALOGBALANCE
,  LOVs.RadWideLabtoolDigitalAnalogBalance_A7851LovStrs);
						radWideLabtoolDigitalAnalogBalance_A7851.DifferentiatedUserView = DifferentiatedUserViewType.PSEditOnly;
						radWideLabtoolDigitalAnalogBalance_A7851.DataTransferOrder = 80;
					}
					// Rebuilt at leading argument 1. The ValueSetter from SetConstraints is
					// attached to the old object only until SetConstraints runs again on the new
					// one.
					if (producerFields.Contains("RadWideAudioConfigurationLevel_42740"))
					{
						radWideAudioConfigurationLevel_42740 = new AcpListField(1, this, "RadWideAudioConfigurationLevel_42740", CommonResources.AcgResources.ID_AUDIOCONFIGURATIONLEVEL
,  LOVs.RadWideAudioConfigurationLevel_42740LovStrs);
						radWideAudioConfigurationLevel_42740.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
						radWideAudioConfigurationLevel_42740.DataTransferOrder = 3;
					}
					if (producerFields.Contains("RadWideCombineTxWithRxFilteredAudio_44808"))
					{
						radWideCombineTxWithRxFilteredAudio_44808 = new AcpField<bool>(false, this, "RadWideCombineTxWithRxFilteredAudio_44808", CommonResources.AcgResources.ID_RADWIDECOMBINETXWITHRXFILTEREDAUDIO
);
						radWideCombineTxWithRxFilteredAudio_44808.DifferentiatedUserView = DifferentiatedUserViewType.None;
						radWideCombineTxWithRxFilteredAudio_44808.DataTransferOrder = 56;
					}
					if (producerFields.Contains("RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819"))
					{
						radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819 = new AcpField<bool>(false, this, "RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819", CommonResources.AcgResources.ID_SELECTBLUETOOTHMICFORAUXPTTAUDIOSOURCE
);
						radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.DifferentiatedUserView = DifferentiatedUserViewType.UIServerAndCPS;
						radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.DataTransferOrder = 122;
					}
					// Matched by the suffix-free key string.
					if (producerFields.Contains("RadWideDigitalAudioOptionsICUAPowerUpMuted"))
					{
						radWideDigitalAudioOptionsICUAPowerUpMuted = new AcpField<bool>(false, this, "RadWideDigitalAudioOptionsICUAPowerUpMuted", CommonResources.AcgResources.ID_RAD_CFG_CDA_ICUA_PWRUP_MUTED
);
						radWideDigitalAudioOptionsICUAPowerUpMuted.DifferentiatedUserView = DifferentiatedUserViewType.None;
						radWideDigitalAudioOptionsICUAPowerUpMuted.DataTransferOrder = 126;
					}
				}
			}
			// These four assignments run whether or not any field was rebuilt, mirroring the end
			// of Init().
			FeatureSectionName = "Audio Options";
			Id = 10101;
			UIName = CommonResources.AcgResources.ID_AUDIOOPTIONS;
			DataTransferOrder = 2;
		}

		/// <summary>
		/// Populate all the necessary references are to this member of the FeatureSection.
		///   This allows the feature section to track if it is valid or not 
		/// </summary> 
		public override void PopulateReferences()
		{

		}

		/// <summary>
		/// Drop all the references to this member of the FeatureSection. 
		/// </summary> 
		public override void DropReferences()
		{



		}

		/// <summary>
		/// Set validation constraints
		/// </summary> 
		public override void SetConstraints()
		{

			// Dereferences four fields, so those fields must already exist when this method is
			// called. This list field's index check uses a delegate whose name combines the aux
			// PTT audio source and transmit sensitivity.
			advancedAuxTransmitSensitivity_A7530.IsIndexValid = RadioWideConstraints.conAuxPttAudioSrcIsAuxTxAndAuxTxSnstvtyIs300mvOrAuxPttAudioSrcIsAuxMic;
			// Index check for the balance list; CorrectRadioWideTxDigAnaBal can set this field to
			// 0 or 1 before this delegate is attached.
			radWideLabtoolDigitalAnalogBalance_A7851.IsIndexValid = RadioWideConstraints.conDigAnalogBalNoAGCChannelEnabled;
			// Unlike the other three assignments, this is a ValueSetter rather than a validity or
			// applicability delegate.
			radWideAudioConfigurationLevel_42740.ValueSetter = RadioWideConstraints.conAudioConfigurationLevelValueSetter;
			// Applicability of the Bluetooth-mic flag is decided by this delegate from
			// RadioWideConstraints.
			radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.IsApplicable = RadioWideConstraints.ConSelectBluetoothMicForAuxPTTAudioSourceApplicable;
		}

		/// <summary>
		/// Setup the dependency relationship among the feature member fields 
		/// </summary> 
		public override void SetupDependencies()
		{
			// Registers the sensitivity field as a dependent of the audio source field, pairing
			// with the sensitivity index check set in SetConstraints. Both field objects must
			// exist; a rebuild through Init(List<string>) creates new objects that are not
			// registered until this runs again.
			radWideAdvancedAuxPTTAudioSource_A7529.AddDependentObject(advancedAuxTransmitSensitivity_A7530);

		}

		/// <summary>
		/// Is this FeatureDataSection different than the one in the backed up 
		///    container?
		/// </summary> 
		public bool HasDiffs
		{
			// Section-level diff flag taken from the base _HasDiffs. Each field also exposes its
			// own flag through the per-field _HasDiffs properties below.
			get
			{
				return base._HasDiffs;
			}
		}

		/// <summary>
		/// Every field is exposed through the same wrapper set: Value, UIValue, the field object,
		/// Applicable, Valid, Visible, Editable, an internal UILabel, internal HiddenStatic and
		/// HiddenDynamic, and a read-only HasDiffs. All of them forward straight to the field, so a
		/// setter does exactly what the field's own property does.
		/// </summary>
		public int RadWideAdvancedAuxPTTAudioSource_A7529Value
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.Value;
			}
			set
			{
				radWideAdvancedAuxPTTAudioSource_A7529.Value = value;
			}
		}

		/// <summary>
		/// For list fields UIValue is a string, separate from the integer Value index.
		/// CorrectRadioWideTxDigAnaBal compares a stored string with the balance field's UIValue in
		/// this same way.
		/// </summary>
		public string RadWideAdvancedAuxPTTAudioSource_A7529_UIValue
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.UIValue;
			}
			set
			{
				radWideAdvancedAuxPTTAudioSource_A7529.UIValue = value;
			}
		}

		/// <summary>
		/// Returns the field object itself, giving callers access to members such as IsIndexValid
		/// or AddDependentObject beyond these wrappers.
		/// </summary>
		public AcpListField RadWideAdvancedAuxPTTAudioSource_A7529
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529;
			}
		}
		public bool RadWideAdvancedAuxPTTAudioSource_A7529_Applicable
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.Applicable;
			}
			set
			{
				radWideAdvancedAuxPTTAudioSource_A7529.Applicable = value;
			}
		}
		public bool RadWideAdvancedAuxPTTAudioSource_A7529_Valid
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.Valid;
			}
			set
			{
				radWideAdvancedAuxPTTAudioSource_A7529.Valid = value;
			}
		}
		public bool RadWideAdvancedAuxPTTAudioSource_A7529_Visible
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.Visible;
			}
			set
			{
				radWideAdvancedAuxPTTAudioSource_A7529.Visible = value;
			}
		}
		public bool RadWideAdvancedAuxPTTAudioSource_A7529_Editable
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.Editable;
			}
			set
			{
				radWideAdvancedAuxPTTAudioSource_A7529.Editable = value;
			}
		}
		/// <summary>
		/// The label wrapper is read-only and returns the field's UIName.
		/// </summary>
		internal string RadWideAdvancedAuxPTTAudioSource_A7529_UILabel
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.UIName;
			}
		}
		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal, so only code in this assembly can read or
		/// set them.
		/// </summary>
		internal bool RadWideAdvancedAuxPTTAudioSource_A7529_HiddenStatic
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.HiddenStatic;
			}
			set
			{
				radWideAdvancedAuxPTTAudioSource_A7529.HiddenStatic = value;
			}
		}
		internal bool RadWideAdvancedAuxPTTAudioSource_A7529_HiddenDynamic
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529.HiddenDynamic;
			}
			set
			{
				radWideAdvancedAuxPTTAudioSource_A7529.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Read-only per-field diff flag taken from the field's _HasDiffs.
		/// </summary>
		public bool RadWideAdvancedAuxPTTAudioSource_A7529_HasDiffs
		{
			get
			{
				return radWideAdvancedAuxPTTAudioSource_A7529._HasDiffs;
			}
		}

		/// <summary>
		/// Integer index of the sensitivity list. This is the field registered as a dependent of
		/// the audio source in SetupDependencies.
		/// </summary>
		public int AdvancedAuxTransmitSensitivity_A7530Value
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.Value;
			}
			set
			{
				advancedAuxTransmitSensitivity_A7530.Value = value;
			}
		}

		public string AdvancedAuxTransmitSensitivity_A7530_UIValue
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.UIValue;
			}
			set
			{
				advancedAuxTransmitSensitivity_A7530.UIValue = value;
			}
		}

		public AcpListField AdvancedAuxTransmitSensitivity_A7530
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530;
			}
		}
		public bool AdvancedAuxTransmitSensitivity_A7530_Applicable
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.Applicable;
			}
			set
			{
				advancedAuxTransmitSensitivity_A7530.Applicable = value;
			}
		}
		public bool AdvancedAuxTransmitSensitivity_A7530_Valid
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.Valid;
			}
			set
			{
				advancedAuxTransmitSensitivity_A7530.Valid = value;
			}
		}
		public bool AdvancedAuxTransmitSensitivity_A7530_Visible
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.Visible;
			}
			set
			{
				advancedAuxTransmitSensitivity_A7530.Visible = value;
			}
		}
		public bool AdvancedAuxTransmitSensitivity_A7530_Editable
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.Editable;
			}
			set
			{
				advancedAuxTransmitSensitivity_A7530.Editable = value;
			}
		}
		internal string AdvancedAuxTransmitSensitivity_A7530_UILabel
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.UIName;
			}
		}
		internal bool AdvancedAuxTransmitSensitivity_A7530_HiddenStatic
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.HiddenStatic;
			}
			set
			{
				advancedAuxTransmitSensitivity_A7530.HiddenStatic = value;
			}
		}
		internal bool AdvancedAuxTransmitSensitivity_A7530_HiddenDynamic
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530.HiddenDynamic;
			}
			set
			{
				advancedAuxTransmitSensitivity_A7530.HiddenDynamic = value;
			}
		}
		public bool AdvancedAuxTransmitSensitivity_A7530_HasDiffs
		{
			get
			{
				return advancedAuxTransmitSensitivity_A7530._HasDiffs;
			}
		}

		/// <summary>
		/// Boolean fields have no separate UI form. The _UIValue wrapper below reads and writes
		/// Value too, so both names give the same bool.
		/// </summary>
		public bool RadWideRxAudioControlMidrangeEqualization_A8508Value
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.Value;
			}
			set
			{
				radWideRxAudioControlMidrangeEqualization_A8508.Value = value;
			}
		}

		public AcpField<bool> RadWideRxAudioControlMidrangeEqualization_A8508
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508;
			}
		}
		/// <summary>
		/// Same storage as the Value wrapper above, not a separate UI-side value.
		/// </summary>
		public bool RadWideRxAudioControlMidrangeEqualization_A8508_UIValue
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.Value;
			}
			set
			{
				radWideRxAudioControlMidrangeEqualization_A8508.Value = value;
			}
		}
		public bool RadWideRxAudioControlMidrangeEqualization_A8508_Applicable
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.Applicable;
			}
			set
			{
				radWideRxAudioControlMidrangeEqualization_A8508.Applicable = value;
			}
		}
		public bool RadWideRxAudioControlMidrangeEqualization_A8508_Valid
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.Valid;
			}
			set
			{
				radWideRxAudioControlMidrangeEqualization_A8508.Valid = value;
			}
		}
		public bool RadWideRxAudioControlMidrangeEqualization_A8508_Visible
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.Visible;
			}
			set
			{
				radWideRxAudioControlMidrangeEqualization_A8508.Visible = value;
			}
		}
		public bool RadWideRxAudioControlMidrangeEqualization_A8508_Editable
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.Editable;
			}
			set
			{
				radWideRxAudioControlMidrangeEqualization_A8508.Editable = value;
			}
		}
		internal string RadWideRxAudioControlMidrangeEqualization_A8508_UILabel
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.UIName;
			}
		}
		internal bool RadWideRxAudioControlMidrangeEqualization_A8508_HiddenStatic
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.HiddenStatic;
			}
			set
			{
				radWideRxAudioControlMidrangeEqualization_A8508.HiddenStatic = value;
			}
		}
		internal bool RadWideRxAudioControlMidrangeEqualization_A8508_HiddenDynamic
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508.HiddenDynamic;
			}
			set
			{
				radWideRxAudioControlMidrangeEqualization_A8508.HiddenDynamic = value;
			}
		}
		public bool RadWideRxAudioControlMidrangeEqualization_A8508_HasDiffs
		{
			get
			{
				return radWideRxAudioControlMidrangeEqualization_A8508._HasDiffs;
			}
		}

		/// <summary>
		/// Wrappers for the suffix-2 flag, which carries the inbound-indicator resource.
		/// </summary>
		public bool RadWideDigitalAudioOptionsStrongInterference2_A9206Value
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.Value;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference2_A9206.Value = value;
			}
		}

		public AcpField<bool> RadWideDigitalAudioOptionsStrongInterference2_A9206
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference2_A9206_UIValue
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.Value;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference2_A9206.Value = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference2_A9206_Applicable
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.Applicable;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference2_A9206.Applicable = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference2_A9206_Valid
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.Valid;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference2_A9206.Valid = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference2_A9206_Visible
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.Visible;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference2_A9206.Visible = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference2_A9206_Editable
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.Editable;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference2_A9206.Editable = value;
			}
		}
		internal string RadWideDigitalAudioOptionsStrongInterference2_A9206_UILabel
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.UIName;
			}
		}
		internal bool RadWideDigitalAudioOptionsStrongInterference2_A9206_HiddenStatic
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.HiddenStatic;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference2_A9206.HiddenStatic = value;
			}
		}
		internal bool RadWideDigitalAudioOptionsStrongInterference2_A9206_HiddenDynamic
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206.HiddenDynamic;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference2_A9206.HiddenDynamic = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference2_A9206_HasDiffs
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference2_A9206._HasDiffs;
			}
		}

		/// <summary>
		/// Wrappers for the suffix-1 flag, which carries the outbound-indicator resource.
		/// </summary>
		public bool RadWideDigitalAudioOptionsStrongInterference1_A9207Value
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.Value;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference1_A9207.Value = value;
			}
		}

		public AcpField<bool> RadWideDigitalAudioOptionsStrongInterference1_A9207
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference1_A9207_UIValue
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.Value;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference1_A9207.Value = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference1_A9207_Applicable
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.Applicable;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference1_A9207.Applicable = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference1_A9207_Valid
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.Valid;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference1_A9207.Valid = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference1_A9207_Visible
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.Visible;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference1_A9207.Visible = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference1_A9207_Editable
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.Editable;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference1_A9207.Editable = value;
			}
		}
		internal string RadWideDigitalAudioOptionsStrongInterference1_A9207_UILabel
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.UIName;
			}
		}
		internal bool RadWideDigitalAudioOptionsStrongInterference1_A9207_HiddenStatic
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.HiddenStatic;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference1_A9207.HiddenStatic = value;
			}
		}
		internal bool RadWideDigitalAudioOptionsStrongInterference1_A9207_HiddenDynamic
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207.HiddenDynamic;
			}
			set
			{
				radWideDigitalAudioOptionsStrongInterference1_A9207.HiddenDynamic = value;
			}
		}
		public bool RadWideDigitalAudioOptionsStrongInterference1_A9207_HasDiffs
		{
			get
			{
				return radWideDigitalAudioOptionsStrongInterference1_A9207._HasDiffs;
			}
		}

		/// <summary>
		/// Wrappers for the inbound weak-signal fringe flag; the A9679 block below is its outbound
		/// twin.
		/// </summary>
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678Value
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.Value;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9678.Value = value;
			}
		}

		public AcpField<bool> RadWideDigitalAudioOptionsWeakSignalFringe_A9678
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678_UIValue
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.Value;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9678.Value = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678_Applicable
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.Applicable;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9678.Applicable = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678_Valid
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.Valid;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9678.Valid = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678_Visible
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.Visible;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9678.Visible = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678_Editable
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.Editable;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9678.Editable = value;
			}
		}
		internal string RadWideDigitalAudioOptionsWeakSignalFringe_A9678_UILabel
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.UIName;
			}
		}
		internal bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678_HiddenStatic
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.HiddenStatic;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9678.HiddenStatic = value;
			}
		}
		internal bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678_HiddenDynamic
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678.HiddenDynamic;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9678.HiddenDynamic = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9678_HasDiffs
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9678._HasDiffs;
			}
		}

		/// <summary>
		/// Wrappers for the outbound weak-signal fringe flag.
		/// </summary>
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679Value
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.Value;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9679.Value = value;
			}
		}

		public AcpField<bool> RadWideDigitalAudioOptionsWeakSignalFringe_A9679
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679_UIValue
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.Value;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9679.Value = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679_Applicable
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.Applicable;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9679.Applicable = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679_Valid
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.Valid;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9679.Valid = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679_Visible
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.Visible;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9679.Visible = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679_Editable
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.Editable;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9679.Editable = value;
			}
		}
		internal string RadWideDigitalAudioOptionsWeakSignalFringe_A9679_UILabel
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.UIName;
			}
		}
		internal bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679_HiddenStatic
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.HiddenStatic;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9679.HiddenStatic = value;
			}
		}
		internal bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679_HiddenDynamic
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679.HiddenDynamic;
			}
			set
			{
				radWideDigitalAudioOptionsWeakSignalFringe_A9679.HiddenDynamic = value;
			}
		}
		public bool RadWideDigitalAudioOptionsWeakSignalFringe_A9679_HasDiffs
		{
			get
			{
				return radWideDigitalAudioOptionsWeakSignalFringe_A9679._HasDiffs;
			}
		}

		/// <summary>
		/// Returns the field's Value, while the _UIValue wrapper returns UIValue. These are
		/// separate members of AcpFieldX&lt;bool, bool&gt;, which here carries a converter, so
		/// callers should pick the one that matches their side rather than assume the two are
		/// equal.
		/// </summary>
		public bool RadWideLabtoolMultipleConversationDisable_A19552Value
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.Value;
			}
			set
			{
				radWideLabtoolMultipleConversationDisable_A19552.Value = value;
			}
		}

		public AcpFieldX<bool, bool> RadWideLabtoolMultipleConversationDisable_A19552
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552;
			}
		}
		/// <summary>
		/// The only boolean wrapper that forwards to UIValue instead of Value.
		/// </summary>
		public bool RadWideLabtoolMultipleConversationDisable_A19552_UIValue
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.UIValue;
			}
			set
			{
				radWideLabtoolMultipleConversationDisable_A19552.UIValue = value;
			}
		}
		public bool RadWideLabtoolMultipleConversationDisable_A19552_Applicable
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.Applicable;
			}
			set
			{
				radWideLabtoolMultipleConversationDisable_A19552.Applicable = value;
			}
		}
		public bool RadWideLabtoolMultipleConversationDisable_A19552_Valid
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.Valid;
			}
			set
			{
				radWideLabtoolMultipleConversationDisable_A19552.Valid = value;
			}
		}
		public bool RadWideLabtoolMultipleConversationDisable_A19552_Visible
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.Visible;
			}
			set
			{
				radWideLabtoolMultipleConversationDisable_A19552.Visible = value;
			}
		}
		public bool RadWideLabtoolMultipleConversationDisable_A19552_Editable
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.Editable;
			}
			set
			{
				radWideLabtoolMultipleConversationDisable_A19552.Editable = value;
			}
		}
		internal string RadWideLabtoolMultipleConversationDisable_A19552_UILabel
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.UIName;
			}
		}
		internal bool RadWideLabtoolMultipleConversationDisable_A19552_HiddenStatic
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.HiddenStatic;
			}
			set
			{
				radWideLabtoolMultipleConversationDisable_A19552.HiddenStatic = value;
			}
		}
		internal bool RadWideLabtoolMultipleConversationDisable_A19552_HiddenDynamic
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552.HiddenDynamic;
			}
			set
			{
				radWideLabtoolMultipleConversationDisable_A19552.HiddenDynamic = value;
			}
		}
		public bool RadWideLabtoolMultipleConversationDisable_A19552_HasDiffs
		{
			get
			{
				return radWideLabtoolMultipleConversationDisable_A19552._HasDiffs;
			}
		}

		/// <summary>
		/// Integer index of the balance list. During deserialization CorrectRadioWideTxDigAnaBal
		/// writes 0 or 1 through this wrapper.
		/// </summary>
		public int RadWideLabtoolDigitalAnalogBalance_A7851Value
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.Value;
			}
			set
			{
				radWideLabtoolDigitalAnalogBalance_A7851.Value = value;
			}
		}

		/// <summary>
		/// String form of the balance index, compared with the stored legacy string during
		/// deserialization.
		/// </summary>
		public string RadWideLabtoolDigitalAnalogBalance_A7851_UIValue
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.UIValue;
			}
			set
			{
				radWideLabtoolDigitalAnalogBalance_A7851.UIValue = value;
			}
		}

		public AcpListField RadWideLabtoolDigitalAnalogBalance_A7851
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851;
			}
		}
		public bool RadWideLabtoolDigitalAnalogBalance_A7851_Applicable
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.Applicable;
			}
			set
			{
				radWideLabtoolDigitalAnalogBalance_A7851.Applicable = value;
			}
		}
		public bool RadWideLabtoolDigitalAnalogBalance_A7851_Valid
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.Valid;
			}
			set
			{
				radWideLabtoolDigitalAnalogBalance_A7851.Valid = value;
			}
		}
		public bool RadWideLabtoolDigitalAnalogBalance_A7851_Visible
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.Visible;
			}
			set
			{
				radWideLabtoolDigitalAnalogBalance_A7851.Visible = value;
			}
		}
		public bool RadWideLabtoolDigitalAnalogBalance_A7851_Editable
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.Editable;
			}
			set
			{
				radWideLabtoolDigitalAnalogBalance_A7851.Editable = value;
			}
		}
		internal string RadWideLabtoolDigitalAnalogBalance_A7851_UILabel
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.UIName;
			}
		}
		internal bool RadWideLabtoolDigitalAnalogBalance_A7851_HiddenStatic
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.HiddenStatic;
			}
			set
			{
				radWideLabtoolDigitalAnalogBalance_A7851.HiddenStatic = value;
			}
		}
		internal bool RadWideLabtoolDigitalAnalogBalance_A7851_HiddenDynamic
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851.HiddenDynamic;
			}
			set
			{
				radWideLabtoolDigitalAnalogBalance_A7851.HiddenDynamic = value;
			}
		}
		public bool RadWideLabtoolDigitalAnalogBalance_A7851_HasDiffs
		{
			get
			{
				return radWideLabtoolDigitalAnalogBalance_A7851._HasDiffs;
			}
		}

		/// <summary>
		/// Index of the audio configuration level list, which Init creates at 1.
		/// </summary>
		public int RadWideAudioConfigurationLevel_42740Value
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.Value;
			}
			set
			{
				radWideAudioConfigurationLevel_42740.Value = value;
			}
		}

		public string RadWideAudioConfigurationLevel_42740_UIValue
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.UIValue;
			}
			set
			{
				radWideAudioConfigurationLevel_42740.UIValue = value;
			}
		}

		public AcpListField RadWideAudioConfigurationLevel_42740
		{
			get
			{
				return radWideAudioConfigurationLevel_42740;
			}
		}
		public bool RadWideAudioConfigurationLevel_42740_Applicable
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.Applicable;
			}
			set
			{
				radWideAudioConfigurationLevel_42740.Applicable = value;
			}
		}
		public bool RadWideAudioConfigurationLevel_42740_Valid
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.Valid;
			}
			set
			{
				radWideAudioConfigurationLevel_42740.Valid = value;
			}
		}
		public bool RadWideAudioConfigurationLevel_42740_Visible
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.Visible;
			}
			set
			{
				radWideAudioConfigurationLevel_42740.Visible = value;
			}
		}
		public bool RadWideAudioConfigurationLevel_42740_Editable
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.Editable;
			}
			set
			{
				radWideAudioConfigurationLevel_42740.Editable = value;
			}
		}
		internal string RadWideAudioConfigurationLevel_42740_UILabel
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.UIName;
			}
		}
		internal bool RadWideAudioConfigurationLevel_42740_HiddenStatic
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.HiddenStatic;
			}
			set
			{
				radWideAudioConfigurationLevel_42740.HiddenStatic = value;
			}
		}
		internal bool RadWideAudioConfigurationLevel_42740_HiddenDynamic
		{
			get
			{
				return radWideAudioConfigurationLevel_42740.HiddenDynamic;
			}
			set
			{
				radWideAudioConfigurationLevel_42740.HiddenDynamic = value;
			}
		}
		public bool RadWideAudioConfigurationLevel_42740_HasDiffs
		{
			get
			{
				return radWideAudioConfigurationLevel_42740._HasDiffs;
			}
		}

		/// <summary>
		/// Wrappers for the combine-Tx-with-Rx flag, whose view type is None.
		/// </summary>
		public bool RadWideCombineTxWithRxFilteredAudio_44808Value
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.Value;
			}
			set
			{
				radWideCombineTxWithRxFilteredAudio_44808.Value = value;
			}
		}

		public AcpField<bool> RadWideCombineTxWithRxFilteredAudio_44808
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808;
			}
		}
		public bool RadWideCombineTxWithRxFilteredAudio_44808_UIValue
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.Value;
			}
			set
			{
				radWideCombineTxWithRxFilteredAudio_44808.Value = value;
			}
		}
		public bool RadWideCombineTxWithRxFilteredAudio_44808_Applicable
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.Applicable;
			}
			set
			{
				radWideCombineTxWithRxFilteredAudio_44808.Applicable = value;
			}
		}
		public bool RadWideCombineTxWithRxFilteredAudio_44808_Valid
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.Valid;
			}
			set
			{
				radWideCombineTxWithRxFilteredAudio_44808.Valid = value;
			}
		}
		public bool RadWideCombineTxWithRxFilteredAudio_44808_Visible
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.Visible;
			}
			set
			{
				radWideCombineTxWithRxFilteredAudio_44808.Visible = value;
			}
		}
		public bool RadWideCombineTxWithRxFilteredAudio_44808_Editable
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.Editable;
			}
			set
			{
				radWideCombineTxWithRxFilteredAudio_44808.Editable = value;
			}
		}
		internal string RadWideCombineTxWithRxFilteredAudio_44808_UILabel
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.UIName;
			}
		}
		internal bool RadWideCombineTxWithRxFilteredAudio_44808_HiddenStatic
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.HiddenStatic;
			}
			set
			{
				radWideCombineTxWithRxFilteredAudio_44808.HiddenStatic = value;
			}
		}
		internal bool RadWideCombineTxWithRxFilteredAudio_44808_HiddenDynamic
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808.HiddenDynamic;
			}
			set
			{
				radWideCombineTxWithRxFilteredAudio_44808.HiddenDynamic = value;
			}
		}
		public bool RadWideCombineTxWithRxFilteredAudio_44808_HasDiffs
		{
			get
			{
				return radWideCombineTxWithRxFilteredAudio_44808._HasDiffs;
			}
		}

		/// <summary>
		/// Wrappers for the Bluetooth-mic flag. The field object also carries the IsApplicable
		/// delegate set in SetConstraints.
		/// </summary>
		public bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819Value
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Value;
			}
			set
			{
				radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Value = value;
			}
		}

		public AcpField<bool> RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819;
			}
		}
		public bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_UIValue
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Value;
			}
			set
			{
				radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Value = value;
			}
		}
		public bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_Applicable
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Applicable;
			}
			set
			{
				radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Applicable = value;
			}
		}
		public bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_Valid
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Valid;
			}
			set
			{
				radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Valid = value;
			}
		}
		public bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_Visible
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Visible;
			}
			set
			{
				radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Visible = value;
			}
		}
		public bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_Editable
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Editable;
			}
			set
			{
				radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.Editable = value;
			}
		}
		internal string RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_UILabel
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.UIName;
			}
		}
		internal bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_HiddenStatic
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.HiddenStatic;
			}
			set
			{
				radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.HiddenStatic = value;
			}
		}
		internal bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_HiddenDynamic
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.HiddenDynamic;
			}
			set
			{
				radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819.HiddenDynamic = value;
			}
		}
		public bool RadWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819_HasDiffs
		{
			get
			{
				return radWideAudioOptionsSelectBluetoothMicForAuxPTTAudioSource_44819._HasDiffs;
			}
		}

		/// <summary>
		/// Wrappers for the suffix-free ICUA flag. Its UIValue and UILabel properties are named
		/// without the underscore the other fields use, so callers must spell them exactly as
		/// declared.
		/// </summary>
		public bool RadWideDigitalAudioOptionsICUAPowerUpMutedValue
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.Value;
			}
			set
			{
				radWideDigitalAudioOptionsICUAPowerUpMuted.Value = value;
			}
		}

		public AcpField<bool> RadWideDigitalAudioOptionsICUAPowerUpMuted
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted;
			}
		}
		/// <summary>
		/// Reads and writes Value, like the other plain boolean _UIValue wrappers.
		/// </summary>
		public bool RadWideDigitalAudioOptionsICUAPowerUpMutedUIValue
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.Value;
			}
			set
			{
				radWideDigitalAudioOptionsICUAPowerUpMuted.Value = value;
			}
		}
		public bool RadWideDigitalAudioOptionsICUAPowerUpMuted_Applicable
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.Applicable;
			}
			set
			{
				radWideDigitalAudioOptionsICUAPowerUpMuted.Applicable = value;
			}
		}
		public bool RadWideDigitalAudioOptionsICUAPowerUpMuted_Valid
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.Valid;
			}
			set
			{
				radWideDigitalAudioOptionsICUAPowerUpMuted.Valid = value;
			}
		}
		public bool RadWideDigitalAudioOptionsICUAPowerUpMuted_Visible
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.Visible;
			}
			set
			{
				radWideDigitalAudioOptionsICUAPowerUpMuted.Visible = value;
			}
		}
		public bool RadWideDigitalAudioOptionsICUAPowerUpMuted_Editable
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.Editable;
			}
			set
			{
				radWideDigitalAudioOptionsICUAPowerUpMuted.Editable = value;
			}
		}
		/// <summary>
		/// Read-only label wrapper, named without the underscore the other fields use.
		/// </summary>
		internal string RadWideDigitalAudioOptionsICUAPowerUpMutedUILabel
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.UIName;
			}
		}
		internal bool RadWideDigitalAudioOptionsICUAPowerUpMuted_HiddenStatic
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.HiddenStatic;
			}
			set
			{
				radWideDigitalAudioOptionsICUAPowerUpMuted.HiddenStatic = value;
			}
		}
		internal bool RadWideDigitalAudioOptionsICUAPowerUpMuted_HiddenDynamic
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted.HiddenDynamic;
			}
			set
			{
				radWideDigitalAudioOptionsICUAPowerUpMuted.HiddenDynamic = value;
			}
		}
		public bool RadWideDigitalAudioOptionsICUAPowerUpMuted_HasDiffs
		{
			get
			{
				return radWideDigitalAudioOptionsICUAPowerUpMuted._HasDiffs;
			}
		}



		/// <summary>
		/// Returns the IAcpRecordset for the specified id.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		private IAcpRecordset GetFeature(int id)
		{
			// Looks up another section by id through the parent recordset's container document.
			// Returns null when there is no parent recordset or it has no container document, so
			// any caller must check for null.
			IAcpRecordset result = null;
			// Both links are checked in order, so the container document is never read from a null
			// recordset.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				result = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return result;
		}
		#region Template Design pattern methods
		/// <summary>
		/// Template hook called only from the deserialization constructor.
		/// </summary>
		private void PreDeserializerConstructor(SerializationInfo info, StreamingContext context)
		{
			CorrectRadioWideTxDigAnaBal(info, context);
		}

		/// <summary>
		/// Converts a legacy true/false Tx digital/analog balance into the list value.
		/// </summary>
		private void CorrectRadioWideTxDigAnaBal(SerializationInfo info, StreamingContext context)
		{
			// Any exception is swallowed, leaving the balance field as the base constructor
			// restored it. For example, SerializationInfo.GetValue throws when no entry named "Tx
			// Digital / Analog Balance" exists.
			try
			{
				string storedBalance = (string)info.GetValue("Tx Digital / Analog Balance", typeof(string));
				// If the current UIValue already equals the stored string, nothing changes.
				// Otherwise only the exact strings "True" and "False" are acted on.
				if (RadWideLabtoolDigitalAnalogBalance_A7851_UIValue != storedBalance)
				{
					// Trace: if the stored string is "True" and differs from the UIValue, Value
					// becomes 1; if it is "False", Value becomes 0. For "true" in lower case, or
					// any other text, neither branch matches and the index is kept, because == on
					// strings is an ordinal, case-sensitive comparison.
					if (storedBalance == "True")
					{
						RadWideLabtoolDigitalAnalogBalance_A7851Value = 1;
					}
					else if (storedBalance == "False")
					{
						RadWideLabtoolDigitalAnalogBalance_A7851Value = 0;
					}
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion

	}

}

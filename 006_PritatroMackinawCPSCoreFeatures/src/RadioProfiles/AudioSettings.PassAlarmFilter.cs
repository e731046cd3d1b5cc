/*
 * Exposes a set of audio-profile settings as flat properties, each reading or writing straight
 * through to one backing field object, so callers can reach a setting's value, display text,
 * limits and state flags by name. Most settings repeat one pattern: a typed Value, an accessor
 * returning the field object, a UIValue, Applicable, Valid, Visible and Editable flags, an
 * internal label, HiddenStatic and HiddenDynamic flags, and a read-only diff flag. No state is
 * kept in these members; each get and set lands on the backing field, so a write through one
 * wrapper is seen by every other wrapper of the same setting. The two range settings add internal
 * Min, Max and Step accessors, and the two list settings pair an int Value with a string UIValue.
 */
using Common;
using Pritatro.MackinawCPS.CoreFeatures.RadioProfiles;
using System.Xml.Serialization;
using System.Windows.Controls;
using AcpBusinessLayer;
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class AudioSettings : FeatureSection
    {
/// <summary>
/// Returns the digital AGC field's _HasDiffs flag unchanged; no setter is offered, so callers
/// cannot clear or set the diff state through this property.
/// </summary>
public bool RadProfAudioSettingsDigitalAGC2_A7853_HasDiffs
	{ 
	get { return radProfAudioSettingsDigitalAGC2_A7853._HasDiffs; } 
	}

		/// <summary>
		/// This Value property and the _UIValue property below read and write the same bool on the
		/// backing AcpField&lt;bool&gt;, so a control bound to one and code using the other see
		/// each change; a bool setting has no separate display string in these wrappers.
		/// </summary>
		public bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174Value { get { return this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Value; } set { this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Value = value; } }
		/// <summary>
		/// Hands out the field object itself, so callers can reach members not wrapped here;
		/// changes made through it appear in all wrappers for this setting because none of them
		/// cache a value.
		/// </summary>
		public AcpField<bool> RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174 { get { return this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174; } }
		public bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_UIValue { get { return this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Value; } set { this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Value = value; } }
		/// <summary>
		/// Applicable, Valid, Visible and Editable are plain pass-throughs with setters, so code
		/// holding this section can overwrite the field's state flags directly; nothing here checks
		/// one flag against another, e.g. Editable set true while Applicable is false is passed on
		/// as given.
		/// </summary>
		public bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_Applicable
		{
			get
			{
				return radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Applicable;
			}
			set
			{
                radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Applicable = value;
			}
		}
		public bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_Valid
		{
			get
			{
				return radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Valid;
			}
			set
			{
                radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Valid = value;
			}
		}
		public bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_Visible
		{
			get
			{
				return radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Visible;
			}
			set
			{
                radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Visible = value;
			}
		}
		public bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_Editable
		{
			get
			{
				return radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Editable;
			}
			set
			{
                radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.Editable = value;
			}
		}
		/// <summary>
		/// The label is the field's UIName and has no setter, so the shown text is set by the field
		/// object, not by this class.
		/// </summary>
		internal string RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_UILabel { get { return this.radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.UIName; } }
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate internal flags on the field; this
		/// wrapper does not combine them with Visible, so how the three interact is decided by
		/// whoever reads them.
		/// </summary>
		internal bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_HiddenStatic { get { return radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.HiddenStatic; } set { radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.HiddenStatic = value; } }
		internal bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_HiddenDynamic { get { return radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.HiddenDynamic; } set { radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174.HiddenDynamic = value; } }
		/// <summary>
		/// Diff state is read-only and comes from the field's underscore-prefixed _HasDiffs member.
		/// </summary>
		public bool RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174_HasDiffs {               get { return radProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174._HasDiffs; } }

		/// <summary>
		/// Typed int value of the range field; writes go straight to the field's Value with no
		/// clamp against Min or Max in this wrapper, so any bounds check belongs to the field.
		/// </summary>
		public int RadProfAudioSettingsMaximumAudioVolume_A19577Value { get { return radProfAudioSettingsMaximumAudioVolume_A19577.Value; } set { radProfAudioSettingsMaximumAudioVolume_A19577.Value = value; } }
		/// <summary>
		/// Typed as AcpSimpleRangeField, while the Bluetooth gain setting below uses
		/// AcpCustomRangeField; both provide the Min, Max, StepSize and UIValue members used here.
		/// </summary>
		public AcpSimpleRangeField RadProfAudioSettingsMaximumAudioVolume_A19577 { get { return this.radProfAudioSettingsMaximumAudioVolume_A19577; } }
		/// <summary>
		/// Unlike the bool settings, a range setting carries a string UIValue apart from its int
		/// Value; both directions go to the field's own UIValue, so any conversion between text and
		/// number happens inside the field.
		/// </summary>
		public string RadProfAudioSettingsMaximumAudioVolume_A19577_UIValue
		{
			get
			{
				return radProfAudioSettingsMaximumAudioVolume_A19577.UIValue;
			}
			set
			{
                radProfAudioSettingsMaximumAudioVolume_A19577.UIValue = value;
			}
		}
		/// <summary>
		/// Min, Max and Step are internal and settable, so code in this assembly can reshape the
		/// range at run time; the wrappers do not check that Min stays below Max or that the step
		/// is positive, e.g. Min set to 10 with Max at 5 is passed on unchanged.
		/// </summary>
		internal int RadProfAudioSettingsMaximumAudioVolume_A19577Min
		{
			get
			{
				return radProfAudioSettingsMaximumAudioVolume_A19577.Min;
			}
			set
			{
                radProfAudioSettingsMaximumAudioVolume_A19577.Min = value;
			}
		}
		internal int RadProfAudioSettingsMaximumAudioVolume_A19577Max
		{
			get
			{
				return radProfAudioSettingsMaximumAudioVolume_A19577.Max;
			}
			set
			{
                radProfAudioSettingsMaximumAudioVolume_A19577.Max = value;
			}
		}
		/// <summary>
		/// Maps to the field's StepSize member; the wrapper name drops the Size suffix, so search
		/// for StepSize when tracing how the step is used.
		/// </summary>
		internal int RadProfAudioSettingsMaximumAudioVolume_A19577Step
		{
			get
			{
				return radProfAudioSettingsMaximumAudioVolume_A19577.StepSize;
			}
			set
			{
                radProfAudioSettingsMaximumAudioVolume_A19577.StepSize = value;
			}
		}
		public bool RadProfAudioSettingsMaximumAudioVolume_A19577_Applicable
		{
			get
			{
				return radProfAudioSettingsMaximumAudioVolume_A19577.Applicable;
			}
			set
			{
                radProfAudioSettingsMaximumAudioVolume_A19577.Applicable = value;
			}
		}
		/// <summary>
		/// The wrapper does not compare Value with Min and Max itself; whatever the field reports
		/// for Valid is returned unchanged, and a set overwrites it directly.
		/// </summary>
		public bool RadProfAudioSettingsMaximumAudioVolume_A19577_Valid
		{
			get
			{
				return radProfAudioSettingsMaximumAudioVolume_A19577.Valid;
			}
			set
			{
                radProfAudioSettingsMaximumAudioVolume_A19577.Valid = value;
			}
		}
		/// <summary>
		/// Visible is a settable flag on the field, separate from HiddenStatic and HiddenDynamic
		/// below; changing one does not change the others through these wrappers.
		/// </summary>
		public bool RadProfAudioSettingsMaximumAudioVolume_A19577_Visible
		{
			get
			{
				return radProfAudioSettingsMaximumAudioVolume_A19577.Visible;
			}
			set
			{
                radProfAudioSettingsMaximumAudioVolume_A19577.Visible = value;
			}
		}
		public bool RadProfAudioSettingsMaximumAudioVolume_A19577_Editable
		{
			get
			{
				return radProfAudioSettingsMaximumAudioVolume_A19577.Editable;
			}
			set
			{
                radProfAudioSettingsMaximumAudioVolume_A19577.Editable = value;
			}
		}
		/// <summary>
		/// Label, hidden-state and diff members follow the same pass-through pattern as for the
		/// noise-reduction enable setting, against the range field instead.
		/// </summary>
		internal string RadProfAudioSettingsMaximumAudioVolume_A19577_UILabel { get { return this.radProfAudioSettingsMaximumAudioVolume_A19577.UIName; } }
		internal bool RadProfAudioSettingsMaximumAudioVolume_A19577_HiddenStatic { get { return radProfAudioSettingsMaximumAudioVolume_A19577.HiddenStatic; } set { radProfAudioSettingsMaximumAudioVolume_A19577.HiddenStatic = value; } }
		internal bool RadProfAudioSettingsMaximumAudioVolume_A19577_HiddenDynamic { get { return radProfAudioSettingsMaximumAudioVolume_A19577.HiddenDynamic; } set { radProfAudioSettingsMaximumAudioVolume_A19577.HiddenDynamic = value; } }
		public bool RadProfAudioSettingsMaximumAudioVolume_A19577_HasDiffs {               get { return radProfAudioSettingsMaximumAudioVolume_A19577._HasDiffs; } }

		/// <summary>
		/// Same shape as the maximum-volume setting: int Value, string UIValue, internal Min, Max
		/// and Step, state flags and diff flag, all forwarded to one AcpCustomRangeField.
		/// </summary>
		public int RadProfAudioSettingsBluetoothMicGainLevel_41989Value { get { return radProfAudioSettingsBluetoothMicGainLevel_41989.Value; } set { radProfAudioSettingsBluetoothMicGainLevel_41989.Value = value; } }
		public AcpCustomRangeField RadProfAudioSettingsBluetoothMicGainLevel_41989 { get { return this.radProfAudioSettingsBluetoothMicGainLevel_41989; } }
		public string RadProfAudioSettingsBluetoothMicGainLevel_41989_UIValue
		{
			get
			{
				return radProfAudioSettingsBluetoothMicGainLevel_41989.UIValue;
			}
			set
			{
                radProfAudioSettingsBluetoothMicGainLevel_41989.UIValue = value;
			}
		}
		/// <summary>
		/// A new Min or Max is written to the custom range field directly; whether the current
		/// Value is adjusted to fit is decided by the field, not here.
		/// </summary>
		internal int RadProfAudioSettingsBluetoothMicGainLevel_41989Min
		{
			get
			{
				return radProfAudioSettingsBluetoothMicGainLevel_41989.Min;
			}
			set
			{
                radProfAudioSettingsBluetoothMicGainLevel_41989.Min = value;
			}
		}
		internal int RadProfAudioSettingsBluetoothMicGainLevel_41989Max
		{
			get
			{
				return radProfAudioSettingsBluetoothMicGainLevel_41989.Max;
			}
			set
			{
                radProfAudioSettingsBluetoothMicGainLevel_41989.Max = value;
			}
		}
		internal int RadProfAudioSettingsBluetoothMicGainLevel_41989Step
		{
			get
			{
				return radProfAudioSettingsBluetoothMicGainLevel_41989.StepSize;
			}
			set
			{
                radProfAudioSettingsBluetoothMicGainLevel_41989.StepSize = value;
			}
		}
		/// <summary>
		/// These flags belong to the gain field alone; setting Applicable here leaves the
		/// maximum-volume setting's flags untouched because each setting has its own field object.
		/// </summary>
		public bool RadProfAudioSettingsBluetoothMicGainLevel_41989_Applicable
		{
			get
			{
				return radProfAudioSettingsBluetoothMicGainLevel_41989.Applicable;
			}
			set
			{
                radProfAudioSettingsBluetoothMicGainLevel_41989.Applicable = value;
			}
		}
		public bool RadProfAudioSettingsBluetoothMicGainLevel_41989_Valid
		{
			get
			{
				return radProfAudioSettingsBluetoothMicGainLevel_41989.Valid;
			}
			set
			{
                radProfAudioSettingsBluetoothMicGainLevel_41989.Valid = value;
			}
		}
		public bool RadProfAudioSettingsBluetoothMicGainLevel_41989_Visible
		{
			get
			{
				return radProfAudioSettingsBluetoothMicGainLevel_41989.Visible;
			}
			set
			{
                radProfAudioSettingsBluetoothMicGainLevel_41989.Visible = value;
			}
		}
		public bool RadProfAudioSettingsBluetoothMicGainLevel_41989_Editable
		{
			get
			{
				return radProfAudioSettingsBluetoothMicGainLevel_41989.Editable;
			}
			set
			{
                radProfAudioSettingsBluetoothMicGainLevel_41989.Editable = value;
			}
		}
		internal string RadProfAudioSettingsBluetoothMicGainLevel_41989_UILabel { get { return this.radProfAudioSettingsBluetoothMicGainLevel_41989.UIName; } }
		internal bool RadProfAudioSettingsBluetoothMicGainLevel_41989_HiddenStatic { get { return radProfAudioSettingsBluetoothMicGainLevel_41989.HiddenStatic; } set { radProfAudioSettingsBluetoothMicGainLevel_41989.HiddenStatic = value; } }
		internal bool RadProfAudioSettingsBluetoothMicGainLevel_41989_HiddenDynamic { get { return radProfAudioSettingsBluetoothMicGainLevel_41989.HiddenDynamic; } set { radProfAudioSettingsBluetoothMicGainLevel_41989.HiddenDynamic = value; } }
		public bool RadProfAudioSettingsBluetoothMicGainLevel_41989_HasDiffs {               get { return radProfAudioSettingsBluetoothMicGainLevel_41989._HasDiffs; } }

		/// <summary>
		/// First of three bool alarm-filter settings built on AcpField&lt;bool&gt;; as with the
		/// noise-reduction enable flag, Value and _UIValue are two names for the same stored bool.
		/// </summary>
		public bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382Value { get { return this.radProfAudioSettingsIntMicPassAlarmFilter_A42382.Value; } set { this.radProfAudioSettingsIntMicPassAlarmFilter_A42382.Value = value; } }
		public AcpField<bool> RadProfAudioSettingsIntMicPassAlarmFilter_A42382 { get { return this.radProfAudioSettingsIntMicPassAlarmFilter_A42382; } }
		public bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382_UIValue { get { return this.radProfAudioSettingsIntMicPassAlarmFilter_A42382.Value; } set { this.radProfAudioSettingsIntMicPassAlarmFilter_A42382.Value = value; } }
		public bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382_Applicable
		{
			get
			{
				return radProfAudioSettingsIntMicPassAlarmFilter_A42382.Applicable;
			}
			set
			{
                radProfAudioSettingsIntMicPassAlarmFilter_A42382.Applicable = value;
			}
		}
		public bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382_Valid
		{
			get
			{
				return radProfAudioSettingsIntMicPassAlarmFilter_A42382.Valid;
			}
			set
			{
                radProfAudioSettingsIntMicPassAlarmFilter_A42382.Valid = value;
			}
		}
		public bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382_Visible
		{
			get
			{
				return radProfAudioSettingsIntMicPassAlarmFilter_A42382.Visible;
			}
			set
			{
                radProfAudioSettingsIntMicPassAlarmFilter_A42382.Visible = value;
			}
		}
		public bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382_Editable
		{
			get
			{
				return radProfAudioSettingsIntMicPassAlarmFilter_A42382.Editable;
			}
			set
			{
                radProfAudioSettingsIntMicPassAlarmFilter_A42382.Editable = value;
			}
		}
		internal string RadProfAudioSettingsIntMicPassAlarmFilter_A42382_UILabel { get { return this.radProfAudioSettingsIntMicPassAlarmFilter_A42382.UIName; } }
		internal bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382_HiddenStatic { get { return radProfAudioSettingsIntMicPassAlarmFilter_A42382.HiddenStatic; } set { radProfAudioSettingsIntMicPassAlarmFilter_A42382.HiddenStatic = value; } }
		internal bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382_HiddenDynamic { get { return radProfAudioSettingsIntMicPassAlarmFilter_A42382.HiddenDynamic; } set { radProfAudioSettingsIntMicPassAlarmFilter_A42382.HiddenDynamic = value; } }
		public bool RadProfAudioSettingsIntMicPassAlarmFilter_A42382_HasDiffs {               get { return radProfAudioSettingsIntMicPassAlarmFilter_A42382._HasDiffs; } }

		/// <summary>
		/// External microphone variant; it mirrors the internal one member for member but wraps a
		/// different field, so the two filters are switched independently.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386Value { get { return this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Value; } set { this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Value = value; } }
		public AcpField<bool> RadProfAudioSettingsExternalMicPassAlarmFilter_A42386 { get { return this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386; } }
		public bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_UIValue { get { return this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Value; } set { this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Value = value; } }
		public bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_Applicable
		{
			get
			{
				return radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Applicable;
			}
			set
			{
                radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Applicable = value;
			}
		}
		public bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_Valid
		{
			get
			{
				return radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Valid;
			}
			set
			{
                radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Valid = value;
			}
		}
		public bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_Visible
		{
			get
			{
				return radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Visible;
			}
			set
			{
                radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Visible = value;
			}
		}
		public bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_Editable
		{
			get
			{
				return radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Editable;
			}
			set
			{
                radProfAudioSettingsExternalMicPassAlarmFilter_A42386.Editable = value;
			}
		}
		internal string RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_UILabel { get { return this.radProfAudioSettingsExternalMicPassAlarmFilter_A42386.UIName; } }
		internal bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_HiddenStatic { get { return radProfAudioSettingsExternalMicPassAlarmFilter_A42386.HiddenStatic; } set { radProfAudioSettingsExternalMicPassAlarmFilter_A42386.HiddenStatic = value; } }
		internal bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_HiddenDynamic { get { return radProfAudioSettingsExternalMicPassAlarmFilter_A42386.HiddenDynamic; } set { radProfAudioSettingsExternalMicPassAlarmFilter_A42386.HiddenDynamic = value; } }
		public bool RadProfAudioSettingsExternalMicPassAlarmFilter_A42386_HasDiffs {               get { return radProfAudioSettingsExternalMicPassAlarmFilter_A42386._HasDiffs; } }

		/// <summary>
		/// This setting's names carry no numeric suffix, so the backing field is
		/// radProfAudioSettingsIntelligentExternalMicPassAlarmFilter with none; keep that in mind
		/// when matching wrappers to fields by name pattern.
		/// </summary>
		public bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilterValue { get { return this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Value; } set { this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Value = value; } }
		public AcpField<bool> RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter { get { return this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter; } }
		public bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_UIValue { get { return this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Value; } set { this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Value = value; } }
		public bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_Applicable
		{
			get
			{
				return radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Applicable;
			}
			set
			{
                radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Applicable = value;
			}
		}
		public bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_Valid
		{
			get
			{
				return radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Valid;
			}
			set
			{
                radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Valid = value;
			}
		}
		public bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_Visible
		{
			get
			{
				return radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Visible;
			}
			set
			{
                radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Visible = value;
			}
		}
		public bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_Editable
		{
			get
			{
				return radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Editable;
			}
			set
			{
                radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.Editable = value;
			}
		}
		internal string RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_UILabel { get { return this.radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.UIName; } }
		internal bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_HiddenStatic { get { return radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.HiddenStatic; } set { radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.HiddenStatic = value; } }
		internal bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_HiddenDynamic { get { return radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.HiddenDynamic; } set { radProfAudioSettingsIntelligentExternalMicPassAlarmFilter.HiddenDynamic = value; } }
		public bool RadProfAudioSettingsIntelligentExternalMicPassAlarmFilter_HasDiffs {               get { return radProfAudioSettingsIntelligentExternalMicPassAlarmFilter._HasDiffs; } }

		/// <summary>
		/// List setting: Value is the int held by the AcpListField and UIValue the string shown for
		/// it, both forwarded to the field; the wrapper does no lookup between them, so any mapping
		/// of index to text is the field's job.
		/// </summary>
		public int NoiseReductionGroupSettingRadio_42584Value { get { return noiseReductionGroupSettingRadio_42584.Value; } set { noiseReductionGroupSettingRadio_42584.Value = value; } }
		public string NoiseReductionGroupSettingRadio_42584_UIValue { get { return noiseReductionGroupSettingRadio_42584.UIValue; } set { noiseReductionGroupSettingRadio_42584.UIValue = value; } }
		/// <summary>
		/// Here the field accessor comes after Value and UIValue; member order has no effect on
		/// behaviour.
		/// </summary>
		public AcpListField NoiseReductionGroupSettingRadio_42584 { get { return this.noiseReductionGroupSettingRadio_42584; } }
		public bool NoiseReductionGroupSettingRadio_42584_Applicable
		{
			get
			{
				return noiseReductionGroupSettingRadio_42584.Applicable;
			}
			set
			{
                noiseReductionGroupSettingRadio_42584.Applicable = value;
			}
		}
		public bool NoiseReductionGroupSettingRadio_42584_Valid
		{
			get
			{
				return noiseReductionGroupSettingRadio_42584.Valid;
			}
			set
			{
                noiseReductionGroupSettingRadio_42584.Valid = value;
			}
		}
		public bool NoiseReductionGroupSettingRadio_42584_Visible
		{
			get
			{
				return noiseReductionGroupSettingRadio_42584.Visible;
			}
			set
			{
                noiseReductionGroupSettingRadio_42584.Visible = value;
			}
		}
		public bool NoiseReductionGroupSettingRadio_42584_Editable
		{
			get
			{
				return noiseReductionGroupSettingRadio_42584.Editable;
			}
			set
			{
                noiseReductionGroupSettingRadio_42584.Editable = value;
			}
		}
		/// <summary>
		/// Label, hidden-state and diff members forward to the radio list field the same way as for
		/// the other settings.
		/// </summary>
		internal string NoiseReductionGroupSettingRadio_42584_UILabel { get { return this.noiseReductionGroupSettingRadio_42584.UIName; } }
		internal bool NoiseReductionGroupSettingRadio_42584_HiddenStatic { get { return noiseReductionGroupSettingRadio_42584.HiddenStatic; } set { noiseReductionGroupSettingRadio_42584.HiddenStatic = value; } }
		internal bool NoiseReductionGroupSettingRadio_42584_HiddenDynamic { get { return noiseReductionGroupSettingRadio_42584.HiddenDynamic; } set { noiseReductionGroupSettingRadio_42584.HiddenDynamic = value; } }
		public bool NoiseReductionGroupSettingRadio_42584_HasDiffs {               get { return noiseReductionGroupSettingRadio_42584._HasDiffs; } }

		/// <summary>
		/// Accessory counterpart of the radio noise-reduction list setting; it wraps a distinct
		/// AcpListField, so the two selections are stored and changed apart.
		/// </summary>
		public int NoiseReductionGroupSettingAccessory_42585Value { get { return noiseReductionGroupSettingAccessory_42585.Value; } set { noiseReductionGroupSettingAccessory_42585.Value = value; } }
		public string NoiseReductionGroupSettingAccessory_42585_UIValue { get { return noiseReductionGroupSettingAccessory_42585.UIValue; } set { noiseReductionGroupSettingAccessory_42585.UIValue = value; } }
		public AcpListField NoiseReductionGroupSettingAccessory_42585 { get { return this.noiseReductionGroupSettingAccessory_42585; } }
		/// <summary>
		/// State flags forward to the accessory list field; a write here does not reach the radio
		/// setting's flags.
		/// </summary>
		public bool NoiseReductionGroupSettingAccessory_42585_Applicable
		{
			get
			{
				return noiseReductionGroupSettingAccessory_42585.Applicable;
			}
			set
			{
                noiseReductionGroupSettingAccessory_42585.Applicable = value;
			}
		}
		/// <summary>
		/// Valid is writable as well as readable, so a caller can mark the accessory selection
		/// valid or invalid directly; nothing in this wrapper recomputes it from the current Value.
		/// </summary>
		public bool NoiseReductionGroupSettingAccessory_42585_Valid
		{
			get
			{
				return noiseReductionGroupSettingAccessory_42585.Valid;
			}
			set
			{
                noiseReductionGroupSettingAccessory_42585.Valid = value;
			}
		}
	}
}

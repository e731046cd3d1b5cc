/*
 * Exposes one group of the Advanced feature section's radio ergonomics settings as flat
 * properties, and each one forwards reads and writes to a single backing field object. Most
 * settings follow one pattern: a value accessor, a UI value accessor, the field object, public
 * Applicable, Valid, Visible and Editable flags, an internal label, two internal hidden flags and
 * a read-only diff flag. List settings keep an int Value and a String UIValue as separate members.
 * Boolean settings map both Value and UIValue to the same field value. The range setting adds
 * internal Min, Max and step accessors. No property here holds state of its own or adds logic, so
 * every result comes from the field being wrapped.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using TTSBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
	public partial class Advanced : FeatureSection
	{
		/// <summary>
		/// This setting exposes only the field object and its state flags; unlike the other list
		/// settings below, it has no int Value or String UIValue wrapper, so its selection is read
		/// or changed through the returned AcpListField.
		/// </summary>
		public AcpListField RadErgoWideAdvancedSoftPowerOff_A9170 { get { return radErgoWideAdvancedSoftPowerOff_A9170; } }
		/// <summary>
		/// The getter reads the field's Applicable flag and the setter writes the given value to it
		/// unchanged; this wrapper updates no other member when the flag changes.
		/// </summary>
		public Boolean RadErgoWideAdvancedSoftPowerOff_A9170_Applicable { get => radErgoWideAdvancedSoftPowerOff_A9170.Applicable; set { radErgoWideAdvancedSoftPowerOff_A9170.Applicable = value; } }
		/// <summary>
		/// Valid is writable as well as readable, so any caller holding the section can mark this
		/// setting valid or invalid directly; nothing in this wrapper recomputes it from the
		/// current value.
		/// </summary>
		public Boolean RadErgoWideAdvancedSoftPowerOff_A9170_Valid { get => radErgoWideAdvancedSoftPowerOff_A9170.Valid; set { radErgoWideAdvancedSoftPowerOff_A9170.Valid = value; } }
		/// <summary>
		/// Visible and Editable are separate public flags on the field, and this wrapper sets
		/// neither from the other, so hiding a setting does not by itself make it read-only here.
		/// </summary>
		public Boolean RadErgoWideAdvancedSoftPowerOff_A9170_Visible { get => radErgoWideAdvancedSoftPowerOff_A9170.Visible; set { radErgoWideAdvancedSoftPowerOff_A9170.Visible = value; } }
		public Boolean RadErgoWideAdvancedSoftPowerOff_A9170_Editable { get => radErgoWideAdvancedSoftPowerOff_A9170.Editable; set { radErgoWideAdvancedSoftPowerOff_A9170.Editable = value; } }
		/// <summary>
		/// This member is internal and get-only: it returns the field's UIName, so code in this
		/// assembly can read the label but cannot rename it through this class.
		/// </summary>
		internal String RadErgoWideAdvancedSoftPowerOff_A9170_UILabel { get { return radErgoWideAdvancedSoftPowerOff_A9170.UIName; } }
		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal and kept apart from the public Visible flag;
		/// each setter writes only its own flag, so callers that need a consistent display state
		/// must set the ones they rely on.
		/// </summary>
		internal Boolean RadErgoWideAdvancedSoftPowerOff_A9170_HiddenStatic { get => radErgoWideAdvancedSoftPowerOff_A9170.HiddenStatic; set { radErgoWideAdvancedSoftPowerOff_A9170.HiddenStatic = value; } }
		internal Boolean RadErgoWideAdvancedSoftPowerOff_A9170_HiddenDynamic { get => radErgoWideAdvancedSoftPowerOff_A9170.HiddenDynamic; set { radErgoWideAdvancedSoftPowerOff_A9170.HiddenDynamic = value; } }
		/// <summary>
		/// This is a get-only view of the field's _HasDiffs; with no setter here, the diff state
		/// cannot be cleared or forced through this class, only through the field object.
		/// </summary>
		public Boolean RadErgoWideAdvancedSoftPowerOff_A9170_HasDiffs { get => radErgoWideAdvancedSoftPowerOff_A9170._HasDiffs; }


		/// <summary>
		/// For list settings the current selection is an int held in the field's Value; this
		/// property passes reads and writes straight through and applies no range or membership
		/// check of its own.
		/// </summary>
		public int RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244Value { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Value; set { radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Value = value; } }
		/// <summary>
		/// This is the text form of the same setting, held in the field's UIValue. The wrapper does
		/// no conversion between this string and the int Value above, so whether writing one
		/// changes the other is decided by AcpListField.
		/// </summary>
		public String RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_UIValue { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.UIValue; set { radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.UIValue = value; } }
		/// <summary>
		/// This returns the backing AcpListField, so callers can reach members of the field that
		/// have no wrapper in this class; changes made that way are seen by every wrapper in this
		/// block.
		/// </summary>
		public AcpListField RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244 { get { return radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244; } }
		/// <summary>
		/// The state members from here to the diff flag repeat the SoftPowerOff pattern one for
		/// one, each bound to this setting's own field, so a change to the pattern has to be
		/// repeated in every block.
		/// </summary>
		public Boolean RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_Applicable { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Applicable; set { radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Applicable = value; } }
		public Boolean RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_Valid { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Valid; set { radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Valid = value; } }
		public Boolean RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_Visible { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Visible; set { radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Visible = value; } }
		public Boolean RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_Editable { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Editable; set { radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.Editable = value; } }
		internal String RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_UILabel { get { return radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.UIName; } }
		internal Boolean RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_HiddenStatic { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.HiddenStatic; set { radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.HiddenStatic = value; } }
		internal Boolean RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_HiddenDynamic { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.HiddenDynamic; set { radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.HiddenDynamic = value; } }
		public Boolean RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244_HasDiffs { get => radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244._HasDiffs; }


		/// <summary>
		/// This block has the same shape as the volume lockout selection above but is bound to its
		/// own field, so the two selections are stored, checked and flagged independently of each
		/// other.
		/// </summary>
		public int RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245Value { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Value; set { radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Value = value; } }
		/// <summary>
		/// As with the volume lockout, the string UIValue and the int Value are separate members on
		/// the field, and this wrapper passes each through without converting one into the other.
		/// </summary>
		public String RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_UIValue { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.UIValue; set { radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.UIValue = value; } }
		public AcpListField RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245 { get { return radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245; } }
		public Boolean RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_Applicable { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Applicable; set { radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Applicable = value; } }
		public Boolean RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_Valid { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Valid; set { radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Valid = value; } }
		public Boolean RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_Visible { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Visible; set { radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Visible = value; } }
		public Boolean RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_Editable { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Editable; set { radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.Editable = value; } }
		internal String RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_UILabel { get { return radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.UIName; } }
		internal Boolean RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_HiddenStatic { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.HiddenStatic; set { radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.HiddenStatic = value; } }
		internal Boolean RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_HiddenDynamic { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.HiddenDynamic; set { radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.HiddenDynamic = value; } }
		public Boolean RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245_HasDiffs { get => radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245._HasDiffs; }


		/// <summary>
		/// For a Boolean setting the value is a plain bool on AcpField&lt;Boolean&gt;, read and
		/// written directly through the field's Value.
		/// </summary>
		public Boolean RadioErgoCfgExternalAccessoryEnable_A36198Value { get => radioErgoCfgExternalAccessoryEnable_A36198.Value; set { radioErgoCfgExternalAccessoryEnable_A36198.Value = value; } }
		public AcpField<Boolean> RadioErgoCfgExternalAccessoryEnable_A36198 { get { return radioErgoCfgExternalAccessoryEnable_A36198; } }
		/// <summary>
		/// UIValue for a Boolean setting is not a separate text form: its getter and setter both
		/// use the field's Value, so writing UIValue is the same as writing the Value property
		/// above, and the two always read back the same result.
		/// </summary>
		public Boolean RadioErgoCfgExternalAccessoryEnable_A36198_UIValue { get => radioErgoCfgExternalAccessoryEnable_A36198.Value; set { radioErgoCfgExternalAccessoryEnable_A36198.Value = value; } }
		public Boolean RadioErgoCfgExternalAccessoryEnable_A36198_Applicable { get => radioErgoCfgExternalAccessoryEnable_A36198.Applicable; set { radioErgoCfgExternalAccessoryEnable_A36198.Applicable = value; } }
		public Boolean RadioErgoCfgExternalAccessoryEnable_A36198_Valid { get => radioErgoCfgExternalAccessoryEnable_A36198.Valid; set { radioErgoCfgExternalAccessoryEnable_A36198.Valid = value; } }
		public Boolean RadioErgoCfgExternalAccessoryEnable_A36198_Visible { get => radioErgoCfgExternalAccessoryEnable_A36198.Visible; set { radioErgoCfgExternalAccessoryEnable_A36198.Visible = value; } }
		public Boolean RadioErgoCfgExternalAccessoryEnable_A36198_Editable { get => radioErgoCfgExternalAccessoryEnable_A36198.Editable; set { radioErgoCfgExternalAccessoryEnable_A36198.Editable = value; } }
		internal String RadioErgoCfgExternalAccessoryEnable_A36198_UILabel { get { return radioErgoCfgExternalAccessoryEnable_A36198.UIName; } }
		internal Boolean RadioErgoCfgExternalAccessoryEnable_A36198_HiddenStatic { get => radioErgoCfgExternalAccessoryEnable_A36198.HiddenStatic; set { radioErgoCfgExternalAccessoryEnable_A36198.HiddenStatic = value; } }
		internal Boolean RadioErgoCfgExternalAccessoryEnable_A36198_HiddenDynamic { get => radioErgoCfgExternalAccessoryEnable_A36198.HiddenDynamic; set { radioErgoCfgExternalAccessoryEnable_A36198.HiddenDynamic = value; } }
		/// <summary>
		/// This diff flag belongs to the accessory enable field alone; a diff on one setting in
		/// this class does not show up on any other setting's HasDiffs.
		/// </summary>
		public Boolean RadioErgoCfgExternalAccessoryEnable_A36198_HasDiffs { get => radioErgoCfgExternalAccessoryEnable_A36198._HasDiffs; }


		/// <summary>
		/// This Boolean setting is built like the accessory enable block. Because its Value is
		/// public and writable, any caller holding the section can set or clear it without going
		/// through another check in this class.
		/// </summary>
		public Boolean RadioErgoCfgFatalError_A36202Value { get => radioErgoCfgFatalError_A36202.Value; set { radioErgoCfgFatalError_A36202.Value = value; } }
		public AcpField<Boolean> RadioErgoCfgFatalError_A36202 { get { return radioErgoCfgFatalError_A36202; } }
		/// <summary>
		/// As in the other Boolean blocks, UIValue here is an alias for the field's Value, so UI
		/// code and business code that write to these two members change the same stored bool.
		/// </summary>
		public Boolean RadioErgoCfgFatalError_A36202_UIValue { get => radioErgoCfgFatalError_A36202.Value; set { radioErgoCfgFatalError_A36202.Value = value; } }
		public Boolean RadioErgoCfgFatalError_A36202_Applicable { get => radioErgoCfgFatalError_A36202.Applicable; set { radioErgoCfgFatalError_A36202.Applicable = value; } }
		public Boolean RadioErgoCfgFatalError_A36202_Valid { get => radioErgoCfgFatalError_A36202.Valid; set { radioErgoCfgFatalError_A36202.Valid = value; } }
		public Boolean RadioErgoCfgFatalError_A36202_Visible { get => radioErgoCfgFatalError_A36202.Visible; set { radioErgoCfgFatalError_A36202.Visible = value; } }
		public Boolean RadioErgoCfgFatalError_A36202_Editable { get => radioErgoCfgFatalError_A36202.Editable; set { radioErgoCfgFatalError_A36202.Editable = value; } }
		internal String RadioErgoCfgFatalError_A36202_UILabel { get { return radioErgoCfgFatalError_A36202.UIName; } }
		internal Boolean RadioErgoCfgFatalError_A36202_HiddenStatic { get => radioErgoCfgFatalError_A36202.HiddenStatic; set { radioErgoCfgFatalError_A36202.HiddenStatic = value; } }
		internal Boolean RadioErgoCfgFatalError_A36202_HiddenDynamic { get => radioErgoCfgFatalError_A36202.HiddenDynamic; set { radioErgoCfgFatalError_A36202.HiddenDynamic = value; } }
		public Boolean RadioErgoCfgFatalError_A36202_HasDiffs { get => radioErgoCfgFatalError_A36202._HasDiffs; }


		/// <summary>
		/// This Boolean field for fixed volume is independent of the fixed volume level range
		/// setting further down; nothing in this class links them, so enabling one leaves the
		/// other's state flags as they were.
		/// </summary>
		public Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218Value { get => radErgoWideAdvancedFixedVolumeEnable_A37218.Value; set { radErgoWideAdvancedFixedVolumeEnable_A37218.Value = value; } }
		public AcpField<Boolean> RadErgoWideAdvancedFixedVolumeEnable_A37218 { get { return radErgoWideAdvancedFixedVolumeEnable_A37218; } }
		/// <summary>
		/// UIValue and Value both map to the same bool on the field, so a write through either
		/// member is visible through both.
		/// </summary>
		public Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218_UIValue { get => radErgoWideAdvancedFixedVolumeEnable_A37218.Value; set { radErgoWideAdvancedFixedVolumeEnable_A37218.Value = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218_Applicable { get => radErgoWideAdvancedFixedVolumeEnable_A37218.Applicable; set { radErgoWideAdvancedFixedVolumeEnable_A37218.Applicable = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218_Valid { get => radErgoWideAdvancedFixedVolumeEnable_A37218.Valid; set { radErgoWideAdvancedFixedVolumeEnable_A37218.Valid = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218_Visible { get => radErgoWideAdvancedFixedVolumeEnable_A37218.Visible; set { radErgoWideAdvancedFixedVolumeEnable_A37218.Visible = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218_Editable { get => radErgoWideAdvancedFixedVolumeEnable_A37218.Editable; set { radErgoWideAdvancedFixedVolumeEnable_A37218.Editable = value; } }
		internal String RadErgoWideAdvancedFixedVolumeEnable_A37218_UILabel { get { return radErgoWideAdvancedFixedVolumeEnable_A37218.UIName; } }
		internal Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218_HiddenStatic { get => radErgoWideAdvancedFixedVolumeEnable_A37218.HiddenStatic; set { radErgoWideAdvancedFixedVolumeEnable_A37218.HiddenStatic = value; } }
		internal Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218_HiddenDynamic { get => radErgoWideAdvancedFixedVolumeEnable_A37218.HiddenDynamic; set { radErgoWideAdvancedFixedVolumeEnable_A37218.HiddenDynamic = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeEnable_A37218_HasDiffs { get => radErgoWideAdvancedFixedVolumeEnable_A37218._HasDiffs; }


		/// <summary>
		/// Unlike the other settings, this numeric suffix has no leading letter, and every member
		/// in the block repeats that exact spelling, so any code that looks members up by name must
		/// use it as written.
		/// </summary>
		public Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773Value { get => radErgoWideAdvancedToggleSwitchLockEnable_43773.Value; set { radErgoWideAdvancedToggleSwitchLockEnable_43773.Value = value; } }
		public AcpField<Boolean> RadErgoWideAdvancedToggleSwitchLockEnable_43773 { get { return radErgoWideAdvancedToggleSwitchLockEnable_43773; } }
		/// <summary>
		/// This is the same alias pattern as the other Boolean settings: UIValue reads and writes
		/// the field's Value, not a separate display string.
		/// </summary>
		public Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773_UIValue { get => radErgoWideAdvancedToggleSwitchLockEnable_43773.Value; set { radErgoWideAdvancedToggleSwitchLockEnable_43773.Value = value; } }
		public Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773_Applicable { get => radErgoWideAdvancedToggleSwitchLockEnable_43773.Applicable; set { radErgoWideAdvancedToggleSwitchLockEnable_43773.Applicable = value; } }
		public Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773_Valid { get => radErgoWideAdvancedToggleSwitchLockEnable_43773.Valid; set { radErgoWideAdvancedToggleSwitchLockEnable_43773.Valid = value; } }
		public Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773_Visible { get => radErgoWideAdvancedToggleSwitchLockEnable_43773.Visible; set { radErgoWideAdvancedToggleSwitchLockEnable_43773.Visible = value; } }
		public Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773_Editable { get => radErgoWideAdvancedToggleSwitchLockEnable_43773.Editable; set { radErgoWideAdvancedToggleSwitchLockEnable_43773.Editable = value; } }
		internal String RadErgoWideAdvancedToggleSwitchLockEnable_43773_UILabel { get { return radErgoWideAdvancedToggleSwitchLockEnable_43773.UIName; } }
		internal Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773_HiddenStatic { get => radErgoWideAdvancedToggleSwitchLockEnable_43773.HiddenStatic; set { radErgoWideAdvancedToggleSwitchLockEnable_43773.HiddenStatic = value; } }
		internal Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773_HiddenDynamic { get => radErgoWideAdvancedToggleSwitchLockEnable_43773.HiddenDynamic; set { radErgoWideAdvancedToggleSwitchLockEnable_43773.HiddenDynamic = value; } }
		public Boolean RadErgoWideAdvancedToggleSwitchLockEnable_43773_HasDiffs { get => radErgoWideAdvancedToggleSwitchLockEnable_43773._HasDiffs; }


		/// <summary>
		/// The level is an int held on a range field, and this property forwards reads and writes
		/// to the field's Value without checking them against Min or Max.
		/// </summary>
		public int RadErgoWideAdvancedFixedVolumeLevel_A37219Value { get => radErgoWideAdvancedFixedVolumeLevel_A37219.Value; set { radErgoWideAdvancedFixedVolumeLevel_A37219.Value = value; } }
		/// <summary>
		/// The field is typed as AcpSimpleRangeField instead of AcpListField, which is what
		/// provides the Min, Max and StepSize members wrapped below.
		/// </summary>
		public AcpSimpleRangeField RadErgoWideAdvancedFixedVolumeLevel_A37219 { get { return radErgoWideAdvancedFixedVolumeLevel_A37219; } }
		/// <summary>
		/// This is the string form of the level, held on the field's UIValue and passed through
		/// unchanged; this wrapper does no parsing between it and the int Value.
		/// </summary>
		public String RadErgoWideAdvancedFixedVolumeLevel_A37219_UIValue { get => radErgoWideAdvancedFixedVolumeLevel_A37219.UIValue; set { radErgoWideAdvancedFixedVolumeLevel_A37219.UIValue = value; } }
		/// <summary>
		/// Min, Max and the step are internal and writable, so code in this assembly can reshape
		/// the allowed range at run time. Each setter passes the number straight through, so this
		/// wrapper does not check that Min stays at or below Max and does not adjust Value after a
		/// change.
		/// </summary>
		internal int RadErgoWideAdvancedFixedVolumeLevel_A37219Min { get => radErgoWideAdvancedFixedVolumeLevel_A37219.Min; set { radErgoWideAdvancedFixedVolumeLevel_A37219.Min = value; } }
		internal int RadErgoWideAdvancedFixedVolumeLevel_A37219Max { get => radErgoWideAdvancedFixedVolumeLevel_A37219.Max; set { radErgoWideAdvancedFixedVolumeLevel_A37219.Max = value; } }
		/// <summary>
		/// This property maps to the field's StepSize; its own name drops the word Size, so a
		/// search for StepSize will not find this wrapper.
		/// </summary>
		internal int RadErgoWideAdvancedFixedVolumeLevel_A37219Step { get => radErgoWideAdvancedFixedVolumeLevel_A37219.StepSize; set { radErgoWideAdvancedFixedVolumeLevel_A37219.StepSize = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeLevel_A37219_Applicable { get => radErgoWideAdvancedFixedVolumeLevel_A37219.Applicable; set { radErgoWideAdvancedFixedVolumeLevel_A37219.Applicable = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeLevel_A37219_Valid { get => radErgoWideAdvancedFixedVolumeLevel_A37219.Valid; set { radErgoWideAdvancedFixedVolumeLevel_A37219.Valid = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeLevel_A37219_Visible { get => radErgoWideAdvancedFixedVolumeLevel_A37219.Visible; set { radErgoWideAdvancedFixedVolumeLevel_A37219.Visible = value; } }
		public Boolean RadErgoWideAdvancedFixedVolumeLevel_A37219_Editable { get => radErgoWideAdvancedFixedVolumeLevel_A37219.Editable; set { radErgoWideAdvancedFixedVolumeLevel_A37219.Editable = value; } }
		internal String RadErgoWideAdvancedFixedVolumeLevel_A37219_UILabel { get { return radErgoWideAdvancedFixedVolumeLevel_A37219.UIName; } }
		internal Boolean RadErgoWideAdvancedFixedVolumeLevel_A37219_HiddenStatic { get => radErgoWideAdvancedFixedVolumeLevel_A37219.HiddenStatic; set { radErgoWideAdvancedFixedVolumeLevel_A37219.HiddenStatic = value; } }
		internal Boolean RadErgoWideAdvancedFixedVolumeLevel_A37219_HiddenDynamic { get => radErgoWideAdvancedFixedVolumeLevel_A37219.HiddenDynamic; set { radErgoWideAdvancedFixedVolumeLevel_A37219.HiddenDynamic = value; } }
		/// <summary>
		/// This is the read-only diff flag for the level field alone; changing Min, Max or the step
		/// through the wrappers above goes to the same field, so any effect they have on this flag
		/// is the field's.
		/// </summary>
		public Boolean RadErgoWideAdvancedFixedVolumeLevel_A37219_HasDiffs { get => radErgoWideAdvancedFixedVolumeLevel_A37219._HasDiffs; }

		/// <summary>
		/// Only this setting's int Value is wrapped, and it is forwarded unchanged to the field's
		/// Value; this class exposes no field object, UI value or state flags for it.
		/// </summary>
		public int RadErgoWideAdvancedDefaultCHHubState_A37222Value { get => radErgoWideAdvancedDefaultCHHubState_A37222.Value; set { radErgoWideAdvancedDefaultCHHubState_A37222.Value = value; } }
	}
}

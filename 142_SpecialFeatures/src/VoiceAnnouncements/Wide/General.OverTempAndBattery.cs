/*
 * Flattens the state of several settings fields of the General feature section into separate
 * properties, so each field's value and flags can be read or set by a plain property name. Each
 * group of properties wraps one field. It forwards every get and set straight to that field's
 * Value, Applicable, Valid, Visible, Editable, UIName, HiddenStatic, HiddenDynamic or _HasDiffs
 * member and keeps no state of its own. The groups are independent: no property here reads or
 * changes a field other than its own, and no call order is needed. Each accessor dereferences its
 * field directly, so the field must be non-null whenever one of its properties is used.
 */
using AcpBusinessLayer;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    public sealed partial class General : FeatureSection
    {
        /// <summary>
        /// Public read/write pass-through for the Editable member of
        /// radErgoCfgVAWideBatteryCritical. The wrapper adds no checks, so an assignment does
        /// exactly what the field's own Editable setter does and nothing more.
        /// </summary>
        public bool RadErgoCfgVAWideBatteryCritical_Editable { get => radErgoCfgVAWideBatteryCritical.Editable; set { radErgoCfgVAWideBatteryCritical.Editable = value; } }
        /// <summary>
        /// Read-only and internal: it returns the field's UIName under a UILabel name. The label
        /// can be read within the assembly but cannot be changed through this class.
        /// </summary>
        internal string RadErgoCfgVAWideBatteryCritical_UILabel { get => radErgoCfgVAWideBatteryCritical.UIName; }
        /// <summary>
        /// Internal flag passed straight to the field's HiddenStatic member. It is kept apart from
        /// HiddenDynamic and from the public Visible member, and this wrapper does not combine any
        /// of them.
        /// </summary>
        internal bool RadErgoCfgVAWideBatteryCritical_HiddenStatic { get => radErgoCfgVAWideBatteryCritical.HiddenStatic; set => radErgoCfgVAWideBatteryCritical.HiddenStatic = value; }
        /// <summary>
        /// Same pass-through pattern as the static flag, but on HiddenDynamic. Setting one of the
        /// two hidden flags here leaves the other one untouched.
        /// </summary>
        internal bool RadErgoCfgVAWideBatteryCritical_HiddenDynamic { get => radErgoCfgVAWideBatteryCritical.HiddenDynamic; set => radErgoCfgVAWideBatteryCritical.HiddenDynamic = value; }
        /// <summary>
        /// Public but get-only: it exposes the field's _HasDiffs member. The diff state can be read
        /// from outside but cannot be set or cleared through this property.
        /// </summary>
        public bool RadErgoCfgVAWideBatteryCritical_HasDiffs { get => radErgoCfgVAWideBatteryCritical._HasDiffs; }
        /// <summary>
        /// Start of the radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand group. The
        /// Value property reads and writes the field's Value string directly, with no trimming,
        /// conversion or null check, so a null assigned here reaches the field as it is.
        /// </summary>
        public string RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommandValue { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Value; set { radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Value = value; } }
        /// <summary>
        /// Hands out the field itself as an AcpField&lt;string&gt;, so callers can reach members of
        /// the field that have no wrapper in this group. There is no setter, so the field reference
        /// cannot be replaced through this property.
        /// </summary>
        public AcpField<string> RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand;  }
        /// <summary>
        /// The UI value is the same Value member as the property two lines up, not a separate
        /// display copy. Setting _UIValue to "X" makes the Value property read "X" straight
        /// afterwards, and the reverse holds too.
        /// </summary>
        public string RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_UIValue { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Value; set { radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Value = value; } }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are four distinct members of the field. Each
        /// wrapper below touches only its own member, so setting Applicable to false does not
        /// change Visible, Valid or Editable through this class.
        /// </summary>
        public bool RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_Applicable { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Applicable; set { radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Applicable = value; } }
        /// <summary>
        /// Valid can be written from outside. This property returns the field's Valid member as it
        /// stands and does not check Value itself, so a true result here comes from the field, not
        /// from any test in this class.
        /// </summary>
        public bool RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_Valid { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Valid; set { radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Valid = value; } }
        /// <summary>
        /// Visible is public, while the two hidden flags below are internal. This property reports
        /// the field's own Visible member and does not derive it from HiddenStatic or
        /// HiddenDynamic.
        /// </summary>
        public bool RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_Visible { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Visible; set { radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Visible = value; } }
        public bool RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_Editable { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Editable; set { radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.Editable = value; } }
        /// <summary>
        /// The label text comes from UIName, and there is no setter. A different label therefore
        /// means changing the field's UIName, not anything in this class.
        /// </summary>
        internal string RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_UILabel { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.UIName; }
        /// <summary>
        /// Both hidden flags are internal, so only code in the same assembly can set them through
        /// this class. Outside callers see only the public Visible wrapper of this group.
        /// </summary>
        internal bool RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_HiddenStatic { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenStatic; set => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenStatic = value; }
        internal bool RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_HiddenDynamic { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenDynamic; set => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenDynamic = value; }
        /// <summary>
        /// Get-only, like every _HasDiffs wrapper in this class. Reading it does nothing in this
        /// class beyond returning the field's member.
        /// </summary>
        public bool RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand_HasDiffs { get => radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand._HasDiffs; }
        /// <summary>
        /// The OptionalComponent group repeats the same eleven members, in the same order, as the
        /// group above, each bound to its own field. Every accessor names its field explicitly, so
        /// renaming that field means updating all eleven accessors of its group.
        /// </summary>
        public string RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommandValue { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Value; set { radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Value = value; } }
        public AcpField<string> RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand;  }
        public string RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_UIValue { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Value; set { radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Value = value; } }
        public bool RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_Applicable { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Applicable; set { radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Applicable = value; } }
        public bool RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_Valid { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Valid; set { radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Valid = value; } }
        public bool RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_Visible { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Visible; set { radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Visible = value; } }
        public bool RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_Editable { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Editable; set { radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.Editable = value; } }
        internal string RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_UILabel { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.UIName; }
        internal bool RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_HiddenStatic { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenStatic; set => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenStatic = value; }
        internal bool RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_HiddenDynamic { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenDynamic; set => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenDynamic = value; }
        public bool RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand_HasDiffs { get => radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand._HasDiffs; }
        /// <summary>
        /// The battery cumulative group follows the same eleven pass-throughs. Its Value and
        /// _UIValue share one member: writing "A" through one and then "B" through the other leaves
        /// both reading "B".
        /// </summary>
        public string RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommandValue { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Value; set { radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Value = value; } }
        public AcpField<string> RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand;  }
        public string RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_UIValue { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Value; set { radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Value = value; } }
        public bool RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_Applicable { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Applicable; set { radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Applicable = value; } }
        public bool RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_Valid { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Valid; set { radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Valid = value; } }
        public bool RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_Visible { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Visible; set { radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Visible = value; } }
        public bool RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_Editable { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Editable; set { radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.Editable = value; } }
        internal string RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_UILabel { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.UIName; }
        internal bool RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_HiddenStatic { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenStatic; set => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenStatic = value; }
        internal bool RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_HiddenDynamic { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenDynamic; set => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.HiddenDynamic = value; }
        public bool RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand_HasDiffs { get => radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand._HasDiffs; }
        /// <summary>
        /// The radErgoNonHZMAccessoryAnnouncementVoiceCommand group forwards only to its own field
        /// and shares nothing with the neighbouring groups. Changing its Applicable or Visible flag
        /// here does not affect the over-temperature fields above.
        /// </summary>
        public string RadErgoNonHZMAccessoryAnnouncementVoiceCommandValue { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.Value; set { radErgoNonHZMAccessoryAnnouncementVoiceCommand.Value = value; } }
        public AcpField<string> RadErgoNonHZMAccessoryAnnouncementVoiceCommand { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand;  }
        public string RadErgoNonHZMAccessoryAnnouncementVoiceCommand_UIValue { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.Value; set { radErgoNonHZMAccessoryAnnouncementVoiceCommand.Value = value; } }
        public bool RadErgoNonHZMAccessoryAnnouncementVoiceCommand_Applicable { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.Applicable; set { radErgoNonHZMAccessoryAnnouncementVoiceCommand.Applicable = value; } }
        public bool RadErgoNonHZMAccessoryAnnouncementVoiceCommand_Valid { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.Valid; set { radErgoNonHZMAccessoryAnnouncementVoiceCommand.Valid = value; } }
        public bool RadErgoNonHZMAccessoryAnnouncementVoiceCommand_Visible { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.Visible; set { radErgoNonHZMAccessoryAnnouncementVoiceCommand.Visible = value; } }
        public bool RadErgoNonHZMAccessoryAnnouncementVoiceCommand_Editable { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.Editable; set { radErgoNonHZMAccessoryAnnouncementVoiceCommand.Editable = value; } }
        internal string RadErgoNonHZMAccessoryAnnouncementVoiceCommand_UILabel { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.UIName; }
        internal bool RadErgoNonHZMAccessoryAnnouncementVoiceCommand_HiddenStatic { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.HiddenStatic; set => radErgoNonHZMAccessoryAnnouncementVoiceCommand.HiddenStatic = value; }
        internal bool RadErgoNonHZMAccessoryAnnouncementVoiceCommand_HiddenDynamic { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand.HiddenDynamic; set => radErgoNonHZMAccessoryAnnouncementVoiceCommand.HiddenDynamic = value; }
        public bool RadErgoNonHZMAccessoryAnnouncementVoiceCommand_HasDiffs { get => radErgoNonHZMAccessoryAnnouncementVoiceCommand._HasDiffs; }
        /// <summary>
        /// ChannelFallbackOn and ChannelFallbackOff are two separate fields, each with its own
        /// group. Nothing in this class keeps them in step, so setting one Value leaves the other
        /// exactly as it was.
        /// </summary>
        public string RadErgoChannelFallbackOnVoiceCommandValue { get => radErgoChannelFallbackOnVoiceCommand.Value; set { radErgoChannelFallbackOnVoiceCommand.Value = value; } }
        public AcpField<string> RadErgoChannelFallbackOnVoiceCommand { get => radErgoChannelFallbackOnVoiceCommand;  }
        public string RadErgoChannelFallbackOnVoiceCommand_UIValue { get => radErgoChannelFallbackOnVoiceCommand.Value; set { radErgoChannelFallbackOnVoiceCommand.Value = value; } }
        public bool RadErgoChannelFallbackOnVoiceCommand_Applicable { get => radErgoChannelFallbackOnVoiceCommand.Applicable; set { radErgoChannelFallbackOnVoiceCommand.Applicable = value; } }
        public bool RadErgoChannelFallbackOnVoiceCommand_Valid { get => radErgoChannelFallbackOnVoiceCommand.Valid; set { radErgoChannelFallbackOnVoiceCommand.Valid = value; } }
        public bool RadErgoChannelFallbackOnVoiceCommand_Visible { get => radErgoChannelFallbackOnVoiceCommand.Visible; set { radErgoChannelFallbackOnVoiceCommand.Visible = value; } }
        public bool RadErgoChannelFallbackOnVoiceCommand_Editable { get => radErgoChannelFallbackOnVoiceCommand.Editable; set { radErgoChannelFallbackOnVoiceCommand.Editable = value; } }
        internal string RadErgoChannelFallbackOnVoiceCommand_UILabel { get => radErgoChannelFallbackOnVoiceCommand.UIName; }
        internal bool RadErgoChannelFallbackOnVoiceCommand_HiddenStatic { get => radErgoChannelFallbackOnVoiceCommand.HiddenStatic; set => radErgoChannelFallbackOnVoiceCommand.HiddenStatic = value; }
        internal bool RadErgoChannelFallbackOnVoiceCommand_HiddenDynamic { get => radErgoChannelFallbackOnVoiceCommand.HiddenDynamic; set => radErgoChannelFallbackOnVoiceCommand.HiddenDynamic = value; }
        public bool RadErgoChannelFallbackOnVoiceCommand_HasDiffs { get => radErgoChannelFallbackOnVoiceCommand._HasDiffs; }
        /// <summary>
        /// Off counterpart of the group above. Its HasDiffs reads only this field's _HasDiffs, so
        /// it reports nothing about changes to the On field.
        /// </summary>
        public string RadErgoChannelFallbackOffVoiceCommandValue { get => radErgoChannelFallbackOffVoiceCommand.Value; set { radErgoChannelFallbackOffVoiceCommand.Value = value; } }
        public AcpField<string> RadErgoChannelFallbackOffVoiceCommand { get => radErgoChannelFallbackOffVoiceCommand;  }
        public string RadErgoChannelFallbackOffVoiceCommand_UIValue { get => radErgoChannelFallbackOffVoiceCommand.Value; set { radErgoChannelFallbackOffVoiceCommand.Value = value; } }
        public bool RadErgoChannelFallbackOffVoiceCommand_Applicable { get => radErgoChannelFallbackOffVoiceCommand.Applicable; set { radErgoChannelFallbackOffVoiceCommand.Applicable = value; } }
        public bool RadErgoChannelFallbackOffVoiceCommand_Valid { get => radErgoChannelFallbackOffVoiceCommand.Valid; set { radErgoChannelFallbackOffVoiceCommand.Valid = value; } }
        public bool RadErgoChannelFallbackOffVoiceCommand_Visible { get => radErgoChannelFallbackOffVoiceCommand.Visible; set { radErgoChannelFallbackOffVoiceCommand.Visible = value; } }
        public bool RadErgoChannelFallbackOffVoiceCommand_Editable { get => radErgoChannelFallbackOffVoiceCommand.Editable; set { radErgoChannelFallbackOffVoiceCommand.Editable = value; } }
        internal string RadErgoChannelFallbackOffVoiceCommand_UILabel { get => radErgoChannelFallbackOffVoiceCommand.UIName; }
        internal bool RadErgoChannelFallbackOffVoiceCommand_HiddenStatic { get => radErgoChannelFallbackOffVoiceCommand.HiddenStatic; set => radErgoChannelFallbackOffVoiceCommand.HiddenStatic = value; }
        internal bool RadErgoChannelFallbackOffVoiceCommand_HiddenDynamic { get => radErgoChannelFallbackOffVoiceCommand.HiddenDynamic; set => radErgoChannelFallbackOffVoiceCommand.HiddenDynamic = value; }
        public bool RadErgoChannelFallbackOffVoiceCommand_HasDiffs { get => radErgoChannelFallbackOffVoiceCommand._HasDiffs; }
        /// <summary>
        /// The BatteryHigh group is a plain string field, like BatteryMedium below. This class ties
        /// it to the other battery fields by no ordering or range, and each value is stored exactly
        /// as assigned.
        /// </summary>
        public string RadErgoBatteryHighVoiceCommandValue { get => radErgoBatteryHighVoiceCommand.Value; set { radErgoBatteryHighVoiceCommand.Value = value; } }
        public AcpField<string> RadErgoBatteryHighVoiceCommand { get => radErgoBatteryHighVoiceCommand;  }
        public string RadErgoBatteryHighVoiceCommand_UIValue { get => radErgoBatteryHighVoiceCommand.Value; set { radErgoBatteryHighVoiceCommand.Value = value; } }
        public bool RadErgoBatteryHighVoiceCommand_Applicable { get => radErgoBatteryHighVoiceCommand.Applicable; set { radErgoBatteryHighVoiceCommand.Applicable = value; } }
        public bool RadErgoBatteryHighVoiceCommand_Valid { get => radErgoBatteryHighVoiceCommand.Valid; set { radErgoBatteryHighVoiceCommand.Valid = value; } }
        public bool RadErgoBatteryHighVoiceCommand_Visible { get => radErgoBatteryHighVoiceCommand.Visible; set { radErgoBatteryHighVoiceCommand.Visible = value; } }
        public bool RadErgoBatteryHighVoiceCommand_Editable { get => radErgoBatteryHighVoiceCommand.Editable; set { radErgoBatteryHighVoiceCommand.Editable = value; } }
        internal string RadErgoBatteryHighVoiceCommand_UILabel { get => radErgoBatteryHighVoiceCommand.UIName; }
        internal bool RadErgoBatteryHighVoiceCommand_HiddenStatic { get => radErgoBatteryHighVoiceCommand.HiddenStatic; set => radErgoBatteryHighVoiceCommand.HiddenStatic = value; }
        internal bool RadErgoBatteryHighVoiceCommand_HiddenDynamic { get => radErgoBatteryHighVoiceCommand.HiddenDynamic; set => radErgoBatteryHighVoiceCommand.HiddenDynamic = value; }
        public bool RadErgoBatteryHighVoiceCommand_HasDiffs { get => radErgoBatteryHighVoiceCommand._HasDiffs; }
        /// <summary>
        /// The BatteryMedium group is the last one here, and the same forwarding rules apply. Its
        /// Value and _UIValue read the same member, while its hidden flags stay internal.
        /// </summary>
        public string RadErgoBatteryMediumVoiceCommandValue { get => radErgoBatteryMediumVoiceCommand.Value; set { radErgoBatteryMediumVoiceCommand.Value = value; } }
        public AcpField<string> RadErgoBatteryMediumVoiceCommand { get => radErgoBatteryMediumVoiceCommand;  }
        public string RadErgoBatteryMediumVoiceCommand_UIValue { get => radErgoBatteryMediumVoiceCommand.Value; set { radErgoBatteryMediumVoiceCommand.Value = value; } }
        public bool RadErgoBatteryMediumVoiceCommand_Applicable { get => radErgoBatteryMediumVoiceCommand.Applicable; set { radErgoBatteryMediumVoiceCommand.Applicable = value; } }
        public bool RadErgoBatteryMediumVoiceCommand_Valid { get => radErgoBatteryMediumVoiceCommand.Valid; set { radErgoBatteryMediumVoiceCommand.Valid = value; } }
        public bool RadErgoBatteryMediumVoiceCommand_Visible { get => radErgoBatteryMediumVoiceCommand.Visible; set { radErgoBatteryMediumVoiceCommand.Visible = value; } }
        public bool RadErgoBatteryMediumVoiceCommand_Editable { get => radErgoBatteryMediumVoiceCommand.Editable; set { radErgoBatteryMediumVoiceCommand.Editable = value; } }
        internal string RadErgoBatteryMediumVoiceCommand_UILabel { get => radErgoBatteryMediumVoiceCommand.UIName; }
        internal bool RadErgoBatteryMediumVoiceCommand_HiddenStatic { get => radErgoBatteryMediumVoiceCommand.HiddenStatic; set => radErgoBatteryMediumVoiceCommand.HiddenStatic = value; }
        internal bool RadErgoBatteryMediumVoiceCommand_HiddenDynamic { get => radErgoBatteryMediumVoiceCommand.HiddenDynamic; set => radErgoBatteryMediumVoiceCommand.HiddenDynamic = value; }
        /// <summary>
        /// Ends the last group. HasDiffs is get-only here, as it is in every group of this class,
        /// so the diff state cannot be changed through any of these properties.
        /// </summary>
        public bool RadErgoBatteryMediumVoiceCommand_HasDiffs { get => radErgoBatteryMediumVoiceCommand._HasDiffs; }
    }
}

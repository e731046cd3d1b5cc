/*
 * Exposes radio-wide configuration items as plain properties, each a thin pass-through to an
 * AcpField object held by the class, so callers and UI bindings never touch the fields directly.
 * For most items there is a Value property and a _UIValue property that both read and write the
 * same field's Value, so business logic and the screen share one stored setting with no conversion
 * between them. Other properties forward the field's Applicable, Valid, Visible, Editable,
 * HiddenStatic and HiddenDynamic flags, its UIName as a label, and its _HasDiffs state. No
 * property keeps state of its own, so every read reflects whatever the field holds at that moment.
 */
using System.Xml.Serialization;
using Pritatro.MackinawCPS;
using AcpBusinessLayer;
using AcpUI;
using System.Windows;
using libTG = CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	public partial class Labtool : FeatureSection
		{
		#region Properties

		/// <summary>
		/// A41695 is surfaced here through its hidden flags and its diff state. The setter writes
		/// the flag straight onto the field, and this class adds no check or follow-up step, so any
		/// reaction to hiding comes from the field or from code that reads it.
		/// </summary>
		internal bool RadWideLabtoolEncryptPassword_A41695_HiddenStatic
			{
			set { radWideLabtoolEncryptPassword_A41695.HiddenStatic = value; }
			get { return radWideLabtoolEncryptPassword_A41695.HiddenStatic; }
			}
		
		/// <summary>
		/// HiddenDynamic is a second flag on the same field, separate from HiddenStatic. The
		/// wrapper never links the two, so writing one leaves the other as it was.
		/// </summary>
		internal bool RadWideLabtoolEncryptPassword_A41695_HiddenDynamic
			{
			set { radWideLabtoolEncryptPassword_A41695.HiddenDynamic = value; }
			get { return radWideLabtoolEncryptPassword_A41695.HiddenDynamic; }
			}
		
		/// <summary>
		/// This is a read-only view of the field's _HasDiffs. With no setter, diff state can change
		/// only through the field itself, and each read asks the field again rather than using a
		/// cached copy.
		/// </summary>
		public bool RadWideLabtoolEncryptPassword_A41695_HasDiffs => radWideLabtoolEncryptPassword_A41695._HasDiffs;


		/// <summary>
		/// This is the same read-only diff pass-through, for the A41710 field. The value property
		/// below and the _UIValue property further down both target this one field.
		/// </summary>
		public bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_HasDiffs => radWideLabtoolUltraLowPowerSoldierMacCapable_A41710._HasDiffs;
		
		/// <summary>
		/// A41710 - two bools for 3 options of over the air: OTA disabled; OTA w/ and w/o spybit ultra low power
		/// </summary>
		public bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710Value
			{
			// Get and set forward to the field's Value with no conversion. Writing true here and
			// then reading RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_UIValue returns
			// true, because both properties share one stored setting.
			get { return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Value; }
			set { radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Value = value; }
			}

		/// <summary>
		/// A41710 - two bools for 3 options of over the air: OTA disabled; OTA w/ and w/o spybit ultra low power
		/// </summary>
		public AcpField<bool>RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710 { get { return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710; } }


		/// <summary>
		/// Diff state for A41918 is forwarded without caching. A write through either the Value or
		/// the _UIValue property lands on the same field, so any change in this result comes from
		/// the field's own tracking.
		/// </summary>
		public bool RadWideLabtoolEmergencyRevertCapable_A41918_HasDiffs => radWideLabtoolEmergencyRevertCapable_A41918._HasDiffs;
		
		/// <summary>
		/// A41918 - Need port for CFSC21ID.  This item is being used as a project option.
		/// </summary>
		public bool RadWideLabtoolEmergencyRevertCapable_A41918Value
			{
			// The bool is passed through plainly. The wrapper does not consult this item's
			// _Editable or _Applicable properties before writing, so any such gate would have to
			// live in the field.
			get { return radWideLabtoolEmergencyRevertCapable_A41918.Value; }
			set { radWideLabtoolEmergencyRevertCapable_A41918.Value = value; }
			}

		/// <summary>
		/// A41918 - Need port for CFSC21ID.  This item is being used as a project option.
		/// </summary>
		public AcpField<bool>RadWideLabtoolEmergencyRevertCapable_A41918 { get { return radWideLabtoolEmergencyRevertCapable_A41918; } }


		/// <summary>
		/// Diff state for A41974 is forwarded unchanged from its field, like the other _HasDiffs
		/// properties.
		/// </summary>
		public bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974_HasDiffs => radWideLabtoolAudibleBeaconRoutingCapable_A41974._HasDiffs;
		
		/// <summary>
		/// A41974 - Need port for Labtool CFSC21ID.  This item is being used as a project option.
		/// </summary>
		public bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974Value
			{
			// This forwards to the same field Value as
			// RadWideLabtoolAudibleBeaconRoutingCapable_A41974_UIValue: two names, one storage.
			get { return radWideLabtoolAudibleBeaconRoutingCapable_A41974.Value; }
			set { radWideLabtoolAudibleBeaconRoutingCapable_A41974.Value = value; }
			}

		/// <summary>
		/// A41974 - Need port for Labtool CFSC21ID.  This item is being used as a project option.
		/// </summary>
		public AcpField<bool>RadWideLabtoolAudibleBeaconRoutingCapable_A41974 { get { return radWideLabtoolAudibleBeaconRoutingCapable_A41974; } }


		/// <summary>
		/// The backing field for 42082 has no RadWideLabtool prefix and no A before the number
		/// (manDownPersonalityConfigurableCapable_42082). A search for this item's field has to use
		/// that shorter name.
		/// </summary>
		public bool ManDownPersonalityConfigurableCapable_42082_HasDiffs => manDownPersonalityConfigurableCapable_42082._HasDiffs;
		
		/// <summary>
		/// 42082 - Man Down Feature which affects the Radio Personality display in the Radio status in the Main window.
		/// </summary>
		public bool ManDownPersonalityConfigurableCapable_42082Value
			{
			// Get and set go straight to the field's Value. Nothing here touches the personality
			// display; whatever updates that must observe the field or this property.
			get { return manDownPersonalityConfigurableCapable_42082.Value; }
			set { manDownPersonalityConfigurableCapable_42082.Value = value; }
			}

		/// <summary>
		/// 42082 - Man Down Feature which affects the Radio Personality display in the Radio status in the Main window.
		/// </summary>
		public AcpField<bool>ManDownPersonalityConfigurableCapable_42082 { get { return manDownPersonalityConfigurableCapable_42082; } }


		/// <summary>
		/// Item 42083 follows 42082's naming pattern, with backing field
		/// toneEmergencyConfigurableCapable_42083.
		/// </summary>
		public bool ToneEmergencyConfigurableCapable_42083_HasDiffs => toneEmergencyConfigurableCapable_42083._HasDiffs;
		
		/// <summary>
		/// 42083 - Tone Emergency is similar to Man Down in that it affects the Radio Personality but it is a different bit in the Personality flags.
		/// </summary>
		public bool ToneEmergencyConfigurableCapable_42083Value
			{
			// At this level, 42083 and 42082 are independent fields. Setting this property never
			// changes ManDownPersonalityConfigurableCapable_42082Value in this class.
			get { return toneEmergencyConfigurableCapable_42083.Value; }
			set { toneEmergencyConfigurableCapable_42083.Value = value; }
			}

		/// <summary>
		/// 42083 - Tone Emergency is similar to Man Down in that it affects the Radio Personality but it is a different bit in the Personality flags.
		/// </summary>
		public AcpField<bool>ToneEmergencyConfigurableCapable_42083 { get { return toneEmergencyConfigurableCapable_42083; } }


		/// <summary>
		/// Diff state for A42121 is forwarded unchanged from radWideLabtoolAPX6000P25Radio_A42121.
		/// </summary>
		public bool RadWideLabtoolAPX6000P25Radio_A42121_HasDiffs => radWideLabtoolAPX6000P25Radio_A42121._HasDiffs;
		
		/// <summary>
		/// Porting LabtoolVarianceBit A42121 - APX6000 P25 Conventional Radio
		/// </summary>
		public bool RadWideLabtoolAPX6000P25Radio_A42121Value
			{
			// This is a plain pass-through of the A42121 bool, sharing storage with
			// RadWideLabtoolAPX6000P25Radio_A42121_UIValue.
			get { return radWideLabtoolAPX6000P25Radio_A42121.Value; }
			set { radWideLabtoolAPX6000P25Radio_A42121.Value = value; }
			}

		/// <summary>
		/// Porting LabtoolVarianceBit A42121 - APX6000 P25 Conventional Radio
		/// </summary>
		public AcpField<bool>RadWideLabtoolAPX6000P25Radio_A42121 { get { return radWideLabtoolAPX6000P25Radio_A42121; } }


		/// <summary>
		/// Diff state for A42143 is read from its field on every call.
		/// </summary>
		public bool RadWideLabtoolSuppressEmergencyCallCapability_A42143_HasDiffs => radWideLabtoolSuppressEmergencyCallCapability_A42143._HasDiffs;
		
		/// <summary>
		/// Porting LabtoolVarianceBit A42143 - need port for openlabtool field Suppress Emergency Call Capability
		/// </summary>
		public bool RadWideLabtoolSuppressEmergencyCallCapability_A42143Value
			{
			// Get and set forward to the A42143 field with no validation in this wrapper.
			get { return radWideLabtoolSuppressEmergencyCallCapability_A42143.Value; }
			set { radWideLabtoolSuppressEmergencyCallCapability_A42143.Value = value; }
			}

		/// <summary>
		/// Porting LabtoolVarianceBit A42143 - need port for openlabtool field Suppress Emergency Call Capability
		/// </summary>
		public AcpField<bool>RadWideLabtoolSuppressEmergencyCallCapability_A42143 { get { return radWideLabtoolSuppressEmergencyCallCapability_A42143; } }


		/// <summary>
		/// Porting LabtoolVarianceBit A42191 - need port for openlabtool field Maritime Radio Software
		/// </summary>
		public bool RadWideLabtoolMaritimeRadioSoftware_A42191Value
			{
			// The field behind this property is the same one that the _UIValue, _Applicable,
			// _Valid and _Visible accessors for A42191 forward to, near the end of the region.
			get { return radWideLabtoolMaritimeRadioSoftware_A42191.Value; }
			set { radWideLabtoolMaritimeRadioSoftware_A42191.Value = value; }
			}

		/// <summary>
		/// Porting LabtoolVarianceBit A42191 - need port for openlabtool field Maritime Radio Software
		/// </summary>
		public AcpField<bool>RadWideLabtoolMaritimeRadioSoftware_A42191 { get { return radWideLabtoolMaritimeRadioSoftware_A42191; } }


		/// <summary>
		/// A41702 is the one string item in this section. The getter returns the field's string as
		/// is, with no trimming, formatting or masking, so whatever the field holds reaches the UI
		/// unchanged, null or empty included.
		/// </summary>
		public string RadWideLabtoolEncryptedPINPassword_A41702_UIValue
			{
			get
				{
				return radWideLabtoolEncryptedPINPassword_A41702.Value;
				}
			set
				{
				// A string from the UI is stored with no length or format check in this wrapper.
				// Any limit on the PIN or password text has to come from the field or from the
				// caller.
				radWideLabtoolEncryptedPINPassword_A41702.Value = value;
				}
			}

		/// <summary>
		/// Applicable, Valid, Visible and Editable are four separate flags on the field. Each
		/// wrapper passes its own flag through, and none is derived from another here, so marking
		/// an item invalid does not also hide it or lock it.
		/// </summary>
		public bool RadWideLabtoolEncryptedPINPassword_A41702_Applicable
			{
			set { radWideLabtoolEncryptedPINPassword_A41702.Applicable = value; }
			get { return radWideLabtoolEncryptedPINPassword_A41702.Applicable; }
			}
		public bool RadWideLabtoolEncryptedPINPassword_A41702_Valid
			{
			set { radWideLabtoolEncryptedPINPassword_A41702.Valid = value; }
			get { return radWideLabtoolEncryptedPINPassword_A41702.Valid; }
			}
		public bool RadWideLabtoolEncryptedPINPassword_A41702_Visible
			{
			set { radWideLabtoolEncryptedPINPassword_A41702.Visible = value; }
			get { return radWideLabtoolEncryptedPINPassword_A41702.Visible; }
			}
		public bool RadWideLabtoolEncryptedPINPassword_A41702_Editable
			{
			set { radWideLabtoolEncryptedPINPassword_A41702.Editable = value; }
			get { return radWideLabtoolEncryptedPINPassword_A41702.Editable; }
			}
		/// <summary>
		/// This read-only property returns the field's UIName, the display text for the item rather
		/// than the C# property name. It is internal, like the hidden flags below.
		/// </summary>
		internal string RadWideLabtoolEncryptedPINPassword_A41702_UILabel => radWideLabtoolEncryptedPINPassword_A41702.UIName;
		/// <summary>
		/// The hidden-flag pair for A41702 works as it does for A41695: each setter writes one flag
		/// on the field and leaves the other alone.
		/// </summary>
		internal bool RadWideLabtoolEncryptedPINPassword_A41702_HiddenStatic
			{
			set { radWideLabtoolEncryptedPINPassword_A41702.HiddenStatic = value; }
			get { return radWideLabtoolEncryptedPINPassword_A41702.HiddenStatic; }
			}
		
		internal bool RadWideLabtoolEncryptedPINPassword_A41702_HiddenDynamic
			{
			set { radWideLabtoolEncryptedPINPassword_A41702.HiddenDynamic = value; }
			get { return radWideLabtoolEncryptedPINPassword_A41702.HiddenDynamic; }
			}
		
		/// <summary>
		/// Diff state for the string item A41702 comes from the field in the same way as for the
		/// bool items. This class does no string comparison of its own.
		/// </summary>
		public bool RadWideLabtoolEncryptedPINPassword_A41702_HasDiffs => radWideLabtoolEncryptedPINPassword_A41702._HasDiffs;
		/// <summary>
		/// A41702 - need port for openlabtool field ReportEncryptedPINPassword
		/// </summary>
		public string RadWideLabtoolEncryptedPINPassword_A41702Value
			{
			// This property and RadWideLabtoolEncryptedPINPassword_A41702_UIValue are identical
			// pass-throughs. Either can be bound or called, and each sees the other's writes
			// immediately.
			get { return radWideLabtoolEncryptedPINPassword_A41702.Value; }
			set { radWideLabtoolEncryptedPINPassword_A41702.Value = value; }
			}

		/// <summary>
		/// A41702 - need port for openlabtool field ReportEncryptedPINPassword
		/// </summary>
		public AcpField<string>RadWideLabtoolEncryptedPINPassword_A41702 { get { return radWideLabtoolEncryptedPINPassword_A41702; } }


		/// <summary>
		/// This is the UI-facing twin of RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710Value.
		/// When a checkbox bound here is ticked, the setter stores true on the field, and the Value
		/// getter then returns true as well.
		/// </summary>
		public bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_UIValue
			{
			get
				{
				return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Value;
				}
			set
				{
				radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Value = value;
				}
			}

		/// <summary>
		/// The state accessors below repeat the per-field pattern used for A41702: each flag is
		/// read from and written to the field directly, with no coupling between flags.
		/// </summary>
		public bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_Applicable
			{
			set { radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Applicable = value; }
			get { return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Applicable; }
			}
		public bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_Valid
			{
			set { radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Valid = value; }
			get { return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Valid; }
			}
		public bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_Visible
			{
			set { radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Visible = value; }
			get { return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Visible; }
			}
		public bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_Editable
			{
			set { radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Editable = value; }
			get { return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Editable; }
			}
		internal string RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_UILabel => radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.UIName;
		/// <summary>
		/// HiddenStatic, HiddenDynamic and UILabel are internal, while Applicable, Valid, Visible
		/// and Editable are public. Code outside the assembly can change visibility and editability
		/// only through the public flags or the returned AcpField.
		/// </summary>
		internal bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_HiddenStatic
			{
			set { radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.HiddenStatic = value; }
			get { return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.HiddenStatic; }
			}
		
		internal bool RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710_HiddenDynamic
			{
			set { radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.HiddenDynamic = value; }
			get { return radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.HiddenDynamic; }
			}

		/// <summary>
		/// A41918's UI value shares one field with
		/// RadWideLabtoolEmergencyRevertCapable_A41918Value, so a UI toggle and a programmatic set
		/// are indistinguishable here.
		/// </summary>
		public bool RadWideLabtoolEmergencyRevertCapable_A41918_UIValue
			{
			get
				{
				return radWideLabtoolEmergencyRevertCapable_A41918.Value;
				}
			set
				{
				radWideLabtoolEmergencyRevertCapable_A41918.Value = value;
				}
			}

		/// <summary>
		/// Setting Applicable does not reset the value or the other flags in this wrapper; only the
		/// field decides what follows.
		/// </summary>
		public bool RadWideLabtoolEmergencyRevertCapable_A41918_Applicable
			{
			set { radWideLabtoolEmergencyRevertCapable_A41918.Applicable = value; }
			get { return radWideLabtoolEmergencyRevertCapable_A41918.Applicable; }
			}
		public bool RadWideLabtoolEmergencyRevertCapable_A41918_Valid
			{
			set { radWideLabtoolEmergencyRevertCapable_A41918.Valid = value; }
			get { return radWideLabtoolEmergencyRevertCapable_A41918.Valid; }
			}
		public bool RadWideLabtoolEmergencyRevertCapable_A41918_Visible
			{
			set { radWideLabtoolEmergencyRevertCapable_A41918.Visible = value; }
			get { return radWideLabtoolEmergencyRevertCapable_A41918.Visible; }
			}
		public bool RadWideLabtoolEmergencyRevertCapable_A41918_Editable
			{
			set { radWideLabtoolEmergencyRevertCapable_A41918.Editable = value; }
			get { return radWideLabtoolEmergencyRevertCapable_A41918.Editable; }
			}
		internal string RadWideLabtoolEmergencyRevertCapable_A41918_UILabel => radWideLabtoolEmergencyRevertCapable_A41918.UIName;
		internal bool RadWideLabtoolEmergencyRevertCapable_A41918_HiddenStatic
			{
			set { radWideLabtoolEmergencyRevertCapable_A41918.HiddenStatic = value; }
			get { return radWideLabtoolEmergencyRevertCapable_A41918.HiddenStatic; }
			}
		
		internal bool RadWideLabtoolEmergencyRevertCapable_A41918_HiddenDynamic
			{
			set { radWideLabtoolEmergencyRevertCapable_A41918.HiddenDynamic = value; }
			get { return radWideLabtoolEmergencyRevertCapable_A41918.HiddenDynamic; }
			}

		/// <summary>
		/// A41974's UI value is a direct pass-through to the same field as its Value property.
		/// </summary>
		public bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974_UIValue
			{
			get
				{
				return radWideLabtoolAudibleBeaconRoutingCapable_A41974.Value;
				}
			set
				{
				radWideLabtoolAudibleBeaconRoutingCapable_A41974.Value = value;
				}
			}

		public bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974_Applicable
			{
			set { radWideLabtoolAudibleBeaconRoutingCapable_A41974.Applicable = value; }
			get { return radWideLabtoolAudibleBeaconRoutingCapable_A41974.Applicable; }
			}
		public bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974_Valid
			{
			set { radWideLabtoolAudibleBeaconRoutingCapable_A41974.Valid = value; }
			get { return radWideLabtoolAudibleBeaconRoutingCapable_A41974.Valid; }
			}
		public bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974_Visible
			{
			set { radWideLabtoolAudibleBeaconRoutingCapable_A41974.Visible = value; }
			get { return radWideLabtoolAudibleBeaconRoutingCapable_A41974.Visible; }
			}
		public bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974_Editable
			{
			set { radWideLabtoolAudibleBeaconRoutingCapable_A41974.Editable = value; }
			get { return radWideLabtoolAudibleBeaconRoutingCapable_A41974.Editable; }
			}
		internal string RadWideLabtoolAudibleBeaconRoutingCapable_A41974_UILabel => radWideLabtoolAudibleBeaconRoutingCapable_A41974.UIName;
		/// <summary>
		/// These internal hidden flags for A41974 are forwarded one to one, like those of every
		/// other item here.
		/// </summary>
		internal bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974_HiddenStatic
			{
			set { radWideLabtoolAudibleBeaconRoutingCapable_A41974.HiddenStatic = value; }
			get { return radWideLabtoolAudibleBeaconRoutingCapable_A41974.HiddenStatic; }
			}
		
		internal bool RadWideLabtoolAudibleBeaconRoutingCapable_A41974_HiddenDynamic
			{
			set { radWideLabtoolAudibleBeaconRoutingCapable_A41974.HiddenDynamic = value; }
			get { return radWideLabtoolAudibleBeaconRoutingCapable_A41974.HiddenDynamic; }
			}

		/// <summary>
		/// The UI value for 42082 writes the same field as
		/// ManDownPersonalityConfigurableCapable_42082Value, with no conversion or notification
		/// added here.
		/// </summary>
		public bool ManDownPersonalityConfigurableCapable_42082_UIValue
			{
			get
				{
				return manDownPersonalityConfigurableCapable_42082.Value;
				}
			set
				{
				manDownPersonalityConfigurableCapable_42082.Value = value;
				}
			}

		public bool ManDownPersonalityConfigurableCapable_42082_Applicable
			{
			set { manDownPersonalityConfigurableCapable_42082.Applicable = value; }
			get { return manDownPersonalityConfigurableCapable_42082.Applicable; }
			}
		public bool ManDownPersonalityConfigurableCapable_42082_Valid
			{
			set { manDownPersonalityConfigurableCapable_42082.Valid = value; }
			get { return manDownPersonalityConfigurableCapable_42082.Valid; }
			}
		public bool ManDownPersonalityConfigurableCapable_42082_Visible
			{
			set { manDownPersonalityConfigurableCapable_42082.Visible = value; }
			get { return manDownPersonalityConfigurableCapable_42082.Visible; }
			}
		public bool ManDownPersonalityConfigurableCapable_42082_Editable
			{
			set { manDownPersonalityConfigurableCapable_42082.Editable = value; }
			get { return manDownPersonalityConfigurableCapable_42082.Editable; }
			}
		internal string ManDownPersonalityConfigurableCapable_42082_UILabel => manDownPersonalityConfigurableCapable_42082.UIName;
		internal bool ManDownPersonalityConfigurableCapable_42082_HiddenStatic
			{
			set { manDownPersonalityConfigurableCapable_42082.HiddenStatic = value; }
			get { return manDownPersonalityConfigurableCapable_42082.HiddenStatic; }
			}
		
		internal bool ManDownPersonalityConfigurableCapable_42082_HiddenDynamic
			{
			set { manDownPersonalityConfigurableCapable_42082.HiddenDynamic = value; }
			get { return manDownPersonalityConfigurableCapable_42082.HiddenDynamic; }
			}

		/// <summary>
		/// The UI value for 42083 is a pass-through. Changing it leaves the 42082 field untouched.
		/// </summary>
		public bool ToneEmergencyConfigurableCapable_42083_UIValue
			{
			get
				{
				return toneEmergencyConfigurableCapable_42083.Value;
				}
			set
				{
				toneEmergencyConfigurableCapable_42083.Value = value;
				}
			}

		public bool ToneEmergencyConfigurableCapable_42083_Applicable
			{
			set { toneEmergencyConfigurableCapable_42083.Applicable = value; }
			get { return toneEmergencyConfigurableCapable_42083.Applicable; }
			}
		public bool ToneEmergencyConfigurableCapable_42083_Valid
			{
			set { toneEmergencyConfigurableCapable_42083.Valid = value; }
			get { return toneEmergencyConfigurableCapable_42083.Valid; }
			}
		public bool ToneEmergencyConfigurableCapable_42083_Visible
			{
			set { toneEmergencyConfigurableCapable_42083.Visible = value; }
			get { return toneEmergencyConfigurableCapable_42083.Visible; }
			}
		public bool ToneEmergencyConfigurableCapable_42083_Editable
			{
			set { toneEmergencyConfigurableCapable_42083.Editable = value; }
			get { return toneEmergencyConfigurableCapable_42083.Editable; }
			}
		internal string ToneEmergencyConfigurableCapable_42083_UILabel => toneEmergencyConfigurableCapable_42083.UIName;
		internal bool ToneEmergencyConfigurableCapable_42083_HiddenStatic
			{
			set { toneEmergencyConfigurableCapable_42083.HiddenStatic = value; }
			get { return toneEmergencyConfigurableCapable_42083.HiddenStatic; }
			}
		
		internal bool ToneEmergencyConfigurableCapable_42083_HiddenDynamic
			{
			set { toneEmergencyConfigurableCapable_42083.HiddenDynamic = value; }
			get { return toneEmergencyConfigurableCapable_42083.HiddenDynamic; }
			}

		/// <summary>
		/// The UI value for A42121 reads and writes the field behind
		/// RadWideLabtoolAPX6000P25Radio_A42121Value.
		/// </summary>
		public bool RadWideLabtoolAPX6000P25Radio_A42121_UIValue
			{
			get
				{
				return radWideLabtoolAPX6000P25Radio_A42121.Value;
				}
			set
				{
				radWideLabtoolAPX6000P25Radio_A42121.Value = value;
				}
			}

		public bool RadWideLabtoolAPX6000P25Radio_A42121_Applicable
			{
			set { radWideLabtoolAPX6000P25Radio_A42121.Applicable = value; }
			get { return radWideLabtoolAPX6000P25Radio_A42121.Applicable; }
			}
		public bool RadWideLabtoolAPX6000P25Radio_A42121_Valid
			{
			set { radWideLabtoolAPX6000P25Radio_A42121.Valid = value; }
			get { return radWideLabtoolAPX6000P25Radio_A42121.Valid; }
			}
		public bool RadWideLabtoolAPX6000P25Radio_A42121_Visible
			{
			set { radWideLabtoolAPX6000P25Radio_A42121.Visible = value; }
			get { return radWideLabtoolAPX6000P25Radio_A42121.Visible; }
			}
		public bool RadWideLabtoolAPX6000P25Radio_A42121_Editable
			{
			set { radWideLabtoolAPX6000P25Radio_A42121.Editable = value; }
			get { return radWideLabtoolAPX6000P25Radio_A42121.Editable; }
			}
		internal string RadWideLabtoolAPX6000P25Radio_A42121_UILabel => radWideLabtoolAPX6000P25Radio_A42121.UIName;
		internal bool RadWideLabtoolAPX6000P25Radio_A42121_HiddenStatic
			{
			set { radWideLabtoolAPX6000P25Radio_A42121.HiddenStatic = value; }
			get { return radWideLabtoolAPX6000P25Radio_A42121.HiddenStatic; }
			}
		
		internal bool RadWideLabtoolAPX6000P25Radio_A42121_HiddenDynamic
			{
			set { radWideLabtoolAPX6000P25Radio_A42121.HiddenDynamic = value; }
			get { return radWideLabtoolAPX6000P25Radio_A42121.HiddenDynamic; }
			}

		/// <summary>
		/// The UI value for A42143 forwards to its field. Like every setter here, it stores what it
		/// is given without checking Editable first.
		/// </summary>
		public bool RadWideLabtoolSuppressEmergencyCallCapability_A42143_UIValue
			{
			get
				{
				return radWideLabtoolSuppressEmergencyCallCapability_A42143.Value;
				}
			set
				{
				radWideLabtoolSuppressEmergencyCallCapability_A42143.Value = value;
				}
			}

		public bool RadWideLabtoolSuppressEmergencyCallCapability_A42143_Applicable
			{
			set { radWideLabtoolSuppressEmergencyCallCapability_A42143.Applicable = value; }
			get { return radWideLabtoolSuppressEmergencyCallCapability_A42143.Applicable; }
			}
		public bool RadWideLabtoolSuppressEmergencyCallCapability_A42143_Valid
			{
			set { radWideLabtoolSuppressEmergencyCallCapability_A42143.Valid = value; }
			get { return radWideLabtoolSuppressEmergencyCallCapability_A42143.Valid; }
			}
		public bool RadWideLabtoolSuppressEmergencyCallCapability_A42143_Visible
			{
			set { radWideLabtoolSuppressEmergencyCallCapability_A42143.Visible = value; }
			get { return radWideLabtoolSuppressEmergencyCallCapability_A42143.Visible; }
			}
		public bool RadWideLabtoolSuppressEmergencyCallCapability_A42143_Editable
			{
			set { radWideLabtoolSuppressEmergencyCallCapability_A42143.Editable = value; }
			get { return radWideLabtoolSuppressEmergencyCallCapability_A42143.Editable; }
			}
		internal string RadWideLabtoolSuppressEmergencyCallCapability_A42143_UILabel => radWideLabtoolSuppressEmergencyCallCapability_A42143.UIName;
		internal bool RadWideLabtoolSuppressEmergencyCallCapability_A42143_HiddenStatic
			{
			set { radWideLabtoolSuppressEmergencyCallCapability_A42143.HiddenStatic = value; }
			get { return radWideLabtoolSuppressEmergencyCallCapability_A42143.HiddenStatic; }
			}
		
		internal bool RadWideLabtoolSuppressEmergencyCallCapability_A42143_HiddenDynamic
			{
			set { radWideLabtoolSuppressEmergencyCallCapability_A42143.HiddenDynamic = value; }
			get { return radWideLabtoolSuppressEmergencyCallCapability_A42143.HiddenDynamic; }
			}

		/// <summary>
		/// The UI value for A42191 uses the same field as
		/// RadWideLabtoolMaritimeRadioSoftware_A42191Value.
		/// </summary>
		public bool RadWideLabtoolMaritimeRadioSoftware_A42191_UIValue
			{
			get
				{
				return radWideLabtoolMaritimeRadioSoftware_A42191.Value;
				}
			set
				{
				radWideLabtoolMaritimeRadioSoftware_A42191.Value = value;
				}
			}

		/// <summary>
		/// Applicable, Valid and Visible for A42191 are forwarded directly, each as its own flag on
		/// the field.
		/// </summary>
		public bool RadWideLabtoolMaritimeRadioSoftware_A42191_Applicable
			{
			set { radWideLabtoolMaritimeRadioSoftware_A42191.Applicable = value; }
			get { return radWideLabtoolMaritimeRadioSoftware_A42191.Applicable; }
			}
		public bool RadWideLabtoolMaritimeRadioSoftware_A42191_Valid
			{
			set { radWideLabtoolMaritimeRadioSoftware_A42191.Valid = value; }
			get { return radWideLabtoolMaritimeRadioSoftware_A42191.Valid; }
			}
		/// <summary>
		/// To read or set Editable, the label, the hidden flags or the diff state of A42191, use
		/// the AcpField returned by RadWideLabtoolMaritimeRadioSoftware_A42191.
		/// </summary>
		public bool RadWideLabtoolMaritimeRadioSoftware_A42191_Visible
			{
			set { radWideLabtoolMaritimeRadioSoftware_A42191.Visible = value; }
			get { return radWideLabtoolMaritimeRadioSoftware_A42191.Visible; }
			}
		#endregion Properties
		}
	}

#pragma warning disable 108, 109, 649, 1591, 1573, 162

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
	using AcpBusinessLayer;
	using Common;
	using CommonUtility;
	using System;
	using System.Resources;
	using System.Xml.Serialization;

	/// <summary>
	/// Wide
	/// </summary>
	public sealed partial class General
		: AcpBusinessLayer.FeatureSection
	{
		/// <summary>
		/// Reads and writes the Value of the backing string field directly. The field must be
		/// assigned before this is used, because dereferencing a null field throws
		/// NullReferenceException. Any validation or change tracking on assignment is done by
		/// AcpField, not here.
		/// </summary>
		public String RadErgoMultiFuntionalButtonPrimaryModeCommandValue
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.Value;
			
			}
			set{
				radErgoMultiFuntionalButtonPrimaryModeCommand.Value = value;
			
			}
			
		}
		
		/// <summary>
		/// Hands out the field object itself rather than a copy of its value. Callers can therefore
		/// reach every member of the field, including ones not wrapped below, and changes they make
		/// are seen by all the properties in this cluster.
		/// </summary>
		public AcpBusinessLayer.AcpField<string> RadErgoMultiFuntionalButtonPrimaryModeCommand
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand;
			
			}
		}
		
		/// <summary>
		/// For string fields the UI value and the stored value are the same member. This property
		/// and RadErgoMultiFuntionalButtonPrimaryModeCommandValue are interchangeable: writing "A"
		/// through either one and then reading through the other returns what Value yields after
		/// that write.
		/// </summary>
		public String RadErgoMultiFuntionalButtonPrimaryModeCommand_UIValue
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.Value;
			
			}
			set{
				radErgoMultiFuntionalButtonPrimaryModeCommand.Value = value;
			
			}
			
		}
		
		/// <summary>
		/// Forwards the field's Applicable flag in both directions. This class applies no rule of
		/// its own when the flag changes.
		/// </summary>
		public bool RadErgoMultiFuntionalButtonPrimaryModeCommand_Applicable
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.Applicable;
			
			}
			set{
				radErgoMultiFuntionalButtonPrimaryModeCommand.Applicable = value;
			
			}
			
		}
		
		/// <summary>
		/// Forwards the field's Valid flag. Because it has a public setter, code outside the field
		/// can overwrite whatever state the field holds.
		/// </summary>
		public bool RadErgoMultiFuntionalButtonPrimaryModeCommand_Valid
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.Valid;
			
			}
			set{
				radErgoMultiFuntionalButtonPrimaryModeCommand.Valid = value;
			
			}
			
		}
		
		/// <summary>
		/// Forwards the field's Visible flag. This flag is separate from the HiddenStatic and
		/// HiddenDynamic flags further down, and none of these properties ties them together.
		/// </summary>
		public bool RadErgoMultiFuntionalButtonPrimaryModeCommand_Visible
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.Visible;
			
			}
			set{
				radErgoMultiFuntionalButtonPrimaryModeCommand.Visible = value;
			
			}
			
		}
		
		/// <summary>
		/// Forwards the field's Editable flag. Any effect on whether Value can still be assigned is
		/// decided by the field, not by this wrapper.
		/// </summary>
		public bool RadErgoMultiFuntionalButtonPrimaryModeCommand_Editable
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.Editable;
			
			}
			set{
				radErgoMultiFuntionalButtonPrimaryModeCommand.Editable = value;
			
			}
			
		}
		
		/// <summary>
		/// Read-only and internal, so only code in the same assembly sees it. The label comes from
		/// the field's UIName, and nothing here can change it.
		/// </summary>
		internal String  radErgoMultiFuntionalButtonPrimaryModeCommand_UILabel
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.UIName;
			
			}
		}
		
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two independent flags on the field. This class only
		/// forwards them, and what combines them is outside this code.
		/// </summary>
		internal bool RadErgoMultiFuntionalButtonPrimaryModeCommand_HiddenStatic
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.HiddenStatic;
			
			}
			set{
				radErgoMultiFuntionalButtonPrimaryModeCommand.HiddenStatic = value;
			
			}
			
		}
		
		/// <summary>
		/// Internal read/write pass-through to the field's HiddenDynamic flag. It can be set
		/// without touching HiddenStatic.
		/// </summary>
		internal bool RadErgoMultiFuntionalButtonPrimaryModeCommand_HiddenDynamic
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand.HiddenDynamic;
			
			}
			set{
				radErgoMultiFuntionalButtonPrimaryModeCommand.HiddenDynamic = value;
			
			}
			
		}
		
		/// <summary>
		/// Read-only view of the field's _HasDiffs member. No setter is offered, so only the field
		/// can change whether it reports differences.
		/// </summary>
		public bool RadErgoMultiFuntionalButtonPrimaryModeCommand_HasDiffs
		{
			get{
				return radErgoMultiFuntionalButtonPrimaryModeCommand._HasDiffs;
			
			}
		}
		
		/// <summary>
		/// Same forwarding as the primary-mode command, but bound to a separate backing field, so
		/// the two commands never share a value or flags.
		/// </summary>
		public String RadErgoMultiFuntionalButtonSecondaryModeCommandValue
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.Value;
			
			}
			set{
				radErgoMultiFuntionalButtonSecondaryModeCommand.Value = value;
			
			}
			
		}
		
		public AcpBusinessLayer.AcpField<string> RadErgoMultiFuntionalButtonSecondaryModeCommand
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand;
			
			}
		}
		
		/// <summary>
		/// Routes to Value, just as RadErgoMultiFuntionalButtonSecondaryModeCommandValue does.
		/// Either name can be used to read or write the same string.
		/// </summary>
		public String RadErgoMultiFuntionalButtonSecondaryModeCommand_UIValue
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.Value;
			
			}
			set{
				radErgoMultiFuntionalButtonSecondaryModeCommand.Value = value;
			
			}
			
		}
		
		public bool RadErgoMultiFuntionalButtonSecondaryModeCommand_Applicable
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.Applicable;
			
			}
			set{
				radErgoMultiFuntionalButtonSecondaryModeCommand.Applicable = value;
			
			}
			
		}
		
		public bool RadErgoMultiFuntionalButtonSecondaryModeCommand_Valid
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.Valid;
			
			}
			set{
				radErgoMultiFuntionalButtonSecondaryModeCommand.Valid = value;
			
			}
			
		}
		
		public bool RadErgoMultiFuntionalButtonSecondaryModeCommand_Visible
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.Visible;
			
			}
			set{
				radErgoMultiFuntionalButtonSecondaryModeCommand.Visible = value;
			
			}
			
		}
		
		public bool RadErgoMultiFuntionalButtonSecondaryModeCommand_Editable
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.Editable;
			
			}
			set{
				radErgoMultiFuntionalButtonSecondaryModeCommand.Editable = value;
			
			}
			
		}
		
		internal String  radErgoMultiFuntionalButtonSecondaryModeCommand_UILabel
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.UIName;
			
			}
		}
		
		internal bool RadErgoMultiFuntionalButtonSecondaryModeCommand_HiddenStatic
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.HiddenStatic;
			
			}
			set{
				radErgoMultiFuntionalButtonSecondaryModeCommand.HiddenStatic = value;
			
			}
			
		}
		
		internal bool RadErgoMultiFuntionalButtonSecondaryModeCommand_HiddenDynamic
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand.HiddenDynamic;
			
			}
			set{
				radErgoMultiFuntionalButtonSecondaryModeCommand.HiddenDynamic = value;
			
			}
			
		}
		
		public bool RadErgoMultiFuntionalButtonSecondaryModeCommand_HasDiffs
		{
			get{
				return radErgoMultiFuntionalButtonSecondaryModeCommand._HasDiffs;
			
			}
		}
		
		/// <summary>
		/// A string setting that follows the same pattern: Value and _UIValue both map to the
		/// field's Value member.
		/// </summary>
		public String RadErgoWrongBatteryVoiceCommandValue
		{
			get{
				return radErgoWrongBatteryVoiceCommand.Value;
			
			}
			set{
				radErgoWrongBatteryVoiceCommand.Value = value;
			
			}
			
		}
		
		/// <summary>
		/// Exposes the AcpField&lt;string&gt; instance for the wrong-battery command. Holding this
		/// reference gives callers direct access to the field's state.
		/// </summary>
		public AcpBusinessLayer.AcpField<string> RadErgoWrongBatteryVoiceCommand
		{
			get{
				return radErgoWrongBatteryVoiceCommand;
			
			}
		}
		
		public String RadErgoWrongBatteryVoiceCommand_UIValue
		{
			get{
				return radErgoWrongBatteryVoiceCommand.Value;
			
			}
			set{
				radErgoWrongBatteryVoiceCommand.Value = value;
			
			}
			
		}
		
		public bool RadErgoWrongBatteryVoiceCommand_Applicable
		{
			get{
				return radErgoWrongBatteryVoiceCommand.Applicable;
			
			}
			set{
				radErgoWrongBatteryVoiceCommand.Applicable = value;
			
			}
			
		}
		
		public bool RadErgoWrongBatteryVoiceCommand_Valid
		{
			get{
				return radErgoWrongBatteryVoiceCommand.Valid;
			
			}
			set{
				radErgoWrongBatteryVoiceCommand.Valid = value;
			
			}
			
		}
		
		public bool RadErgoWrongBatteryVoiceCommand_Visible
		{
			get{
				return radErgoWrongBatteryVoiceCommand.Visible;
			
			}
			set{
				radErgoWrongBatteryVoiceCommand.Visible = value;
			
			}
			
		}
		
		public bool RadErgoWrongBatteryVoiceCommand_Editable
		{
			get{
				return radErgoWrongBatteryVoiceCommand.Editable;
			
			}
			set{
				radErgoWrongBatteryVoiceCommand.Editable = value;
			
			}
			
		}
		
		internal String  radErgoWrongBatteryVoiceCommand_UILabel
		{
			get{
				return radErgoWrongBatteryVoiceCommand.UIName;
			
			}
		}
		
		internal bool RadErgoWrongBatteryVoiceCommand_HiddenStatic
		{
			get{
				return radErgoWrongBatteryVoiceCommand.HiddenStatic;
			
			}
			set{
				radErgoWrongBatteryVoiceCommand.HiddenStatic = value;
			
			}
			
		}
		
		internal bool RadErgoWrongBatteryVoiceCommand_HiddenDynamic
		{
			get{
				return radErgoWrongBatteryVoiceCommand.HiddenDynamic;
			
			}
			set{
				radErgoWrongBatteryVoiceCommand.HiddenDynamic = value;
			
			}
			
		}
		
		public bool RadErgoWrongBatteryVoiceCommand_HasDiffs
		{
			get{
				return radErgoWrongBatteryVoiceCommand._HasDiffs;
			
			}
		}
		
		/// <summary>
		/// Unlike the string settings, this value is an int held in an AcpRecRefField. Setting it
		/// writes the numeric Value only. The text form is reached through a different member, the
		/// _UIValue property below.
		/// </summary>
		public int RadErgoCfgVAWideExitHazardZoneModeValue
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.Value;
			
			}
			set{
				radErgoCfgVAWideExitHazardZoneMode.Value = value;
			
			}
			
		}
		
		/// <summary>
		/// For record-reference fields, _UIValue forwards to the field's own UIValue rather than
		/// Value. The string shown in the UI and the int stored in Value are therefore separate
		/// members, and how one follows the other is decided inside AcpRecRefField.
		/// </summary>
		public String RadErgoCfgVAWideExitHazardZoneMode_UIValue
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.UIValue;
			
			}
			set{
				radErgoCfgVAWideExitHazardZoneMode.UIValue = value;
			
			}
			
		}
		
		/// <summary>
		/// Returns the AcpRecRefField itself. Unlike the AcpField&lt;string&gt; getters, this one
		/// is declared after the _UIValue property, but the order of declaration has no effect on
		/// behavior.
		/// </summary>
		public AcpBusinessLayer.AcpRecRefField RadErgoCfgVAWideExitHazardZoneMode
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode;
			
			}
		}
		
		public bool RadErgoCfgVAWideExitHazardZoneMode_Applicable
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.Applicable;
			
			}
			set{
				radErgoCfgVAWideExitHazardZoneMode.Applicable = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideExitHazardZoneMode_Valid
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.Valid;
			
			}
			set{
				radErgoCfgVAWideExitHazardZoneMode.Valid = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideExitHazardZoneMode_Visible
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.Visible;
			
			}
			set{
				radErgoCfgVAWideExitHazardZoneMode.Visible = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideExitHazardZoneMode_Editable
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.Editable;
			
			}
			set{
				radErgoCfgVAWideExitHazardZoneMode.Editable = value;
			
			}
			
		}
		
		/// <summary>
		/// Label text comes from UIName, exactly as it does for the string fields. This property is
		/// internal and has no setter.
		/// </summary>
		internal String  RadErgoCfgVAWideExitHazardZoneMode_UILabel
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.UIName;
			
			}
		}
		
		internal bool RadErgoCfgVAWideExitHazardZoneMode_HiddenStatic
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.HiddenStatic;
			
			}
			set{
				radErgoCfgVAWideExitHazardZoneMode.HiddenStatic = value;
			
			}
			
		}
		
		internal bool RadErgoCfgVAWideExitHazardZoneMode_HiddenDynamic
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode.HiddenDynamic;
			
			}
			set{
				radErgoCfgVAWideExitHazardZoneMode.HiddenDynamic = value;
			
			}
			
		}
		
		/// <summary>
		/// Reports the _HasDiffs state of the record-reference field. It is read-only, like the
		/// other HasDiffs properties.
		/// </summary>
		public bool RadErgoCfgVAWideExitHazardZoneMode_HasDiffs
		{
			get{
				return radErgoCfgVAWideExitHazardZoneMode._HasDiffs;
			
			}
		}
		
		/// <summary>
		/// A string setting laid out like the other voice commands. Reads and writes go to the
		/// field's Value member with no conversion.
		/// </summary>
		public String RadErgoExitHazardZoneModeAnnouncementVoiceCommandValue
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.Value;
			
			}
			set{
				radErgoExitHazardZoneModeAnnouncementVoiceCommand.Value = value;
			
			}
			
		}
		
		public AcpBusinessLayer.AcpField<string> RadErgoExitHazardZoneModeAnnouncementVoiceCommand
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand;
			
			}
		}
		
		/// <summary>
		/// Shares the Value member with RadErgoExitHazardZoneModeAnnouncementVoiceCommandValue, so
		/// no separate UI text is kept for this setting.
		/// </summary>
		public String RadErgoExitHazardZoneModeAnnouncementVoiceCommand_UIValue
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.Value;
			
			}
			set{
				radErgoExitHazardZoneModeAnnouncementVoiceCommand.Value = value;
			
			}
			
		}
		
		public bool RadErgoExitHazardZoneModeAnnouncementVoiceCommand_Applicable
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.Applicable;
			
			}
			set{
				radErgoExitHazardZoneModeAnnouncementVoiceCommand.Applicable = value;
			
			}
			
		}
		
		public bool RadErgoExitHazardZoneModeAnnouncementVoiceCommand_Valid
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.Valid;
			
			}
			set{
				radErgoExitHazardZoneModeAnnouncementVoiceCommand.Valid = value;
			
			}
			
		}
		
		public bool RadErgoExitHazardZoneModeAnnouncementVoiceCommand_Visible
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.Visible;
			
			}
			set{
				radErgoExitHazardZoneModeAnnouncementVoiceCommand.Visible = value;
			
			}
			
		}
		
		public bool RadErgoExitHazardZoneModeAnnouncementVoiceCommand_Editable
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.Editable;
			
			}
			set{
				radErgoExitHazardZoneModeAnnouncementVoiceCommand.Editable = value;
			
			}
			
		}
		
		internal String  RadErgoExitHazardZoneModeAnnouncementVoiceCommand_UILabel
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.UIName;
			
			}
		}
		
		internal bool RadErgoExitHazardZoneModeAnnouncementVoiceCommand_HiddenStatic
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.HiddenStatic;
			
			}
			set{
				radErgoExitHazardZoneModeAnnouncementVoiceCommand.HiddenStatic = value;
			
			}
			
		}
		
		internal bool RadErgoExitHazardZoneModeAnnouncementVoiceCommand_HiddenDynamic
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand.HiddenDynamic;
			
			}
			set{
				radErgoExitHazardZoneModeAnnouncementVoiceCommand.HiddenDynamic = value;
			
			}
			
		}
		
		public bool RadErgoExitHazardZoneModeAnnouncementVoiceCommand_HasDiffs
		{
			get{
				return radErgoExitHazardZoneModeAnnouncementVoiceCommand._HasDiffs;
			
			}
		}
		
		/// <summary>
		/// An int-valued record-reference setting. Writing an int here does not go through UIValue.
		/// For example, assigning 3 sets the field's Value to 3, and any matching change to the UI
		/// text depends on AcpRecRefField.
		/// </summary>
		public int RadErgoCfgVAWideSelfCheckFailureValue
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.Value;
			
			}
			set{
				radErgoCfgVAWideSelfCheckFailure.Value = value;
			
			}
			
		}
		
		/// <summary>
		/// String counterpart of RadErgoCfgVAWideSelfCheckFailureValue. It forwards to the field's
		/// UIValue, not to Value.
		/// </summary>
		public String RadErgoCfgVAWideSelfCheckFailure_UIValue
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.UIValue;
			
			}
			set{
				radErgoCfgVAWideSelfCheckFailure.UIValue = value;
			
			}
			
		}
		
		/// <summary>
		/// Returns the record-reference field object for the self-check failure setting. It allows
		/// direct access to members that are not wrapped here.
		/// </summary>
		public AcpBusinessLayer.AcpRecRefField RadErgoCfgVAWideSelfCheckFailure
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure;
			
			}
		}
		
		public bool RadErgoCfgVAWideSelfCheckFailure_Applicable
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.Applicable;
			
			}
			set{
				radErgoCfgVAWideSelfCheckFailure.Applicable = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideSelfCheckFailure_Valid
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.Valid;
			
			}
			set{
				radErgoCfgVAWideSelfCheckFailure.Valid = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideSelfCheckFailure_Visible
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.Visible;
			
			}
			set{
				radErgoCfgVAWideSelfCheckFailure.Visible = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideSelfCheckFailure_Editable
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.Editable;
			
			}
			set{
				radErgoCfgVAWideSelfCheckFailure.Editable = value;
			
			}
			
		}
		
		internal String  RadErgoCfgVAWideSelfCheckFailure_UILabel
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.UIName;
			
			}
		}
		
		internal bool RadErgoCfgVAWideSelfCheckFailure_HiddenStatic
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.HiddenStatic;
			
			}
			set{
				radErgoCfgVAWideSelfCheckFailure.HiddenStatic = value;
			
			}
			
		}
		
		internal bool RadErgoCfgVAWideSelfCheckFailure_HiddenDynamic
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure.HiddenDynamic;
			
			}
			set{
				radErgoCfgVAWideSelfCheckFailure.HiddenDynamic = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideSelfCheckFailure_HasDiffs
		{
			get{
				return radErgoCfgVAWideSelfCheckFailure._HasDiffs;
			
			}
		}
		
		/// <summary>
		/// Another voice-command string. Both the Value and _UIValue properties of this cluster
		/// write the same member of the same field.
		/// </summary>
		public String RadErgoSelfCheckFailAnnouncementVoiceCommandValue
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.Value;
			
			}
			set{
				radErgoSelfCheckFailAnnouncementVoiceCommand.Value = value;
			
			}
			
		}
		
		public AcpBusinessLayer.AcpField<string> RadErgoSelfCheckFailAnnouncementVoiceCommand
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand;
			
			}
		}
		
		/// <summary>
		/// Identical in effect to RadErgoSelfCheckFailAnnouncementVoiceCommandValue: both
		/// properties get and set the field's Value.
		/// </summary>
		public String RadErgoSelfCheckFailAnnouncementVoiceCommand_UIValue
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.Value;
			
			}
			set{
				radErgoSelfCheckFailAnnouncementVoiceCommand.Value = value;
			
			}
			
		}
		
		public bool RadErgoSelfCheckFailAnnouncementVoiceCommand_Applicable
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.Applicable;
			
			}
			set{
				radErgoSelfCheckFailAnnouncementVoiceCommand.Applicable = value;
			
			}
			
		}
		
		public bool RadErgoSelfCheckFailAnnouncementVoiceCommand_Valid
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.Valid;
			
			}
			set{
				radErgoSelfCheckFailAnnouncementVoiceCommand.Valid = value;
			
			}
			
		}
		
		public bool RadErgoSelfCheckFailAnnouncementVoiceCommand_Visible
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.Visible;
			
			}
			set{
				radErgoSelfCheckFailAnnouncementVoiceCommand.Visible = value;
			
			}
			
		}
		
		public bool RadErgoSelfCheckFailAnnouncementVoiceCommand_Editable
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.Editable;
			
			}
			set{
				radErgoSelfCheckFailAnnouncementVoiceCommand.Editable = value;
			
			}
			
		}
		
		/// <summary>
		/// The label is read from UIName through an internal getter. It cannot be assigned through
		/// this class.
		/// </summary>
		internal String  radErgoSelfCheckFailAnnouncementVoiceCommand_UILabel
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.UIName;
			
			}
		}
		
		internal bool RadErgoSelfCheckFailAnnouncementVoiceCommand_HiddenStatic
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.HiddenStatic;
			
			}
			set{
				radErgoSelfCheckFailAnnouncementVoiceCommand.HiddenStatic = value;
			
			}
			
		}
		
		internal bool RadErgoSelfCheckFailAnnouncementVoiceCommand_HiddenDynamic
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand.HiddenDynamic;
			
			}
			set{
				radErgoSelfCheckFailAnnouncementVoiceCommand.HiddenDynamic = value;
			
			}
			
		}
		
		public bool RadErgoSelfCheckFailAnnouncementVoiceCommand_HasDiffs
		{
			get{
				return radErgoSelfCheckFailAnnouncementVoiceCommand._HasDiffs;
			
			}
		}
		
		/// <summary>
		/// An int-valued record-reference setting following the same pattern as the other Cfg
		/// settings. The numeric Value and the UIValue string are reached through separate
		/// properties.
		/// </summary>
		public int RadErgoCfgVAWideAccessoryFailureValue
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.Value;
			
			}
			set{
				radErgoCfgVAWideAccessoryFailure.Value = value;
			
			}
			
		}
		
		/// <summary>
		/// Forwards to the field's UIValue. Setting text here does not go through the int Value
		/// property of this class.
		/// </summary>
		public String RadErgoCfgVAWideAccessoryFailure_UIValue
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.UIValue;
			
			}
			set{
				radErgoCfgVAWideAccessoryFailure.UIValue = value;
			
			}
			
		}
		
		/// <summary>
		/// Returns the AcpRecRefField for the accessory failure setting, giving full access to the
		/// field object.
		/// </summary>
		public AcpBusinessLayer.AcpRecRefField RadErgoCfgVAWideAccessoryFailure
		{
			get{
				return radErgoCfgVAWideAccessoryFailure;
			
			}
		}
		
		public bool RadErgoCfgVAWideAccessoryFailure_Applicable
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.Applicable;
			
			}
			set{
				radErgoCfgVAWideAccessoryFailure.Applicable = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideAccessoryFailure_Valid
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.Valid;
			
			}
			set{
				radErgoCfgVAWideAccessoryFailure.Valid = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideAccessoryFailure_Visible
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.Visible;
			
			}
			set{
				radErgoCfgVAWideAccessoryFailure.Visible = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideAccessoryFailure_Editable
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.Editable;
			
			}
			set{
				radErgoCfgVAWideAccessoryFailure.Editable = value;
			
			}
			
		}
		
		internal String  RadErgoCfgVAWideAccessoryFailure_UILabel
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.UIName;
			
			}
		}
		
		internal bool RadErgoCfgVAWideAccessoryFailure_HiddenStatic
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.HiddenStatic;
			
			}
			set{
				radErgoCfgVAWideAccessoryFailure.HiddenStatic = value;
			
			}
			
		}
		
		internal bool RadErgoCfgVAWideAccessoryFailure_HiddenDynamic
		{
			get{
				return radErgoCfgVAWideAccessoryFailure.HiddenDynamic;
			
			}
			set{
				radErgoCfgVAWideAccessoryFailure.HiddenDynamic = value;
			
			}
			
		}
		
		public bool RadErgoCfgVAWideAccessoryFailure_HasDiffs
		{
			get{
				return radErgoCfgVAWideAccessoryFailure._HasDiffs;
			
			}
		}
		
		/// <summary>
		/// A string voice-command setting. Reads and writes go straight to the field's Value
		/// member.
		/// </summary>
		public String RadErgoAccessoryFailureAnnouncementVoiceCommandValue
		{
			get{
				return radErgoAccessoryFailureAnnouncementVoiceCommand.Value;
			
			}
			set{
				radErgoAccessoryFailureAnnouncementVoiceCommand.Value = value;
			
			}
			
		}
		
		public AcpBusinessLayer.AcpField<string> RadErgoAccessoryFailureAnnouncementVoiceCommand
		{
			get{
				return radErgoAccessoryFailureAnnouncementVoiceCommand;
			
			}
		}
		
		/// <summary>
		/// Points to the same Value member as RadErgoAccessoryFailureAnnouncementVoiceCommandValue,
		/// so a write through one is visible through the other.
		/// </summary>
		public String RadErgoAccessoryFailureAnnouncementVoiceCommand_UIValue
		{
			get{
				return radErgoAccessoryFailureAnnouncementVoiceCommand.Value;
			
			}
			set{
				radErgoAccessoryFailureAnnouncementVoiceCommand.Value = value;
			
			}
			
		}
		
		/// <summary>
		/// Forwards Applicable in both directions. The field alone holds the flag's state.
		/// </summary>
		public bool RadErgoAccessoryFailureAnnouncementVoiceCommand_Applicable
		{
			get{
				return radErgoAccessoryFailureAnnouncementVoiceCommand.Applicable;
			
			}
			set{
				radErgoAccessoryFailureAnnouncementVoiceCommand.Applicable = value;
			
			}
			
		}
		
		public bool RadErgoAccessoryFailureAnnouncementVoiceCommand_Valid
		{
			get{
				return radErgoAccessoryFailureAnnouncementVoiceCommand.Valid;
			
			}
			set{
				radErgoAccessoryFailureAnnouncementVoiceCommand.Valid = value;
			
			}
			
		}
		
		public bool RadErgoAccessoryFailureAnnouncementVoiceCommand_Visible
		{
			get{
				return radErgoAccessoryFailureAnnouncementVoiceCommand.Visible;
			
			}
			set{
				radErgoAccessoryFailureAnnouncementVoiceCommand.Visible = value;
			
			}
			
		}
		
		public bool RadErgoAccessoryFailureAnnouncementVoiceCommand_Editable
		{
			get{
				return radErgoAccessoryFailureAnnouncementVoiceCommand.Editable;
			
			}
			set{
				radErgoAccessoryFailureAnnouncementVoiceCommand.Editable = value;
			
			}
			
		}
		
		/// <summary>
		/// Internal, read-only label taken from the field's UIName. It is the last forwarding
		/// property declared in this part of General.
		/// </summary>
		internal String  RadErgoAccessoryFailureAnnouncementVoiceCommand_UILabel
		{
			get{
				return radErgoAccessoryFailureAnnouncementVoiceCommand.UIName;
			
			}
		}
		
	}
	
}

#pragma warning restore 108, 109, 649, 1591, 1573, 162

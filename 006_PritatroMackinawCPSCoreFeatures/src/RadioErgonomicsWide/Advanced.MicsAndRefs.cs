/*
 * Gives outside code property access to the Advanced section's microphone, Bluetooth receive-audio
 * and touch-screen-lock settings by forwarding every read and write to a backing field object, so
 * the properties themselves hold no state. Each setting gets the same group of wrappers: its
 * stored value, its display value, the field object itself, and flags for applicability, validity,
 * visibility, editability, static and dynamic hiding, and pending differences. The list settings
 * carry Int32 values through AcpListField, while the touch-screen lock is an AcpField<bool> whose
 * UIValue wrapper is the same Value under another name. The Ref properties fetch related feature
 * sections from FeatureManager by numeric id on every access, and GetFeature looks up a recordset
 * through the parent recordset's container document.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
	using System;
	using SeldeTro;
	using AcpBusinessLayer;
	using AcpSecurityLib;
	using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
	using Pritatro.MackinawCPS.CoreFeatures.DEK;
	using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
	using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;


	[Serializable()]
	public partial class Advanced : FeatureSection
	{
		#region Advanced get/set Properties
		/// <summary>
		/// The label is read from the field's UIName and has no setter, so the label text can only
		/// change on the field object, never through this class.
		/// </summary>
		internal String RadErgoWideAdvancedActiveMicForRSMPTT_43050_UILabel
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMPTT_43050.UIName;
			}
		}
		
		/// <summary>
		/// Internal like the label, so only code in this assembly can hide the setting.
		/// HiddenStatic and HiddenDynamic are two separate flags on the same field, and setting one
		/// leaves the other as it was.
		/// </summary>
		internal bool RadErgoWideAdvancedActiveMicForRSMPTT_43050_HiddenStatic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMPTT_43050.HiddenStatic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMPTT_43050.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForRSMPTT_43050_HiddenDynamic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMPTT_43050.HiddenDynamic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMPTT_43050.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Read-only and taken straight from the field's _HasDiffs member. Nothing in this class
		/// sets or clears it.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForRSMPTT_43050_HasDiffs
		{
			get 
			{
				return radErgoWideAdvancedActiveMicForRSMPTT_43050._HasDiffs;
			}
		}
		/// <summary>
		/// Forwards the raw Int32 in both directions. This wrapper does no range or list-membership
		/// check, so whatever number is passed reaches the field unchanged.
		/// </summary>
		public Int32 RadErgoWideAdvancedActiveMicForBTPTT_43051Value
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.Value;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForBTPTT_43051.Value = value;
			}
		}
		/// <summary>
		/// The display string is read and written on the same field object as Value. This wrapper
		/// does no conversion between the number and the text.
		/// </summary>
		public String RadErgoWideAdvancedActiveMicForBTPTT_43051_UIValue
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.UIValue;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForBTPTT_43051.UIValue = value;
			}
		}
		/// <summary>
		/// Exposes the field object through a getter only, so callers can work with its members but
		/// cannot swap in a different field through this class.
		/// </summary>
		public AcpListField RadErgoWideAdvancedActiveMicForBTPTT_43051
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051;
			}
		}
		/// <summary>
		/// Each flag setter writes one flag and nothing else. For example, setting Applicable to
		/// false does not change Visible or Editable, so callers that want the setting both
		/// inapplicable and hidden must set both.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForBTPTT_43051_Applicable
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.Applicable;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForBTPTT_43051.Applicable = value;
			}
		}
		/// <summary>
		/// Setting Valid only stores the flag. No validation of the current value is run here, so
		/// the flag can disagree with Value if the caller sets it that way.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForBTPTT_43051_Valid
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.Valid;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForBTPTT_43051.Valid = value;
			}
		}
		/// <summary>
		/// Visible is public and separate from the internal HiddenStatic and HiddenDynamic flags
		/// below. Each is set on its own.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForBTPTT_43051_Visible
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.Visible;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForBTPTT_43051.Visible = value;
			}
		}
		/// <summary>
		/// Editable is stored independently of Visible, so a setting can be editable while not
		/// visible.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForBTPTT_43051_Editable
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.Editable;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForBTPTT_43051.Editable = value;
			}
		}
		
		/// <summary>
		/// Same read-only label pattern as the first setting, taken from this field's UIName.
		/// </summary>
		internal String RadErgoWideAdvancedActiveMicForBTPTT_43051_UILabel
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.UIName;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForBTPTT_43051_HiddenStatic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.HiddenStatic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForBTPTT_43051.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForBTPTT_43051_HiddenDynamic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForBTPTT_43051.HiddenDynamic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForBTPTT_43051.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Read-only view of this field's _HasDiffs, with no setter here.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForBTPTT_43051_HasDiffs
		{
			get 
			{
				return radErgoWideAdvancedActiveMicForBTPTT_43051._HasDiffs;
			}
		}
		/// <summary>
		/// The Bluetooth receive-audio setting repeats the list-field pattern: an Int32 value
		/// forwarded to its own AcpListField with no checks in the wrapper.
		/// </summary>
		public Int32 RadErgoWideAdvancedBTReceiveAudio_43052Value
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.Value;
			}
			set
			{
				this.radErgoWideAdvancedBTReceiveAudio_43052.Value = value;
			}
		}
		/// <summary>
		/// Display text for the receive-audio field, read and written on the same object as its
		/// Value.
		/// </summary>
		public String RadErgoWideAdvancedBTReceiveAudio_43052_UIValue
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.UIValue;
			}
			set
			{
				this.radErgoWideAdvancedBTReceiveAudio_43052.UIValue = value;
			}
		}
		/// <summary>
		/// Getter-only access to the receive-audio field object itself.
		/// </summary>
		public AcpListField RadErgoWideAdvancedBTReceiveAudio_43052
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052;
			}
		}
		/// <summary>
		/// The flag wrappers for this setting each touch one flag only, as with the settings above.
		/// </summary>
		public bool RadErgoWideAdvancedBTReceiveAudio_43052_Applicable
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.Applicable;
			}
			set
			{
				this.radErgoWideAdvancedBTReceiveAudio_43052.Applicable = value;
			}
		}
		public bool RadErgoWideAdvancedBTReceiveAudio_43052_Valid
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.Valid;
			}
			set
			{
				this.radErgoWideAdvancedBTReceiveAudio_43052.Valid = value;
			}
		}
		public bool RadErgoWideAdvancedBTReceiveAudio_43052_Visible
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.Visible;
			}
			set
			{
				this.radErgoWideAdvancedBTReceiveAudio_43052.Visible = value;
			}
		}
		public bool RadErgoWideAdvancedBTReceiveAudio_43052_Editable
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.Editable;
			}
			set
			{
				this.radErgoWideAdvancedBTReceiveAudio_43052.Editable = value;
			}
		}
		
		internal String RadErgoWideAdvancedBTReceiveAudio_43052_UILabel
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.UIName;
			}
		}
		
		internal bool RadErgoWideAdvancedBTReceiveAudio_43052_HiddenStatic
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.HiddenStatic;
			}
			set
			{
				this.radErgoWideAdvancedBTReceiveAudio_43052.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoWideAdvancedBTReceiveAudio_43052_HiddenDynamic
		{
			get
			{
				return this.radErgoWideAdvancedBTReceiveAudio_43052.HiddenDynamic;
			}
			set
			{
				this.radErgoWideAdvancedBTReceiveAudio_43052.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Differences marker for the receive-audio field, read-only.
		/// </summary>
		public bool RadErgoWideAdvancedBTReceiveAudio_43052_HasDiffs
		{
			get 
			{
				return radErgoWideAdvancedBTReceiveAudio_43052._HasDiffs;
			}
		}
		/// <summary>
		/// The indirect-PTT active-mic setting follows the same pattern. Value, UIValue and every
		/// flag below forward to the one AcpListField for this setting.
		/// </summary>
		public Int32 RadErgoWideAdvancedActiveMicForIndirectPTT_44816Value
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Value;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Value = value;
			}
		}
		public String RadErgoWideAdvancedActiveMicForIndirectPTT_44816_UIValue
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.UIValue;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.UIValue = value;
			}
		}
		/// <summary>
		/// Getter-only access to the indirect-PTT field object.
		/// </summary>
		public AcpListField RadErgoWideAdvancedActiveMicForIndirectPTT_44816
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForIndirectPTT_44816_Applicable
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Applicable;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Applicable = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForIndirectPTT_44816_Valid
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Valid;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Valid = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForIndirectPTT_44816_Visible
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Visible;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Visible = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForIndirectPTT_44816_Editable
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Editable;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.Editable = value;
			}
		}
		
		internal String RadErgoWideAdvancedActiveMicForIndirectPTT_44816_UILabel
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.UIName;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForIndirectPTT_44816_HiddenStatic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.HiddenStatic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForIndirectPTT_44816_HiddenDynamic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.HiddenDynamic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForIndirectPTT_44816.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Read-only differences marker for the indirect-PTT field.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForIndirectPTT_44816_HasDiffs
		{
			get 
			{
				return radErgoWideAdvancedActiveMicForIndirectPTT_44816._HasDiffs;
			}
		}
		/// <summary>
		/// The RSM ViQi active-mic setting follows the same pattern. Its name carries no numeric
		/// suffix, unlike the settings above, so search by the name as written.
		/// </summary>
		public Int32 RadErgoWideAdvancedActiveMicForRSMViQiValue
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.Value;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMViQi.Value = value;
			}
		}
		public String RadErgoWideAdvancedActiveMicForRSMViQi_UIValue
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.UIValue;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMViQi.UIValue = value;
			}
		}
		/// <summary>
		/// Getter-only access to the RSM ViQi field object.
		/// </summary>
		public AcpListField RadErgoWideAdvancedActiveMicForRSMViQi
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForRSMViQi_Applicable
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.Applicable;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMViQi.Applicable = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForRSMViQi_Valid
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.Valid;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMViQi.Valid = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForRSMViQi_Visible
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.Visible;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMViQi.Visible = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForRSMViQi_Editable
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.Editable;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMViQi.Editable = value;
			}
		}
		
		internal String RadErgoWideAdvancedActiveMicForRSMViQi_UILabel
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.UIName;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForRSMViQi_HiddenStatic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.HiddenStatic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMViQi.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForRSMViQi_HiddenDynamic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRSMViQi.HiddenDynamic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRSMViQi.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Read-only differences marker for the RSM ViQi field.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForRSMViQi_HasDiffs
		{
			get 
			{
				return radErgoWideAdvancedActiveMicForRSMViQi._HasDiffs;
			}
		}
		/// <summary>
		/// The radio ViQi active-mic setting follows the same pattern, also without a numeric
		/// suffix, forwarding the Int32 value to its own field.
		/// </summary>
		public Int32 RadErgoWideAdvancedActiveMicForRadioViQiValue
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.Value;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRadioViQi.Value = value;
			}
		}
		public String RadErgoWideAdvancedActiveMicForRadioViQi_UIValue
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.UIValue;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRadioViQi.UIValue = value;
			}
		}
		/// <summary>
		/// Getter-only access to the radio ViQi field object.
		/// </summary>
		public AcpListField RadErgoWideAdvancedActiveMicForRadioViQi
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForRadioViQi_Applicable
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.Applicable;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRadioViQi.Applicable = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForRadioViQi_Valid
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.Valid;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRadioViQi.Valid = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForRadioViQi_Visible
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.Visible;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRadioViQi.Visible = value;
			}
		}
		public bool RadErgoWideAdvancedActiveMicForRadioViQi_Editable
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.Editable;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRadioViQi.Editable = value;
			}
		}
		
		internal String RadErgoWideAdvancedActiveMicForRadioViQi_UILabel
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.UIName;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForRadioViQi_HiddenStatic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.HiddenStatic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRadioViQi.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoWideAdvancedActiveMicForRadioViQi_HiddenDynamic
		{
			get
			{
				return this.radErgoWideAdvancedActiveMicForRadioViQi.HiddenDynamic;
			}
			set
			{
				this.radErgoWideAdvancedActiveMicForRadioViQi.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Read-only differences marker for the radio ViQi field.
		/// </summary>
		public bool RadErgoWideAdvancedActiveMicForRadioViQi_HasDiffs
		{
			get 
			{
				return radErgoWideAdvancedActiveMicForRadioViQi._HasDiffs;
			}
		}
		/// <summary>
		/// Unlike the list settings, the touch-screen lock stores a Boolean directly in an
		/// AcpField&lt;bool&gt;, so there is no number-to-text mapping.
		/// </summary>
		public Boolean RadErgoWideAdvancedTouchScreenLockEnableValue
		{
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.Value;
			}
			set
			{
				this.radErgoWideAdvancedTouchScreenLockEnable.Value = value;
			}
		}
		/// <summary>
		/// Exposes the boolean field object through a getter only.
		/// </summary>
		public AcpField<bool> RadErgoWideAdvancedTouchScreenLockEnable
		{
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable;
			}
		}
		/// <summary>
		/// Typed bool rather than String, and it reads and writes the same Value as
		/// RadErgoWideAdvancedTouchScreenLockEnableValue. Setting either property therefore changes
		/// both, because there is no separate display value for this field.
		/// </summary>
		public bool RadErgoWideAdvancedTouchScreenLockEnable_UIValue
		{
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.Value;
			}
			set
			{
				this.radErgoWideAdvancedTouchScreenLockEnable.Value = value;
			}
		}
		/// <summary>
		/// Flag wrappers for the lock field forward one flag each, as for the list settings.
		/// </summary>
		public bool RadErgoWideAdvancedTouchScreenLockEnable_Applicable
		{ 
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.Applicable; 
			}
			set
			{
				this.radErgoWideAdvancedTouchScreenLockEnable.Applicable = value; 
			}
		}
		public bool RadErgoWideAdvancedTouchScreenLockEnable_Valid
		{ 
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.Valid; 
			}
			set
			{
				this.radErgoWideAdvancedTouchScreenLockEnable.Valid = value; 
			}
		}
		public bool RadErgoWideAdvancedTouchScreenLockEnable_Visible
		{ 
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.Visible; 
			}
			set
			{
				this.radErgoWideAdvancedTouchScreenLockEnable.Visible = value; 
			}
		}
		public bool RadErgoWideAdvancedTouchScreenLockEnable_Editable
		{ 
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.Editable; 
			}
			set
			{
				this.radErgoWideAdvancedTouchScreenLockEnable.Editable = value; 
			}
		}
		
		/// <summary>
		/// Label for the lock field, read from its UIName with no setter.
		/// </summary>
		internal String RadErgoWideAdvancedTouchScreenLockEnable_UILabel
		{
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.UIName;
			}
		}
		
		internal bool RadErgoWideAdvancedTouchScreenLockEnable_HiddenStatic
		{
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.HiddenStatic;
			}
			set
			{
				this.radErgoWideAdvancedTouchScreenLockEnable.HiddenStatic = value;
			}
		}
		
		internal bool RadErgoWideAdvancedTouchScreenLockEnable_HiddenDynamic
		{
			get
			{
				return this.radErgoWideAdvancedTouchScreenLockEnable.HiddenDynamic;
			}
			set
			{
				this.radErgoWideAdvancedTouchScreenLockEnable.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Read-only differences marker for the lock field.
		/// </summary>
		public bool RadErgoWideAdvancedTouchScreenLockEnable_HasDiffs
		{
			get 
			{
				return radErgoWideAdvancedTouchScreenLockEnable._HasDiffs;
			}
		}
		#endregion RadioErgonomicsWide Advanced get/set properties
			
		#region Features
		/// <summary>
		/// Each Ref property calls FeatureManager.GetFeature with a fixed id on every read, with no
		/// caching, and takes the first element of the result. Because of the as cast, the property
		/// returns null if that element is not of the expected type. Here the id is 2045 and the
		/// expected type is RadioWide.
		/// </summary>
		public RadioWide RefRadioWide
		{
			get
			{
				return FeatureManager.GetFeature(2045)[0] as RadioWide;
			}
		}
		/// <summary>
		/// Same lookup with id 2129, returning null if the first element is not a DEK.
		/// </summary>
		public DEK RefDEK
		{
			get
			{
				return FeatureManager.GetFeature(2129)[0] as DEK;
			}
		}
		/// <summary>
		/// Same lookup with id 4142, returning null if the first element is not a DVRSWide.
		/// </summary>
		public DVRSWide RefDVRSWide
		{
			get
			{
				return FeatureManager.GetFeature(4142)[0] as DVRSWide;
			}
		}
		/// <summary>
		/// Same lookup with id 2032, returning null if the first element is not an EmergencyWide.
		/// </summary>
		public EmergencyWide RefEmergencyWide
		{
			get
			{
				return FeatureManager.GetFeature(2032)[0] as EmergencyWide;
			}
		}
		/// <summary>
		/// Same lookup with id 4115. The type is fully qualified with its namespace, and the
		/// property returns null if the first element is not that ControlHeadO2 type.
		/// </summary>
		public CoreFeatures.ControlHeadO2.ControlHeadO2 RefControlHeadO2
		{
			get
			{
				return FeatureManager.GetFeature(4115)[0] as CoreFeatures.ControlHeadO2.ControlHeadO2;
			}
		}
		
		/// <summary>
		/// Looks up a feature recordset through the parent recordset's container document rather
		/// than through FeatureManager. It returns null instead of throwing when no parent or
		/// container document is attached.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			// Starts as null so the method returns null whenever the guard below fails.
			IAcpRecordset fRecset = null;

			// Both checks are needed: the left test keeps ContainerDoc from being read on a null
			// ParentRecset, which && short-circuits, and the right test keeps GetFeature from
			// being called on a null document.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				fRecset = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return fRecset;
		}
		#endregion Features
	}
}

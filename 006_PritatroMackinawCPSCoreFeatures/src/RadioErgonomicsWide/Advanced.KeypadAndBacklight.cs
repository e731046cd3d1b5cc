/*
 * Exposes the advanced keypad, backlight, microphone and timeout settings of the wide radio
 * ergonomics section as flat properties, so binding and rule code can reach each setting and its
 * state flags by one name. Every getter here reads, and every setter writes, one member of a
 * backing field object named like the property with a lowercase first letter. No state lives in
 * these accessors, so a write through one name is seen at once through every other name on that
 * field. Most settings get a group of accessors: value, value as shown in the UI, the field object
 * itself, applicable, valid, visible, editable and two hidden flags, a label and a read-only
 * difference flag. The two range settings add minimum, maximum and step. No accessor checks or
 * converts what it passes on, so bounds and list membership are kept by the field objects.
 */
using Common;
using System;
using System.Xml.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public partial class Advanced : FeatureSection
    {
        #region AcpField Properties

        #region RadErgo_Wide_Advanced_Active_Mic_For_Radio_PTT_A38766

        /// <summary>
        /// Only state flags of the radio PTT active mic field are exposed in this group. Valid has
        /// a public setter, so any caller can overwrite the flag held on the field, and this class
        /// never recomputes it.
        /// </summary>
        public bool  RadErgoWideAdvancedActiveMicForRadioPTT_A38766_Valid
        {
            get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766.Valid; }
            set { radErgoWideAdvancedActiveMicForRadioPTT_A38766.Valid = value; }
        }

        /// <summary>
        /// Visible and Editable are separate members of the field, so a setting can be shown but
        /// locked. This setter writes only the Visible member.
        /// </summary>
        public bool  RadErgoWideAdvancedActiveMicForRadioPTT_A38766_Visible
        {
            get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766.Visible; }
            set { radErgoWideAdvancedActiveMicForRadioPTT_A38766.Visible = value; }
        }

        /// <summary>
        /// Editable is stored on the field like Visible; the wrapper passes the value through
        /// unchanged in both directions.
        /// </summary>
        public bool  RadErgoWideAdvancedActiveMicForRadioPTT_A38766_Editable
        {
            get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766.Editable; }
            set { radErgoWideAdvancedActiveMicForRadioPTT_A38766.Editable = value; }
        }

        /// <summary>
        /// The label is read-only: it returns the field's UIName and has no setter, so the text
        /// cannot be changed through this class. Being internal, it is reachable only from this
        /// assembly.
        /// </summary>
        internal String RadErgoWideAdvancedActiveMicForRadioPTT_A38766_UILabel
        {
           get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766.UIName; }
        }

         /// <summary>
         /// Static and dynamic hidden state are two members with their own internal getter and
         /// setter. Writing one through this class leaves the other member unwritten.
         /// </summary>
         internal bool  RadErgoWideAdvancedActiveMicForRadioPTT_A38766_HiddenStatic
        {
           get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766.HiddenStatic; }
           set { radErgoWideAdvancedActiveMicForRadioPTT_A38766.HiddenStatic = value; }
        }
        
        /// <summary>
        /// The dynamic hidden flag is written separately from the static one above, so code that
        /// clears one here still leaves the other as it was.
        /// </summary>
        internal bool  RadErgoWideAdvancedActiveMicForRadioPTT_A38766_HiddenDynamic
        {
           get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766.HiddenDynamic; }
           set { radErgoWideAdvancedActiveMicForRadioPTT_A38766.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only: it returns the field's _HasDiffs member, and nothing in this class writes it.
        /// </summary>
        public bool RadErgoWideAdvancedActiveMicForRadioPTT_A38766_HasDiffs
        {
        get { return radErgoWideAdvancedActiveMicForRadioPTT_A38766._HasDiffs; }
        }


        #endregion RadErgo_Wide_Advanced_Active_Mic_For_Radio_PTT_A38766

        #region RadErgo_Wide_Advanced_Last_Selected_Channel_Per_Zone_A41073Value

        /// <summary>
        /// Boolean setting held in an AcpField&lt;bool&gt;. This property and _UIValue below both
        /// read and write the same Value member, so for this field there is no separate UI
        /// representation: writing true through either name is seen at once through the other.
        /// </summary>
        public bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073Value
        {
            get { return this.radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Value; }
            set { this.radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Value = value; }
         }

        /// <summary>
        /// Returns the field object itself, so callers can reach members not wrapped here. Changes
        /// made through it are the same state the flat properties read.
        /// </summary>
        public AcpField<bool>  RadErgoWideAdvancedLastSelectedChannelPerZone_A41073
        {
            get { return this.radErgoWideAdvancedLastSelectedChannelPerZone_A41073; }
        }


        /// <summary>
        /// Same member as the Value property above; kept under the _UIValue name so UI code can use
        /// one naming pattern across all settings.
        /// </summary>
        public bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_UIValue
        {
            get { return this.radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Value; }
            set { this.radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Value = value; }
         }

        /// <summary>
        /// Applicable has a public setter. It is stored on the field, and this class adds no rule
        /// linking it to Visible or Editable.
        /// </summary>
        public bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_Applicable
        {
            get { return this.radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Applicable; }
            set { this.radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Applicable = value; }

        }


        /// <summary>
        /// Valid is writable from outside, so whoever last sets it decides what the next reader
        /// sees.
        /// </summary>
        public bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_Valid
        {
            get { return radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Valid; }
            set { radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Valid = value; }
        }

        public bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_Visible
        {
            get { return radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Visible; }
            set { radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Visible = value; }
        }

        public bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_Editable
        {
            get { return radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Editable; }
            set { radErgoWideAdvancedLastSelectedChannelPerZone_A41073.Editable = value; }
        }

        /// <summary>
        /// Internal, read-only label taken from the field's UIName.
        /// </summary>
        internal String RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_UILabel
        {
            get { return radErgoWideAdvancedLastSelectedChannelPerZone_A41073.UIName; }
        }

        /// <summary>
        /// Static and dynamic hidden state for this setting are written independently; setting one
        /// does not write the other here.
        /// </summary>
        internal bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_HiddenStatic
        {
            get { return radErgoWideAdvancedLastSelectedChannelPerZone_A41073.HiddenStatic; }
            set { radErgoWideAdvancedLastSelectedChannelPerZone_A41073.HiddenStatic = value; }
        }

        internal bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_HiddenDynamic
        {
            get { return radErgoWideAdvancedLastSelectedChannelPerZone_A41073.HiddenDynamic; }
            set { radErgoWideAdvancedLastSelectedChannelPerZone_A41073.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs member.
        /// </summary>
        public bool RadErgoWideAdvancedLastSelectedChannelPerZone_A41073_HasDiffs
        {
            get { return radErgoWideAdvancedLastSelectedChannelPerZone_A41073._HasDiffs; }
        }


        #endregion RadErgo_Wide_Advanced_Last_Selected_Channel_Per_Zone_A41073Value

        #region RadErgo_Wide_Side_Advanced_MFB_Inactivity_Timeout_A41565Value

        /// <summary>
        /// Integer range setting held in an AcpRangeField&lt;int,int&gt;. Value and _UIValue are
        /// both int here, but they map to different members, Value and UIValue, of the field, and
        /// this class never copies one into the other, so which property a caller writes decides
        /// which member changes.
        /// </summary>
        public int RadErgoWideSideAdvancedMFBInactivityTimeout_A41565Value
        {
            get { return this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Value; }
            set { this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Value = value; }
         }

        /// <summary>
        /// Gives direct access to the range field object, whose Min, Max and StepSize are also
        /// wrapped below.
        /// </summary>
        public AcpRangeField<int,int>  RadErgoWideSideAdvancedMFBInactivityTimeout_A41565
        {
            get { return this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565; }
        }


        /// <summary>
        /// Reads and writes the field's UIValue member, not Value; for example, writing 20 here
        /// leaves the Value member unwritten by this class.
        /// </summary>
        public int RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_UIValue
        {
            get { return this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.UIValue; }
            set { this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.UIValue = value; }
         }
        /// <summary>
        /// Min, Max and step are internal and writable, so code in this assembly can change the
        /// range at run time. This class does not check that Min stays at or below Max or that the
        /// step is above zero; setting Min to 30 and Max to 10 is passed straight to the field.
        /// </summary>
        internal int RadErgoWideSideAdvancedMFBInactivityTimeout_A41565Min
        {
            get { return this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Min; }
            set { this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Min = value; }
        }

        internal int RadErgoWideSideAdvancedMFBInactivityTimeout_A41565Max
        {
            get { return this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Max; }
            set { this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Max = value; }
        }

        /// <summary>
        /// Maps to the field's StepSize member; the property name drops the Size part.
        /// </summary>
        internal int RadErgoWideSideAdvancedMFBInactivityTimeout_A41565Step
        {
            get { return this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.StepSize; }
            set { this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.StepSize = value; }
        }

        /// <summary>
        /// Applicable is stored on the range field and passed through unchanged.
        /// </summary>
        public bool RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_Applicable
        {
            get { return this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Applicable; }
            set { this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Applicable = value; }

        }


        /// <summary>
        /// Valid is readable and writable by any caller, with no check added here.
        /// </summary>
        public bool RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_Valid
        {
            get { return radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Valid; }
            set { radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Valid = value; }
        }

        public bool RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_Visible
        {
            get { return radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Visible; }
            set { radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Visible = value; }
        }

        public bool RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_Editable
        {
            get { return radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Editable; }
            set { radErgoWideSideAdvancedMFBInactivityTimeout_A41565.Editable = value; }
        }

        /// <summary>
        /// Internal, read-only label from the field's UIName.
        /// </summary>
        internal String RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_UILabel
        {
            get { return radErgoWideSideAdvancedMFBInactivityTimeout_A41565.UIName; }
        }

        /// <summary>
        /// The two hidden flags of the timeout are separate members, each written only by its own
        /// setter here.
        /// </summary>
        internal bool RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_HiddenStatic
        {
            get { return radErgoWideSideAdvancedMFBInactivityTimeout_A41565.HiddenStatic; }
            set { radErgoWideSideAdvancedMFBInactivityTimeout_A41565.HiddenStatic = value; }
        }

        internal bool RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_HiddenDynamic
        {
            get { return radErgoWideSideAdvancedMFBInactivityTimeout_A41565.HiddenDynamic; }
            set { radErgoWideSideAdvancedMFBInactivityTimeout_A41565.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the timeout field's _HasDiffs member.
        /// </summary>
        public bool RadErgoWideSideAdvancedMFBInactivityTimeout_A41565_HasDiffs
        {
            get { return radErgoWideSideAdvancedMFBInactivityTimeout_A41565._HasDiffs; }
        }


        #endregion RadErgo_Wide_Side_Advanced_MFB_Inactivity_Timeout_A41565Value

        #region RadErgo_Wide_Advanced_Keypad_Controls_Lock_Key_Press_Type_A41569Value

        /// <summary>
        /// List setting held in an AcpListField and exposed two ways: Value as an int and _UIValue
        /// as a string. Both go to the same field object; any link between the int and the string
        /// is kept by that object, not by this class.
        /// </summary>
        public int RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569Value
        {
            get { return this.radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Value; }
            set { this.radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Value = value; }
         }

        /// <summary>
        /// String form of the list choice, taken from the field's UIValue member; this setter
        /// passes the text on without checking it against any list.
        /// </summary>
        public string RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_UIValue
        {
            get { return this.radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.UIValue; }
            set { this.radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.UIValue = value; }
         }

        /// <summary>
        /// Returns the list field object, through which members not wrapped here can be reached.
        /// </summary>
        public AcpListField  RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569
        {
            get { return this.radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569; }
        }


        /// <summary>
        /// Applicable for the key press type, passed through to the field with no extra rule.
        /// </summary>
        public bool RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_Applicable
        {
            get{ return this.radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Applicable; }
            set{ this.radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Applicable = value; }

        }


        /// <summary>
        /// Valid can be set by any caller; this class does not derive it from the current choice.
        /// </summary>
        public bool RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_Valid
        {
            get { return radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Valid; }
            set { radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Valid = value; }
        }

        public bool RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_Visible
        {
            get { return radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Visible; }
            set { radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Visible = value; }
        }

        public bool RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_Editable
        {
            get { return radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Editable; }
            set { radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.Editable = value; }
        }

        /// <summary>
        /// Internal, read-only label from the field's UIName.
        /// </summary>
        internal String RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_UILabel
        {
            get { return radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.UIName; }
        }

        /// <summary>
        /// Static and dynamic hidden state of the key press type are written independently.
        /// </summary>
        internal bool RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_HiddenStatic
        {
            get { return radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.HiddenStatic; }
            set { radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.HiddenStatic = value; }
        }

        internal bool RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_HiddenDynamic
        {
            get { return radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.HiddenDynamic; }
            set { radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs member.
        /// </summary>
        public bool RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569_HasDiffs
        {
            get { return radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569._HasDiffs; }
        }


        #endregion RadErgo_Wide_Advanced_Keypad_Controls_Lock_Key_Press_Type_A41569Value

        #region RadErgo_Wide_Advanced_Voice_Amplifier_Speaker_Value

        /// <summary>
        /// Same list-field pattern as the key press type: int Value and string _UIValue on one
        /// AcpListField. Unlike most settings here, its names carry no numeric suffix, so searching
        /// by suffix will not find them.
        /// </summary>
        public int RadErgoWideAdvancedVoiceAmplifierSpeakerValue
        {
            get { return this.radErgoWideAdvancedVoiceAmplifierSpeaker.Value; }
            set { this.radErgoWideAdvancedVoiceAmplifierSpeaker.Value = value; }
         }

        public string RadErgoWideAdvancedVoiceAmplifierSpeaker_UIValue
        {
            get { return this.radErgoWideAdvancedVoiceAmplifierSpeaker.UIValue; }
            set { this.radErgoWideAdvancedVoiceAmplifierSpeaker.UIValue = value; }
         }

        /// <summary>
        /// Returns the list field object for the voice amplifier speaker.
        /// </summary>
        public AcpListField  RadErgoWideAdvancedVoiceAmplifierSpeaker
        {
            get { return this.radErgoWideAdvancedVoiceAmplifierSpeaker; }
        }


        /// <summary>
        /// Applicable, stored on the field and passed through unchanged.
        /// </summary>
        public bool RadErgoWideAdvancedVoiceAmplifierSpeaker_Applicable
        {
            get{ return this.radErgoWideAdvancedVoiceAmplifierSpeaker.Applicable; }
            set{ this.radErgoWideAdvancedVoiceAmplifierSpeaker.Applicable = value; }

        }


        /// <summary>
        /// Valid for this setting is writable by any caller.
        /// </summary>
        public bool RadErgoWideAdvancedVoiceAmplifierSpeaker_Valid
        {
            get { return radErgoWideAdvancedVoiceAmplifierSpeaker.Valid; }
            set { radErgoWideAdvancedVoiceAmplifierSpeaker.Valid = value; }
        }

        public bool RadErgoWideAdvancedVoiceAmplifierSpeaker_Visible
        {
            get { return radErgoWideAdvancedVoiceAmplifierSpeaker.Visible; }
            set { radErgoWideAdvancedVoiceAmplifierSpeaker.Visible = value; }
        }

        public bool RadErgoWideAdvancedVoiceAmplifierSpeaker_Editable
        {
            get { return radErgoWideAdvancedVoiceAmplifierSpeaker.Editable; }
            set { radErgoWideAdvancedVoiceAmplifierSpeaker.Editable = value; }
        }

        /// <summary>
        /// Internal, read-only label from the field's UIName.
        /// </summary>
        internal String RadErgoWideAdvancedVoiceAmplifierSpeaker_UILabel
        {
            get { return radErgoWideAdvancedVoiceAmplifierSpeaker.UIName; }
        }

        /// <summary>
        /// Static and dynamic hidden flags are separate members of this field.
        /// </summary>
        internal bool RadErgoWideAdvancedVoiceAmplifierSpeaker_HiddenStatic
        {
            get { return radErgoWideAdvancedVoiceAmplifierSpeaker.HiddenStatic; }
            set { radErgoWideAdvancedVoiceAmplifierSpeaker.HiddenStatic = value; }
        }

        internal bool RadErgoWideAdvancedVoiceAmplifierSpeaker_HiddenDynamic
        {
            get { return radErgoWideAdvancedVoiceAmplifierSpeaker.HiddenDynamic; }
            set { radErgoWideAdvancedVoiceAmplifierSpeaker.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs member.
        /// </summary>
        public bool RadErgoWideAdvancedVoiceAmplifierSpeaker_HasDiffs
        {
            get { return radErgoWideAdvancedVoiceAmplifierSpeaker._HasDiffs; }
        }


        #endregion RadErgo_Wide_Advanced_Voice_Amplifier_Speaker_Value

        #region RadErgo_Wide_NVG_Backlight_Brightness_Level_A41616Value

        /// <summary>
        /// List setting with int Value and string _UIValue. Property and field names start with
        /// RadWide rather than the RadErgoWide used by the region name and the other settings, so
        /// callers and bindings must use the RadWide spelling.
        /// </summary>
        public int RadWideNVGBacklightBrightnessLevel_A41616Value
        {
            get { return this.radWideNVGBacklightBrightnessLevel_A41616.Value; }
            set { this.radWideNVGBacklightBrightnessLevel_A41616.Value = value; }
         }

        public string RadWideNVGBacklightBrightnessLevel_A41616_UIValue
        {
            get { return this.radWideNVGBacklightBrightnessLevel_A41616.UIValue; }
            set { this.radWideNVGBacklightBrightnessLevel_A41616.UIValue = value; }
         }

        /// <summary>
        /// Returns the list field object for the backlight brightness level.
        /// </summary>
        public AcpListField  RadWideNVGBacklightBrightnessLevel_A41616
        {
            get { return this.radWideNVGBacklightBrightnessLevel_A41616; }
        }


        /// <summary>
        /// Applicable for the backlight level, stored on the field and passed through.
        /// </summary>
        public bool RadWideNVGBacklightBrightnessLevel_A41616_Applicable
        {
            get{ return this.radWideNVGBacklightBrightnessLevel_A41616.Applicable; }
            set{ this.radWideNVGBacklightBrightnessLevel_A41616.Applicable = value; }

        }


        /// <summary>
        /// Valid is writable by any caller, with no check added here.
        /// </summary>
        public bool RadWideNVGBacklightBrightnessLevel_A41616_Valid
        {
            get { return radWideNVGBacklightBrightnessLevel_A41616.Valid; }
            set { radWideNVGBacklightBrightnessLevel_A41616.Valid = value; }
        }

        public bool RadWideNVGBacklightBrightnessLevel_A41616_Visible
        {
            get { return radWideNVGBacklightBrightnessLevel_A41616.Visible; }
            set { radWideNVGBacklightBrightnessLevel_A41616.Visible = value; }
        }

        public bool RadWideNVGBacklightBrightnessLevel_A41616_Editable
        {
            get { return radWideNVGBacklightBrightnessLevel_A41616.Editable; }
            set { radWideNVGBacklightBrightnessLevel_A41616.Editable = value; }
        }

        /// <summary>
        /// Internal, read-only label from the field's UIName.
        /// </summary>
        internal String RadWideNVGBacklightBrightnessLevel_A41616_UILabel
        {
            get { return radWideNVGBacklightBrightnessLevel_A41616.UIName; }
        }

        /// <summary>
        /// The two hidden flags of this setting are written independently.
        /// </summary>
        internal bool RadWideNVGBacklightBrightnessLevel_A41616_HiddenStatic
        {
            get { return radWideNVGBacklightBrightnessLevel_A41616.HiddenStatic; }
            set { radWideNVGBacklightBrightnessLevel_A41616.HiddenStatic = value; }
        }

        internal bool RadWideNVGBacklightBrightnessLevel_A41616_HiddenDynamic
        {
            get { return radWideNVGBacklightBrightnessLevel_A41616.HiddenDynamic; }
            set { radWideNVGBacklightBrightnessLevel_A41616.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs member.
        /// </summary>
        public bool RadWideNVGBacklightBrightnessLevel_A41616_HasDiffs
        {
            get { return radWideNVGBacklightBrightnessLevel_A41616._HasDiffs; }
        }


        #endregion RadErgo_Wide_NVG_Backlight_Brightness_Level_A41616Value

        #region RadErgo_Wide_Advanced_Power_Off_Keypress_Duration_42489Value

        /// <summary>
        /// Range setting held in an AcpSimpleRangeField: Value is an int but _UIValue is a string,
        /// unlike the int pair of the timeout above. Its numeric suffix has no leading A, which
        /// sets its names apart from the other numbered settings.
        /// </summary>
        public int RadErgoWideAdvancedPowerOffKeypressDuration_42489Value
        {
            get { return this.radErgoWideAdvancedPowerOffKeypressDuration_42489.Value; }
            set { this.radErgoWideAdvancedPowerOffKeypressDuration_42489.Value = value; }
         }

        /// <summary>
        /// Returns the simple range field object, whose Min, Max and StepSize are also wrapped
        /// below.
        /// </summary>
        public AcpSimpleRangeField  RadErgoWideAdvancedPowerOffKeypressDuration_42489
        {
            get { return this.radErgoWideAdvancedPowerOffKeypressDuration_42489; }
        }


        /// <summary>
        /// String form of the duration from the field's UIValue member; this setter does no parsing
        /// or range check before passing the text on.
        /// </summary>
        public string RadErgoWideAdvancedPowerOffKeypressDuration_42489_UIValue
        {
            get { return this.radErgoWideAdvancedPowerOffKeypressDuration_42489.UIValue; }
            set { this.radErgoWideAdvancedPowerOffKeypressDuration_42489.UIValue = value; }
         }
        /// <summary>
        /// Internal and writable like the timeout's bounds; nothing here keeps Min at or below Max.
        /// </summary>
        internal int RadErgoWideAdvancedPowerOffKeypressDuration_42489Min
        {
            get { return this.radErgoWideAdvancedPowerOffKeypressDuration_42489.Min; }
            set { this.radErgoWideAdvancedPowerOffKeypressDuration_42489.Min = value; }
        }

        internal int RadErgoWideAdvancedPowerOffKeypressDuration_42489Max
        {
            get { return this.radErgoWideAdvancedPowerOffKeypressDuration_42489.Max; }
            set { this.radErgoWideAdvancedPowerOffKeypressDuration_42489.Max = value; }
        }

        /// <summary>
        /// Maps to the field's StepSize member; the step is passed through with no check that it is
        /// above zero.
        /// </summary>
        internal int RadErgoWideAdvancedPowerOffKeypressDuration_42489Step
        {
            get { return this.radErgoWideAdvancedPowerOffKeypressDuration_42489.StepSize; }
            set { this.radErgoWideAdvancedPowerOffKeypressDuration_42489.StepSize = value; }
        }

        /// <summary>
        /// Applicable for the power off duration, passed through unchanged.
        /// </summary>
        public bool RadErgoWideAdvancedPowerOffKeypressDuration_42489_Applicable
        {
            get { return this.radErgoWideAdvancedPowerOffKeypressDuration_42489.Applicable; }
            set { this.radErgoWideAdvancedPowerOffKeypressDuration_42489.Applicable = value; }

        }


        /// <summary>
        /// Valid can be overwritten by any caller.
        /// </summary>
        public bool RadErgoWideAdvancedPowerOffKeypressDuration_42489_Valid
        {
            get { return radErgoWideAdvancedPowerOffKeypressDuration_42489.Valid; }
            set { radErgoWideAdvancedPowerOffKeypressDuration_42489.Valid = value; }
        }

        public bool RadErgoWideAdvancedPowerOffKeypressDuration_42489_Visible
        {
            get { return radErgoWideAdvancedPowerOffKeypressDuration_42489.Visible; }
            set { radErgoWideAdvancedPowerOffKeypressDuration_42489.Visible = value; }
        }

        public bool RadErgoWideAdvancedPowerOffKeypressDuration_42489_Editable
        {
            get { return radErgoWideAdvancedPowerOffKeypressDuration_42489.Editable; }
            set { radErgoWideAdvancedPowerOffKeypressDuration_42489.Editable = value; }
        }

        internal String RadErgoWideAdvancedPowerOffKeypressDuration_42489_UILabel
        {
            get { return radErgoWideAdvancedPowerOffKeypressDuration_42489.UIName; }
        }

        /// <summary>
        /// Static and dynamic hidden flags of the duration are separate members.
        /// </summary>
        internal bool RadErgoWideAdvancedPowerOffKeypressDuration_42489_HiddenStatic
        {
            get { return radErgoWideAdvancedPowerOffKeypressDuration_42489.HiddenStatic; }
            set { radErgoWideAdvancedPowerOffKeypressDuration_42489.HiddenStatic = value; }
        }

        internal bool RadErgoWideAdvancedPowerOffKeypressDuration_42489_HiddenDynamic
        {
            get { return radErgoWideAdvancedPowerOffKeypressDuration_42489.HiddenDynamic; }
            set { radErgoWideAdvancedPowerOffKeypressDuration_42489.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs member.
        /// </summary>
        public bool RadErgoWideAdvancedPowerOffKeypressDuration_42489_HasDiffs
        {
            get { return radErgoWideAdvancedPowerOffKeypressDuration_42489._HasDiffs; }
        }


        #endregion RadErgo_Wide_Advanced_Power_Off_Keypress_Duration_42489Value

        #region RadErgo_Wide_Advanced_Active_Mic_For_RSM_PTT_43050Value

        /// <summary>
        /// List setting for the RSM PTT active mic, with int Value and string _UIValue on one
        /// AcpListField. This group has no flat accessor for label, hidden flags or differences;
        /// those are reached through the field object returned below.
        /// </summary>
        public int RadErgoWideAdvancedActiveMicForRSMPTT_43050Value
        {
            get { return this.radErgoWideAdvancedActiveMicForRSMPTT_43050.Value; }
            set { this.radErgoWideAdvancedActiveMicForRSMPTT_43050.Value = value; }
         }

        /// <summary>
        /// String form of the mic choice from the field's UIValue member, passed through without
        /// conversion.
        /// </summary>
        public string RadErgoWideAdvancedActiveMicForRSMPTT_43050_UIValue
        {
            get { return this.radErgoWideAdvancedActiveMicForRSMPTT_43050.UIValue; }
            set { this.radErgoWideAdvancedActiveMicForRSMPTT_43050.UIValue = value; }
         }

        /// <summary>
        /// Returns the list field object, the way to this setting's members that have no flat
        /// accessor here.
        /// </summary>
        public AcpListField  RadErgoWideAdvancedActiveMicForRSMPTT_43050
        {
            get { return this.radErgoWideAdvancedActiveMicForRSMPTT_43050; }
        }


        /// <summary>
        /// Applicable for the RSM PTT mic, stored on the field and passed through.
        /// </summary>
        public bool RadErgoWideAdvancedActiveMicForRSMPTT_43050_Applicable
        {
            get{ return this.radErgoWideAdvancedActiveMicForRSMPTT_43050.Applicable; }
            set{ this.radErgoWideAdvancedActiveMicForRSMPTT_43050.Applicable = value; }

        }


        /// <summary>
        /// Valid is writable by any caller, with no check added here.
        /// </summary>
        public bool RadErgoWideAdvancedActiveMicForRSMPTT_43050_Valid
        {
            get { return radErgoWideAdvancedActiveMicForRSMPTT_43050.Valid; }
            set { radErgoWideAdvancedActiveMicForRSMPTT_43050.Valid = value; }
        }

        /// <summary>
        /// Visible is written alone; this setter does not touch Editable.
        /// </summary>
        public bool RadErgoWideAdvancedActiveMicForRSMPTT_43050_Visible
        {
            get { return radErgoWideAdvancedActiveMicForRSMPTT_43050.Visible; }
            set { radErgoWideAdvancedActiveMicForRSMPTT_43050.Visible = value; }
        }

        /// <summary>
        /// Editable for the RSM PTT mic, passed straight to the field.
        /// </summary>
        public bool RadErgoWideAdvancedActiveMicForRSMPTT_43050_Editable
        {
            get { return radErgoWideAdvancedActiveMicForRSMPTT_43050.Editable; }
            set { radErgoWideAdvancedActiveMicForRSMPTT_43050.Editable = value; }
        }


        #endregion RadErgo_Wide_Advanced_Active_Mic_For_RSM_PTT_43050Value

        #endregion AcpField Properties
    }
}

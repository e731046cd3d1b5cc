/*
 * Exposes a set of radio-wide configuration settings on the Features section as flat properties,
 * each forwarding to a backing field object of type AcpField<bool>, AcpListField or
 * AcpSimpleRangeField. Most settings get the same family of accessors: the raw Value, the field
 * object itself, a UI-facing value, the Applicable, Valid, Visible and Editable flags, a read-only
 * UI label, the HiddenStatic and HiddenDynamic flags, and a read-only HasDiffs. No accessor keeps
 * state of its own. Every read and write lands on the field object, so a change made through one
 * accessor is seen by every other accessor for that setting. The two range settings also expose
 * Min, Max and StepSize. Labels, hidden flags and range limits are internal, while values, the
 * Applicable, Valid, Visible and Editable flags, and diff status are public.
 */
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Features : FeatureSection
    {
        /// <summary>
        /// Label for the cloud-services-disabled setting, read from the field's UIName. It has no
        /// setter, so the label can only be changed through the field object itself.
        /// </summary>
        internal string RadWideFeaturesCloudServicesDisabled_UILabel
        {
            get
            {
                return radWideFeaturesCloudServicesDisabled.UIName;
            }
        }

        /// <summary>
        /// Static hidden flag for the cloud-services setting, forwarded both ways with no checks of
        /// its own. It is a separate member from HiddenDynamic below, and writing one through these
        /// wrappers does not touch the other.
        /// </summary>
        internal bool RadWideFeaturesCloudServicesDisabled_HiddenStatic
        {
            get
            {
                return radWideFeaturesCloudServicesDisabled.HiddenStatic;
            }
            set
            {
                radWideFeaturesCloudServicesDisabled.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Dynamic hidden flag, kept apart from the static one. Code that needs both flags must
        /// read each one, because these wrappers never combine them into a single hidden state.
        /// </summary>
        internal bool RadWideFeaturesCloudServicesDisabled_HiddenDynamic
        {
            get
            {
                return radWideFeaturesCloudServicesDisabled.HiddenDynamic;
            }
            set
            {
                radWideFeaturesCloudServicesDisabled.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs member. Nothing in these accessors sets it, so
        /// it reports whatever the field object holds at the moment of the read.
        /// </summary>
        public bool RadWideFeaturesCloudServicesDisabled_HasDiffs
        {
            get
            {
                return radWideFeaturesCloudServicesDisabled._HasDiffs;
            }
        }

        /// <summary>
        /// Raw boolean value of the zone clone setting with suffix 43130. It reads and writes the
        /// backing field's Value directly, the same member the _UIValue property below uses, so the
        /// two properties are two names for one stored value.
        /// </summary>
        public bool RadWideFeaturesZoneCloneEnable_43130Value
        {
            get
            {
                return this.radWideFeaturesZoneCloneEnable_43130.Value;
            }
            set
            {
                this.radWideFeaturesZoneCloneEnable_43130.Value = value;
            }
        }

        /// <summary>
        /// Returns the backing field object that all the other ZoneCloneEnable_43130 accessors
        /// forward to. Callers that need members these wrappers do not cover can reach them through
        /// this object.
        /// </summary>
        public AcpField<bool> RadWideFeaturesZoneCloneEnable_43130
        {
            get
            {
                return this.radWideFeaturesZoneCloneEnable_43130;
            }
        }

        /// <summary>
        /// For a boolean field the UI value is a bool, not a string. It maps to the same Value
        /// member as RadWideFeaturesZoneCloneEnable_43130Value, unlike the list and range settings,
        /// whose UI value is text.
        /// </summary>
        public bool RadWideFeaturesZoneCloneEnable_43130_UIValue
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130.Value;
            }
            set
            {
                radWideFeaturesZoneCloneEnable_43130.Value = value;
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable are four independent flags on the field, each
        /// forwarded both ways. The wrappers impose no order between them and derive none from the
        /// others, so setting Visible to false here does not change Editable or Applicable.
        /// </summary>
        public bool RadWideFeaturesZoneCloneEnable_43130_Applicable
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130.Applicable;
            }
            set
            {
                radWideFeaturesZoneCloneEnable_43130.Applicable = value;
            }
        }

        /// <summary>
        /// Validity flag forwarded to the field's Valid member. A write here is not checked against
        /// the current Value; the wrapper only passes the bool through.
        /// </summary>
        public bool RadWideFeaturesZoneCloneEnable_43130_Valid
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130.Valid;
            }
            set
            {
                radWideFeaturesZoneCloneEnable_43130.Valid = value;
            }
        }

        /// <summary>
        /// Visibility flag forwarded to the field's Visible member. It is a third flag alongside
        /// HiddenStatic and HiddenDynamic, and none of them is computed from the others in this
        /// code.
        /// </summary>
        public bool RadWideFeaturesZoneCloneEnable_43130_Visible
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130.Visible;
            }
            set
            {
                radWideFeaturesZoneCloneEnable_43130.Visible = value;
            }
        }

        /// <summary>
        /// Editability flag forwarded to the field's Editable member. Whether a write to Value is
        /// refused when this is false is left to AcpField, since the Value setter above does no
        /// check of its own.
        /// </summary>
        public bool RadWideFeaturesZoneCloneEnable_43130_Editable
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130.Editable;
            }
            set
            {
                radWideFeaturesZoneCloneEnable_43130.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label for the zone clone setting, taken from UIName.
        /// </summary>
        internal string RadWideFeaturesZoneCloneEnable_43130_UILabel
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130.UIName;
            }
        }

        /// <summary>
        /// Internal static hidden flag, forwarded both ways to the field's HiddenStatic member.
        /// </summary>
        internal bool RadWideFeaturesZoneCloneEnable_43130_HiddenStatic
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130.HiddenStatic;
            }
            set
            {
                radWideFeaturesZoneCloneEnable_43130.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Internal dynamic hidden flag, forwarded both ways to the field's HiddenDynamic member.
        /// </summary>
        internal bool RadWideFeaturesZoneCloneEnable_43130_HiddenDynamic
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130.HiddenDynamic;
            }
            set
            {
                radWideFeaturesZoneCloneEnable_43130.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff status of the zone clone field, read from _HasDiffs.
        /// </summary>
        public bool RadWideFeaturesZoneCloneEnable_43130_HasDiffs
        {
            get
            {
                return radWideFeaturesZoneCloneEnable_43130._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the voice control priority list field. Unlike the boolean settings, it
        /// reaches the field through the public RadWideFeaturesVoiceControlPriority property
        /// instead of the lower-case field. Both name the same object, so the result is the same
        /// either way.
        /// </summary>
        public int RadWideFeaturesVoiceControlPriorityValue
        {
            get
            {
                return this.RadWideFeaturesVoiceControlPriority.Value;
            }
            set
            {
                this.RadWideFeaturesVoiceControlPriority.Value = value;
            }
        }

        /// <summary>
        /// String form of the same list field, so a list setting can be read and written either as
        /// an int through the Value property or as text through _UIValue. How the int and the text
        /// map onto each other is decided by AcpListField, not here.
        /// </summary>
        public string RadWideFeaturesVoiceControlPriority_UIValue
        {
            get
            {
                return radWideFeaturesVoiceControlPriority.UIValue;
            }
            set
            {
                radWideFeaturesVoiceControlPriority.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the AcpListField that the Value property and every other VoiceControlPriority
        /// accessor use.
        /// </summary>
        public AcpListField RadWideFeaturesVoiceControlPriority
        {
            get
            {
                return radWideFeaturesVoiceControlPriority;
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable for the voice control priority field follow the
        /// same pattern as the boolean settings: four independent flags, each forwarded both ways.
        /// </summary>
        public bool RadWideFeaturesVoiceControlPriority_Applicable
        {
            get
            {
                return radWideFeaturesVoiceControlPriority.Applicable;
            }
            set
            {
                radWideFeaturesVoiceControlPriority.Applicable = value;
            }
        }

        public bool RadWideFeaturesVoiceControlPriority_Valid
        {
            get
            {
                return radWideFeaturesVoiceControlPriority.Valid;
            }
            set
            {
                radWideFeaturesVoiceControlPriority.Valid = value;
            }
        }

        public bool RadWideFeaturesVoiceControlPriority_Visible
        {
            get
            {
                return radWideFeaturesVoiceControlPriority.Visible;
            }
            set
            {
                radWideFeaturesVoiceControlPriority.Visible = value;
            }
        }

        public bool RadWideFeaturesVoiceControlPriority_Editable
        {
            get
            {
                return radWideFeaturesVoiceControlPriority.Editable;
            }
            set
            {
                radWideFeaturesVoiceControlPriority.Editable = value;
            }
        }

        /// <summary>
        /// Internal label of the voice control priority field, from UIName, with no setter.
        /// </summary>
        internal string RadWideFeaturesVoiceControlPriority_UILabel
        {
            get
            {
                return radWideFeaturesVoiceControlPriority.UIName;
            }
        }

        /// <summary>
        /// The static and dynamic hidden flags stay separate members on the list field, just as
        /// they do for the boolean fields.
        /// </summary>
        internal bool RadWideFeaturesVoiceControlPriority_HiddenStatic
        {
            get
            {
                return radWideFeaturesVoiceControlPriority.HiddenStatic;
            }
            set
            {
                radWideFeaturesVoiceControlPriority.HiddenStatic = value;
            }
        }

        internal bool RadWideFeaturesVoiceControlPriority_HiddenDynamic
        {
            get
            {
                return radWideFeaturesVoiceControlPriority.HiddenDynamic;
            }
            set
            {
                radWideFeaturesVoiceControlPriority.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff status of the voice control priority field.
        /// </summary>
        public bool RadWideFeaturesVoiceControlPriority_HasDiffs
        {
            get
            {
                return radWideFeaturesVoiceControlPriority._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the virtual partner mode list field, read and written through the
        /// public RadCfgVirtualPartnerMode property. This is the same radCfgVirtualPartnerMode
        /// object that the string _UIValue below uses.
        /// </summary>
        public int RadCfgVirtualPartnerModeValue
        {
            get
            {
                return this.RadCfgVirtualPartnerMode.Value;
            }
            set
            {
                this.RadCfgVirtualPartnerMode.Value = value;
            }
        }

        /// <summary>
        /// Text view of the virtual partner mode. A write here and a write to
        /// RadCfgVirtualPartnerModeValue both change the same field object, so the last write
        /// decides what both report.
        /// </summary>
        public string RadCfgVirtualPartnerMode_UIValue
        {
            get
            {
                return radCfgVirtualPartnerMode.UIValue;
            }
            set
            {
                radCfgVirtualPartnerMode.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the virtual partner mode AcpListField shared by all the accessors in this group.
        /// </summary>
        public AcpListField RadCfgVirtualPartnerMode
        {
            get
            {
                return radCfgVirtualPartnerMode;
            }
        }

        /// <summary>
        /// Applicable flag for virtual partner mode, forwarded both ways with no cross-checks
        /// against the other settings in this class.
        /// </summary>
        public bool RadCfgVirtualPartnerMode_Applicable
        {
            get
            {
                return radCfgVirtualPartnerMode.Applicable;
            }
            set
            {
                radCfgVirtualPartnerMode.Applicable = value;
            }
        }

        /// <summary>
        /// Valid, Visible and Editable below each map one-to-one onto the field member of the same
        /// name.
        /// </summary>
        public bool RadCfgVirtualPartnerMode_Valid
        {
            get
            {
                return radCfgVirtualPartnerMode.Valid;
            }
            set
            {
                radCfgVirtualPartnerMode.Valid = value;
            }
        }

        public bool RadCfgVirtualPartnerMode_Visible
        {
            get
            {
                return radCfgVirtualPartnerMode.Visible;
            }
            set
            {
                radCfgVirtualPartnerMode.Visible = value;
            }
        }

        public bool RadCfgVirtualPartnerMode_Editable
        {
            get
            {
                return radCfgVirtualPartnerMode.Editable;
            }
            set
            {
                radCfgVirtualPartnerMode.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label from the field's UIName.
        /// </summary>
        internal string RadCfgVirtualPartnerMode_UILabel
        {
            get
            {
                return radCfgVirtualPartnerMode.UIName;
            }
        }

        /// <summary>
        /// Internal static and dynamic hidden flags for virtual partner mode, each forwarded both
        /// ways.
        /// </summary>
        internal bool RadCfgVirtualPartnerMode_HiddenStatic
        {
            get
            {
                return radCfgVirtualPartnerMode.HiddenStatic;
            }
            set
            {
                radCfgVirtualPartnerMode.HiddenStatic = value;
            }
        }

        internal bool RadCfgVirtualPartnerMode_HiddenDynamic
        {
            get
            {
                return radCfgVirtualPartnerMode.HiddenDynamic;
            }
            set
            {
                radCfgVirtualPartnerMode.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff status of the virtual partner mode field.
        /// </summary>
        public bool RadCfgVirtualPartnerMode_HasDiffs
        {
            get
            {
                return radCfgVirtualPartnerMode._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the virtual partner audio priority list field, going through the public
        /// property in the same way as the other list settings.
        /// </summary>
        public int RadWideFeaturesVirtualPartnerAudioPriorityValue
        {
            get
            {
                return this.RadWideFeaturesVirtualPartnerAudioPriority.Value;
            }
            set
            {
                this.RadWideFeaturesVirtualPartnerAudioPriority.Value = value;
            }
        }

        /// <summary>
        /// Text view of the audio priority field. It shares the one
        /// radWideFeaturesVirtualPartnerAudioPriority object with the int Value property.
        /// </summary>
        public string RadWideFeaturesVirtualPartnerAudioPriority_UIValue
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority.UIValue;
            }
            set
            {
                radWideFeaturesVirtualPartnerAudioPriority.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the audio priority AcpListField that the other accessors in this group forward
        /// to.
        /// </summary>
        public AcpListField RadWideFeaturesVirtualPartnerAudioPriority
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority;
            }
        }

        /// <summary>
        /// The four public state flags for audio priority, each forwarded both ways and independent
        /// of the others.
        /// </summary>
        public bool RadWideFeaturesVirtualPartnerAudioPriority_Applicable
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority.Applicable;
            }
            set
            {
                radWideFeaturesVirtualPartnerAudioPriority.Applicable = value;
            }
        }

        public bool RadWideFeaturesVirtualPartnerAudioPriority_Valid
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority.Valid;
            }
            set
            {
                radWideFeaturesVirtualPartnerAudioPriority.Valid = value;
            }
        }

        public bool RadWideFeaturesVirtualPartnerAudioPriority_Visible
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority.Visible;
            }
            set
            {
                radWideFeaturesVirtualPartnerAudioPriority.Visible = value;
            }
        }

        public bool RadWideFeaturesVirtualPartnerAudioPriority_Editable
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority.Editable;
            }
            set
            {
                radWideFeaturesVirtualPartnerAudioPriority.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label for audio priority.
        /// </summary>
        internal string RadWideFeaturesVirtualPartnerAudioPriority_UILabel
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority.UIName;
            }
        }

        /// <summary>
        /// Internal hidden flags for audio priority, kept as two separate members.
        /// </summary>
        internal bool RadWideFeaturesVirtualPartnerAudioPriority_HiddenStatic
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority.HiddenStatic;
            }
            set
            {
                radWideFeaturesVirtualPartnerAudioPriority.HiddenStatic = value;
            }
        }

        internal bool RadWideFeaturesVirtualPartnerAudioPriority_HiddenDynamic
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority.HiddenDynamic;
            }
            set
            {
                radWideFeaturesVirtualPartnerAudioPriority.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff status of the audio priority field.
        /// </summary>
        public bool RadWideFeaturesVirtualPartnerAudioPriority_HasDiffs
        {
            get
            {
                return radWideFeaturesVirtualPartnerAudioPriority._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the virtual partner inactivity time. This setting is an
        /// AcpSimpleRangeField rather than a list, but like the list settings it is reached through
        /// its public field property.
        /// </summary>
        public int RadCfgVirtualPartnerInactivityTimeValue
        {
            get
            {
                return this.RadCfgVirtualPartnerInactivityTime.Value;
            }
            set
            {
                this.RadCfgVirtualPartnerInactivityTime.Value = value;
            }
        }

        /// <summary>
        /// Returns the range field object. Its Min, Max and StepSize can be reached through it as
        /// well as through the internal accessors further down.
        /// </summary>
        public AcpSimpleRangeField RadCfgVirtualPartnerInactivityTime
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime;
            }
        }

        /// <summary>
        /// Text view of the inactivity time, forwarded to the range field's UIValue. It shares the
        /// one field object with the int Value property above.
        /// </summary>
        public string RadCfgVirtualPartnerInactivityTime_UIValue
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.UIValue;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.UIValue = value;
            }
        }

        /// <summary>
        /// Internal lower limit of the range, forwarded to Min. Min, Max and Step read and write
        /// the limits stored on the same object that holds the Value, so a limit changed here is
        /// seen by anyone holding the field. These wrappers do not re-check the current Value
        /// against the new limit.
        /// </summary>
        internal int RadCfgVirtualPartnerInactivityTimeMin
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.Min;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.Min = value;
            }
        }

        /// <summary>
        /// Internal upper limit, forwarded to the field's Max member with no check against Min.
        /// </summary>
        internal int RadCfgVirtualPartnerInactivityTimeMax
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.Max;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.Max = value;
            }
        }

        /// <summary>
        /// Named Step here but forwarded to the field's StepSize member. The getter and setter both
        /// use that member.
        /// </summary>
        internal int RadCfgVirtualPartnerInactivityTimeStep
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.StepSize;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.StepSize = value;
            }
        }

        /// <summary>
        /// Public state flags of the inactivity time field, each forwarded both ways like those of
        /// the list settings.
        /// </summary>
        public bool RadCfgVirtualPartnerInactivityTime_Applicable
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.Applicable;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.Applicable = value;
            }
        }

        public bool RadCfgVirtualPartnerInactivityTime_Valid
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.Valid;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.Valid = value;
            }
        }

        public bool RadCfgVirtualPartnerInactivityTime_Visible
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.Visible;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.Visible = value;
            }
        }

        public bool RadCfgVirtualPartnerInactivityTime_Editable
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.Editable;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label for the inactivity time.
        /// </summary>
        internal string RadCfgVirtualPartnerInactivityTime_UILabel
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.UIName;
            }
        }

        /// <summary>
        /// Internal static and dynamic hidden flags for the inactivity time.
        /// </summary>
        internal bool RadCfgVirtualPartnerInactivityTime_HiddenStatic
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.HiddenStatic;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.HiddenStatic = value;
            }
        }

        internal bool RadCfgVirtualPartnerInactivityTime_HiddenDynamic
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime.HiddenDynamic;
            }
            set
            {
                radCfgVirtualPartnerInactivityTime.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff status of the inactivity time field.
        /// </summary>
        public bool RadCfgVirtualPartnerInactivityTime_HasDiffs
        {
            get
            {
                return radCfgVirtualPartnerInactivityTime._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the smart message mode list field, read and written through the public
        /// field property.
        /// </summary>
        public int RadWideFeaturesSmartMessagingSmartMessageModeValue
        {
            get
            {
                return this.RadWideFeaturesSmartMessagingSmartMessageMode.Value;
            }
            set
            {
                this.RadWideFeaturesSmartMessagingSmartMessageMode.Value = value;
            }
        }

        /// <summary>
        /// Text view of the smart message mode, backed by the same list field as the int Value
        /// property.
        /// </summary>
        public string RadWideFeaturesSmartMessagingSmartMessageMode_UIValue
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode.UIValue;
            }
            set
            {
                radWideFeaturesSmartMessagingSmartMessageMode.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the smart message mode AcpListField shared by this group.
        /// </summary>
        public AcpListField RadWideFeaturesSmartMessagingSmartMessageMode
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode;
            }
        }

        /// <summary>
        /// Public state flags for smart message mode, each mapping to the field member of the same
        /// name.
        /// </summary>
        public bool RadWideFeaturesSmartMessagingSmartMessageMode_Applicable
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode.Applicable;
            }
            set
            {
                radWideFeaturesSmartMessagingSmartMessageMode.Applicable = value;
            }
        }

        public bool RadWideFeaturesSmartMessagingSmartMessageMode_Valid
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode.Valid;
            }
            set
            {
                radWideFeaturesSmartMessagingSmartMessageMode.Valid = value;
            }
        }

        public bool RadWideFeaturesSmartMessagingSmartMessageMode_Visible
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode.Visible;
            }
            set
            {
                radWideFeaturesSmartMessagingSmartMessageMode.Visible = value;
            }
        }

        public bool RadWideFeaturesSmartMessagingSmartMessageMode_Editable
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode.Editable;
            }
            set
            {
                radWideFeaturesSmartMessagingSmartMessageMode.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label for smart message mode.
        /// </summary>
        internal string RadWideFeaturesSmartMessagingSmartMessageMode_UILabel
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode.UIName;
            }
        }

        /// <summary>
        /// Internal hidden flags for smart message mode, forwarded both ways.
        /// </summary>
        internal bool RadWideFeaturesSmartMessagingSmartMessageMode_HiddenStatic
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode.HiddenStatic;
            }
            set
            {
                radWideFeaturesSmartMessagingSmartMessageMode.HiddenStatic = value;
            }
        }

        internal bool RadWideFeaturesSmartMessagingSmartMessageMode_HiddenDynamic
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode.HiddenDynamic;
            }
            set
            {
                radWideFeaturesSmartMessagingSmartMessageMode.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff status of the smart message mode field.
        /// </summary>
        public bool RadWideFeaturesSmartMessagingSmartMessageMode_HasDiffs
        {
            get
            {
                return radWideFeaturesSmartMessagingSmartMessageMode._HasDiffs;
            }
        }

        /// <summary>
        /// Integer value of the standby time, the second range setting in this class. It uses the
        /// same pattern as the inactivity time: int Value and text UIValue both map onto one
        /// AcpSimpleRangeField.
        /// </summary>
        public int RadWideFeaturesPowerManagementStandbyTimeValue
        {
            get
            {
                return this.RadWideFeaturesPowerManagementStandbyTime.Value;
            }
            set
            {
                this.RadWideFeaturesPowerManagementStandbyTime.Value = value;
            }
        }

        /// <summary>
        /// Returns the standby time range field, which carries both the value and the Min, Max and
        /// StepSize limits.
        /// </summary>
        public AcpSimpleRangeField RadWideFeaturesPowerManagementStandbyTime
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime;
            }
        }

        /// <summary>
        /// Text view of the standby time, forwarded to the range field's UIValue.
        /// </summary>
        public string RadWideFeaturesPowerManagementStandbyTime_UIValue
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.UIValue;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.UIValue = value;
            }
        }

        /// <summary>
        /// Internal range limits for standby time. Min, Max and Step below map onto the field's
        /// Min, Max and StepSize members, with no ordering check between them in these wrappers.
        /// </summary>
        internal int RadWideFeaturesPowerManagementStandbyTimeMin
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.Min;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.Min = value;
            }
        }

        internal int RadWideFeaturesPowerManagementStandbyTimeMax
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.Max;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.Max = value;
            }
        }

        /// <summary>
        /// Step again maps to StepSize, as it does for the inactivity time.
        /// </summary>
        internal int RadWideFeaturesPowerManagementStandbyTimeStep
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.StepSize;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.StepSize = value;
            }
        }

        /// <summary>
        /// Public state flags for standby time, each independent and forwarded both ways.
        /// </summary>
        public bool RadWideFeaturesPowerManagementStandbyTime_Applicable
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.Applicable;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.Applicable = value;
            }
        }

        public bool RadWideFeaturesPowerManagementStandbyTime_Valid
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.Valid;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.Valid = value;
            }
        }

        public bool RadWideFeaturesPowerManagementStandbyTime_Visible
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.Visible;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.Visible = value;
            }
        }

        public bool RadWideFeaturesPowerManagementStandbyTime_Editable
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.Editable;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label for standby time.
        /// </summary>
        internal string RadWideFeaturesPowerManagementStandbyTime_UILabel
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.UIName;
            }
        }

        /// <summary>
        /// Internal static and dynamic hidden flags for standby time.
        /// </summary>
        internal bool RadWideFeaturesPowerManagementStandbyTime_HiddenStatic
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.HiddenStatic;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.HiddenStatic = value;
            }
        }

        internal bool RadWideFeaturesPowerManagementStandbyTime_HiddenDynamic
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime.HiddenDynamic;
            }
            set
            {
                radWideFeaturesPowerManagementStandbyTime.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff status of the standby time field.
        /// </summary>
        public bool RadWideFeaturesPowerManagementStandbyTime_HasDiffs
        {
            get
            {
                return radWideFeaturesPowerManagementStandbyTime._HasDiffs;
            }
        }

        /// <summary>
        /// Boolean analog wideband data setting. Like the zone clone setting, it reads the
        /// lower-case field's Value directly rather than going through a property.
        /// </summary>
        public bool RadWideFeatureAnalogWidebandDataValue
        {
            get
            {
                return this.radWideFeatureAnalogWidebandData.Value;
            }
            set
            {
                this.radWideFeatureAnalogWidebandData.Value = value;
            }
        }

        /// <summary>
        /// Returns the AcpField&lt;bool&gt; backing the analog wideband data setting.
        /// </summary>
        public AcpField<bool> RadWideFeatureAnalogWidebandData
        {
            get
            {
                return this.radWideFeatureAnalogWidebandData;
            }
        }

        /// <summary>
        /// UI value of a boolean field. It is the same Value member as
        /// RadWideFeatureAnalogWidebandDataValue, so both properties always read alike.
        /// </summary>
        public bool RadWideFeatureAnalogWidebandData_UIValue
        {
            get
            {
                return radWideFeatureAnalogWidebandData.Value;
            }
            set
            {
                radWideFeatureAnalogWidebandData.Value = value;
            }
        }

        /// <summary>
        /// Public state flags for analog wideband data, each forwarded both ways.
        /// </summary>
        public bool RadWideFeatureAnalogWidebandData_Applicable
        {
            get
            {
                return radWideFeatureAnalogWidebandData.Applicable;
            }
            set
            {
                radWideFeatureAnalogWidebandData.Applicable = value;
            }
        }

        public bool RadWideFeatureAnalogWidebandData_Valid
        {
            get
            {
                return radWideFeatureAnalogWidebandData.Valid;
            }
            set
            {
                radWideFeatureAnalogWidebandData.Valid = value;
            }
        }

        public bool RadWideFeatureAnalogWidebandData_Visible
        {
            get
            {
                return radWideFeatureAnalogWidebandData.Visible;
            }
            set
            {
                radWideFeatureAnalogWidebandData.Visible = value;
            }
        }

        public bool RadWideFeatureAnalogWidebandData_Editable
        {
            get
            {
                return radWideFeatureAnalogWidebandData.Editable;
            }
            set
            {
                radWideFeatureAnalogWidebandData.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label for analog wideband data.
        /// </summary>
        internal string RadWideFeatureAnalogWidebandData_UILabel
        {
            get
            {
                return radWideFeatureAnalogWidebandData.UIName;
            }
        }

        /// <summary>
        /// Internal hidden flags for analog wideband data, kept as two separate members.
        /// </summary>
        internal bool RadWideFeatureAnalogWidebandData_HiddenStatic
        {
            get
            {
                return radWideFeatureAnalogWidebandData.HiddenStatic;
            }
            set
            {
                radWideFeatureAnalogWidebandData.HiddenStatic = value;
            }
        }

        internal bool RadWideFeatureAnalogWidebandData_HiddenDynamic
        {
            get
            {
                return radWideFeatureAnalogWidebandData.HiddenDynamic;
            }
            set
            {
                radWideFeatureAnalogWidebandData.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff status of the analog wideband data field.
        /// </summary>
        public bool RadWideFeatureAnalogWidebandData_HasDiffs
        {
            get
            {
                return radWideFeatureAnalogWidebandData._HasDiffs;
            }
        }

        /// <summary>
        /// Boolean custom logo setting. Only three accessors follow for it: the value, the field
        /// object and the UI value.
        /// </summary>
        public bool RadWideCustomLogoEnabledValue
        {
            get
            {
                return this.radWideCustomLogoEnabled.Value;
            }
            set
            {
                this.radWideCustomLogoEnabled.Value = value;
            }
        }

        /// <summary>
        /// Returns the AcpField&lt;bool&gt; behind the custom logo setting. Its flags and label are
        /// reachable through this object.
        /// </summary>
        public AcpField<bool> RadWideCustomLogoEnabled
        {
            get
            {
                return this.radWideCustomLogoEnabled;
            }
        }

        /// <summary>
        /// As with the other boolean settings, the UI value and RadWideCustomLogoEnabledValue both
        /// map onto the field's single Value member.
        /// </summary>
        public bool RadWideCustomLogoEnabled_UIValue
        {
            get
            {
                return radWideCustomLogoEnabled.Value;
            }
            set
            {
                radWideCustomLogoEnabled.Value = value;
            }
        }

    }
}

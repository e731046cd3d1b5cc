/*
 * Exposes the receive-path audio settings of a radio profile as flat properties on the partial
 * class, each forwarding to one backing field object held by the class. Four settings appear in an
 * Internal and an Accessory form: two integer range fields for receive gain, two list fields for
 * the group setting, two boolean fields for the leveler and two integer range fields for the
 * target output level, and each form is forwarded to its own backing field. For every setting the
 * properties pass through the value, the UI value, the applicability, validity, visibility and
 * editability flags, the label, the two hidden flags and the diff flag, and range fields also pass
 * through Min, Max and step size. None of these accessors checks, clamps or converts anything, so
 * any such rule belongs to the field types. The file opens with the hidden and diff accessors of
 * the microphone overload setting.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class AudioSettings : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Microphone Overload @ Compander Delta (0.1 - 11.9 dB)
        /// </summary>
        internal bool RadProfCustomSettingsRadioMicOverloadComp_42675_HiddenStatic
        {
            // Internal get/set of the static hidden flag of the microphone overload field; it is
            // kept off the public surface, unlike the diff flag further down, which is public.
            get
            {
                // Reads straight from the field with no caching in this class, so the answer
                // always reflects the field's current state.
                return this.radProfCustomSettingsRadioMicOverloadComp_42675.HiddenStatic;
            }
            set
            {
                this.radProfCustomSettingsRadioMicOverloadComp_42675.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Microphone Overload @ Compander Delta (0.1 - 11.9 dB)
        /// </summary>
        internal bool RadProfCustomSettingsRadioMicOverloadComp_42675_HiddenDynamic
        {
            // The dynamic hidden flag is a separate member of the same field from the static one;
            // this accessor writes only that member and does not combine the two flags.
            get
            {
                return this.radProfCustomSettingsRadioMicOverloadComp_42675.HiddenDynamic;
            }
            set
            {
                this.radProfCustomSettingsRadioMicOverloadComp_42675.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Microphone Overload @ Compander Delta (0.1 - 11.9 dB)
        /// </summary>
        public bool RadProfCustomSettingsRadioMicOverloadComp_42675_HasDiffs
        {
            // Read-only: there is no setter, so this class offers no way to set or clear the diff
            // state; it can change only through the field object.
            get
            {
                // The member read is _HasDiffs on the field, with a leading underscore, while the
                // wrapper drops it; search for both spellings when tracing uses.
                return this.radProfCustomSettingsRadioMicOverloadComp_42675._HasDiffs;
            }
        }

        /// <summary>
        /// Stored value of the internal receive gain. It is a separate member of the range field
        /// from UIValue below, and this accessor does no check against Min, Max or Step, so a value
        /// outside them is passed through unchanged here.
        /// </summary>
        public int ReceiveAGCGainControlTotalInternal_42741Value
        {
            get
            {
                return this.receiveAGCGainControlTotalInternal_42741.Value;
            }
            set
            {
                // @value is the verbatim spelling of the setter's value keyword, so this passes
                // the incoming value exactly as the other setters do.
                this.receiveAGCGainControlTotalInternal_42741.Value = @value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, int> ReceiveAGCGainControlTotalInternal_42741
        {
            // Returns the range field object itself, for callers that need members not wrapped in
            // this file; every flat property of this setting reads and writes that same field
            // member.
            get
            {
                return this.receiveAGCGainControlTotalInternal_42741;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public int ReceiveAGCGainControlTotalInternal_42741_UIValue
        {
            get
            {
                // UIValue and Value are both int on this field but are read as separate members;
                // nothing here converts one into the other, so whether they differ is decided by
                // the field type.
                return this.receiveAGCGainControlTotalInternal_42741.UIValue;
            }
            set
            {
                // Writing the UI value does not touch Value in this accessor; if the field ties
                // the two together, that happens inside its own setter.
                this.receiveAGCGainControlTotalInternal_42741.UIValue = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal int ReceiveAGCGainControlTotalInternal_42741Min
        {
            get
            {
                // Lower limit of the internal receive gain, internal access only; changing it here
                // does not revisit the current Value or UIValue in this class.
                return this.receiveAGCGainControlTotalInternal_42741.Min;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.Min = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal int ReceiveAGCGainControlTotalInternal_42741Max
        {
            get
            {
                // Upper limit, forwarded like Min; this class never checks that Max stays above
                // Min, so setting them in the wrong order is not caught here.
                return this.receiveAGCGainControlTotalInternal_42741.Max;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.Max = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal int ReceiveAGCGainControlTotalInternal_42741Step
        {
            get
            {
                // The wrapper is named Step but forwards to the field's StepSize member, so the
                // two names refer to the same number.
                return this.receiveAGCGainControlTotalInternal_42741.StepSize;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.StepSize = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalInternal_42741_Applicable
        {
            get
            {
                // Applicability is one of four separate flags on the field, with validity,
                // visibility and editability; each wrapper reads and writes only its own flag.
                return this.receiveAGCGainControlTotalInternal_42741.Applicable;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.Applicable = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalInternal_42741_Valid
        {
            get
            {
                // The setter writes the flag as given, so a caller can mark the gain valid or
                // invalid without this class comparing it against Min and Max.
                return this.receiveAGCGainControlTotalInternal_42741.Valid;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.Valid = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalInternal_42741_Visible
        {
            get
            {
                // Visible is public and read-write, while HiddenStatic and HiddenDynamic further
                // down are internal; these accessors do not derive any one of the three from the
                // others.
                return this.receiveAGCGainControlTotalInternal_42741.Visible;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.Visible = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalInternal_42741_Editable
        {
            get
            {
                // Editability is forwarded unchanged; this class does not stop a write to Value or
                // UIValue when the flag is false.
                return this.receiveAGCGainControlTotalInternal_42741.Editable;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.Editable = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal string ReceiveAGCGainControlTotalInternal_42741_UILabel
        {
            get
            {
                // The property is named UILabel but returns the field's UIName; having only a
                // getter, it gives this class no way to change the label.
                return this.receiveAGCGainControlTotalInternal_42741.UIName;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal bool ReceiveAGCGainControlTotalInternal_42741_HiddenStatic
        {
            get
            {
                // Static hidden flag of the internal receive gain, internal access only, read and
                // written directly on the field.
                return this.receiveAGCGainControlTotalInternal_42741.HiddenStatic;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal bool ReceiveAGCGainControlTotalInternal_42741_HiddenDynamic
        {
            get
            {
                // Dynamic hidden flag, stored apart from the static one on the same field; writing
                // one leaves the other as it is in this accessor.
                return this.receiveAGCGainControlTotalInternal_42741.HiddenDynamic;
            }
            set
            {
                this.receiveAGCGainControlTotalInternal_42741.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalInternal_42741_HasDiffs
        {
            get
            {
                // Diff flag of the internal receive gain, read-only, taken from the field's
                // _HasDiffs member.
                return this.receiveAGCGainControlTotalInternal_42741._HasDiffs;
            }
        }

        /// <summary>
        /// Same shape as the internal receive gain above but bound to the accessory field, so the
        /// accessory gain keeps its own Value, UIValue, Min, Max and step size apart from the
        /// internal one.
        /// </summary>
        public int ReceiveAGCGainControlTotalAccessory_42742Value
        {
            get
            {
                return this.receiveAGCGainControlTotalAccessory_42742.Value;
            }
            set
            {
                // The setter writes only the accessory field; the internal gain is not updated
                // alongside it.
                this.receiveAGCGainControlTotalAccessory_42742.Value = @value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, int> ReceiveAGCGainControlTotalAccessory_42742
        {
            get
            {
                // Returns the accessory range field object, the same member that all accessory
                // gain wrappers below forward to.
                return this.receiveAGCGainControlTotalAccessory_42742;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public int ReceiveAGCGainControlTotalAccessory_42742_UIValue
        {
            get
            {
                // The accessory UI value is read as its own member, just as for the internal gain,
                // with no conversion from Value in this class.
                return this.receiveAGCGainControlTotalAccessory_42742.UIValue;
            }
            set
            {
                // A write here reaches only the accessory field's UIValue; Value is not set by
                // this accessor.
                this.receiveAGCGainControlTotalAccessory_42742.UIValue = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal int ReceiveAGCGainControlTotalAccessory_42742Min
        {
            get
            {
                // Lower limit of the accessory gain, independent of the internal gain's Min, so
                // the two paths can be given different ranges.
                return this.receiveAGCGainControlTotalAccessory_42742.Min;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.Min = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal int ReceiveAGCGainControlTotalAccessory_42742Max
        {
            get
            {
                // Upper limit of the accessory gain, forwarded without a check against Min.
                return this.receiveAGCGainControlTotalAccessory_42742.Max;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.Max = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal int ReceiveAGCGainControlTotalAccessory_42742Step
        {
            get
            {
                // Forwards to StepSize on the accessory field, the same mapping as the internal
                // gain's Step wrapper.
                return this.receiveAGCGainControlTotalAccessory_42742.StepSize;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.StepSize = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalAccessory_42742_Applicable
        {
            get
            {
                // Applicability flag of the accessory gain, public and read-write, separate from
                // the internal gain's flag.
                return this.receiveAGCGainControlTotalAccessory_42742.Applicable;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.Applicable = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalAccessory_42742_Valid
        {
            get
            {
                // Validity of the accessory gain as held on the field; this class sets it as
                // given.
                return this.receiveAGCGainControlTotalAccessory_42742.Valid;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.Valid = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalAccessory_42742_Visible
        {
            get
            {
                // Visibility of the accessory gain; independent of its internal hidden flags in
                // this class.
                return this.receiveAGCGainControlTotalAccessory_42742.Visible;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.Visible = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalAccessory_42742_Editable
        {
            get
            {
                // Editability of the accessory gain, forwarded unchanged.
                return this.receiveAGCGainControlTotalAccessory_42742.Editable;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.Editable = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal string ReceiveAGCGainControlTotalAccessory_42742_UILabel
        {
            get
            {
                // Returns the accessory field's UIName under the name UILabel; getter only.
                return this.receiveAGCGainControlTotalAccessory_42742.UIName;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal bool ReceiveAGCGainControlTotalAccessory_42742_HiddenStatic
        {
            get
            {
                // Static hidden flag of the accessory gain, internal access only.
                return this.receiveAGCGainControlTotalAccessory_42742.HiddenStatic;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        internal bool ReceiveAGCGainControlTotalAccessory_42742_HiddenDynamic
        {
            get
            {
                // Dynamic hidden flag of the accessory gain, a member distinct from the static
                // one.
                return this.receiveAGCGainControlTotalAccessory_42742.HiddenDynamic;
            }
            set
            {
                this.receiveAGCGainControlTotalAccessory_42742.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Receive Gain(Tone,MDC/DTMF/DPL/LTR,1.5/2.15kHz)
        /// </summary>
        public bool ReceiveAGCGainControlTotalAccessory_42742_HasDiffs
        {
            get
            {
                // Diff flag of the accessory gain, read-only, from _HasDiffs.
                return this.receiveAGCGainControlTotalAccessory_42742._HasDiffs;
            }
        }

        /// <summary>
        /// The group setting is a list field whose Value is an int while its UIValue, below, is a
        /// string, so the stored form is a number and the shown form is text; the accessors pass
        /// each side through without mapping one to the other.
        /// </summary>
        public int ReceiveAGCGroupSettingInternal_42615Value
        {
            get
            {
                return this.receiveAGCGroupSettingInternal_42615.Value;
            }
            set
            {
                // Setting the number here does not, in this class, set the string UIValue; any
                // link between them lives in the list field.
                this.receiveAGCGroupSettingInternal_42615.Value = @value;
            }
        }

        /// <summary>
        /// String side of the internal group setting. Whether a text that matches no entry is
        /// accepted, or whether it changes Value, is decided by the list field, since this accessor
        /// only forwards it.
        /// </summary>
        public string ReceiveAGCGroupSettingInternal_42615_UIValue
        {
            get
            {
                return this.receiveAGCGroupSettingInternal_42615.UIValue;
            }
            set
            {
                // The string is passed as given, with no trimming, case change or null check in
                // this class.
                this.receiveAGCGroupSettingInternal_42615.UIValue = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public AcpBusinessLayer.AcpListField ReceiveAGCGroupSettingInternal_42615
        {
            get
            {
                // Returns the list field object; unlike the range settings, this file has no Min,
                // Max or step wrappers for the list settings.
                return this.receiveAGCGroupSettingInternal_42615;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingInternal_42615_Applicable
        {
            get
            {
                // Applicability of the internal group setting, forwarded like the range fields'
                // flags.
                return this.receiveAGCGroupSettingInternal_42615.Applicable;
            }
            set
            {
                this.receiveAGCGroupSettingInternal_42615.Applicable = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingInternal_42615_Valid
        {
            get
            {
                // Validity of the internal group setting, set as given without consulting the
                // list's contents.
                return this.receiveAGCGroupSettingInternal_42615.Valid;
            }
            set
            {
                this.receiveAGCGroupSettingInternal_42615.Valid = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingInternal_42615_Visible
        {
            get
            {
                // Visibility of the internal group setting; public, independent of the internal
                // hidden flags in this class.
                return this.receiveAGCGroupSettingInternal_42615.Visible;
            }
            set
            {
                this.receiveAGCGroupSettingInternal_42615.Visible = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingInternal_42615_Editable
        {
            get
            {
                // Editability of the internal group setting, forwarded without blocking writes to
                // Value or UIValue here.
                return this.receiveAGCGroupSettingInternal_42615.Editable;
            }
            set
            {
                this.receiveAGCGroupSettingInternal_42615.Editable = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        internal string ReceiveAGCGroupSettingInternal_42615_UILabel
        {
            get
            {
                // Label of the internal group setting, taken from UIName; getter only.
                return this.receiveAGCGroupSettingInternal_42615.UIName;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        internal bool ReceiveAGCGroupSettingInternal_42615_HiddenStatic
        {
            get
            {
                // Static hidden flag of the internal group setting, internal access only.
                return this.receiveAGCGroupSettingInternal_42615.HiddenStatic;
            }
            set
            {
                this.receiveAGCGroupSettingInternal_42615.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        internal bool ReceiveAGCGroupSettingInternal_42615_HiddenDynamic
        {
            get
            {
                // Dynamic hidden flag of the internal group setting, stored apart from the static
                // one.
                return this.receiveAGCGroupSettingInternal_42615.HiddenDynamic;
            }
            set
            {
                this.receiveAGCGroupSettingInternal_42615.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingInternal_42615_HasDiffs
        {
            get
            {
                // Diff flag of the internal group setting, read-only.
                return this.receiveAGCGroupSettingInternal_42615._HasDiffs;
            }
        }

        /// <summary>
        /// Accessory group setting, bound to its own list field, so its number and text are kept
        /// apart from the internal group setting.
        /// </summary>
        public int ReceiveAGCGroupSettingAccessory_42616Value
        {
            get
            {
                return this.receiveAGCGroupSettingAccessory_42616.Value;
            }
            set
            {
                // Writes only the accessory list field's Value; the internal group setting is
                // untouched.
                this.receiveAGCGroupSettingAccessory_42616.Value = @value;
            }
        }

        /// <summary>
        /// String side of the accessory group setting, a separate member from Value on the same
        /// field.
        /// </summary>
        public string ReceiveAGCGroupSettingAccessory_42616_UIValue
        {
            get
            {
                return this.receiveAGCGroupSettingAccessory_42616.UIValue;
            }
            set
            {
                // Passes the text through as given; any lookup against the list's entries is left
                // to the field.
                this.receiveAGCGroupSettingAccessory_42616.UIValue = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public AcpBusinessLayer.AcpListField ReceiveAGCGroupSettingAccessory_42616
        {
            get
            {
                // Returns the accessory list field object that every accessory group wrapper
                // forwards to.
                return this.receiveAGCGroupSettingAccessory_42616;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingAccessory_42616_Applicable
        {
            get
            {
                // Applicability of the accessory group setting, separate from the internal one.
                return this.receiveAGCGroupSettingAccessory_42616.Applicable;
            }
            set
            {
                this.receiveAGCGroupSettingAccessory_42616.Applicable = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingAccessory_42616_Valid
        {
            get
            {
                // Validity of the accessory group setting, forwarded as given.
                return this.receiveAGCGroupSettingAccessory_42616.Valid;
            }
            set
            {
                this.receiveAGCGroupSettingAccessory_42616.Valid = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingAccessory_42616_Visible
        {
            get
            {
                // Visibility of the accessory group setting.
                return this.receiveAGCGroupSettingAccessory_42616.Visible;
            }
            set
            {
                this.receiveAGCGroupSettingAccessory_42616.Visible = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingAccessory_42616_Editable
        {
            get
            {
                // Editability of the accessory group setting.
                return this.receiveAGCGroupSettingAccessory_42616.Editable;
            }
            set
            {
                this.receiveAGCGroupSettingAccessory_42616.Editable = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        internal string ReceiveAGCGroupSettingAccessory_42616_UILabel
        {
            get
            {
                // Label of the accessory group setting from UIName; getter only.
                return this.receiveAGCGroupSettingAccessory_42616.UIName;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        internal bool ReceiveAGCGroupSettingAccessory_42616_HiddenStatic
        {
            get
            {
                // Static hidden flag of the accessory group setting, internal access only.
                return this.receiveAGCGroupSettingAccessory_42616.HiddenStatic;
            }
            set
            {
                this.receiveAGCGroupSettingAccessory_42616.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        internal bool ReceiveAGCGroupSettingAccessory_42616_HiddenDynamic
        {
            get
            {
                // Dynamic hidden flag of the accessory group setting.
                return this.receiveAGCGroupSettingAccessory_42616.HiddenDynamic;
            }
            set
            {
                this.receiveAGCGroupSettingAccessory_42616.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Receive Group Setting
        /// </summary>
        public bool ReceiveAGCGroupSettingAccessory_42616_HasDiffs
        {
            get
            {
                // Diff flag of the accessory group setting, read-only.
                return this.receiveAGCGroupSettingAccessory_42616._HasDiffs;
            }
        }

        /// <summary>
        /// Leveler switch for the internal path, held in a plain AcpField&lt;bool&gt;; the file
        /// forwards no Min, Max, step or UIValue member for it, unlike the range and list settings.
        /// </summary>
        public bool ReceiveAGCEnableInternal_42743Value
        {
            get
            {
                return this.receiveAGCEnableInternal_42743.Value;
            }
            set
            {
                // Writes the boolean straight to the field; true or false are the only inputs and
                // nothing here validates them further.
                this.receiveAGCEnableInternal_42743.Value = @value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> ReceiveAGCEnableInternal_42743
        {
            get
            {
                // Returns the boolean field object of the internal leveler.
                return this.receiveAGCEnableInternal_42743;
            }
        }

        /// <summary>
        /// This UI value reads and writes the field's Value, not a UIValue member, so it is an
        /// exact alias of the Value property above; a write through either is seen by both.
        /// </summary>
        public bool ReceiveAGCEnableInternal_42743_UIValue
        {
            get
            {
                return this.receiveAGCEnableInternal_42743.Value;
            }
            set
            {
                // Same target as the Value setter; for this setting there is no separate shown
                // form to keep in step.
                this.receiveAGCEnableInternal_42743.Value = @value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableInternal_42743_Applicable
        {
            get
            {
                // Applicability of the internal leveler; the accessors do not set it from the
                // leveler's own on or off state.
                return this.receiveAGCEnableInternal_42743.Applicable;
            }
            set
            {
                this.receiveAGCEnableInternal_42743.Applicable = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableInternal_42743_Valid
        {
            get
            {
                // Validity of the internal leveler, forwarded as given.
                return this.receiveAGCEnableInternal_42743.Valid;
            }
            set
            {
                this.receiveAGCEnableInternal_42743.Valid = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableInternal_42743_Visible
        {
            get
            {
                // Visibility of the internal leveler.
                return this.receiveAGCEnableInternal_42743.Visible;
            }
            set
            {
                this.receiveAGCEnableInternal_42743.Visible = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableInternal_42743_Editable
        {
            get
            {
                // Editability of the internal leveler; this class does not refuse a Value write
                // when it is false.
                return this.receiveAGCEnableInternal_42743.Editable;
            }
            set
            {
                this.receiveAGCEnableInternal_42743.Editable = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        internal string ReceiveAGCEnableInternal_42743_UILabel
        {
            get
            {
                // Label of the internal leveler from UIName; getter only.
                return this.receiveAGCEnableInternal_42743.UIName;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        internal bool ReceiveAGCEnableInternal_42743_HiddenStatic
        {
            get
            {
                // Static hidden flag of the internal leveler, internal access only.
                return this.receiveAGCEnableInternal_42743.HiddenStatic;
            }
            set
            {
                this.receiveAGCEnableInternal_42743.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        internal bool ReceiveAGCEnableInternal_42743_HiddenDynamic
        {
            get
            {
                // Dynamic hidden flag of the internal leveler.
                return this.receiveAGCEnableInternal_42743.HiddenDynamic;
            }
            set
            {
                this.receiveAGCEnableInternal_42743.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableInternal_42743_HasDiffs
        {
            get
            {
                // Diff flag of the internal leveler, read-only.
                return this.receiveAGCEnableInternal_42743._HasDiffs;
            }
        }

        /// <summary>
        /// Leveler switch for the accessory path, a boolean field separate from the internal
        /// leveler, so each path is switched on its own.
        /// </summary>
        public bool ReceiveAGCEnableAccessory_42744Value
        {
            get
            {
                return this.receiveAGCEnableAccessory_42744.Value;
            }
            set
            {
                // Writes only the accessory leveler field.
                this.receiveAGCEnableAccessory_42744.Value = @value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> ReceiveAGCEnableAccessory_42744
        {
            get
            {
                // Returns the accessory leveler field object.
                return this.receiveAGCEnableAccessory_42744;
            }
        }

        /// <summary>
        /// Like its internal counterpart, this UI value forwards to Value, so it and the Value
        /// property above read and write one member.
        /// </summary>
        public bool ReceiveAGCEnableAccessory_42744_UIValue
        {
            get
            {
                return this.receiveAGCEnableAccessory_42744.Value;
            }
            set
            {
                // Same member as the Value setter; writing either has the same effect.
                this.receiveAGCEnableAccessory_42744.Value = @value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableAccessory_42744_Applicable
        {
            get
            {
                // Applicability of the accessory leveler.
                return this.receiveAGCEnableAccessory_42744.Applicable;
            }
            set
            {
                this.receiveAGCEnableAccessory_42744.Applicable = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableAccessory_42744_Valid
        {
            get
            {
                // Validity of the accessory leveler, set as given.
                return this.receiveAGCEnableAccessory_42744.Valid;
            }
            set
            {
                this.receiveAGCEnableAccessory_42744.Valid = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableAccessory_42744_Visible
        {
            get
            {
                // Visibility of the accessory leveler.
                return this.receiveAGCEnableAccessory_42744.Visible;
            }
            set
            {
                this.receiveAGCEnableAccessory_42744.Visible = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableAccessory_42744_Editable
        {
            get
            {
                // Editability of the accessory leveler.
                return this.receiveAGCEnableAccessory_42744.Editable;
            }
            set
            {
                this.receiveAGCEnableAccessory_42744.Editable = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        internal string ReceiveAGCEnableAccessory_42744_UILabel
        {
            get
            {
                // Label of the accessory leveler from UIName; getter only.
                return this.receiveAGCEnableAccessory_42744.UIName;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        internal bool ReceiveAGCEnableAccessory_42744_HiddenStatic
        {
            get
            {
                // Static hidden flag of the accessory leveler, internal access only.
                return this.receiveAGCEnableAccessory_42744.HiddenStatic;
            }
            set
            {
                this.receiveAGCEnableAccessory_42744.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        internal bool ReceiveAGCEnableAccessory_42744_HiddenDynamic
        {
            get
            {
                // Dynamic hidden flag of the accessory leveler.
                return this.receiveAGCEnableAccessory_42744.HiddenDynamic;
            }
            set
            {
                this.receiveAGCEnableAccessory_42744.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Receive Leveler
        /// </summary>
        public bool ReceiveAGCEnableAccessory_42744_HasDiffs
        {
            get
            {
                // Diff flag of the accessory leveler, read-only.
                return this.receiveAGCEnableAccessory_42744._HasDiffs;
            }
        }

        /// <summary>
        /// Target output level for the internal path, a range field of the same shape as the
        /// receive gain: int Value and int UIValue plus Min, Max and StepSize, none of them checked
        /// in this class.
        /// </summary>
        public int ReceiveAGCGainControlOutputInternal_42745Value
        {
            get
            {
                return this.receiveAGCGainControlOutputInternal_42745.Value;
            }
            set
            {
                // Writes only the stored value; it is not clamped to Min or Max or snapped to a
                // step here.
                this.receiveAGCGainControlOutputInternal_42745.Value = @value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, int> ReceiveAGCGainControlOutputInternal_42745
        {
            get
            {
                // Returns the internal output level range field object.
                return this.receiveAGCGainControlOutputInternal_42745;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public int ReceiveAGCGainControlOutputInternal_42745_UIValue
        {
            get
            {
                // UI value of the internal output level, read as its own member with no conversion
                // from Value in this class.
                return this.receiveAGCGainControlOutputInternal_42745.UIValue;
            }
            set
            {
                // Writes only UIValue; Value is not set by this accessor.
                this.receiveAGCGainControlOutputInternal_42745.UIValue = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal int ReceiveAGCGainControlOutputInternal_42745Min
        {
            get
            {
                // Lower limit of the internal output level, separate from the receive gain's
                // limits.
                return this.receiveAGCGainControlOutputInternal_42745.Min;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.Min = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal int ReceiveAGCGainControlOutputInternal_42745Max
        {
            get
            {
                // Upper limit of the internal output level; no check against Min here.
                return this.receiveAGCGainControlOutputInternal_42745.Max;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.Max = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal int ReceiveAGCGainControlOutputInternal_42745Step
        {
            get
            {
                // Step wrapper mapped to the field's StepSize member.
                return this.receiveAGCGainControlOutputInternal_42745.StepSize;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.StepSize = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputInternal_42745_Applicable
        {
            get
            {
                // Applicability of the internal output level.
                return this.receiveAGCGainControlOutputInternal_42745.Applicable;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.Applicable = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputInternal_42745_Valid
        {
            get
            {
                // Validity of the internal output level, forwarded as given.
                return this.receiveAGCGainControlOutputInternal_42745.Valid;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.Valid = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputInternal_42745_Visible
        {
            get
            {
                // Visibility of the internal output level.
                return this.receiveAGCGainControlOutputInternal_42745.Visible;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.Visible = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputInternal_42745_Editable
        {
            get
            {
                // Editability of the internal output level.
                return this.receiveAGCGainControlOutputInternal_42745.Editable;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.Editable = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal string ReceiveAGCGainControlOutputInternal_42745_UILabel
        {
            get
            {
                // Label of the internal output level from UIName; getter only.
                return this.receiveAGCGainControlOutputInternal_42745.UIName;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal bool ReceiveAGCGainControlOutputInternal_42745_HiddenStatic
        {
            get
            {
                // Static hidden flag of the internal output level, internal access only.
                return this.receiveAGCGainControlOutputInternal_42745.HiddenStatic;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal bool ReceiveAGCGainControlOutputInternal_42745_HiddenDynamic
        {
            get
            {
                // Dynamic hidden flag of the internal output level.
                return this.receiveAGCGainControlOutputInternal_42745.HiddenDynamic;
            }
            set
            {
                this.receiveAGCGainControlOutputInternal_42745.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputInternal_42745_HasDiffs
        {
            get
            {
                // Diff flag of the internal output level, read-only.
                return this.receiveAGCGainControlOutputInternal_42745._HasDiffs;
            }
        }

        /// <summary>
        /// Target output level for the accessory path, bound to its own range field, so its value
        /// and limits are kept apart from the internal output level.
        /// </summary>
        public int ReceiveAGCGainControlOutputAccessory_42746Value
        {
            get
            {
                return this.receiveAGCGainControlOutputAccessory_42746.Value;
            }
            set
            {
                // Writes only the accessory output field's Value, with no clamp or step check in
                // this class.
                this.receiveAGCGainControlOutputAccessory_42746.Value = @value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, int> ReceiveAGCGainControlOutputAccessory_42746
        {
            get
            {
                // Returns the accessory output level range field object.
                return this.receiveAGCGainControlOutputAccessory_42746;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public int ReceiveAGCGainControlOutputAccessory_42746_UIValue
        {
            get
            {
                // UI value of the accessory output level, a separate member from Value.
                return this.receiveAGCGainControlOutputAccessory_42746.UIValue;
            }
            set
            {
                // Writes only UIValue on the accessory output field.
                this.receiveAGCGainControlOutputAccessory_42746.UIValue = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal int ReceiveAGCGainControlOutputAccessory_42746Min
        {
            get
            {
                // Lower limit of the accessory output level.
                return this.receiveAGCGainControlOutputAccessory_42746.Min;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.Min = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal int ReceiveAGCGainControlOutputAccessory_42746Max
        {
            get
            {
                // Upper limit of the accessory output level, forwarded without comparison to Min.
                return this.receiveAGCGainControlOutputAccessory_42746.Max;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.Max = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal int ReceiveAGCGainControlOutputAccessory_42746Step
        {
            get
            {
                // Forwards to StepSize on the accessory output field.
                return this.receiveAGCGainControlOutputAccessory_42746.StepSize;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.StepSize = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputAccessory_42746_Applicable
        {
            get
            {
                // Applicability of the accessory output level.
                return this.receiveAGCGainControlOutputAccessory_42746.Applicable;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.Applicable = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputAccessory_42746_Valid
        {
            get
            {
                // Validity of the accessory output level, set as given.
                return this.receiveAGCGainControlOutputAccessory_42746.Valid;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.Valid = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputAccessory_42746_Visible
        {
            get
            {
                // Visibility of the accessory output level.
                return this.receiveAGCGainControlOutputAccessory_42746.Visible;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.Visible = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputAccessory_42746_Editable
        {
            get
            {
                // Editability of the accessory output level.
                return this.receiveAGCGainControlOutputAccessory_42746.Editable;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.Editable = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal string ReceiveAGCGainControlOutputAccessory_42746_UILabel
        {
            get
            {
                // Label of the accessory output level from UIName; getter only.
                return this.receiveAGCGainControlOutputAccessory_42746.UIName;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal bool ReceiveAGCGainControlOutputAccessory_42746_HiddenStatic
        {
            get
            {
                // Static hidden flag of the accessory output level, internal access only.
                return this.receiveAGCGainControlOutputAccessory_42746.HiddenStatic;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        internal bool ReceiveAGCGainControlOutputAccessory_42746_HiddenDynamic
        {
            get
            {
                // Dynamic hidden flag of the accessory output level, stored apart from the static
                // one.
                return this.receiveAGCGainControlOutputAccessory_42746.HiddenDynamic;
            }
            set
            {
                this.receiveAGCGainControlOutputAccessory_42746.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Receive Audio Target Level
        /// </summary>
        public bool ReceiveAGCGainControlOutputAccessory_42746_HasDiffs
        {
            get
            {
                // Diff flag of the accessory output level, read-only, the last accessor of the
                // file.
                return this.receiveAGCGainControlOutputAccessory_42746._HasDiffs;
            }
        }
    }
}

/*
 * Gathers a group of audio settings for a radio profile into flat, named properties on a partial
 * feature section. Each private field holds one business-layer field object: an integer range
 * field, a boolean field or a list field. Each property forwards a single read or write to one
 * member of that object and keeps no state of its own, so the field objects are the only place the
 * settings live. Callers can use the wrappers or the exposed field object for the same setting and
 * will see the same state. Range limits, hidden flags and labels are internal, while values and
 * the state flags are public.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class AudioSettings : AcpBusinessLayer.FeatureSection
    {
        #region Member declarations

        /// <summary>
        /// Integer range field for the low-band accessory setting. Only its dynamic hidden flag and
        /// its diff state are wrapped here. Like every field in this section, it must be assigned
        /// before any wrapper that reads it runs, or the wrapper throws NullReferenceException.
        /// </summary>
        private AcpBusinessLayer.AcpRangeField<int,int> securenetLowFrequencyBandAccessory_42657;

        /// <summary>
        /// Internal pass-through to the field's HiddenDynamic flag. The value is not cached, so
        /// setting it here is seen at once by anything that reads the field object directly.
        /// </summary>
        internal bool SecurenetLowFrequencyBandAccessory_42657_HiddenDynamic
        {
            get { return this.securenetLowFrequencyBandAccessory_42657.HiddenDynamic; }
            set { this.securenetLowFrequencyBandAccessory_42657.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs state. There is no setter, so only the field
        /// object itself can change the result.
        /// </summary>
        public bool SecurenetLowFrequencyBandAccessory_42657_HasDiffs
        {
            get { return this.securenetLowFrequencyBandAccessory_42657._HasDiffs; }
        }

        /// <summary>
        /// Integer range field for the radio's mid-band setting. Every wrapper from here down to
        /// the next field reads or writes this one instance.
        /// </summary>
        private AcpBusinessLayer.AcpRangeField<int,int> securenetMidFrequencyBandRadio_42658;

        /// <summary>
        /// Stored integer value of the mid-band radio setting, passed straight through to the
        /// field's Value. The wrapper adds no bounds check. Any limit against Min, Max or StepSize
        /// is left to the field object.
        /// </summary>
        public int SecurenetMidFrequencyBandRadio_42658Value
        {
            get { return securenetMidFrequencyBandRadio_42658.Value; }
            set { securenetMidFrequencyBandRadio_42658.Value = value; }
        }

        /// <summary>
        /// Hands out the field object itself rather than a copy, because the field is a reference.
        /// Changes made through the returned object show up in all the wrappers below, and the
        /// reverse holds too. There is no setter, so callers cannot swap in another field instance.
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int,int> SecurenetMidFrequencyBandRadio_42658
        {
            get
            {
                return securenetMidFrequencyBandRadio_42658;
            }
        }

        /// <summary>
        /// Display form of the same setting, taken from the field's UIValue rather than Value. It
        /// has the same int type as Value. How the two relate is decided by the field object, not
        /// by this wrapper.
        /// </summary>
        public int SecurenetMidFrequencyBandRadio_42658_UIValue
        {
            get { return this.securenetMidFrequencyBandRadio_42658.UIValue; }
            set { this.securenetMidFrequencyBandRadio_42658.UIValue = value; }
        }

        /// <summary>
        /// Internal access to the lower bound of the range. Code in the same assembly can change
        /// the bounds at run time. Nothing here checks that Min stays at or below Max.
        /// </summary>
        internal int SecurenetMidFrequencyBandRadio_42658Min
        {
             get{ return securenetMidFrequencyBandRadio_42658.Min; }
             set { securenetMidFrequencyBandRadio_42658.Min = value;  }
        }

        /// <summary>
        /// Internal access to the upper bound of the range. It is paired with Min, and the wrapper
        /// does not reconcile the two when either one changes.
        /// </summary>
        internal int SecurenetMidFrequencyBandRadio_42658Max
        {
             get{ return securenetMidFrequencyBandRadio_42658.Max; }
             set { securenetMidFrequencyBandRadio_42658.Max = value;  }
        }

        /// <summary>
        /// The property is named Step but maps to the field's StepSize member. Search for StepSize
        /// when tracing how step changes reach the field.
        /// </summary>
        internal int SecurenetMidFrequencyBandRadio_42658Step
        {
             get{ return securenetMidFrequencyBandRadio_42658.StepSize; }
             set { securenetMidFrequencyBandRadio_42658.StepSize = value;  }
        }

        /// <summary>
        /// Applicable flag, passed through in both directions. Because it is public and settable,
        /// outside callers can switch whether the setting applies without going through any rule in
        /// this class.
        /// </summary>
        public bool SecurenetMidFrequencyBandRadio_42658_Applicable
        {
            get
            {
                return this.securenetMidFrequencyBandRadio_42658.Applicable;
            }
            set
            {
                 this.securenetMidFrequencyBandRadio_42658.Applicable = value;
            }
        }

        /// <summary>
        /// Validity flag of the field. It is settable as well as readable, so callers can mark the
        /// value valid or invalid directly. The wrapper runs no validation of its own.
        /// </summary>
        public bool SecurenetMidFrequencyBandRadio_42658_Valid
        {
            get
            {
                return this.securenetMidFrequencyBandRadio_42658.Valid;
            }
            set
            {
                 this.securenetMidFrequencyBandRadio_42658.Valid = value;
            }
        }

        /// <summary>
        /// Visibility flag passed through to the field. It is kept apart from the HiddenStatic and
        /// HiddenDynamic flags further down, each of which maps to its own member of the field.
        /// </summary>
        public bool SecurenetMidFrequencyBandRadio_42658_Visible
        {
            get
            {
                return this.securenetMidFrequencyBandRadio_42658.Visible;
            }
            set
            {
                 this.securenetMidFrequencyBandRadio_42658.Visible = value;
            }
        }

        /// <summary>
        /// Editable flag. Note the setter's statement is indented differently from its siblings.
        /// The behavior is the same plain assignment to the field.
        /// </summary>
        public bool SecurenetMidFrequencyBandRadio_42658_Editable
        {
            get
            {
                return this.securenetMidFrequencyBandRadio_42658.Editable;
            }
            set
            {
                this.securenetMidFrequencyBandRadio_42658.Editable = value;
            }
        }

        /// <summary>
        /// Label text read from the field's UIName. The property name says UILabel, so search for
        /// UIName when tracing where labels come from. It is read-only here.
        /// </summary>
        internal string SecurenetMidFrequencyBandRadio_42658_UILabel
        {
            get
            {
                return this.securenetMidFrequencyBandRadio_42658.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic flag of the field, internal in both directions. It is a separate member
        /// from HiddenDynamic below, so setting one leaves the other unchanged at this level.
        /// </summary>
        internal bool SecurenetMidFrequencyBandRadio_42658_HiddenStatic
        {
            get { return this.securenetMidFrequencyBandRadio_42658.HiddenStatic; }
            set { this.securenetMidFrequencyBandRadio_42658.HiddenStatic = value; }
        }

        /// <summary>
        /// HiddenDynamic flag. This is the same kind of wrapper as the one on the low-band field,
        /// but it acts on the mid-band radio field instance.
        /// </summary>
        internal bool SecurenetMidFrequencyBandRadio_42658_HiddenDynamic
        {
            get { return this.securenetMidFrequencyBandRadio_42658.HiddenDynamic; }
            set { this.securenetMidFrequencyBandRadio_42658.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reports the field's _HasDiffs. It is read-only, so a diff state can be cleared or raised
        /// only through the field object.
        /// </summary>
        public bool SecurenetMidFrequencyBandRadio_42658_HasDiffs
        {
            get { return this.securenetMidFrequencyBandRadio_42658._HasDiffs; }
        }

        /// <summary>
        /// Integer range field for the accessory's mid-band setting. Its wrappers below copy the
        /// radio mid-band set one for one, with the same member mapping, including Step to StepSize
        /// and UILabel to UIName.
        /// </summary>
        private AcpBusinessLayer.AcpRangeField<int,int> securenetMidFrequencyBandAccessory_42659;

        /// <summary>
        /// Stored value for the accessory mid-band setting. It is independent of the radio mid-band
        /// field, so writing one never changes the other through this class.
        /// </summary>
        public int SecurenetMidFrequencyBandAccessory_42659Value
        {
            get { return securenetMidFrequencyBandAccessory_42659.Value; }
            set { securenetMidFrequencyBandAccessory_42659.Value = value; }
        }

        /// <summary>
        /// Returns the accessory mid-band field instance itself, so external edits through it and
        /// edits through the wrappers land on the same object.
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int,int> SecurenetMidFrequencyBandAccessory_42659
        {
            get
            {
                return securenetMidFrequencyBandAccessory_42659;
            }
        }

        /// <summary>
        /// Display-side value from the field's UIValue. Like the radio version, it is typed int
        /// because the range field is declared with int for both type arguments.
        /// </summary>
        public int SecurenetMidFrequencyBandAccessory_42659_UIValue
        {
            get { return this.securenetMidFrequencyBandAccessory_42659.UIValue; }
            set { this.securenetMidFrequencyBandAccessory_42659.UIValue = value; }
        }

        /// <summary>
        /// Internal lower bound. Together with Max and Step below, it gives same-assembly code
        /// run-time control over the accessory range.
        /// </summary>
        internal int SecurenetMidFrequencyBandAccessory_42659Min
        {
             get{ return securenetMidFrequencyBandAccessory_42659.Min; }
             set { securenetMidFrequencyBandAccessory_42659.Min = value;  }
        }

        /// <summary>
        /// Internal upper bound. Nothing here prevents it from being set below Min.
        /// </summary>
        internal int SecurenetMidFrequencyBandAccessory_42659Max
        {
             get{ return securenetMidFrequencyBandAccessory_42659.Max; }
             set { securenetMidFrequencyBandAccessory_42659.Max = value;  }
        }

        /// <summary>
        /// Step wrapper mapped to StepSize. The wrapper itself passes through any int it is given,
        /// zero or negative included.
        /// </summary>
        internal int SecurenetMidFrequencyBandAccessory_42659Step
        {
             get{ return securenetMidFrequencyBandAccessory_42659.StepSize; }
             set { securenetMidFrequencyBandAccessory_42659.StepSize = value;  }
        }

        /// <summary>
        /// Public applicability flag for the accessory mid-band setting, written straight to the
        /// field.
        /// </summary>
        public bool SecurenetMidFrequencyBandAccessory_42659_Applicable
        {
            get
            {
                return this.securenetMidFrequencyBandAccessory_42659.Applicable;
            }
            set
            {
                 this.securenetMidFrequencyBandAccessory_42659.Applicable = value;
            }
        }

        /// <summary>
        /// Public validity flag, settable directly. There is no check linking it to Value, Min or
        /// Max in this wrapper.
        /// </summary>
        public bool SecurenetMidFrequencyBandAccessory_42659_Valid
        {
            get
            {
                return this.securenetMidFrequencyBandAccessory_42659.Valid;
            }
            set
            {
                 this.securenetMidFrequencyBandAccessory_42659.Valid = value;
            }
        }

        /// <summary>
        /// Public visibility flag for the accessory mid-band field.
        /// </summary>
        public bool SecurenetMidFrequencyBandAccessory_42659_Visible
        {
            get
            {
                return this.securenetMidFrequencyBandAccessory_42659.Visible;
            }
            set
            {
                 this.securenetMidFrequencyBandAccessory_42659.Visible = value;
            }
        }

        /// <summary>
        /// Public editability flag for the accessory mid-band field.
        /// </summary>
        public bool SecurenetMidFrequencyBandAccessory_42659_Editable
        {
            get
            {
                return this.securenetMidFrequencyBandAccessory_42659.Editable;
            }
            set
            {
                this.securenetMidFrequencyBandAccessory_42659.Editable = value;
            }
        }

        /// <summary>
        /// Read-only label from UIName for the accessory mid-band field.
        /// </summary>
        internal string SecurenetMidFrequencyBandAccessory_42659_UILabel
        {
            get
            {
                return this.securenetMidFrequencyBandAccessory_42659.UIName;
            }
        }

        /// <summary>
        /// Internal HiddenStatic flag, stored on the accessory mid-band field.
        /// </summary>
        internal bool SecurenetMidFrequencyBandAccessory_42659_HiddenStatic
        {
            get { return this.securenetMidFrequencyBandAccessory_42659.HiddenStatic; }
            set { this.securenetMidFrequencyBandAccessory_42659.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal HiddenDynamic flag, separate from HiddenStatic and from Visible.
        /// </summary>
        internal bool SecurenetMidFrequencyBandAccessory_42659_HiddenDynamic
        {
            get { return this.securenetMidFrequencyBandAccessory_42659.HiddenDynamic; }
            set { this.securenetMidFrequencyBandAccessory_42659.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff state of the accessory mid-band field.
        /// </summary>
        public bool SecurenetMidFrequencyBandAccessory_42659_HasDiffs
        {
            get { return this.securenetMidFrequencyBandAccessory_42659._HasDiffs; }
        }

        /// <summary>
        /// Integer range field for the accessory's high-band setting. It has the same wrapper set
        /// and mapping as the mid-band fields, and each wrapper reads or writes only this instance.
        /// </summary>
        private AcpBusinessLayer.AcpRangeField<int,int> securenetHighFrequencyBandAccessory_42660;

        /// <summary>
        /// Stored value of the high-band accessory setting, passed through unchanged.
        /// </summary>
        public int SecurenetHighFrequencyBandAccessory_42660Value
        {
            get { return securenetHighFrequencyBandAccessory_42660.Value; }
            set { securenetHighFrequencyBandAccessory_42660.Value = value; }
        }

        /// <summary>
        /// Exposes the high-band accessory field instance, with no setter.
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int,int> SecurenetHighFrequencyBandAccessory_42660
        {
            get
            {
                return securenetHighFrequencyBandAccessory_42660;
            }
        }

        /// <summary>
        /// Display-side value from the field's UIValue, typed int.
        /// </summary>
        public int SecurenetHighFrequencyBandAccessory_42660_UIValue
        {
            get { return this.securenetHighFrequencyBandAccessory_42660.UIValue; }
            set { this.securenetHighFrequencyBandAccessory_42660.UIValue = value; }
        }

        /// <summary>
        /// Internal lower bound of the high-band range. Nothing in this class orders the low, mid
        /// and high bounds against each other.
        /// </summary>
        internal int SecurenetHighFrequencyBandAccessory_42660Min
        {
             get{ return securenetHighFrequencyBandAccessory_42660.Min; }
             set { securenetHighFrequencyBandAccessory_42660.Min = value;  }
        }

        /// <summary>
        /// Internal upper bound of the high-band range.
        /// </summary>
        internal int SecurenetHighFrequencyBandAccessory_42660Max
        {
             get{ return securenetHighFrequencyBandAccessory_42660.Max; }
             set { securenetHighFrequencyBandAccessory_42660.Max = value;  }
        }

        /// <summary>
        /// Step mapped to StepSize on the high-band field.
        /// </summary>
        internal int SecurenetHighFrequencyBandAccessory_42660Step
        {
             get{ return securenetHighFrequencyBandAccessory_42660.StepSize; }
             set { securenetHighFrequencyBandAccessory_42660.StepSize = value;  }
        }

        /// <summary>
        /// Applicability flag of the high-band accessory field.
        /// </summary>
        public bool SecurenetHighFrequencyBandAccessory_42660_Applicable
        {
            get
            {
                return this.securenetHighFrequencyBandAccessory_42660.Applicable;
            }
            set
            {
                 this.securenetHighFrequencyBandAccessory_42660.Applicable = value;
            }
        }

        /// <summary>
        /// Validity flag of the high-band accessory field, settable by any caller.
        /// </summary>
        public bool SecurenetHighFrequencyBandAccessory_42660_Valid
        {
            get
            {
                return this.securenetHighFrequencyBandAccessory_42660.Valid;
            }
            set
            {
                 this.securenetHighFrequencyBandAccessory_42660.Valid = value;
            }
        }

        /// <summary>
        /// Visibility flag of the high-band accessory field.
        /// </summary>
        public bool SecurenetHighFrequencyBandAccessory_42660_Visible
        {
            get
            {
                return this.securenetHighFrequencyBandAccessory_42660.Visible;
            }
            set
            {
                 this.securenetHighFrequencyBandAccessory_42660.Visible = value;
            }
        }

        /// <summary>
        /// Editability flag of the high-band accessory field.
        /// </summary>
        public bool SecurenetHighFrequencyBandAccessory_42660_Editable
        {
            get
            {
                return this.securenetHighFrequencyBandAccessory_42660.Editable;
            }
            set
            {
                this.securenetHighFrequencyBandAccessory_42660.Editable = value;
            }
        }

        /// <summary>
        /// Label from UIName, read-only.
        /// </summary>
        internal string SecurenetHighFrequencyBandAccessory_42660_UILabel
        {
            get
            {
                return this.securenetHighFrequencyBandAccessory_42660.UIName;
            }
        }

        /// <summary>
        /// Internal HiddenStatic flag of the high-band field.
        /// </summary>
        internal bool SecurenetHighFrequencyBandAccessory_42660_HiddenStatic
        {
            get { return this.securenetHighFrequencyBandAccessory_42660.HiddenStatic; }
            set { this.securenetHighFrequencyBandAccessory_42660.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal HiddenDynamic flag of the high-band field.
        /// </summary>
        internal bool SecurenetHighFrequencyBandAccessory_42660_HiddenDynamic
        {
            get { return this.securenetHighFrequencyBandAccessory_42660.HiddenDynamic; }
            set { this.securenetHighFrequencyBandAccessory_42660.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff state of the high-band field.
        /// </summary>
        public bool SecurenetHighFrequencyBandAccessory_42660_HasDiffs
        {
            get { return this.securenetHighFrequencyBandAccessory_42660._HasDiffs; }
        }

        /// <summary>
        /// Boolean field for the digital/analog balance accessory setting. It is not a range field,
        /// so it has no Min, Max or Step wrappers.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661;

        /// <summary>
        /// Stored boolean value, passed through to the field's Value.
        /// </summary>
        public bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661Value
        {
            get { return radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value; }
            set { radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value = value; }
        }

        /// <summary>
        /// Returns the boolean field instance itself, so edits made through it are seen by every
        /// wrapper of this setting.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661
        {
            get
            {
                return radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661;
            }
        }

        /// <summary>
        /// Unlike the range and list wrappers, this UIValue reads and writes the field's Value
        /// member, not a UIValue member. It and the Value property above therefore act on the same
        /// storage. Setting true through one reads back through the other as whatever Value then
        /// reports.
        /// </summary>
        public bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_UIValue
        {
            get { return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value; }
            set { this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value = value; }
        }

        /// <summary>
        /// Applicability flag of the balance field.
        /// </summary>
        public bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_Applicable
        {
            get
            {
                return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Applicable;
            }
            set
            {
                 this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Applicable = value;
            }
        }

        /// <summary>
        /// Validity flag of the balance field, settable directly.
        /// </summary>
        public bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_Valid
        {
            get
            {
                return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Valid;
            }
            set
            {
                 this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Valid = value;
            }
        }

        /// <summary>
        /// Visibility flag of the balance field.
        /// </summary>
        public bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_Visible
        {
            get
            {
                return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Visible;
            }
            set
            {
                 this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Visible = value;
            }
        }

        /// <summary>
        /// Editability flag of the balance field.
        /// </summary>
        public bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_Editable
        {
            get
            {
                return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Editable;
            }
            set
            {
                this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Editable = value;
            }
        }

        /// <summary>
        /// Label from UIName, read-only.
        /// </summary>
        internal string RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_UILabel
        {
            get
            {
                return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.UIName;
            }
        }

        /// <summary>
        /// Internal HiddenStatic flag of the balance field.
        /// </summary>
        internal bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_HiddenStatic
        {
            get { return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.HiddenStatic; }
            set { this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal HiddenDynamic flag of the balance field.
        /// </summary>
        internal bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_HiddenDynamic
        {
            get { return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.HiddenDynamic; }
            set { this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff state of the balance field.
        /// </summary>
        public bool RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661_HasDiffs
        {
            get { return this.radioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661._HasDiffs; }
        }

        /// <summary>
        /// List field for the radio SAM mode setting. Its stored value is an int and its display
        /// value is a string. Any lookup between the two is left to the list field.
        /// </summary>
        private AcpBusinessLayer.AcpListField radProfCustomSettingsRadioSAMMode_42672;

        /// <summary>
        /// Integer value stored by the list field. The wrapper passes through any int and does not
        /// check that it matches an entry.
        /// </summary>
        public int RadProfCustomSettingsRadioSAMMode_42672Value
        {
            get { return radProfCustomSettingsRadioSAMMode_42672.Value; }
            set { radProfCustomSettingsRadioSAMMode_42672.Value = value; }
        }

        /// <summary>
        /// String display value of the list selection. Writing it hands the string to the field,
        /// which owns any mapping back to the int Value. This wrapper does no parsing.
        /// </summary>
        public string RadProfCustomSettingsRadioSAMMode_42672_UIValue
        {
            get { return this.radProfCustomSettingsRadioSAMMode_42672.UIValue; }
            set { this.radProfCustomSettingsRadioSAMMode_42672.UIValue = value; }
        }

        /// <summary>
        /// Exposes the SAM mode list field instance. Here it is declared after the two value
        /// wrappers, but the order has no effect on behavior.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadProfCustomSettingsRadioSAMMode_42672
        {
            get
            {
                return radProfCustomSettingsRadioSAMMode_42672;
            }
        }

        /// <summary>
        /// Applicability flag of the SAM mode list field.
        /// </summary>
        public bool RadProfCustomSettingsRadioSAMMode_42672_Applicable
        {
            get
            {
                return this.radProfCustomSettingsRadioSAMMode_42672.Applicable;
            }
            set
            {
                 this.radProfCustomSettingsRadioSAMMode_42672.Applicable = value;
            }
        }

        /// <summary>
        /// Validity flag of the SAM mode list field, settable directly.
        /// </summary>
        public bool RadProfCustomSettingsRadioSAMMode_42672_Valid
        {
            get
            {
                return this.radProfCustomSettingsRadioSAMMode_42672.Valid;
            }
            set
            {
                 this.radProfCustomSettingsRadioSAMMode_42672.Valid = value;
            }
        }

        /// <summary>
        /// Visibility flag of the SAM mode list field.
        /// </summary>
        public bool RadProfCustomSettingsRadioSAMMode_42672_Visible
        {
            get
            {
                return this.radProfCustomSettingsRadioSAMMode_42672.Visible;
            }
            set
            {
                 this.radProfCustomSettingsRadioSAMMode_42672.Visible = value;
            }
        }

        /// <summary>
        /// Editability flag of the SAM mode list field.
        /// </summary>
        public bool RadProfCustomSettingsRadioSAMMode_42672_Editable
        {
            get
            {
                return this.radProfCustomSettingsRadioSAMMode_42672.Editable;
            }
            set
            {
                this.radProfCustomSettingsRadioSAMMode_42672.Editable = value;
            }
        }

        /// <summary>
        /// Label from UIName, read-only.
        /// </summary>
        internal string RadProfCustomSettingsRadioSAMMode_42672_UILabel
        {
            get
            {
                return this.radProfCustomSettingsRadioSAMMode_42672.UIName;
            }
        }

        /// <summary>
        /// Internal HiddenStatic flag of the SAM mode field.
        /// </summary>
        internal bool RadProfCustomSettingsRadioSAMMode_42672_HiddenStatic
        {
            get { return this.radProfCustomSettingsRadioSAMMode_42672.HiddenStatic; }
            set { this.radProfCustomSettingsRadioSAMMode_42672.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal HiddenDynamic flag of the SAM mode field.
        /// </summary>
        internal bool RadProfCustomSettingsRadioSAMMode_42672_HiddenDynamic
        {
            get { return this.radProfCustomSettingsRadioSAMMode_42672.HiddenDynamic; }
            set { this.radProfCustomSettingsRadioSAMMode_42672.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff state of the SAM mode field.
        /// </summary>
        public bool RadProfCustomSettingsRadioSAMMode_42672_HasDiffs
        {
            get { return this.radProfCustomSettingsRadioSAMMode_42672._HasDiffs; }
        }

        /// <summary>
        /// List field for the radio mic auto mode. It has the same int Value and string UIValue
        /// split as the SAM mode field.
        /// </summary>
        private AcpBusinessLayer.AcpListField radProfCustomSettingsRadioMicAutoMode_42673;

        /// <summary>
        /// Integer stored value of the radio mic auto mode, passed through unchecked.
        /// </summary>
        public int RadProfCustomSettingsRadioMicAutoMode_42673Value
        {
            get { return radProfCustomSettingsRadioMicAutoMode_42673.Value; }
            set { radProfCustomSettingsRadioMicAutoMode_42673.Value = value; }
        }

        /// <summary>
        /// String display value of the radio mic auto mode. Any conversion to or from the int Value
        /// belongs to the field.
        /// </summary>
        public string RadProfCustomSettingsRadioMicAutoMode_42673_UIValue
        {
            get { return this.radProfCustomSettingsRadioMicAutoMode_42673.UIValue; }
            set { this.radProfCustomSettingsRadioMicAutoMode_42673.UIValue = value; }
        }

        /// <summary>
        /// Exposes the radio mic auto mode field instance.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadProfCustomSettingsRadioMicAutoMode_42673
        {
            get
            {
                return radProfCustomSettingsRadioMicAutoMode_42673;
            }
        }

        /// <summary>
        /// Applicability flag of the radio mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicAutoMode_42673_Applicable
        {
            get
            {
                return this.radProfCustomSettingsRadioMicAutoMode_42673.Applicable;
            }
            set
            {
                 this.radProfCustomSettingsRadioMicAutoMode_42673.Applicable = value;
            }
        }

        /// <summary>
        /// Validity flag of the radio mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicAutoMode_42673_Valid
        {
            get
            {
                return this.radProfCustomSettingsRadioMicAutoMode_42673.Valid;
            }
            set
            {
                 this.radProfCustomSettingsRadioMicAutoMode_42673.Valid = value;
            }
        }

        /// <summary>
        /// Visibility flag of the radio mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicAutoMode_42673_Visible
        {
            get
            {
                return this.radProfCustomSettingsRadioMicAutoMode_42673.Visible;
            }
            set
            {
                 this.radProfCustomSettingsRadioMicAutoMode_42673.Visible = value;
            }
        }

        /// <summary>
        /// Editability flag of the radio mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicAutoMode_42673_Editable
        {
            get
            {
                return this.radProfCustomSettingsRadioMicAutoMode_42673.Editable;
            }
            set
            {
                this.radProfCustomSettingsRadioMicAutoMode_42673.Editable = value;
            }
        }

        /// <summary>
        /// Label from UIName, read-only.
        /// </summary>
        internal string RadProfCustomSettingsRadioMicAutoMode_42673_UILabel
        {
            get
            {
                return this.radProfCustomSettingsRadioMicAutoMode_42673.UIName;
            }
        }

        /// <summary>
        /// Internal HiddenStatic flag of the radio mic auto mode field.
        /// </summary>
        internal bool RadProfCustomSettingsRadioMicAutoMode_42673_HiddenStatic
        {
            get { return this.radProfCustomSettingsRadioMicAutoMode_42673.HiddenStatic; }
            set { this.radProfCustomSettingsRadioMicAutoMode_42673.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal HiddenDynamic flag of the radio mic auto mode field.
        /// </summary>
        internal bool RadProfCustomSettingsRadioMicAutoMode_42673_HiddenDynamic
        {
            get { return this.radProfCustomSettingsRadioMicAutoMode_42673.HiddenDynamic; }
            set { this.radProfCustomSettingsRadioMicAutoMode_42673.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff state of the radio mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicAutoMode_42673_HasDiffs
        {
            get { return this.radProfCustomSettingsRadioMicAutoMode_42673._HasDiffs; }
        }

        /// <summary>
        /// List field for the accessory mic auto mode. It is a separate instance from the radio
        /// one, so the two modes are stored and flagged independently.
        /// </summary>
        private AcpBusinessLayer.AcpListField radProfCustomSettingsAccessoryMicAutoMode_42674;

        /// <summary>
        /// Integer stored value of the accessory mic auto mode.
        /// </summary>
        public int RadProfCustomSettingsAccessoryMicAutoMode_42674Value
        {
            get { return radProfCustomSettingsAccessoryMicAutoMode_42674.Value; }
            set { radProfCustomSettingsAccessoryMicAutoMode_42674.Value = value; }
        }

        /// <summary>
        /// String display value of the accessory mic auto mode.
        /// </summary>
        public string RadProfCustomSettingsAccessoryMicAutoMode_42674_UIValue
        {
            get { return this.radProfCustomSettingsAccessoryMicAutoMode_42674.UIValue; }
            set { this.radProfCustomSettingsAccessoryMicAutoMode_42674.UIValue = value; }
        }

        /// <summary>
        /// Exposes the accessory mic auto mode field instance.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadProfCustomSettingsAccessoryMicAutoMode_42674
        {
            get
            {
                return radProfCustomSettingsAccessoryMicAutoMode_42674;
            }
        }

        /// <summary>
        /// Applicability flag of the accessory mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsAccessoryMicAutoMode_42674_Applicable
        {
            get
            {
                return this.radProfCustomSettingsAccessoryMicAutoMode_42674.Applicable;
            }
            set
            {
                 this.radProfCustomSettingsAccessoryMicAutoMode_42674.Applicable = value;
            }
        }

        /// <summary>
        /// Validity flag of the accessory mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsAccessoryMicAutoMode_42674_Valid
        {
            get
            {
                return this.radProfCustomSettingsAccessoryMicAutoMode_42674.Valid;
            }
            set
            {
                 this.radProfCustomSettingsAccessoryMicAutoMode_42674.Valid = value;
            }
        }

        /// <summary>
        /// Visibility flag of the accessory mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsAccessoryMicAutoMode_42674_Visible
        {
            get
            {
                return this.radProfCustomSettingsAccessoryMicAutoMode_42674.Visible;
            }
            set
            {
                 this.radProfCustomSettingsAccessoryMicAutoMode_42674.Visible = value;
            }
        }

        /// <summary>
        /// Editability flag of the accessory mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsAccessoryMicAutoMode_42674_Editable
        {
            get
            {
                return this.radProfCustomSettingsAccessoryMicAutoMode_42674.Editable;
            }
            set
            {
                this.radProfCustomSettingsAccessoryMicAutoMode_42674.Editable = value;
            }
        }

        /// <summary>
        /// Label from UIName, read-only.
        /// </summary>
        internal string RadProfCustomSettingsAccessoryMicAutoMode_42674_UILabel
        {
            get
            {
                return this.radProfCustomSettingsAccessoryMicAutoMode_42674.UIName;
            }
        }

        /// <summary>
        /// Internal HiddenStatic flag of the accessory mic auto mode field.
        /// </summary>
        internal bool RadProfCustomSettingsAccessoryMicAutoMode_42674_HiddenStatic
        {
            get { return this.radProfCustomSettingsAccessoryMicAutoMode_42674.HiddenStatic; }
            set { this.radProfCustomSettingsAccessoryMicAutoMode_42674.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal HiddenDynamic flag of the accessory mic auto mode field.
        /// </summary>
        internal bool RadProfCustomSettingsAccessoryMicAutoMode_42674_HiddenDynamic
        {
            get { return this.radProfCustomSettingsAccessoryMicAutoMode_42674.HiddenDynamic; }
            set { this.radProfCustomSettingsAccessoryMicAutoMode_42674.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff state of the accessory mic auto mode field.
        /// </summary>
        public bool RadProfCustomSettingsAccessoryMicAutoMode_42674_HasDiffs
        {
            get { return this.radProfCustomSettingsAccessoryMicAutoMode_42674._HasDiffs; }
        }

        /// <summary>
        /// List field for the radio mic overload setting. Its wrappers follow the same pattern,
        /// with an int Value and a string UIValue.
        /// </summary>
        private AcpBusinessLayer.AcpListField radProfCustomSettingsRadioMicOverloadComp_42675;

        /// <summary>
        /// Integer stored value of the mic overload setting, passed through unchecked.
        /// </summary>
        public int RadProfCustomSettingsRadioMicOverloadComp_42675Value
        {
            get { return radProfCustomSettingsRadioMicOverloadComp_42675.Value; }
            set { radProfCustomSettingsRadioMicOverloadComp_42675.Value = value; }
        }

        /// <summary>
        /// String display value of the mic overload setting. The field handles any mapping to the
        /// int Value.
        /// </summary>
        public string RadProfCustomSettingsRadioMicOverloadComp_42675_UIValue
        {
            get { return this.radProfCustomSettingsRadioMicOverloadComp_42675.UIValue; }
            set { this.radProfCustomSettingsRadioMicOverloadComp_42675.UIValue = value; }
        }

        /// <summary>
        /// Exposes the mic overload list field instance.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadProfCustomSettingsRadioMicOverloadComp_42675
        {
            get
            {
                return radProfCustomSettingsRadioMicOverloadComp_42675;
            }
        }

        /// <summary>
        /// Applicability flag of the mic overload field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicOverloadComp_42675_Applicable
        {
            get
            {
                return this.radProfCustomSettingsRadioMicOverloadComp_42675.Applicable;
            }
            set
            {
                 this.radProfCustomSettingsRadioMicOverloadComp_42675.Applicable = value;
            }
        }

        /// <summary>
        /// Validity flag of the mic overload field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicOverloadComp_42675_Valid
        {
            get
            {
                return this.radProfCustomSettingsRadioMicOverloadComp_42675.Valid;
            }
            set
            {
                 this.radProfCustomSettingsRadioMicOverloadComp_42675.Valid = value;
            }
        }

        /// <summary>
        /// Visibility flag of the mic overload field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicOverloadComp_42675_Visible
        {
            get
            {
                return this.radProfCustomSettingsRadioMicOverloadComp_42675.Visible;
            }
            set
            {
                 this.radProfCustomSettingsRadioMicOverloadComp_42675.Visible = value;
            }
        }

        /// <summary>
        /// Editability flag of the mic overload field.
        /// </summary>
        public bool RadProfCustomSettingsRadioMicOverloadComp_42675_Editable
        {
            get
            {
                return this.radProfCustomSettingsRadioMicOverloadComp_42675.Editable;
            }
            set
            {
                this.radProfCustomSettingsRadioMicOverloadComp_42675.Editable = value;
            }
        }

        /// <summary>
        /// Label for the mic overload field, read from UIName with no setter.
        /// </summary>
        internal string RadProfCustomSettingsRadioMicOverloadComp_42675_UILabel
        {
            get
            {
                return this.radProfCustomSettingsRadioMicOverloadComp_42675.UIName;
            }
        }
        #endregion
    }
}

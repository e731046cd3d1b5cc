#pragma warning disable 1591

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    using System;
    using Pritatro.MackinawCPS;

    using AcpBusinessLayer;

    public partial class AudioSettings : FeatureSection
    {
        /// <summary>
        /// Gets or sets the hiding flag for radProfAlertTonesMinimumAudioVolume_A8517
        /// </summary>
        internal Boolean RadProfAlertTonesMinimumAudioVolume_A8517_HiddenDynamic
        {
            // The hiding flag is forwarded to the backing field for the alert tone minimum volume.
            // The value is not cached in this class, so a read always reflects the field's current
            // state.
            get { return this.radProfAlertTonesMinimumAudioVolume_A8517.HiddenDynamic; }
            set { this.radProfAlertTonesMinimumAudioVolume_A8517.HiddenDynamic = value; }
        }

        /// <summary>
        /// checks for Diffs
        /// </summary>
        public Boolean RadProfAlertTonesMinimumAudioVolume_A8517_HasDiffs
        {
            // This is read-only and comes straight from the field's _HasDiffs. There is no setter,
            // so the change status cannot be cleared through this class.
            get { return this.radProfAlertTonesMinimumAudioVolume_A8517._HasDiffs; }
        }

        /// <summary>
        /// Gets or sets the input value for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        public Int32 RadProfAudioSettingsRSMVoiceAmpVolumeValue
        {
            get
            {
                // The Int32 value is read from the backing field and returned with no conversion
                // in this class. Any clamping to Min, Max or StepSize is up to the field itself.
                return radProfAudioSettingsRSMVoiceAmpVolume.Value;
            }
            set
            {
                radProfAudioSettingsRSMVoiceAmpVolume.Value = value;
            }
        }

        /// <summary>
        /// Gets accessor to the actual object backing the settings.
        /// </summary>
        public AcpSimpleRangeField RadProfAudioSettingsRSMVoiceAmpVolume
        {
            // This setting is backed by an AcpSimpleRangeField. The other numeric settings in this
            // class use AcpRangeField<Int32, String>, so code that handles all range settings the
            // same way must allow for both field types.
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume; }
        }

        /// <summary>
        /// Gets or sets the UI value for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        public String RadProfAudioSettingsRSMVoiceAmpVolume_UIValue
        {
            get
            {
                // The UI value is the text form of the setting. It is kept apart from the Int32
                // Value so the view can bind to a string while other code works with the number.
                return this.radProfAudioSettingsRSMVoiceAmpVolume.UIValue;
            }
            set
            {
                this.radProfAudioSettingsRSMVoiceAmpVolume.UIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the raw minimum limit for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        internal Int32 RadProfAudioSettingsRSMVoiceAmpVolumeMin
        {
            // Min, Max and StepSize are internal so that only code in this assembly can move the
            // limits of a setting. The view can read and write the value but cannot change the
            // range it must fall in.
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.Min; }
            set { this.radProfAudioSettingsRSMVoiceAmpVolume.Min = value; }
        }

        /// <summary>
        /// Gets or sets the raw maximum limit for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        internal Int32 RadProfAudioSettingsRSMVoiceAmpVolumeMax
        {
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.Max; }
            set { this.radProfAudioSettingsRSMVoiceAmpVolume.Max = value; }
        }

        /// <summary>
        /// Gets or sets the step size limit for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        internal Int32 RadProfAudioSettingsRSMVoiceAmpVolumeStep
        {
            // StepSize is the increment between allowed values. It is forwarded to the field as
            // given, and this class makes no check that it divides the distance from Min to Max.
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.StepSize; }
            set { this.radProfAudioSettingsRSMVoiceAmpVolume.StepSize = value; }
        }

        /// <summary>
        /// Gets or sets the Applicable flag for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        public Boolean RadProfAudioSettingsRSMVoiceAmpVolume_Applicable
        {
           // The Applicable, Valid, Visible and Editable flags are independent properties on the
           // field. Setting one through this class does not update any of the others.
           get { return this.radProfAudioSettingsRSMVoiceAmpVolume.Applicable; }
           set { this.radProfAudioSettingsRSMVoiceAmpVolume.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets Valid flag for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        public Boolean RadProfAudioSettingsRSMVoiceAmpVolume_Valid
        {
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.Valid; }
            set { this.radProfAudioSettingsRSMVoiceAmpVolume.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility flag for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        public Boolean RadProfAudioSettingsRSMVoiceAmpVolume_Visible
        {
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.Visible; }
            set { this.radProfAudioSettingsRSMVoiceAmpVolume.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editability flag for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        public Boolean RadProfAudioSettingsRSMVoiceAmpVolume_Editable
        {
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.Editable; }
            set { this.radProfAudioSettingsRSMVoiceAmpVolume.Editable = value; }
        }

        /// <summary>
        /// Gets the UI label for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        internal String RadProfAudioSettingsRSMVoiceAmpVolume_UILabel
        {
            // The label comes from the field's UIName and has no setter here. Because it is
            // read-only, the displayed name can only change through the field.
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.UIName; }
        }

        /// <summary>
        /// Gets or sets the Hiding flag for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        internal Boolean RadProfAudioSettingsRSMVoiceAmpVolume_HiddenStatic
        {
            // There are two hiding flags. HiddenStatic and HiddenDynamic are separate properties
            // on the field, so setting one leaves the other unchanged. Code that shows or hides
            // the setting must decide which of the two it is driving.
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.HiddenStatic; }
            set { this.radProfAudioSettingsRSMVoiceAmpVolume.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the hiding flag for radProfAudioSettingsRSMVoiceAmpVolume
        /// </summary>
        internal Boolean RadProfAudioSettingsRSMVoiceAmpVolume_HiddenDynamic
        {
            // HiddenDynamic is a second hiding flag on the same field, separate from HiddenStatic.
            // Writing it does not reset HiddenStatic.
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume.HiddenDynamic; }
            set { this.radProfAudioSettingsRSMVoiceAmpVolume.HiddenDynamic = value; }
        }


        /// <summary>
        /// checks for Diffs
        /// </summary>
        public Boolean RadProfAudioSettingsRSMVoiceAmpVolume_HasDiffs
        {
            // Change status for the speaker microphone amplifier volume, read-only from the
            // field's _HasDiffs.
            get { return this.radProfAudioSettingsRSMVoiceAmpVolume._HasDiffs; }
        }



        /// <summary>
        /// Gets or sets the input value for radProfAudioSettingsOutput_A8679
        /// </summary>
        public Int32 RadProfAudioSettingsOutput_A8679Value
        {
            get
            {
                return radProfAudioSettingsOutput_A8679.Value;
            }
            set
            {
                radProfAudioSettingsOutput_A8679.Value = value;
            }
        }

        /// <summary>
        /// Gets accessor to the actual object backing the settings.
        /// </summary>
        public AcpRangeField<Int32, String> RadProfAudioSettingsOutput_A8679
        {
            // Returns the backing field itself rather than a copy of its settings. A caller
            // holding this reference can reach everything the field exposes, not only the members
            // this class wraps.
            get { return this.radProfAudioSettingsOutput_A8679; }
        }

        /// <summary>
        /// Gets or sets the UI value for radProfAudioSettingsOutput_A8679
        /// </summary>
        public String RadProfAudioSettingsOutput_A8679_UIValue
        {
            get
            {
                // The text form of the audio output setting. Writing it goes to the field's
                // UIValue, not to the Int32 Value.
                return this.radProfAudioSettingsOutput_A8679.UIValue;
            }
            set
            {
                this.radProfAudioSettingsOutput_A8679.UIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the raw minimum limit for radProfAudioSettingsOutput_A8679
        /// </summary>
        internal Int32 RadProfAudioSettingsOutput_A8679Min
        {
            // This is the internal lower limit for the audio output setting and is forwarded to
            // the field.
            get { return this.radProfAudioSettingsOutput_A8679.Min; }
            set { this.radProfAudioSettingsOutput_A8679.Min = value; }
        }

        /// <summary>
        /// Gets or sets the raw maximum limit for radProfAudioSettingsOutput_A8679
        /// </summary>
        internal Int32 RadProfAudioSettingsOutput_A8679Max
        {
            get { return this.radProfAudioSettingsOutput_A8679.Max; }
            set { this.radProfAudioSettingsOutput_A8679.Max = value; }
        }

        /// <summary>
        /// Gets or sets the step size limit for radProfAudioSettingsOutput_A8679
        /// </summary>
        internal Int32 RadProfAudioSettingsOutput_A8679Step
        {
            get { return this.radProfAudioSettingsOutput_A8679.StepSize; }
            set { this.radProfAudioSettingsOutput_A8679.StepSize = value; }
        }

        /// <summary>
        /// Gets or sets the Applicable flag for radProfAudioSettingsOutput_A8679
        /// </summary>
        public Boolean RadProfAudioSettingsOutput_A8679_Applicable
        {
           get { return this.radProfAudioSettingsOutput_A8679.Applicable; }
           set { this.radProfAudioSettingsOutput_A8679.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets Valid flag for radProfAudioSettingsOutput_A8679
        /// </summary>
        public Boolean RadProfAudioSettingsOutput_A8679_Valid
        {
            get { return this.radProfAudioSettingsOutput_A8679.Valid; }
            set { this.radProfAudioSettingsOutput_A8679.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility flag for radProfAudioSettingsOutput_A8679
        /// </summary>
        public Boolean RadProfAudioSettingsOutput_A8679_Visible
        {
            get { return this.radProfAudioSettingsOutput_A8679.Visible; }
            set { this.radProfAudioSettingsOutput_A8679.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editability flag for radProfAudioSettingsOutput_A8679
        /// </summary>
        public Boolean RadProfAudioSettingsOutput_A8679_Editable
        {
            get { return this.radProfAudioSettingsOutput_A8679.Editable; }
            set { this.radProfAudioSettingsOutput_A8679.Editable = value; }
        }

        /// <summary>
        /// Gets the UI label for radProfAudioSettingsOutput_A8679
        /// </summary>
        internal String RadProfAudioSettingsOutput_A8679_UILabel
        {
            get { return this.radProfAudioSettingsOutput_A8679.UIName; }
        }

        /// <summary>
        /// Gets or sets the Hiding flag for radProfAudioSettingsOutput_A8679
        /// </summary>
        internal Boolean RadProfAudioSettingsOutput_A8679_HiddenStatic
        {
            get { return this.radProfAudioSettingsOutput_A8679.HiddenStatic; }
            set { this.radProfAudioSettingsOutput_A8679.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the hiding flag for radProfAudioSettingsOutput_A8679
        /// </summary>
        internal Boolean RadProfAudioSettingsOutput_A8679_HiddenDynamic
        {
            get { return this.radProfAudioSettingsOutput_A8679.HiddenDynamic; }
            set { this.radProfAudioSettingsOutput_A8679.HiddenDynamic = value; }
        }


        /// <summary>
        /// checks for Diffs
        /// </summary>
        public Boolean RadProfAudioSettingsOutput_A8679_HasDiffs
        {
            // Change status for the audio output setting, read-only from the field's _HasDiffs.
            get { return this.radProfAudioSettingsOutput_A8679._HasDiffs; }
        }



        /// <summary>
        /// Gets or sets the input value for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        public Int32 RadProfAudioSettingsSecurenet_A9097Value
        {
            get
            {
                return radProfAudioSettingsSecurenet_A9097.Value;
            }
            set
            {
                radProfAudioSettingsSecurenet_A9097.Value = value;
            }
        }

        /// <summary>
        /// Gets accessor to the actual object backing the settings.
        /// </summary>
        public AcpRangeField<Int32, String> RadProfAudioSettingsSecurenet_A9097
        {
            // Returns the backing field for the secure-voice setting as a reference, so it can be
            // used directly.
            get { return this.radProfAudioSettingsSecurenet_A9097; }
        }

        /// <summary>
        /// Gets or sets the UI value for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        public String RadProfAudioSettingsSecurenet_A9097_UIValue
        {
            get
            {
                return this.radProfAudioSettingsSecurenet_A9097.UIValue;
            }
            set
            {
                // The text form of the secure-voice setting is written to the field's UIValue.
                this.radProfAudioSettingsSecurenet_A9097.UIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the raw minimum limit for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenet_A9097Min
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.Min; }
            set { this.radProfAudioSettingsSecurenet_A9097.Min = value; }
        }

        /// <summary>
        /// Gets or sets the raw maximum limit for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenet_A9097Max
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.Max; }
            set { this.radProfAudioSettingsSecurenet_A9097.Max = value; }
        }

        /// <summary>
        /// Gets or sets the step size limit for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenet_A9097Step
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.StepSize; }
            set { this.radProfAudioSettingsSecurenet_A9097.StepSize = value; }
        }

        /// <summary>
        /// Gets or sets the Applicable flag for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenet_A9097_Applicable
        {
           get { return this.radProfAudioSettingsSecurenet_A9097.Applicable; }
           set { this.radProfAudioSettingsSecurenet_A9097.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets Valid flag for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenet_A9097_Valid
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.Valid; }
            set { this.radProfAudioSettingsSecurenet_A9097.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility flag for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenet_A9097_Visible
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.Visible; }
            set { this.radProfAudioSettingsSecurenet_A9097.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editability flag for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenet_A9097_Editable
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.Editable; }
            set { this.radProfAudioSettingsSecurenet_A9097.Editable = value; }
        }

        /// <summary>
        /// Gets the UI label for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        internal String RadProfAudioSettingsSecurenet_A9097_UILabel
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.UIName; }
        }

        /// <summary>
        /// Gets or sets the Hiding flag for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenet_A9097_HiddenStatic
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.HiddenStatic; }
            set { this.radProfAudioSettingsSecurenet_A9097.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the hiding flag for radProfAudioSettingsSecurenet_A9097
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenet_A9097_HiddenDynamic
        {
            get { return this.radProfAudioSettingsSecurenet_A9097.HiddenDynamic; }
            set { this.radProfAudioSettingsSecurenet_A9097.HiddenDynamic = value; }
        }


        /// <summary>
        /// checks for Diffs
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenet_A9097_HasDiffs
        {
            // Change status for the secure-voice setting, read-only from the field's _HasDiffs.
            get { return this.radProfAudioSettingsSecurenet_A9097._HasDiffs; }
        }



        /// <summary>
        /// Gets or sets the input value for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC2_A9098Value
        {
            get
            {
                return radProfAudioSettingsSecurenetAGC2_A9098.Value;
            }
            set
            {
                radProfAudioSettingsSecurenetAGC2_A9098.Value = value;
            }
        }

        /// <summary>
        /// Gets accessor to the actual object backing the settings.
        /// </summary>
        public AcpField<Boolean> RadProfAudioSettingsSecurenetAGC2_A9098
        {
            // Exposes the Boolean backing field for AGC2. There are no Min, Max or Step members
            // for this setting, because it is a plain AcpField<Boolean> and has no range.
            get { return this.radProfAudioSettingsSecurenetAGC2_A9098; }
        }

        /// <summary>
        /// Gets or sets the UI value for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC2_A9098_UIValue
        {
            get
            {
                // The getter and setter for this UI value go straight to the Boolean Value of the
                // backing field, because a Boolean field has no separate text form. Reading or
                // writing the UI value here is the same as reading or writing
                // RadProfAudioSettingsSecurenetAGC2_A9098Value.
                return this.radProfAudioSettingsSecurenetAGC2_A9098.Value;
            }
            set
            {
                this.radProfAudioSettingsSecurenetAGC2_A9098.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable flag for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC2_A9098_Applicable
        {
           get { return this.radProfAudioSettingsSecurenetAGC2_A9098.Applicable; }
           set { this.radProfAudioSettingsSecurenetAGC2_A9098.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets Valid flag for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC2_A9098_Valid
        {
            get { return this.radProfAudioSettingsSecurenetAGC2_A9098.Valid; }
            set { this.radProfAudioSettingsSecurenetAGC2_A9098.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility flag for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC2_A9098_Visible
        {
            get { return this.radProfAudioSettingsSecurenetAGC2_A9098.Visible; }
            set { this.radProfAudioSettingsSecurenetAGC2_A9098.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editability flag for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC2_A9098_Editable
        {
            get { return this.radProfAudioSettingsSecurenetAGC2_A9098.Editable; }
            set { this.radProfAudioSettingsSecurenetAGC2_A9098.Editable = value; }
        }

        /// <summary>
        /// Gets the UI label for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        internal String RadProfAudioSettingsSecurenetAGC2_A9098_UILabel
        {
            get { return this.radProfAudioSettingsSecurenetAGC2_A9098.UIName; }
        }

        /// <summary>
        /// Gets or sets the Hiding flag for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenetAGC2_A9098_HiddenStatic
        {
            get { return this.radProfAudioSettingsSecurenetAGC2_A9098.HiddenStatic; }
            set { this.radProfAudioSettingsSecurenetAGC2_A9098.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the hiding flag for radProfAudioSettingsSecurenetAGC2_A9098
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenetAGC2_A9098_HiddenDynamic
        {
            get { return this.radProfAudioSettingsSecurenetAGC2_A9098.HiddenDynamic; }
            set { this.radProfAudioSettingsSecurenetAGC2_A9098.HiddenDynamic = value; }
        }


        /// <summary>
        /// checks for Diffs
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC2_A9098_HasDiffs
        {
            get { return this.radProfAudioSettingsSecurenetAGC2_A9098._HasDiffs; }
        }



        /// <summary>
        /// Gets or sets the input value for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC1_A9099Value
        {
            get
            {
                return radProfAudioSettingsSecurenetAGC1_A9099.Value;
            }
            set
            {
                radProfAudioSettingsSecurenetAGC1_A9099.Value = value;
            }
        }

        /// <summary>
        /// Gets accessor to the actual object backing the settings.
        /// </summary>
        public AcpField<Boolean> RadProfAudioSettingsSecurenetAGC1_A9099
        {
            // Exposes the Boolean backing field for AGC1. Like AGC2, this setting has no range
            // members.
            get { return this.radProfAudioSettingsSecurenetAGC1_A9099; }
        }

        /// <summary>
        /// Gets or sets the UI value for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC1_A9099_UIValue
        {
            get
            {
                // As with the other Boolean setting, this UI value is the raw Boolean Value of the
                // backing field. A write here changes the stored value directly, with no text
                // parsing step in between.
                return this.radProfAudioSettingsSecurenetAGC1_A9099.Value;
            }
            set
            {
                this.radProfAudioSettingsSecurenetAGC1_A9099.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable flag for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC1_A9099_Applicable
        {
           get { return this.radProfAudioSettingsSecurenetAGC1_A9099.Applicable; }
           set { this.radProfAudioSettingsSecurenetAGC1_A9099.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets Valid flag for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC1_A9099_Valid
        {
            get { return this.radProfAudioSettingsSecurenetAGC1_A9099.Valid; }
            set { this.radProfAudioSettingsSecurenetAGC1_A9099.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility flag for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC1_A9099_Visible
        {
            get { return this.radProfAudioSettingsSecurenetAGC1_A9099.Visible; }
            set { this.radProfAudioSettingsSecurenetAGC1_A9099.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editability flag for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC1_A9099_Editable
        {
            get { return this.radProfAudioSettingsSecurenetAGC1_A9099.Editable; }
            set { this.radProfAudioSettingsSecurenetAGC1_A9099.Editable = value; }
        }

        /// <summary>
        /// Gets the UI label for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        internal String RadProfAudioSettingsSecurenetAGC1_A9099_UILabel
        {
            get { return this.radProfAudioSettingsSecurenetAGC1_A9099.UIName; }
        }

        /// <summary>
        /// Gets or sets the Hiding flag for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenetAGC1_A9099_HiddenStatic
        {
            get { return this.radProfAudioSettingsSecurenetAGC1_A9099.HiddenStatic; }
            set { this.radProfAudioSettingsSecurenetAGC1_A9099.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the hiding flag for radProfAudioSettingsSecurenetAGC1_A9099
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenetAGC1_A9099_HiddenDynamic
        {
            get { return this.radProfAudioSettingsSecurenetAGC1_A9099.HiddenDynamic; }
            set { this.radProfAudioSettingsSecurenetAGC1_A9099.HiddenDynamic = value; }
        }


        /// <summary>
        /// checks for Diffs
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetAGC1_A9099_HasDiffs
        {
            get { return this.radProfAudioSettingsSecurenetAGC1_A9099._HasDiffs; }
        }



        /// <summary>
        /// Gets or sets the input value for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        public Int32 RadProfAudioSettingsSecurenetFixedGain1_A9100Value
        {
            get
            {
                return radProfAudioSettingsSecurenetFixedGain1_A9100.Value;
            }
            set
            {
                radProfAudioSettingsSecurenetFixedGain1_A9100.Value = value;
            }
        }

        /// <summary>
        /// Gets accessor to the actual object backing the settings.
        /// </summary>
        public AcpRangeField<Int32, String> RadProfAudioSettingsSecurenetFixedGain1_A9100
        {
            // Returns the backing field for fixed gain 1. It has the same set of members as the
            // other Int32 range settings.
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100; }
        }

        /// <summary>
        /// Gets or sets the UI value for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        public String RadProfAudioSettingsSecurenetFixedGain1_A9100_UIValue
        {
            get
            {
                return this.radProfAudioSettingsSecurenetFixedGain1_A9100.UIValue;
            }
            set
            {
                this.radProfAudioSettingsSecurenetFixedGain1_A9100.UIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the raw minimum limit for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenetFixedGain1_A9100Min
        {
            // This is the internal lower limit for fixed gain 1. It is kept separate from the
            // limits of fixed gain 2, which is a distinct field.
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.Min; }
            set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.Min = value; }
        }

        /// <summary>
        /// Gets or sets the raw maximum limit for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenetFixedGain1_A9100Max
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.Max; }
            set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.Max = value; }
        }

        /// <summary>
        /// Gets or sets the step size limit for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenetFixedGain1_A9100Step
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.StepSize; }
            set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.StepSize = value; }
        }

        /// <summary>
        /// Gets or sets the Applicable flag for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain1_A9100_Applicable
        {
           get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.Applicable; }
           set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets Valid flag for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain1_A9100_Valid
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.Valid; }
            set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility flag for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain1_A9100_Visible
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.Visible; }
            set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editability flag for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain1_A9100_Editable
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.Editable; }
            set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.Editable = value; }
        }

        /// <summary>
        /// Gets the UI label for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        internal String RadProfAudioSettingsSecurenetFixedGain1_A9100_UILabel
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.UIName; }
        }

        /// <summary>
        /// Gets or sets the Hiding flag for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenetFixedGain1_A9100_HiddenStatic
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.HiddenStatic; }
            set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the hiding flag for radProfAudioSettingsSecurenetFixedGain1_A9100
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenetFixedGain1_A9100_HiddenDynamic
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100.HiddenDynamic; }
            set { this.radProfAudioSettingsSecurenetFixedGain1_A9100.HiddenDynamic = value; }
        }


        /// <summary>
        /// checks for Diffs
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain1_A9100_HasDiffs
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain1_A9100._HasDiffs; }
        }



        /// <summary>
        /// Gets or sets the input value for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        public Int32 RadProfAudioSettingsSecurenetFixedGain2_A9101Value
        {
            get
            {
                return radProfAudioSettingsSecurenetFixedGain2_A9101.Value;
            }
            set
            {
                radProfAudioSettingsSecurenetFixedGain2_A9101.Value = value;
            }
        }

        /// <summary>
        /// Gets accessor to the actual object backing the settings.
        /// </summary>
        public AcpRangeField<Int32, String> RadProfAudioSettingsSecurenetFixedGain2_A9101
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101; }
        }

        /// <summary>
        /// Gets or sets the UI value for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        public String RadProfAudioSettingsSecurenetFixedGain2_A9101_UIValue
        {
            get
            {
                return this.radProfAudioSettingsSecurenetFixedGain2_A9101.UIValue;
            }
            set
            {
                this.radProfAudioSettingsSecurenetFixedGain2_A9101.UIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the raw minimum limit for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenetFixedGain2_A9101Min
        {
            // This is the internal lower limit for fixed gain 2, and it is independent of the
            // fixed gain 1 limits.
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.Min; }
            set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.Min = value; }
        }

        /// <summary>
        /// Gets or sets the raw maximum limit for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenetFixedGain2_A9101Max
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.Max; }
            set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.Max = value; }
        }

        /// <summary>
        /// Gets or sets the step size limit for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        internal Int32 RadProfAudioSettingsSecurenetFixedGain2_A9101Step
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.StepSize; }
            set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.StepSize = value; }
        }

        /// <summary>
        /// Gets or sets the Applicable flag for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain2_A9101_Applicable
        {
           get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.Applicable; }
           set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets Valid flag for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain2_A9101_Valid
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.Valid; }
            set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility flag for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain2_A9101_Visible
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.Visible; }
            set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Editability flag for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain2_A9101_Editable
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.Editable; }
            set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.Editable = value; }
        }

        /// <summary>
        /// Gets the UI label for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        internal String RadProfAudioSettingsSecurenetFixedGain2_A9101_UILabel
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.UIName; }
        }

        /// <summary>
        /// Gets or sets the Hiding flag for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenetFixedGain2_A9101_HiddenStatic
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.HiddenStatic; }
            set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the hiding flag for radProfAudioSettingsSecurenetFixedGain2_A9101
        /// </summary>
        internal Boolean RadProfAudioSettingsSecurenetFixedGain2_A9101_HiddenDynamic
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101.HiddenDynamic; }
            set { this.radProfAudioSettingsSecurenetFixedGain2_A9101.HiddenDynamic = value; }
        }


        /// <summary>
        /// checks for Diffs
        /// </summary>
        public Boolean RadProfAudioSettingsSecurenetFixedGain2_A9101_HasDiffs
        {
            get { return this.radProfAudioSettingsSecurenetFixedGain2_A9101._HasDiffs; }
        }



        /// <summary>
        /// Gets or sets the input value for radProfAudioSettingsTotal_A9394
        /// </summary>
        public Int32 RadProfAudioSettingsTotal_A9394Value
        {
            // The total gain is a stored Int32 value on its own field. Nothing in this class works
            // it out from the other gain settings, so it does not change when they do.
            get
            {
                return radProfAudioSettingsTotal_A9394.Value;
            }
            set
            {
                radProfAudioSettingsTotal_A9394.Value = value;
            }
        }

        /// <summary>
        /// Gets accessor to the actual object backing the settings.
        /// </summary>
        public AcpRangeField<Int32, String> RadProfAudioSettingsTotal_A9394
        {
            // Returns the backing field for total gain. This class wraps only its Value and
            // UIValue members, so any limits or flags for total gain must be reached through this
            // field.
            get { return this.radProfAudioSettingsTotal_A9394; }
        }

        /// <summary>
        /// Gets or sets the UI value for radProfAudioSettingsTotal_A9394
        /// </summary>
        public String RadProfAudioSettingsTotal_A9394_UIValue
        {
            get
            {
                // The text form of total gain, read from the field's UIValue.
                return this.radProfAudioSettingsTotal_A9394.UIValue;
            }
            set
            {
                this.radProfAudioSettingsTotal_A9394.UIValue = value;
            }
        }
    }
}

/*
 * Exposes a set of radio-wide and switch settings as flat properties on the Features section, each
 * reading or writing one member of a field object held on the same instance. The field objects
 * come in three kinds: list fields with an integer Value and a string UIValue, custom range fields
 * that add Min, Max and StepSize, and a bool field. For most settings the properties also expose
 * the state flags (Applicable, Valid, Visible, Editable, HiddenStatic, HiddenDynamic), a read-only
 * UI label and a read-only HasDiffs flag. No property keeps state of its own, so two properties
 * over the same field always agree. Each accessor dereferences its field, so the field must be
 * assigned before any of these properties is used, or a NullReferenceException results.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using System.Windows;
    using AcpBusinessLayer;
    
    
    public partial class Features : AcpBusinessLayer.FeatureSection
    {

        /// <summary>
        /// Only the state flags, label and diff flag of the pre-amp field are forwarded here; each
        /// one reads or writes the matching member of radWideAdvancedPreAmp_A8733 with no check or
        /// conversion.
        /// </summary>
        public bool RadWideAdvancedPreAmp_A8733_Applicable
        {
            get
            {
                return this.radWideAdvancedPreAmp_A8733.Applicable;
            }
            set
            {
                this.radWideAdvancedPreAmp_A8733.Applicable = value;
            }
        }

        /// <summary>
        /// Valid is written through as given; this class does no validation of its own, so any rule
        /// that sets it false or true lives in the field object or in code that assigns it.
        /// </summary>
        public bool RadWideAdvancedPreAmp_A8733_Valid
        {
            get
            {
                return this.radWideAdvancedPreAmp_A8733.Valid;
            }
            set
            {
                this.radWideAdvancedPreAmp_A8733.Valid = value;
            }
        }

        /// <summary>
        /// Visible and Editable are independent flags on the same field; setting one here does not
        /// touch the other.
        /// </summary>
        public bool RadWideAdvancedPreAmp_A8733_Visible
        {
            get
            {
                return this.radWideAdvancedPreAmp_A8733.Visible;
            }
            set
            {
                this.radWideAdvancedPreAmp_A8733.Visible = value;
            }
        }

        public bool RadWideAdvancedPreAmp_A8733_Editable
        {
            get
            {
                return this.radWideAdvancedPreAmp_A8733.Editable;
            }
            set
            {
                this.radWideAdvancedPreAmp_A8733.Editable = value;
            }
        }

        /// <summary>
        /// Read-only and internal: it returns the field's UIName, so the label can only be changed
        /// on the field object itself, and only code in the same assembly can read it through this
        /// property.
        /// </summary>
        internal string RadWideAdvancedPreAmp_A8733_UILabel
        {
            get
            {
                return this.radWideAdvancedPreAmp_A8733.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags forwarded as they stand; this
        /// class never combines them with each other or with Visible, so whoever reads them decides
        /// how they interact.
        /// </summary>
        internal bool RadWideAdvancedPreAmp_A8733_HiddenStatic
        {
            get
            {
                return this.radWideAdvancedPreAmp_A8733.HiddenStatic;
            }
            set
            {
                this.radWideAdvancedPreAmp_A8733.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Like HiddenStatic, this is internal, so only callers in the same assembly can read or
        /// change it through the section.
        /// </summary>
        internal bool RadWideAdvancedPreAmp_A8733_HiddenDynamic
        {
            get
            {
                return this.radWideAdvancedPreAmp_A8733.HiddenDynamic;
            }
            set
            {
                this.radWideAdvancedPreAmp_A8733.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs member; there is no setter here, so the flag can
        /// only change inside the field object.
        /// </summary>
        public bool RadWideAdvancedPreAmp_A8733_HasDiffs
        {
            get
            {
                return this.radWideAdvancedPreAmp_A8733._HasDiffs;
            }
        }

        /// <summary>
        /// Reads and writes the int Value of the list field directly; a value written here is
        /// passed on unchanged, with no range or list-membership check in this class.
        /// </summary>
        public int RadWideAdvancedRecordAudio_A8922Value
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.Value;
            }
            set
            {
                this.radWideAdvancedRecordAudio_A8922.Value = value;
            }
        }

        /// <summary>
        /// The string form of the same list field; because Value and UIValue both act on one
        /// AcpListField object, any mapping between the two is kept by that object, not by these
        /// properties.
        /// </summary>
        public string RadWideAdvancedRecordAudio_A8922_UIValue
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.UIValue;
            }
            set
            {
                this.radWideAdvancedRecordAudio_A8922.UIValue = value;
            }
        }

        /// <summary>
        /// Hands back the field object itself rather than a copy of its data, so callers can reach
        /// members not wrapped here, and any change made through the returned reference is seen by
        /// every property over this field.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadWideAdvancedRecordAudio_A8922
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922;
            }
        }

        /// <summary>
        /// Applicable is forwarded unchanged; it is a separate flag from Visible and Editable, and
        /// this class does not derive one from another.
        /// </summary>
        public bool RadWideAdvancedRecordAudio_A8922_Applicable
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.Applicable;
            }
            set
            {
                this.radWideAdvancedRecordAudio_A8922.Applicable = value;
            }
        }

        /// <summary>
        /// Written through as given, with no validation here; a caller setting it false only marks
        /// the field, nothing in this class reacts to it.
        /// </summary>
        public bool RadWideAdvancedRecordAudio_A8922_Valid
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.Valid;
            }
            set
            {
                this.radWideAdvancedRecordAudio_A8922.Valid = value;
            }
        }

        /// <summary>
        /// Visible flag of the record-audio field, forwarded both ways.
        /// </summary>
        public bool RadWideAdvancedRecordAudio_A8922_Visible
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.Visible;
            }
            set
            {
                this.radWideAdvancedRecordAudio_A8922.Visible = value;
            }
        }

        /// <summary>
        /// Editable flag of the record-audio field, forwarded both ways; setting it does not change
        /// Visible or Applicable.
        /// </summary>
        public bool RadWideAdvancedRecordAudio_A8922_Editable
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.Editable;
            }
            set
            {
                this.radWideAdvancedRecordAudio_A8922.Editable = value;
            }
        }

        /// <summary>
        /// Internal and read-only: returns the field's UIName, so the label cannot be set through
        /// the section.
        /// </summary>
        internal string RadWideAdvancedRecordAudio_A8922_UILabel
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic of the record-audio field, kept apart from HiddenDynamic; both are
        /// internal.
        /// </summary>
        internal bool RadWideAdvancedRecordAudio_A8922_HiddenStatic
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.HiddenStatic;
            }
            set
            {
                this.radWideAdvancedRecordAudio_A8922.HiddenStatic = value;
            }
        }

        /// <summary>
        /// HiddenDynamic of the record-audio field, forwarded as a plain flag with no link to
        /// Visible here.
        /// </summary>
        internal bool RadWideAdvancedRecordAudio_A8922_HiddenDynamic
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922.HiddenDynamic;
            }
            set
            {
                this.radWideAdvancedRecordAudio_A8922.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only; reports the field's _HasDiffs member without any computation in this class.
        /// </summary>
        public bool RadWideAdvancedRecordAudio_A8922_HasDiffs
        {
            get
            {
                return this.radWideAdvancedRecordAudio_A8922._HasDiffs;
            }
        }

        /// <summary>
        /// Same list-field pattern as the record-audio setting: an int Value written straight
        /// through to radWideAdvancedRFModem_A8972 with no check here.
        /// </summary>
        public int RadWideAdvancedRFModem_A8972Value
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.Value;
            }
            set
            {
                this.radWideAdvancedRFModem_A8972.Value = value;
            }
        }

        /// <summary>
        /// String form of the RF modem field; writes go to the same object as Value, so the field
        /// type decides how the two stay in step.
        /// </summary>
        public string RadWideAdvancedRFModem_A8972_UIValue
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.UIValue;
            }
            set
            {
                this.radWideAdvancedRFModem_A8972.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the shared AcpListField reference for the RF modem setting, giving callers
        /// access to its full member set.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadWideAdvancedRFModem_A8972
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972;
            }
        }

        /// <summary>
        /// Applicable flag of the RF modem field, forwarded both ways.
        /// </summary>
        public bool RadWideAdvancedRFModem_A8972_Applicable
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.Applicable;
            }
            set
            {
                this.radWideAdvancedRFModem_A8972.Applicable = value;
            }
        }

        /// <summary>
        /// Valid flag of the RF modem field, written through without checks.
        /// </summary>
        public bool RadWideAdvancedRFModem_A8972_Valid
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.Valid;
            }
            set
            {
                this.radWideAdvancedRFModem_A8972.Valid = value;
            }
        }

        public bool RadWideAdvancedRFModem_A8972_Visible
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.Visible;
            }
            set
            {
                this.radWideAdvancedRFModem_A8972.Visible = value;
            }
        }

        public bool RadWideAdvancedRFModem_A8972_Editable
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.Editable;
            }
            set
            {
                this.radWideAdvancedRFModem_A8972.Editable = value;
            }
        }

        /// <summary>
        /// Internal, getter only; the label comes from the field's UIName.
        /// </summary>
        internal string RadWideAdvancedRFModem_A8972_UILabel
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic of the RF modem field; HiddenDynamic below is a separate flag on the same
        /// object.
        /// </summary>
        internal bool RadWideAdvancedRFModem_A8972_HiddenStatic
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.HiddenStatic;
            }
            set
            {
                this.radWideAdvancedRFModem_A8972.HiddenStatic = value;
            }
        }

        internal bool RadWideAdvancedRFModem_A8972_HiddenDynamic
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972.HiddenDynamic;
            }
            set
            {
                this.radWideAdvancedRFModem_A8972.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff flag for the RF modem field, taken from _HasDiffs.
        /// </summary>
        public bool RadWideAdvancedRFModem_A8972_HasDiffs
        {
            get
            {
                return this.radWideAdvancedRFModem_A8972._HasDiffs;
            }
        }

        /// <summary>
        /// int Value of the rotary-switch scan list field, read and written directly with no range
        /// or list check in this class.
        /// </summary>
        public int RadWideFeaturesRotarySwitchScanPrgm_A8986Value
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.Value;
            }
            set
            {
                this.radWideFeaturesRotarySwitchScanPrgm_A8986.Value = value;
            }
        }

        /// <summary>
        /// String form of the same rotary-switch field; Value and UIValue share one field object.
        /// </summary>
        public string RadWideFeaturesRotarySwitchScanPrgm_A8986_UIValue
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.UIValue;
            }
            set
            {
                this.radWideFeaturesRotarySwitchScanPrgm_A8986.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the rotary-switch field object itself, so changes through it show in every
        /// property of this group.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadWideFeaturesRotarySwitchScanPrgm_A8986
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986;
            }
        }

        /// <summary>
        /// Applicable flag of the rotary-switch field, forwarded both ways.
        /// </summary>
        public bool RadWideFeaturesRotarySwitchScanPrgm_A8986_Applicable
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.Applicable;
            }
            set
            {
                this.radWideFeaturesRotarySwitchScanPrgm_A8986.Applicable = value;
            }
        }

        public bool RadWideFeaturesRotarySwitchScanPrgm_A8986_Valid
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.Valid;
            }
            set
            {
                this.radWideFeaturesRotarySwitchScanPrgm_A8986.Valid = value;
            }
        }

        /// <summary>
        /// Visible and Editable of the rotary-switch field are forwarded independently; neither
        /// setter changes the other.
        /// </summary>
        public bool RadWideFeaturesRotarySwitchScanPrgm_A8986_Visible
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.Visible;
            }
            set
            {
                this.radWideFeaturesRotarySwitchScanPrgm_A8986.Visible = value;
            }
        }

        public bool RadWideFeaturesRotarySwitchScanPrgm_A8986_Editable
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.Editable;
            }
            set
            {
                this.radWideFeaturesRotarySwitchScanPrgm_A8986.Editable = value;
            }
        }

        /// <summary>
        /// Internal and read-only; returns the field's UIName.
        /// </summary>
        internal string RadWideFeaturesRotarySwitchScanPrgm_A8986_UILabel
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic of the rotary-switch field, internal and independent of HiddenDynamic.
        /// </summary>
        internal bool RadWideFeaturesRotarySwitchScanPrgm_A8986_HiddenStatic
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.HiddenStatic;
            }
            set
            {
                this.radWideFeaturesRotarySwitchScanPrgm_A8986.HiddenStatic = value;
            }
        }

        internal bool RadWideFeaturesRotarySwitchScanPrgm_A8986_HiddenDynamic
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986.HiddenDynamic;
            }
            set
            {
                this.radWideFeaturesRotarySwitchScanPrgm_A8986.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff flag of the rotary-switch field.
        /// </summary>
        public bool RadWideFeaturesRotarySwitchScanPrgm_A8986_HasDiffs
        {
            get
            {
                return this.radWideFeaturesRotarySwitchScanPrgm_A8986._HasDiffs;
            }
        }

        /// <summary>
        /// int Value of the position-1 switch list field, passed straight through; the same
        /// list-field pattern as the radio-wide settings above.
        /// </summary>
        public int SwitchConventionalSwitchesPosition1_A12643Value
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.Value;
            }
            set
            {
                this.switchConventionalSwitchesPosition1_A12643.Value = value;
            }
        }

        /// <summary>
        /// String form of the position-1 switch field, acting on the same object as Value.
        /// </summary>
        public string SwitchConventionalSwitchesPosition1_A12643_UIValue
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.UIValue;
            }
            set
            {
                this.switchConventionalSwitchesPosition1_A12643.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the position-1 switch field object itself rather than a copy.
        /// </summary>
        public AcpBusinessLayer.AcpListField SwitchConventionalSwitchesPosition1_A12643
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643;
            }
        }

        /// <summary>
        /// Applicable flag of the position-1 switch field, forwarded both ways.
        /// </summary>
        public bool SwitchConventionalSwitchesPosition1_A12643_Applicable
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.Applicable;
            }
            set
            {
                this.switchConventionalSwitchesPosition1_A12643.Applicable = value;
            }
        }

        public bool SwitchConventionalSwitchesPosition1_A12643_Valid
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.Valid;
            }
            set
            {
                this.switchConventionalSwitchesPosition1_A12643.Valid = value;
            }
        }

        public bool SwitchConventionalSwitchesPosition1_A12643_Visible
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.Visible;
            }
            set
            {
                this.switchConventionalSwitchesPosition1_A12643.Visible = value;
            }
        }

        public bool SwitchConventionalSwitchesPosition1_A12643_Editable
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.Editable;
            }
            set
            {
                this.switchConventionalSwitchesPosition1_A12643.Editable = value;
            }
        }

        /// <summary>
        /// Internal label getter; the position-1 switch label comes from UIName and cannot be set
        /// here.
        /// </summary>
        internal string SwitchConventionalSwitchesPosition1_A12643_UILabel
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic of the position-1 switch field; internal, with HiddenDynamic kept as a
        /// separate flag.
        /// </summary>
        internal bool SwitchConventionalSwitchesPosition1_A12643_HiddenStatic
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.HiddenStatic;
            }
            set
            {
                this.switchConventionalSwitchesPosition1_A12643.HiddenStatic = value;
            }
        }

        internal bool SwitchConventionalSwitchesPosition1_A12643_HiddenDynamic
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643.HiddenDynamic;
            }
            set
            {
                this.switchConventionalSwitchesPosition1_A12643.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff flag of the position-1 switch field.
        /// </summary>
        public bool SwitchConventionalSwitchesPosition1_A12643_HasDiffs
        {
            get
            {
                return this.switchConventionalSwitchesPosition1_A12643._HasDiffs;
            }
        }

        /// <summary>
        /// This field is an AcpCustomRangeField, not a list field: Value is an int that this class
        /// writes through without clamping it to Min and Max or snapping it to StepSize.
        /// </summary>
        public int RadWideFeaturesInactivityAutoPoweroff_A38013Value
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.Value;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.Value = value;
            }
        }

        /// <summary>
        /// Returns the range field object itself, so callers can reach its bounds and step directly
        /// as well as through the internal properties below.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField RadWideFeaturesInactivityAutoPoweroff_A38013
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013;
            }
        }

        /// <summary>
        /// String form of the inactivity range field; Value and UIValue act on the same object,
        /// which alone decides how they relate.
        /// </summary>
        public string RadWideFeaturesInactivityAutoPoweroff_A38013_UIValue
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.UIValue;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.UIValue = value;
            }
        }

        /// <summary>
        /// Internal setter lets code in the assembly move the lower bound at run time; no ordering
        /// is enforced here, so setting Min to 10 and then Max to 5 passes both values through
        /// unchanged.
        /// </summary>
        internal int RadWideFeaturesInactivityAutoPoweroff_A38013Min
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.Min;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.Min = value;
            }
        }

        /// <summary>
        /// Upper bound of the inactivity range, forwarded both ways; whether an existing Value
        /// outside the new bound is adjusted is left to the field object.
        /// </summary>
        internal int RadWideFeaturesInactivityAutoPoweroff_A38013Max
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.Max;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.Max = value;
            }
        }

        /// <summary>
        /// Exposed as Step but mapped to the field's StepSize member; a zero or negative step is
        /// passed through as given.
        /// </summary>
        internal int RadWideFeaturesInactivityAutoPoweroff_A38013Step
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.StepSize;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.StepSize = value;
            }
        }

        /// <summary>
        /// Applicable flag of the inactivity range field, forwarded both ways.
        /// </summary>
        public bool RadWideFeaturesInactivityAutoPoweroff_A38013_Applicable
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.Applicable;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.Applicable = value;
            }
        }

        /// <summary>
        /// Valid is a flag set from outside; changing Min, Max or StepSize through this class does
        /// not update it.
        /// </summary>
        public bool RadWideFeaturesInactivityAutoPoweroff_A38013_Valid
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.Valid;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.Valid = value;
            }
        }

        public bool RadWideFeaturesInactivityAutoPoweroff_A38013_Visible
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.Visible;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.Visible = value;
            }
        }

        public bool RadWideFeaturesInactivityAutoPoweroff_A38013_Editable
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.Editable;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label from the range field's UIName.
        /// </summary>
        internal string RadWideFeaturesInactivityAutoPoweroff_A38013_UILabel
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic of the inactivity range field; HiddenDynamic is a separate internal flag on
        /// the same object.
        /// </summary>
        internal bool RadWideFeaturesInactivityAutoPoweroff_A38013_HiddenStatic
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.HiddenStatic;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.HiddenStatic = value;
            }
        }

        internal bool RadWideFeaturesInactivityAutoPoweroff_A38013_HiddenDynamic
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013.HiddenDynamic;
            }
            set
            {
                this.radWideFeaturesInactivityAutoPoweroff_A38013.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff flag of the inactivity range field.
        /// </summary>
        public bool RadWideFeaturesInactivityAutoPoweroff_A38013_HasDiffs
        {
            get
            {
                return this.radWideFeaturesInactivityAutoPoweroff_A38013._HasDiffs;
            }
        }

        /// <summary>
        /// Same range-field pattern as the inactivity setting: the int Value goes straight to
        /// radWideFeaturesIgnitionAutoPoweroff_A38014 with no clamping or step rounding here.
        /// </summary>
        public int RadWideFeaturesIgnitionAutoPoweroff_A38014Value
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.Value;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.Value = value;
            }
        }

        /// <summary>
        /// Returns the ignition range field object itself, shared with every property of this
        /// group.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField RadWideFeaturesIgnitionAutoPoweroff_A38014
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014;
            }
        }

        /// <summary>
        /// String form of the ignition range field, on the same object as Value.
        /// </summary>
        public string RadWideFeaturesIgnitionAutoPoweroff_A38014_UIValue
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.UIValue;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.UIValue = value;
            }
        }

        /// <summary>
        /// Lower bound of the ignition range; like the inactivity bounds, Min and Max are set
        /// independently with no check that Min stays at or below Max.
        /// </summary>
        internal int RadWideFeaturesIgnitionAutoPoweroff_A38014Min
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.Min;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.Min = value;
            }
        }

        internal int RadWideFeaturesIgnitionAutoPoweroff_A38014Max
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.Max;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.Max = value;
            }
        }

        /// <summary>
        /// Mapped to StepSize on the field; the value is not checked for sign or zero here.
        /// </summary>
        internal int RadWideFeaturesIgnitionAutoPoweroff_A38014Step
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.StepSize;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.StepSize = value;
            }
        }

        /// <summary>
        /// Applicable flag of the ignition range field, forwarded both ways.
        /// </summary>
        public bool RadWideFeaturesIgnitionAutoPoweroff_A38014_Applicable
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.Applicable;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.Applicable = value;
            }
        }

        public bool RadWideFeaturesIgnitionAutoPoweroff_A38014_Valid
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.Valid;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.Valid = value;
            }
        }

        public bool RadWideFeaturesIgnitionAutoPoweroff_A38014_Visible
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.Visible;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.Visible = value;
            }
        }

        public bool RadWideFeaturesIgnitionAutoPoweroff_A38014_Editable
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.Editable;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label from UIName.
        /// </summary>
        internal string RadWideFeaturesIgnitionAutoPoweroff_A38014_UILabel
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic of the ignition range field, kept apart from HiddenDynamic.
        /// </summary>
        internal bool RadWideFeaturesIgnitionAutoPoweroff_A38014_HiddenStatic
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.HiddenStatic;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.HiddenStatic = value;
            }
        }

        internal bool RadWideFeaturesIgnitionAutoPoweroff_A38014_HiddenDynamic
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014.HiddenDynamic;
            }
            set
            {
                this.radWideFeaturesIgnitionAutoPoweroff_A38014.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only diff flag of the ignition range field.
        /// </summary>
        public bool RadWideFeaturesIgnitionAutoPoweroff_A38014_HasDiffs
        {
            get
            {
                return this.radWideFeaturesIgnitionAutoPoweroff_A38014._HasDiffs;
            }
        }

        /// <summary>
        /// This field is an AcpField&lt;bool&gt;, so Value is a plain bool with no list or range
        /// behind it.
        /// </summary>
        public bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015Value
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Value;
            }
            set
            {
                this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Value = value;
            }
        }

        /// <summary>
        /// Returns the bool field object itself rather than its value.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015;
            }
        }

        /// <summary>
        /// Unlike the list and range fields, this UIValue is a bool and reads and writes the same
        /// Value member as the property above; setting it to true makes the Value property read
        /// true at once.
        /// </summary>
        public bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_UIValue
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Value;
            }
            set
            {
                this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Value = value;
            }
        }

        /// <summary>
        /// Applicable flag of the bool field, forwarded both ways.
        /// </summary>
        public bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_Applicable
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Applicable;
            }
            set
            {
                this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Applicable = value;
            }
        }

        public bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_Valid
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Valid;
            }
            set
            {
                this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Valid = value;
            }
        }

        /// <summary>
        /// Visible and Editable of the bool field are forwarded independently.
        /// </summary>
        public bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_Visible
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Visible;
            }
            set
            {
                this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Visible = value;
            }
        }

        public bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_Editable
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Editable;
            }
            set
            {
                this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.Editable = value;
            }
        }

        /// <summary>
        /// Internal, read-only label taken from the bool field's UIName.
        /// </summary>
        internal string RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_UILabel
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic of the bool field; HiddenDynamic below is a separate flag on the same
        /// object.
        /// </summary>
        internal bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_HiddenStatic
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.HiddenStatic;
            }
            set
            {
                this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.HiddenStatic = value;
            }
        }

        internal bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_HiddenDynamic
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.HiddenDynamic;
            }
            set
            {
                this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only; reports _HasDiffs of the bool field.
        /// </summary>
        public bool RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015_HasDiffs
        {
            get
            {
                return this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015._HasDiffs;
            }
        }

        /// <summary>
        /// Only the int Value of this field is forwarded here, read and written directly with no
        /// check or conversion.
        /// </summary>
        public int RadWideTransmitPowerLevelsBandSplitOverride_A41064Value
        {
            get
            {
                return this.radWideTransmitPowerLevelsBandSplitOverride_A41064.Value;
            }
            set
            {
                this.radWideTransmitPowerLevelsBandSplitOverride_A41064.Value = value;
            }
        }
    }
}

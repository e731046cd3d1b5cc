/*
 * Exposes eight settings of a frequency options section as flat properties on
 * FrequencyOptionsInnerSection, each a thin wrapper over one field object held by the class. For
 * most settings the wrappers forward the stored value, its display text, its applicability,
 * validity, visibility and editability flags, two hidden flags, its label and a read-only
 * difference flag. No wrapper keeps state of its own: every get and set goes straight to the
 * field, so a write through one wrapper is seen at once by every other wrapper and by anyone
 * holding that field object. List settings pair an int Value with a string UIValue, A9023 is a
 * range with bounds, step and a hex text form, A9260 is a frequency with bounds and step, and the
 * two boolean settings expose the same bool as both Value and UIValue. Each backing field must be
 * assigned before any of its wrappers is used, since every accessor dereferences it with no null
 * check.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using AcpBusinessLayer;
    using System;
    using System.Diagnostics.CodeAnalysis;

    public partial class FrequencyOptionsInnerSection : FeatureSection
    {
        /// <summary>
        /// The SuppressMessage attribute only silences the CA1502 code analysis rule on this
        /// member; it has no effect at run time, and the same attribute recurs on many wrappers
        /// below without changing how any of them behave.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public int CnvPerConventionalChannelOptionsRxPLFreq_A8918Value
        {
            // Reads the list field's Value as an int, the numeric form of the setting, while
            // UIValue below gives its text form.
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.Value; }
            // The write goes straight into the field with no check here, so any range or
            // membership rule for the number is left entirely to the field.
            set { cnvPerConventionalChannelOptionsRxPLFreq_A8918.Value = value; }
        }
        
        /// <summary>
        /// UIValue is the string form of the same setting; both wrappers read one field object, so
        /// whatever the field does with text written here is what the Value wrapper reports
        /// afterwards.
        /// </summary>
        public string CnvPerConventionalChannelOptionsRxPLFreq_A8918_UIValue
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.UIValue; }
            set { cnvPerConventionalChannelOptionsRxPLFreq_A8918.UIValue = value; }
        }

        /// <summary>
        /// Hands out the field object that every A8918 wrapper forwards to, for callers that need
        /// members not wrapped here; it has no setter, so the field cannot be replaced through this
        /// property.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsRxPLFreq_A8918
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918; }
        }
        
        /// <summary>
        /// Applicable is forwarded in both directions with no added logic, so any effect a change
        /// here has on Visible, Editable or Valid depends wholly on the field.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxPLFreq_A8918_Applicable
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.Applicable; }
            set { cnvPerConventionalChannelOptionsRxPLFreq_A8918.Applicable = value; }
        }
        
        /// <summary>
        /// Valid is writable from outside as well as readable, so a caller can mark the setting
        /// valid or invalid directly; the wrapper does not recompute it from Value.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxPLFreq_A8918_Valid
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.Valid; }
            set { cnvPerConventionalChannelOptionsRxPLFreq_A8918.Valid = value; }
        }
        
        /// <summary>
        /// Visible and Editable below are separate flags on the same field; this wrapper reads and
        /// writes Visible only and touches nothing else.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxPLFreq_A8918_Visible
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.Visible; }
            set { cnvPerConventionalChannelOptionsRxPLFreq_A8918.Visible = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxPLFreq_A8918_Editable
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.Editable; }
            set { cnvPerConventionalChannelOptionsRxPLFreq_A8918.Editable = value; }
        }
        
        /// <summary>
        /// Named UILabel but reads the field's UIName; it is get-only and internal, so code outside
        /// this assembly cannot read it and nothing here can change the label.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsRxPLFreq_A8918_UILabel
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.UIName; }
        }
        
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two distinct flags on the field, each forwarded as
        /// is; being internal, they can be read and set only from within this assembly, while
        /// Visible above stays public.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsRxPLFreq_A8918_HiddenStatic
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.HiddenStatic; }
            set { cnvPerConventionalChannelOptionsRxPLFreq_A8918.HiddenStatic = value; }
        }
        
        internal bool CnvPerConventionalChannelOptionsRxPLFreq_A8918_HiddenDynamic
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918.HiddenDynamic; }
            set { cnvPerConventionalChannelOptionsRxPLFreq_A8918.HiddenDynamic = value; }
        }
        
        /// <summary>
        /// Read-only and forwards the field's _HasDiffs member, so this flag can change only
        /// through the field, never through any wrapper in this class.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxPLFreq_A8918_HasDiffs
        {
            get { return cnvPerConventionalChannelOptionsRxPLFreq_A8918._HasDiffs; }
        }
        
        /// <summary>
        /// The A8919 wrappers repeat the A8918 pattern member for member over a second list field:
        /// int Value, string UIValue, the field itself, four public flags, the internal label and
        /// hidden flags, and HasDiffs.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public int CnvPerConventionalChannelOptionsRxSquelchType_A8919Value
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.Value; }
            set { cnvPerConventionalChannelOptionsRxSquelchType_A8919.Value = value; }
        }
        
        public string CnvPerConventionalChannelOptionsRxSquelchType_A8919_UIValue
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.UIValue; }
            set { cnvPerConventionalChannelOptionsRxSquelchType_A8919.UIValue = value; }
        }

        /// <summary>
        /// As with A8918, this getter returns the A8919 field so callers can work with it directly;
        /// changes made on it show up through every A8919 wrapper here.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsRxSquelchType_A8919
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxSquelchType_A8919_Applicable
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.Applicable; }
            set { cnvPerConventionalChannelOptionsRxSquelchType_A8919.Applicable = value; }
        }
        
        /// <summary>
        /// Like the A8918 Valid wrapper, this sets the flag directly and is not derived from the
        /// squelch-type Value.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxSquelchType_A8919_Valid
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.Valid; }
            set { cnvPerConventionalChannelOptionsRxSquelchType_A8919.Valid = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxSquelchType_A8919_Visible
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.Visible; }
            set { cnvPerConventionalChannelOptionsRxSquelchType_A8919.Visible = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxSquelchType_A8919_Editable
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.Editable; }
            set { cnvPerConventionalChannelOptionsRxSquelchType_A8919.Editable = value; }
        }
        
        internal string CnvPerConventionalChannelOptionsRxSquelchType_A8919_UILabel
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.UIName; }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can flip the A8919 hidden flags; the public
        /// surface sees the outcome only through whatever the field reports for Visible.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsRxSquelchType_A8919_HiddenStatic
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.HiddenStatic; }
            set { cnvPerConventionalChannelOptionsRxSquelchType_A8919.HiddenStatic = value; }
        }
        
        internal bool CnvPerConventionalChannelOptionsRxSquelchType_A8919_HiddenDynamic
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919.HiddenDynamic; }
            set { cnvPerConventionalChannelOptionsRxSquelchType_A8919.HiddenDynamic = value; }
        }
        
        public bool CnvPerConventionalChannelOptionsRxSquelchType_A8919_HasDiffs
        {
            get { return cnvPerConventionalChannelOptionsRxSquelchType_A8919._HasDiffs; }
        }
        
        /// <summary>
        /// A9023 wraps a range field rather than a list field, so besides Value it adds a hex text
        /// form and internal Min, Max and Step accessors; its Value is still an int written
        /// straight through.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public int CnvPerConventionalChannelOptionsRxNetworkID_A9023Value
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.Value; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.Value = value; }
        }
        
        /// <summary>
        /// Returns the A9023 field typed as AcpSimpleRangeField, the only range field among these
        /// settings.
        /// </summary>
        public AcpSimpleRangeField CnvPerConventionalChannelOptionsRxNetworkID_A9023
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public string CnvPerConventionalChannelOptionsRxNetworkID_A9023_UIValue
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.UIValue; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.UIValue = value; }
        }

        /// <summary>
        /// HexUIValue is a second text form of the same range field next to UIValue; both read and
        /// write the one field, so a write through either is visible through Value and through the
        /// other text form.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public string CnvPerConventionalChannelOptionsRxNetworkID_A9023_HexUIValue
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.HexUIValue; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.HexUIValue = value; }
        }
        
        /// <summary>
        /// Min and Max can be set internally, which moves the bounds on the field object itself;
        /// these wrappers add no check that Min stays at or below Max or that Value stays between
        /// them, so any such rule lives with the field.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsRxNetworkID_A9023Min
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.Min; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.Min = value; }
        }
        
        internal int CnvPerConventionalChannelOptionsRxNetworkID_A9023Max
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.Max; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.Max = value; }
        }
        
        /// <summary>
        /// Exposed as Step but reads and writes the field's StepSize, so follow StepSize, not Step,
        /// when tracing this value into the field.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsRxNetworkID_A9023Step
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.StepSize; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.StepSize = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxNetworkID_A9023_Applicable
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.Applicable; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.Applicable = value; }
        }
        
        /// <summary>
        /// Valid for A9023 is as independent of Value here as for the list settings; setting Min,
        /// Max or Step through these wrappers does not refresh it.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxNetworkID_A9023_Valid
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.Valid; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.Valid = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxNetworkID_A9023_Visible
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.Visible; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.Visible = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsRxNetworkID_A9023_Editable
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.Editable; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.Editable = value; }
        }
        
        /// <summary>
        /// Reads UIName like the other label wrappers; A9023 has no public label accessor here,
        /// only this internal one.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsRxNetworkID_A9023_UILabel
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.UIName; }
        }
        
        internal bool CnvPerConventionalChannelOptionsRxNetworkID_A9023_HiddenStatic
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.HiddenStatic; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.HiddenStatic = value; }
        }
        
        internal bool CnvPerConventionalChannelOptionsRxNetworkID_A9023_HiddenDynamic
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023.HiddenDynamic; }
            set { cnvPerConventionalChannelOptionsRxNetworkID_A9023.HiddenDynamic = value; }
        }
        
        public bool CnvPerConventionalChannelOptionsRxNetworkID_A9023_HasDiffs
        {
            get { return cnvPerConventionalChannelOptionsRxNetworkID_A9023._HasDiffs; }
        }
        
        /// <summary>
        /// A9255 is a boolean field, so Value here is a bool rather than an int and the field type
        /// is AcpField of Boolean instead of a list or range field.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255Value
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value; }
            set { cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value = value; }
        }
        
        /// <summary>
        /// Returns the A9255 field as AcpField of Boolean, so callers holding it see the same flag
        /// members the wrappers below forward.
        /// </summary>
        public AcpField<global::System.Boolean> CnvPerConventionalChannelOptionsDirectTalkaround_A9255
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255; }
        }
        
        /// <summary>
        /// Unlike the list settings, this UIValue is a bool and reads and writes the same Value as
        /// the wrapper above, so the two are aliases: setting either to true makes both return
        /// true.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255_UIValue
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value; }
            set { cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value = value; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255_Applicable
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Applicable; }
            set { cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Applicable = value; }
        }
        
        /// <summary>
        /// The boolean field still carries its own Valid flag, forwarded both ways like the others,
        /// even though its Value has only two states.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255_Valid
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Valid; }
            set { cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Valid = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255_Visible
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Visible; }
            set { cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Visible = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255_Editable
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Editable; }
            set { cnvPerConventionalChannelOptionsDirectTalkaround_A9255.Editable = value; }
        }
        
        /// <summary>
        /// Label for the boolean setting, read from UIName and internal like every other label
        /// wrapper.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsDirectTalkaround_A9255_UILabel
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.UIName; }
        }
        
        internal bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255_HiddenStatic
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.HiddenStatic; }
            set { cnvPerConventionalChannelOptionsDirectTalkaround_A9255.HiddenStatic = value; }
        }
        
        internal bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255_HiddenDynamic
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255.HiddenDynamic; }
            set { cnvPerConventionalChannelOptionsDirectTalkaround_A9255.HiddenDynamic = value; }
        }
        
        public bool CnvPerConventionalChannelOptionsDirectTalkaround_A9255_HasDiffs
        {
            get { return cnvPerConventionalChannelOptionsDirectTalkaround_A9255._HasDiffs; }
        }
        
        /// <summary>
        /// A9256 returns to the list pattern: int Value, string UIValue and the field typed as
        /// AcpListField.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public int CnvPerConventionalChannelOptionsTADPLCode_A9256Value
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.Value; }
            set { cnvPerConventionalChannelOptionsTADPLCode_A9256.Value = value; }
        }
        
        public string CnvPerConventionalChannelOptionsTADPLCode_A9256_UIValue
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.UIValue; }
            set { cnvPerConventionalChannelOptionsTADPLCode_A9256.UIValue = value; }
        }

        /// <summary>
        /// Returns the A9256 list field for direct use; it is get-only like every field getter in
        /// this class.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsTADPLCode_A9256
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTADPLCode_A9256_Applicable
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.Applicable; }
            set { cnvPerConventionalChannelOptionsTADPLCode_A9256.Applicable = value; }
        }
        
        /// <summary>
        /// Valid for A9256 is stored on the field and set directly, with no check against the
        /// selected Value.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTADPLCode_A9256_Valid
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.Valid; }
            set { cnvPerConventionalChannelOptionsTADPLCode_A9256.Valid = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTADPLCode_A9256_Visible
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.Visible; }
            set { cnvPerConventionalChannelOptionsTADPLCode_A9256.Visible = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTADPLCode_A9256_Editable
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.Editable; }
            set { cnvPerConventionalChannelOptionsTADPLCode_A9256.Editable = value; }
        }
        
        /// <summary>
        /// Internal label for A9256, read from UIName with no setter.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTADPLCode_A9256_UILabel
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.UIName; }
        }
        
        internal bool CnvPerConventionalChannelOptionsTADPLCode_A9256_HiddenStatic
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.HiddenStatic; }
            set { cnvPerConventionalChannelOptionsTADPLCode_A9256.HiddenStatic = value; }
        }
        
        internal bool CnvPerConventionalChannelOptionsTADPLCode_A9256_HiddenDynamic
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256.HiddenDynamic; }
            set { cnvPerConventionalChannelOptionsTADPLCode_A9256.HiddenDynamic = value; }
        }
        
        /// <summary>
        /// Reads _HasDiffs from the A9256 field; there is no way to clear it through this class.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTADPLCode_A9256_HasDiffs
        {
            get { return cnvPerConventionalChannelOptionsTADPLCode_A9256._HasDiffs; }
        }
        
        /// <summary>
        /// A9259 is the second boolean setting, with the same AcpField of Boolean type and the same
        /// aliasing between Value and UIValue as A9255.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTADPLInvert_A9259Value
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.Value; }
            set { cnvPerConventionalChannelOptionsTADPLInvert_A9259.Value = value; }
        }
        
        public AcpField<global::System.Boolean> CnvPerConventionalChannelOptionsTADPLInvert_A9259
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259; }
        }
        
        /// <summary>
        /// As for A9255, this UIValue forwards to the field's Value, so there is no separate
        /// display form to keep in step with the bool.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTADPLInvert_A9259_UIValue
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.Value; }
            set { cnvPerConventionalChannelOptionsTADPLInvert_A9259.Value = value; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTADPLInvert_A9259_Applicable
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.Applicable; }
            set { cnvPerConventionalChannelOptionsTADPLInvert_A9259.Applicable = value; }
        }
        
        /// <summary>
        /// Setting Valid for A9259 writes the flag directly; it is not tied to whether the bool is
        /// true or false.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTADPLInvert_A9259_Valid
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.Valid; }
            set { cnvPerConventionalChannelOptionsTADPLInvert_A9259.Valid = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTADPLInvert_A9259_Visible
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.Visible; }
            set { cnvPerConventionalChannelOptionsTADPLInvert_A9259.Visible = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTADPLInvert_A9259_Editable
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.Editable; }
            set { cnvPerConventionalChannelOptionsTADPLInvert_A9259.Editable = value; }
        }
        
        /// <summary>
        /// Internal and get-only, reading UIName as the label for A9259.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTADPLInvert_A9259_UILabel
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.UIName; }
        }
        
        internal bool CnvPerConventionalChannelOptionsTADPLInvert_A9259_HiddenStatic
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.HiddenStatic; }
            set { cnvPerConventionalChannelOptionsTADPLInvert_A9259.HiddenStatic = value; }
        }
        
        internal bool CnvPerConventionalChannelOptionsTADPLInvert_A9259_HiddenDynamic
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259.HiddenDynamic; }
            set { cnvPerConventionalChannelOptionsTADPLInvert_A9259.HiddenDynamic = value; }
        }
        
        /// <summary>
        /// HasDiffs for A9259, forwarded read-only from the field's _HasDiffs.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTADPLInvert_A9259_HasDiffs
        {
            get { return cnvPerConventionalChannelOptionsTADPLInvert_A9259._HasDiffs; }
        }
        
        /// <summary>
        /// A9260 wraps a frequency field whose Value is an int and UIValue a string, with internal
        /// Min, Max and Step like the range field above but no hex text form.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public int CnvPerConventionalChannelOptionsTAFrequency_A9260Value
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.Value; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.Value = value; }
        }
        
        public string CnvPerConventionalChannelOptionsTAFrequency_A9260_UIValue
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.UIValue; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.UIValue = value; }
        }

        /// <summary>
        /// Returns the A9260 field typed as AcpFrequencyField, the only frequency field among these
        /// settings.
        /// </summary>
        public AcpFrequencyField CnvPerConventionalChannelOptionsTAFrequency_A9260
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260; }
        }
        
        /// <summary>
        /// Internal bounds for the A9260 frequency field; as with A9023, moving them adds no check
        /// here that the current Value still fits.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsTAFrequency_A9260Min
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.Min; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.Min = value; }
        }
        
        internal int CnvPerConventionalChannelOptionsTAFrequency_A9260Max
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.Max; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.Max = value; }
        }
        
        /// <summary>
        /// Step for A9260 also maps to the field's StepSize, not a member named Step.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsTAFrequency_A9260Step
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.StepSize; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.StepSize = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTAFrequency_A9260_Applicable
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.Applicable; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.Applicable = value; }
        }
        
        /// <summary>
        /// A9260 Valid is set directly on the field and is not recomputed here when Min, Max or
        /// Step change.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAFrequency_A9260_Valid
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.Valid; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.Valid = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTAFrequency_A9260_Visible
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.Visible; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.Visible = value; }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public bool CnvPerConventionalChannelOptionsTAFrequency_A9260_Editable
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.Editable; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.Editable = value; }
        }
        
        /// <summary>
        /// Internal label for the A9260 frequency field, taken from UIName.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTAFrequency_A9260_UILabel
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.UIName; }
        }
        
        /// <summary>
        /// The two hidden flags for A9260 are forwarded separately; setting one does not set the
        /// other.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsTAFrequency_A9260_HiddenStatic
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.HiddenStatic; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.HiddenStatic = value; }
        }
        
        internal bool CnvPerConventionalChannelOptionsTAFrequency_A9260_HiddenDynamic
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260.HiddenDynamic; }
            set { cnvPerConventionalChannelOptionsTAFrequency_A9260.HiddenDynamic = value; }
        }
        
        /// <summary>
        /// Reads the A9260 field's _HasDiffs with no setter, so it cannot be reset through this
        /// class.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAFrequency_A9260_HasDiffs
        {
            get { return cnvPerConventionalChannelOptionsTAFrequency_A9260._HasDiffs; }
        }
        
        /// <summary>
        /// A9261 gets an int Value and string UIValue pair like the list settings; its Value is
        /// written straight into its field with no check here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="By Design")]
        public int CnvPerConventionalChannelOptionsTAPLCode_A9261Value
        {
            get { return cnvPerConventionalChannelOptionsTAPLCode_A9261.Value; }
            set { cnvPerConventionalChannelOptionsTAPLCode_A9261.Value = value; }
        }
        
        /// <summary>
        /// Text form of A9261 over the same field as the Value wrapper above, so a write through
        /// either one is seen through the other.
        /// </summary>
        public string CnvPerConventionalChannelOptionsTAPLCode_A9261_UIValue
        {
            get { return cnvPerConventionalChannelOptionsTAPLCode_A9261.UIValue; }
            set { cnvPerConventionalChannelOptionsTAPLCode_A9261.UIValue = value; }
        }
    }
}

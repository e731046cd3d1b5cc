/*
 * Exposes a group of radio-wide settings on the partial Labtool class as flat properties, each of
 * which forwards a get or set straight to a backing field object declared elsewhere in the class.
 * Most settings share one pattern of suffixes: Value and UIValue for the stored value, Applicable,
 * Valid, Visible and Editable for state flags, UILabel for the field's UIName, HiddenStatic and
 * HiddenDynamic for two hidden flags, and HasDiffs for the field's _HasDiffs. The wrappers keep no
 * state of their own, so every property over one field reads and writes that field's members. The
 * last setting is a range field with an int value, a separate string UI value and Min, Max and
 * StepSize bounds. No call order is required by these wrappers.
 */
using AcpBusinessLayer;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// Property name "RadWideLabtoolRadioReadPasswordEnable_A8869_Editable"
        /// </summary>
        public bool RadWideLabtoolRadioReadPasswordEnable_A8869_Editable
        {
            // Reads Editable from the backing field on every call and caches nothing here, so the
            // result follows any change made to the field by other code.
            get
            {
                return radWideLabtoolRadioReadPasswordEnable_A8869.Editable;
            }
            set
            {
                // The incoming value goes to the field's Editable setter unchanged. This wrapper
                // does no check and raises no notification.
                radWideLabtoolRadioReadPasswordEnable_A8869.Editable = value;
            }
        }
        /// <summary>
        /// Internal and get-only. The caption comes from the field's UIName, so a label change has
        /// to be made on the field, not through this class.
        /// </summary>
        internal string RadWideLabtoolRadioReadPasswordEnable_A8869_UILabel
        {
            get
            {
                return radWideLabtoolRadioReadPasswordEnable_A8869.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate members of the field. Each wrapper
        /// forwards only its own member, so setting one leaves the other as it was.
        /// </summary>
        internal bool RadWideLabtoolRadioReadPasswordEnable_A8869_HiddenStatic
        {
            get { return radWideLabtoolRadioReadPasswordEnable_A8869.HiddenStatic; }
            set { radWideLabtoolRadioReadPasswordEnable_A8869.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal like its static twin, so only code in the same assembly can toggle this flag.
        /// Code outside the assembly sees only the public wrappers.
        /// </summary>
        internal bool RadWideLabtoolRadioReadPasswordEnable_A8869_HiddenDynamic
        {
            get { return radWideLabtoolRadioReadPasswordEnable_A8869.HiddenDynamic; }
            set { radWideLabtoolRadioReadPasswordEnable_A8869.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only view of the field's _HasDiffs member. There is no setter, so the diff state
        /// cannot be cleared or forced through this class.
        /// </summary>
        public bool RadWideLabtoolRadioReadPasswordEnable_A8869_HasDiffs
        {
            get
            {
                return radWideLabtoolRadioReadPasswordEnable_A8869._HasDiffs;
            }
        }

        /// <summary>
        /// Property name "RadWideLabtoolRadioWritePasswordEnable_A8889Value"
        /// </summary>
        public bool RadWideLabtoolRadioWritePasswordEnable_A8889Value
        {
            // Get and set pass the bool straight to the field's Value. The _UIValue property
            // further down does the same, so both names reach one stored member.
            get
            {
                return radWideLabtoolRadioWritePasswordEnable_A8889.Value;
            }
            set
            {
                radWideLabtoolRadioWritePasswordEnable_A8889.Value = value;
            }
        }
        /// <summary>
        /// Returns the backing field object itself, which gives callers its members directly
        /// instead of one wrapper per flag. The property is get-only, so the object it refers to
        /// cannot be replaced through it.
        /// </summary>
        public AcpField<bool> RadWideLabtoolRadioWritePasswordEnable_A8889
        {
            get { return radWideLabtoolRadioWritePasswordEnable_A8889; }
        }


        /// <summary>
        /// Property name "RadWideLabtoolRadioWritePasswordEnable_A8889_UIValue"
        /// </summary>
        public bool RadWideLabtoolRadioWritePasswordEnable_A8889_UIValue
        {
            // A bool setting has no separate text form here, unlike the range setting at the end
            // of the class. The UI value is the same Value member that the plain Value property
            // uses.
            get
            {
                return radWideLabtoolRadioWritePasswordEnable_A8889.Value;
            }
            set
            {
                radWideLabtoolRadioWritePasswordEnable_A8889.Value = value;
            }
        }
        /// <summary>
        /// Applicable is both read and written on the field. The wrapper decides nothing, so it
        /// returns whatever the field or another caller last left there.
        /// </summary>
        public bool RadWideLabtoolRadioWritePasswordEnable_A8889_Applicable
        {
            get
            {
                return radWideLabtoolRadioWritePasswordEnable_A8889.Applicable;
            }
            set
            {
                radWideLabtoolRadioWritePasswordEnable_A8889.Applicable = value;
            }
        }
        /// <summary>
        /// Valid can be set from outside as well as read. A caller can store false here, and a
        /// later read returns the field's Valid, which this code does not recompute.
        /// </summary>
        public bool RadWideLabtoolRadioWritePasswordEnable_A8889_Valid
        {
            get
            {
                return radWideLabtoolRadioWritePasswordEnable_A8889.Valid;
            }
            set
            {
                radWideLabtoolRadioWritePasswordEnable_A8889.Valid = value;
            }
        }
        /// <summary>
        /// Visible is a separate field member from HiddenStatic and HiddenDynamic. These wrappers
        /// do not tie them together, so any link between them depends on the field's own code.
        /// </summary>
        public bool RadWideLabtoolRadioWritePasswordEnable_A8889_Visible
        {
            get
            {
                return radWideLabtoolRadioWritePasswordEnable_A8889.Visible;
            }
            set
            {
                radWideLabtoolRadioWritePasswordEnable_A8889.Visible = value;
            }
        }
        /// <summary>
        /// Same pass-through as the other Editable wrappers, but bound to the write-password field.
        /// It is public, so code outside the assembly can change editability as well.
        /// </summary>
        public bool RadWideLabtoolRadioWritePasswordEnable_A8889_Editable
        {
            get
            {
                return radWideLabtoolRadioWritePasswordEnable_A8889.Editable;
            }
            set
            {
                radWideLabtoolRadioWritePasswordEnable_A8889.Editable = value;
            }
        }
        /// <summary>
        /// Label lookup for the write-password field. As with the other labels it is internal, so
        /// the public surface of this setting carries no text.
        /// </summary>
        internal string RadWideLabtoolRadioWritePasswordEnable_A8889_UILabel
        {
            get
            {
                return radWideLabtoolRadioWritePasswordEnable_A8889.UIName;
            }
        }
        /// <summary>
        /// Forwards the static hidden flag. For example, setting it to true stores true in the
        /// field's HiddenStatic, and the getter above returns that member on the next read.
        /// </summary>
        internal bool RadWideLabtoolRadioWritePasswordEnable_A8889_HiddenStatic
        {
            get { return radWideLabtoolRadioWritePasswordEnable_A8889.HiddenStatic; }
            set { radWideLabtoolRadioWritePasswordEnable_A8889.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic counterpart, kept on its own field member.
        /// </summary>
        internal bool RadWideLabtoolRadioWritePasswordEnable_A8889_HiddenDynamic
        {
            get { return radWideLabtoolRadioWritePasswordEnable_A8889.HiddenDynamic; }
            set { radWideLabtoolRadioWritePasswordEnable_A8889.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reports the field's _HasDiffs for the write-password setting. Like every HasDiffs
        /// wrapper here it is public and read-only.
        /// </summary>
        public bool RadWideLabtoolRadioWritePasswordEnable_A8889_HasDiffs
        {
            get
            {
                return radWideLabtoolRadioWritePasswordEnable_A8889._HasDiffs;
            }
        }

        /// <summary>
        /// Property name "RadWideLabtoolReadWriteVoiceFiles_A8893Value"
        /// </summary>
        public bool RadWideLabtoolReadWriteVoiceFiles_A8893Value
        {
            // Value wrapper for the voice-file setting. Reads and writes go to the field's Value
            // member in a single step, with no conversion between bool forms.
            get
            {
                return radWideLabtoolReadWriteVoiceFiles_A8893.Value;
            }
            set
            {
                radWideLabtoolReadWriteVoiceFiles_A8893.Value = value;
            }
        }
        /// <summary>
        /// Exposes the voice-file field object. A caller holding it can reach members that have no
        /// wrapper in this file.
        /// </summary>
        public AcpField<bool> RadWideLabtoolReadWriteVoiceFiles_A8893
        {
            get { return radWideLabtoolReadWriteVoiceFiles_A8893; }
        }


        /// <summary>
        /// Property name "RadWideLabtoolReadWriteVoiceFiles_A8893_UIValue"
        /// </summary>
        public bool RadWideLabtoolReadWriteVoiceFiles_A8893_UIValue
        {
            // The getter returns the field's Value, not a separate UIValue member. Writing false
            // here and then reading the plain Value property reaches the same member.
            get
            {
                return radWideLabtoolReadWriteVoiceFiles_A8893.Value;
            }
            set
            {
                radWideLabtoolReadWriteVoiceFiles_A8893.Value = value;
            }
        }
        public bool RadWideLabtoolReadWriteVoiceFiles_A8893_Applicable
        {
            get
            {
                return radWideLabtoolReadWriteVoiceFiles_A8893.Applicable;
            }
            set
            {
                radWideLabtoolReadWriteVoiceFiles_A8893.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is kept on the field. This wrapper neither validates the bool nor changes the flag
        /// when Value is written.
        /// </summary>
        public bool RadWideLabtoolReadWriteVoiceFiles_A8893_Valid
        {
            get
            {
                return radWideLabtoolReadWriteVoiceFiles_A8893.Valid;
            }
            set
            {
                radWideLabtoolReadWriteVoiceFiles_A8893.Valid = value;
            }
        }
        public bool RadWideLabtoolReadWriteVoiceFiles_A8893_Visible
        {
            get
            {
                return radWideLabtoolReadWriteVoiceFiles_A8893.Visible;
            }
            set
            {
                radWideLabtoolReadWriteVoiceFiles_A8893.Visible = value;
            }
        }
        public bool RadWideLabtoolReadWriteVoiceFiles_A8893_Editable
        {
            get
            {
                return radWideLabtoolReadWriteVoiceFiles_A8893.Editable;
            }
            set
            {
                radWideLabtoolReadWriteVoiceFiles_A8893.Editable = value;
            }
        }
        /// <summary>
        /// Internal label for the voice-file setting, read from the field's UIName on each call.
        /// </summary>
        internal string RadWideLabtoolReadWriteVoiceFiles_A8893_UILabel
        {
            get
            {
                return radWideLabtoolReadWriteVoiceFiles_A8893.UIName;
            }
        }
        internal bool RadWideLabtoolReadWriteVoiceFiles_A8893_HiddenStatic
        {
            get { return radWideLabtoolReadWriteVoiceFiles_A8893.HiddenStatic; }
            set { radWideLabtoolReadWriteVoiceFiles_A8893.HiddenStatic = value; }
        }

        internal bool RadWideLabtoolReadWriteVoiceFiles_A8893_HiddenDynamic
        {
            get { return radWideLabtoolReadWriteVoiceFiles_A8893.HiddenDynamic; }
            set { radWideLabtoolReadWriteVoiceFiles_A8893.HiddenDynamic = value; }
        }
        /// <summary>
        /// True or false is taken as the field reports it through _HasDiffs. This class adds no
        /// comparison of its own.
        /// </summary>
        public bool RadWideLabtoolReadWriteVoiceFiles_A8893_HasDiffs
        {
            get
            {
                return radWideLabtoolReadWriteVoiceFiles_A8893._HasDiffs;
            }
        }

        /// <summary>
        /// Property name "RadWideLabtoolSirenPaFatalError_A9141Value"
        /// </summary>
        public bool RadWideLabtoolSirenPaFatalError_A9141Value
        {
            // Value wrapper for the fatal-error setting. Setting it to true passes true to the
            // field's Value setter, and the getter returns the field's Value on the next read.
            get
            {
                return radWideLabtoolSirenPaFatalError_A9141.Value;
            }
            set
            {
                radWideLabtoolSirenPaFatalError_A9141.Value = value;
            }
        }
        /// <summary>
        /// Returns the fatal-error field object, whose generic argument bool matches the type of
        /// the Value wrappers around it.
        /// </summary>
        public AcpField<bool> RadWideLabtoolSirenPaFatalError_A9141
        {
            get { return radWideLabtoolSirenPaFatalError_A9141; }
        }


        /// <summary>
        /// Property name "RadWideLabtoolSirenPaFatalError_A9141_UIValue"
        /// </summary>
        public bool RadWideLabtoolSirenPaFatalError_A9141_UIValue
        {
            // Second name for the same Value member, kept alongside the plain Value property for
            // callers that use the UIValue name.
            get
            {
                return radWideLabtoolSirenPaFatalError_A9141.Value;
            }
            set
            {
                radWideLabtoolSirenPaFatalError_A9141.Value = value;
            }
        }
        /// <summary>
        /// Applicable for the fatal-error setting. Whether a false flag affects Value or Visible
        /// depends on the field's own code, not on anything in this wrapper.
        /// </summary>
        public bool RadWideLabtoolSirenPaFatalError_A9141_Applicable
        {
            get
            {
                return radWideLabtoolSirenPaFatalError_A9141.Applicable;
            }
            set
            {
                radWideLabtoolSirenPaFatalError_A9141.Applicable = value;
            }
        }
        public bool RadWideLabtoolSirenPaFatalError_A9141_Valid
        {
            get
            {
                return radWideLabtoolSirenPaFatalError_A9141.Valid;
            }
            set
            {
                radWideLabtoolSirenPaFatalError_A9141.Valid = value;
            }
        }
        /// <summary>
        /// Visible is read and written directly on the field. The hidden-flag wrappers below touch
        /// different members and leave this one alone.
        /// </summary>
        public bool RadWideLabtoolSirenPaFatalError_A9141_Visible
        {
            get
            {
                return radWideLabtoolSirenPaFatalError_A9141.Visible;
            }
            set
            {
                radWideLabtoolSirenPaFatalError_A9141.Visible = value;
            }
        }
        public bool RadWideLabtoolSirenPaFatalError_A9141_Editable
        {
            get
            {
                return radWideLabtoolSirenPaFatalError_A9141.Editable;
            }
            set
            {
                radWideLabtoolSirenPaFatalError_A9141.Editable = value;
            }
        }
        /// <summary>
        /// Internal, get-only label taken from UIName, matching the other settings.
        /// </summary>
        internal string RadWideLabtoolSirenPaFatalError_A9141_UILabel
        {
            get
            {
                return radWideLabtoolSirenPaFatalError_A9141.UIName;
            }
        }
        /// <summary>
        /// Static hidden flag for the fatal-error field. The dynamic flag below is a separate
        /// member and is not changed by this setter.
        /// </summary>
        internal bool RadWideLabtoolSirenPaFatalError_A9141_HiddenStatic
        {
            get { return radWideLabtoolSirenPaFatalError_A9141.HiddenStatic; }
            set { radWideLabtoolSirenPaFatalError_A9141.HiddenStatic = value; }
        }

        internal bool RadWideLabtoolSirenPaFatalError_A9141_HiddenDynamic
        {
            get { return radWideLabtoolSirenPaFatalError_A9141.HiddenDynamic; }
            set { radWideLabtoolSirenPaFatalError_A9141.HiddenDynamic = value; }
        }
        /// <summary>
        /// Public and read-only, like the other diff reports.
        /// </summary>
        public bool RadWideLabtoolSirenPaFatalError_A9141_HasDiffs
        {
            get
            {
                return radWideLabtoolSirenPaFatalError_A9141._HasDiffs;
            }
        }

        /// <summary>
        /// Property name "RadWideLabtoolSirenPaOnly_A9142Value"
        /// </summary>
        public bool RadWideLabtoolSirenPaOnly_A9142Value
        {
            // Value wrapper for the PA-only setting. Like the others it forwards to the field and
            // adds nothing before or after the assignment.
            get
            {
                return radWideLabtoolSirenPaOnly_A9142.Value;
            }
            set
            {
                radWideLabtoolSirenPaOnly_A9142.Value = value;
            }
        }
        /// <summary>
        /// Field accessor for the PA-only setting. It is get-only, so the object cannot be swapped
        /// out from outside.
        /// </summary>
        public AcpField<bool> RadWideLabtoolSirenPaOnly_A9142
        {
            get { return radWideLabtoolSirenPaOnly_A9142; }
        }


        /// <summary>
        /// Property name "RadWideLabtoolSirenPaOnly_A9142_UIValue"
        /// </summary>
        public bool RadWideLabtoolSirenPaOnly_A9142_UIValue
        {
            // Same member as the Value property above. Both setters assign the field's Value, so
            // there is one stored bool for this setting.
            get
            {
                return radWideLabtoolSirenPaOnly_A9142.Value;
            }
            set
            {
                radWideLabtoolSirenPaOnly_A9142.Value = value;
            }
        }
        public bool RadWideLabtoolSirenPaOnly_A9142_Applicable
        {
            get
            {
                return radWideLabtoolSirenPaOnly_A9142.Applicable;
            }
            set
            {
                radWideLabtoolSirenPaOnly_A9142.Applicable = value;
            }
        }
        /// <summary>
        /// Pass-through for Valid. A caller that sets it owns the meaning of the stored flag, since
        /// nothing in this class derives it.
        /// </summary>
        public bool RadWideLabtoolSirenPaOnly_A9142_Valid
        {
            get
            {
                return radWideLabtoolSirenPaOnly_A9142.Valid;
            }
            set
            {
                radWideLabtoolSirenPaOnly_A9142.Valid = value;
            }
        }
        public bool RadWideLabtoolSirenPaOnly_A9142_Visible
        {
            get
            {
                return radWideLabtoolSirenPaOnly_A9142.Visible;
            }
            set
            {
                radWideLabtoolSirenPaOnly_A9142.Visible = value;
            }
        }
        /// <summary>
        /// Editable for the PA-only setting goes straight to the field.
        /// </summary>
        public bool RadWideLabtoolSirenPaOnly_A9142_Editable
        {
            get
            {
                return radWideLabtoolSirenPaOnly_A9142.Editable;
            }
            set
            {
                radWideLabtoolSirenPaOnly_A9142.Editable = value;
            }
        }
        internal string RadWideLabtoolSirenPaOnly_A9142_UILabel
        {
            get
            {
                return radWideLabtoolSirenPaOnly_A9142.UIName;
            }
        }
        /// <summary>
        /// Internal static hidden flag. Because it is internal, code in other assemblies cannot
        /// reach it through this class.
        /// </summary>
        internal bool RadWideLabtoolSirenPaOnly_A9142_HiddenStatic
        {
            get { return radWideLabtoolSirenPaOnly_A9142.HiddenStatic; }
            set { radWideLabtoolSirenPaOnly_A9142.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic hidden flag, kept on its own member of the PA-only field.
        /// </summary>
        internal bool RadWideLabtoolSirenPaOnly_A9142_HiddenDynamic
        {
            get { return radWideLabtoolSirenPaOnly_A9142.HiddenDynamic; }
            set { radWideLabtoolSirenPaOnly_A9142.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only diff report for the PA-only setting.
        /// </summary>
        public bool RadWideLabtoolSirenPaOnly_A9142_HasDiffs
        {
            get
            {
                return radWideLabtoolSirenPaOnly_A9142._HasDiffs;
            }
        }

        /// <summary>
        /// Property name "RadWideLabtoolSirenPaSystemLookup_A9143Value"
        /// </summary>
        public bool RadWideLabtoolSirenPaSystemLookup_A9143Value
        {
            // Value wrapper for the system-lookup setting. Get and set use the field's Value
            // member directly.
            get
            {
                return radWideLabtoolSirenPaSystemLookup_A9143.Value;
            }
            set
            {
                radWideLabtoolSirenPaSystemLookup_A9143.Value = value;
            }
        }
        /// <summary>
        /// Returns the system-lookup field object for callers that need more than these wrappers
        /// offer.
        /// </summary>
        public AcpField<bool> RadWideLabtoolSirenPaSystemLookup_A9143
        {
            get { return radWideLabtoolSirenPaSystemLookup_A9143; }
        }


        /// <summary>
        /// Property name "RadWideLabtoolSirenPaSystemLookup_A9143_UIValue"
        /// </summary>
        public bool RadWideLabtoolSirenPaSystemLookup_A9143_UIValue
        {
            get
            {
                return radWideLabtoolSirenPaSystemLookup_A9143.Value;
            }
            set
            {
                radWideLabtoolSirenPaSystemLookup_A9143.Value = value;
            }
        }
        /// <summary>
        /// Applicable is stored on the field. Reading it right after a write returns whatever the
        /// field's Applicable getter gives back.
        /// </summary>
        public bool RadWideLabtoolSirenPaSystemLookup_A9143_Applicable
        {
            get
            {
                return radWideLabtoolSirenPaSystemLookup_A9143.Applicable;
            }
            set
            {
                radWideLabtoolSirenPaSystemLookup_A9143.Applicable = value;
            }
        }
        public bool RadWideLabtoolSirenPaSystemLookup_A9143_Valid
        {
            get
            {
                return radWideLabtoolSirenPaSystemLookup_A9143.Valid;
            }
            set
            {
                radWideLabtoolSirenPaSystemLookup_A9143.Valid = value;
            }
        }
        /// <summary>
        /// Visible for the system-lookup setting is a plain pass-through with no link to the hidden
        /// flags in this file.
        /// </summary>
        public bool RadWideLabtoolSirenPaSystemLookup_A9143_Visible
        {
            get
            {
                return radWideLabtoolSirenPaSystemLookup_A9143.Visible;
            }
            set
            {
                radWideLabtoolSirenPaSystemLookup_A9143.Visible = value;
            }
        }
        public bool RadWideLabtoolSirenPaSystemLookup_A9143_Editable
        {
            get
            {
                return radWideLabtoolSirenPaSystemLookup_A9143.Editable;
            }
            set
            {
                radWideLabtoolSirenPaSystemLookup_A9143.Editable = value;
            }
        }
        /// <summary>
        /// Caption source for the system-lookup setting is the field's UIName.
        /// </summary>
        internal string RadWideLabtoolSirenPaSystemLookup_A9143_UILabel
        {
            get
            {
                return radWideLabtoolSirenPaSystemLookup_A9143.UIName;
            }
        }
        internal bool RadWideLabtoolSirenPaSystemLookup_A9143_HiddenStatic
        {
            get { return radWideLabtoolSirenPaSystemLookup_A9143.HiddenStatic; }
            set { radWideLabtoolSirenPaSystemLookup_A9143.HiddenStatic = value; }
        }

        internal bool RadWideLabtoolSirenPaSystemLookup_A9143_HiddenDynamic
        {
            get { return radWideLabtoolSirenPaSystemLookup_A9143.HiddenDynamic; }
            set { radWideLabtoolSirenPaSystemLookup_A9143.HiddenDynamic = value; }
        }
        /// <summary>
        /// Public diff report from the field's _HasDiffs member, with no setter.
        /// </summary>
        public bool RadWideLabtoolSirenPaSystemLookup_A9143_HasDiffs
        {
            get
            {
                return radWideLabtoolSirenPaSystemLookup_A9143._HasDiffs;
            }
        }

        /// <summary>
        /// Property name "TrunkingRadioInhibited_A19483Value"
        /// </summary>
        public bool TrunkingRadioInhibited_A19483Value
        {
            // This setting's name has no RadWideLabtool prefix, but it is wired the same way:
            // Value reads and writes the trunkingRadioInhibited_A19483 field directly.
            get
            {
                return trunkingRadioInhibited_A19483.Value;
            }
            set
            {
                trunkingRadioInhibited_A19483.Value = value;
            }
        }
        /// <summary>
        /// Field accessor for trunkingRadioInhibited_A19483, of type AcpField&lt;bool&gt; like the
        /// other bool settings.
        /// </summary>
        public AcpField<bool> TrunkingRadioInhibited_A19483
        {
            get { return trunkingRadioInhibited_A19483; }
        }


        /// <summary>
        /// Property name "TrunkingRadioInhibited_A19483_UIValue"
        /// </summary>
        public bool TrunkingRadioInhibited_A19483_UIValue
        {
            get
            {
                return trunkingRadioInhibited_A19483.Value;
            }
            set
            {
                trunkingRadioInhibited_A19483.Value = value;
            }
        }
        /// <summary>
        /// Applicable for this setting is forwarded without a check or any side effect in this
        /// class.
        /// </summary>
        public bool TrunkingRadioInhibited_A19483_Applicable
        {
            get
            {
                return trunkingRadioInhibited_A19483.Applicable;
            }
            set
            {
                trunkingRadioInhibited_A19483.Applicable = value;
            }
        }
        public bool TrunkingRadioInhibited_A19483_Valid
        {
            get
            {
                return trunkingRadioInhibited_A19483.Valid;
            }
            set
            {
                trunkingRadioInhibited_A19483.Valid = value;
            }
        }
        public bool TrunkingRadioInhibited_A19483_Visible
        {
            get
            {
                return trunkingRadioInhibited_A19483.Visible;
            }
            set
            {
                trunkingRadioInhibited_A19483.Visible = value;
            }
        }
        /// <summary>
        /// Editable is public here as for the other settings, so code outside the assembly can
        /// change it.
        /// </summary>
        public bool TrunkingRadioInhibited_A19483_Editable
        {
            get
            {
                return trunkingRadioInhibited_A19483.Editable;
            }
            set
            {
                trunkingRadioInhibited_A19483.Editable = value;
            }
        }
        internal string TrunkingRadioInhibited_A19483_UILabel
        {
            get
            {
                return trunkingRadioInhibited_A19483.UIName;
            }
        }
        /// <summary>
        /// Static hidden flag for this setting. The matching dynamic flag follows as a separate
        /// internal wrapper.
        /// </summary>
        internal bool TrunkingRadioInhibited_A19483_HiddenStatic
        {
            get { return trunkingRadioInhibited_A19483.HiddenStatic; }
            set { trunkingRadioInhibited_A19483.HiddenStatic = value; }
        }

        internal bool TrunkingRadioInhibited_A19483_HiddenDynamic
        {
            get { return trunkingRadioInhibited_A19483.HiddenDynamic; }
            set { trunkingRadioInhibited_A19483.HiddenDynamic = value; }
        }
        /// <summary>
        /// Diff report for this setting, read from _HasDiffs each time it is read.
        /// </summary>
        public bool TrunkingRadioInhibited_A19483_HasDiffs
        {
            get
            {
                return trunkingRadioInhibited_A19483._HasDiffs;
            }
        }
        /// <summary>
        /// Property name "RadWideLabtoolZoneSelectorOnSwitch_A19550Value"
        /// </summary>
        public bool RadWideLabtoolZoneSelectorOnSwitch_A19550Value
        {
            // Value wrapper for the zone-selector setting. A set assigns the field's Value, and a
            // get returns it with nothing cached here.
            get
            {
                return radWideLabtoolZoneSelectorOnSwitch_A19550.Value;
            }
            set
            {
                radWideLabtoolZoneSelectorOnSwitch_A19550.Value = value;
            }
        }
        public AcpField<bool> RadWideLabtoolZoneSelectorOnSwitch_A19550
        {
            get { return radWideLabtoolZoneSelectorOnSwitch_A19550; }
        }


        /// <summary>
        /// Property name "RadWideLabtoolZoneSelectorOnSwitch_A19550_UIValue"
        /// </summary>
        public bool RadWideLabtoolZoneSelectorOnSwitch_A19550_UIValue
        {
            // UIValue and Value both reach the field's Value member for this bool setting.
            get
            {
                return radWideLabtoolZoneSelectorOnSwitch_A19550.Value;
            }
            set
            {
                radWideLabtoolZoneSelectorOnSwitch_A19550.Value = value;
            }
        }
        public bool RadWideLabtoolZoneSelectorOnSwitch_A19550_Applicable
        {
            get
            {
                return radWideLabtoolZoneSelectorOnSwitch_A19550.Applicable;
            }
            set
            {
                radWideLabtoolZoneSelectorOnSwitch_A19550.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is a stored flag on the field that any caller may overwrite, so a reader sees the
        /// last stored state, not a fresh check.
        /// </summary>
        public bool RadWideLabtoolZoneSelectorOnSwitch_A19550_Valid
        {
            get
            {
                return radWideLabtoolZoneSelectorOnSwitch_A19550.Valid;
            }
            set
            {
                radWideLabtoolZoneSelectorOnSwitch_A19550.Valid = value;
            }
        }
        public bool RadWideLabtoolZoneSelectorOnSwitch_A19550_Visible
        {
            get
            {
                return radWideLabtoolZoneSelectorOnSwitch_A19550.Visible;
            }
            set
            {
                radWideLabtoolZoneSelectorOnSwitch_A19550.Visible = value;
            }
        }
        /// <summary>
        /// Pass-through for Editable on the zone-selector field.
        /// </summary>
        public bool RadWideLabtoolZoneSelectorOnSwitch_A19550_Editable
        {
            get
            {
                return radWideLabtoolZoneSelectorOnSwitch_A19550.Editable;
            }
            set
            {
                radWideLabtoolZoneSelectorOnSwitch_A19550.Editable = value;
            }
        }
        internal string RadWideLabtoolZoneSelectorOnSwitch_A19550_UILabel
        {
            get
            {
                return radWideLabtoolZoneSelectorOnSwitch_A19550.UIName;
            }
        }
        internal bool RadWideLabtoolZoneSelectorOnSwitch_A19550_HiddenStatic
        {
            get { return radWideLabtoolZoneSelectorOnSwitch_A19550.HiddenStatic; }
            set { radWideLabtoolZoneSelectorOnSwitch_A19550.HiddenStatic = value; }
        }

        /// <summary>
        /// The dynamic hidden flag is internal and lives on a member separate from HiddenStatic.
        /// </summary>
        internal bool RadWideLabtoolZoneSelectorOnSwitch_A19550_HiddenDynamic
        {
            get { return radWideLabtoolZoneSelectorOnSwitch_A19550.HiddenDynamic; }
            set { radWideLabtoolZoneSelectorOnSwitch_A19550.HiddenDynamic = value; }
        }
        public bool RadWideLabtoolZoneSelectorOnSwitch_A19550_HasDiffs
        {
            get
            {
                return radWideLabtoolZoneSelectorOnSwitch_A19550._HasDiffs;
            }
        }

        /// <summary>
        /// Property name "RadWideLabtoolChannelSelectorOnSwitch_A19551Value"
        /// </summary>
        public bool RadWideLabtoolChannelSelectorOnSwitch_A19551Value
        {
            // Value wrapper for the channel-selector setting, forwarding directly to the field.
            get
            {
                return radWideLabtoolChannelSelectorOnSwitch_A19551.Value;
            }
            set
            {
                radWideLabtoolChannelSelectorOnSwitch_A19551.Value = value;
            }
        }
        /// <summary>
        /// Returns the channel-selector field object. Like the other accessors it has no setter.
        /// </summary>
        public AcpField<bool> RadWideLabtoolChannelSelectorOnSwitch_A19551
        {
            get { return radWideLabtoolChannelSelectorOnSwitch_A19551; }
        }


        /// <summary>
        /// Property name "RadWideLabtoolChannelSelectorOnSwitch_A19551_UIValue"
        /// </summary>
        public bool RadWideLabtoolChannelSelectorOnSwitch_A19551_UIValue
        {
            get
            {
                return radWideLabtoolChannelSelectorOnSwitch_A19551.Value;
            }
            set
            {
                radWideLabtoolChannelSelectorOnSwitch_A19551.Value = value;
            }
        }
        /// <summary>
        /// Applicable for the channel-selector setting, read and written on the field with no logic
        /// in between.
        /// </summary>
        public bool RadWideLabtoolChannelSelectorOnSwitch_A19551_Applicable
        {
            get
            {
                return radWideLabtoolChannelSelectorOnSwitch_A19551.Applicable;
            }
            set
            {
                radWideLabtoolChannelSelectorOnSwitch_A19551.Applicable = value;
            }
        }
        public bool RadWideLabtoolChannelSelectorOnSwitch_A19551_Valid
        {
            get
            {
                return radWideLabtoolChannelSelectorOnSwitch_A19551.Valid;
            }
            set
            {
                radWideLabtoolChannelSelectorOnSwitch_A19551.Valid = value;
            }
        }
        /// <summary>
        /// Visible is forwarded as given. Setting it here does not touch HiddenStatic or
        /// HiddenDynamic.
        /// </summary>
        public bool RadWideLabtoolChannelSelectorOnSwitch_A19551_Visible
        {
            get
            {
                return radWideLabtoolChannelSelectorOnSwitch_A19551.Visible;
            }
            set
            {
                radWideLabtoolChannelSelectorOnSwitch_A19551.Visible = value;
            }
        }
        public bool RadWideLabtoolChannelSelectorOnSwitch_A19551_Editable
        {
            get
            {
                return radWideLabtoolChannelSelectorOnSwitch_A19551.Editable;
            }
            set
            {
                radWideLabtoolChannelSelectorOnSwitch_A19551.Editable = value;
            }
        }
        /// <summary>
        /// Internal label from the field's UIName.
        /// </summary>
        internal string RadWideLabtoolChannelSelectorOnSwitch_A19551_UILabel
        {
            get
            {
                return radWideLabtoolChannelSelectorOnSwitch_A19551.UIName;
            }
        }
        internal bool RadWideLabtoolChannelSelectorOnSwitch_A19551_HiddenStatic
        {
            get { return radWideLabtoolChannelSelectorOnSwitch_A19551.HiddenStatic; }
            set { radWideLabtoolChannelSelectorOnSwitch_A19551.HiddenStatic = value; }
        }

        internal bool RadWideLabtoolChannelSelectorOnSwitch_A19551_HiddenDynamic
        {
            get { return radWideLabtoolChannelSelectorOnSwitch_A19551.HiddenDynamic; }
            set { radWideLabtoolChannelSelectorOnSwitch_A19551.HiddenDynamic = value; }
        }
        /// <summary>
        /// Last bool diff report in the file, read-only like the rest.
        /// </summary>
        public bool RadWideLabtoolChannelSelectorOnSwitch_A19551_HasDiffs
        {
            get
            {
                return radWideLabtoolChannelSelectorOnSwitch_A19551._HasDiffs;
            }
        }

        /// <summary>
        /// Property name "RadWideLabtoolSmartLowBatteryThreshold_A20201Value"
        /// </summary>
        public int RadWideLabtoolSmartLowBatteryThreshold_A20201Value
        {
            // The threshold is an int stored in the range field's Value. Unlike the bool settings,
            // its _UIValue property below is a separate string member of the same field.
            get
            {
                return radWideLabtoolSmartLowBatteryThreshold_A20201.Value;
            }
            set
            {
                radWideLabtoolSmartLowBatteryThreshold_A20201.Value = value;
            }
        }
        /// <summary>
        /// The generic arguments follow the wrappers: int matches the Value and Min, Max and
        /// StepSize members, and string matches UIValue.
        /// </summary>
        public AcpRangeField<int, string> RadWideLabtoolSmartLowBatteryThreshold_A20201
        {
            get { return radWideLabtoolSmartLowBatteryThreshold_A20201; }
        }

        /// <summary>
        /// Property name "RadWideLabtoolSmartLowBatteryThreshold_A20201_UIValue"
        /// </summary>
        public string RadWideLabtoolSmartLowBatteryThreshold_A20201_UIValue
        {
            // Reads and writes the field's string UIValue, which is a member apart from the int
            // Value. Any conversion or range check between the two is left to AcpRangeField, not
            // done here.
            get
            {
                return radWideLabtoolSmartLowBatteryThreshold_A20201.UIValue;
            }
            set
            {
                radWideLabtoolSmartLowBatteryThreshold_A20201.UIValue = value;
            }
        }
        /// <summary>
        /// Internal lower bound, forwarded to the field's Min. Whether Value is clamped or checked
        /// against it is decided by the field, not by this wrapper.
        /// </summary>
        internal int RadWideLabtoolSmartLowBatteryThreshold_A20201Min
        {
            get { return radWideLabtoolSmartLowBatteryThreshold_A20201.Min; }
            set { radWideLabtoolSmartLowBatteryThreshold_A20201.Min = value; }
        }
        /// <summary>
        /// Internal upper bound, forwarded to the field's Max. Setting Min and Max through these
        /// wrappers stores both on the field without comparing them here.
        /// </summary>
        internal int RadWideLabtoolSmartLowBatteryThreshold_A20201Max
        {
            get { return radWideLabtoolSmartLowBatteryThreshold_A20201.Max; }
            set { radWideLabtoolSmartLowBatteryThreshold_A20201.Max = value; }
        }
        /// <summary>
        /// Named Step here but bound to the field's StepSize member. It is an int like the bounds
        /// and is internal, so it is set only from within the assembly.
        /// </summary>
        internal int RadWideLabtoolSmartLowBatteryThreshold_A20201Step
        {
            get { return radWideLabtoolSmartLowBatteryThreshold_A20201.StepSize; }
            set { radWideLabtoolSmartLowBatteryThreshold_A20201.StepSize = value; }
        }
    }
}

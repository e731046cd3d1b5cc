/*
 * Exposes a set of radio-information settings as flat properties. Each property forwards to one
 * backing field object held by this section. Most groups share the same shape: a value accessor,
 * the field object itself, a UI value, then flag pairs for applicability, validity, visibility,
 * editability and two kinds of hiding, plus a read-only label and a difference flag. The wrappers
 * keep no state of their own, so a read always shows the field's current contents and a write
 * lands on the field at once. The hiding flags, labels and range limits are internal to the
 * assembly, while the values and the remaining flags are public.
 */
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    ///<summary>
    ///<strong>Purpose</strong>  : Handles labtool
    ///</summary>
    public partial class Labtool : FeatureSection
    {


        /// <summary>
        /// The cloning-in-progress group is wrapped through its state flags, label and difference
        /// flag rather than through a value, so callers can only inspect and steer how it is shown
        /// and checked.
        /// </summary>
        public bool RadInfoLabtoolCloningInProgress_A7672_Valid
        {
            get
            {
                // Reads the flag from the field on every call with no caching, so a change made
                // directly on the field object shows up here without any refresh.
                return radInfoLabtoolCloningInProgress_A7672.Valid;
            }
            set
            {
                // Writes straight through to the field; this wrapper raises no event and runs no
                // check, so any reaction to the change depends on the field itself.
                radInfoLabtoolCloningInProgress_A7672.Valid = value;
            }
        }
        /// <summary>
        /// Visibility is a flag separate from validity and editability; setting it here does not
        /// touch the other flags.
        /// </summary>
        public bool RadInfoLabtoolCloningInProgress_A7672_Visible
        {
            get
            {
                return radInfoLabtoolCloningInProgress_A7672.Visible;
            }
            set
            {
                radInfoLabtoolCloningInProgress_A7672.Visible = value;
            }
        }
        /// <summary>
        /// Editability passes through unchanged and is independent of visibility, so a field can be
        /// visible but not editable, or the reverse.
        /// </summary>
        public bool RadInfoLabtoolCloningInProgress_A7672_Editable
        {
            get
            {
                return radInfoLabtoolCloningInProgress_A7672.Editable;
            }
            set
            {
                radInfoLabtoolCloningInProgress_A7672.Editable = value;
            }
        }
        /// <summary>
        /// Read-only and internal: there is no setter, so the display name can only be changed on
        /// the field object, not through this wrapper.
        /// </summary>
        internal string RadInfoLabtoolCloningInProgress_A7672_UILabel
        {
            get
            {
                return radInfoLabtoolCloningInProgress_A7672.UIName;
            }
        }
        /// <summary>
        /// Static and dynamic hiding are two separate flags on the field. This wrapper and the next
        /// each pass one of them through, and neither updates Visible.
        /// </summary>
        internal bool RadInfoLabtoolCloningInProgress_A7672_HiddenStatic
        {
            get
            {
                return radInfoLabtoolCloningInProgress_A7672.HiddenStatic;
            }
            set
            {
                radInfoLabtoolCloningInProgress_A7672.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Kept as its own flag so it can be set or cleared without disturbing the static hiding
        /// flag above.
        /// </summary>
        internal bool RadInfoLabtoolCloningInProgress_A7672_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolCloningInProgress_A7672.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolCloningInProgress_A7672.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Exposes the field's underscore-prefixed difference flag read-only, so outside code can
        /// test for differences but cannot set or clear them through this class.
        /// </summary>
        public bool RadInfoLabtoolCloningInProgress_A7672_HasDiffs
        {
            get { return radInfoLabtoolCloningInProgress_A7672._HasDiffs; }
        }


        /// <summary>
        /// For this boolean setting, this property and the _UIValue property below read and write
        /// the same Value member, so they are interchangeable. For example, setting _UIValue to
        /// true makes this property return true.
        /// </summary>
        public bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685Value
        {
            get { return this.radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Value; }
            set { this.radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Value = value; }
        }

        /// <summary>
        /// Returns the field object itself and has no setter. Callers can reach members not wrapped
        /// here, but the field cannot be swapped out through this property.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685
        {
            get { return this.radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685; }
        }

        /// <summary>
        /// The UI value of a boolean field has no separate text form here and maps straight onto
        /// Value, unlike the range setting further down.
        /// </summary>
        public bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_UIValue
        {
            get
            {
                return this.radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Value;
            }
            set
            {
                this.radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Value = value;
            }
        }
        /// <summary>
        /// Applicability is stored apart from visibility and validity. This wrapper neither derives
        /// it from them nor changes them when it is set.
        /// </summary>
        public bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_Applicable
        {
            get
            {
                return radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Applicable;
            }
            set
            {
                radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Applicable = value;
            }
        }
        /// <summary>
        /// Validity passes through as is; this class performs no validation of its own before
        /// storing the flag.
        /// </summary>
        public bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_Valid
        {
            get
            {
                return radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Valid;
            }
            set
            {
                radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Valid = value;
            }
        }
        /// <summary>
        /// Same pass-through pattern as the other visibility wrappers, with no link to the hiding
        /// flags below.
        /// </summary>
        public bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_Visible
        {
            get
            {
                return radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Visible;
            }
            set
            {
                radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Visible = value;
            }
        }
        /// <summary>
        /// Editability is forwarded unchanged, so locking this setting is done by the caller, not
        /// decided here.
        /// </summary>
        public bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_Editable
        {
            get
            {
                return radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Editable;
            }
            set
            {
                radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.Editable = value;
            }
        }
        /// <summary>
        /// Internal and getter-only, so the label text comes solely from the field's UIName.
        /// </summary>
        internal string RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_UILabel
        {
            get
            {
                return radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.UIName;
            }
        }
        /// <summary>
        /// Static hiding is forwarded as is and does not affect the dynamic hiding flag below.
        /// </summary>
        internal bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_HiddenStatic
        {
            get
            {
                return radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.HiddenStatic;
            }
            set
            {
                radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic hiding is forwarded independently of static hiding; both flags can be true at
        /// the same time.
        /// </summary>
        internal bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only view of the field's difference flag; clearing it must happen on the field.
        /// </summary>
        public bool RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685_HasDiffs
        {
            get { return radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685._HasDiffs; }
        }


        /// <summary>
        /// The codeplug size is the only integer setting in this file and uses a range field. This
        /// property reads and writes the numeric Value, while _UIValue below goes through the
        /// field's own string UIValue member.
        /// </summary>
        public int RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991Value
        {
            get { return this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Value; }
            set { this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Value = value; }
        }

        /// <summary>
        /// Hands out the range field itself, which also carries the limits and step wrapped below.
        /// </summary>
        public AcpSimpleRangeField RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991
        {
            get { return this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991; }
        }

        /// <summary>
        /// Passes the text form to and from the field's UIValue member without converting it here.
        /// Any parsing or formatting between this text and the numeric Value is up to the field,
        /// not this class.
        /// </summary>
        public string RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_UIValue
        {
            get
            {
                return this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.UIValue;
            }
            set
            {
                this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and Step are internal and settable, so code in the same assembly can reshape
        /// the allowed range at run time. No ordering check is made here, so keeping Min at or
        /// below Max depends on the caller.
        /// </summary>
        internal int RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991Min
        {
            get { return this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Min; }
            set { this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Min = value; }
        }
        /// <summary>
        /// Upper limit of the range, forwarded both ways with no comparison against Min or the
        /// current Value.
        /// </summary>
        internal int RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991Max
        {
            get { return this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Max; }
            set { this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Max = value; }
        }
        /// <summary>
        /// Maps to the field's StepSize member; only the wrapper name is shorter.
        /// </summary>
        internal int RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991Step
        {
            get { return this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.StepSize; }
            set { this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.StepSize = value; }
        }
        /// <summary>
        /// Applicability of the size setting is stored on the range field, separate from its
        /// limits.
        /// </summary>
        public bool RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_Applicable
        {
            get
            {
                return radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Applicable;
            }
            set
            {
                radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Applicable = value;
            }
        }
        /// <summary>
        /// Validity is a stored flag forwarded as is; this wrapper does not recompute it from
        /// Value, Min or Max.
        /// </summary>
        public bool RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_Valid
        {
            get
            {
                return radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Valid;
            }
            set
            {
                radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Valid = value;
            }
        }
        /// <summary>
        /// Visibility of the size setting, passed straight through to the range field.
        /// </summary>
        public bool RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_Visible
        {
            get
            {
                return radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Visible;
            }
            set
            {
                radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Visible = value;
            }
        }
        /// <summary>
        /// Editability of the size setting, forwarded with no link to the range limits.
        /// </summary>
        public bool RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_Editable
        {
            get
            {
                return radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Editable;
            }
            set
            {
                radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.Editable = value;
            }
        }
        /// <summary>
        /// Getter-only label taken from the field's UIName.
        /// </summary>
        internal string RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_UILabel
        {
            get
            {
                return radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.UIName;
            }
        }
        /// <summary>
        /// Static hiding flag of the range field, independent of Visible and of dynamic hiding.
        /// </summary>
        internal bool RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_HiddenStatic
        {
            get
            {
                return radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.HiddenStatic;
            }
            set
            {
                radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic hiding flag of the range field, forwarded without touching static hiding.
        /// </summary>
        internal bool RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only difference flag of the range field.
        /// </summary>
        public bool RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991_HasDiffs
        {
            get { return radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991._HasDiffs; }
        }


        /// <summary>
        /// The FPP status group follows the same boolean pattern as the Australia-frequencies
        /// group, with Value and _UIValue sharing one field member.
        /// </summary>
        public bool RadInfoLabtoolFPPStatus_A8144Value
        {
            get { return this.radInfoLabtoolFPPStatus_A8144.Value; }
            set { this.radInfoLabtoolFPPStatus_A8144.Value = value; }
        }

        /// <summary>
        /// Returns the field object for callers that need members beyond these wrappers; there is
        /// no setter.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolFPPStatus_A8144
        {
            get { return this.radInfoLabtoolFPPStatus_A8144; }
        }

        /// <summary>
        /// Alias of the Value property above; both write the same field member, so a write through
        /// either is seen by the other.
        /// </summary>
        public bool RadInfoLabtoolFPPStatus_A8144_UIValue
        {
            get
            {
                return this.radInfoLabtoolFPPStatus_A8144.Value;
            }
            set
            {
                this.radInfoLabtoolFPPStatus_A8144.Value = value;
            }
        }
        /// <summary>
        /// Applicability flag of the FPP status field, forwarded unchanged.
        /// </summary>
        public bool RadInfoLabtoolFPPStatus_A8144_Applicable
        {
            get
            {
                return radInfoLabtoolFPPStatus_A8144.Applicable;
            }
            set
            {
                radInfoLabtoolFPPStatus_A8144.Applicable = value;
            }
        }
        /// <summary>
        /// Validity flag forwarded unchanged; no checks run here.
        /// </summary>
        public bool RadInfoLabtoolFPPStatus_A8144_Valid
        {
            get
            {
                return radInfoLabtoolFPPStatus_A8144.Valid;
            }
            set
            {
                radInfoLabtoolFPPStatus_A8144.Valid = value;
            }
        }
        /// <summary>
        /// Visibility forwarded to the field, with no link to the hiding flags.
        /// </summary>
        public bool RadInfoLabtoolFPPStatus_A8144_Visible
        {
            get
            {
                return radInfoLabtoolFPPStatus_A8144.Visible;
            }
            set
            {
                radInfoLabtoolFPPStatus_A8144.Visible = value;
            }
        }
        public bool RadInfoLabtoolFPPStatus_A8144_Editable
        {
            get
            {
                return radInfoLabtoolFPPStatus_A8144.Editable;
            }
            set
            {
                radInfoLabtoolFPPStatus_A8144.Editable = value;
            }
        }
        /// <summary>
        /// Internal, read-only label from the field's UIName.
        /// </summary>
        internal string RadInfoLabtoolFPPStatus_A8144_UILabel
        {
            get
            {
                return radInfoLabtoolFPPStatus_A8144.UIName;
            }
        }
        internal bool RadInfoLabtoolFPPStatus_A8144_HiddenStatic
        {
            get
            {
                return radInfoLabtoolFPPStatus_A8144.HiddenStatic;
            }
            set
            {
                radInfoLabtoolFPPStatus_A8144.HiddenStatic = value;
            }
        }
        internal bool RadInfoLabtoolFPPStatus_A8144_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolFPPStatus_A8144.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolFPPStatus_A8144.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only difference flag; it cannot be reset through this class.
        /// </summary>
        public bool RadInfoLabtoolFPPStatus_A8144_HasDiffs
        {
            get { return radInfoLabtoolFPPStatus_A8144._HasDiffs; }
        }


        /// <summary>
        /// The H37G50 Smartnet setting is another boolean field wrapped in the same way, with Value
        /// and _UIValue as two names for one stored value.
        /// </summary>
        public bool RadInfoLabtoolH37G50Smartnet_A8184Value
        {
            get { return this.radInfoLabtoolH37G50Smartnet_A8184.Value; }
            set { this.radInfoLabtoolH37G50Smartnet_A8184.Value = value; }
        }

        /// <summary>
        /// Field object accessor without a setter, so the instance used by this section stays fixed
        /// from the outside.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolH37G50Smartnet_A8184
        {
            get { return this.radInfoLabtoolH37G50Smartnet_A8184; }
        }

        /// <summary>
        /// Same member as the Value property above, offered under the UI name used by the other
        /// groups.
        /// </summary>
        public bool RadInfoLabtoolH37G50Smartnet_A8184_UIValue
        {
            get
            {
                return this.radInfoLabtoolH37G50Smartnet_A8184.Value;
            }
            set
            {
                this.radInfoLabtoolH37G50Smartnet_A8184.Value = value;
            }
        }
        /// <summary>
        /// Applicability is set independently of the value; setting one does not change the other
        /// here.
        /// </summary>
        public bool RadInfoLabtoolH37G50Smartnet_A8184_Applicable
        {
            get
            {
                return radInfoLabtoolH37G50Smartnet_A8184.Applicable;
            }
            set
            {
                radInfoLabtoolH37G50Smartnet_A8184.Applicable = value;
            }
        }
        public bool RadInfoLabtoolH37G50Smartnet_A8184_Valid
        {
            get
            {
                return radInfoLabtoolH37G50Smartnet_A8184.Valid;
            }
            set
            {
                radInfoLabtoolH37G50Smartnet_A8184.Valid = value;
            }
        }
        public bool RadInfoLabtoolH37G50Smartnet_A8184_Visible
        {
            get
            {
                return radInfoLabtoolH37G50Smartnet_A8184.Visible;
            }
            set
            {
                radInfoLabtoolH37G50Smartnet_A8184.Visible = value;
            }
        }
        public bool RadInfoLabtoolH37G50Smartnet_A8184_Editable
        {
            get
            {
                return radInfoLabtoolH37G50Smartnet_A8184.Editable;
            }
            set
            {
                radInfoLabtoolH37G50Smartnet_A8184.Editable = value;
            }
        }
        /// <summary>
        /// Label comes only from the field's UIName, since this wrapper has no setter.
        /// </summary>
        internal string RadInfoLabtoolH37G50Smartnet_A8184_UILabel
        {
            get
            {
                return radInfoLabtoolH37G50Smartnet_A8184.UIName;
            }
        }
        internal bool RadInfoLabtoolH37G50Smartnet_A8184_HiddenStatic
        {
            get
            {
                return radInfoLabtoolH37G50Smartnet_A8184.HiddenStatic;
            }
            set
            {
                radInfoLabtoolH37G50Smartnet_A8184.HiddenStatic = value;
            }
        }
        internal bool RadInfoLabtoolH37G50Smartnet_A8184_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolH37G50Smartnet_A8184.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolH37G50Smartnet_A8184.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Difference flag exposed read-only.
        /// </summary>
        public bool RadInfoLabtoolH37G50Smartnet_A8184_HasDiffs
        {
            get { return radInfoLabtoolH37G50Smartnet_A8184._HasDiffs; }
        }


        /// <summary>
        /// The H38G51 Smartzone setting follows the identical boolean pattern: value, field, UI
        /// alias, state flags, label and difference flag.
        /// </summary>
        public bool RadInfoLabtoolH38G51Smartzone_A8185Value
        {
            get { return this.radInfoLabtoolH38G51Smartzone_A8185.Value; }
            set { this.radInfoLabtoolH38G51Smartzone_A8185.Value = value; }
        }

        /// <summary>
        /// Returns the field object itself; there is no setter for replacing it.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolH38G51Smartzone_A8185
        {
            get { return this.radInfoLabtoolH38G51Smartzone_A8185; }
        }

        /// <summary>
        /// Reads and writes the same Value as the property above.
        /// </summary>
        public bool RadInfoLabtoolH38G51Smartzone_A8185_UIValue
        {
            get
            {
                return this.radInfoLabtoolH38G51Smartzone_A8185.Value;
            }
            set
            {
                this.radInfoLabtoolH38G51Smartzone_A8185.Value = value;
            }
        }
        public bool RadInfoLabtoolH38G51Smartzone_A8185_Applicable
        {
            get
            {
                return radInfoLabtoolH38G51Smartzone_A8185.Applicable;
            }
            set
            {
                radInfoLabtoolH38G51Smartzone_A8185.Applicable = value;
            }
        }
        public bool RadInfoLabtoolH38G51Smartzone_A8185_Valid
        {
            get
            {
                return radInfoLabtoolH38G51Smartzone_A8185.Valid;
            }
            set
            {
                radInfoLabtoolH38G51Smartzone_A8185.Valid = value;
            }
        }
        public bool RadInfoLabtoolH38G51Smartzone_A8185_Visible
        {
            get
            {
                return radInfoLabtoolH38G51Smartzone_A8185.Visible;
            }
            set
            {
                radInfoLabtoolH38G51Smartzone_A8185.Visible = value;
            }
        }
        public bool RadInfoLabtoolH38G51Smartzone_A8185_Editable
        {
            get
            {
                return radInfoLabtoolH38G51Smartzone_A8185.Editable;
            }
            set
            {
                radInfoLabtoolH38G51Smartzone_A8185.Editable = value;
            }
        }
        internal string RadInfoLabtoolH38G51Smartzone_A8185_UILabel
        {
            get
            {
                return radInfoLabtoolH38G51Smartzone_A8185.UIName;
            }
        }
        /// <summary>
        /// Static hiding forwarded independently of the dynamic flag below and of Visible.
        /// </summary>
        internal bool RadInfoLabtoolH38G51Smartzone_A8185_HiddenStatic
        {
            get
            {
                return radInfoLabtoolH38G51Smartzone_A8185.HiddenStatic;
            }
            set
            {
                radInfoLabtoolH38G51Smartzone_A8185.HiddenStatic = value;
            }
        }
        internal bool RadInfoLabtoolH38G51Smartzone_A8185_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolH38G51Smartzone_A8185.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolH38G51Smartzone_A8185.HiddenDynamic = value;
            }
        }
        public bool RadInfoLabtoolH38G51Smartzone_A8185_HasDiffs
        {
            get { return radInfoLabtoolH38G51Smartzone_A8185._HasDiffs; }
        }


        /// <summary>
        /// The Q806 IMBE setting is a boolean field wrapped the same way, so its Value and _UIValue
        /// stay in step.
        /// </summary>
        public bool RadInfoLabtoolQ806IMBE_A8191Value
        {
            get { return this.radInfoLabtoolQ806IMBE_A8191.Value; }
            set { this.radInfoLabtoolQ806IMBE_A8191.Value = value; }
        }

        /// <summary>
        /// Exposes the field object directly, without a setter.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolQ806IMBE_A8191
        {
            get { return this.radInfoLabtoolQ806IMBE_A8191; }
        }

        public bool RadInfoLabtoolQ806IMBE_A8191_UIValue
        {
            get
            {
                return this.radInfoLabtoolQ806IMBE_A8191.Value;
            }
            set
            {
                this.radInfoLabtoolQ806IMBE_A8191.Value = value;
            }
        }
        public bool RadInfoLabtoolQ806IMBE_A8191_Applicable
        {
            get
            {
                return radInfoLabtoolQ806IMBE_A8191.Applicable;
            }
            set
            {
                radInfoLabtoolQ806IMBE_A8191.Applicable = value;
            }
        }
        /// <summary>
        /// Validity is stored on the field as set; no check runs in this wrapper.
        /// </summary>
        public bool RadInfoLabtoolQ806IMBE_A8191_Valid
        {
            get
            {
                return radInfoLabtoolQ806IMBE_A8191.Valid;
            }
            set
            {
                radInfoLabtoolQ806IMBE_A8191.Valid = value;
            }
        }
        public bool RadInfoLabtoolQ806IMBE_A8191_Visible
        {
            get
            {
                return radInfoLabtoolQ806IMBE_A8191.Visible;
            }
            set
            {
                radInfoLabtoolQ806IMBE_A8191.Visible = value;
            }
        }
        public bool RadInfoLabtoolQ806IMBE_A8191_Editable
        {
            get
            {
                return radInfoLabtoolQ806IMBE_A8191.Editable;
            }
            set
            {
                radInfoLabtoolQ806IMBE_A8191.Editable = value;
            }
        }
        internal string RadInfoLabtoolQ806IMBE_A8191_UILabel
        {
            get
            {
                return radInfoLabtoolQ806IMBE_A8191.UIName;
            }
        }
        internal bool RadInfoLabtoolQ806IMBE_A8191_HiddenStatic
        {
            get
            {
                return radInfoLabtoolQ806IMBE_A8191.HiddenStatic;
            }
            set
            {
                radInfoLabtoolQ806IMBE_A8191.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic hiding forwarded without affecting static hiding.
        /// </summary>
        internal bool RadInfoLabtoolQ806IMBE_A8191_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolQ806IMBE_A8191.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolQ806IMBE_A8191.HiddenDynamic = value;
            }
        }
        public bool RadInfoLabtoolQ806IMBE_A8191_HasDiffs
        {
            get { return radInfoLabtoolQ806IMBE_A8191._HasDiffs; }
        }


        /// <summary>
        /// The H868W968 OTAR and Multikey setting repeats the boolean wrapper pattern, with Value
        /// and _UIValue sharing one field member.
        /// </summary>
        public bool RadInfoLabtoolH868W968OtarAndMultikey_A8192Value
        {
            get { return this.radInfoLabtoolH868W968OtarAndMultikey_A8192.Value; }
            set { this.radInfoLabtoolH868W968OtarAndMultikey_A8192.Value = value; }
        }

        /// <summary>
        /// Field object accessor with no setter, giving callers direct access to the field.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolH868W968OtarAndMultikey_A8192
        {
            get { return this.radInfoLabtoolH868W968OtarAndMultikey_A8192; }
        }

        public bool RadInfoLabtoolH868W968OtarAndMultikey_A8192_UIValue
        {
            get
            {
                return this.radInfoLabtoolH868W968OtarAndMultikey_A8192.Value;
            }
            set
            {
                this.radInfoLabtoolH868W968OtarAndMultikey_A8192.Value = value;
            }
        }
        public bool RadInfoLabtoolH868W968OtarAndMultikey_A8192_Applicable
        {
            get
            {
                return radInfoLabtoolH868W968OtarAndMultikey_A8192.Applicable;
            }
            set
            {
                radInfoLabtoolH868W968OtarAndMultikey_A8192.Applicable = value;
            }
        }
        public bool RadInfoLabtoolH868W968OtarAndMultikey_A8192_Valid
        {
            get
            {
                return radInfoLabtoolH868W968OtarAndMultikey_A8192.Valid;
            }
            set
            {
                radInfoLabtoolH868W968OtarAndMultikey_A8192.Valid = value;
            }
        }
        public bool RadInfoLabtoolH868W968OtarAndMultikey_A8192_Visible
        {
            get
            {
                return radInfoLabtoolH868W968OtarAndMultikey_A8192.Visible;
            }
            set
            {
                radInfoLabtoolH868W968OtarAndMultikey_A8192.Visible = value;
            }
        }
        public bool RadInfoLabtoolH868W968OtarAndMultikey_A8192_Editable
        {
            get
            {
                return radInfoLabtoolH868W968OtarAndMultikey_A8192.Editable;
            }
            set
            {
                radInfoLabtoolH868W968OtarAndMultikey_A8192.Editable = value;
            }
        }
        internal string RadInfoLabtoolH868W968OtarAndMultikey_A8192_UILabel
        {
            get
            {
                return radInfoLabtoolH868W968OtarAndMultikey_A8192.UIName;
            }
        }
        internal bool RadInfoLabtoolH868W968OtarAndMultikey_A8192_HiddenStatic
        {
            get
            {
                return radInfoLabtoolH868W968OtarAndMultikey_A8192.HiddenStatic;
            }
            set
            {
                radInfoLabtoolH868W968OtarAndMultikey_A8192.HiddenStatic = value;
            }
        }
        internal bool RadInfoLabtoolH868W968OtarAndMultikey_A8192_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolH868W968OtarAndMultikey_A8192.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolH868W968OtarAndMultikey_A8192.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only difference flag for this setting.
        /// </summary>
        public bool RadInfoLabtoolH868W968OtarAndMultikey_A8192_HasDiffs
        {
            get { return radInfoLabtoolH868W968OtarAndMultikey_A8192._HasDiffs; }
        }


        /// <summary>
        /// The H869W969 Multikey group closes the class with value, field, UI value, applicability
        /// and validity wrappers, using the same forwarding pattern as the groups above.
        /// </summary>
        public bool RadInfoLabtoolH869W969Multikey_A8193Value
        {
            get { return this.radInfoLabtoolH869W969Multikey_A8193.Value; }
            set { this.radInfoLabtoolH869W969Multikey_A8193.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolH869W969Multikey_A8193
        {
            get { return this.radInfoLabtoolH869W969Multikey_A8193; }
        }

        /// <summary>
        /// Alias of the Value property above; both reach the same field member.
        /// </summary>
        public bool RadInfoLabtoolH869W969Multikey_A8193_UIValue
        {
            get
            {
                return this.radInfoLabtoolH869W969Multikey_A8193.Value;
            }
            set
            {
                this.radInfoLabtoolH869W969Multikey_A8193.Value = value;
            }
        }
        public bool RadInfoLabtoolH869W969Multikey_A8193_Applicable
        {
            get
            {
                return radInfoLabtoolH869W969Multikey_A8193.Applicable;
            }
            set
            {
                radInfoLabtoolH869W969Multikey_A8193.Applicable = value;
            }
        }
        /// <summary>
        /// Validity passes straight through to the field with no checks in this class.
        /// </summary>
        public bool RadInfoLabtoolH869W969Multikey_A8193_Valid
        {
            get
            {
                return radInfoLabtoolH869W969Multikey_A8193.Valid;
            }
            set
            {
                radInfoLabtoolH869W969Multikey_A8193.Valid = value;
            }
        }


    }
}

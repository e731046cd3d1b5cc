/*
 * Groups the Advanced display-and-menu settings of a feature tree as twelve field objects and
 * wraps each one in the same set of pass-through properties. Init() creates every field object
 * with its starting value, user view and data transfer order, then stamps the section with its
 * name, Id 10019 and order 3. Init(List<string>) recreates only the fields whose names appear in
 * the list, and only while AppInfoManager.DropOperation is set. SetConstraints then hooks rule
 * delegates from DisplayAndMenuConstraints onto the fields, and SetupDependencies links driving
 * fields to the fields that depend on them, including one driver in the RadioWide feature. Both
 * dereference the field objects, so they must run after the fields exist. The wrapper properties
 * keep no state of their own: every get and set goes straight to a field object.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    /// <summary>
    /// The attribute pairs with the protected SerializationInfo constructor further down, which is
    /// the path used to rebuild an instance from serialized data; that path does not call Init,
    /// unlike the public constructor.
    /// </summary>
    [System.Serializable]
    public class Advanced : FeatureSection
    {
        /// <summary>
        /// Returns the section-level flag stored in the base class as it stands; it is not computed
        /// here from the per-field _HasDiffs properties further down.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }
        /// <summary>
        /// Boolean field and the only one of the four booleans here that starts as true in Init().
        /// SetConstraints gives it an applicability rule, and SetupDependencies registers it as a
        /// dependent of the display light time field.
        /// </summary>
        private AcpField<bool> advancedAutoLight;
        /// <summary>
        /// Typed accessor: both get and set go straight to the field object's Value, with no check
        /// or conversion in this class.
        /// </summary>
        public bool AdvancedAutoLightValue
        {
            get
            {
                return advancedAutoLight.Value;
            }
            set
            {
                advancedAutoLight.Value = value;
            }
        }
        /// <summary>
        /// Hands out the field object itself, so callers can reach members that are not wrapped
        /// here. It has no setter, so the instance is only replaced inside this class, by the two
        /// Init overloads.
        /// </summary>
        public AcpField<bool> AdvancedAutoLight
        {
            get
            {
                return advancedAutoLight;
            }
        }
        /// <summary>
        /// For boolean fields the UI value is the same bool as Value, not a string as it is for the
        /// range and list fields. Writing either name changes the one underlying Value.
        /// </summary>
        public bool AdvancedAutoLight_UIValue
        {
            get
            {
                return advancedAutoLight.Value;
            }
            set
            {
                advancedAutoLight.Value = value;
            }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable each forward both get and set to the field flag
        /// of the same name, so a value set here is the value the field itself reports.
        /// </summary>
        public bool AdvancedAutoLight_Applicable
        {
            get
            {
                return advancedAutoLight.Applicable;
            }
            set
            {
                advancedAutoLight.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is writable from outside as well as readable. Nothing in this class keeps it in
        /// step with the delegates assigned in SetConstraints.
        /// </summary>
        public bool AdvancedAutoLight_Valid
        {
            get
            {
                return advancedAutoLight.Valid;
            }
            set
            {
                advancedAutoLight.Valid = value;
            }
        }
        /// <summary>
        /// Visible forwards to the field's flag. HiddenStatic and HiddenDynamic further down are
        /// separate field flags with their own wrappers.
        /// </summary>
        public bool AdvancedAutoLight_Visible
        {
            get
            {
                return advancedAutoLight.Visible;
            }
            set
            {
                advancedAutoLight.Visible = value;
            }
        }
        /// <summary>
        /// Editable is forwarded as-is. This class never sets it itself, so its value comes from
        /// the field or from outside callers.
        /// </summary>
        public bool AdvancedAutoLight_Editable
        {
            get
            {
                return advancedAutoLight.Editable;
            }
            set
            {
                advancedAutoLight.Editable = value;
            }
        }
        /// <summary>
        /// Internal and read-only: the label is whatever the field's UIName returns, and it cannot
        /// be changed through this class.
        /// </summary>
        internal string AdvancedAutoLight_UILabel
        {
            get
            {
                return advancedAutoLight.UIName;
            }
        }
        /// <summary>
        /// The internal HiddenStatic and HiddenDynamic wrappers forward to two separate field
        /// flags. This class neither stores nor reads either of them itself.
        /// </summary>
        internal bool AdvancedAutoLight_HiddenStatic
        {
            get
            {
                return advancedAutoLight.HiddenStatic;
            }
            set
            {
                advancedAutoLight.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic counterpart of HiddenStatic. A setter is provided here too, so callers outside
        /// the field can toggle it.
        /// </summary>
        internal bool AdvancedAutoLight_HiddenDynamic
        {
            get
            {
                return advancedAutoLight.HiddenDynamic;
            }
            set
            {
                advancedAutoLight.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reads this field's own _HasDiffs, which is separate from the section-wide HasDiffs at
        /// the top of the class.
        /// </summary>
        public bool AdvancedAutoLight_HasDiffs
        {
            get
            {
                return advancedAutoLight._HasDiffs;
            }
        }
        /// <summary>
        /// Boolean that starts as false in the Advanced view with transfer order 16. SetConstraints
        /// and SetupDependencies attach no rule or dependency to it.
        /// </summary>
        private AcpField<bool> radWideAdvancedBacklightWhileinVA_A7536;
        public bool RadWideAdvancedBacklightWhileinVA_A7536Value
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.Value;
            }
            set
            {
                radWideAdvancedBacklightWhileinVA_A7536.Value = value;
            }
        }
        /// <summary>
        /// Raw field accessor with no setter, matching the pattern used for every field in this
        /// section.
        /// </summary>
        public AcpField<bool> RadWideAdvancedBacklightWhileinVA_A7536
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536;
            }
        }
        /// <summary>
        /// Alias of the Value wrapper above. Because both names write one underlying Value, a
        /// binding on either name sees changes made through the other.
        /// </summary>
        public bool RadWideAdvancedBacklightWhileinVA_A7536_UIValue
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.Value;
            }
            set
            {
                radWideAdvancedBacklightWhileinVA_A7536.Value = value;
            }
        }
        /// <summary>
        /// Flag wrappers for this field. No IsApplicable delegate is assigned to it, so Applicable
        /// changes only through these setters or inside the field.
        /// </summary>
        public bool RadWideAdvancedBacklightWhileinVA_A7536_Applicable
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.Applicable;
            }
            set
            {
                radWideAdvancedBacklightWhileinVA_A7536.Applicable = value;
            }
        }
        public bool RadWideAdvancedBacklightWhileinVA_A7536_Valid
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.Valid;
            }
            set
            {
                radWideAdvancedBacklightWhileinVA_A7536.Valid = value;
            }
        }
        /// <summary>
        /// Visibility pass-through. Unlike the language field, no IsVisible delegate is assigned to
        /// this one in SetConstraints.
        /// </summary>
        public bool RadWideAdvancedBacklightWhileinVA_A7536_Visible
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.Visible;
            }
            set
            {
                radWideAdvancedBacklightWhileinVA_A7536.Visible = value;
            }
        }
        public bool RadWideAdvancedBacklightWhileinVA_A7536_Editable
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.Editable;
            }
            set
            {
                radWideAdvancedBacklightWhileinVA_A7536.Editable = value;
            }
        }
        /// <summary>
        /// Internal read-only label, taken from the field's UIName.
        /// </summary>
        internal string RadWideAdvancedBacklightWhileinVA_A7536_UILabel
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.UIName;
            }
        }
        internal bool RadWideAdvancedBacklightWhileinVA_A7536_HiddenStatic
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.HiddenStatic;
            }
            set
            {
                radWideAdvancedBacklightWhileinVA_A7536.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Internal dynamic-hidden flag forwarded to the field. This class never reads it.
        /// </summary>
        internal bool RadWideAdvancedBacklightWhileinVA_A7536_HiddenDynamic
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536.HiddenDynamic;
            }
            set
            {
                radWideAdvancedBacklightWhileinVA_A7536.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag read from the field's _HasDiffs.
        /// </summary>
        public bool RadWideAdvancedBacklightWhileinVA_A7536_HasDiffs
        {
            get
            {
                return radWideAdvancedBacklightWhileinVA_A7536._HasDiffs;
            }
        }
        /// <summary>
        /// Custom range field. Init() builds it with 15, the literals 0, 60 and 5, the ID_INFINITE
        /// resource and null. SetupDependencies makes it the driver of advancedAutoLight, whose
        /// applicability rule is named ConDisplayMenuTimerIsnotInfinite.
        /// </summary>
        private AcpCustomRangeField advancedDisplayLightTimeSec_A7875;
        /// <summary>
        /// Value is an int while UIValue below is a string. Both go through the same field object,
        /// so any mapping between the number and its text happens inside the field, not here.
        /// </summary>
        public int AdvancedDisplayLightTimeSec_A7875Value
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.Value;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.Value = value;
            }
        }
        /// <summary>
        /// Raw accessor for the custom range field. SetupDependencies calls AddDependentObject on
        /// this object.
        /// </summary>
        public AcpCustomRangeField AdvancedDisplayLightTimeSec_A7875
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875;
            }
        }
        /// <summary>
        /// String side of the field: setting it passes the text to the field's UIValue, and any
        /// parsing happens there.
        /// </summary>
        public string AdvancedDisplayLightTimeSec_A7875_UIValue
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.UIValue;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.UIValue = value;
            }
        }
        /// <summary>
        /// The internal Min, Max and Step wrappers read and write the field's bounds directly. A
        /// later Init() builds a new field object, which discards any bounds set through these
        /// wrappers.
        /// </summary>
        internal int AdvancedDisplayLightTimeSec_A7875Min
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.Min;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.Min = value;
            }
        }
        /// <summary>
        /// Max pass-through. Nothing here checks that Max stays at or above Min when either one is
        /// written.
        /// </summary>
        internal int AdvancedDisplayLightTimeSec_A7875Max
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.Max;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.Max = value;
            }
        }
        /// <summary>
        /// Named Step here but mapped to the field's StepSize property.
        /// </summary>
        internal int AdvancedDisplayLightTimeSec_A7875Step
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.StepSize;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.StepSize = value;
            }
        }
        /// <summary>
        /// Applicability flag wrapper. This field drives other fields but gets no constraint
        /// delegate of its own in SetConstraints.
        /// </summary>
        public bool AdvancedDisplayLightTimeSec_A7875_Applicable
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.Applicable;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.Applicable = value;
            }
        }
        /// <summary>
        /// Validity pass-through for the display light time field.
        /// </summary>
        public bool AdvancedDisplayLightTimeSec_A7875_Valid
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.Valid;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.Valid = value;
            }
        }
        public bool AdvancedDisplayLightTimeSec_A7875_Visible
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.Visible;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.Visible = value;
            }
        }
        public bool AdvancedDisplayLightTimeSec_A7875_Editable
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.Editable;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.Editable = value;
            }
        }
        /// <summary>
        /// Internal label read from UIName.
        /// </summary>
        internal string AdvancedDisplayLightTimeSec_A7875_UILabel
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.UIName;
            }
        }
        internal bool AdvancedDisplayLightTimeSec_A7875_HiddenStatic
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.HiddenStatic;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic-hidden flag for the display light time field, forwarded unchanged.
        /// </summary>
        internal bool AdvancedDisplayLightTimeSec_A7875_HiddenDynamic
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875.HiddenDynamic;
            }
            set
            {
                advancedDisplayLightTimeSec_A7875.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag of this field alone.
        /// </summary>
        public bool AdvancedDisplayLightTimeSec_A7875_HasDiffs
        {
            get
            {
                return advancedDisplayLightTimeSec_A7875._HasDiffs;
            }
        }
        /// <summary>
        /// Boolean that starts as false in the Advanced view with transfer order 24. Like the
        /// backlight-in-VA field, it has no rule or dependency wired in this class.
        /// </summary>
        private AcpField<bool> advancedIndependentRotaryLight_A8254;
        public bool AdvancedIndependentRotaryLight_A8254Value
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.Value;
            }
            set
            {
                advancedIndependentRotaryLight_A8254.Value = value;
            }
        }
        /// <summary>
        /// Raw accessor with no setter.
        /// </summary>
        public AcpField<bool> AdvancedIndependentRotaryLight_A8254
        {
            get
            {
                return advancedIndependentRotaryLight_A8254;
            }
        }
        /// <summary>
        /// Bool UI alias that shares Value with the wrapper above.
        /// </summary>
        public bool AdvancedIndependentRotaryLight_A8254_UIValue
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.Value;
            }
            set
            {
                advancedIndependentRotaryLight_A8254.Value = value;
            }
        }
        public bool AdvancedIndependentRotaryLight_A8254_Applicable
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.Applicable;
            }
            set
            {
                advancedIndependentRotaryLight_A8254.Applicable = value;
            }
        }
        public bool AdvancedIndependentRotaryLight_A8254_Valid
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.Valid;
            }
            set
            {
                advancedIndependentRotaryLight_A8254.Valid = value;
            }
        }
        /// <summary>
        /// Visible pass-through for this boolean.
        /// </summary>
        public bool AdvancedIndependentRotaryLight_A8254_Visible
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.Visible;
            }
            set
            {
                advancedIndependentRotaryLight_A8254.Visible = value;
            }
        }
        public bool AdvancedIndependentRotaryLight_A8254_Editable
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.Editable;
            }
            set
            {
                advancedIndependentRotaryLight_A8254.Editable = value;
            }
        }
        /// <summary>
        /// Internal label from the field's UIName.
        /// </summary>
        internal string AdvancedIndependentRotaryLight_A8254_UILabel
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.UIName;
            }
        }
        internal bool AdvancedIndependentRotaryLight_A8254_HiddenStatic
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.HiddenStatic;
            }
            set
            {
                advancedIndependentRotaryLight_A8254.HiddenStatic = value;
            }
        }
        internal bool AdvancedIndependentRotaryLight_A8254_HiddenDynamic
        {
            get
            {
                return advancedIndependentRotaryLight_A8254.HiddenDynamic;
            }
            set
            {
                advancedIndependentRotaryLight_A8254.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag.
        /// </summary>
        public bool AdvancedIndependentRotaryLight_A8254_HasDiffs
        {
            get
            {
                return advancedIndependentRotaryLight_A8254._HasDiffs;
            }
        }
        /// <summary>
        /// Simple range field. Init() passes a starting value of 0, the literals 3 and 120, two
        /// nulls, 0 and 1, then registers 0 through AddCustomValue with the ID_INFINITE label. The
        /// starting value 0 is below the 3–120 literals. SetupDependencies makes this field the
        /// driver of two list fields.
        /// </summary>
        private AcpSimpleRangeField dispMenuAdvancedFeatureInactivityTimeoutSec_A20011;
        /// <summary>
        /// Integer accessor. Writing 0 stores the value that Init registered as a custom value,
        /// even though it lies outside the 3–120 literals.
        /// </summary>
        public int DispMenuAdvancedFeatureInactivityTimeoutSec_A20011Value
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Value;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Value = value;
            }
        }
        public AcpSimpleRangeField DispMenuAdvancedFeatureInactivityTimeoutSec_A20011
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011;
            }
        }
        /// <summary>
        /// Text form of the field. How the custom 0 entry added in Init is shown as text is decided
        /// by AcpSimpleRangeField.
        /// </summary>
        public string DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_UIValue
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.UIValue;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.UIValue = value;
            }
        }
        /// <summary>
        /// Internal Min pass-through. The starting value 0 sits outside the 3 and 120 passed to the
        /// constructor, so a caller that compares Value against Min alone would reject the default.
        /// </summary>
        internal int DispMenuAdvancedFeatureInactivityTimeoutSec_A20011Min
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Min;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Min = value;
            }
        }
        internal int DispMenuAdvancedFeatureInactivityTimeoutSec_A20011Max
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Max;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Max = value;
            }
        }
        /// <summary>
        /// Step maps to the field's StepSize.
        /// </summary>
        internal int DispMenuAdvancedFeatureInactivityTimeoutSec_A20011Step
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.StepSize;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.StepSize = value;
            }
        }
        /// <summary>
        /// Applicable pass-through. This field has an IsValid delegate but no IsApplicable
        /// delegate.
        /// </summary>
        public bool DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_Applicable
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Applicable;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Applicable = value;
            }
        }
        /// <summary>
        /// Valid pass-through. SetConstraints assigns conIsValueInRange3to120 to this field's
        /// IsValid hook, and that name matches the 3 and 120 literals in Init().
        /// </summary>
        public bool DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_Valid
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Valid;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Valid = value;
            }
        }
        public bool DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_Visible
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Visible;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Visible = value;
            }
        }
        public bool DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_Editable
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Editable;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Editable = value;
            }
        }
        /// <summary>
        /// Internal label read from UIName.
        /// </summary>
        internal string DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_UILabel
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.UIName;
            }
        }
        internal bool DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_HiddenStatic
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.HiddenStatic;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic-hidden pass-through.
        /// </summary>
        internal bool DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_HiddenDynamic
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.HiddenDynamic;
            }
            set
            {
                dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag of the inactivity timeout field only.
        /// </summary>
        public bool DispMenuAdvancedFeatureInactivityTimeoutSec_A20011_HasDiffs
        {
            get
            {
                return dispMenuAdvancedFeatureInactivityTimeoutSec_A20011._HasDiffs;
            }
        }
        /// <summary>
        /// List field that starts at 2, with strings from LOVs.RadErgoWideDispMenu_A21430LovStrs
        /// and the ID_FEATUREINACTIVITYALERTTONE label. It has an IsIndexValid rule and depends on
        /// the inactivity timeout field.
        /// </summary>
        private AcpListField radErgoWideDispMenu_A21430;
        /// <summary>
        /// Integer value held by the list field. IsIndexValid is the hook that judges entries, not
        /// this setter.
        /// </summary>
        public int RadErgoWideDispMenu_A21430Value
        {
            get
            {
                return radErgoWideDispMenu_A21430.Value;
            }
            set
            {
                radErgoWideDispMenu_A21430.Value = value;
            }
        }
        /// <summary>
        /// List fields put their UIValue wrapper before the raw accessor, the reverse of the
        /// boolean and range fields. Both still read the same field object.
        /// </summary>
        public string RadErgoWideDispMenu_A21430_UIValue
        {
            get
            {
                return radErgoWideDispMenu_A21430.UIValue;
            }
            set
            {
                radErgoWideDispMenu_A21430.UIValue = value;
            }
        }
        /// <summary>
        /// Raw list field accessor. List fields get no Min, Max or Step wrappers.
        /// </summary>
        public AcpListField RadErgoWideDispMenu_A21430
        {
            get
            {
                return radErgoWideDispMenu_A21430;
            }
        }
        public bool RadErgoWideDispMenu_A21430_Applicable
        {
            get
            {
                return radErgoWideDispMenu_A21430.Applicable;
            }
            set
            {
                radErgoWideDispMenu_A21430.Applicable = value;
            }
        }
        /// <summary>
        /// Valid pass-through for the alert tone list.
        /// </summary>
        public bool RadErgoWideDispMenu_A21430_Valid
        {
            get
            {
                return radErgoWideDispMenu_A21430.Valid;
            }
            set
            {
                radErgoWideDispMenu_A21430.Valid = value;
            }
        }
        public bool RadErgoWideDispMenu_A21430_Visible
        {
            get
            {
                return radErgoWideDispMenu_A21430.Visible;
            }
            set
            {
                radErgoWideDispMenu_A21430.Visible = value;
            }
        }
        public bool RadErgoWideDispMenu_A21430_Editable
        {
            get
            {
                return radErgoWideDispMenu_A21430.Editable;
            }
            set
            {
                radErgoWideDispMenu_A21430.Editable = value;
            }
        }
        /// <summary>
        /// Internal label read from UIName.
        /// </summary>
        internal string RadErgoWideDispMenu_A21430_UILabel
        {
            get
            {
                return radErgoWideDispMenu_A21430.UIName;
            }
        }
        internal bool RadErgoWideDispMenu_A21430_HiddenStatic
        {
            get
            {
                return radErgoWideDispMenu_A21430.HiddenStatic;
            }
            set
            {
                radErgoWideDispMenu_A21430.HiddenStatic = value;
            }
        }
        internal bool RadErgoWideDispMenu_A21430_HiddenDynamic
        {
            get
            {
                return radErgoWideDispMenu_A21430.HiddenDynamic;
            }
            set
            {
                radErgoWideDispMenu_A21430.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag.
        /// </summary>
        public bool RadErgoWideDispMenu_A21430_HasDiffs
        {
            get
            {
                return radErgoWideDispMenu_A21430._HasDiffs;
            }
        }
        /// <summary>
        /// Declared as AcpListField, but both Init overloads assign an AcpSparseLOVField built with
        /// a ConstraintHelper.SparseConverter over the LOVs index and Id tables. It is the only
        /// field here with an IsVisible delegate and a ValueSetter.
        /// </summary>
        private AcpListField dispMenuAdvancedLanguageSelection_A8386;
        /// <summary>
        /// The int Value here belongs to the sparse field built in Init, so it goes through that
        /// object's handling of the SparseConverter.
        /// </summary>
        public int DispMenuAdvancedLanguageSelection_A8386Value
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.Value;
            }
            set
            {
                dispMenuAdvancedLanguageSelection_A8386.Value = value;
            }
        }
        public string DispMenuAdvancedLanguageSelection_A8386_UIValue
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.UIValue;
            }
            set
            {
                dispMenuAdvancedLanguageSelection_A8386.UIValue = value;
            }
        }
        /// <summary>
        /// Static type AcpListField. Callers that need sparse-specific members must cast to
        /// AcpSparseLOVField.
        /// </summary>
        public AcpListField DispMenuAdvancedLanguageSelection_A8386
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386;
            }
        }
        public bool DispMenuAdvancedLanguageSelection_A8386_Applicable
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.Applicable;
            }
            set
            {
                dispMenuAdvancedLanguageSelection_A8386.Applicable = value;
            }
        }
        /// <summary>
        /// Valid pass-through for the language field.
        /// </summary>
        public bool DispMenuAdvancedLanguageSelection_A8386_Valid
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.Valid;
            }
            set
            {
                dispMenuAdvancedLanguageSelection_A8386.Valid = value;
            }
        }
        /// <summary>
        /// Visible flag wrapper. SetConstraints also assigns an IsVisible delegate to this field,
        /// so the flag can be set from two places.
        /// </summary>
        public bool DispMenuAdvancedLanguageSelection_A8386_Visible
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.Visible;
            }
            set
            {
                dispMenuAdvancedLanguageSelection_A8386.Visible = value;
            }
        }
        public bool DispMenuAdvancedLanguageSelection_A8386_Editable
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.Editable;
            }
            set
            {
                dispMenuAdvancedLanguageSelection_A8386.Editable = value;
            }
        }
        internal string DispMenuAdvancedLanguageSelection_A8386_UILabel
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.UIName;
            }
        }
        internal bool DispMenuAdvancedLanguageSelection_A8386_HiddenStatic
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.HiddenStatic;
            }
            set
            {
                dispMenuAdvancedLanguageSelection_A8386.HiddenStatic = value;
            }
        }
        internal bool DispMenuAdvancedLanguageSelection_A8386_HiddenDynamic
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386.HiddenDynamic;
            }
            set
            {
                dispMenuAdvancedLanguageSelection_A8386.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag of the language field.
        /// </summary>
        public bool DispMenuAdvancedLanguageSelection_A8386_HasDiffs
        {
            get
            {
                return dispMenuAdvancedLanguageSelection_A8386._HasDiffs;
            }
        }
        /// <summary>
        /// Generic range field with an int value and a string UI value. Init() builds it with a
        /// starting value of 40, its own new UnpackFactorAndpackFactorWith25 instance and the
        /// literals 10, 250 and 10.
        /// </summary>
        private AcpRangeField<int, string> dispMenuAdvancedAlternatingDisplayTimems_A7436;
        /// <summary>
        /// Value is the int stored in the field. Any mapping done by the converter passed to the
        /// constructor stays inside AcpRangeField.
        /// </summary>
        public int DispMenuAdvancedAlternatingDisplayTimems_A7436Value
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.Value;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.Value = value;
            }
        }
        public AcpRangeField<int, string> DispMenuAdvancedAlternatingDisplayTimems_A7436
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436;
            }
        }
        /// <summary>
        /// String UI value forwarded to AcpRangeField&lt;int, string&gt;.UIValue.
        /// </summary>
        public string DispMenuAdvancedAlternatingDisplayTimems_A7436_UIValue
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.UIValue;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.UIValue = value;
            }
        }
        /// <summary>
        /// Internal Min pass-through on the generic range field.
        /// </summary>
        internal int DispMenuAdvancedAlternatingDisplayTimems_A7436Min
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.Min;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.Min = value;
            }
        }
        internal int DispMenuAdvancedAlternatingDisplayTimems_A7436Max
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.Max;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.Max = value;
            }
        }
        /// <summary>
        /// Step maps to StepSize.
        /// </summary>
        internal int DispMenuAdvancedAlternatingDisplayTimems_A7436Step
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.StepSize;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.StepSize = value;
            }
        }
        public bool DispMenuAdvancedAlternatingDisplayTimems_A7436_Applicable
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.Applicable;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.Applicable = value;
            }
        }
        /// <summary>
        /// Valid pass-through. No IsValid delegate is assigned to this field in SetConstraints.
        /// </summary>
        public bool DispMenuAdvancedAlternatingDisplayTimems_A7436_Valid
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.Valid;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.Valid = value;
            }
        }
        public bool DispMenuAdvancedAlternatingDisplayTimems_A7436_Visible
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.Visible;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.Visible = value;
            }
        }
        public bool DispMenuAdvancedAlternatingDisplayTimems_A7436_Editable
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.Editable;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.Editable = value;
            }
        }
        /// <summary>
        /// Internal label from UIName.
        /// </summary>
        internal string DispMenuAdvancedAlternatingDisplayTimems_A7436_UILabel
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.UIName;
            }
        }
        internal bool DispMenuAdvancedAlternatingDisplayTimems_A7436_HiddenStatic
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.HiddenStatic;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.HiddenStatic = value;
            }
        }
        internal bool DispMenuAdvancedAlternatingDisplayTimems_A7436_HiddenDynamic
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436.HiddenDynamic;
            }
            set
            {
                dispMenuAdvancedAlternatingDisplayTimems_A7436.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag.
        /// </summary>
        public bool DispMenuAdvancedAlternatingDisplayTimems_A7436_HasDiffs
        {
            get
            {
                return dispMenuAdvancedAlternatingDisplayTimems_A7436._HasDiffs;
            }
        }
        /// <summary>
        /// Built the same way as the alternating display time field except for its name, label and
        /// transfer order 28. Each gets its own converter instance, so the two share no converter
        /// object.
        /// </summary>
        private AcpRangeField<int, string> dispMenuAdvancedTemporaryMessageDisplayTimems_A9287;
        public int DispMenuAdvancedTemporaryMessageDisplayTimems_A9287Value
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Value;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Value = value;
            }
        }
        /// <summary>
        /// Raw accessor for the temporary message display time field.
        /// </summary>
        public AcpRangeField<int, string> DispMenuAdvancedTemporaryMessageDisplayTimems_A9287
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287;
            }
        }
        public string DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_UIValue
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.UIValue;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.UIValue = value;
            }
        }
        /// <summary>
        /// Min wrapper. It reads and writes the same Min property used by the field above.
        /// </summary>
        internal int DispMenuAdvancedTemporaryMessageDisplayTimems_A9287Min
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Min;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Min = value;
            }
        }
        internal int DispMenuAdvancedTemporaryMessageDisplayTimems_A9287Max
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Max;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Max = value;
            }
        }
        /// <summary>
        /// Step maps to StepSize.
        /// </summary>
        internal int DispMenuAdvancedTemporaryMessageDisplayTimems_A9287Step
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.StepSize;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.StepSize = value;
            }
        }
        public bool DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_Applicable
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Applicable;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Applicable = value;
            }
        }
        /// <summary>
        /// Valid pass-through.
        /// </summary>
        public bool DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_Valid
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Valid;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Valid = value;
            }
        }
        public bool DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_Visible
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Visible;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Visible = value;
            }
        }
        public bool DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_Editable
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Editable;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.Editable = value;
            }
        }
        /// <summary>
        /// Internal label from UIName.
        /// </summary>
        internal string DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_UILabel
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.UIName;
            }
        }
        internal bool DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_HiddenStatic
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.HiddenStatic;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.HiddenStatic = value;
            }
        }
        internal bool DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_HiddenDynamic
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.HiddenDynamic;
            }
            set
            {
                dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag of this field.
        /// </summary>
        public bool DispMenuAdvancedTemporaryMessageDisplayTimems_A9287_HasDiffs
        {
            get
            {
                return dispMenuAdvancedTemporaryMessageDisplayTimems_A9287._HasDiffs;
            }
        }
        /// <summary>
        /// List field that starts at 0 with the highest transfer order here, 54. It is the only
        /// field whose driver lives outside this section: SetupDependencies registers it as a
        /// dependent of RadWideDualRadioSelection_A42236 in RadioWide's DualRadio. It has both
        /// IsIndexValid and IsApplicable rules.
        /// </summary>
        private AcpListField radioErgDispAdvanceChannelColorBacklight_43747;
        public int RadioErgDispAdvanceChannelColorBacklight_43747Value
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.Value;
            }
            set
            {
                radioErgDispAdvanceChannelColorBacklight_43747.Value = value;
            }
        }
        /// <summary>
        /// String UI value forwarded to the list field.
        /// </summary>
        public string RadioErgDispAdvanceChannelColorBacklight_43747_UIValue
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.UIValue;
            }
            set
            {
                radioErgDispAdvanceChannelColorBacklight_43747.UIValue = value;
            }
        }
        public AcpListField RadioErgDispAdvanceChannelColorBacklight_43747
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747;
            }
        }
        /// <summary>
        /// Applicable pass-through. SetConstraints also assigns ConChannelColorBacklightApplicable
        /// to this field's IsApplicable hook.
        /// </summary>
        public bool RadioErgDispAdvanceChannelColorBacklight_43747_Applicable
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.Applicable;
            }
            set
            {
                radioErgDispAdvanceChannelColorBacklight_43747.Applicable = value;
            }
        }
        public bool RadioErgDispAdvanceChannelColorBacklight_43747_Valid
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.Valid;
            }
            set
            {
                radioErgDispAdvanceChannelColorBacklight_43747.Valid = value;
            }
        }
        public bool RadioErgDispAdvanceChannelColorBacklight_43747_Visible
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.Visible;
            }
            set
            {
                radioErgDispAdvanceChannelColorBacklight_43747.Visible = value;
            }
        }
        public bool RadioErgDispAdvanceChannelColorBacklight_43747_Editable
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.Editable;
            }
            set
            {
                radioErgDispAdvanceChannelColorBacklight_43747.Editable = value;
            }
        }
        internal string RadioErgDispAdvanceChannelColorBacklight_43747_UILabel
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.UIName;
            }
        }
        internal bool RadioErgDispAdvanceChannelColorBacklight_43747_HiddenStatic
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.HiddenStatic;
            }
            set
            {
                radioErgDispAdvanceChannelColorBacklight_43747.HiddenStatic = value;
            }
        }
        internal bool RadioErgDispAdvanceChannelColorBacklight_43747_HiddenDynamic
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747.HiddenDynamic;
            }
            set
            {
                radioErgDispAdvanceChannelColorBacklight_43747.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag of the channel color backlight list.
        /// </summary>
        public bool RadioErgDispAdvanceChannelColorBacklight_43747_HasDiffs
        {
            get
            {
                return radioErgDispAdvanceChannelColorBacklight_43747._HasDiffs;
            }
        }
        /// <summary>
        /// List field that starts at 0. Its applicability rule is
        /// conFeatureInactivityTimeoutIsInfinite, and it is registered as a dependent of the
        /// inactivity timeout field, the same driver-plus-rule pairing used for advancedAutoLight.
        /// </summary>
        private AcpListField radioErgDispAdvanceStatusAutoExit_42158;
        public int RadioErgDispAdvanceStatusAutoExit_42158Value
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.Value;
            }
            set
            {
                radioErgDispAdvanceStatusAutoExit_42158.Value = value;
            }
        }
        public string RadioErgDispAdvanceStatusAutoExit_42158_UIValue
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.UIValue;
            }
            set
            {
                radioErgDispAdvanceStatusAutoExit_42158.UIValue = value;
            }
        }
        public AcpListField RadioErgDispAdvanceStatusAutoExit_42158
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158;
            }
        }
        /// <summary>
        /// Applicable pass-through for the status auto-exit list.
        /// </summary>
        public bool RadioErgDispAdvanceStatusAutoExit_42158_Applicable
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.Applicable;
            }
            set
            {
                radioErgDispAdvanceStatusAutoExit_42158.Applicable = value;
            }
        }
        public bool RadioErgDispAdvanceStatusAutoExit_42158_Valid
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.Valid;
            }
            set
            {
                radioErgDispAdvanceStatusAutoExit_42158.Valid = value;
            }
        }
        public bool RadioErgDispAdvanceStatusAutoExit_42158_Visible
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.Visible;
            }
            set
            {
                radioErgDispAdvanceStatusAutoExit_42158.Visible = value;
            }
        }
        public bool RadioErgDispAdvanceStatusAutoExit_42158_Editable
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.Editable;
            }
            set
            {
                radioErgDispAdvanceStatusAutoExit_42158.Editable = value;
            }
        }
        internal string RadioErgDispAdvanceStatusAutoExit_42158_UILabel
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.UIName;
            }
        }
        internal bool RadioErgDispAdvanceStatusAutoExit_42158_HiddenStatic
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.HiddenStatic;
            }
            set
            {
                radioErgDispAdvanceStatusAutoExit_42158.HiddenStatic = value;
            }
        }
        internal bool RadioErgDispAdvanceStatusAutoExit_42158_HiddenDynamic
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158.HiddenDynamic;
            }
            set
            {
                radioErgDispAdvanceStatusAutoExit_42158.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag of this list field.
        /// </summary>
        public bool RadioErgDispAdvanceStatusAutoExit_42158_HasDiffs
        {
            get
            {
                return radioErgDispAdvanceStatusAutoExit_42158._HasDiffs;
            }
        }
        /// <summary>
        /// Boolean that starts as false with transfer order 36 and has no rule or dependency in
        /// this class. Its label resource, ID_CHANNELCOLORBACKLIGHT, differs from the one used by
        /// the channel color backlight list field.
        /// </summary>
        private AcpField<bool> displMenuAdvancedTopLightColorPerChannel_A43171;
        public bool DisplMenuAdvancedTopLightColorPerChannel_A43171Value
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.Value;
            }
            set
            {
                displMenuAdvancedTopLightColorPerChannel_A43171.Value = value;
            }
        }
        public AcpField<bool> DisplMenuAdvancedTopLightColorPerChannel_A43171
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171;
            }
        }
        /// <summary>
        /// Bool UI alias of Value.
        /// </summary>
        public bool DisplMenuAdvancedTopLightColorPerChannel_A43171_UIValue
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.Value;
            }
            set
            {
                displMenuAdvancedTopLightColorPerChannel_A43171.Value = value;
            }
        }
        public bool DisplMenuAdvancedTopLightColorPerChannel_A43171_Applicable
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.Applicable;
            }
            set
            {
                displMenuAdvancedTopLightColorPerChannel_A43171.Applicable = value;
            }
        }
        public bool DisplMenuAdvancedTopLightColorPerChannel_A43171_Valid
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.Valid;
            }
            set
            {
                displMenuAdvancedTopLightColorPerChannel_A43171.Valid = value;
            }
        }
        public bool DisplMenuAdvancedTopLightColorPerChannel_A43171_Visible
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.Visible;
            }
            set
            {
                displMenuAdvancedTopLightColorPerChannel_A43171.Visible = value;
            }
        }
        public bool DisplMenuAdvancedTopLightColorPerChannel_A43171_Editable
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.Editable;
            }
            set
            {
                displMenuAdvancedTopLightColorPerChannel_A43171.Editable = value;
            }
        }
        internal string DisplMenuAdvancedTopLightColorPerChannel_A43171_UILabel
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.UIName;
            }
        }
        internal bool DisplMenuAdvancedTopLightColorPerChannel_A43171_HiddenStatic
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.HiddenStatic;
            }
            set
            {
                displMenuAdvancedTopLightColorPerChannel_A43171.HiddenStatic = value;
            }
        }
        internal bool DisplMenuAdvancedTopLightColorPerChannel_A43171_HiddenDynamic
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171.HiddenDynamic;
            }
            set
            {
                displMenuAdvancedTopLightColorPerChannel_A43171.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag.
        /// </summary>
        public bool DisplMenuAdvancedTopLightColorPerChannel_A43171_HasDiffs
        {
            get
            {
                return displMenuAdvancedTopLightColorPerChannel_A43171._HasDiffs;
            }
        }
        /// <summary>
        /// Looks up a feature by id through the parent recordset's container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retFeature = null;
            // Both links are checked before use. If either ParentRecset or its ContainerDoc is
            // null, the method returns null instead of throwing.
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                // Whatever ContainerDoc.GetFeature returns, including null, is handed back
                // unchanged.
                retFeature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retFeature;
        }
        /// <summary>
        /// Passes the parent node to FeatureSection, then calls Init() so every field object exists
        /// before any wrapper is read. SetConstraints and SetupDependencies are not called here.
        /// </summary>
        public Advanced(FeatureNode parent)
            : base(parent)
        {
            // Init must run after the base constructor because the field constructors receive this
            // section as their owner.
            Init();
        }
        /// <summary>
        /// Deserialization constructor. It calls only the base constructor and does not run Init,
        /// so the starting values below are not applied on this path.
        /// </summary>
        protected Advanced(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Builds every field object anew, overwriting the previous ones, and then sets the section
        /// header. Init itself does not reattach the delegates and dependencies that SetConstraints
        /// and SetupDependencies put on the old objects.
        /// </summary>
        public override void Init()
        {
            // The field constructors take a starting value, this section as owner, a name string
            // and a label resource. The name strings are the ones Init(List<string>) looks up in
            // producerFields, so renaming one means renaming the other.
            this.advancedAutoLight = new AcpField<bool>(true, this, "AdvancedAutoLight", AcgResources.ID_AUTOLIGHT);
            // Each field is tagged with either the Trunking or the Advanced user view. Across the
            // twelve fields no other value is used.
            this.advancedAutoLight.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
            // The transfer orders here are 19, 16, 18, 24, 17, 34, 11, 15, 28, 54, 35 and 36. All
            // are distinct and none follows declaration order. The section itself gets 3.
            this.advancedAutoLight.DataTransferOrder = 19;
            // The backlight-in-VA boolean starts as false, unlike advancedAutoLight above.
            this.radWideAdvancedBacklightWhileinVA_A7536 = new AcpField<bool>(false, this, "RadWideAdvancedBacklightWhileinVA_A7536", AcgResources.ID_BACKLIGHTWHILEINVA);
            this.radWideAdvancedBacklightWhileinVA_A7536.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.radWideAdvancedBacklightWhileinVA_A7536.DataTransferOrder = 16;
            // This constructor call carries four extra literal arguments, 0, 60 and 5 plus the
            // ID_INFINITE resource and null, after the name and label.
            this.advancedDisplayLightTimeSec_A7875 = new AcpCustomRangeField(15, this, "AdvancedDisplayLightTimeSec_A7875", AcgResources.ID_DISPLAYLIGHTTIMESEC, 0, 60, 5, AcgResources.ID_INFINITE, null);
            this.advancedDisplayLightTimeSec_A7875.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
            this.advancedDisplayLightTimeSec_A7875.DataTransferOrder = 18;
            // ShowHexValue is switched off only on the four numeric range fields. The boolean and
            // list fields never set it here.
            this.advancedDisplayLightTimeSec_A7875.ShowHexValue = false;
            // Uses the ID_INDEPENDENTTOPLIGHT label with the Advanced view.
            this.advancedIndependentRotaryLight_A8254 = new AcpField<bool>(false, this, "AdvancedIndependentRotaryLight_A8254", AcgResources.ID_INDEPENDENTTOPLIGHT);
            this.advancedIndependentRotaryLight_A8254.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.advancedIndependentRotaryLight_A8254.DataTransferOrder = 24;
            // Starting value 0, then 3 and 120, two nulls, 0 and 1. The starting value sits
            // outside the 3–120 literals until AddCustomValue registers it below.
            this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011 = new AcpSimpleRangeField(0, this, "DispMenuAdvancedFeatureInactivityTimeoutSec_A20011", AcgResources.ID_FEATUREINACTIVITYTIMEOUTSEC, 3, 120, null, null, 0, 1);
            this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
            this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.DataTransferOrder = 17;
            // Registers 0 with the ID_INFINITE label. This must follow construction because it is
            // called on the new object, and a later Init() replaces that object together with its
            // custom value.
            this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.AddCustomValue(0, AcgResources.ID_INFINITE);
            this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.ShowHexValue = false;
            // List field whose starting value 2 is paired with
            // LOVs.RadErgoWideDispMenu_A21430LovStrs.
            this.radErgoWideDispMenu_A21430 = new AcpListField(2, this, "RadErgoWideDispMenu_A21430", AcgResources.ID_FEATUREINACTIVITYALERTTONE, LOVs.RadErgoWideDispMenu_A21430LovStrs);
            this.radErgoWideDispMenu_A21430.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
            this.radErgoWideDispMenu_A21430.DataTransferOrder = 34;
            // The object assigned here is an AcpSparseLOVField, stored in a field typed
            // AcpListField. The SparseConverter receives the LOVs index table first and the Id
            // table second.
            this.dispMenuAdvancedLanguageSelection_A8386 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexDispMenuAdvancedLanguageSelection_A8386LovStrs, LOVs.IdDispMenuAdvancedLanguageSelection_A8386LovStrs), this, "DispMenuAdvancedLanguageSelection_A8386", AcgResources.ID_RADIODISPLAYLANGUAGE, true, LOVs.DispMenuAdvancedLanguageSelection_A8386LovStrs);
            this.dispMenuAdvancedLanguageSelection_A8386.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.dispMenuAdvancedLanguageSelection_A8386.DataTransferOrder = 11;
            // Each timing field gets a fresh UnpackFactorAndpackFactorWith25 instance, plus a
            // starting value of 40 and the literals 10, 250 and 10.
            this.dispMenuAdvancedAlternatingDisplayTimems_A7436 = new AcpRangeField<int, string>(40, new UnpackFactorAndpackFactorWith25(), this, "DispMenuAdvancedAlternatingDisplayTimems_A7436", AcgResources.ID_ALTERNATINGDISPLAYTIMEMS, 10, 250, 10);
            this.dispMenuAdvancedAlternatingDisplayTimems_A7436.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
            this.dispMenuAdvancedAlternatingDisplayTimems_A7436.DataTransferOrder = 15;
            this.dispMenuAdvancedAlternatingDisplayTimems_A7436.ShowHexValue = false;
            // Same arguments as the alternating display time field apart from the name, the label
            // and, on a later line, transfer order 28.
            this.dispMenuAdvancedTemporaryMessageDisplayTimems_A9287 = new AcpRangeField<int, string>(40, new UnpackFactorAndpackFactorWith25(), this, "DispMenuAdvancedTemporaryMessageDisplayTimems_A9287", AcgResources.ID_TEMPORARYMESSAGEDISPLAYTIMEMS, 10, 250, 10);
            this.dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
            this.dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.DataTransferOrder = 28;
            this.dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.ShowHexValue = false;
            // This channel color backlight list starts at 0 and uses the
            // ID_DISPLAYADVANCEDCHANNELCOLORBACKLIGHT label.
            this.radioErgDispAdvanceChannelColorBacklight_43747 = new AcpListField(0, this, "RadioErgDispAdvanceChannelColorBacklight_43747", AcgResources.ID_DISPLAYADVANCEDCHANNELCOLORBACKLIGHT, LOVs.RadioErgDispAdvanceChannelColorBacklight_43747LovStrs);
            this.radioErgDispAdvanceChannelColorBacklight_43747.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.radioErgDispAdvanceChannelColorBacklight_43747.DataTransferOrder = 54;
            // Status auto-exit list that starts at 0 with transfer order 35.
            this.radioErgDispAdvanceStatusAutoExit_42158 = new AcpListField(0, this, "RadioErgDispAdvanceStatusAutoExit_42158", AcgResources.ID_STATUSAUTOEXIT, LOVs.RadioErgDispAdvanceStatusAutoExit_42158LovStrs);
            this.radioErgDispAdvanceStatusAutoExit_42158.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.radioErgDispAdvanceStatusAutoExit_42158.DataTransferOrder = 35;
            // The last boolean field, which starts as false.
            this.displMenuAdvancedTopLightColorPerChannel_A43171 = new AcpField<bool>(false, this, "DisplMenuAdvancedTopLightColorPerChannel_A43171", AcgResources.ID_CHANNELCOLORBACKLIGHT);
            this.displMenuAdvancedTopLightColorPerChannel_A43171.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.displMenuAdvancedTopLightColorPerChannel_A43171.DataTransferOrder = 36;
            // The section header is set after all fields. Its four values are the same ones
            // Init(List<string>) sets, so both paths produce an identical header.
            FeatureSectionName = "Advanced";
            Id = 10019;
            UIName = AcgResources.ID_ADVANCED;
            DataTransferOrder = 3;
        }
        /// <summary>
        /// Selective rebuild: fields are recreated only when AppInfoManager.DropOperation is true
        /// and the list is not null, and then only those whose names appear in producerFields.
        /// Fields not named keep the object they already hold. With a null list or the flag off, no
        /// field is touched and only the header is set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // The null check comes after DropOperation in a short-circuit &&, so producerFields is
            // never dereferenced when the flag is off or the list is null.
            if (SeldeTro.AppInfoManager.DropOperation && (producerFields != null))
            {
                // List<string>.Contains uses default string equality, so names must match the
                // constructor name strings exactly, including case. Duplicate entries in the list
                // have no extra effect.
                if (producerFields.Contains("AdvancedAutoLight"))
                {
                    this.advancedAutoLight = new AcpField<bool>(true, this, "AdvancedAutoLight", AcgResources.ID_AUTOLIGHT);
                    this.advancedAutoLight.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
                    this.advancedAutoLight.DataTransferOrder = 19;
                }
                if (producerFields.Contains("RadWideAdvancedBacklightWhileinVA_A7536"))
                {
                    this.radWideAdvancedBacklightWhileinVA_A7536 = new AcpField<bool>(false, this, "RadWideAdvancedBacklightWhileinVA_A7536", AcgResources.ID_BACKLIGHTWHILEINVA);
                    this.radWideAdvancedBacklightWhileinVA_A7536.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.radWideAdvancedBacklightWhileinVA_A7536.DataTransferOrder = 16;
                }
                if (producerFields.Contains("AdvancedDisplayLightTimeSec_A7875"))
                {
                    // Unlike Init(), this call omits the 0, 60 and 5 literals, so a different
                    // AcpCustomRangeField constructor overload runs and the bounds come from that
                    // overload.
                    this.advancedDisplayLightTimeSec_A7875 = new AcpCustomRangeField(15, this, "AdvancedDisplayLightTimeSec_A7875", AcgResources.ID_DISPLAYLIGHTTIMESEC, AcgResources.ID_INFINITE, null);
                    this.advancedDisplayLightTimeSec_A7875.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
                    this.advancedDisplayLightTimeSec_A7875.DataTransferOrder = 18;
                    this.advancedDisplayLightTimeSec_A7875.ShowHexValue = false;
                }
                if (producerFields.Contains("AdvancedIndependentRotaryLight_A8254"))
                {
                    this.advancedIndependentRotaryLight_A8254 = new AcpField<bool>(false, this, "AdvancedIndependentRotaryLight_A8254", AcgResources.ID_INDEPENDENTTOPLIGHT);
                    this.advancedIndependentRotaryLight_A8254.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.advancedIndependentRotaryLight_A8254.DataTransferOrder = 24;
                }
                if (producerFields.Contains("DispMenuAdvancedFeatureInactivityTimeoutSec_A20011"))
                {
                    // The 3 and 120 literals are also absent on this path, but the custom 0 entry
                    // with ID_INFINITE is still added afterwards.
                    this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011 = new AcpSimpleRangeField(0, this, "DispMenuAdvancedFeatureInactivityTimeoutSec_A20011", AcgResources.ID_FEATUREINACTIVITYTIMEOUTSEC, null, null, 0, 1);
                    this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
                    this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.DataTransferOrder = 17;
                    this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.AddCustomValue(0, AcgResources.ID_INFINITE);
                    this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.ShowHexValue = false;
                }
                if (producerFields.Contains("RadErgoWideDispMenu_A21430"))
                {
                    this.radErgoWideDispMenu_A21430 = new AcpListField(2, this, "RadErgoWideDispMenu_A21430", AcgResources.ID_FEATUREINACTIVITYALERTTONE, LOVs.RadErgoWideDispMenu_A21430LovStrs);
                    this.radErgoWideDispMenu_A21430.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
                    this.radErgoWideDispMenu_A21430.DataTransferOrder = 34;
                }
                if (producerFields.Contains("DispMenuAdvancedLanguageSelection_A8386"))
                {
                    // The sparse language field is rebuilt with exactly the same arguments as in
                    // Init().
                    this.dispMenuAdvancedLanguageSelection_A8386 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexDispMenuAdvancedLanguageSelection_A8386LovStrs, LOVs.IdDispMenuAdvancedLanguageSelection_A8386LovStrs), this, "DispMenuAdvancedLanguageSelection_A8386", AcgResources.ID_RADIODISPLAYLANGUAGE, true, LOVs.DispMenuAdvancedLanguageSelection_A8386LovStrs);
                    this.dispMenuAdvancedLanguageSelection_A8386.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.dispMenuAdvancedLanguageSelection_A8386.DataTransferOrder = 11;
                }
                if (producerFields.Contains("DispMenuAdvancedAlternatingDisplayTimems_A7436"))
                {
                    // Only the starting value 40, the converter, the owner, the name and the label
                    // are passed here. The 10, 250 and 10 literals from Init() are not.
                    this.dispMenuAdvancedAlternatingDisplayTimems_A7436 = new AcpRangeField<int, string>(40, new UnpackFactorAndpackFactorWith25(), this, "DispMenuAdvancedAlternatingDisplayTimems_A7436", AcgResources.ID_ALTERNATINGDISPLAYTIMEMS);
                    this.dispMenuAdvancedAlternatingDisplayTimems_A7436.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
                    this.dispMenuAdvancedAlternatingDisplayTimems_A7436.DataTransferOrder = 15;
                    this.dispMenuAdvancedAlternatingDisplayTimems_A7436.ShowHexValue = false;
                }
                if (producerFields.Contains("DispMenuAdvancedTemporaryMessageDisplayTimems_A9287"))
                {
                    // Same reduced argument list as the alternating display time field just above.
                    this.dispMenuAdvancedTemporaryMessageDisplayTimems_A9287 = new AcpRangeField<int, string>(40, new UnpackFactorAndpackFactorWith25(), this, "DispMenuAdvancedTemporaryMessageDisplayTimems_A9287", AcgResources.ID_TEMPORARYMESSAGEDISPLAYTIMEMS);
                    this.dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Trunking;
                    this.dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.DataTransferOrder = 28;
                    this.dispMenuAdvancedTemporaryMessageDisplayTimems_A9287.ShowHexValue = false;
                }
                // Status auto-exit is rebuilt before channel color backlight here, the reverse of
                // Init(). Each block assigns a different field, so the order does not change the
                // result.
                if (producerFields.Contains("RadioErgDispAdvanceStatusAutoExit_42158"))
                {
                    this.radioErgDispAdvanceStatusAutoExit_42158 = new AcpListField(0, this, "RadioErgDispAdvanceStatusAutoExit_42158", AcgResources.ID_STATUSAUTOEXIT, LOVs.RadioErgDispAdvanceStatusAutoExit_42158LovStrs);
                    this.radioErgDispAdvanceStatusAutoExit_42158.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.radioErgDispAdvanceStatusAutoExit_42158.DataTransferOrder = 35;
                }
                if (producerFields.Contains("RadioErgDispAdvanceChannelColorBacklight_43747"))
                {
                    this.radioErgDispAdvanceChannelColorBacklight_43747 = new AcpListField(0, this, "RadioErgDispAdvanceChannelColorBacklight_43747", AcgResources.ID_DISPLAYADVANCEDCHANNELCOLORBACKLIGHT, LOVs.RadioErgDispAdvanceChannelColorBacklight_43747LovStrs);
                    this.radioErgDispAdvanceChannelColorBacklight_43747.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.radioErgDispAdvanceChannelColorBacklight_43747.DataTransferOrder = 54;
                }
                // Last conditional rebuild, again with the same arguments as in Init().
                if (producerFields.Contains("DisplMenuAdvancedTopLightColorPerChannel_A43171"))
                {
                    this.displMenuAdvancedTopLightColorPerChannel_A43171 = new AcpField<bool>(false, this, "DisplMenuAdvancedTopLightColorPerChannel_A43171", AcgResources.ID_CHANNELCOLORBACKLIGHT);
                    this.displMenuAdvancedTopLightColorPerChannel_A43171.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.displMenuAdvancedTopLightColorPerChannel_A43171.DataTransferOrder = 36;
                }
            }
            // The header is set even when the guard above skipped every field.
            FeatureSectionName = "Advanced";
            Id = 10019;
            UIName = AcgResources.ID_ADVANCED;
            DataTransferOrder = 3;
        }
        /// <summary>
        /// Empty override, so calling it on this section does nothing. This section's only link to
        /// another feature is made in SetupDependencies.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// Empty override as well, so nothing is released here.
        /// </summary>
        public override void DropReferences()
        {
        }
        /// <summary>
        /// Hooks DisplayAndMenuConstraints delegates onto field hooks: IsApplicable on four fields,
        /// IsValid on one, IsIndexValid on two, and IsVisible and ValueSetter on the language
        /// field. Every line uses =, so calling it again replaces the delegates rather than adding
        /// to them.
        /// </summary>
        public override void SetConstraints()
        {
            // Pairs with SetupDependencies, which registers advancedAutoLight as a dependent of
            // the display light time field.
            this.advancedAutoLight.IsApplicable = DisplayAndMenuConstraints.ConDisplayMenuTimerIsnotInfinite;
            // The only IsValid hook set in this class, on the field whose starting value 0 was
            // added as a custom value.
            this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.IsValid = DisplayAndMenuConstraints.conIsValueInRange3to120;
            // Index-based check on the alert tone list, which depends on the inactivity timeout
            // field.
            this.radErgoWideDispMenu_A21430.IsIndexValid = DisplayAndMenuConstraints.ConFeatureInactivityAlertToneSelection;
            // One of two rule hooks on the language field that decide its state; the other is the
            // IsVisible hook on the next line.
            this.dispMenuAdvancedLanguageSelection_A8386.IsApplicable = DisplayAndMenuConstraints.conSetOutputMesgForChinese;
            // The only IsVisible delegate in this section.
            this.dispMenuAdvancedLanguageSelection_A8386.IsVisible = DisplayAndMenuConstraints.ConRadioDisplyLanguageLovVisibleForVertex;
            // The only ValueSetter assigned here, on the sparse language field.
            this.dispMenuAdvancedLanguageSelection_A8386.ValueSetter = DisplayAndMenuConstraints.ConRadioDisplyLanguageChangedWhenEditingPrimaryCodeplug;
            // Pairs with the dependency on the inactivity timeout field registered in
            // SetupDependencies.
            this.radioErgDispAdvanceStatusAutoExit_42158.IsApplicable = DisplayAndMenuConstraints.conFeatureInactivityTimeoutIsInfinite;
            // This field gets two hooks, an index check and then an applicability rule on the next
            // line.
            this.radioErgDispAdvanceChannelColorBacklight_43747.IsIndexValid = DisplayAndMenuConstraints.ConChannelColorBacklightIndexValid;
            this.radioErgDispAdvanceChannelColorBacklight_43747.IsApplicable = DisplayAndMenuConstraints.ConChannelColorBacklightApplicable;
        }
        /// <summary>
        /// Registers dependents with their driving fields, all on field objects that Init must
        /// already have created. The final step takes element 0 of FeatureManager.GetFeature(2045)
        /// and casts it with as, so that element must be a RadioWide.RadioWide, or the member
        /// access that follows throws NullReferenceException.
        /// </summary>
        public override void SetupDependencies()
        {
            // The display light time field drives advancedAutoLight, whose applicability rule was
            // assigned in SetConstraints.
            this.advancedDisplayLightTimeSec_A7875.AddDependentObject(this.advancedAutoLight);
            // The inactivity timeout field drives the alert tone list.
            this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.AddDependentObject(this.radErgoWideDispMenu_A21430);
            // The same driver also carries the status auto-exit list, so this one field has two
            // dependents.
            this.dispMenuAdvancedFeatureInactivityTimeoutSec_A20011.AddDependentObject(this.radioErgDispAdvanceStatusAutoExit_42158);
            (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide).DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radioErgDispAdvanceChannelColorBacklight_43747);
        }
    }
}

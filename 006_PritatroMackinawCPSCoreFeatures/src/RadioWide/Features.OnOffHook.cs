/*
 * Exposes a set of settings in the Features section as flat properties. Each property passes
 * straight through to one backing field object: an AcpListField, AcpField<bool>, AcpRecRefField or
 * AcpSimpleRangeField. For each setting, the wrappers read or write the field's value, its text
 * form and its state flags, and report its label and diff status. None of the properties keeps
 * state of its own, so every get and set acts on the shared field instance, and two wrappers of
 * one setting can change the same data. Label, hidden flags and range bounds are internal to the
 * assembly, while value, state flags and diff status are public.
 */
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Features : FeatureSection
    {
        /// <summary>
        /// Text form of the list setting. The value goes straight to the field's UIValue, so any
        /// mapping between the text and a stored entry is done inside AcpListField, not in this
        /// wrapper.
        /// </summary>
        public string RadWideTransmitPowerLevelsBandSplitOverride_A41064_UIValue
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064.UIValue; }
            set { radWideTransmitPowerLevelsBandSplitOverride_A41064.UIValue = value; }
        }

        /// <summary>
        /// Returns the field object itself, which is the same instance every wrapper of this
        /// setting uses. A change made through it shows up in all of them. Callers use it for
        /// members the wrappers do not mirror, or to pass the field to shared code.
        /// </summary>
        public AcpListField RadWideTransmitPowerLevelsBandSplitOverride_A41064
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064; }
        }

        /// <summary>
        /// Both directions pass through with no guard. Anything in this assembly, or outside it,
        /// can switch the setting's applicability, and the wrapper does no check of its own.
        /// </summary>
        public bool RadWideTransmitPowerLevelsBandSplitOverride_A41064_Applicable
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064.Applicable; }
            set { radWideTransmitPowerLevelsBandSplitOverride_A41064.Applicable = value; }
        }

        /// <summary>
        /// The setter lets callers mark the field valid or invalid directly. The wrapper performs
        /// no validation itself, so whatever rule decides validity lives in the field type or in
        /// the code that sets this flag.
        /// </summary>
        public bool RadWideTransmitPowerLevelsBandSplitOverride_A41064_Valid
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064.Valid; }
            set { radWideTransmitPowerLevelsBandSplitOverride_A41064.Valid = value; }
        }

        /// <summary>
        /// Visibility is a separate flag from the HiddenStatic and HiddenDynamic flags further
        /// down. How they combine, if they do, is up to the field type, since each wrapper only
        /// forwards its own member.
        /// </summary>
        public bool RadWideTransmitPowerLevelsBandSplitOverride_A41064_Visible
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064.Visible; }
            set { radWideTransmitPowerLevelsBandSplitOverride_A41064.Visible = value; }
        }

        /// <summary>
        /// Forwards the field's Editable flag both ways. The flag is kept apart from Applicable and
        /// Visible, so a field can, for example, be visible yet not editable.
        /// </summary>
        public bool RadWideTransmitPowerLevelsBandSplitOverride_A41064_Editable
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064.Editable; }
            set { radWideTransmitPowerLevelsBandSplitOverride_A41064.Editable = value; }
        }

        /// <summary>
        /// Read-only and internal. It returns the field's UIName, so the wrapper's name (UILabel)
        /// and the field member's name (UIName) differ, which matters when searching for uses.
        /// </summary>
        internal string RadWideTransmitPowerLevelsBandSplitOverride_A41064_UILabel
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064.UIName; }
        }

        /// <summary>
        /// Internal, so only code in this assembly can set the static hidden state. The public
        /// surface sees only Visible.
        /// </summary>
        internal bool RadWideTransmitPowerLevelsBandSplitOverride_A41064_HiddenStatic
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064.HiddenStatic; }
            set { radWideTransmitPowerLevelsBandSplitOverride_A41064.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic counterpart of the flag above, also internal and forwarded both ways without any
        /// check.
        /// </summary>
        internal bool RadWideTransmitPowerLevelsBandSplitOverride_A41064_HiddenDynamic
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064.HiddenDynamic; }
            set { radWideTransmitPowerLevelsBandSplitOverride_A41064.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs. There is no setter, so the diff state can
        /// change only through the field object, not through this wrapper.
        /// </summary>
        public bool RadWideTransmitPowerLevelsBandSplitOverride_A41064_HasDiffs
        {
            get { return radWideTransmitPowerLevelsBandSplitOverride_A41064._HasDiffs; }
        }

        /// <summary>
        /// Integer form of the list setting, alongside the UIValue text below. Both write the same
        /// field object, so the last write wins in whatever terms AcpListField uses to keep number
        /// and text together.
        /// </summary>
        public int RadWideFeaturesAccessoryCableConfiguration_41997Value
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.Value; }
            set { radWideFeaturesAccessoryCableConfiguration_41997.Value = value; }
        }

        /// <summary>
        /// Text form of the same list field as the integer above. Writing here and then reading the
        /// integer goes through the field's own conversion, not through any code in this class.
        /// </summary>
        public string RadWideFeaturesAccessoryCableConfiguration_41997_UIValue
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.UIValue; }
            set { radWideFeaturesAccessoryCableConfiguration_41997.UIValue = value; }
        }

        /// <summary>
        /// Same AcpListField instance the two value wrappers use, handed out so callers can reach
        /// members that are not mirrored here.
        /// </summary>
        public AcpListField RadWideFeaturesAccessoryCableConfiguration_41997
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997; }
        }

        /// <summary>
        /// Pass-through of the applicability flag, following the same pattern as every other
        /// setting in this section.
        /// </summary>
        public bool RadWideFeaturesAccessoryCableConfiguration_41997_Applicable
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.Applicable; }
            set { radWideFeaturesAccessoryCableConfiguration_41997.Applicable = value; }
        }

        /// <summary>
        /// Validity can be set from outside; the wrapper adds no rule of its own.
        /// </summary>
        public bool RadWideFeaturesAccessoryCableConfiguration_41997_Valid
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.Valid; }
            set { radWideFeaturesAccessoryCableConfiguration_41997.Valid = value; }
        }

        public bool RadWideFeaturesAccessoryCableConfiguration_41997_Visible
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.Visible; }
            set { radWideFeaturesAccessoryCableConfiguration_41997.Visible = value; }
        }

        public bool RadWideFeaturesAccessoryCableConfiguration_41997_Editable
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.Editable; }
            set { radWideFeaturesAccessoryCableConfiguration_41997.Editable = value; }
        }

        /// <summary>
        /// Internal, read-only label taken from the field's UIName.
        /// </summary>
        internal string RadWideFeaturesAccessoryCableConfiguration_41997_UILabel
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.UIName; }
        }

        /// <summary>
        /// Internal static hidden flag. Only this assembly can change it.
        /// </summary>
        internal bool RadWideFeaturesAccessoryCableConfiguration_41997_HiddenStatic
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.HiddenStatic; }
            set { radWideFeaturesAccessoryCableConfiguration_41997.HiddenStatic = value; }
        }

        internal bool RadWideFeaturesAccessoryCableConfiguration_41997_HiddenDynamic
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997.HiddenDynamic; }
            set { radWideFeaturesAccessoryCableConfiguration_41997.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reports whether the field has diffs; read-only here.
        /// </summary>
        public bool RadWideFeaturesAccessoryCableConfiguration_41997_HasDiffs
        {
            get { return radWideFeaturesAccessoryCableConfiguration_41997._HasDiffs; }
        }

        /// <summary>
        /// Boolean value of the AcpField&lt;bool&gt;, reached through the field's Value member.
        /// </summary>
        public bool RadWideFeaturesChanChangeOnOffHookEnable_A42354Value
        {
            get { return this.radWideFeaturesChanChangeOnOffHookEnable_A42354.Value; }
            set { this.radWideFeaturesChanChangeOnOffHookEnable_A42354.Value = value; }
        }

        /// <summary>
        /// Exposes the typed AcpField&lt;bool&gt; itself, so flags and value set through it are the
        /// ones the wrappers read.
        /// </summary>
        public AcpField<bool> RadWideFeaturesChanChangeOnOffHookEnable_A42354
        {
            get { return this.radWideFeaturesChanChangeOnOffHookEnable_A42354; }
        }

        /// <summary>
        /// Unlike the string UIValue of the list, record-reference and range settings, this UIValue
        /// is typed bool and reads and writes the field's Value. It is therefore an exact alias of
        /// the Value property above: setting it to true makes
        /// RadWideFeaturesChanChangeOnOffHookEnable_A42354Value return true.
        /// </summary>
        public bool RadWideFeaturesChanChangeOnOffHookEnable_A42354_UIValue
        {
            get { return this.radWideFeaturesChanChangeOnOffHookEnable_A42354.Value; }
            set { this.radWideFeaturesChanChangeOnOffHookEnable_A42354.Value = value; }
        }

        /// <summary>
        /// Same state-flag pass-through as the other settings. Mixing `this.` and the bare field
        /// name makes no difference, since both refer to the same instance member.
        /// </summary>
        public bool RadWideFeaturesChanChangeOnOffHookEnable_A42354_Applicable
        {
            get { return radWideFeaturesChanChangeOnOffHookEnable_A42354.Applicable; }
            set { radWideFeaturesChanChangeOnOffHookEnable_A42354.Applicable = value; }
        }

        public bool RadWideFeaturesChanChangeOnOffHookEnable_A42354_Valid
        {
            get { return radWideFeaturesChanChangeOnOffHookEnable_A42354.Valid; }
            set { radWideFeaturesChanChangeOnOffHookEnable_A42354.Valid = value; }
        }

        public bool RadWideFeaturesChanChangeOnOffHookEnable_A42354_Visible
        {
            get { return radWideFeaturesChanChangeOnOffHookEnable_A42354.Visible; }
            set { radWideFeaturesChanChangeOnOffHookEnable_A42354.Visible = value; }
        }

        public bool RadWideFeaturesChanChangeOnOffHookEnable_A42354_Editable
        {
            get { return radWideFeaturesChanChangeOnOffHookEnable_A42354.Editable; }
            set { radWideFeaturesChanChangeOnOffHookEnable_A42354.Editable = value; }
        }

        /// <summary>
        /// Label comes from UIName; there is no setter, so the label cannot be changed through this
        /// class.
        /// </summary>
        internal string RadWideFeaturesChanChangeOnOffHookEnable_A42354_UILabel
        {
            get { return radWideFeaturesChanChangeOnOffHookEnable_A42354.UIName; }
        }

        internal bool RadWideFeaturesChanChangeOnOffHookEnable_A42354_HiddenStatic
        {
            get { return radWideFeaturesChanChangeOnOffHookEnable_A42354.HiddenStatic; }
            set { radWideFeaturesChanChangeOnOffHookEnable_A42354.HiddenStatic = value; }
        }

        internal bool RadWideFeaturesChanChangeOnOffHookEnable_A42354_HiddenDynamic
        {
            get { return radWideFeaturesChanChangeOnOffHookEnable_A42354.HiddenDynamic; }
            set { radWideFeaturesChanChangeOnOffHookEnable_A42354.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff status of the boolean field, read-only.
        /// </summary>
        public bool RadWideFeaturesChanChangeOnOffHookEnable_A42354_HasDiffs
        {
            get { return radWideFeaturesChanChangeOnOffHookEnable_A42354._HasDiffs; }
        }

        /// <summary>
        /// Integer value of a record-reference field. The UIValue string below is the text form of
        /// the same field, and both assignments land on one AcpRecRefField.
        /// </summary>
        public int RadWideFeaturesTargetZoneOnOffHook_A42355Value
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.Value; }
            set { radWideFeaturesTargetZoneOnOffHook_A42355.Value = value; }
        }

        /// <summary>
        /// Text form of the record-reference field. Any lookup from text to the referenced record
        /// happens inside AcpRecRefField.
        /// </summary>
        public string RadWideFeaturesTargetZoneOnOffHook_A42355_UIValue
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.UIValue; }
            set { radWideFeaturesTargetZoneOnOffHook_A42355.UIValue = value; }
        }

        /// <summary>
        /// Returns the AcpRecRefField instance shared by all wrappers of this setting.
        /// </summary>
        public AcpRecRefField RadWideFeaturesTargetZoneOnOffHook_A42355
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355; }
        }

        public bool RadWideFeaturesTargetZoneOnOffHook_A42355_Applicable
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.Applicable; }
            set { radWideFeaturesTargetZoneOnOffHook_A42355.Applicable = value; }
        }

        /// <summary>
        /// Validity is forwarded both ways. Whether the reference points at an existing record is
        /// not checked in this wrapper.
        /// </summary>
        public bool RadWideFeaturesTargetZoneOnOffHook_A42355_Valid
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.Valid; }
            set { radWideFeaturesTargetZoneOnOffHook_A42355.Valid = value; }
        }

        public bool RadWideFeaturesTargetZoneOnOffHook_A42355_Visible
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.Visible; }
            set { radWideFeaturesTargetZoneOnOffHook_A42355.Visible = value; }
        }

        public bool RadWideFeaturesTargetZoneOnOffHook_A42355_Editable
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.Editable; }
            set { radWideFeaturesTargetZoneOnOffHook_A42355.Editable = value; }
        }

        internal string RadWideFeaturesTargetZoneOnOffHook_A42355_UILabel
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.UIName; }
        }

        internal bool RadWideFeaturesTargetZoneOnOffHook_A42355_HiddenStatic
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.HiddenStatic; }
            set { radWideFeaturesTargetZoneOnOffHook_A42355.HiddenStatic = value; }
        }

        internal bool RadWideFeaturesTargetZoneOnOffHook_A42355_HiddenDynamic
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355.HiddenDynamic; }
            set { radWideFeaturesTargetZoneOnOffHook_A42355.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff status for the record-reference field.
        /// </summary>
        public bool RadWideFeaturesTargetZoneOnOffHook_A42355_HasDiffs
        {
            get { return radWideFeaturesTargetZoneOnOffHook_A42355._HasDiffs; }
        }

        /// <summary>
        /// Integer value of a second AcpRecRefField. It is handled exactly like the setting above
        /// but through its own field, so the two never share state here.
        /// </summary>
        public int RadWideFeaturesTargetChanOnOffHook_A42356Value
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.Value; }
            set { radWideFeaturesTargetChanOnOffHook_A42356.Value = value; }
        }

        /// <summary>
        /// Text form of this record-reference field, forwarded to its UIValue.
        /// </summary>
        public string RadWideFeaturesTargetChanOnOffHook_A42356_UIValue
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.UIValue; }
            set { radWideFeaturesTargetChanOnOffHook_A42356.UIValue = value; }
        }

        /// <summary>
        /// Field object for this record reference, the same instance its wrappers use.
        /// </summary>
        public AcpRecRefField RadWideFeaturesTargetChanOnOffHook_A42356
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356; }
        }

        public bool RadWideFeaturesTargetChanOnOffHook_A42356_Applicable
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.Applicable; }
            set { radWideFeaturesTargetChanOnOffHook_A42356.Applicable = value; }
        }

        public bool RadWideFeaturesTargetChanOnOffHook_A42356_Valid
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.Valid; }
            set { radWideFeaturesTargetChanOnOffHook_A42356.Valid = value; }
        }

        public bool RadWideFeaturesTargetChanOnOffHook_A42356_Visible
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.Visible; }
            set { radWideFeaturesTargetChanOnOffHook_A42356.Visible = value; }
        }

        public bool RadWideFeaturesTargetChanOnOffHook_A42356_Editable
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.Editable; }
            set { radWideFeaturesTargetChanOnOffHook_A42356.Editable = value; }
        }

        internal string RadWideFeaturesTargetChanOnOffHook_A42356_UILabel
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.UIName; }
        }

        internal bool RadWideFeaturesTargetChanOnOffHook_A42356_HiddenStatic
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.HiddenStatic; }
            set { radWideFeaturesTargetChanOnOffHook_A42356.HiddenStatic = value; }
        }

        internal bool RadWideFeaturesTargetChanOnOffHook_A42356_HiddenDynamic
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356.HiddenDynamic; }
            set { radWideFeaturesTargetChanOnOffHook_A42356.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff status, read-only, mirrored from _HasDiffs.
        /// </summary>
        public bool RadWideFeaturesTargetChanOnOffHook_A42356_HasDiffs
        {
            get { return radWideFeaturesTargetChanOnOffHook_A42356._HasDiffs; }
        }

        /// <summary>
        /// Integer value of a range field. The wrapper does not clamp or round, so any check
        /// against Min, Max and StepSize belongs to AcpSimpleRangeField or to its caller.
        /// </summary>
        public int RadWideFeaturesVoiceAbsenceTimer_42458Value
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.Value; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.Value = value; }
        }

        /// <summary>
        /// Exposes the range field itself, including its bounds and step, to public callers, even
        /// though the bound wrappers below are internal.
        /// </summary>
        public AcpSimpleRangeField RadWideFeaturesVoiceAbsenceTimer_42458
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458; }
        }

        /// <summary>
        /// Text form of the range value. It writes the same field as the integer above, so any
        /// conversion between text and number is done by the field type.
        /// </summary>
        public string RadWideFeaturesVoiceAbsenceTimer_42458_UIValue
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.UIValue; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.UIValue = value; }
        }

        /// <summary>
        /// Lower bound of the range. It is internal and settable, so code in this assembly can
        /// change it at run time; the wrapper does not compare it with Max.
        /// </summary>
        internal int RadWideFeaturesVoiceAbsenceTimer_42458Min
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.Min; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.Min = value; }
        }

        /// <summary>
        /// Upper bound of the range, internal and settable like Min, with no ordering check between
        /// the two here.
        /// </summary>
        internal int RadWideFeaturesVoiceAbsenceTimer_42458Max
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.Max; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.Max = value; }
        }

        /// <summary>
        /// Named Step here but maps to the field's StepSize member. The value is forwarded as is,
        /// including zero or negative numbers.
        /// </summary>
        internal int RadWideFeaturesVoiceAbsenceTimer_42458Step
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.StepSize; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.StepSize = value; }
        }

        public bool RadWideFeaturesVoiceAbsenceTimer_42458_Applicable
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.Applicable; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.Applicable = value; }
        }

        /// <summary>
        /// Validity of the range value can be set directly; nothing here checks it against the
        /// bounds.
        /// </summary>
        public bool RadWideFeaturesVoiceAbsenceTimer_42458_Valid
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.Valid; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.Valid = value; }
        }

        public bool RadWideFeaturesVoiceAbsenceTimer_42458_Visible
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.Visible; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.Visible = value; }
        }

        public bool RadWideFeaturesVoiceAbsenceTimer_42458_Editable
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.Editable; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.Editable = value; }
        }

        internal string RadWideFeaturesVoiceAbsenceTimer_42458_UILabel
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.UIName; }
        }

        internal bool RadWideFeaturesVoiceAbsenceTimer_42458_HiddenStatic
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.HiddenStatic; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.HiddenStatic = value; }
        }

        internal bool RadWideFeaturesVoiceAbsenceTimer_42458_HiddenDynamic
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458.HiddenDynamic; }
            set { radWideFeaturesVoiceAbsenceTimer_42458.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff status for the range field.
        /// </summary>
        public bool RadWideFeaturesVoiceAbsenceTimer_42458_HasDiffs
        {
            get { return radWideFeaturesVoiceAbsenceTimer_42458._HasDiffs; }
        }

        /// <summary>
        /// Boolean value of this AcpField&lt;bool&gt;. The wrapper passes the value through
        /// unchanged and does not invert it.
        /// </summary>
        public bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927Value
        {
            get { return this.isolatedGCAIAccessoryPlugAndPlayDisable_42927.Value; }
            set { this.isolatedGCAIAccessoryPlugAndPlayDisable_42927.Value = value; }
        }

        public AcpField<bool> IsolatedGCAIAccessoryPlugAndPlayDisable_42927
        {
            get { return this.isolatedGCAIAccessoryPlugAndPlayDisable_42927; }
        }

        /// <summary>
        /// Alias of the Value property above: both get and set use the field's Value, so the two
        /// properties can never disagree.
        /// </summary>
        public bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927_UIValue
        {
            get { return this.isolatedGCAIAccessoryPlugAndPlayDisable_42927.Value; }
            set { this.isolatedGCAIAccessoryPlugAndPlayDisable_42927.Value = value; }
        }

        public bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927_Applicable
        {
            get { return isolatedGCAIAccessoryPlugAndPlayDisable_42927.Applicable; }
            set { isolatedGCAIAccessoryPlugAndPlayDisable_42927.Applicable = value; }
        }

        public bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927_Valid
        {
            get { return isolatedGCAIAccessoryPlugAndPlayDisable_42927.Valid; }
            set { isolatedGCAIAccessoryPlugAndPlayDisable_42927.Valid = value; }
        }

        public bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927_Visible
        {
            get { return isolatedGCAIAccessoryPlugAndPlayDisable_42927.Visible; }
            set { isolatedGCAIAccessoryPlugAndPlayDisable_42927.Visible = value; }
        }

        public bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927_Editable
        {
            get { return isolatedGCAIAccessoryPlugAndPlayDisable_42927.Editable; }
            set { isolatedGCAIAccessoryPlugAndPlayDisable_42927.Editable = value; }
        }

        /// <summary>
        /// Internal read-only label from UIName.
        /// </summary>
        internal string IsolatedGCAIAccessoryPlugAndPlayDisable_42927_UILabel
        {
            get { return isolatedGCAIAccessoryPlugAndPlayDisable_42927.UIName; }
        }

        internal bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927_HiddenStatic
        {
            get { return isolatedGCAIAccessoryPlugAndPlayDisable_42927.HiddenStatic; }
            set { isolatedGCAIAccessoryPlugAndPlayDisable_42927.HiddenStatic = value; }
        }

        internal bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927_HiddenDynamic
        {
            get { return isolatedGCAIAccessoryPlugAndPlayDisable_42927.HiddenDynamic; }
            set { isolatedGCAIAccessoryPlugAndPlayDisable_42927.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff status for this boolean field, read-only.
        /// </summary>
        public bool IsolatedGCAIAccessoryPlugAndPlayDisable_42927_HasDiffs
        {
            get { return isolatedGCAIAccessoryPlugAndPlayDisable_42927._HasDiffs; }
        }

        /// <summary>
        /// Boolean value of another AcpField&lt;bool&gt;, reached through its Value member.
        /// </summary>
        public bool RadWideFeaturePreAmpVHF_A42960Value
        {
            get { return this.radWideFeaturePreAmpVHF_A42960.Value; }
            set { this.radWideFeaturePreAmpVHF_A42960.Value = value; }
        }

        public AcpField<bool> RadWideFeaturePreAmpVHF_A42960
        {
            get { return this.radWideFeaturePreAmpVHF_A42960; }
        }

        /// <summary>
        /// Same aliasing as the other boolean settings. The bool UIValue and Value read and write
        /// one member of this field.
        /// </summary>
        public bool RadWideFeaturePreAmpVHF_A42960_UIValue
        {
            get { return this.radWideFeaturePreAmpVHF_A42960.Value; }
            set { this.radWideFeaturePreAmpVHF_A42960.Value = value; }
        }

        public bool RadWideFeaturePreAmpVHF_A42960_Applicable
        {
            get { return radWideFeaturePreAmpVHF_A42960.Applicable; }
            set { radWideFeaturePreAmpVHF_A42960.Applicable = value; }
        }

        public bool RadWideFeaturePreAmpVHF_A42960_Valid
        {
            get { return radWideFeaturePreAmpVHF_A42960.Valid; }
            set { radWideFeaturePreAmpVHF_A42960.Valid = value; }
        }

        public bool RadWideFeaturePreAmpVHF_A42960_Visible
        {
            get { return radWideFeaturePreAmpVHF_A42960.Visible; }
            set { radWideFeaturePreAmpVHF_A42960.Visible = value; }
        }

        /// <summary>
        /// Forwards the field's Editable flag both ways, independent of its value.
        /// </summary>
        public bool RadWideFeaturePreAmpVHF_A42960_Editable
        {
            get { return radWideFeaturePreAmpVHF_A42960.Editable; }
            set { radWideFeaturePreAmpVHF_A42960.Editable = value; }
        }

        internal string RadWideFeaturePreAmpVHF_A42960_UILabel
        {
            get { return radWideFeaturePreAmpVHF_A42960.UIName; }
        }

        internal bool RadWideFeaturePreAmpVHF_A42960_HiddenStatic
        {
            get { return radWideFeaturePreAmpVHF_A42960.HiddenStatic; }
            set { radWideFeaturePreAmpVHF_A42960.HiddenStatic = value; }
        }

        internal bool RadWideFeaturePreAmpVHF_A42960_HiddenDynamic
        {
            get { return radWideFeaturePreAmpVHF_A42960.HiddenDynamic; }
            set { radWideFeaturePreAmpVHF_A42960.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff status of this boolean field.
        /// </summary>
        public bool RadWideFeaturePreAmpVHF_A42960_HasDiffs
        {
            get { return radWideFeaturePreAmpVHF_A42960._HasDiffs; }
        }

        /// <summary>
        /// Boolean value of a further AcpField&lt;bool&gt;. It is separate from the field above, so
        /// changing one does not affect the other through these wrappers.
        /// </summary>
        public bool RadWideFeaturePreAmpUHF_A42962Value
        {
            get { return this.radWideFeaturePreAmpUHF_A42962.Value; }
            set { this.radWideFeaturePreAmpUHF_A42962.Value = value; }
        }

        /// <summary>
        /// Returns that boolean field's instance for callers that need its other members.
        /// </summary>
        public AcpField<bool> RadWideFeaturePreAmpUHF_A42962
        {
            get { return this.radWideFeaturePreAmpUHF_A42962; }
        }

        /// <summary>
        /// Alias of the Value property above: both access the field's Value member, so they return
        /// the same result.
        /// </summary>
        public bool RadWideFeaturePreAmpUHF_A42962_UIValue
        {
            get { return this.radWideFeaturePreAmpUHF_A42962.Value; }
            set { this.radWideFeaturePreAmpUHF_A42962.Value = value; }
        }
    }
}

/*
 * Exposes boolean AcpField members of the Labtool feature section as flat named properties, so
 * callers can read or change each field's value and state flags without handling the field object.
 * Each field gets the same set of wrappers: Value and _UIValue, which both forward to the field's
 * Value, an accessor for the field itself, Applicable, Valid, Visible and Editable pass-throughs,
 * internal UILabel, HiddenStatic and HiddenDynamic members, and a read-only HasDiffs. No property
 * keeps state of its own, so every get and set lands on the field and no call order is needed.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    using global::Common;
    using AcpBusinessLayer;

    public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// Internal read and write pass-through to the zone bank field's HiddenDynamic flag. In
        /// this file only this flag and HasDiffs are exposed for that field. Setting it does not
        /// touch HiddenStatic or Visible here, so any rule that combines those flags lives in the
        /// field or its callers, not in this wrapper.
        /// </summary>
        internal bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209_HiddenDynamic
        {
            get { return radInfoLabtoolQA01768EnhancedZoneBank_A37209.HiddenDynamic; }
            set { radInfoLabtoolQA01768EnhancedZoneBank_A37209.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only view of the field's _HasDiffs member. There is no setter, so the diff state
        /// cannot be changed through Labtool; it only reports what the field holds when it is read.
        /// </summary>
        public bool RadInfoLabtoolQA01768EnhancedZoneBank_A37209_HasDiffs
        {
            get { return radInfoLabtoolQA01768EnhancedZoneBank_A37209._HasDiffs; }
        }

        /// <summary>
        /// Reads and writes the field's Value directly. Nothing is cached, so a get right after a
        /// set returns whatever the field holds after its own setter has run. Any checking or
        /// change notification on assignment belongs to AcpField, not to this wrapper.
        /// </summary>
        public bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551Value
        {
            get { return this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Value; }
            set { this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Value = value; }
        }

        /// <summary>
        /// Returns the backing field for code that needs the AcpField&lt;bool&gt; itself rather
        /// than one of its members, for example code that handles fields generically. Its state can
        /// also be reached this way without going through the named wrappers below.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551
        {
            get { return radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551; }
        }

        /// <summary>
        /// Forwards to exactly the same Value member as the Value property above and applies no
        /// UI-specific conversion. Setting this to true therefore makes
        /// RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551Value read true, and the
        /// reverse also holds.
        /// </summary>
        public bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_UIValue
        {
            get { return this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Value; }
            set { this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Value = value; }
        }

        /// <summary>
        /// Pass-through for the field's Applicable flag. The flag is not derived from Value or from
        /// any other field in this class; whatever a caller assigns is stored on the field as it
        /// is.
        /// </summary>
        public bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_Applicable
        {
            get { return this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Applicable; }
            set { this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Applicable = value; }
        }

        /// <summary>
        /// Valid can be set from outside as well as read, so the validity shown here is whatever
        /// the field or its last writer decided. This class does no validation of its own.
        /// </summary>
        public bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_Valid
        {
            get { return this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Valid; }
            set { this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Valid = value; }
        }

        /// <summary>
        /// Visible is a separate flag from HiddenStatic and HiddenDynamic. This wrapper neither
        /// combines them nor keeps them in step.
        /// </summary>
        public bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_Visible
        {
            get { return this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Visible; }
            set { this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Visible = value; }
        }

        /// <summary>
        /// Editable is forwarded unchanged. Setting it has no effect on Value or Applicable through
        /// this class.
        /// </summary>
        public bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_Editable
        {
            get { return this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Editable; }
            set { this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Editable = value; }
        }

        /// <summary>
        /// Read-only and internal. It returns the field's UIName, so the label comes from the field
        /// and cannot be changed through Labtool.
        /// </summary>
        internal string RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_UILabel
        {
            get { return radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.UIName; }
        }

        /// <summary>
        /// Internal pass-through for HiddenStatic. Both hidden flags are stored separately on the
        /// field, and this class writes either one without reading the other.
        /// </summary>
        internal bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_HiddenStatic
        {
            get { return radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.HiddenStatic; }
            set { radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal pass-through for HiddenDynamic, the second hidden flag kept next to
        /// HiddenStatic on the same field.
        /// </summary>
        internal bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_HiddenDynamic
        {
            get { return radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.HiddenDynamic; }
            set { radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reports the trace remote monitor field's _HasDiffs. Like the other HasDiffs properties
        /// it is public but has only a getter.
        /// </summary>
        public bool RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551_HasDiffs
        {
            get { return radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551._HasDiffs; }
        }

        /// <summary>
        /// Starts the wrappers for the authentication field. They have the same shape as the trace
        /// remote monitor group above, so a change to how one kind of wrapper forwards should be
        /// made the same way in every group in this file.
        /// </summary>
        public bool RadInfoLabtoolAuthentication_A37609Value
        {
            get { return this.radInfoLabtoolAuthentication_A37609.Value; }
            set { this.radInfoLabtoolAuthentication_A37609.Value = value; }
        }

        /// <summary>
        /// Accessor for the authentication field itself. It exposes the same object that every
        /// RadInfoLabtoolAuthentication_A37609 wrapper in this group reads and writes.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolAuthentication_A37609
        {
            get { return radInfoLabtoolAuthentication_A37609; }
        }

        /// <summary>
        /// A second name for the authentication field's Value. Both names share one stored value.
        /// </summary>
        public bool RadInfoLabtoolAuthentication_A37609_UIValue
        {
            get { return this.radInfoLabtoolAuthentication_A37609.Value; }
            set { this.radInfoLabtoolAuthentication_A37609.Value = value; }
        }

        public bool RadInfoLabtoolAuthentication_A37609_Applicable
        {
            get { return this.radInfoLabtoolAuthentication_A37609.Applicable; }
            set { this.radInfoLabtoolAuthentication_A37609.Applicable = value; }
        }

        public bool RadInfoLabtoolAuthentication_A37609_Valid
        {
            get { return this.radInfoLabtoolAuthentication_A37609.Valid; }
            set { this.radInfoLabtoolAuthentication_A37609.Valid = value; }
        }

        public bool RadInfoLabtoolAuthentication_A37609_Visible
        {
            get { return this.radInfoLabtoolAuthentication_A37609.Visible; }
            set { this.radInfoLabtoolAuthentication_A37609.Visible = value; }
        }

        public bool RadInfoLabtoolAuthentication_A37609_Editable
        {
            get { return this.radInfoLabtoolAuthentication_A37609.Editable; }
            set { this.radInfoLabtoolAuthentication_A37609.Editable = value; }
        }

        internal string RadInfoLabtoolAuthentication_A37609_UILabel
        {
            get { return radInfoLabtoolAuthentication_A37609.UIName; }
        }

        internal bool RadInfoLabtoolAuthentication_A37609_HiddenStatic
        {
            get { return radInfoLabtoolAuthentication_A37609.HiddenStatic; }
            set { radInfoLabtoolAuthentication_A37609.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolAuthentication_A37609_HiddenDynamic
        {
            get { return radInfoLabtoolAuthentication_A37609.HiddenDynamic; }
            set { radInfoLabtoolAuthentication_A37609.HiddenDynamic = value; }
        }

        /// <summary>
        /// Public and read-only, like the other HasDiffs wrappers, while the hidden flags for this
        /// field stay internal.
        /// </summary>
        public bool RadInfoLabtoolAuthentication_A37609_HasDiffs
        {
            get { return radInfoLabtoolAuthentication_A37609._HasDiffs; }
        }

        /// <summary>
        /// Wrappers for the one-touch status field. Each member forwards to
        /// radInfoLabtoolH46G683OneTouchStatusMsg_37658, so editing one group never affects another
        /// group's field.
        /// </summary>
        public bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658Value
        {
            get { return this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Value; }
            set { this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolH46G683OneTouchStatusMsg_37658
        {
            get { return radInfoLabtoolH46G683OneTouchStatusMsg_37658; }
        }

        /// <summary>
        /// Same backing Value as the property two members above. Writes through either name are
        /// indistinguishable afterwards.
        /// </summary>
        public bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658_UIValue
        {
            get { return this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Value; }
            set { this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Value = value; }
        }

        public bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658_Applicable
        {
            get { return this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Applicable; }
            set { this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Applicable = value; }
        }

        public bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658_Valid
        {
            get { return this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Valid; }
            set { this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Valid = value; }
        }

        public bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658_Visible
        {
            get { return this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Visible; }
            set { this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Visible = value; }
        }

        public bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658_Editable
        {
            get { return this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Editable; }
            set { this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.Editable = value; }
        }

        internal string RadInfoLabtoolH46G683OneTouchStatusMsg_37658_UILabel
        {
            get { return radInfoLabtoolH46G683OneTouchStatusMsg_37658.UIName; }
        }

        internal bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658_HiddenStatic
        {
            get { return radInfoLabtoolH46G683OneTouchStatusMsg_37658.HiddenStatic; }
            set { radInfoLabtoolH46G683OneTouchStatusMsg_37658.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658_HiddenDynamic
        {
            get { return radInfoLabtoolH46G683OneTouchStatusMsg_37658.HiddenDynamic; }
            set { radInfoLabtoolH46G683OneTouchStatusMsg_37658.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff report for the one-touch status field.
        /// </summary>
        public bool RadInfoLabtoolH46G683OneTouchStatusMsg_37658_HasDiffs
        {
            get { return radInfoLabtoolH46G683OneTouchStatusMsg_37658._HasDiffs; }
        }

        /// <summary>
        /// Wrappers for the QA01771 field. Each property name is built from the field name, so code
        /// that binds to these properties by name must use the exact spelling, including the
        /// numeric suffix.
        /// </summary>
        public bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660Value
        {
            get { return this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Value; }
            set { this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolQA01771GA01771EnhancementLev2_37660
        {
            get { return radInfoLabtoolQA01771GA01771EnhancementLev2_37660; }
        }

        /// <summary>
        /// UI-facing alias of the QA01771 field's Value. It does no conversion.
        /// </summary>
        public bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_UIValue
        {
            get { return this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Value; }
            set { this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Value = value; }
        }

        public bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_Applicable
        {
            get { return this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Applicable; }
            set { this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Applicable = value; }
        }

        public bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_Valid
        {
            get { return this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Valid; }
            set { this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Valid = value; }
        }

        public bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_Visible
        {
            get { return this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Visible; }
            set { this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Visible = value; }
        }

        public bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_Editable
        {
            get { return this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Editable; }
            set { this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.Editable = value; }
        }

        internal string RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_UILabel
        {
            get { return radInfoLabtoolQA01771GA01771EnhancementLev2_37660.UIName; }
        }

        internal bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_HiddenStatic
        {
            get { return radInfoLabtoolQA01771GA01771EnhancementLev2_37660.HiddenStatic; }
            set { radInfoLabtoolQA01771GA01771EnhancementLev2_37660.HiddenStatic = value; }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can toggle this field's dynamic hidden flag.
        /// </summary>
        internal bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_HiddenDynamic
        {
            get { return radInfoLabtoolQA01771GA01771EnhancementLev2_37660.HiddenDynamic; }
            set { radInfoLabtoolQA01771GA01771EnhancementLev2_37660.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolQA01771GA01771EnhancementLev2_37660_HasDiffs
        {
            get { return radInfoLabtoolQA01771GA01771EnhancementLev2_37660._HasDiffs; }
        }

        /// <summary>
        /// These names use the prefix RadioInfo where the other groups use RadInfo, matching this
        /// backing field's name. Lookups by name must use that spelling.
        /// </summary>
        public bool RadioInfoLabtoolExtremeNoiseReduction_A37723Value
        {
            get { return this.radioInfoLabtoolExtremeNoiseReduction_A37723.Value; }
            set { this.radioInfoLabtoolExtremeNoiseReduction_A37723.Value = value; }
        }

        /// <summary>
        /// Returns radioInfoLabtoolExtremeNoiseReduction_A37723 itself. All wrappers in this group
        /// act on this one field.
        /// </summary>
        public AcpField<bool> RadioInfoLabtoolExtremeNoiseReduction_A37723
        {
            get { return radioInfoLabtoolExtremeNoiseReduction_A37723; }
        }

        public bool RadioInfoLabtoolExtremeNoiseReduction_A37723_UIValue
        {
            get { return this.radioInfoLabtoolExtremeNoiseReduction_A37723.Value; }
            set { this.radioInfoLabtoolExtremeNoiseReduction_A37723.Value = value; }
        }

        public bool RadioInfoLabtoolExtremeNoiseReduction_A37723_Applicable
        {
            get { return this.radioInfoLabtoolExtremeNoiseReduction_A37723.Applicable; }
            set { this.radioInfoLabtoolExtremeNoiseReduction_A37723.Applicable = value; }
        }

        public bool RadioInfoLabtoolExtremeNoiseReduction_A37723_Valid
        {
            get { return this.radioInfoLabtoolExtremeNoiseReduction_A37723.Valid; }
            set { this.radioInfoLabtoolExtremeNoiseReduction_A37723.Valid = value; }
        }

        public bool RadioInfoLabtoolExtremeNoiseReduction_A37723_Visible
        {
            get { return this.radioInfoLabtoolExtremeNoiseReduction_A37723.Visible; }
            set { this.radioInfoLabtoolExtremeNoiseReduction_A37723.Visible = value; }
        }

        public bool RadioInfoLabtoolExtremeNoiseReduction_A37723_Editable
        {
            get { return this.radioInfoLabtoolExtremeNoiseReduction_A37723.Editable; }
            set { this.radioInfoLabtoolExtremeNoiseReduction_A37723.Editable = value; }
        }

        /// <summary>
        /// Label text comes from the field's UIName and is read-only here.
        /// </summary>
        internal string RadioInfoLabtoolExtremeNoiseReduction_A37723_UILabel
        {
            get { return radioInfoLabtoolExtremeNoiseReduction_A37723.UIName; }
        }

        internal bool RadioInfoLabtoolExtremeNoiseReduction_A37723_HiddenStatic
        {
            get { return radioInfoLabtoolExtremeNoiseReduction_A37723.HiddenStatic; }
            set { radioInfoLabtoolExtremeNoiseReduction_A37723.HiddenStatic = value; }
        }

        internal bool RadioInfoLabtoolExtremeNoiseReduction_A37723_HiddenDynamic
        {
            get { return radioInfoLabtoolExtremeNoiseReduction_A37723.HiddenDynamic; }
            set { radioInfoLabtoolExtremeNoiseReduction_A37723.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff flag for the noise reduction field. It has a getter only.
        /// </summary>
        public bool RadioInfoLabtoolExtremeNoiseReduction_A37723_HasDiffs
        {
            get { return radioInfoLabtoolExtremeNoiseReduction_A37723._HasDiffs; }
        }

        /// <summary>
        /// Wrappers for the tactical rekey field. Get and set forward straight to the field, as in
        /// every other group.
        /// </summary>
        public bool RadInfoLabtoolH04ConvTacticalRekey_35710Value
        {
            get { return this.radInfoLabtoolH04ConvTacticalRekey_35710.Value; }
            set { this.radInfoLabtoolH04ConvTacticalRekey_35710.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolH04ConvTacticalRekey_35710
        {
            get { return radInfoLabtoolH04ConvTacticalRekey_35710; }
        }

        /// <summary>
        /// Alias of the tactical rekey Value. Both this and the Value property write the same
        /// member.
        /// </summary>
        public bool RadInfoLabtoolH04ConvTacticalRekey_35710_UIValue
        {
            get { return this.radInfoLabtoolH04ConvTacticalRekey_35710.Value; }
            set { this.radInfoLabtoolH04ConvTacticalRekey_35710.Value = value; }
        }

        public bool RadInfoLabtoolH04ConvTacticalRekey_35710_Applicable
        {
            get { return this.radInfoLabtoolH04ConvTacticalRekey_35710.Applicable; }
            set { this.radInfoLabtoolH04ConvTacticalRekey_35710.Applicable = value; }
        }

        public bool RadInfoLabtoolH04ConvTacticalRekey_35710_Valid
        {
            get { return this.radInfoLabtoolH04ConvTacticalRekey_35710.Valid; }
            set { this.radInfoLabtoolH04ConvTacticalRekey_35710.Valid = value; }
        }

        public bool RadInfoLabtoolH04ConvTacticalRekey_35710_Visible
        {
            get { return this.radInfoLabtoolH04ConvTacticalRekey_35710.Visible; }
            set { this.radInfoLabtoolH04ConvTacticalRekey_35710.Visible = value; }
        }

        public bool RadInfoLabtoolH04ConvTacticalRekey_35710_Editable
        {
            get { return this.radInfoLabtoolH04ConvTacticalRekey_35710.Editable; }
            set { this.radInfoLabtoolH04ConvTacticalRekey_35710.Editable = value; }
        }

        internal string RadInfoLabtoolH04ConvTacticalRekey_35710_UILabel
        {
            get { return radInfoLabtoolH04ConvTacticalRekey_35710.UIName; }
        }

        internal bool RadInfoLabtoolH04ConvTacticalRekey_35710_HiddenStatic
        {
            get { return radInfoLabtoolH04ConvTacticalRekey_35710.HiddenStatic; }
            set { radInfoLabtoolH04ConvTacticalRekey_35710.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolH04ConvTacticalRekey_35710_HiddenDynamic
        {
            get { return radInfoLabtoolH04ConvTacticalRekey_35710.HiddenDynamic; }
            set { radInfoLabtoolH04ConvTacticalRekey_35710.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only _HasDiffs view for the tactical rekey field.
        /// </summary>
        public bool RadInfoLabtoolH04ConvTacticalRekey_35710_HasDiffs
        {
            get { return radInfoLabtoolH04ConvTacticalRekey_35710._HasDiffs; }
        }

        /// <summary>
        /// Wrappers for the FPPNonFEDVersion field. Their names keep the field's own spelling.
        /// </summary>
        public bool RadInfoLabtoolFPPNonFEDVersion_A8143Value
        {
            get { return this.radInfoLabtoolFPPNonFEDVersion_A8143.Value; }
            set { this.radInfoLabtoolFPPNonFEDVersion_A8143.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolFPPNonFEDVersion_A8143
        {
            get { return radInfoLabtoolFPPNonFEDVersion_A8143; }
        }

        public bool RadInfoLabtoolFPPNonFEDVersion_A8143_UIValue
        {
            get { return this.radInfoLabtoolFPPNonFEDVersion_A8143.Value; }
            set { this.radInfoLabtoolFPPNonFEDVersion_A8143.Value = value; }
        }

        public bool RadInfoLabtoolFPPNonFEDVersion_A8143_Applicable
        {
            get { return this.radInfoLabtoolFPPNonFEDVersion_A8143.Applicable; }
            set { this.radInfoLabtoolFPPNonFEDVersion_A8143.Applicable = value; }
        }

        public bool RadInfoLabtoolFPPNonFEDVersion_A8143_Valid
        {
            get { return this.radInfoLabtoolFPPNonFEDVersion_A8143.Valid; }
            set { this.radInfoLabtoolFPPNonFEDVersion_A8143.Valid = value; }
        }

        public bool RadInfoLabtoolFPPNonFEDVersion_A8143_Visible
        {
            get { return this.radInfoLabtoolFPPNonFEDVersion_A8143.Visible; }
            set { this.radInfoLabtoolFPPNonFEDVersion_A8143.Visible = value; }
        }

        public bool RadInfoLabtoolFPPNonFEDVersion_A8143_Editable
        {
            get { return this.radInfoLabtoolFPPNonFEDVersion_A8143.Editable; }
            set { this.radInfoLabtoolFPPNonFEDVersion_A8143.Editable = value; }
        }

        internal string RadInfoLabtoolFPPNonFEDVersion_A8143_UILabel
        {
            get { return radInfoLabtoolFPPNonFEDVersion_A8143.UIName; }
        }

        /// <summary>
        /// Internal pass-through for the FPP field's static hidden flag. It is stored apart from
        /// HiddenDynamic.
        /// </summary>
        internal bool RadInfoLabtoolFPPNonFEDVersion_A8143_HiddenStatic
        {
            get { return radInfoLabtoolFPPNonFEDVersion_A8143.HiddenStatic; }
            set { radInfoLabtoolFPPNonFEDVersion_A8143.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolFPPNonFEDVersion_A8143_HiddenDynamic
        {
            get { return radInfoLabtoolFPPNonFEDVersion_A8143.HiddenDynamic; }
            set { radInfoLabtoolFPPNonFEDVersion_A8143.HiddenDynamic = value; }
        }

        public bool RadInfoLabtoolFPPNonFEDVersion_A8143_HasDiffs
        {
            get { return radInfoLabtoolFPPNonFEDVersion_A8143._HasDiffs; }
        }

        /// <summary>
        /// Wrappers for the TDMA operation field. Value changes go straight to the field with no
        /// extra checks in this class.
        /// </summary>
        public bool RadInfoLabtoolTDMAOperation_A23984Value
        {
            get { return this.radInfoLabtoolTDMAOperation_A23984.Value; }
            set { this.radInfoLabtoolTDMAOperation_A23984.Value = value; }
        }

        public AcpField<bool> RadInfoLabtoolTDMAOperation_A23984
        {
            get { return radInfoLabtoolTDMAOperation_A23984; }
        }

        public bool RadInfoLabtoolTDMAOperation_A23984_UIValue
        {
            get { return this.radInfoLabtoolTDMAOperation_A23984.Value; }
            set { this.radInfoLabtoolTDMAOperation_A23984.Value = value; }
        }

        public bool RadInfoLabtoolTDMAOperation_A23984_Applicable
        {
            get { return this.radInfoLabtoolTDMAOperation_A23984.Applicable; }
            set { this.radInfoLabtoolTDMAOperation_A23984.Applicable = value; }
        }

        /// <summary>
        /// Valid for the TDMA field can be written by callers. Nothing here recomputes it from
        /// Value.
        /// </summary>
        public bool RadInfoLabtoolTDMAOperation_A23984_Valid
        {
            get { return this.radInfoLabtoolTDMAOperation_A23984.Valid; }
            set { this.radInfoLabtoolTDMAOperation_A23984.Valid = value; }
        }

        public bool RadInfoLabtoolTDMAOperation_A23984_Visible
        {
            get { return this.radInfoLabtoolTDMAOperation_A23984.Visible; }
            set { this.radInfoLabtoolTDMAOperation_A23984.Visible = value; }
        }

        public bool RadInfoLabtoolTDMAOperation_A23984_Editable
        {
            get { return this.radInfoLabtoolTDMAOperation_A23984.Editable; }
            set { this.radInfoLabtoolTDMAOperation_A23984.Editable = value; }
        }

        internal string RadInfoLabtoolTDMAOperation_A23984_UILabel
        {
            get { return radInfoLabtoolTDMAOperation_A23984.UIName; }
        }

        internal bool RadInfoLabtoolTDMAOperation_A23984_HiddenStatic
        {
            get { return radInfoLabtoolTDMAOperation_A23984.HiddenStatic; }
            set { radInfoLabtoolTDMAOperation_A23984.HiddenStatic = value; }
        }

        internal bool RadInfoLabtoolTDMAOperation_A23984_HiddenDynamic
        {
            get { return radInfoLabtoolTDMAOperation_A23984.HiddenDynamic; }
            set { radInfoLabtoolTDMAOperation_A23984.HiddenDynamic = value; }
        }

        /// <summary>
        /// Read-only diff report for the TDMA operation field.
        /// </summary>
        public bool RadInfoLabtoolTDMAOperation_A23984_HasDiffs
        {
            get { return radInfoLabtoolTDMAOperation_A23984._HasDiffs; }
        }

        /// <summary>
        /// Value wrapper for the FCC mandate field. In this file that field has only this property,
        /// its accessor and _UIValue; no flag wrappers for it appear here.
        /// </summary>
        public bool RadInfoLabtoolQ507G507FCCMANDATE_A38198Value
        {
            get { return this.radInfoLabtoolQ507G507FCCMANDATE_A38198.Value; }
            set { this.radInfoLabtoolQ507G507FCCMANDATE_A38198.Value = value; }
        }

        /// <summary>
        /// Returns the FCC mandate field so callers can reach its Applicable, Valid and other
        /// members through the AcpField directly.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolQ507G507FCCMANDATE_A38198
        {
            get { return radInfoLabtoolQ507G507FCCMANDATE_A38198; }
        }

        /// <summary>
        /// UI alias of the FCC mandate Value. It reads and writes the same member as the Value
        /// property above, with no conversion.
        /// </summary>
        public bool RadInfoLabtoolQ507G507FCCMANDATE_A38198_UIValue
        {
            get { return this.radInfoLabtoolQ507G507FCCMANDATE_A38198.Value; }
            set { this.radInfoLabtoolQ507G507FCCMANDATE_A38198.Value = value; }
        }
    }
}

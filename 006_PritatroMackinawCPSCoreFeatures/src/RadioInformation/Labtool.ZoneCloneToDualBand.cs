/*
 * Exposes the Labtool section's radio-information settings as flat properties, and every property
 * forwards to one backing field object. The properties hold no state of their own: each get or set
 * reads or writes that field object, so no call order is needed. Most settings repeat the same
 * group of members: the value, the field object, a UI value, the Applicable, Valid, Visible and
 * Editable flags, a label, two hidden flags and a diff flag. For the bool and string settings, the
 * UI value reads and writes the same Value as the plain value property. The single integer range
 * setting keeps a separate string UIValue and also exposes its Min, Max and step.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    using AcpBusinessLayer;

    public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// These members close out the A8799 group. HiddenStatic and HiddenDynamic are two distinct
        /// properties on the field, and each wrapper reads or writes only its own property. They
        /// are internal, so only code in this assembly can change whether the field is hidden.
        /// </summary>
        internal bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_HiddenStatic { get { return this.radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.HiddenStatic; } set { this.radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.HiddenStatic = value; } }
        internal bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_HiddenDynamic { get { return this.radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.HiddenDynamic; } set { this.radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.HiddenDynamic = value; } }
        /// <summary>
        /// HasDiffs has only a getter, which reads the field's _HasDiffs member. Nothing in this
        /// class can set or clear the diff state through it.
        /// </summary>
        public bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_HasDiffs { get { return this.radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799._HasDiffs; } }
        /// <summary>
        /// The plain value accessor has "Value" appended straight after the numeric suffix, with no
        /// underscore. The other members put an underscore before their suffix, so search for these
        /// names exactly as written. Reads and writes go to the bool field's Value without
        /// conversion.
        /// </summary>
        public bool RadInfoLabtoolQ947W947APCOPacketData_8804Value { get => this.radInfoLabtoolQ947W947APCOPacketData_8804.Value; set => this.radInfoLabtoolQ947W947APCOPacketData_8804.Value = value; }
        /// <summary>
        /// Returns the backing AcpField&lt;bool&gt; itself, for callers that need the whole field
        /// rather than one of its properties. It has no setter, so callers cannot replace the field
        /// through it.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolQ947W947APCOPacketData_8804 { get => this.radInfoLabtoolQ947W947APCOPacketData_8804; }
        /// <summary>
        /// For a bool field, UIValue is an alias of the value property above: both read and write
        /// the same Value member. A write through either one shows up when reading the other.
        /// </summary>
        public bool RadInfoLabtoolQ947W947APCOPacketData_8804_UIValue { get => this.radInfoLabtoolQ947W947APCOPacketData_8804.Value; set => this.radInfoLabtoolQ947W947APCOPacketData_8804.Value = value; }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are public read/write pass-throughs to the
        /// field's own properties of the same name. Setting one here does nothing beyond assigning
        /// that property on the field.
        /// </summary>
        public bool RadInfoLabtoolQ947W947APCOPacketData_8804_Applicable { get => this.radInfoLabtoolQ947W947APCOPacketData_8804.Applicable; set => this.radInfoLabtoolQ947W947APCOPacketData_8804.Applicable = value; }
        public bool RadInfoLabtoolQ947W947APCOPacketData_8804_Valid { get => this.radInfoLabtoolQ947W947APCOPacketData_8804.Valid; set => this.radInfoLabtoolQ947W947APCOPacketData_8804.Valid = value; }
        public bool RadInfoLabtoolQ947W947APCOPacketData_8804_Visible { get => this.radInfoLabtoolQ947W947APCOPacketData_8804.Visible; set => this.radInfoLabtoolQ947W947APCOPacketData_8804.Visible = value; }
        public bool RadInfoLabtoolQ947W947APCOPacketData_8804_Editable { get => this.radInfoLabtoolQ947W947APCOPacketData_8804.Editable; set => this.radInfoLabtoolQ947W947APCOPacketData_8804.Editable = value; }
        /// <summary>
        /// The label is read-only and internal, and it comes from the field's UIName property
        /// rather than from any text held in this class.
        /// </summary>
        internal string RadInfoLabtoolQ947W947APCOPacketData_8804_UILabel { get { return this.radInfoLabtoolQ947W947APCOPacketData_8804.UIName; } }
        /// <summary>
        /// Each hidden flag is an internal pass-through. HiddenStatic and HiddenDynamic map to
        /// separate properties of the field and are never combined here.
        /// </summary>
        internal bool RadInfoLabtoolQ947W947APCOPacketData_8804_HiddenStatic { get { return this.radInfoLabtoolQ947W947APCOPacketData_8804.HiddenStatic; } set { this.radInfoLabtoolQ947W947APCOPacketData_8804.HiddenStatic = value; } }
        internal bool RadInfoLabtoolQ947W947APCOPacketData_8804_HiddenDynamic { get { return this.radInfoLabtoolQ947W947APCOPacketData_8804.HiddenDynamic; } set { this.radInfoLabtoolQ947W947APCOPacketData_8804.HiddenDynamic = value; } }
        /// <summary>
        /// A read-only view of the field's _HasDiffs member. Like every other diff accessor in this
        /// class, it has no setter.
        /// </summary>
        public bool RadInfoLabtoolQ947W947APCOPacketData_8804_HasDiffs { get { return this.radInfoLabtoolQ947W947APCOPacketData_8804._HasDiffs; } }
        /// <summary>
        /// This setting is backed by an AcpField&lt;string&gt;, so the value accessor carries a
        /// string and passes it to the field unchanged. Whatever the field allows, including null,
        /// reaches it directly.
        /// </summary>
        public string RadInfoLabtoolSecurePartitionVersionNumber_A9076Value { get => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Value; set => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Value = value; }
        public AcpField<string> RadInfoLabtoolSecurePartitionVersionNumber_A9076 { get => this.radInfoLabtoolSecurePartitionVersionNumber_A9076; }
        /// <summary>
        /// For this string field, UIValue again maps to Value rather than to a separate UI
        /// representation. Unlike the range setting further down, there is no text-to-number step
        /// between the UI value and the stored value.
        /// </summary>
        public string RadInfoLabtoolSecurePartitionVersionNumber_A9076_UIValue { get => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Value; set => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Value = value; }
        public bool RadInfoLabtoolSecurePartitionVersionNumber_A9076_Applicable { get => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Applicable; set => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Applicable = value; }
        public bool RadInfoLabtoolSecurePartitionVersionNumber_A9076_Valid { get => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Valid; set => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Valid = value; }
        public bool RadInfoLabtoolSecurePartitionVersionNumber_A9076_Visible { get => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Visible; set => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Visible = value; }
        public bool RadInfoLabtoolSecurePartitionVersionNumber_A9076_Editable { get => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Editable; set => this.radInfoLabtoolSecurePartitionVersionNumber_A9076.Editable = value; }
        /// <summary>
        /// Internal and read-only, this label comes from the field's UIName.
        /// </summary>
        internal string RadInfoLabtoolSecurePartitionVersionNumber_A9076_UILabel { get { return this.radInfoLabtoolSecurePartitionVersionNumber_A9076.UIName; } }
        internal bool RadInfoLabtoolSecurePartitionVersionNumber_A9076_HiddenStatic { get { return this.radInfoLabtoolSecurePartitionVersionNumber_A9076.HiddenStatic; } set { this.radInfoLabtoolSecurePartitionVersionNumber_A9076.HiddenStatic = value; } }
        internal bool RadInfoLabtoolSecurePartitionVersionNumber_A9076_HiddenDynamic { get { return this.radInfoLabtoolSecurePartitionVersionNumber_A9076.HiddenDynamic; } set { this.radInfoLabtoolSecurePartitionVersionNumber_A9076.HiddenDynamic = value; } }
        public bool RadInfoLabtoolSecurePartitionVersionNumber_A9076_HasDiffs { get { return this.radInfoLabtoolSecurePartitionVersionNumber_A9076._HasDiffs; } }
        /// <summary>
        /// Same bool group layout as the 8804 setting. Value and UIValue are aliases of the field's
        /// Value.
        /// </summary>
        public bool RadInfoLabtoolW12Preamp_A9671Value { get => this.radInfoLabtoolW12Preamp_A9671.Value; set => this.radInfoLabtoolW12Preamp_A9671.Value = value; }
        public AcpField<bool> RadInfoLabtoolW12Preamp_A9671 { get => this.radInfoLabtoolW12Preamp_A9671; }
        public bool RadInfoLabtoolW12Preamp_A9671_UIValue { get => this.radInfoLabtoolW12Preamp_A9671.Value; set => this.radInfoLabtoolW12Preamp_A9671.Value = value; }
        public bool RadInfoLabtoolW12Preamp_A9671_Applicable { get => this.radInfoLabtoolW12Preamp_A9671.Applicable; set => this.radInfoLabtoolW12Preamp_A9671.Applicable = value; }
        public bool RadInfoLabtoolW12Preamp_A9671_Valid { get => this.radInfoLabtoolW12Preamp_A9671.Valid; set => this.radInfoLabtoolW12Preamp_A9671.Valid = value; }
        public bool RadInfoLabtoolW12Preamp_A9671_Visible { get => this.radInfoLabtoolW12Preamp_A9671.Visible; set => this.radInfoLabtoolW12Preamp_A9671.Visible = value; }
        public bool RadInfoLabtoolW12Preamp_A9671_Editable { get => this.radInfoLabtoolW12Preamp_A9671.Editable; set => this.radInfoLabtoolW12Preamp_A9671.Editable = value; }
        internal string RadInfoLabtoolW12Preamp_A9671_UILabel { get { return this.radInfoLabtoolW12Preamp_A9671.UIName; } }
        internal bool RadInfoLabtoolW12Preamp_A9671_HiddenStatic { get { return this.radInfoLabtoolW12Preamp_A9671.HiddenStatic; } set { this.radInfoLabtoolW12Preamp_A9671.HiddenStatic = value; } }
        internal bool RadInfoLabtoolW12Preamp_A9671_HiddenDynamic { get { return this.radInfoLabtoolW12Preamp_A9671.HiddenDynamic; } set { this.radInfoLabtoolW12Preamp_A9671.HiddenDynamic = value; } }
        public bool RadInfoLabtoolW12Preamp_A9671_HasDiffs { get { return this.radInfoLabtoolW12Preamp_A9671._HasDiffs; } }
        /// <summary>
        /// Another bool group that repeats the 8804 layout, with each member forwarding to the
        /// matching property of its own field.
        /// </summary>
        public bool RadInfoLabtoolZoneCloningStatus_A9721Value { get => this.radInfoLabtoolZoneCloningStatus_A9721.Value; set => this.radInfoLabtoolZoneCloningStatus_A9721.Value = value; }
        public AcpField<bool> RadInfoLabtoolZoneCloningStatus_A9721 { get => this.radInfoLabtoolZoneCloningStatus_A9721; }
        public bool RadInfoLabtoolZoneCloningStatus_A9721_UIValue { get => this.radInfoLabtoolZoneCloningStatus_A9721.Value; set => this.radInfoLabtoolZoneCloningStatus_A9721.Value = value; }
        public bool RadInfoLabtoolZoneCloningStatus_A9721_Applicable { get => this.radInfoLabtoolZoneCloningStatus_A9721.Applicable; set => this.radInfoLabtoolZoneCloningStatus_A9721.Applicable = value; }
        public bool RadInfoLabtoolZoneCloningStatus_A9721_Valid { get => this.radInfoLabtoolZoneCloningStatus_A9721.Valid; set => this.radInfoLabtoolZoneCloningStatus_A9721.Valid = value; }
        public bool RadInfoLabtoolZoneCloningStatus_A9721_Visible { get => this.radInfoLabtoolZoneCloningStatus_A9721.Visible; set => this.radInfoLabtoolZoneCloningStatus_A9721.Visible = value; }
        public bool RadInfoLabtoolZoneCloningStatus_A9721_Editable { get => this.radInfoLabtoolZoneCloningStatus_A9721.Editable; set => this.radInfoLabtoolZoneCloningStatus_A9721.Editable = value; }
        internal string RadInfoLabtoolZoneCloningStatus_A9721_UILabel { get { return this.radInfoLabtoolZoneCloningStatus_A9721.UIName; } }
        internal bool RadInfoLabtoolZoneCloningStatus_A9721_HiddenStatic { get { return this.radInfoLabtoolZoneCloningStatus_A9721.HiddenStatic; } set { this.radInfoLabtoolZoneCloningStatus_A9721.HiddenStatic = value; } }
        internal bool RadInfoLabtoolZoneCloningStatus_A9721_HiddenDynamic { get { return this.radInfoLabtoolZoneCloningStatus_A9721.HiddenDynamic; } set { this.radInfoLabtoolZoneCloningStatus_A9721.HiddenDynamic = value; } }
        /// <summary>
        /// The diff state is read from _HasDiffs and cannot be set through this class.
        /// </summary>
        public bool RadInfoLabtoolZoneCloningStatus_A9721_HasDiffs { get { return this.radInfoLabtoolZoneCloningStatus_A9721._HasDiffs; } }
        /// <summary>
        /// Another bool group with the same accessor set. Only the backing field differs.
        /// </summary>
        public bool RadInfoLabtoolG966OTAP_A22740Value { get => this.radInfoLabtoolG966OTAP_A22740.Value; set => this.radInfoLabtoolG966OTAP_A22740.Value = value; }
        public AcpField<bool> RadInfoLabtoolG966OTAP_A22740 { get => this.radInfoLabtoolG966OTAP_A22740; }
        public bool RadInfoLabtoolG966OTAP_A22740_UIValue { get => this.radInfoLabtoolG966OTAP_A22740.Value; set => this.radInfoLabtoolG966OTAP_A22740.Value = value; }
        public bool RadInfoLabtoolG966OTAP_A22740_Applicable { get => this.radInfoLabtoolG966OTAP_A22740.Applicable; set => this.radInfoLabtoolG966OTAP_A22740.Applicable = value; }
        public bool RadInfoLabtoolG966OTAP_A22740_Valid { get => this.radInfoLabtoolG966OTAP_A22740.Valid; set => this.radInfoLabtoolG966OTAP_A22740.Valid = value; }
        public bool RadInfoLabtoolG966OTAP_A22740_Visible { get => this.radInfoLabtoolG966OTAP_A22740.Visible; set => this.radInfoLabtoolG966OTAP_A22740.Visible = value; }
        public bool RadInfoLabtoolG966OTAP_A22740_Editable { get => this.radInfoLabtoolG966OTAP_A22740.Editable; set => this.radInfoLabtoolG966OTAP_A22740.Editable = value; }
        internal string RadInfoLabtoolG966OTAP_A22740_UILabel { get { return this.radInfoLabtoolG966OTAP_A22740.UIName; } }
        internal bool RadInfoLabtoolG966OTAP_A22740_HiddenStatic { get { return this.radInfoLabtoolG966OTAP_A22740.HiddenStatic; } set { this.radInfoLabtoolG966OTAP_A22740.HiddenStatic = value; } }
        internal bool RadInfoLabtoolG966OTAP_A22740_HiddenDynamic { get { return this.radInfoLabtoolG966OTAP_A22740.HiddenDynamic; } set { this.radInfoLabtoolG966OTAP_A22740.HiddenDynamic = value; } }
        public bool RadInfoLabtoolG966OTAP_A22740_HasDiffs { get { return this.radInfoLabtoolG966OTAP_A22740._HasDiffs; } }
        /// <summary>
        /// The only setting here backed by an AcpSimpleRangeField. Its value accessor is typed int,
        /// and it reads and writes the field's Value directly, so it bypasses the string UIValue
        /// path.
        /// </summary>
        public int RadInfoLabtoolNumOfSysEnhBytes_A22749Value { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Value; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Value = value; }
        /// <summary>
        /// Returns the range field object itself with no setter, so callers can reach its members
        /// without this class's wrappers.
        /// </summary>
        public AcpSimpleRangeField RadInfoLabtoolNumOfSysEnhBytes_A22749 { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749; }
        /// <summary>
        /// Unlike the bool and string groups, this UIValue is a string and maps to the field's
        /// UIValue property, not to Value. The UI value and the integer value are separate members
        /// of the field, and this class does no conversion between them.
        /// </summary>
        public string RadInfoLabtoolNumOfSysEnhBytes_A22749_UIValue { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.UIValue; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.UIValue = value; }
        /// <summary>
        /// Min, Max and Step are internal read/write pass-throughs, like the plain value property
        /// with no underscore before the suffix. Step maps to the field's StepSize property.
        /// Changing any of them here only assigns the field's property.
        /// </summary>
        internal int RadInfoLabtoolNumOfSysEnhBytes_A22749Min { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Min; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Min = value; }
        internal int RadInfoLabtoolNumOfSysEnhBytes_A22749Max { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Max; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Max = value; }
        internal int RadInfoLabtoolNumOfSysEnhBytes_A22749Step { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.StepSize; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.StepSize = value; }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable flags follow the same pattern as the other
        /// groups.
        /// </summary>
        public bool RadInfoLabtoolNumOfSysEnhBytes_A22749_Applicable { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Applicable; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Applicable = value; }
        public bool RadInfoLabtoolNumOfSysEnhBytes_A22749_Valid { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Valid; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Valid = value; }
        public bool RadInfoLabtoolNumOfSysEnhBytes_A22749_Visible { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Visible; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Visible = value; }
        public bool RadInfoLabtoolNumOfSysEnhBytes_A22749_Editable { get => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Editable; set => this.radInfoLabtoolNumOfSysEnhBytes_A22749.Editable = value; }
        /// <summary>
        /// Internal and read-only, this label comes from the range field's UIName.
        /// </summary>
        internal string RadInfoLabtoolNumOfSysEnhBytes_A22749_UILabel { get { return this.radInfoLabtoolNumOfSysEnhBytes_A22749.UIName; } }
        internal bool RadInfoLabtoolNumOfSysEnhBytes_A22749_HiddenStatic { get { return this.radInfoLabtoolNumOfSysEnhBytes_A22749.HiddenStatic; } set { this.radInfoLabtoolNumOfSysEnhBytes_A22749.HiddenStatic = value; } }
        internal bool RadInfoLabtoolNumOfSysEnhBytes_A22749_HiddenDynamic { get { return this.radInfoLabtoolNumOfSysEnhBytes_A22749.HiddenDynamic; } set { this.radInfoLabtoolNumOfSysEnhBytes_A22749.HiddenDynamic = value; } }
        /// <summary>
        /// As elsewhere, the diff flag reads _HasDiffs and has no setter.
        /// </summary>
        public bool RadInfoLabtoolNumOfSysEnhBytes_A22749_HasDiffs { get { return this.radInfoLabtoolNumOfSysEnhBytes_A22749._HasDiffs; } }
        /// <summary>
        /// A bool group with the standard members: Value and UIValue both write the field's Value.
        /// </summary>
        public bool RadInfoLabtoolGPSActivation_A23983Value { get => this.radInfoLabtoolGPSActivation_A23983.Value; set => this.radInfoLabtoolGPSActivation_A23983.Value = value; }
        public AcpField<bool> RadInfoLabtoolGPSActivation_A23983 { get => this.radInfoLabtoolGPSActivation_A23983; }
        public bool RadInfoLabtoolGPSActivation_A23983_UIValue { get => this.radInfoLabtoolGPSActivation_A23983.Value; set => this.radInfoLabtoolGPSActivation_A23983.Value = value; }
        public bool RadInfoLabtoolGPSActivation_A23983_Applicable { get => this.radInfoLabtoolGPSActivation_A23983.Applicable; set => this.radInfoLabtoolGPSActivation_A23983.Applicable = value; }
        public bool RadInfoLabtoolGPSActivation_A23983_Valid { get => this.radInfoLabtoolGPSActivation_A23983.Valid; set => this.radInfoLabtoolGPSActivation_A23983.Valid = value; }
        public bool RadInfoLabtoolGPSActivation_A23983_Visible { get => this.radInfoLabtoolGPSActivation_A23983.Visible; set => this.radInfoLabtoolGPSActivation_A23983.Visible = value; }
        public bool RadInfoLabtoolGPSActivation_A23983_Editable { get => this.radInfoLabtoolGPSActivation_A23983.Editable; set => this.radInfoLabtoolGPSActivation_A23983.Editable = value; }
        internal string RadInfoLabtoolGPSActivation_A23983_UILabel { get { return this.radInfoLabtoolGPSActivation_A23983.UIName; } }
        internal bool RadInfoLabtoolGPSActivation_A23983_HiddenStatic { get { return this.radInfoLabtoolGPSActivation_A23983.HiddenStatic; } set { this.radInfoLabtoolGPSActivation_A23983.HiddenStatic = value; } }
        internal bool RadInfoLabtoolGPSActivation_A23983_HiddenDynamic { get { return this.radInfoLabtoolGPSActivation_A23983.HiddenDynamic; } set { this.radInfoLabtoolGPSActivation_A23983.HiddenDynamic = value; } }
        public bool RadInfoLabtoolGPSActivation_A23983_HasDiffs { get { return this.radInfoLabtoolGPSActivation_A23983._HasDiffs; } }
        /// <summary>
        /// A bool group with the standard member set, each member forwarding to its own field.
        /// </summary>
        public bool RadInfoLabtoolFrontDisplayFullKeypad_A23985Value { get => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Value; set => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Value = value; }
        public AcpField<bool> RadInfoLabtoolFrontDisplayFullKeypad_A23985 { get => this.radInfoLabtoolFrontDisplayFullKeypad_A23985; }
        public bool RadInfoLabtoolFrontDisplayFullKeypad_A23985_UIValue { get => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Value; set => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Value = value; }
        public bool RadInfoLabtoolFrontDisplayFullKeypad_A23985_Applicable { get => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Applicable; set => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Applicable = value; }
        public bool RadInfoLabtoolFrontDisplayFullKeypad_A23985_Valid { get => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Valid; set => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Valid = value; }
        public bool RadInfoLabtoolFrontDisplayFullKeypad_A23985_Visible { get => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Visible; set => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Visible = value; }
        public bool RadInfoLabtoolFrontDisplayFullKeypad_A23985_Editable { get => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Editable; set => this.radInfoLabtoolFrontDisplayFullKeypad_A23985.Editable = value; }
        internal string RadInfoLabtoolFrontDisplayFullKeypad_A23985_UILabel { get { return this.radInfoLabtoolFrontDisplayFullKeypad_A23985.UIName; } }
        internal bool RadInfoLabtoolFrontDisplayFullKeypad_A23985_HiddenStatic { get { return this.radInfoLabtoolFrontDisplayFullKeypad_A23985.HiddenStatic; } set { this.radInfoLabtoolFrontDisplayFullKeypad_A23985.HiddenStatic = value; } }
        internal bool RadInfoLabtoolFrontDisplayFullKeypad_A23985_HiddenDynamic { get { return this.radInfoLabtoolFrontDisplayFullKeypad_A23985.HiddenDynamic; } set { this.radInfoLabtoolFrontDisplayFullKeypad_A23985.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only diff state for this field.
        /// </summary>
        public bool RadInfoLabtoolFrontDisplayFullKeypad_A23985_HasDiffs { get { return this.radInfoLabtoolFrontDisplayFullKeypad_A23985._HasDiffs; } }
        /// <summary>
        /// The last group starts here, and only its value accessor, field object and UIValue
        /// appear. Its value accessor reads and writes the bool field's Value like the others.
        /// </summary>
        public bool RadInfoLabtoolDualBandEnable_A23986Value { get => this.radInfoLabtoolDualBandEnable_A23986.Value; set => this.radInfoLabtoolDualBandEnable_A23986.Value = value; }
        /// <summary>
        /// Returns the backing AcpField&lt;bool&gt; with no setter, as the other field accessors
        /// do.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolDualBandEnable_A23986 { get => this.radInfoLabtoolDualBandEnable_A23986; }
        /// <summary>
        /// An alias of the value accessor above, since both use the field's Value. No Applicable,
        /// Valid, Visible, Editable, label, hidden or diff wrappers are declared here for this
        /// field.
        /// </summary>
        public bool RadInfoLabtoolDualBandEnable_A23986_UIValue { get => this.radInfoLabtoolDualBandEnable_A23986.Value; set => this.radInfoLabtoolDualBandEnable_A23986.Value = value; }
    }
}

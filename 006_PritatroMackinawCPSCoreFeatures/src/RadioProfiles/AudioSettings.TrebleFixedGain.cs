/*
 * Exposes seven audio-related settings of the AudioSettings feature section as flat properties,
 * each group wrapping one field object. Every property passes straight through: a get reads one
 * member of the matching field object and a set writes it. The wrapper keeps no state of its own
 * and needs no call order, but each backing field must be assigned before any of its accessors is
 * used. Six settings use AcpRangeField<int, string> and the last uses AcpSimpleRangeField. Each
 * group carries the integer value, its string form, range limits, and display, validity and hidden
 * flags.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    using global::Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using AcpBusinessLayer;

    public partial class AudioSettings : FeatureSection
    {
        #region public get/sets
        /// <summary>
        /// Integer value of the A7438 setting. The getter returns the field object's Value, and the
        /// setter forwards to that same member, so this wrapper does no range checking of its own.
        /// For example, assigning 99 here passes 99 on, and the field class decides whether to
        /// accept, adjust or flag it. If the backing field were null, this accessor and every other
        /// A7438 accessor would throw NullReferenceException.
        /// </summary>
        public int RadProfAudioSettingsAnalog_A7438Value { get { return this.radProfAudioSettingsAnalog_A7438.Value; } set { this.radProfAudioSettingsAnalog_A7438.Value = value; } }
        /// <summary>
        /// Returns the field object itself, not a snapshot of its members. A caller holding this
        /// reference reads and changes the same state as the wrapper properties in this group. The
        /// property only prevents the reference from being replaced through this section.
        /// </summary>
        public AcpRangeField<int, string> RadProfAudioSettingsAnalog_A7438 { get { return this.radProfAudioSettingsAnalog_A7438; } }
        /// <summary>
        /// String form of the same setting. It reads and writes the field's UIValue on the same
        /// object that backs the integer Value above, so any conversion between the two forms
        /// happens in the field class, not here.
        /// </summary>
        public string RadProfAudioSettingsAnalog_A7438_UIValue
        {
            get { return this.radProfAudioSettingsAnalog_A7438.UIValue; }
            set { this.radProfAudioSettingsAnalog_A7438.UIValue = value; }
        }
        /// <summary>
        /// Range limits are internal, so code outside this assembly can read and set the value and
        /// the public flags but cannot move the bounds. Min, Max and step size are written one at a
        /// time with no cross-check here. For instance, setting Min to 10 while Max is still 5 is
        /// not refused by these wrappers.
        /// </summary>
        internal int RadProfAudioSettingsAnalog_A7438Min { get { return radProfAudioSettingsAnalog_A7438.Min; } set { this.radProfAudioSettingsAnalog_A7438.Min = value; } }
        internal int RadProfAudioSettingsAnalog_A7438Max { get { return radProfAudioSettingsAnalog_A7438.Max; } set { this.radProfAudioSettingsAnalog_A7438.Max = value; } }
        /// <summary>
        /// Maps to the field's StepSize member, although the wrapper name drops the Size suffix.
        /// Search for both names when tracing uses of the step.
        /// </summary>
        internal int RadProfAudioSettingsAnalog_A7438Step { get { return radProfAudioSettingsAnalog_A7438.StepSize; } set { this.radProfAudioSettingsAnalog_A7438.StepSize = value; } }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are independent pass-throughs. None of their
        /// setters touches another flag or the value, so keeping the four consistent falls to the
        /// caller or the field class.
        /// </summary>
        public bool RadProfAudioSettingsAnalog_A7438_Applicable { get { return this.radProfAudioSettingsAnalog_A7438.Applicable; } set { this.radProfAudioSettingsAnalog_A7438.Applicable = value; } }
        /// <summary>
        /// Valid can be set from outside, so a caller can mark the setting valid or invalid
        /// directly. This getter does not recompute validity from the current value; it reports
        /// whatever the field holds.
        /// </summary>
        public bool RadProfAudioSettingsAnalog_A7438_Valid { get { return this.radProfAudioSettingsAnalog_A7438.Valid; } set { this.radProfAudioSettingsAnalog_A7438.Valid = value; } }
        public bool RadProfAudioSettingsAnalog_A7438_Visible { get { return this.radProfAudioSettingsAnalog_A7438.Visible; } set { this.radProfAudioSettingsAnalog_A7438.Visible = value; } }
        public bool RadProfAudioSettingsAnalog_A7438_Editable { get { return this.radProfAudioSettingsAnalog_A7438.Editable; } set { this.radProfAudioSettingsAnalog_A7438.Editable = value; } }
        /// <summary>
        /// The label is get-only and comes from the field's UIName member, so the displayed name
        /// cannot be changed through this section.
        /// </summary>
        internal string RadProfAudioSettingsAnalog_A7438_UILabel { get { return this.radProfAudioSettingsAnalog_A7438.UIName; } }
        /// <summary>
        /// Two hidden flags, HiddenStatic and HiddenDynamic, are kept separately. Both are
        /// internal, and each is read and written on its own without affecting the other or the
        /// Visible flag above.
        /// </summary>
        internal bool RadProfAudioSettingsAnalog_A7438_HiddenStatic { get { return this.radProfAudioSettingsAnalog_A7438.HiddenStatic; } set { this.radProfAudioSettingsAnalog_A7438.HiddenStatic = value; } }
        internal bool RadProfAudioSettingsAnalog_A7438_HiddenDynamic { get { return this.radProfAudioSettingsAnalog_A7438.HiddenDynamic; } set { this.radProfAudioSettingsAnalog_A7438.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only view of the field's _HasDiffs member. With no setter, whatever marks or clears
        /// a difference acts on the field object, and this property only reports the result.
        /// </summary>
        public bool RadProfAudioSettingsAnalog_A7438_HasDiffs { get { return this.radProfAudioSettingsAnalog_A7438._HasDiffs; } }
        /// <summary>
        /// The A7441 group repeats the A7438 pattern member for member, bound to its own field
        /// object, so the worked behaviour described for A7438 applies here with this field in
        /// place of that one.
        /// </summary>
        public int RadProfAudioSettingsAnalogFixedGain2_A7441Value { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.Value; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.Value = value; } }
        /// <summary>
        /// Exposes the A7441 field object, of the same AcpRangeField&lt;int, string&gt; type as
        /// A7438. Code written against that type can handle either setting through these
        /// properties.
        /// </summary>
        public AcpRangeField<int, string> RadProfAudioSettingsAnalogFixedGain2_A7441 { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441; } }
        public string RadProfAudioSettingsAnalogFixedGain2_A7441_UIValue
        {
            get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.UIValue; }
            set { this.radProfAudioSettingsAnalogFixedGain2_A7441.UIValue = value; }
        }
        /// <summary>
        /// Reading Min, Max and Step together gives the setting's configured range. For example,
        /// Min 0, Max 10 and Step 2 would describe 0, 2, 4, 6, 8 and 10. These wrappers do not snap
        /// or reject a Value that falls off that grid.
        /// </summary>
        internal int RadProfAudioSettingsAnalogFixedGain2_A7441Min { get { return radProfAudioSettingsAnalogFixedGain2_A7441.Min; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.Min = value; } }
        internal int RadProfAudioSettingsAnalogFixedGain2_A7441Max { get { return radProfAudioSettingsAnalogFixedGain2_A7441.Max; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.Max = value; } }
        internal int RadProfAudioSettingsAnalogFixedGain2_A7441Step { get { return radProfAudioSettingsAnalogFixedGain2_A7441.StepSize; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.StepSize = value; } }
        public bool RadProfAudioSettingsAnalogFixedGain2_A7441_Applicable { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.Applicable; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.Applicable = value; } }
        public bool RadProfAudioSettingsAnalogFixedGain2_A7441_Valid { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.Valid; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.Valid = value; } }
        public bool RadProfAudioSettingsAnalogFixedGain2_A7441_Visible { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.Visible; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.Visible = value; } }
        public bool RadProfAudioSettingsAnalogFixedGain2_A7441_Editable { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.Editable; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.Editable = value; } }
        internal string RadProfAudioSettingsAnalogFixedGain2_A7441_UILabel { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.UIName; } }
        internal bool RadProfAudioSettingsAnalogFixedGain2_A7441_HiddenStatic { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.HiddenStatic; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.HiddenStatic = value; } }
        internal bool RadProfAudioSettingsAnalogFixedGain2_A7441_HiddenDynamic { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441.HiddenDynamic; } set { this.radProfAudioSettingsAnalogFixedGain2_A7441.HiddenDynamic = value; } }
        /// <summary>
        /// Reports the A7441 field's _HasDiffs member and has no setter, like the A7438
        /// counterpart.
        /// </summary>
        public bool RadProfAudioSettingsAnalogFixedGain2_A7441_HasDiffs { get { return this.radProfAudioSettingsAnalogFixedGain2_A7441._HasDiffs; } }
        /// <summary>
        /// The A7442 group is declared after A7441 even though its name ends in FixedGain1.
        /// Declaration order of properties has no effect on behaviour, so groups can be reordered
        /// without changing results.
        /// </summary>
        public int RadProfAudioSettingsAnalogFixedGain1_A7442Value { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.Value; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.Value = value; } }
        public AcpRangeField<int, string> RadProfAudioSettingsAnalogFixedGain1_A7442 { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442; } }
        public string RadProfAudioSettingsAnalogFixedGain1_A7442_UIValue
        {
            get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.UIValue; }
            set { this.radProfAudioSettingsAnalogFixedGain1_A7442.UIValue = value; }
        }
        /// <summary>
        /// Like the groups above, the bound getters read the field without the this prefix while
        /// the setters use it. Both forms reach the same instance field, so the difference changes
        /// nothing.
        /// </summary>
        internal int RadProfAudioSettingsAnalogFixedGain1_A7442Min { get { return radProfAudioSettingsAnalogFixedGain1_A7442.Min; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.Min = value; } }
        internal int RadProfAudioSettingsAnalogFixedGain1_A7442Max { get { return radProfAudioSettingsAnalogFixedGain1_A7442.Max; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.Max = value; } }
        internal int RadProfAudioSettingsAnalogFixedGain1_A7442Step { get { return radProfAudioSettingsAnalogFixedGain1_A7442.StepSize; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.StepSize = value; } }
        public bool RadProfAudioSettingsAnalogFixedGain1_A7442_Applicable { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.Applicable; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.Applicable = value; } }
        public bool RadProfAudioSettingsAnalogFixedGain1_A7442_Valid { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.Valid; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.Valid = value; } }
        public bool RadProfAudioSettingsAnalogFixedGain1_A7442_Visible { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.Visible; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.Visible = value; } }
        public bool RadProfAudioSettingsAnalogFixedGain1_A7442_Editable { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.Editable; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.Editable = value; } }
        internal string RadProfAudioSettingsAnalogFixedGain1_A7442_UILabel { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.UIName; } }
        internal bool RadProfAudioSettingsAnalogFixedGain1_A7442_HiddenStatic { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.HiddenStatic; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.HiddenStatic = value; } }
        internal bool RadProfAudioSettingsAnalogFixedGain1_A7442_HiddenDynamic { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442.HiddenDynamic; } set { this.radProfAudioSettingsAnalogFixedGain1_A7442.HiddenDynamic = value; } }
        /// <summary>
        /// Get-only report of the A7442 field's _HasDiffs member.
        /// </summary>
        public bool RadProfAudioSettingsAnalogFixedGain1_A7442_HasDiffs { get { return this.radProfAudioSettingsAnalogFixedGain1_A7442._HasDiffs; } }
        /// <summary>
        /// This group begins three settings whose names carry Digital. They mirror the three Analog
        /// groups above member for member, each with its own field object, so setting an Analog
        /// value here does not write its Digital counterpart.
        /// </summary>
        public int RadProfAudioSettingsDigital_A7850Value { get { return this.radProfAudioSettingsDigital_A7850.Value; } set { this.radProfAudioSettingsDigital_A7850.Value = value; } }
        public AcpRangeField<int, string> RadProfAudioSettingsDigital_A7850 { get { return this.radProfAudioSettingsDigital_A7850; } }
        public string RadProfAudioSettingsDigital_A7850_UIValue
        {
            get { return this.radProfAudioSettingsDigital_A7850.UIValue; }
            set { this.radProfAudioSettingsDigital_A7850.UIValue = value; }
        }
        /// <summary>
        /// The A7850 bounds are internal pass-throughs like those of the Analog groups. A caller
        /// changing them should keep Min no greater than Max itself, since nothing here compares
        /// them.
        /// </summary>
        internal int RadProfAudioSettingsDigital_A7850Min { get { return radProfAudioSettingsDigital_A7850.Min; } set { this.radProfAudioSettingsDigital_A7850.Min = value; } }
        internal int RadProfAudioSettingsDigital_A7850Max { get { return radProfAudioSettingsDigital_A7850.Max; } set { this.radProfAudioSettingsDigital_A7850.Max = value; } }
        internal int RadProfAudioSettingsDigital_A7850Step { get { return radProfAudioSettingsDigital_A7850.StepSize; } set { this.radProfAudioSettingsDigital_A7850.StepSize = value; } }
        public bool RadProfAudioSettingsDigital_A7850_Applicable { get { return this.radProfAudioSettingsDigital_A7850.Applicable; } set { this.radProfAudioSettingsDigital_A7850.Applicable = value; } }
        public bool RadProfAudioSettingsDigital_A7850_Valid { get { return this.radProfAudioSettingsDigital_A7850.Valid; } set { this.radProfAudioSettingsDigital_A7850.Valid = value; } }
        public bool RadProfAudioSettingsDigital_A7850_Visible { get { return this.radProfAudioSettingsDigital_A7850.Visible; } set { this.radProfAudioSettingsDigital_A7850.Visible = value; } }
        public bool RadProfAudioSettingsDigital_A7850_Editable { get { return this.radProfAudioSettingsDigital_A7850.Editable; } set { this.radProfAudioSettingsDigital_A7850.Editable = value; } }
        internal string RadProfAudioSettingsDigital_A7850_UILabel { get { return this.radProfAudioSettingsDigital_A7850.UIName; } }
        internal bool RadProfAudioSettingsDigital_A7850_HiddenStatic { get { return this.radProfAudioSettingsDigital_A7850.HiddenStatic; } set { this.radProfAudioSettingsDigital_A7850.HiddenStatic = value; } }
        internal bool RadProfAudioSettingsDigital_A7850_HiddenDynamic { get { return this.radProfAudioSettingsDigital_A7850.HiddenDynamic; } set { this.radProfAudioSettingsDigital_A7850.HiddenDynamic = value; } }
        /// <summary>
        /// Get-only report of the A7850 field's _HasDiffs member.
        /// </summary>
        public bool RadProfAudioSettingsDigital_A7850_HasDiffs { get { return this.radProfAudioSettingsDigital_A7850._HasDiffs; } }
        /// <summary>
        /// The A7855 group follows the same pass-through pattern, with value, string form, limits
        /// and flags all backed by its own AcpRangeField&lt;int, string&gt;.
        /// </summary>
        public int RadProfAudioSettingsDigitalFixedGain2_A7855Value { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.Value; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.Value = value; } }
        public AcpRangeField<int, string> RadProfAudioSettingsDigitalFixedGain2_A7855 { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855; } }
        public string RadProfAudioSettingsDigitalFixedGain2_A7855_UIValue
        {
            get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.UIValue; }
            set { this.radProfAudioSettingsDigitalFixedGain2_A7855.UIValue = value; }
        }
        internal int RadProfAudioSettingsDigitalFixedGain2_A7855Min { get { return radProfAudioSettingsDigitalFixedGain2_A7855.Min; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.Min = value; } }
        internal int RadProfAudioSettingsDigitalFixedGain2_A7855Max { get { return radProfAudioSettingsDigitalFixedGain2_A7855.Max; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.Max = value; } }
        /// <summary>
        /// Forwards to StepSize on the A7855 field. A step of 0 or a negative step is passed on
        /// unchanged, because this wrapper applies no check.
        /// </summary>
        internal int RadProfAudioSettingsDigitalFixedGain2_A7855Step { get { return radProfAudioSettingsDigitalFixedGain2_A7855.StepSize; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.StepSize = value; } }
        public bool RadProfAudioSettingsDigitalFixedGain2_A7855_Applicable { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.Applicable; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.Applicable = value; } }
        public bool RadProfAudioSettingsDigitalFixedGain2_A7855_Valid { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.Valid; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.Valid = value; } }
        public bool RadProfAudioSettingsDigitalFixedGain2_A7855_Visible { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.Visible; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.Visible = value; } }
        public bool RadProfAudioSettingsDigitalFixedGain2_A7855_Editable { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.Editable; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.Editable = value; } }
        internal string RadProfAudioSettingsDigitalFixedGain2_A7855_UILabel { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.UIName; } }
        internal bool RadProfAudioSettingsDigitalFixedGain2_A7855_HiddenStatic { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.HiddenStatic; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.HiddenStatic = value; } }
        internal bool RadProfAudioSettingsDigitalFixedGain2_A7855_HiddenDynamic { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855.HiddenDynamic; } set { this.radProfAudioSettingsDigitalFixedGain2_A7855.HiddenDynamic = value; } }
        /// <summary>
        /// Get-only report of the A7855 field's _HasDiffs member.
        /// </summary>
        public bool RadProfAudioSettingsDigitalFixedGain2_A7855_HasDiffs { get { return this.radProfAudioSettingsDigitalFixedGain2_A7855._HasDiffs; } }
        /// <summary>
        /// The A7856 group is the last one built on AcpRangeField&lt;int, string&gt;. It is
        /// declared after A7855 although its name ends in FixedGain1, which matches the Analog
        /// ordering above.
        /// </summary>
        public int RadProfAudioSettingsDigitalFixedGain1_A7856Value { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.Value; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.Value = value; } }
        public AcpRangeField<int, string> RadProfAudioSettingsDigitalFixedGain1_A7856 { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856; } }
        public string RadProfAudioSettingsDigitalFixedGain1_A7856_UIValue
        {
            get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.UIValue; }
            set { this.radProfAudioSettingsDigitalFixedGain1_A7856.UIValue = value; }
        }
        internal int RadProfAudioSettingsDigitalFixedGain1_A7856Min { get { return radProfAudioSettingsDigitalFixedGain1_A7856.Min; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.Min = value; } }
        internal int RadProfAudioSettingsDigitalFixedGain1_A7856Max { get { return radProfAudioSettingsDigitalFixedGain1_A7856.Max; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.Max = value; } }
        /// <summary>
        /// Internal step accessor for A7856, forwarding to the field's StepSize like the other
        /// groups.
        /// </summary>
        internal int RadProfAudioSettingsDigitalFixedGain1_A7856Step { get { return radProfAudioSettingsDigitalFixedGain1_A7856.StepSize; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.StepSize = value; } }
        public bool RadProfAudioSettingsDigitalFixedGain1_A7856_Applicable { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.Applicable; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.Applicable = value; } }
        public bool RadProfAudioSettingsDigitalFixedGain1_A7856_Valid { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.Valid; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.Valid = value; } }
        public bool RadProfAudioSettingsDigitalFixedGain1_A7856_Visible { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.Visible; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.Visible = value; } }
        public bool RadProfAudioSettingsDigitalFixedGain1_A7856_Editable { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.Editable; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.Editable = value; } }
        internal string RadProfAudioSettingsDigitalFixedGain1_A7856_UILabel { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.UIName; } }
        internal bool RadProfAudioSettingsDigitalFixedGain1_A7856_HiddenStatic { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.HiddenStatic; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.HiddenStatic = value; } }
        internal bool RadProfAudioSettingsDigitalFixedGain1_A7856_HiddenDynamic { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856.HiddenDynamic; } set { this.radProfAudioSettingsDigitalFixedGain1_A7856.HiddenDynamic = value; } }
        /// <summary>
        /// Get-only report of the A7856 field's _HasDiffs member, the last HasDiffs wrapper in this
        /// section.
        /// </summary>
        public bool RadProfAudioSettingsDigitalFixedGain1_A7856_HasDiffs { get { return this.radProfAudioSettingsDigitalFixedGain1_A7856._HasDiffs; } }
        /// <summary>
        /// The A8517 group wraps an AcpSimpleRangeField rather than AcpRangeField&lt;int,
        /// string&gt;. Its wrappers still treat Value, Min, Max and Step as int and UIValue as
        /// string. This block stops at HiddenStatic, whereas the six groups above also expose
        /// HiddenDynamic and HasDiffs.
        /// </summary>
        public int RadProfAlertTonesMinimumAudioVolume_A8517Value { get { return this.radProfAlertTonesMinimumAudioVolume_A8517.Value; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.Value = value; } }
        /// <summary>
        /// Returns the AcpSimpleRangeField instance itself. Callers that need members beyond the
        /// wrappers below must go through this object.
        /// </summary>
        public AcpSimpleRangeField RadProfAlertTonesMinimumAudioVolume_A8517 { get { return this.radProfAlertTonesMinimumAudioVolume_A8517; } }
        /// <summary>
        /// String form of the A8517 value, read from and written to the same field object as the
        /// integer Value above. Any parsing or formatting is done there.
        /// </summary>
        public string RadProfAlertTonesMinimumAudioVolume_A8517_UIValue
        {
            get { return this.radProfAlertTonesMinimumAudioVolume_A8517.UIValue; }
            set { this.radProfAlertTonesMinimumAudioVolume_A8517.UIValue = value; }
        }
        /// <summary>
        /// The A8517 bounds are internal like those of the other groups, and each is written
        /// independently with no ordering check between Min and Max.
        /// </summary>
        internal int RadProfAlertTonesMinimumAudioVolume_A8517Min { get { return radProfAlertTonesMinimumAudioVolume_A8517.Min; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.Min = value; } }
        internal int RadProfAlertTonesMinimumAudioVolume_A8517Max { get { return radProfAlertTonesMinimumAudioVolume_A8517.Max; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.Max = value; } }
        internal int RadProfAlertTonesMinimumAudioVolume_A8517Step { get { return radProfAlertTonesMinimumAudioVolume_A8517.StepSize; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.StepSize = value; } }
        public bool RadProfAlertTonesMinimumAudioVolume_A8517_Applicable { get { return this.radProfAlertTonesMinimumAudioVolume_A8517.Applicable; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.Applicable = value; } }
        public bool RadProfAlertTonesMinimumAudioVolume_A8517_Valid { get { return this.radProfAlertTonesMinimumAudioVolume_A8517.Valid; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.Valid = value; } }
        public bool RadProfAlertTonesMinimumAudioVolume_A8517_Visible { get { return this.radProfAlertTonesMinimumAudioVolume_A8517.Visible; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.Visible = value; } }
        public bool RadProfAlertTonesMinimumAudioVolume_A8517_Editable { get { return this.radProfAlertTonesMinimumAudioVolume_A8517.Editable; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.Editable = value; } }
        internal string RadProfAlertTonesMinimumAudioVolume_A8517_UILabel { get { return this.radProfAlertTonesMinimumAudioVolume_A8517.UIName; } }
        /// <summary>
        /// Internal static-hidden flag for A8517, the last wrapper in the section. It is set and
        /// read directly on the field, and no other flag changes with it.
        /// </summary>
        internal bool RadProfAlertTonesMinimumAudioVolume_A8517_HiddenStatic { get { return this.radProfAlertTonesMinimumAudioVolume_A8517.HiddenStatic; } set { this.radProfAlertTonesMinimumAudioVolume_A8517.HiddenStatic = value; } }
        #endregion
    }
}

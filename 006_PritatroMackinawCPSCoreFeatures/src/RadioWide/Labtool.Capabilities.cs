/*
 * Exposes the Labtool section's boolean feature settings as flat properties, and each property
 * forwards to a member of one backing field per setting. Each region covers one setting and has
 * the same shape: value accessors, the field object, public flags, an internal label, two internal
 * hidden flags and a read-only diff indicator. No accessor keeps state or logic of its own. Every
 * read and write goes straight to the backing field, so properties in one region that touch the
 * same member always return the same result. The first region wraps fewer members than the others.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Labtool : FeatureSection
    {
        #region RadWideLabtoolMaritimeRadioSoftware_A42191 - Maritime Radio Software
        /// <summary>
        /// This setting wraps only Editable, the label, the two hidden flags and the diff
        /// indicator. It has no Value, UIValue, Applicable, Valid or Visible accessor and none that
        /// returns the field, so code that needs those members cannot get them through this class.
        /// </summary>
        public bool RadWideLabtoolMaritimeRadioSoftware_A42191_Editable
        {
            // Reads the flag at the moment of the call and caches nothing, so a change made
            // directly on the backing field shows up here at once.
            get { return this.radWideLabtoolMaritimeRadioSoftware_A42191.Editable; }
            // Writes through with no check of its own. If the backing field is null, this accessor
            // and every other one in the region throws NullReferenceException.
            set { this.radWideLabtoolMaritimeRadioSoftware_A42191.Editable = value; }
        }
        /// <summary>
        /// Read-only and internal: the label comes from the field's UIName and cannot be changed
        /// through this class.
        /// </summary>
        internal string RadWideLabtoolMaritimeRadioSoftware_A42191_UILabel { get { return this.radWideLabtoolMaritimeRadioSoftware_A42191.UIName; } }
        /// <summary>
        /// Internal get/set pair that is kept apart from HiddenDynamic, so setting one leaves the
        /// other unchanged.
        /// </summary>
        internal bool RadWideLabtoolMaritimeRadioSoftware_A42191_HiddenStatic { get { return this.radWideLabtoolMaritimeRadioSoftware_A42191.HiddenStatic; } set { this.radWideLabtoolMaritimeRadioSoftware_A42191.HiddenStatic = value; } }
        /// <summary>
        /// Forwards to HiddenDynamic the same way HiddenStatic forwards to its own member; this
        /// class never combines the two flags.
        /// </summary>
        internal bool RadWideLabtoolMaritimeRadioSoftware_A42191_HiddenDynamic { get { return this.radWideLabtoolMaritimeRadioSoftware_A42191.HiddenDynamic; } set { this.radWideLabtoolMaritimeRadioSoftware_A42191.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only view of the field's _HasDiffs member. There is no setter, so the diff state
        /// cannot be changed from here.
        /// </summary>
        public bool RadWideLabtoolMaritimeRadioSoftware_A42191_HasDiffs { get { return this.radWideLabtoolMaritimeRadioSoftware_A42191._HasDiffs; } }
        #endregion



        #region RadWideLabtoolMFKEmergencyAccess_A42216 - Emergency Access Through MFK
        /// <summary>
        /// Plain bool view of the stored value. For example, if false is written here, reading
        /// RadWideLabtoolMFKEmergencyAccess_A42216_UIValue then gives false, because both
        /// properties read and write the same Value member.
        /// </summary>
        public bool RadWideLabtoolMFKEmergencyAccess_A42216Value { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.Value; } set { this.radWideLabtoolMFKEmergencyAccess_A42216.Value = value; } }
        /// <summary>
        /// Exposes the backing field as AcpField&lt;bool&gt; for callers that need the field object
        /// as a whole rather than one of its members.
        /// </summary>
        public AcpField<bool> RadWideLabtoolMFKEmergencyAccess_A42216 { get { return this.radWideLabtoolMFKEmergencyAccess_A42216; } }
        /// <summary>
        /// Same getter and setter as the Value property above, with no conversion between the
        /// stored value and the UI-facing one, so the two names always return the same bool.
        /// </summary>
        public bool RadWideLabtoolMFKEmergencyAccess_A42216_UIValue { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.Value; } set { this.radWideLabtoolMFKEmergencyAccess_A42216.Value = value; } }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are separate public get/set pairs. Setting one
        /// changes nothing else in this class, so any link between them, such as hiding a setting
        /// that is not applicable, is not made here.
        /// </summary>
        public bool RadWideLabtoolMFKEmergencyAccess_A42216_Applicable { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.Applicable; } set { this.radWideLabtoolMFKEmergencyAccess_A42216.Applicable = value; } }
        /// <summary>
        /// A caller can set Valid directly, and nothing in this class ties it to the current value.
        /// </summary>
        public bool RadWideLabtoolMFKEmergencyAccess_A42216_Valid { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.Valid; } set { this.radWideLabtoolMFKEmergencyAccess_A42216.Valid = value; } }
        public bool RadWideLabtoolMFKEmergencyAccess_A42216_Visible { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.Visible; } set { this.radWideLabtoolMFKEmergencyAccess_A42216.Visible = value; } }
        public bool RadWideLabtoolMFKEmergencyAccess_A42216_Editable { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.Editable; } set { this.radWideLabtoolMFKEmergencyAccess_A42216.Editable = value; } }
        /// <summary>
        /// Internal, unlike the public flags above, so the label and the two hidden flags can be
        /// used only from within the same assembly.
        /// </summary>
        internal string RadWideLabtoolMFKEmergencyAccess_A42216_UILabel { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.UIName; } }
        internal bool RadWideLabtoolMFKEmergencyAccess_A42216_HiddenStatic { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.HiddenStatic; } set { this.radWideLabtoolMFKEmergencyAccess_A42216.HiddenStatic = value; } }
        internal bool RadWideLabtoolMFKEmergencyAccess_A42216_HiddenDynamic { get { return this.radWideLabtoolMFKEmergencyAccess_A42216.HiddenDynamic; } set { this.radWideLabtoolMFKEmergencyAccess_A42216.HiddenDynamic = value; } }
        /// <summary>
        /// The diff indicator is public while the hidden flags are internal, so code outside the
        /// assembly can check whether this setting differs but cannot hide it.
        /// </summary>
        public bool RadWideLabtoolMFKEmergencyAccess_A42216_HasDiffs { get { return this.radWideLabtoolMFKEmergencyAccess_A42216._HasDiffs; } }
        #endregion



        #region EmergencyHotAuxMicConfigurability_A42301 - Emergency Hot Aux Mic Configurability
        /// <summary>
        /// Value and _UIValue are two names for one stored bool, so a write through either one is
        /// read back by both.
        /// </summary>
        public bool EmergencyHotAuxMicConfigurability_A42301Value { get { return this.emergencyHotAuxMicConfigurability_A42301.Value; } set { this.emergencyHotAuxMicConfigurability_A42301.Value = value; } }
        /// <summary>
        /// The bool-typed accessors in this region are shortcuts to members of this same
        /// AcpField&lt;bool&gt; object.
        /// </summary>
        public AcpField<bool> EmergencyHotAuxMicConfigurability_A42301 { get { return this.emergencyHotAuxMicConfigurability_A42301; } }
        public bool EmergencyHotAuxMicConfigurability_A42301_UIValue { get { return this.emergencyHotAuxMicConfigurability_A42301.Value; } set { this.emergencyHotAuxMicConfigurability_A42301.Value = value; } }
        public bool EmergencyHotAuxMicConfigurability_A42301_Applicable { get { return this.emergencyHotAuxMicConfigurability_A42301.Applicable; } set { this.emergencyHotAuxMicConfigurability_A42301.Applicable = value; } }
        public bool EmergencyHotAuxMicConfigurability_A42301_Valid { get { return this.emergencyHotAuxMicConfigurability_A42301.Valid; } set { this.emergencyHotAuxMicConfigurability_A42301.Valid = value; } }
        /// <summary>
        /// Visible and Editable are stored independently. For example, Visible true with Editable
        /// false keeps both exactly as given, and nothing here adjusts either one.
        /// </summary>
        public bool EmergencyHotAuxMicConfigurability_A42301_Visible { get { return this.emergencyHotAuxMicConfigurability_A42301.Visible; } set { this.emergencyHotAuxMicConfigurability_A42301.Visible = value; } }
        public bool EmergencyHotAuxMicConfigurability_A42301_Editable { get { return this.emergencyHotAuxMicConfigurability_A42301.Editable; } set { this.emergencyHotAuxMicConfigurability_A42301.Editable = value; } }
        internal string EmergencyHotAuxMicConfigurability_A42301_UILabel { get { return this.emergencyHotAuxMicConfigurability_A42301.UIName; } }
        /// <summary>
        /// Setting HiddenStatic touches only that member. Visible and HiddenDynamic keep whatever
        /// values they held.
        /// </summary>
        internal bool EmergencyHotAuxMicConfigurability_A42301_HiddenStatic { get { return this.emergencyHotAuxMicConfigurability_A42301.HiddenStatic; } set { this.emergencyHotAuxMicConfigurability_A42301.HiddenStatic = value; } }
        internal bool EmergencyHotAuxMicConfigurability_A42301_HiddenDynamic { get { return this.emergencyHotAuxMicConfigurability_A42301.HiddenDynamic; } set { this.emergencyHotAuxMicConfigurability_A42301.HiddenDynamic = value; } }
        public bool EmergencyHotAuxMicConfigurability_A42301_HasDiffs { get { return this.emergencyHotAuxMicConfigurability_A42301._HasDiffs; } }
        #endregion



        #region TPSCapable_A42312 - TPS Capable
        /// <summary>
        /// There is no default here: the getter returns whatever the field's Value holds, including
        /// before any write through this class.
        /// </summary>
        public bool TPSCapable_A42312Value { get { return this.tPSCapable_A42312.Value; } set { this.tPSCapable_A42312.Value = value; } }
        public AcpField<bool> TPSCapable_A42312 { get { return this.tPSCapable_A42312; } }
        public bool TPSCapable_A42312_UIValue { get { return this.tPSCapable_A42312.Value; } set { this.tPSCapable_A42312.Value = value; } }
        /// <summary>
        /// Applicable is forwarded unchanged, and setting it to false does not clear or reset
        /// Value.
        /// </summary>
        public bool TPSCapable_A42312_Applicable { get { return this.tPSCapable_A42312.Applicable; } set { this.tPSCapable_A42312.Applicable = value; } }
        public bool TPSCapable_A42312_Valid { get { return this.tPSCapable_A42312.Valid; } set { this.tPSCapable_A42312.Valid = value; } }
        public bool TPSCapable_A42312_Visible { get { return this.tPSCapable_A42312.Visible; } set { this.tPSCapable_A42312.Visible = value; } }
        public bool TPSCapable_A42312_Editable { get { return this.tPSCapable_A42312.Editable; } set { this.tPSCapable_A42312.Editable = value; } }
        /// <summary>
        /// Nothing is cached, so each read goes back to UIName.
        /// </summary>
        internal string TPSCapable_A42312_UILabel { get { return this.tPSCapable_A42312.UIName; } }
        internal bool TPSCapable_A42312_HiddenStatic { get { return this.tPSCapable_A42312.HiddenStatic; } set { this.tPSCapable_A42312.HiddenStatic = value; } }
        internal bool TPSCapable_A42312_HiddenDynamic { get { return this.tPSCapable_A42312.HiddenDynamic; } set { this.tPSCapable_A42312.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only, like every other diff indicator in this section.
        /// </summary>
        public bool TPSCapable_A42312_HasDiffs { get { return this.tPSCapable_A42312._HasDiffs; } }
        #endregion



        #region PASSAlarmFilterCapable_A42387 - PASS Alarm Filter Capable
        /// <summary>
        /// Value and _UIValue share one member, so code may use either name, and a write through
        /// one is read back by the other.
        /// </summary>
        public bool PASSAlarmFilterCapable_A42387Value { get { return this.pASSAlarmFilterCapable_A42387.Value; } set { this.pASSAlarmFilterCapable_A42387.Value = value; } }
        /// <summary>
        /// Returns the backing field typed as AcpField&lt;bool&gt;, the same object that the flat
        /// accessors below forward to.
        /// </summary>
        public AcpField<bool> PASSAlarmFilterCapable_A42387 { get { return this.pASSAlarmFilterCapable_A42387; } }
        public bool PASSAlarmFilterCapable_A42387_UIValue { get { return this.pASSAlarmFilterCapable_A42387.Value; } set { this.pASSAlarmFilterCapable_A42387.Value = value; } }
        public bool PASSAlarmFilterCapable_A42387_Applicable { get { return this.pASSAlarmFilterCapable_A42387.Applicable; } set { this.pASSAlarmFilterCapable_A42387.Applicable = value; } }
        /// <summary>
        /// Marking the setting invalid here changes only Valid. Value stays as it was.
        /// </summary>
        public bool PASSAlarmFilterCapable_A42387_Valid { get { return this.pASSAlarmFilterCapable_A42387.Valid; } set { this.pASSAlarmFilterCapable_A42387.Valid = value; } }
        public bool PASSAlarmFilterCapable_A42387_Visible { get { return this.pASSAlarmFilterCapable_A42387.Visible; } set { this.pASSAlarmFilterCapable_A42387.Visible = value; } }
        public bool PASSAlarmFilterCapable_A42387_Editable { get { return this.pASSAlarmFilterCapable_A42387.Editable; } set { this.pASSAlarmFilterCapable_A42387.Editable = value; } }
        internal string PASSAlarmFilterCapable_A42387_UILabel { get { return this.pASSAlarmFilterCapable_A42387.UIName; } }
        internal bool PASSAlarmFilterCapable_A42387_HiddenStatic { get { return this.pASSAlarmFilterCapable_A42387.HiddenStatic; } set { this.pASSAlarmFilterCapable_A42387.HiddenStatic = value; } }
        /// <summary>
        /// Internal get/set pair forwarded unchanged, with no link to Visible or HiddenStatic.
        /// </summary>
        internal bool PASSAlarmFilterCapable_A42387_HiddenDynamic { get { return this.pASSAlarmFilterCapable_A42387.HiddenDynamic; } set { this.pASSAlarmFilterCapable_A42387.HiddenDynamic = value; } }
        public bool PASSAlarmFilterCapable_A42387_HasDiffs { get { return this.pASSAlarmFilterCapable_A42387._HasDiffs; } }
        #endregion



        #region RadWideLabtoolAPXDualKnobs_A42537 - APX Dual Knobs
        /// <summary>
        /// Bool view of the setting. For example, writing true here and then reading
        /// RadWideLabtoolAPXDualKnobs_A42537_UIValue gives true.
        /// </summary>
        public bool RadWideLabtoolAPXDualKnobs_A42537Value { get { return this.radWideLabtoolAPXDualKnobs_A42537.Value; } set { this.radWideLabtoolAPXDualKnobs_A42537.Value = value; } }
        public AcpField<bool> RadWideLabtoolAPXDualKnobs_A42537 { get { return this.radWideLabtoolAPXDualKnobs_A42537; } }
        public bool RadWideLabtoolAPXDualKnobs_A42537_UIValue { get { return this.radWideLabtoolAPXDualKnobs_A42537.Value; } set { this.radWideLabtoolAPXDualKnobs_A42537.Value = value; } }
        /// <summary>
        /// Applicable is set by callers directly, and this class draws no conclusion from it about
        /// Visible or Editable.
        /// </summary>
        public bool RadWideLabtoolAPXDualKnobs_A42537_Applicable { get { return this.radWideLabtoolAPXDualKnobs_A42537.Applicable; } set { this.radWideLabtoolAPXDualKnobs_A42537.Applicable = value; } }
        public bool RadWideLabtoolAPXDualKnobs_A42537_Valid { get { return this.radWideLabtoolAPXDualKnobs_A42537.Valid; } set { this.radWideLabtoolAPXDualKnobs_A42537.Valid = value; } }
        public bool RadWideLabtoolAPXDualKnobs_A42537_Visible { get { return this.radWideLabtoolAPXDualKnobs_A42537.Visible; } set { this.radWideLabtoolAPXDualKnobs_A42537.Visible = value; } }
        /// <summary>
        /// Editable is a plain forward with no guard, so a caller can turn editing on or off
        /// whatever the other flags hold.
        /// </summary>
        public bool RadWideLabtoolAPXDualKnobs_A42537_Editable { get { return this.radWideLabtoolAPXDualKnobs_A42537.Editable; } set { this.radWideLabtoolAPXDualKnobs_A42537.Editable = value; } }
        internal string RadWideLabtoolAPXDualKnobs_A42537_UILabel { get { return this.radWideLabtoolAPXDualKnobs_A42537.UIName; } }
        internal bool RadWideLabtoolAPXDualKnobs_A42537_HiddenStatic { get { return this.radWideLabtoolAPXDualKnobs_A42537.HiddenStatic; } set { this.radWideLabtoolAPXDualKnobs_A42537.HiddenStatic = value; } }
        internal bool RadWideLabtoolAPXDualKnobs_A42537_HiddenDynamic { get { return this.radWideLabtoolAPXDualKnobs_A42537.HiddenDynamic; } set { this.radWideLabtoolAPXDualKnobs_A42537.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only view of _HasDiffs, with no setter.
        /// </summary>
        public bool RadWideLabtoolAPXDualKnobs_A42537_HasDiffs { get { return this.radWideLabtoolAPXDualKnobs_A42537._HasDiffs; } }
        #endregion



        #region RadWideLabtoolAudioEnhancement_A42736 - Audio Enhancement
        /// <summary>
        /// Same two-names-for-one-value pattern: reading this property or the _UIValue one gives
        /// the same stored bool.
        /// </summary>
        public bool RadWideLabtoolAudioEnhancement_A42736Value { get { return this.radWideLabtoolAudioEnhancement_A42736.Value; } set { this.radWideLabtoolAudioEnhancement_A42736.Value = value; } }
        /// <summary>
        /// Hands out the AcpField&lt;bool&gt; object, so members that no accessor here wraps can
        /// still be reached through it.
        /// </summary>
        public AcpField<bool> RadWideLabtoolAudioEnhancement_A42736 { get { return this.radWideLabtoolAudioEnhancement_A42736; } }
        public bool RadWideLabtoolAudioEnhancement_A42736_UIValue { get { return this.radWideLabtoolAudioEnhancement_A42736.Value; } set { this.radWideLabtoolAudioEnhancement_A42736.Value = value; } }
        public bool RadWideLabtoolAudioEnhancement_A42736_Applicable { get { return this.radWideLabtoolAudioEnhancement_A42736.Applicable; } set { this.radWideLabtoolAudioEnhancement_A42736.Applicable = value; } }
        public bool RadWideLabtoolAudioEnhancement_A42736_Valid { get { return this.radWideLabtoolAudioEnhancement_A42736.Valid; } set { this.radWideLabtoolAudioEnhancement_A42736.Valid = value; } }
        /// <summary>
        /// Visible and the two internal hidden flags are separate members, and this class never
        /// derives one from another.
        /// </summary>
        public bool RadWideLabtoolAudioEnhancement_A42736_Visible { get { return this.radWideLabtoolAudioEnhancement_A42736.Visible; } set { this.radWideLabtoolAudioEnhancement_A42736.Visible = value; } }
        public bool RadWideLabtoolAudioEnhancement_A42736_Editable { get { return this.radWideLabtoolAudioEnhancement_A42736.Editable; } set { this.radWideLabtoolAudioEnhancement_A42736.Editable = value; } }
        internal string RadWideLabtoolAudioEnhancement_A42736_UILabel { get { return this.radWideLabtoolAudioEnhancement_A42736.UIName; } }
        internal bool RadWideLabtoolAudioEnhancement_A42736_HiddenStatic { get { return this.radWideLabtoolAudioEnhancement_A42736.HiddenStatic; } set { this.radWideLabtoolAudioEnhancement_A42736.HiddenStatic = value; } }
        internal bool RadWideLabtoolAudioEnhancement_A42736_HiddenDynamic { get { return this.radWideLabtoolAudioEnhancement_A42736.HiddenDynamic; } set { this.radWideLabtoolAudioEnhancement_A42736.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only diff indicator, taken directly from the field's _HasDiffs.
        /// </summary>
        public bool RadWideLabtoolAudioEnhancement_A42736_HasDiffs { get { return this.radWideLabtoolAudioEnhancement_A42736._HasDiffs; } }
        #endregion



        #region RadWideLabtoolDynamicZoneScanCapability_42749 - Dynamic Zone Scan Capability
        /// <summary>
        /// The suffix of this setting has no letter before its number, and every accessor in the
        /// region uses the name in that form, so a search for an A-prefixed form will not find it.
        /// </summary>
        public bool RadWideLabtoolDynamicZoneScanCapability_42749Value { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.Value; } set { this.radWideLabtoolDynamicZoneScanCapability_42749.Value = value; } }
        /// <summary>
        /// Returns the backing field typed as AcpField&lt;bool&gt;, which the other accessors in
        /// this region forward to.
        /// </summary>
        public AcpField<bool> RadWideLabtoolDynamicZoneScanCapability_42749 { get { return this.radWideLabtoolDynamicZoneScanCapability_42749; } }
        public bool RadWideLabtoolDynamicZoneScanCapability_42749_UIValue { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.Value; } set { this.radWideLabtoolDynamicZoneScanCapability_42749.Value = value; } }
        public bool RadWideLabtoolDynamicZoneScanCapability_42749_Applicable { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.Applicable; } set { this.radWideLabtoolDynamicZoneScanCapability_42749.Applicable = value; } }
        /// <summary>
        /// Valid is settable from outside, and nothing here checks it against Value.
        /// </summary>
        public bool RadWideLabtoolDynamicZoneScanCapability_42749_Valid { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.Valid; } set { this.radWideLabtoolDynamicZoneScanCapability_42749.Valid = value; } }
        public bool RadWideLabtoolDynamicZoneScanCapability_42749_Visible { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.Visible; } set { this.radWideLabtoolDynamicZoneScanCapability_42749.Visible = value; } }
        public bool RadWideLabtoolDynamicZoneScanCapability_42749_Editable { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.Editable; } set { this.radWideLabtoolDynamicZoneScanCapability_42749.Editable = value; } }
        /// <summary>
        /// Internal and read-only. The label comes from UIName at each call.
        /// </summary>
        internal string RadWideLabtoolDynamicZoneScanCapability_42749_UILabel { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.UIName; } }
        internal bool RadWideLabtoolDynamicZoneScanCapability_42749_HiddenStatic { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.HiddenStatic; } set { this.radWideLabtoolDynamicZoneScanCapability_42749.HiddenStatic = value; } }
        internal bool RadWideLabtoolDynamicZoneScanCapability_42749_HiddenDynamic { get { return this.radWideLabtoolDynamicZoneScanCapability_42749.HiddenDynamic; } set { this.radWideLabtoolDynamicZoneScanCapability_42749.HiddenDynamic = value; } }
        public bool RadWideLabtoolDynamicZoneScanCapability_42749_HasDiffs { get { return this.radWideLabtoolDynamicZoneScanCapability_42749._HasDiffs; } }
        #endregion



        #region RadioWideDVRSTrunkingStatusCapability_A42772 - DVRS Trunking Status Capability
        /// <summary>
        /// Value and _UIValue read and write the same member of this setting's backing field.
        /// </summary>
        public bool RadioWideDVRSTrunkingStatusCapability_A42772Value { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.Value; } set { this.radioWideDVRSTrunkingStatusCapability_A42772.Value = value; } }
        /// <summary>
        /// Exposes this setting's own backing field, radioWideDVRSTrunkingStatusCapability_A42772.
        /// Its suffix is the same as the next region's, but the field is separate.
        /// </summary>
        public AcpField<bool> RadioWideDVRSTrunkingStatusCapability_A42772 { get { return this.radioWideDVRSTrunkingStatusCapability_A42772; } }
        public bool RadioWideDVRSTrunkingStatusCapability_A42772_UIValue { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.Value; } set { this.radioWideDVRSTrunkingStatusCapability_A42772.Value = value; } }
        public bool RadioWideDVRSTrunkingStatusCapability_A42772_Applicable { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.Applicable; } set { this.radioWideDVRSTrunkingStatusCapability_A42772.Applicable = value; } }
        public bool RadioWideDVRSTrunkingStatusCapability_A42772_Valid { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.Valid; } set { this.radioWideDVRSTrunkingStatusCapability_A42772.Valid = value; } }
        public bool RadioWideDVRSTrunkingStatusCapability_A42772_Visible { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.Visible; } set { this.radioWideDVRSTrunkingStatusCapability_A42772.Visible = value; } }
        /// <summary>
        /// Editable is forwarded with no guard, independent of Applicable and Valid.
        /// </summary>
        public bool RadioWideDVRSTrunkingStatusCapability_A42772_Editable { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.Editable; } set { this.radioWideDVRSTrunkingStatusCapability_A42772.Editable = value; } }
        internal string RadioWideDVRSTrunkingStatusCapability_A42772_UILabel { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.UIName; } }
        internal bool RadioWideDVRSTrunkingStatusCapability_A42772_HiddenStatic { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.HiddenStatic; } set { this.radioWideDVRSTrunkingStatusCapability_A42772.HiddenStatic = value; } }
        internal bool RadioWideDVRSTrunkingStatusCapability_A42772_HiddenDynamic { get { return this.radioWideDVRSTrunkingStatusCapability_A42772.HiddenDynamic; } set { this.radioWideDVRSTrunkingStatusCapability_A42772.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only view of this field's _HasDiffs, separate from the diff state of the setting
        /// below.
        /// </summary>
        public bool RadioWideDVRSTrunkingStatusCapability_A42772_HasDiffs { get { return this.radioWideDVRSTrunkingStatusCapability_A42772._HasDiffs; } }
        #endregion



        #region RadioWideMOSCADACE3000Capability_A42772 - MOSCAD ACE3000 Capability
        /// <summary>
        /// Shares the A42772 suffix with the region above but has its own backing field,
        /// radioWideMOSCADACE3000Capability_A42772. A value written through one region does not
        /// appear in the other.
        /// </summary>
        public bool RadioWideMOSCADACE3000Capability_A42772Value { get { return this.radioWideMOSCADACE3000Capability_A42772.Value; } set { this.radioWideMOSCADACE3000Capability_A42772.Value = value; } }
        /// <summary>
        /// Returns this setting's field typed as AcpField&lt;bool&gt;, not the field of the region
        /// above.
        /// </summary>
        public AcpField<bool> RadioWideMOSCADACE3000Capability_A42772 { get { return this.radioWideMOSCADACE3000Capability_A42772; } }
        public bool RadioWideMOSCADACE3000Capability_A42772_UIValue { get { return this.radioWideMOSCADACE3000Capability_A42772.Value; } set { this.radioWideMOSCADACE3000Capability_A42772.Value = value; } }
        public bool RadioWideMOSCADACE3000Capability_A42772_Applicable { get { return this.radioWideMOSCADACE3000Capability_A42772.Applicable; } set { this.radioWideMOSCADACE3000Capability_A42772.Applicable = value; } }
        public bool RadioWideMOSCADACE3000Capability_A42772_Valid { get { return this.radioWideMOSCADACE3000Capability_A42772.Valid; } set { this.radioWideMOSCADACE3000Capability_A42772.Valid = value; } }
        /// <summary>
        /// Visible is set independently of the two internal hidden flags, and this class combines
        /// none of them.
        /// </summary>
        public bool RadioWideMOSCADACE3000Capability_A42772_Visible { get { return this.radioWideMOSCADACE3000Capability_A42772.Visible; } set { this.radioWideMOSCADACE3000Capability_A42772.Visible = value; } }
        public bool RadioWideMOSCADACE3000Capability_A42772_Editable { get { return this.radioWideMOSCADACE3000Capability_A42772.Editable; } set { this.radioWideMOSCADACE3000Capability_A42772.Editable = value; } }
        internal string RadioWideMOSCADACE3000Capability_A42772_UILabel { get { return this.radioWideMOSCADACE3000Capability_A42772.UIName; } }
        internal bool RadioWideMOSCADACE3000Capability_A42772_HiddenStatic { get { return this.radioWideMOSCADACE3000Capability_A42772.HiddenStatic; } set { this.radioWideMOSCADACE3000Capability_A42772.HiddenStatic = value; } }
        internal bool RadioWideMOSCADACE3000Capability_A42772_HiddenDynamic { get { return this.radioWideMOSCADACE3000Capability_A42772.HiddenDynamic; } set { this.radioWideMOSCADACE3000Capability_A42772.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only diff indicator for this setting alone. There is no setter, so it cannot be
        /// changed from here.
        /// </summary>
        public bool RadioWideMOSCADACE3000Capability_A42772_HasDiffs { get { return this.radioWideMOSCADACE3000Capability_A42772._HasDiffs; } }
        #endregion



    }
}

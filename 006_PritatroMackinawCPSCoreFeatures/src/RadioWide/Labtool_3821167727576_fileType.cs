/*
 * Exposes a group of boolean settings of the Labtool feature section as flat properties, each of
 * which forwards straight to one AcpField<bool> member of the class. Most settings get the same
 * set of accessors: the value under two names (Value and UIValue), the field object itself, the
 * Applicable, Valid, Visible and Editable flags, the label, the static and dynamic hidden flags,
 * and the diff status. No accessor keeps any state of its own, so every read and write lands on
 * the field, and all the wrappers for one setting stay in step. The first setting exposes only its
 * dynamic hidden flag and its diff status, and the last exposes only its value.
 * Missing-XML-comment warnings are switched off for the file and switched back on after it.
 */
#pragma warning disable 1591

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide {
    using AcpBusinessLayer;
    
    
    /// <summary>
    /// Class to represent portion of Labtool.
    /// </summary>
    public partial class Labtool : FeatureSection {
        
        // LABTOOL EMERGENCY CALL ONLY WITH HOT MIC CAPABLE
        //	CCT 43162
        internal bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_HiddenDynamic {
            // The first setting has no value, label or state-flag accessors here. Only its dynamic
            // hidden flag and its diff status can be reached. The getter hands back whatever the
            // field's HiddenDynamic holds, with no check or default.
            get {
                return radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.HiddenDynamic;
            }
            set {
                // The assignment goes straight to the field with no comparison against the old
                // value. Whether a repeated or unchanged assignment has any effect depends wholly
                // on the field.
                radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This is read-only because the field owns its diff status; this class can read it but
        /// never set it. Unlike the other setters, this returns the field's _HasDiffs member, and
        /// its name has the same _A43162 suffix as the field.
        /// </summary>
        public bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_HasDiffs {
            get {
                return radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162._HasDiffs;
            }
        }
        
        // LABTOOL ZONE CLONE - CAPABLE
        //	CCT 43238
        public bool RadioWideLabtoolZoneCloneCapable_43238Value {
            // The getter reads the field's Value. Because UIValue reads the same member, the two
            // are one piece of storage under two names. For example, after Value is set to false,
            // UIValue also returns false.
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.Value;
            }
            set {
                // A bool needs no range check, so the setter passes the value on untouched.
                // Writing true here also makes RadioWideLabtoolZoneCloneCapable_43238_UIValue
                // return true on its next read, because both properties use the same field member.
                this.radioWideLabtoolZoneCloneCapable_43238.Value = value;
            }
        }
        /// <summary>
        /// Returns the field itself rather than one of its members, for callers that need parts of
        /// the field that are not wrapped here. There is no setter, so this property can't swap the
        /// field for another one.
        /// </summary>
        public AcpField<bool> RadioWideLabtoolZoneCloneCapable_43238 {
            get {
                return radioWideLabtoolZoneCloneCapable_43238;
            }
        }
        /// <summary>
        /// This is identical to RadioWideLabtoolZoneCloneCapable_43238Value, with no conversion
        /// between a stored value and a displayed one. Binding the UI to this name and code to the
        /// other still gives a single shared value.
        /// </summary>
        public bool RadioWideLabtoolZoneCloneCapable_43238_UIValue {
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.Value;
            }
            set {
                this.radioWideLabtoolZoneCloneCapable_43238.Value = value;
            }
        }
        /// <summary>
        /// The setter changes only the field's Applicable member. This class does not link
        /// Applicable to Visible, Editable or Valid, so any such link lies with the field.
        /// </summary>
        public bool RadioWideLabtoolZoneCloneCapable_43238_Applicable {
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.Applicable;
            }
            set {
                this.radioWideLabtoolZoneCloneCapable_43238.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is public and writable, so outside code can mark the setting valid or invalid
        /// directly. No validation runs in this wrapper; it stores whatever flag it is given.
        /// </summary>
        public bool RadioWideLabtoolZoneCloneCapable_43238_Valid {
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.Valid;
            }
            set {
                this.radioWideLabtoolZoneCloneCapable_43238.Valid = value;
            }
        }
        /// <summary>
        /// Visible is a separate member from HiddenStatic and HiddenDynamic. This class never
        /// combines them, so setting Visible true does not clear either hidden flag at this level.
        /// </summary>
        public bool RadioWideLabtoolZoneCloneCapable_43238_Visible {
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.Visible;
            }
            set {
                this.radioWideLabtoolZoneCloneCapable_43238.Visible = value;
            }
        }
        /// <summary>
        /// Editable passes through unchanged in both directions. The getter returns the field's
        /// current flag, and the setter overwrites it with no regard to Applicable or Visible.
        /// </summary>
        public bool RadioWideLabtoolZoneCloneCapable_43238_Editable {
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.Editable;
            }
            set {
                this.radioWideLabtoolZoneCloneCapable_43238.Editable = value;
            }
        }
        /// <summary>
        /// This is read-only and internal. The label is the field's UIName member under a different
        /// property name, so a search for "UILabel" on the field itself will find nothing.
        /// </summary>
        internal string RadioWideLabtoolZoneCloneCapable_43238_UILabel {
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.UIName;
            }
        }
        /// <summary>
        /// Unlike Visible and Editable, both hidden flags are internal. Only code in the same
        /// assembly can read or change them, while the other state flags are open to any caller.
        /// </summary>
        internal bool RadioWideLabtoolZoneCloneCapable_43238_HiddenStatic {
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.HiddenStatic;
            }
            set {
                this.radioWideLabtoolZoneCloneCapable_43238.HiddenStatic = value;
            }
        }
        /// <summary>
        /// The dynamic hidden flag sits alongside the static one, with no priority between them
        /// decided here. Each setter writes only its own member.
        /// </summary>
        internal bool RadioWideLabtoolZoneCloneCapable_43238_HiddenDynamic {
            get {
                return this.radioWideLabtoolZoneCloneCapable_43238.HiddenDynamic;
            }
            set {
                this.radioWideLabtoolZoneCloneCapable_43238.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This mirrors the diff accessor of the first setting. It is a getter only, reading the
        /// field's _HasDiffs, and nothing in this class raises or clears it.
        /// </summary>
        public bool RadioWideLabtoolZoneCloneCapable_43238_HasDiffs {
            get {
                return radioWideLabtoolZoneCloneCapable_43238._HasDiffs;
            }
        }
        
        // LABTOOL EMERGENCY CALL TERMINATION
        //	CCT 43348
        public bool RadioWideLabtoolEmergencyCallTermination_43348Value {
            // This repeats the zone-clone pattern for a second field. Its Value and UIValue pair
            // shares the field's Value member, so both read back the same flag.
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.Value;
            }
            set {
                this.radioWideLabtoolEmergencyCallTermination_43348.Value = value;
            }
        }
        /// <summary>
        /// This gives callers the whole field for CCT 43348, read-only, with the same purpose as
        /// RadioWideLabtoolZoneCloneCapable_43238.
        /// </summary>
        public AcpField<bool> RadioWideLabtoolEmergencyCallTermination_43348 {
            get {
                return radioWideLabtoolEmergencyCallTermination_43348;
            }
        }
        public bool RadioWideLabtoolEmergencyCallTermination_43348_UIValue {
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.Value;
            }
            set {
                this.radioWideLabtoolEmergencyCallTermination_43348.Value = value;
            }
        }
        /// <summary>
        /// Setting Applicable here affects only this field, so the flags of one setting never spill
        /// into another. Each block in the class owns its own field.
        /// </summary>
        public bool RadioWideLabtoolEmergencyCallTermination_43348_Applicable {
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.Applicable;
            }
            set {
                this.radioWideLabtoolEmergencyCallTermination_43348.Applicable = value;
            }
        }
        public bool RadioWideLabtoolEmergencyCallTermination_43348_Valid {
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.Valid;
            }
            set {
                this.radioWideLabtoolEmergencyCallTermination_43348.Valid = value;
            }
        }
        public bool RadioWideLabtoolEmergencyCallTermination_43348_Visible {
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.Visible;
            }
            set {
                this.radioWideLabtoolEmergencyCallTermination_43348.Visible = value;
            }
        }
        /// <summary>
        /// The Editable setter writes through with no check. If a caller sets Editable true while
        /// Visible is false, both values are kept as given.
        /// </summary>
        public bool RadioWideLabtoolEmergencyCallTermination_43348_Editable {
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.Editable;
            }
            set {
                this.radioWideLabtoolEmergencyCallTermination_43348.Editable = value;
            }
        }
        /// <summary>
        /// The label comes from UIName. As with the other settings, it has no setter, so the text
        /// can only come from the field.
        /// </summary>
        internal string RadioWideLabtoolEmergencyCallTermination_43348_UILabel {
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.UIName;
            }
        }
        internal bool RadioWideLabtoolEmergencyCallTermination_43348_HiddenStatic {
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.HiddenStatic;
            }
            set {
                this.radioWideLabtoolEmergencyCallTermination_43348.HiddenStatic = value;
            }
        }
        internal bool RadioWideLabtoolEmergencyCallTermination_43348_HiddenDynamic {
            get {
                return this.radioWideLabtoolEmergencyCallTermination_43348.HiddenDynamic;
            }
            set {
                this.radioWideLabtoolEmergencyCallTermination_43348.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This reads the diff status of the termination field only. A caller that wants to know
        /// whether any setting in the section differs must check each HasDiffs property.
        /// </summary>
        public bool RadioWideLabtoolEmergencyCallTermination_43348_HasDiffs {
            get {
                return radioWideLabtoolEmergencyCallTermination_43348._HasDiffs;
            }
        }
        
        // LABTOOL DISABLE ENCRYPTION
        //	CCT 43371
        public bool RadWideLabtoolDisableEncryption_43371Value {
            // From this block on, the public names begin with RadWide rather than RadioWide.
            // Callers must use the exact prefix that each block declares, because no alias with
            // the other prefix exists.
            get {
                return this.radWideLabtoolDisableEncryption_43371.Value;
            }
            set {
                this.radWideLabtoolDisableEncryption_43371.Value = value;
            }
        }
        /// <summary>
        /// The field is named like the public property but with its first letter in lower case.
        /// That rule holds for every setting in the class and helps when tracing a property back to
        /// its field.
        /// </summary>
        public AcpField<bool> RadWideLabtoolDisableEncryption_43371 {
            get {
                return radWideLabtoolDisableEncryption_43371;
            }
        }
        /// <summary>
        /// This is the same shared-value arrangement: setting
        /// RadWideLabtoolDisableEncryption_43371Value to true and then reading this property gives
        /// true.
        /// </summary>
        public bool RadWideLabtoolDisableEncryption_43371_UIValue {
            get {
                return this.radWideLabtoolDisableEncryption_43371.Value;
            }
            set {
                this.radWideLabtoolDisableEncryption_43371.Value = value;
            }
        }
        public bool RadWideLabtoolDisableEncryption_43371_Applicable {
            get {
                return this.radWideLabtoolDisableEncryption_43371.Applicable;
            }
            set {
                this.radWideLabtoolDisableEncryption_43371.Applicable = value;
            }
        }
        public bool RadWideLabtoolDisableEncryption_43371_Valid {
            get {
                return this.radWideLabtoolDisableEncryption_43371.Valid;
            }
            set {
                this.radWideLabtoolDisableEncryption_43371.Valid = value;
            }
        }
        public bool RadWideLabtoolDisableEncryption_43371_Visible {
            get {
                return this.radWideLabtoolDisableEncryption_43371.Visible;
            }
            set {
                this.radWideLabtoolDisableEncryption_43371.Visible = value;
            }
        }
        public bool RadWideLabtoolDisableEncryption_43371_Editable {
            get {
                return this.radWideLabtoolDisableEncryption_43371.Editable;
            }
            set {
                this.radWideLabtoolDisableEncryption_43371.Editable = value;
            }
        }
        internal string RadWideLabtoolDisableEncryption_43371_UILabel {
            get {
                return this.radWideLabtoolDisableEncryption_43371.UIName;
            }
        }
        /// <summary>
        /// This static hidden flag is internal and both readable and writable, matching the other
        /// settings. No public route reaches it.
        /// </summary>
        internal bool RadWideLabtoolDisableEncryption_43371_HiddenStatic {
            get {
                return this.radWideLabtoolDisableEncryption_43371.HiddenStatic;
            }
            set {
                this.radWideLabtoolDisableEncryption_43371.HiddenStatic = value;
            }
        }
        internal bool RadWideLabtoolDisableEncryption_43371_HiddenDynamic {
            get {
                return this.radWideLabtoolDisableEncryption_43371.HiddenDynamic;
            }
            set {
                this.radWideLabtoolDisableEncryption_43371.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// The diff status of the encryption setting comes straight from the field's _HasDiffs,
        /// unchanged.
        /// </summary>
        public bool RadWideLabtoolDisableEncryption_43371_HasDiffs {
            get {
                return radWideLabtoolDisableEncryption_43371._HasDiffs;
            }
        }
        
        // LABTOOL INTELLIGENT PRIORITY SCAN - CAPABLE
        //	CCT 43411
        public bool RadWideLabtoolIntelligentPriorityScanCapable_43411Value {
            // This is another RadWide-prefixed block. The getter and setter pair behaves exactly
            // like those of the earlier settings, forwarding to Value.
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.Value;
            }
            set {
                this.radWideLabtoolIntelligentPriorityScanCapable_43411.Value = value;
            }
        }
        /// <summary>
        /// This read-only property exposes the field for CCT 43411, for callers that need more of
        /// its members than the wrappers offer.
        /// </summary>
        public AcpField<bool> RadWideLabtoolIntelligentPriorityScanCapable_43411 {
            get {
                return radWideLabtoolIntelligentPriorityScanCapable_43411;
            }
        }
        public bool RadWideLabtoolIntelligentPriorityScanCapable_43411_UIValue {
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.Value;
            }
            set {
                this.radWideLabtoolIntelligentPriorityScanCapable_43411.Value = value;
            }
        }
        /// <summary>
        /// Applicable for this setting is stored only on its field. Reading it immediately after a
        /// write returns the written flag unless the field alters it.
        /// </summary>
        public bool RadWideLabtoolIntelligentPriorityScanCapable_43411_Applicable {
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.Applicable;
            }
            set {
                this.radWideLabtoolIntelligentPriorityScanCapable_43411.Applicable = value;
            }
        }
        public bool RadWideLabtoolIntelligentPriorityScanCapable_43411_Valid {
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.Valid;
            }
            set {
                this.radWideLabtoolIntelligentPriorityScanCapable_43411.Valid = value;
            }
        }
        public bool RadWideLabtoolIntelligentPriorityScanCapable_43411_Visible {
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.Visible;
            }
            set {
                this.radWideLabtoolIntelligentPriorityScanCapable_43411.Visible = value;
            }
        }
        public bool RadWideLabtoolIntelligentPriorityScanCapable_43411_Editable {
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.Editable;
            }
            set {
                this.radWideLabtoolIntelligentPriorityScanCapable_43411.Editable = value;
            }
        }
        internal string RadWideLabtoolIntelligentPriorityScanCapable_43411_UILabel {
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.UIName;
            }
        }
        internal bool RadWideLabtoolIntelligentPriorityScanCapable_43411_HiddenStatic {
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.HiddenStatic;
            }
            set {
                this.radWideLabtoolIntelligentPriorityScanCapable_43411.HiddenStatic = value;
            }
        }
        /// <summary>
        /// The dynamic hidden flag passes through. Code in the assembly can toggle it at run time
        /// without touching the static flag.
        /// </summary>
        internal bool RadWideLabtoolIntelligentPriorityScanCapable_43411_HiddenDynamic {
            get {
                return this.radWideLabtoolIntelligentPriorityScanCapable_43411.HiddenDynamic;
            }
            set {
                this.radWideLabtoolIntelligentPriorityScanCapable_43411.HiddenDynamic = value;
            }
        }
        public bool RadWideLabtoolIntelligentPriorityScanCapable_43411_HasDiffs {
            get {
                return radWideLabtoolIntelligentPriorityScanCapable_43411._HasDiffs;
            }
        }
        
        // LABTOOL DISABLE WIND NOISE REDUCTION LEVEL FOR ACCESSORIES
        //	CCT 43548
        public bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548Value {
            // This block returns to the RadioWide prefix and uses a long name. The accessor still
            // only forwards the field's Value.
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value;
            }
            set {
                this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value = value;
            }
        }
        /// <summary>
        /// This hands out the wind-noise field itself. Because there is no setter, the section
        /// keeps the same field for the life of the object, as far as this class goes.
        /// </summary>
        public AcpField<bool> RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548 {
            get {
                return radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548;
            }
        }
        public bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_UIValue {
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value;
            }
            set {
                this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value = value;
            }
        }
        public bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_Applicable {
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Applicable;
            }
            set {
                this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Applicable = value;
            }
        }
        public bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_Valid {
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Valid;
            }
            set {
                this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Valid = value;
            }
        }
        public bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_Visible {
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Visible;
            }
            set {
                this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Visible = value;
            }
        }
        /// <summary>
        /// Editable for this setting is independent of every other flag here. Each of the four
        /// public state flags can be set in any order with the same result.
        /// </summary>
        public bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_Editable {
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Editable;
            }
            set {
                this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Editable = value;
            }
        }
        internal string RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_UILabel {
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.UIName;
            }
        }
        internal bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_HiddenStatic {
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.HiddenStatic;
            }
            set {
                this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.HiddenStatic = value;
            }
        }
        internal bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_HiddenDynamic {
            get {
                return this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.HiddenDynamic;
            }
            set {
                this.radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This diff accessor reads _HasDiffs on the wind-noise field, read-only like every other
        /// diff accessor in the class.
        /// </summary>
        public bool RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548_HasDiffs {
            get {
                return radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548._HasDiffs;
            }
        }
        
        // MARVELL DNP
        //	CCT 43591
        public bool MARVELL_DNP_43591Value {
            // The public name is in upper case with underscores, and the field is
            // mARVELL_DNP_43591, lowering only the first letter. The value is forwarded like all
            // the others.
            get {
                return this.mARVELL_DNP_43591.Value;
            }
            set {
                this.mARVELL_DNP_43591.Value = value;
            }
        }
        /// <summary>
        /// This returns the field for CCT 43591 as is, with only a getter.
        /// </summary>
        public AcpField<bool> MARVELL_DNP_43591 {
            get {
                return mARVELL_DNP_43591;
            }
        }
        public bool MARVELL_DNP_43591_UIValue {
            get {
                return this.mARVELL_DNP_43591.Value;
            }
            set {
                this.mARVELL_DNP_43591.Value = value;
            }
        }
        /// <summary>
        /// Applicable passes through in both directions with no side effects in this wrapper.
        /// </summary>
        public bool MARVELL_DNP_43591_Applicable {
            get {
                return this.mARVELL_DNP_43591.Applicable;
            }
            set {
                this.mARVELL_DNP_43591.Applicable = value;
            }
        }
        public bool MARVELL_DNP_43591_Valid {
            get {
                return this.mARVELL_DNP_43591.Valid;
            }
            set {
                this.mARVELL_DNP_43591.Valid = value;
            }
        }
        public bool MARVELL_DNP_43591_Visible {
            get {
                return this.mARVELL_DNP_43591.Visible;
            }
            set {
                this.mARVELL_DNP_43591.Visible = value;
            }
        }
        public bool MARVELL_DNP_43591_Editable {
            get {
                return this.mARVELL_DNP_43591.Editable;
            }
            set {
                this.mARVELL_DNP_43591.Editable = value;
            }
        }
        /// <summary>
        /// The label again maps to the field's UIName, internal and read-only.
        /// </summary>
        internal string MARVELL_DNP_43591_UILabel {
            get {
                return this.mARVELL_DNP_43591.UIName;
            }
        }
        internal bool MARVELL_DNP_43591_HiddenStatic {
            get {
                return this.mARVELL_DNP_43591.HiddenStatic;
            }
            set {
                this.mARVELL_DNP_43591.HiddenStatic = value;
            }
        }
        internal bool MARVELL_DNP_43591_HiddenDynamic {
            get {
                return this.mARVELL_DNP_43591.HiddenDynamic;
            }
            set {
                this.mARVELL_DNP_43591.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This reads the field's diff status for CCT 43591.
        /// </summary>
        public bool MARVELL_DNP_43591_HasDiffs {
            get {
                return mARVELL_DNP_43591._HasDiffs;
            }
        }
        
        // TEN DIGIT RADIO LINK PASSWORD - CAPABLE
        //	CCT 43711
        public bool TEN_DIGIT_RL_PSWD_capable_43711Value {
            // This follows the same lower-first-letter rule: TEN_DIGIT_RL_PSWD_capable_43711
            // forwards to tEN_DIGIT_RL_PSWD_capable_43711. The getter returns the field's Value.
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.Value;
            }
            set {
                this.tEN_DIGIT_RL_PSWD_capable_43711.Value = value;
            }
        }
        /// <summary>
        /// This exposes the whole field. Callers that change it through this reference affect the
        /// same field that the wrappers below read.
        /// </summary>
        public AcpField<bool> TEN_DIGIT_RL_PSWD_capable_43711 {
            get {
                return tEN_DIGIT_RL_PSWD_capable_43711;
            }
        }
        public bool TEN_DIGIT_RL_PSWD_capable_43711_UIValue {
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.Value;
            }
            set {
                this.tEN_DIGIT_RL_PSWD_capable_43711.Value = value;
            }
        }
        public bool TEN_DIGIT_RL_PSWD_capable_43711_Applicable {
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.Applicable;
            }
            set {
                this.tEN_DIGIT_RL_PSWD_capable_43711.Applicable = value;
            }
        }
        /// <summary>
        /// The Valid setter stores the given flag with no link to the setting's value. A true or
        /// false Value leaves Valid as it was.
        /// </summary>
        public bool TEN_DIGIT_RL_PSWD_capable_43711_Valid {
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.Valid;
            }
            set {
                this.tEN_DIGIT_RL_PSWD_capable_43711.Valid = value;
            }
        }
        public bool TEN_DIGIT_RL_PSWD_capable_43711_Visible {
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.Visible;
            }
            set {
                this.tEN_DIGIT_RL_PSWD_capable_43711.Visible = value;
            }
        }
        public bool TEN_DIGIT_RL_PSWD_capable_43711_Editable {
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.Editable;
            }
            set {
                this.tEN_DIGIT_RL_PSWD_capable_43711.Editable = value;
            }
        }
        internal string TEN_DIGIT_RL_PSWD_capable_43711_UILabel {
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.UIName;
            }
        }
        internal bool TEN_DIGIT_RL_PSWD_capable_43711_HiddenStatic {
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.HiddenStatic;
            }
            set {
                this.tEN_DIGIT_RL_PSWD_capable_43711.HiddenStatic = value;
            }
        }
        /// <summary>
        /// This is the internal dynamic hidden flag, forwarded both ways without a check.
        /// </summary>
        internal bool TEN_DIGIT_RL_PSWD_capable_43711_HiddenDynamic {
            get {
                return this.tEN_DIGIT_RL_PSWD_capable_43711.HiddenDynamic;
            }
            set {
                this.tEN_DIGIT_RL_PSWD_capable_43711.HiddenDynamic = value;
            }
        }
        public bool TEN_DIGIT_RL_PSWD_capable_43711_HasDiffs {
            get {
                return tEN_DIGIT_RL_PSWD_capable_43711._HasDiffs;
            }
        }
        
        // LABTOOL EXTENDED PL TONE SET
        //	CCT 43769
        public bool RadioWideLabtoolExtendedPLToneSet_43769Value {
            // For the PL tone set setting, the getter reads the field's Value. The UIValue
            // property below reads the same member.
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.Value;
            }
            set {
                this.radioWideLabtoolExtendedPLToneSet_43769.Value = value;
            }
        }
        /// <summary>
        /// This returns the field itself for CCT 43769, read-only.
        /// </summary>
        public AcpField<bool> RadioWideLabtoolExtendedPLToneSet_43769 {
            get {
                return radioWideLabtoolExtendedPLToneSet_43769;
            }
        }
        public bool RadioWideLabtoolExtendedPLToneSet_43769_UIValue {
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.Value;
            }
            set {
                this.radioWideLabtoolExtendedPLToneSet_43769.Value = value;
            }
        }
        public bool RadioWideLabtoolExtendedPLToneSet_43769_Applicable {
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.Applicable;
            }
            set {
                this.radioWideLabtoolExtendedPLToneSet_43769.Applicable = value;
            }
        }
        public bool RadioWideLabtoolExtendedPLToneSet_43769_Valid {
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.Valid;
            }
            set {
                this.radioWideLabtoolExtendedPLToneSet_43769.Valid = value;
            }
        }
        public bool RadioWideLabtoolExtendedPLToneSet_43769_Visible {
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.Visible;
            }
            set {
                this.radioWideLabtoolExtendedPLToneSet_43769.Visible = value;
            }
        }
        /// <summary>
        /// The Editable setter changes only this field's Editable member.
        /// </summary>
        public bool RadioWideLabtoolExtendedPLToneSet_43769_Editable {
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.Editable;
            }
            set {
                this.radioWideLabtoolExtendedPLToneSet_43769.Editable = value;
            }
        }
        internal string RadioWideLabtoolExtendedPLToneSet_43769_UILabel {
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.UIName;
            }
        }
        internal bool RadioWideLabtoolExtendedPLToneSet_43769_HiddenStatic {
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.HiddenStatic;
            }
            set {
                this.radioWideLabtoolExtendedPLToneSet_43769.HiddenStatic = value;
            }
        }
        internal bool RadioWideLabtoolExtendedPLToneSet_43769_HiddenDynamic {
            get {
                return this.radioWideLabtoolExtendedPLToneSet_43769.HiddenDynamic;
            }
            set {
                this.radioWideLabtoolExtendedPLToneSet_43769.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This is the diff status for the tone set setting, taken straight from _HasDiffs.
        /// </summary>
        public bool RadioWideLabtoolExtendedPLToneSet_43769_HasDiffs {
            get {
                return radioWideLabtoolExtendedPLToneSet_43769._HasDiffs;
            }
        }
        
        // ALLOW PSU SECURE
        //	CCT 43809
        public bool AllowPSUSecure_43809Value {
            // The PSU setting uses a short name without the RadioWide or RadWide prefix, and its
            // field is allowPSUSecure_43809. The getter forwards to Value.
            get {
                return this.allowPSUSecure_43809.Value;
            }
            set {
                this.allowPSUSecure_43809.Value = value;
            }
        }
        /// <summary>
        /// This returns the field for CCT 43809, with no setter.
        /// </summary>
        public AcpField<bool> AllowPSUSecure_43809 {
            get {
                return allowPSUSecure_43809;
            }
        }
        public bool AllowPSUSecure_43809_UIValue {
            get {
                return this.allowPSUSecure_43809.Value;
            }
            set {
                this.allowPSUSecure_43809.Value = value;
            }
        }
        public bool AllowPSUSecure_43809_Applicable {
            get {
                return this.allowPSUSecure_43809.Applicable;
            }
            set {
                this.allowPSUSecure_43809.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is forwarded as given. No rule in this class ties it to Applicable.
        /// </summary>
        public bool AllowPSUSecure_43809_Valid {
            get {
                return this.allowPSUSecure_43809.Valid;
            }
            set {
                this.allowPSUSecure_43809.Valid = value;
            }
        }
        public bool AllowPSUSecure_43809_Visible {
            get {
                return this.allowPSUSecure_43809.Visible;
            }
            set {
                this.allowPSUSecure_43809.Visible = value;
            }
        }
        public bool AllowPSUSecure_43809_Editable {
            get {
                return this.allowPSUSecure_43809.Editable;
            }
            set {
                this.allowPSUSecure_43809.Editable = value;
            }
        }
        internal string AllowPSUSecure_43809_UILabel {
            get {
                return this.allowPSUSecure_43809.UIName;
            }
        }
        /// <summary>
        /// This is the internal static hidden flag for the PSU setting, readable and writable only
        /// from inside the assembly.
        /// </summary>
        internal bool AllowPSUSecure_43809_HiddenStatic {
            get {
                return this.allowPSUSecure_43809.HiddenStatic;
            }
            set {
                this.allowPSUSecure_43809.HiddenStatic = value;
            }
        }
        internal bool AllowPSUSecure_43809_HiddenDynamic {
            get {
                return this.allowPSUSecure_43809.HiddenDynamic;
            }
            set {
                this.allowPSUSecure_43809.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// The diff status for the PSU setting is read-only, reading the field's _HasDiffs.
        /// </summary>
        public bool AllowPSUSecure_43809_HasDiffs {
            get {
                return allowPSUSecure_43809._HasDiffs;
            }
        }
        
        // UCL CONTACTS LIMITATION ENHANCEMENT
        //	CCT 43811
        public bool UCLContactsLimitationEnhancement_43811Value {
            // The last setting gets only this value accessor. There is no UIValue, field,
            // state-flag, label, hidden or diff property for it here, so callers can reach only
            // its Value.
            get {
                return this.uCLContactsLimitationEnhancement_43811.Value;
            }
            set {
                // This setter writes straight to the field's Value with no check, like every other
                // value setter in the class.
                this.uCLContactsLimitationEnhancement_43811.Value = value;
            }
        }
    }
}

#pragma warning restore 1591

/*
 * Presents AudioSettings, a FeatureSection, as a flat set of pass-through properties over several
 * noise-reduction list settings and AGC on/off settings. All state lives in each setting's backing
 * field object. Every property here only reads or writes one member of that object: its value, UI
 * text, applicability, validity, visibility, editability, label, hidden flags or diff flag. There
 * is no logic, checking or call order of its own. List settings give an int Value and a string
 * UIValue, bool settings give the same Value under two names, and each field object is also
 * returned whole for callers that need members without a wrapper.
 */
using System.Linq;
using System.Security.Permissions;
using Pritatro.MackinawCPS.CoreFeatures.RadioProfiles;


using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    #region New classes from the Split Business Layer

    public partial class AudioSettings : FeatureSection
    {
        #region Properties
        #region RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291
        /// <summary>
        /// The diff flag is the only wrapper in this region, so the value, text and state flags of
        /// this A22291 setting are not surfaced by this group of properties.
        /// </summary>
        public bool RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_HasDiffs
        {
            // This is read-only: it reports the field's _HasDiffs member and has no setter, so
            // nothing here can raise or clear the flag.
            get { return this.radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291._HasDiffs; }
        }

        #endregion
        #region RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection
        /// <summary>
        /// This is the integer view of the list selection. Note the naming: the field name plus
        /// "Value" has no underscore, while every other wrapper in a region puts an underscore
        /// before its suffix, so a search or binding by name has to follow that pattern.
        /// </summary>
        public int RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionValue
        {
            get
            {
                // The field is read again on every get and no result is cached, so a change made
                // through the field accessor or UIValue shows up here on the next read.
                return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Value;
            }
            set
            {
                // The number is passed on unchanged with no range check in this class, so any
                // bounds on the selection are left to the field.
                this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Value = value;
            }
        }
        /// <summary>
        /// This is the text counterpart to the integer Value above. Both go to the same field
        /// object, so this class holds no second copy that could drift out of step with the number.
        /// </summary>
        public string RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_UIValue
        {
            get
            {
                return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.UIValue;
            }
            set
            {
                // The string is assigned as given, with no null or empty check here. Any parsing
                // of the text into a selection is up to the field.
                this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the field object itself so callers can reach members with no wrapper here. There
        /// is no setter, so the object cannot be replaced through this class, and whatever is
        /// changed on it is seen by every wrapper in the region because they all read from it.
        /// </summary>
        public AcpListField RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection; }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are public get/set pairs that each write one
        /// flag on the field. This class ties none of them to the others, so, for example, setting
        /// Editable leaves Visible as it was here.
        /// </summary>
        public bool RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_Applicable
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Applicable; }
            set
            {
                this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Applicable = value;
            }
        }
        /// <summary>
        /// Validity is not worked out from Value in this property; the flag is only passed through
        /// in both directions, so it holds whatever the field reports.
        /// </summary>
        public bool RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_Valid
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Valid; }
            set
            {
                this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Valid = value;
            }
        }
        public bool RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_Visible
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Visible; }
            set
            {
                this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Visible = value;
            }
        }
        public bool RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_Editable
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Editable; }
            set
            {
                this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.Editable = value;
            }
        }
        /// <summary>
        /// This is internal and read-only. The label is the field's UIName, exposed under the name
        /// UILabel, and with no setter it can only change through the field.
        /// </summary>
        internal string RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_UILabel
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.UIName; }
        }
        /// <summary>
        /// The two hidden flags are internal, unlike the public Visible flag, so only code in the
        /// same assembly can set them through this class. They are separate members on the field
        /// and are never combined with Visible here.
        /// </summary>
        internal bool RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_HiddenStatic
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.HiddenStatic; }
            set
            {
                this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.HiddenStatic = value;
            }
        }
        /// <summary>
        /// HiddenDynamic is stored apart from HiddenStatic, and each has its own setter, so
        /// clearing one leaves the other unchanged.
        /// </summary>
        internal bool RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_HiddenDynamic
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.HiddenDynamic; }
            set
            {
                this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This is the diff flag for the intelligent general-noise setting. Like every _HasDiffs
        /// wrapper in this file, it has only a getter.
        /// </summary>
        public bool RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection_HasDiffs
        {
            get { return this.radProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelection._HasDiffs; }
        }

        #endregion
        #region RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194
        /// <summary>
        /// This region has the same wrapper set as the one above, pointed at the internal-mic wind
        /// setting: the selection is an int in Value and text in UIValue, and both go to the A22194
        /// field.
        /// </summary>
        public int RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194Value
        {
            get
            {
                return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Value;
            }
            set
            {
                // The value is written straight through with no bounds check, so a number that is
                // not among the list's entries reaches the field as is.
                this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Value = value;
            }
        }
        /// <summary>
        /// Text and integer share one field object. Writing either one and then reading the other
        /// shows whatever the field makes of it, because no state is kept in between here.
        /// </summary>
        public string RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_UIValue
        {
            get
            {
                return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.UIValue;
            }
            set
            {
                this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.UIValue = value;
            }
        }
        /// <summary>
        /// The property name matches the field name except for the leading capital, so inside this
        /// class the two differ only by case. Mixing them up changes the type from a field
        /// reference to a property call.
        /// </summary>
        public AcpListField RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194; }
        }
        public bool RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Applicable
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Applicable; }
            set
            {
                this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Applicable = value;
            }
        }
        /// <summary>
        /// Valid can be set from outside, and no property here recomputes it, so it holds whatever
        /// was last assigned to the field, by this wrapper or otherwise.
        /// </summary>
        public bool RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Valid
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Valid; }
            set
            {
                this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Valid = value;
            }
        }
        public bool RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Visible
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Visible; }
            set
            {
                this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Visible = value;
            }
        }
        /// <summary>
        /// Editable is public and settable, but this class does not check Applicable or Visible
        /// before a value write, so Value and UIValue stay writable here whatever Editable says.
        /// </summary>
        public bool RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Editable
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Editable; }
            set
            {
                this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Editable = value;
            }
        }
        /// <summary>
        /// Along with the field accessor and HasDiffs, this is one of the get-only wrappers in the
        /// region. The label comes from the field's UIName.
        /// </summary>
        internal string RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_UILabel
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.UIName; }
        }
        internal bool RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_HiddenStatic
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.HiddenStatic; }
            set
            {
                this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Like HiddenStatic, this is internal and written straight through, with no check against
        /// Visible.
        /// </summary>
        internal bool RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_HiddenDynamic
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.HiddenDynamic; }
            set
            {
                this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// The diff flag is read-only here, the same as for the other settings in this file.
        /// </summary>
        public bool RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_HasDiffs
        {
            get { return this.radProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194._HasDiffs; }
        }

        #endregion
        #region RadProfExternalMicWindNoiseReductionLevelSelection_A21511
        /// <summary>
        /// This external-mic wind setting uses names that start with RadProf and not
        /// RadProfAudioSettings, unlike the general-noise and internal-mic settings, so a search on
        /// the longer prefix misses this region and the intelligent wind region.
        /// </summary>
        public int RadProfExternalMicWindNoiseReductionLevelSelection_A21511Value
        {
            get
            {
                return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Value;
            }
            set
            {
                // The assignment is passed on unchanged, and no other setting in this class is
                // updated alongside it, so the internal-mic and external-mic wind levels are set
                // on their own.
                this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Value = value;
            }
        }
        /// <summary>
        /// This is the text form of the same A21511 selection, read from and written to the field's
        /// UIValue with no conversion or check in this class.
        /// </summary>
        public string RadProfExternalMicWindNoiseReductionLevelSelection_A21511_UIValue
        {
            get
            {
                return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.UIValue;
            }
            set
            {
                this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.UIValue = value;
            }
        }
        /// <summary>
        /// The field accessor is get-only, so callers can change the object's members but cannot
        /// swap the object out through this property.
        /// </summary>
        public AcpListField RadProfExternalMicWindNoiseReductionLevelSelection_A21511
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511; }
        }
        /// <summary>
        /// The Applicable flag is stored on the field. This class does not use it to guard any
        /// other wrapper, so reads and writes of Value go ahead whether it is true or false.
        /// </summary>
        public bool RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Applicable
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Applicable; }
            set
            {
                this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Applicable = value;
            }
        }
        public bool RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Valid
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Valid; }
            set
            {
                this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Valid = value;
            }
        }
        /// <summary>
        /// The public Visible flag sits beside the internal HiddenStatic and HiddenDynamic flags
        /// below. This class sets them independently and does not work out one from another.
        /// </summary>
        public bool RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Visible
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Visible; }
            set
            {
                this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Visible = value;
            }
        }
        public bool RadProfExternalMicWindNoiseReductionLevelSelection_A21511_Editable
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Editable; }
            set
            {
                this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.Editable = value;
            }
        }
        /// <summary>
        /// This is the internal, read-only label taken from the field's UIName; it has no setter.
        /// </summary>
        internal string RadProfExternalMicWindNoiseReductionLevelSelection_A21511_UILabel
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.UIName; }
        }
        internal bool RadProfExternalMicWindNoiseReductionLevelSelection_A21511_HiddenStatic
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.HiddenStatic; }
            set
            {
                this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.HiddenStatic = value;
            }
        }
        /// <summary>
        /// This is the dynamic hidden flag for the external-mic wind setting. It is internal, so it
        /// can only be changed from inside the assembly.
        /// </summary>
        internal bool RadProfExternalMicWindNoiseReductionLevelSelection_A21511_HiddenDynamic
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.HiddenDynamic; }
            set
            {
                this.radProfExternalMicWindNoiseReductionLevelSelection_A21511.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This is a read-only diff flag read from the field's _HasDiffs member.
        /// </summary>
        public bool RadProfExternalMicWindNoiseReductionLevelSelection_A21511_HasDiffs
        {
            get { return this.radProfExternalMicWindNoiseReductionLevelSelection_A21511._HasDiffs; }
        }

        #endregion
        #region RadProfIntelligentExternalMicWindNoiseReductionLevelSelection
        /// <summary>
        /// Like the intelligent general-noise setting, this one has no numeric suffix, so its int
        /// wrapper name ends directly in "SelectionValue" and its other wrappers in "Selection_"
        /// plus the suffix.
        /// </summary>
        public int RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionValue
        {
            get
            {
                return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Value;
            }
            set
            {
                // Writes go straight to the field, as in the other list regions. The intelligent
                // and plain external-mic wind settings are separate fields, and this setter
                // changes only this one.
                this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Value = value;
            }
        }
        /// <summary>
        /// This is the text view of the intelligent wind selection, sharing one field object with
        /// the int Value above.
        /// </summary>
        public string RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_UIValue
        {
            get
            {
                return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.UIValue;
            }
            set
            {
                this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the intelligent wind field object itself, with no setter, so the reference
        /// cannot be replaced through this class.
        /// </summary>
        public AcpListField RadProfIntelligentExternalMicWindNoiseReductionLevelSelection
        {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection; }
        }
        public bool RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_Applicable
        {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Applicable; }
            set
            {
                this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Applicable = value;
            }
        }
        /// <summary>
        /// The Valid flag is passed through both ways with no check against Value in this class.
        /// </summary>
        public bool RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_Valid
        {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Valid; }
            set
            {
                this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Valid = value;
            }
        }
        public bool RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_Visible
        {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Visible; }
            set
            {
                this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Visible = value;
            }
        }
        public bool RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_Editable
        {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Editable; }
            set
            {
                this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.Editable = value;
            }
        }
        /// <summary>
        /// This is the internal label for the intelligent wind setting, read-only and taken from
        /// the field's UIName.
        /// </summary>
        internal string RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_UILabel {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.UIName; }
        }
        internal bool RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_HiddenStatic
        {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.HiddenStatic; }
            set
            {
                this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.HiddenStatic = value;
            }
        }
        /// <summary>
        /// The dynamic hidden flag is kept separate from the static one and is written on its own.
        /// </summary>
        internal bool RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_HiddenDynamic
        {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.HiddenDynamic; }
            set
            {
                this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This is a read-only diff flag for the intelligent wind setting.
        /// </summary>
        public bool RadProfIntelligentExternalMicWindNoiseReductionLevelSelection_HasDiffs
        {
            get { return this.radProfIntelligentExternalMicWindNoiseReductionLevelSelection._HasDiffs; }
        }

        #endregion
        #region RadProfAudioSettingsAnalogAGC1_A7440
        /// <summary>
        /// This is a boolean setting. The backing field is an AcpField&lt;bool&gt;, not a list
        /// field, so there is no integer-and-text pair, and the value is a plain on/off.
        /// </summary>
        public bool RadProfAudioSettingsAnalogAGC1_A7440Value
        {
            get
            {
                return this.radProfAudioSettingsAnalogAGC1_A7440.Value;
            }
            set
            {
                this.radProfAudioSettingsAnalogAGC1_A7440.Value = value;
            }
        }
        /// <summary>
        /// Exposes the AcpField&lt;bool&gt; object itself, get-only like the list-field accessors,
        /// for members that have no wrapper here.
        /// </summary>
        public AcpField<bool> RadProfAudioSettingsAnalogAGC1_A7440
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440; }
        }
        /// <summary>
        /// _UIValue is a second name for Value: both its getter and its setter use the field's
        /// Value. Writing true to either one therefore reads back as true from the other, and no
        /// text form exists for bool settings.
        /// </summary>
        public bool RadProfAudioSettingsAnalogAGC1_A7440_UIValue
        {
            get
            {
                return this.radProfAudioSettingsAnalogAGC1_A7440.Value;
            }
            set
            {
                this.radProfAudioSettingsAnalogAGC1_A7440.Value = value;
            }
        }
        /// <summary>
        /// This is the Applicable flag for the first analog AGC setting, written straight to the
        /// field with no link to the digital AGC settings.
        /// </summary>
        public bool RadProfAudioSettingsAnalogAGC1_A7440_Applicable
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440.Applicable; }
            set
            {
                this.radProfAudioSettingsAnalogAGC1_A7440.Applicable = value;
            }
        }
        public bool RadProfAudioSettingsAnalogAGC1_A7440_Valid
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440.Valid; }
            set
            {
                this.radProfAudioSettingsAnalogAGC1_A7440.Valid = value;
            }
        }
        public bool RadProfAudioSettingsAnalogAGC1_A7440_Visible
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440.Visible; }
            set
            {
                this.radProfAudioSettingsAnalogAGC1_A7440.Visible = value;
            }
        }
        /// <summary>
        /// Editable is only stored here. Value and _UIValue above do not check it before writing.
        /// </summary>
        public bool RadProfAudioSettingsAnalogAGC1_A7440_Editable
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440.Editable; }
            set
            {
                this.radProfAudioSettingsAnalogAGC1_A7440.Editable = value;
            }
        }
        internal string RadProfAudioSettingsAnalogAGC1_A7440_UILabel
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440.UIName; }
        }
        /// <summary>
        /// This is internal, like every HiddenStatic wrapper in this file, and passed through both
        /// ways.
        /// </summary>
        internal bool RadProfAudioSettingsAnalogAGC1_A7440_HiddenStatic
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440.HiddenStatic; }
            set
            {
                this.radProfAudioSettingsAnalogAGC1_A7440.HiddenStatic = value;
            }
        }
        internal bool RadProfAudioSettingsAnalogAGC1_A7440_HiddenDynamic
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440.HiddenDynamic; }
            set
            {
                this.radProfAudioSettingsAnalogAGC1_A7440.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// The diff flag is read from _HasDiffs on the bool field in the same way as on the list
        /// fields, and it is read-only.
        /// </summary>
        public bool RadProfAudioSettingsAnalogAGC1_A7440_HasDiffs
        {
            get { return this.radProfAudioSettingsAnalogAGC1_A7440._HasDiffs; }
        }

        #endregion
        #region RadProfAudioSettingsDigitalAGC1_A7854
        /// <summary>
        /// The analog and digital AGC settings for the first slot are separate fields (A7440 and
        /// A7854). This class does not tie one to the other, so turning one on leaves the other as
        /// it was.
        /// </summary>
        public bool RadProfAudioSettingsDigitalAGC1_A7854Value
        {
            get
            {
                return this.radProfAudioSettingsDigitalAGC1_A7854.Value;
            }
            set
            {
                this.radProfAudioSettingsDigitalAGC1_A7854.Value = value;
            }
        }
        public AcpField<bool> RadProfAudioSettingsDigitalAGC1_A7854
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854; }
        }
        /// <summary>
        /// As in the analog region, the UI-facing wrapper reads and writes the same bool as Value,
        /// so the two cannot disagree.
        /// </summary>
        public bool RadProfAudioSettingsDigitalAGC1_A7854_UIValue
        {
            get
            {
                return this.radProfAudioSettingsDigitalAGC1_A7854.Value;
            }
            set
            {
                this.radProfAudioSettingsDigitalAGC1_A7854.Value = value;
            }
        }
        public bool RadProfAudioSettingsDigitalAGC1_A7854_Applicable
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854.Applicable; }
            set
            {
                this.radProfAudioSettingsDigitalAGC1_A7854.Applicable = value;
            }
        }
        /// <summary>
        /// Validity for the digital AGC setting is passed through both ways, with nothing in this
        /// class computing it.
        /// </summary>
        public bool RadProfAudioSettingsDigitalAGC1_A7854_Valid
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854.Valid; }
            set
            {
                this.radProfAudioSettingsDigitalAGC1_A7854.Valid = value;
            }
        }
        public bool RadProfAudioSettingsDigitalAGC1_A7854_Visible
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854.Visible; }
            set
            {
                this.radProfAudioSettingsDigitalAGC1_A7854.Visible = value;
            }
        }
        public bool RadProfAudioSettingsDigitalAGC1_A7854_Editable
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854.Editable; }
            set
            {
                this.radProfAudioSettingsDigitalAGC1_A7854.Editable = value;
            }
        }
        /// <summary>
        /// This is the internal label from the field's UIName, with no setter.
        /// </summary>
        internal string RadProfAudioSettingsDigitalAGC1_A7854_UILabel
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854.UIName; }
        }
        internal bool RadProfAudioSettingsDigitalAGC1_A7854_HiddenStatic
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854.HiddenStatic; }
            set
            {
                this.radProfAudioSettingsDigitalAGC1_A7854.HiddenStatic = value;
            }
        }
        internal bool RadProfAudioSettingsDigitalAGC1_A7854_HiddenDynamic
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854.HiddenDynamic; }
            set
            {
                this.radProfAudioSettingsDigitalAGC1_A7854.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This is a read-only diff flag for the first digital AGC setting.
        /// </summary>
        public bool RadProfAudioSettingsDigitalAGC1_A7854_HasDiffs
        {
            get { return this.radProfAudioSettingsDigitalAGC1_A7854._HasDiffs; }
        }

        #endregion
        #region RadProfAudioSettingsAnalogAGC2_A7439
        /// <summary>
        /// This second analog AGC setting is wrapped the same way as the first. Its members are set
        /// independently of the first slot's and of the digital settings.
        /// </summary>
        public bool RadProfAudioSettingsAnalogAGC2_A7439Value
        {
            get
            {
                return this.radProfAudioSettingsAnalogAGC2_A7439.Value;
            }
            set
            {
                this.radProfAudioSettingsAnalogAGC2_A7439.Value = value;
            }
        }
        public AcpField<bool> RadProfAudioSettingsAnalogAGC2_A7439
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439; }
        }
        /// <summary>
        /// _UIValue is the same bool as Value, read and written on the field's Value.
        /// </summary>
        public bool RadProfAudioSettingsAnalogAGC2_A7439_UIValue
        {
            get
            {
                return this.radProfAudioSettingsAnalogAGC2_A7439.Value;
            }
            set
            {
                this.radProfAudioSettingsAnalogAGC2_A7439.Value = value;
            }
        }
        public bool RadProfAudioSettingsAnalogAGC2_A7439_Applicable
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439.Applicable; }
            set
            {
                this.radProfAudioSettingsAnalogAGC2_A7439.Applicable = value;
            }
        }
        public bool RadProfAudioSettingsAnalogAGC2_A7439_Valid
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439.Valid; }
            set
            {
                this.radProfAudioSettingsAnalogAGC2_A7439.Valid = value;
            }
        }
        public bool RadProfAudioSettingsAnalogAGC2_A7439_Visible
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439.Visible; }
            set
            {
                this.radProfAudioSettingsAnalogAGC2_A7439.Visible = value;
            }
        }
        public bool RadProfAudioSettingsAnalogAGC2_A7439_Editable
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439.Editable; }
            set
            {
                this.radProfAudioSettingsAnalogAGC2_A7439.Editable = value;
            }
        }
        internal string RadProfAudioSettingsAnalogAGC2_A7439_UILabel
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439.UIName; }
        }
        internal bool RadProfAudioSettingsAnalogAGC2_A7439_HiddenStatic
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439.HiddenStatic; }
            set
            {
                this.radProfAudioSettingsAnalogAGC2_A7439.HiddenStatic = value;
            }
        }
        internal bool RadProfAudioSettingsAnalogAGC2_A7439_HiddenDynamic
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439.HiddenDynamic; }
            set
            {
                this.radProfAudioSettingsAnalogAGC2_A7439.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This is a read-only diff flag for the second analog AGC setting.
        /// </summary>
        public bool RadProfAudioSettingsAnalogAGC2_A7439_HasDiffs
        {
            get { return this.radProfAudioSettingsAnalogAGC2_A7439._HasDiffs; }
        }

        #endregion
        #region RadProfAudioSettingsDigitalAGC2_A7853
        /// <summary>
        /// This is the last wrapped setting in the file. This region defines no _HasDiffs property,
        /// so its diff flag is read through the field object returned by the accessor below.
        /// </summary>
        public bool RadProfAudioSettingsDigitalAGC2_A7853Value
        {
            get
            {
                return this.radProfAudioSettingsDigitalAGC2_A7853.Value;
            }
            set
            {
                this.radProfAudioSettingsDigitalAGC2_A7853.Value = value;
            }
        }
        /// <summary>
        /// This accessor returns the A7853 field. Because the region defines no diff-flag wrapper,
        /// reading _HasDiffs from this object is how callers get that state here.
        /// </summary>
        public AcpField<bool> RadProfAudioSettingsDigitalAGC2_A7853
        {
            get { return this.radProfAudioSettingsDigitalAGC2_A7853; }
        }
        /// <summary>
        /// _UIValue is an alias of Value here as well: both write the field's Value, so a value set
        /// through one is what the other returns.
        /// </summary>
        public bool RadProfAudioSettingsDigitalAGC2_A7853_UIValue
        {
            get
            {
                return this.radProfAudioSettingsDigitalAGC2_A7853.Value;
            }
            set
            {
                this.radProfAudioSettingsDigitalAGC2_A7853.Value = value;
            }
        }
        public bool RadProfAudioSettingsDigitalAGC2_A7853_Applicable
        {
            get { return this.radProfAudioSettingsDigitalAGC2_A7853.Applicable; }
            set
            {
                this.radProfAudioSettingsDigitalAGC2_A7853.Applicable = value;
            }
        }
        public bool RadProfAudioSettingsDigitalAGC2_A7853_Valid
        {
            get { return this.radProfAudioSettingsDigitalAGC2_A7853.Valid; }
            set
            {
                this.radProfAudioSettingsDigitalAGC2_A7853.Valid = value;
            }
        }
        public bool RadProfAudioSettingsDigitalAGC2_A7853_Visible
        {
            get { return this.radProfAudioSettingsDigitalAGC2_A7853.Visible; }
            set
            {
                this.radProfAudioSettingsDigitalAGC2_A7853.Visible = value;
            }
        }
        public bool RadProfAudioSettingsDigitalAGC2_A7853_Editable
        {
            get { return this.radProfAudioSettingsDigitalAGC2_A7853.Editable; }
            set
            {
                this.radProfAudioSettingsDigitalAGC2_A7853.Editable = value;
            }
        }
        internal string RadProfAudioSettingsDigitalAGC2_A7853_UILabel
        {
            get { return this.radProfAudioSettingsDigitalAGC2_A7853.UIName; }
        }
        /// <summary>
        /// This is the internal static hidden flag for the second digital AGC setting, written
        /// straight through.
        /// </summary>
        internal bool RadProfAudioSettingsDigitalAGC2_A7853_HiddenStatic
        {
            get { return this.radProfAudioSettingsDigitalAGC2_A7853.HiddenStatic; }
            set
            {
                this.radProfAudioSettingsDigitalAGC2_A7853.HiddenStatic = value;
            }
        }
        /// <summary>
        /// This is the final wrapper in the file. Like the other hidden flags, it is internal and
        /// passes reads and writes straight to the field with no check against Visible.
        /// </summary>
        internal bool RadProfAudioSettingsDigitalAGC2_A7853_HiddenDynamic
        {
            get { return this.radProfAudioSettingsDigitalAGC2_A7853.HiddenDynamic; }
            set
            {
                this.radProfAudioSettingsDigitalAGC2_A7853.HiddenDynamic = value;
            }
        }
        #endregion

        #endregion // Properties
    }
    #endregion // New classes from the Split Business Layer
}

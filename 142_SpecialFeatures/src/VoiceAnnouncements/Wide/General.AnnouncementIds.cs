/*
 * Exposes the state of a group of announcement settings in the sealed General feature section as
 * flat properties, each a one-line get or set that forwards to a member of one backing field
 * object per setting. For most settings the same block repeats: an integer value, its string form,
 * the field object itself, the Applicable, Valid, Visible and Editable flags, a read-only label,
 * the two hidden flags and a read-only diff check. No property holds state or logic of its own.
 * Two accessors of one setting therefore share state only through that setting's field, and any
 * validation, conversion or change tracking happens inside the field type. No call order is needed
 * between them.
 */
using AcpBusinessLayer;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{

    public sealed partial class General : FeatureSection
    {
        #region Public Properties

        /// <summary>
        /// For the directModeOnAnnouncementID_A22258 setting this class exposes only the flags, the
        /// label and the diff check. The getter and setter pass straight to the field's Valid
        /// member with no check here, so any rule about what counts as valid is kept by the field
        /// type.
        /// </summary>
        public bool DirectModeOnAnnouncementID_A22258_Valid
        {
            get
            {
                return this.directModeOnAnnouncementID_A22258.Valid;
            }
            set
            {
                this.directModeOnAnnouncementID_A22258.Valid = value;
            }
        }
        /// <summary>
        /// Visible is a public read-write flag, kept apart from the two internal hidden flags
        /// below. This class never combines them, so code deciding what to show must read each one
        /// from the field.
        /// </summary>
        public bool DirectModeOnAnnouncementID_A22258_Visible
        {
            get
            {
                return this.directModeOnAnnouncementID_A22258.Visible;
            }
            set
            {
                this.directModeOnAnnouncementID_A22258.Visible = value;
            }
        }
        /// <summary>
        /// Each flag maps to its own member of the field. Setting Editable here therefore changes
        /// neither Visible nor Valid.
        /// </summary>
        public bool DirectModeOnAnnouncementID_A22258_Editable
        {
            get
            {
                return this.directModeOnAnnouncementID_A22258.Editable;
            }
            set
            {
                this.directModeOnAnnouncementID_A22258.Editable = value;
            }
        }
        /// <summary>
        /// The label returns the field's UIName and has no setter, so assigning to it fails to
        /// compile. Being internal, it can be read only from within the same assembly.
        /// </summary>
        internal string DirectModeOnAnnouncementID_A22258_UILabel
        {
            get { return this.directModeOnAnnouncementID_A22258.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, unlike Valid, Visible and Editable. Only
        /// code in this assembly can change them through this class.
        /// </summary>
        internal bool DirectModeOnAnnouncementID_A22258_HiddenStatic
        {
            get { return this.directModeOnAnnouncementID_A22258.HiddenStatic; }
            set { this.directModeOnAnnouncementID_A22258.HiddenStatic = value; }
        }
        internal bool DirectModeOnAnnouncementID_A22258_HiddenDynamic
        {
            get { return this.directModeOnAnnouncementID_A22258.HiddenDynamic; }
            set { this.directModeOnAnnouncementID_A22258.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reads the field's _HasDiffs member. With no setter, callers cannot clear the diff state
        /// through this property.
        /// </summary>
        public bool DirectModeOnAnnouncementID_A22258_HasDiffs
        {
            get { return this.directModeOnAnnouncementID_A22258._HasDiffs; }
        }
        /// <summary>
        /// Integer view of the directModeOffAnnouncementID_A22121 setting. As in every setting
        /// here, the name has no underscore before Value, unlike the setting's other accessors. A
        /// new block copied from this one should keep that exact pattern.
        /// </summary>
        public int DirectModeOffAnnouncementID_A22121Value
        {
            get { return this.directModeOffAnnouncementID_A22121.Value; }
            set { this.directModeOffAnnouncementID_A22121.Value = value; }
        }
        /// <summary>
        /// String view of the same field. Both views go to one field object, so the field type
        /// decides how a string maps to the integer and what happens to text it cannot read.
        /// </summary>
        public string DirectModeOffAnnouncementID_A22121_UIValue
        {
            get {  return this.directModeOffAnnouncementID_A22121.UIValue; }
            set { this.directModeOffAnnouncementID_A22121.UIValue = value;}
        }
        /// <summary>
        /// Returns the AcpRecRefField itself rather than one of its members. Code holding it can
        /// reach members that have no wrapper in this class.
        /// </summary>
        public AcpRecRefField DirectModeOffAnnouncementID_A22121
        {
            get { return this.directModeOffAnnouncementID_A22121; }
        }
        /// <summary>
        /// Applicable keeps no copy in this class. A change made to the field's Applicable member
        /// by any other route is seen here on the next read.
        /// </summary>
        public bool DirectModeOffAnnouncementID_A22121_Applicable
        {
            get { return this.directModeOffAnnouncementID_A22121.Applicable; }
            set { this.directModeOffAnnouncementID_A22121.Applicable = value; }
        }
        /// <summary>
        /// Valid for this setting, forwarded unchanged. A false value set here is not checked or
        /// corrected by this class.
        /// </summary>
        public bool DirectModeOffAnnouncementID_A22121_Valid
        {
            get
            {
                return this.directModeOffAnnouncementID_A22121.Valid;
            }
            set
            {
                this.directModeOffAnnouncementID_A22121.Valid = value;
            }
        }
        public bool DirectModeOffAnnouncementID_A22121_Visible
        {
            get
            {
                return this.directModeOffAnnouncementID_A22121.Visible;
            }
            set
            {
                this.directModeOffAnnouncementID_A22121.Visible = value;
            }
        }
        public bool DirectModeOffAnnouncementID_A22121_Editable
        {
            get
            {
                return this.directModeOffAnnouncementID_A22121.Editable;
            }
            set
            {
                this.directModeOffAnnouncementID_A22121.Editable = value;
            }
        }
        /// <summary>
        /// Internal and read-only like the other labels. It shows the field's UIName, not its
        /// value.
        /// </summary>
        internal string DirectModeOffAnnouncementID_A22121_UILabel
        {
            get { return this.directModeOffAnnouncementID_A22121.UIName; }
        }
        /// <summary>
        /// The two hidden flags are set separately. Setting one leaves the other and Visible as
        /// they were, as far as this class is concerned.
        /// </summary>
        internal bool DirectModeOffAnnouncementID_A22121_HiddenStatic
        {
            get { return this.directModeOffAnnouncementID_A22121.HiddenStatic; }
            set { this.directModeOffAnnouncementID_A22121.HiddenStatic = value; }
        }
        internal bool DirectModeOffAnnouncementID_A22121_HiddenDynamic
        {
            get { return this.directModeOffAnnouncementID_A22121.HiddenDynamic; }
            set { this.directModeOffAnnouncementID_A22121.HiddenDynamic = value; }
        }
        /// <summary>
        /// Diff check for directModeOffAnnouncementID_A22121, read-only and taken as is from the
        /// field's _HasDiffs.
        /// </summary>
        public bool DirectModeOffAnnouncementID_A22121_HasDiffs
        {
            get { return this.directModeOffAnnouncementID_A22121._HasDiffs; }
        }
        /// <summary>
        /// Integer view of the txInhibitOnAnnouncementID_A22260 setting. Each accessor in a block
        /// must name the same field. The members used are the same on every field, so an accessor
        /// left pointing at the wrong field after a copy would compile and silently read or write
        /// another setting's state.
        /// </summary>
        public int TxInhibitOnAnnouncementID_A22260Value
        {
            get { return this.txInhibitOnAnnouncementID_A22260.Value; }
            set { this.txInhibitOnAnnouncementID_A22260.Value = value; }
        }
        /// <summary>
        /// String counterpart of the integer value above. Whether setting one changes what the
        /// other returns is up to the field, not this property.
        /// </summary>
        public string TxInhibitOnAnnouncementID_A22260_UIValue
        {
            get {  return this.txInhibitOnAnnouncementID_A22260.UIValue; }
            set { this.txInhibitOnAnnouncementID_A22260.UIValue = value;}
        }
        /// <summary>
        /// Hands out the field object for this setting, for callers that need the whole field
        /// rather than one member.
        /// </summary>
        public AcpRecRefField TxInhibitOnAnnouncementID_A22260
        {
            get { return this.txInhibitOnAnnouncementID_A22260; }
        }
        public bool TxInhibitOnAnnouncementID_A22260_Applicable
        {
            get { return this.txInhibitOnAnnouncementID_A22260.Applicable; }
            set { this.txInhibitOnAnnouncementID_A22260.Applicable = value; }
        }
        /// <summary>
        /// Valid, Visible and Editable are public read-write here. Any code that can reach a
        /// General instance may change them.
        /// </summary>
        public bool TxInhibitOnAnnouncementID_A22260_Valid
        {
            get
            {
                return this.txInhibitOnAnnouncementID_A22260.Valid;
            }
            set
            {
                this.txInhibitOnAnnouncementID_A22260.Valid = value;
            }
        }
        public bool TxInhibitOnAnnouncementID_A22260_Visible
        {
            get
            {
                return this.txInhibitOnAnnouncementID_A22260.Visible;
            }
            set
            {
                this.txInhibitOnAnnouncementID_A22260.Visible = value;
            }
        }
        public bool TxInhibitOnAnnouncementID_A22260_Editable
        {
            get
            {
                return this.txInhibitOnAnnouncementID_A22260.Editable;
            }
            set
            {
                this.txInhibitOnAnnouncementID_A22260.Editable = value;
            }
        }
        /// <summary>
        /// Label of txInhibitOnAnnouncementID_A22260, read from UIName with no setter.
        /// </summary>
        internal string TxInhibitOnAnnouncementID_A22260_UILabel
        {
            get { return this.txInhibitOnAnnouncementID_A22260.UIName; }
        }
        internal bool TxInhibitOnAnnouncementID_A22260_HiddenStatic
        {
            get { return this.txInhibitOnAnnouncementID_A22260.HiddenStatic; }
            set { this.txInhibitOnAnnouncementID_A22260.HiddenStatic = value; }
        }
        internal bool TxInhibitOnAnnouncementID_A22260_HiddenDynamic
        {
            get { return this.txInhibitOnAnnouncementID_A22260.HiddenDynamic; }
            set { this.txInhibitOnAnnouncementID_A22260.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only diff check for this setting, passed through from _HasDiffs.
        /// </summary>
        public bool TxInhibitOnAnnouncementID_A22260_HasDiffs
        {
            get { return this.txInhibitOnAnnouncementID_A22260._HasDiffs; }
        }
        /// <summary>
        /// Integer view of the txInhibitOffAnnouncementID_A22262 setting. The setter forwards any
        /// int, including zero or negative numbers, with no range check in this class.
        /// </summary>
        public int TxInhibitOffAnnouncementID_A22262Value
        {
            get { return this.txInhibitOffAnnouncementID_A22262.Value; }
            set { this.txInhibitOffAnnouncementID_A22262.Value = value; }
        }
        /// <summary>
        /// String view of the same field, forwarded both ways. A null assigned here reaches the
        /// field unchanged, since nothing here checks it.
        /// </summary>
        public string TxInhibitOffAnnouncementID_A22262_UIValue
        {
            get {  return this.txInhibitOffAnnouncementID_A22262.UIValue; }
            set { this.txInhibitOffAnnouncementID_A22262.UIValue = value;}
        }
        /// <summary>
        /// Field object for txInhibitOffAnnouncementID_A22262, read-only, so the field reference
        /// cannot be replaced through this property.
        /// </summary>
        public AcpRecRefField TxInhibitOffAnnouncementID_A22262
        {
            get { return this.txInhibitOffAnnouncementID_A22262; }
        }
        /// <summary>
        /// Applicable for this setting. As with every flag here, the setter stores whatever bool it
        /// is given.
        /// </summary>
        public bool TxInhibitOffAnnouncementID_A22262_Applicable
        {
            get { return this.txInhibitOffAnnouncementID_A22262.Applicable; }
            set { this.txInhibitOffAnnouncementID_A22262.Applicable = value; }
        }
        public bool TxInhibitOffAnnouncementID_A22262_Valid
        {
            get
            {
                return this.txInhibitOffAnnouncementID_A22262.Valid;
            }
            set
            {
                this.txInhibitOffAnnouncementID_A22262.Valid = value;
            }
        }
        public bool TxInhibitOffAnnouncementID_A22262_Visible
        {
            get
            {
                return this.txInhibitOffAnnouncementID_A22262.Visible;
            }
            set
            {
                this.txInhibitOffAnnouncementID_A22262.Visible = value;
            }
        }
        public bool TxInhibitOffAnnouncementID_A22262_Editable
        {
            get
            {
                return this.txInhibitOffAnnouncementID_A22262.Editable;
            }
            set
            {
                this.txInhibitOffAnnouncementID_A22262.Editable = value;
            }
        }
        /// <summary>
        /// Internal label, reading the field's UIName.
        /// </summary>
        internal string TxInhibitOffAnnouncementID_A22262_UILabel
        {
            get { return this.txInhibitOffAnnouncementID_A22262.UIName; }
        }
        internal bool TxInhibitOffAnnouncementID_A22262_HiddenStatic
        {
            get { return this.txInhibitOffAnnouncementID_A22262.HiddenStatic; }
            set { this.txInhibitOffAnnouncementID_A22262.HiddenStatic = value; }
        }
        /// <summary>
        /// Dynamic hidden flag, internal and read-write. It is kept apart from HiddenStatic above.
        /// </summary>
        internal bool TxInhibitOffAnnouncementID_A22262_HiddenDynamic
        {
            get { return this.txInhibitOffAnnouncementID_A22262.HiddenDynamic; }
            set { this.txInhibitOffAnnouncementID_A22262.HiddenDynamic = value; }
        }
        /// <summary>
        /// Diff check for txInhibitOffAnnouncementID_A22262. It reports the field's own _HasDiffs
        /// and computes nothing here.
        /// </summary>
        public bool TxInhibitOffAnnouncementID_A22262_HasDiffs
        {
            get { return this.txInhibitOffAnnouncementID_A22262._HasDiffs; }
        }
        /// <summary>
        /// First of six settings named radErgoCfgVAWide that differ only by their numeric suffix.
        /// The suffix alone picks the field, so mixing up two suffixes in one accessor would bind
        /// it to a neighbouring setting's field without a compile error.
        /// </summary>
        public int RadErgoCfgVAWide_A41497Value
        {
            get { return this.radErgoCfgVAWide_A41497.Value; }
            set { this.radErgoCfgVAWide_A41497.Value = value; }
        }
        /// <summary>
        /// String view of radErgoCfgVAWide_A41497. It goes to the same field as the integer view
        /// above.
        /// </summary>
        public string RadErgoCfgVAWide_A41497_UIValue
        {
            get {  return this.radErgoCfgVAWide_A41497.UIValue; }
            set { this.radErgoCfgVAWide_A41497.UIValue = value;}
        }
        /// <summary>
        /// Exposes the radErgoCfgVAWide_A41497 field itself.
        /// </summary>
        public AcpRecRefField RadErgoCfgVAWide_A41497
        {
            get { return this.radErgoCfgVAWide_A41497; }
        }
        public bool RadErgoCfgVAWide_A41497_Applicable
        {
            get { return this.radErgoCfgVAWide_A41497.Applicable; }
            set { this.radErgoCfgVAWide_A41497.Applicable = value; }
        }
        /// <summary>
        /// Valid for radErgoCfgVAWide_A41497, forwarded with no check.
        /// </summary>
        public bool RadErgoCfgVAWide_A41497_Valid
        {
            get
            {
                return this.radErgoCfgVAWide_A41497.Valid;
            }
            set
            {
                this.radErgoCfgVAWide_A41497.Valid = value;
            }
        }
        public bool RadErgoCfgVAWide_A41497_Visible
        {
            get
            {
                return this.radErgoCfgVAWide_A41497.Visible;
            }
            set
            {
                this.radErgoCfgVAWide_A41497.Visible = value;
            }
        }
        public bool RadErgoCfgVAWide_A41497_Editable
        {
            get
            {
                return this.radErgoCfgVAWide_A41497.Editable;
            }
            set
            {
                this.radErgoCfgVAWide_A41497.Editable = value;
            }
        }
        /// <summary>
        /// Label of radErgoCfgVAWide_A41497, internal and read-only.
        /// </summary>
        internal string RadErgoCfgVAWide_A41497_UILabel
        {
            get { return this.radErgoCfgVAWide_A41497.UIName; }
        }
        internal bool RadErgoCfgVAWide_A41497_HiddenStatic
        {
            get { return this.radErgoCfgVAWide_A41497.HiddenStatic; }
            set { this.radErgoCfgVAWide_A41497.HiddenStatic = value; }
        }
        internal bool RadErgoCfgVAWide_A41497_HiddenDynamic
        {
            get { return this.radErgoCfgVAWide_A41497.HiddenDynamic; }
            set { this.radErgoCfgVAWide_A41497.HiddenDynamic = value; }
        }
        /// <summary>
        /// Diff check for radErgoCfgVAWide_A41497, taken from _HasDiffs.
        /// </summary>
        public bool RadErgoCfgVAWide_A41497_HasDiffs
        {
            get { return this.radErgoCfgVAWide_A41497._HasDiffs; }
        }
        /// <summary>
        /// Integer view of radErgoCfgVAWide_A41499. This block follows the same pattern, with every
        /// accessor naming the A41499 field.
        /// </summary>
        public int RadErgoCfgVAWide_A41499Value
        {
            get { return this.radErgoCfgVAWide_A41499.Value; }
            set { this.radErgoCfgVAWide_A41499.Value = value; }
        }
        public string RadErgoCfgVAWide_A41499_UIValue
        {
            get {  return this.radErgoCfgVAWide_A41499.UIValue; }
            set { this.radErgoCfgVAWide_A41499.UIValue = value;}
        }
        /// <summary>
        /// Field object for radErgoCfgVAWide_A41499, returned as is.
        /// </summary>
        public AcpRecRefField RadErgoCfgVAWide_A41499
        {
            get { return this.radErgoCfgVAWide_A41499; }
        }
        public bool RadErgoCfgVAWide_A41499_Applicable
        {
            get { return this.radErgoCfgVAWide_A41499.Applicable; }
            set { this.radErgoCfgVAWide_A41499.Applicable = value; }
        }
        public bool RadErgoCfgVAWide_A41499_Valid
        {
            get
            {
                return this.radErgoCfgVAWide_A41499.Valid;
            }
            set
            {
                this.radErgoCfgVAWide_A41499.Valid = value;
            }
        }
        /// <summary>
        /// Visible for radErgoCfgVAWide_A41499. It is independent of the internal hidden flags in
        /// this class.
        /// </summary>
        public bool RadErgoCfgVAWide_A41499_Visible
        {
            get
            {
                return this.radErgoCfgVAWide_A41499.Visible;
            }
            set
            {
                this.radErgoCfgVAWide_A41499.Visible = value;
            }
        }
        public bool RadErgoCfgVAWide_A41499_Editable
        {
            get
            {
                return this.radErgoCfgVAWide_A41499.Editable;
            }
            set
            {
                this.radErgoCfgVAWide_A41499.Editable = value;
            }
        }
        internal string RadErgoCfgVAWide_A41499_UILabel
        {
            get { return this.radErgoCfgVAWide_A41499.UIName; }
        }
        internal bool RadErgoCfgVAWide_A41499_HiddenStatic
        {
            get { return this.radErgoCfgVAWide_A41499.HiddenStatic; }
            set { this.radErgoCfgVAWide_A41499.HiddenStatic = value; }
        }
        internal bool RadErgoCfgVAWide_A41499_HiddenDynamic
        {
            get { return this.radErgoCfgVAWide_A41499.HiddenDynamic; }
            set { this.radErgoCfgVAWide_A41499.HiddenDynamic = value; }
        }
        /// <summary>
        /// Diff check for radErgoCfgVAWide_A41499, read-only.
        /// </summary>
        public bool RadErgoCfgVAWide_A41499_HasDiffs
        {
            get { return this.radErgoCfgVAWide_A41499._HasDiffs; }
        }
        /// <summary>
        /// Integer view of radErgoCfgVAWide_A41500, forwarded with no range check.
        /// </summary>
        public int RadErgoCfgVAWide_A41500Value
        {
            get { return this.radErgoCfgVAWide_A41500.Value; }
            set { this.radErgoCfgVAWide_A41500.Value = value; }
        }
        public string RadErgoCfgVAWide_A41500_UIValue
        {
            get {  return this.radErgoCfgVAWide_A41500.UIValue; }
            set { this.radErgoCfgVAWide_A41500.UIValue = value;}
        }
        public AcpRecRefField RadErgoCfgVAWide_A41500
        {
            get { return this.radErgoCfgVAWide_A41500; }
        }
        /// <summary>
        /// Applicable for radErgoCfgVAWide_A41500, read and written directly on the field.
        /// </summary>
        public bool RadErgoCfgVAWide_A41500_Applicable
        {
            get { return this.radErgoCfgVAWide_A41500.Applicable; }
            set { this.radErgoCfgVAWide_A41500.Applicable = value; }
        }
        public bool RadErgoCfgVAWide_A41500_Valid
        {
            get
            {
                return this.radErgoCfgVAWide_A41500.Valid;
            }
            set
            {
                this.radErgoCfgVAWide_A41500.Valid = value;
            }
        }
        public bool RadErgoCfgVAWide_A41500_Visible
        {
            get
            {
                return this.radErgoCfgVAWide_A41500.Visible;
            }
            set
            {
                this.radErgoCfgVAWide_A41500.Visible = value;
            }
        }
        public bool RadErgoCfgVAWide_A41500_Editable
        {
            get
            {
                return this.radErgoCfgVAWide_A41500.Editable;
            }
            set
            {
                this.radErgoCfgVAWide_A41500.Editable = value;
            }
        }
        /// <summary>
        /// Internal label of radErgoCfgVAWide_A41500, with no setter.
        /// </summary>
        internal string RadErgoCfgVAWide_A41500_UILabel
        {
            get { return this.radErgoCfgVAWide_A41500.UIName; }
        }
        internal bool RadErgoCfgVAWide_A41500_HiddenStatic
        {
            get { return this.radErgoCfgVAWide_A41500.HiddenStatic; }
            set { this.radErgoCfgVAWide_A41500.HiddenStatic = value; }
        }
        internal bool RadErgoCfgVAWide_A41500_HiddenDynamic
        {
            get { return this.radErgoCfgVAWide_A41500.HiddenDynamic; }
            set { this.radErgoCfgVAWide_A41500.HiddenDynamic = value; }
        }
        public bool RadErgoCfgVAWide_A41500_HasDiffs
        {
            get { return this.radErgoCfgVAWide_A41500._HasDiffs; }
        }
        /// <summary>
        /// Integer view of radErgoCfgVAWide_A41501. Every accessor of this block names the A41501
        /// field.
        /// </summary>
        public int RadErgoCfgVAWide_A41501Value
        {
            get { return this.radErgoCfgVAWide_A41501.Value; }
            set { this.radErgoCfgVAWide_A41501.Value = value; }
        }
        public string RadErgoCfgVAWide_A41501_UIValue
        {
            get {  return this.radErgoCfgVAWide_A41501.UIValue; }
            set { this.radErgoCfgVAWide_A41501.UIValue = value;}
        }
        public AcpRecRefField RadErgoCfgVAWide_A41501
        {
            get { return this.radErgoCfgVAWide_A41501; }
        }
        public bool RadErgoCfgVAWide_A41501_Applicable
        {
            get { return this.radErgoCfgVAWide_A41501.Applicable; }
            set { this.radErgoCfgVAWide_A41501.Applicable = value; }
        }
        public bool RadErgoCfgVAWide_A41501_Valid
        {
            get
            {
                return this.radErgoCfgVAWide_A41501.Valid;
            }
            set
            {
                this.radErgoCfgVAWide_A41501.Valid = value;
            }
        }
        public bool RadErgoCfgVAWide_A41501_Visible
        {
            get
            {
                return this.radErgoCfgVAWide_A41501.Visible;
            }
            set
            {
                this.radErgoCfgVAWide_A41501.Visible = value;
            }
        }
        /// <summary>
        /// Editable for radErgoCfgVAWide_A41501, forwarded unchanged.
        /// </summary>
        public bool RadErgoCfgVAWide_A41501_Editable
        {
            get
            {
                return this.radErgoCfgVAWide_A41501.Editable;
            }
            set
            {
                this.radErgoCfgVAWide_A41501.Editable = value;
            }
        }
        internal string RadErgoCfgVAWide_A41501_UILabel
        {
            get { return this.radErgoCfgVAWide_A41501.UIName; }
        }
        internal bool RadErgoCfgVAWide_A41501_HiddenStatic
        {
            get { return this.radErgoCfgVAWide_A41501.HiddenStatic; }
            set { this.radErgoCfgVAWide_A41501.HiddenStatic = value; }
        }
        internal bool RadErgoCfgVAWide_A41501_HiddenDynamic
        {
            get { return this.radErgoCfgVAWide_A41501.HiddenDynamic; }
            set { this.radErgoCfgVAWide_A41501.HiddenDynamic = value; }
        }
        /// <summary>
        /// Diff check for radErgoCfgVAWide_A41501, read-only.
        /// </summary>
        public bool RadErgoCfgVAWide_A41501_HasDiffs
        {
            get { return this.radErgoCfgVAWide_A41501._HasDiffs; }
        }
        /// <summary>
        /// Integer view of radErgoCfgVAWide_A41502, passed straight to the field.
        /// </summary>
        public int RadErgoCfgVAWide_A41502Value
        {
            get { return this.radErgoCfgVAWide_A41502.Value; }
            set { this.radErgoCfgVAWide_A41502.Value = value; }
        }
        /// <summary>
        /// String view of radErgoCfgVAWide_A41502. Conversion to and from the integer value is left
        /// to the field.
        /// </summary>
        public string RadErgoCfgVAWide_A41502_UIValue
        {
            get {  return this.radErgoCfgVAWide_A41502.UIValue; }
            set { this.radErgoCfgVAWide_A41502.UIValue = value;}
        }
        public AcpRecRefField RadErgoCfgVAWide_A41502
        {
            get { return this.radErgoCfgVAWide_A41502; }
        }
        public bool RadErgoCfgVAWide_A41502_Applicable
        {
            get { return this.radErgoCfgVAWide_A41502.Applicable; }
            set { this.radErgoCfgVAWide_A41502.Applicable = value; }
        }
        public bool RadErgoCfgVAWide_A41502_Valid
        {
            get
            {
                return this.radErgoCfgVAWide_A41502.Valid;
            }
            set
            {
                this.radErgoCfgVAWide_A41502.Valid = value;
            }
        }
        public bool RadErgoCfgVAWide_A41502_Visible
        {
            get
            {
                return this.radErgoCfgVAWide_A41502.Visible;
            }
            set
            {
                this.radErgoCfgVAWide_A41502.Visible = value;
            }
        }
        public bool RadErgoCfgVAWide_A41502_Editable
        {
            get
            {
                return this.radErgoCfgVAWide_A41502.Editable;
            }
            set
            {
                this.radErgoCfgVAWide_A41502.Editable = value;
            }
        }
        internal string RadErgoCfgVAWide_A41502_UILabel
        {
            get { return this.radErgoCfgVAWide_A41502.UIName; }
        }
        /// <summary>
        /// Static hidden flag of radErgoCfgVAWide_A41502. Being internal, it can be changed only
        /// from within this assembly.
        /// </summary>
        internal bool RadErgoCfgVAWide_A41502_HiddenStatic
        {
            get { return this.radErgoCfgVAWide_A41502.HiddenStatic; }
            set { this.radErgoCfgVAWide_A41502.HiddenStatic = value; }
        }
        internal bool RadErgoCfgVAWide_A41502_HiddenDynamic
        {
            get { return this.radErgoCfgVAWide_A41502.HiddenDynamic; }
            set { this.radErgoCfgVAWide_A41502.HiddenDynamic = value; }
        }
        public bool RadErgoCfgVAWide_A41502_HasDiffs
        {
            get { return this.radErgoCfgVAWide_A41502._HasDiffs; }
        }
        /// <summary>
        /// Integer view of radErgoCfgVAWide_A41503, the last setting in this group.
        /// </summary>
        public int RadErgoCfgVAWide_A41503Value
        {
            get { return this.radErgoCfgVAWide_A41503.Value; }
            set { this.radErgoCfgVAWide_A41503.Value = value; }
        }
        public string RadErgoCfgVAWide_A41503_UIValue
        {
            get {  return this.radErgoCfgVAWide_A41503.UIValue; }
            set { this.radErgoCfgVAWide_A41503.UIValue = value;}
        }
        /// <summary>
        /// Field object for radErgoCfgVAWide_A41503, for callers that need members with no wrapper
        /// here.
        /// </summary>
        public AcpRecRefField RadErgoCfgVAWide_A41503
        {
            get { return this.radErgoCfgVAWide_A41503; }
        }
        public bool RadErgoCfgVAWide_A41503_Applicable
        {
            get { return this.radErgoCfgVAWide_A41503.Applicable; }
            set { this.radErgoCfgVAWide_A41503.Applicable = value; }
        }
        /// <summary>
        /// Valid for radErgoCfgVAWide_A41503, forwarded with no check.
        /// </summary>
        public bool RadErgoCfgVAWide_A41503_Valid
        {
            get
            {
                return this.radErgoCfgVAWide_A41503.Valid;
            }
            set
            {
                this.radErgoCfgVAWide_A41503.Valid = value;
            }
        }
        public bool RadErgoCfgVAWide_A41503_Visible
        {
            get
            {
                return this.radErgoCfgVAWide_A41503.Visible;
            }
            set
            {
                this.radErgoCfgVAWide_A41503.Visible = value;
            }
        }
        public bool RadErgoCfgVAWide_A41503_Editable
        {
            get
            {
                return this.radErgoCfgVAWide_A41503.Editable;
            }
            set
            {
                this.radErgoCfgVAWide_A41503.Editable = value;
            }
        }
        /// <summary>
        /// Label of radErgoCfgVAWide_A41503, read-only and internal.
        /// </summary>
        internal string RadErgoCfgVAWide_A41503_UILabel
        {
            get { return this.radErgoCfgVAWide_A41503.UIName; }
        }
        internal bool RadErgoCfgVAWide_A41503_HiddenStatic
        {
            get { return this.radErgoCfgVAWide_A41503.HiddenStatic; }
            set { this.radErgoCfgVAWide_A41503.HiddenStatic = value; }
        }
        /// <summary>
        /// Dynamic hidden flag of radErgoCfgVAWide_A41503, set separately from the static one
        /// above.
        /// </summary>
        internal bool RadErgoCfgVAWide_A41503_HiddenDynamic
        {
            get { return this.radErgoCfgVAWide_A41503.HiddenDynamic; }
            set { this.radErgoCfgVAWide_A41503.HiddenDynamic = value; }
        }
        /// <summary>
        /// Diff check for the last setting. Like every HasDiffs property here it has no setter, so
        /// diff state can only change inside the field.
        /// </summary>
        public bool RadErgoCfgVAWide_A41503_HasDiffs
        {
            get { return this.radErgoCfgVAWide_A41503._HasDiffs; }
        }
        #endregion
    }
}

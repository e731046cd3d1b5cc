#pragma warning disable 1591
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using global::Common;
    using Pritatro.MackinawCPS;
    using AcpBusinessLayer;


    public partial class FrequencyOptionsInnerSection : FeatureSection
    {
        /// <summary>
        /// Returns the list field object for this setting. Every property below that mentions
        /// TAPLCode_A9261 reads or writes members of this same backing field, so the wrappers and
        /// this getter always reach one object.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsTAPLCode_A9261
        {
            // The getter reads the lower-case backing field directly. If that field is still null,
            // this returns null, while the wrappers below throw a NullReferenceException when they
            // dereference it.
            get { return cnvPerConventionalChannelOptionsTAPLCode_A9261; }
        }

        /// <summary>
        /// The Applicable flag is passed straight through in both directions. This wrapper adds no
        /// check of its own, so any rule on assignment is whatever the field's own setter applies.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAPLCode_A9261_Applicable
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLCode_A9261.Applicable; }
            set  { this.cnvPerConventionalChannelOptionsTAPLCode_A9261.Applicable = value;  }
        }
        /// <summary>
        /// Valid can be set by outside code as well as read, so a caller can mark the field valid
        /// or invalid directly. Nothing in this class recomputes the flag after the value changes.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAPLCode_A9261_Valid
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLCode_A9261.Valid; }
            set  { this.cnvPerConventionalChannelOptionsTAPLCode_A9261.Valid = value;  }
        }
        /// <summary>
        /// Visible and Editable are separate members of the field. Each wrapper writes only its own
        /// member and never touches the other flag.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAPLCode_A9261_Visible
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLCode_A9261.Visible; }
            set  { this.cnvPerConventionalChannelOptionsTAPLCode_A9261.Visible = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTAPLCode_A9261_Editable
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLCode_A9261.Editable; }
            set  { this.cnvPerConventionalChannelOptionsTAPLCode_A9261.Editable = value;  }
        }
        /// <summary>
        /// The label comes from the field's UIName member. It is internal and has no setter, so
        /// only code in the same assembly can read it, and this class offers no way to change it.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTAPLCode_A9261_UILabel
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLCode_A9261.UIName; }
        }
        /// <summary>
        /// HiddenStatic is kept apart from HiddenDynamic and from Visible. These wrappers forward
        /// each flag on its own and never combine them, so setting one leaves the others as they
        /// were.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsTAPLCode_A9261_HiddenStatic
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLCode_A9261.HiddenStatic; }
            set { this.cnvPerConventionalChannelOptionsTAPLCode_A9261.HiddenStatic = value; }
        }

        /// <summary>
        /// HiddenDynamic is internal like HiddenStatic, so code outside the assembly cannot see it
        /// or change it through this class.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsTAPLCode_A9261_HiddenDynamic
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLCode_A9261.HiddenDynamic; }
            set { this.cnvPerConventionalChannelOptionsTAPLCode_A9261.HiddenDynamic = value; }
        }
        /// <summary>
        /// HasDiffs reads the field's _HasDiffs member and has no setter. This class therefore
        /// offers no way to clear or set the difference state.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAPLCode_A9261_HasDiffs
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLCode_A9261._HasDiffs; }
        }

        /// <summary>
        /// Value goes through the public property CnvPerConventionalChannelOptionsTAPLFreq_A9264
        /// rather than the lower-case field. Both paths reach the same object, and the int is
        /// stored as given, with no range or list check in this wrapper.
        /// </summary>
        public int CnvPerConventionalChannelOptionsTAPLFreq_A9264Value
        {
            get { return this.CnvPerConventionalChannelOptionsTAPLFreq_A9264.Value; }
            set {  this.CnvPerConventionalChannelOptionsTAPLFreq_A9264.Value= value; }
        }
        /// <summary>
        /// UIValue is the string form of the same setting. This wrapper does no conversion between
        /// the string and the int Value; it only hands the string to the field and back.
        /// </summary>
        public string CnvPerConventionalChannelOptionsTAPLFreq_A9264_UIValue
        {
            get { return this.CnvPerConventionalChannelOptionsTAPLFreq_A9264.UIValue; }
            set {  this.CnvPerConventionalChannelOptionsTAPLFreq_A9264.UIValue= value; }
        }
        /// <summary>
        /// Returns the list field behind TAPLFreq_A9264. Value, UIValue and all the flags for this
        /// setting go to this one object.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsTAPLFreq_A9264
        {
            get { return cnvPerConventionalChannelOptionsTAPLFreq_A9264; }
        }

        /// <summary>
        /// Applicable is forwarded without checks, like the other Applicable wrappers in this
        /// class.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAPLFreq_A9264_Applicable
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.Applicable; }
            set  { this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.Applicable = value;  }
        }
        /// <summary>
        /// Valid is read and written directly on the field. Writing false here does not change
        /// Value or UIValue.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAPLFreq_A9264_Valid
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.Valid; }
            set  { this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.Valid = value;  }
        }
        /// <summary>
        /// Visible is one member of the field. Setting it here does not alter HiddenStatic or
        /// HiddenDynamic.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAPLFreq_A9264_Visible
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.Visible; }
            set  { this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.Visible = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTAPLFreq_A9264_Editable
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.Editable; }
            set  { this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.Editable = value;  }
        }
        /// <summary>
        /// The label is read from UIName on every call, so it reflects the field's current name
        /// with no cached copy.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTAPLFreq_A9264_UILabel
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.UIName; }
        }
        /// <summary>
        /// HiddenStatic is internal and read-write, so only code in the same assembly can use it.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsTAPLFreq_A9264_HiddenStatic
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.HiddenStatic; }
            set { this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.HiddenStatic = value; }
        }

        internal bool CnvPerConventionalChannelOptionsTAPLFreq_A9264_HiddenDynamic
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.HiddenDynamic; }
            set { this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.HiddenDynamic = value; }
        }
        /// <summary>
        /// HasDiffs is a read-only view of the field's _HasDiffs member.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTAPLFreq_A9264_HasDiffs
        {
            get { return this.cnvPerConventionalChannelOptionsTAPLFreq_A9264._HasDiffs; }
        }

        /// <summary>
        /// Value is passed through the public property for TASquelchType_A9265 as a plain int. Any
        /// list of allowed entries is not consulted here.
        /// </summary>
        public int CnvPerConventionalChannelOptionsTASquelchType_A9265Value
        {
            get { return this.CnvPerConventionalChannelOptionsTASquelchType_A9265.Value; }
            set {  this.CnvPerConventionalChannelOptionsTASquelchType_A9265.Value= value; }
        }
        /// <summary>
        /// The string form of the squelch-type setting is forwarded unchanged in both directions.
        /// </summary>
        public string CnvPerConventionalChannelOptionsTASquelchType_A9265_UIValue
        {
            get { return this.CnvPerConventionalChannelOptionsTASquelchType_A9265.UIValue; }
            set {  this.CnvPerConventionalChannelOptionsTASquelchType_A9265.UIValue= value; }
        }
        /// <summary>
        /// Returns the list field for TASquelchType_A9265, which is the object shared by all the
        /// wrappers for this setting.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsTASquelchType_A9265
        {
            get { return cnvPerConventionalChannelOptionsTASquelchType_A9265; }
        }

        /// <summary>
        /// Applicable is passed through with no extra logic.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTASquelchType_A9265_Applicable
        {
            get { return this.cnvPerConventionalChannelOptionsTASquelchType_A9265.Applicable; }
            set  { this.cnvPerConventionalChannelOptionsTASquelchType_A9265.Applicable = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTASquelchType_A9265_Valid
        {
            get { return this.cnvPerConventionalChannelOptionsTASquelchType_A9265.Valid; }
            set  { this.cnvPerConventionalChannelOptionsTASquelchType_A9265.Valid = value;  }
        }
        /// <summary>
        /// Visible and Editable for this field are independent. Writing Visible = false leaves
        /// Editable as it was, as far as this wrapper goes.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTASquelchType_A9265_Visible
        {
            get { return this.cnvPerConventionalChannelOptionsTASquelchType_A9265.Visible; }
            set  { this.cnvPerConventionalChannelOptionsTASquelchType_A9265.Visible = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTASquelchType_A9265_Editable
        {
            get { return this.cnvPerConventionalChannelOptionsTASquelchType_A9265.Editable; }
            set  { this.cnvPerConventionalChannelOptionsTASquelchType_A9265.Editable = value;  }
        }
        /// <summary>
        /// The label is taken from the field's UIName and cannot be set through this class.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTASquelchType_A9265_UILabel
        {
            get { return this.cnvPerConventionalChannelOptionsTASquelchType_A9265.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic both belong to the squelch-type field, and each is
        /// forwarded separately.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsTASquelchType_A9265_HiddenStatic
        {
            get { return this.cnvPerConventionalChannelOptionsTASquelchType_A9265.HiddenStatic; }
            set { this.cnvPerConventionalChannelOptionsTASquelchType_A9265.HiddenStatic = value; }
        }

        internal bool CnvPerConventionalChannelOptionsTASquelchType_A9265_HiddenDynamic
        {
            get { return this.cnvPerConventionalChannelOptionsTASquelchType_A9265.HiddenDynamic; }
            set { this.cnvPerConventionalChannelOptionsTASquelchType_A9265.HiddenDynamic = value; }
        }
        /// <summary>
        /// HasDiffs is read-only here and reads the field's _HasDiffs member.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTASquelchType_A9265_HasDiffs
        {
            get { return this.cnvPerConventionalChannelOptionsTASquelchType_A9265._HasDiffs; }
        }

        /// <summary>
        /// The talkgroup setting is held in a record-reference field, but it is still read and
        /// written here as an int Value. This wrapper does not resolve or check the reference; it
        /// only passes the number through.
        /// </summary>
        public int CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281Value
        {
            get { return this.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value; }
            set {  this.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value= value; }
        }
        /// <summary>
        /// UIValue for the record-reference field is a string. As with the list fields, no
        /// conversion happens in this wrapper.
        /// </summary>
        public string CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_UIValue
        {
            get { return this.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.UIValue; }
            set {  this.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.UIValue= value; }
        }
        /// <summary>
        /// Unlike the neighbouring settings, this getter returns an AcpRecRefField rather than an
        /// AcpListField. Callers that need members specific to that type go through this object.
        /// </summary>
        public AcpRecRefField CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281
        {
            get { return cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281; }
        }

        /// <summary>
        /// Applicable for the talkgroup field is forwarded as given.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Applicable
        {
            get { return this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Applicable; }
            set  { this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Applicable = value;  }
        }
        /// <summary>
        /// Valid can be written directly. Setting true here does not check the referenced value.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Valid
        {
            get { return this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Valid; }
            set  { this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Valid = value;  }
        }
        public bool CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Visible
        {
            get { return this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Visible; }
            set  { this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Visible = value;  }
        }
        public bool CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Editable
        {
            get { return this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Editable; }
            set  { this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Editable = value;  }
        }
        /// <summary>
        /// The label for the talkgroup field comes from its UIName member.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_UILabel
        {
            get { return this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.UIName; }
        }
        /// <summary>
        /// HiddenStatic is forwarded straight to the record-reference field.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_HiddenStatic
        {
            get { return this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.HiddenStatic; }
            set { this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.HiddenStatic = value; }
        }

        internal bool CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_HiddenDynamic
        {
            get { return this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.HiddenDynamic; }
            set { this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.HiddenDynamic = value; }
        }
        /// <summary>
        /// HasDiffs reports the field's _HasDiffs member and cannot be set here.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_HasDiffs
        {
            get { return this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281._HasDiffs; }
        }

        /// <summary>
        /// The TxDPLCode setting uses an int Value on a list field. The number passes through the
        /// public property unchanged.
        /// </summary>
        public int CnvPerConventionalChannelOptionsTxDPLCode_A9409Value
        {
            get { return this.CnvPerConventionalChannelOptionsTxDPLCode_A9409.Value; }
            set {  this.CnvPerConventionalChannelOptionsTxDPLCode_A9409.Value= value; }
        }
        /// <summary>
        /// This is the string form of TxDPLCode_A9409, forwarded in both directions with no
        /// parsing.
        /// </summary>
        public string CnvPerConventionalChannelOptionsTxDPLCode_A9409_UIValue
        {
            get { return this.CnvPerConventionalChannelOptionsTxDPLCode_A9409.UIValue; }
            set {  this.CnvPerConventionalChannelOptionsTxDPLCode_A9409.UIValue= value; }
        }
        /// <summary>
        /// Returns the list field for TxDPLCode_A9409.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsTxDPLCode_A9409
        {
            get { return cnvPerConventionalChannelOptionsTxDPLCode_A9409; }
        }

        public bool CnvPerConventionalChannelOptionsTxDPLCode_A9409_Applicable
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.Applicable; }
            set  { this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.Applicable = value;  }
        }
        /// <summary>
        /// Valid for TxDPLCode is independent of Value. Changing the code does not reset this flag
        /// through this wrapper.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxDPLCode_A9409_Valid
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.Valid; }
            set  { this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.Valid = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTxDPLCode_A9409_Visible
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.Visible; }
            set  { this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.Visible = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTxDPLCode_A9409_Editable
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.Editable; }
            set  { this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.Editable = value;  }
        }
        /// <summary>
        /// The label is read from UIName each time it is asked for.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTxDPLCode_A9409_UILabel
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.UIName; }
        }
        internal bool CnvPerConventionalChannelOptionsTxDPLCode_A9409_HiddenStatic
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.HiddenStatic; }
            set { this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.HiddenStatic = value; }
        }

        /// <summary>
        /// HiddenDynamic is forwarded on its own. Setting it does not touch Visible.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsTxDPLCode_A9409_HiddenDynamic
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.HiddenDynamic; }
            set { this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.HiddenDynamic = value; }
        }
        /// <summary>
        /// HasDiffs is read-only and comes from _HasDiffs.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxDPLCode_A9409_HasDiffs
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLCode_A9409._HasDiffs; }
        }

        /// <summary>
        /// This setting is a boolean field, so Value is a bool rather than an int. Value and the
        /// _UIValue property both read and write the same Value member: for example, after _UIValue
        /// is set to true, Value also returns true.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410Value
        {
            get { return this.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value; }
            set {  this.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value= value; }
        }
        /// <summary>
        /// Returns the AcpField&lt;bool&gt; behind TxDPLInvert_A9410, which is the only
        /// boolean-typed field in this set.
        /// </summary>
        public AcpField<bool> CnvPerConventionalChannelOptionsTxDPLInvert_A9410
        {
            get { return cnvPerConventionalChannelOptionsTxDPLInvert_A9410; }
        }

        /// <summary>
        /// This UIValue has no string form: it is a second bool path to the field's Value member,
        /// written through the same public property.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410_UIValue
        {
            get { return this.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value;}
            set { this.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value = value; }
        }

        /// <summary>
        /// Applicable is forwarded straight to the boolean field.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410_Applicable
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.Applicable; }
            set  { this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.Applicable = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410_Valid
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.Valid; }
            set  { this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.Valid = value;  }
        }
        /// <summary>
        /// Visible is a separate flag from the bool Value, so hiding the field leaves its true or
        /// false setting as it was.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410_Visible
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.Visible; }
            set  { this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.Visible = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410_Editable
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.Editable; }
            set  { this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.Editable = value;  }
        }
        /// <summary>
        /// The label comes from UIName, as it does for every other field here.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTxDPLInvert_A9410_UILabel
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.UIName; }
        }
        internal bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410_HiddenStatic
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.HiddenStatic; }
            set { this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.HiddenStatic = value; }
        }

        internal bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410_HiddenDynamic
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.HiddenDynamic; }
            set { this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410.HiddenDynamic = value; }
        }
        /// <summary>
        /// HasDiffs is read-only and reads the boolean field's _HasDiffs member.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxDPLInvert_A9410_HasDiffs
        {
            get { return this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410._HasDiffs; }
        }

        /// <summary>
        /// The transmit frequency is held as an int in a frequency field. The value is passed
        /// through unchanged, and this wrapper does not check it against Min, Max or Step.
        /// </summary>
        public int CnvPerConventionalChannelOptionsTxFrequency_A9414Value
        {
            get { return this.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value; }
            set {  this.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value= value; }
        }
        /// <summary>
        /// Min, Max and Step are internal and writable, so code in the same assembly can change the
        /// allowed range of the frequency field at run time. Nothing here keeps Min below Max or
        /// pulls Value back inside a new range.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsTxFrequency_A9414Min
        {
            get { return this.CnvPerConventionalChannelOptionsTxFrequency_A9414.Min; }
            set { this.CnvPerConventionalChannelOptionsTxFrequency_A9414.Min = value;}
        }
        internal int CnvPerConventionalChannelOptionsTxFrequency_A9414Max
        {
            get { return this.CnvPerConventionalChannelOptionsTxFrequency_A9414.Max; }
            set { this.CnvPerConventionalChannelOptionsTxFrequency_A9414.Max = value;}
        }
        /// <summary>
        /// Step maps to the field's StepSize member, the only wrapper in this class whose name
        /// differs from its target member apart from UILabel and HasDiffs.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsTxFrequency_A9414Step
        {
            get { return this.CnvPerConventionalChannelOptionsTxFrequency_A9414.StepSize; }
            set { this.CnvPerConventionalChannelOptionsTxFrequency_A9414.StepSize = value;}
        }
        /// <summary>
        /// The string form of the transmit frequency is forwarded untouched. Any conversion to or
        /// from the int Value is not done in this wrapper.
        /// </summary>
        public string CnvPerConventionalChannelOptionsTxFrequency_A9414_UIValue
        {
            get { return this.CnvPerConventionalChannelOptionsTxFrequency_A9414.UIValue; }
            set {  this.CnvPerConventionalChannelOptionsTxFrequency_A9414.UIValue= value; }
        }
        /// <summary>
        /// Returns the AcpFrequencyField itself, which is the object that Min, Max, Step, Value and
        /// all the flags for this setting reach.
        /// </summary>
        public AcpFrequencyField CnvPerConventionalChannelOptionsTxFrequency_A9414
        {
            get { return cnvPerConventionalChannelOptionsTxFrequency_A9414; }
        }

        public bool CnvPerConventionalChannelOptionsTxFrequency_A9414_Applicable
        {
            get { return this.cnvPerConventionalChannelOptionsTxFrequency_A9414.Applicable; }
            set  { this.cnvPerConventionalChannelOptionsTxFrequency_A9414.Applicable = value;  }
        }
        /// <summary>
        /// Valid is read and written directly. A Value outside Min and Max does not clear it
        /// through this wrapper.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxFrequency_A9414_Valid
        {
            get { return this.cnvPerConventionalChannelOptionsTxFrequency_A9414.Valid; }
            set  { this.cnvPerConventionalChannelOptionsTxFrequency_A9414.Valid = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTxFrequency_A9414_Visible
        {
            get { return this.cnvPerConventionalChannelOptionsTxFrequency_A9414.Visible; }
            set  { this.cnvPerConventionalChannelOptionsTxFrequency_A9414.Visible = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTxFrequency_A9414_Editable
        {
            get { return this.cnvPerConventionalChannelOptionsTxFrequency_A9414.Editable; }
            set  { this.cnvPerConventionalChannelOptionsTxFrequency_A9414.Editable = value;  }
        }
        /// <summary>
        /// The frequency field's label is read from UIName.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTxFrequency_A9414_UILabel
        {
            get { return this.cnvPerConventionalChannelOptionsTxFrequency_A9414.UIName; }
        }
        internal bool CnvPerConventionalChannelOptionsTxFrequency_A9414_HiddenStatic
        {
            get { return this.cnvPerConventionalChannelOptionsTxFrequency_A9414.HiddenStatic; }
            set { this.cnvPerConventionalChannelOptionsTxFrequency_A9414.HiddenStatic = value; }
        }

        internal bool CnvPerConventionalChannelOptionsTxFrequency_A9414_HiddenDynamic
        {
            get { return this.cnvPerConventionalChannelOptionsTxFrequency_A9414.HiddenDynamic; }
            set { this.cnvPerConventionalChannelOptionsTxFrequency_A9414.HiddenDynamic = value; }
        }
        /// <summary>
        /// HasDiffs is read-only and comes from the frequency field's _HasDiffs member.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxFrequency_A9414_HasDiffs
        {
            get { return this.cnvPerConventionalChannelOptionsTxFrequency_A9414._HasDiffs; }
        }

        /// <summary>
        /// The TxPLCode setting is an int Value on a list field, passed through the public property
        /// without checks.
        /// </summary>
        public int CnvPerConventionalChannelOptionsTxPLCode_A9418Value
        {
            get { return this.CnvPerConventionalChannelOptionsTxPLCode_A9418.Value; }
            set {  this.CnvPerConventionalChannelOptionsTxPLCode_A9418.Value= value; }
        }
        /// <summary>
        /// This is the string form of TxPLCode_A9418, forwarded in both directions with no
        /// conversion.
        /// </summary>
        public string CnvPerConventionalChannelOptionsTxPLCode_A9418_UIValue
        {
            get { return this.CnvPerConventionalChannelOptionsTxPLCode_A9418.UIValue; }
            set {  this.CnvPerConventionalChannelOptionsTxPLCode_A9418.UIValue= value; }
        }
        /// <summary>
        /// Returns the list field for TxPLCode_A9418, the object that the wrappers after it use.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsTxPLCode_A9418
        {
            get { return cnvPerConventionalChannelOptionsTxPLCode_A9418; }
        }

        /// <summary>
        /// Applicable is forwarded as given to the TxPLCode field.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxPLCode_A9418_Applicable
        {
            get { return this.cnvPerConventionalChannelOptionsTxPLCode_A9418.Applicable; }
            set  { this.cnvPerConventionalChannelOptionsTxPLCode_A9418.Applicable = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTxPLCode_A9418_Valid
        {
            get { return this.cnvPerConventionalChannelOptionsTxPLCode_A9418.Valid; }
            set  { this.cnvPerConventionalChannelOptionsTxPLCode_A9418.Valid = value;  }
        }
        /// <summary>
        /// Visible for TxPLCode is written on its own and leaves Editable alone.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTxPLCode_A9418_Visible
        {
            get { return this.cnvPerConventionalChannelOptionsTxPLCode_A9418.Visible; }
            set  { this.cnvPerConventionalChannelOptionsTxPLCode_A9418.Visible = value;  }
        }
        public bool CnvPerConventionalChannelOptionsTxPLCode_A9418_Editable
        {
            get { return this.cnvPerConventionalChannelOptionsTxPLCode_A9418.Editable; }
            set  { this.cnvPerConventionalChannelOptionsTxPLCode_A9418.Editable = value;  }
        }
        /// <summary>
        /// The label comes from the TxPLCode field's UIName. It is internal and has no setter, like
        /// every other UILabel in this class.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTxPLCode_A9418_UILabel
        {
            get { return this.cnvPerConventionalChannelOptionsTxPLCode_A9418.UIName; }
        }
    }
}
 

#pragma warning restore 1591

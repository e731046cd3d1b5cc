/*
 * Turns one section's configuration fields into flat, named properties that callers can read and
 * write without touching the field objects. It covers a talkgroup reference and seven field
 * objects: one range field, two boolean fields, three list fields and one frequency field. Every
 * accessor forwards straight to its field object with no logic of its own, so any conversion,
 * range check or change tracking happens inside those objects. A caller can use either the typed
 * wrappers or the field object exposed beside them, and both reach the same state. Value, display
 * text, the four status flags and the diff flags are public. Limits, labels and the two hidden
 * flags are internal.
 */
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public partial class FrequencyOptionsInnerSection : FeatureSection
    {
        /// <summary>
        /// Gives the node that the talkgroup ID field points to, typed as a talkgroup table. The
        /// `as` cast returns null instead of throwing when the referenced node is absent or of
        /// another type, so callers must check for null before using it.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupTableInner TalkgroupTableInnerSectionForCnvPerConventionalChannelOptionsASTROTalkgroupID_A9281
        {
            get
            {
                // Nothing is cached. Each read evaluates ReferencedNode again, so a change to the
                // talkgroup ID field shows up on the next read without any refresh step.
                return cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupTableInner;
            }
        }
        /// <summary>
        /// Diff flag for the whole section, taken from the FeatureSection base and exposed
        /// read-only. Nothing here combines it with the per-field _HasDiffs properties below, so it
        /// and they may disagree.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        #region UI Elements
        /// <summary>
        /// Stored integer of the TA network ID range field. Both directions go straight to the
        /// field's Value, so any clamping or rejection on assignment comes from the field object
        /// and not from this wrapper.
        /// </summary>
        public int CnvPerConventionalChannelOptionsTANetworkID_A7863Value
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.Value = value;
            }
        }
        /// <summary>
        /// Exposes the field object itself as a read-only reference, so callers can reach members
        /// that have no wrapper here. Changes made through it act on the same object as every
        /// wrapper in this group.
        /// </summary>
        public AcpSimpleRangeField CnvPerConventionalChannelOptionsTANetworkID_A7863
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863;
            }
        }
        /// <summary>
        /// Display-text form of the same field. Value, UIValue and HexUIValue are three views onto
        /// one object, so writing any of them changes that single field rather than a separate copy
        /// held by the section.
        /// </summary>
        public string CnvPerConventionalChannelOptionsTANetworkID_A7863_UIValue
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.UIValue;
            }
            set
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.UIValue = value;
            }
        }
        /// <summary>
        /// Hexadecimal text view. Of the seven wrapped fields, only this range field exposes one
        /// here.
        /// </summary>
        public string CnvPerConventionalChannelOptionsTANetworkID_A7863_HexUIValue
        {
            get 
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.HexUIValue;
            }
            set 
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.HexUIValue = value;
            }
        }
        /// <summary>
        /// Lower limit of the allowed range. It is internal and writable, so code in the same
        /// assembly can narrow or widen the range at runtime, and the field object enforces the new
        /// limit.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsTANetworkID_A7863Min 
        {
            get 
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.Min;
            }
            set 
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.Min = value;
            }
        }
        /// <summary>
        /// Upper limit, set directly on the field. These wrappers never check that Min stays below
        /// Max, so any such check is left to the field object.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsTANetworkID_A7863Max 
        {
            get 
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.Max;
            }
            set 
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.Max = value;
            }
        }
        /// <summary>
        /// The wrapper is called Step, but it reads and writes the field's StepSize, which is the
        /// increment the field works with between Min and Max.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsTANetworkID_A7863Step 
        {
            get 
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.StepSize;
            }
            set 
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.StepSize = value;
            }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are four independent flags, each forwarded on
        /// its own. Setting one here never updates another; for example, clearing Visible leaves
        /// Editable as it was.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTANetworkID_A7863_Applicable
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.Applicable;
            }
            set
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.Applicable = value;
            }
        }
        /// <summary>
        /// Validity is writable as well as readable, so outside logic can mark the field invalid.
        /// Whatever the field computes for itself can then be overwritten through this setter.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTANetworkID_A7863_Valid
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.Valid;
            }
            set
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.Valid = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsTANetworkID_A7863_Visible
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.Visible;
            }
            set
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.Visible = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsTANetworkID_A7863_Editable
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.Editable;
            }
            set
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.Editable = value;
            }
        }
        /// <summary>
        /// Label text comes from the field's UIName and is read-only here. The name therefore
        /// cannot be changed through the section.
        /// </summary>
        internal string CnvPerConventionalChannelOptionsTANetworkID_A7863_UILabel
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.UIName;
            }
        }
        /// <summary>
        /// Static and dynamic hidden flags are kept apart and are both internal. This wrapper does
        /// not merge them with each other or with the public Visible flag, so a caller wanting the
        /// effective visibility must combine them itself.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsTANetworkID_A7863_HiddenStatic
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.HiddenStatic;
            }
            set
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.HiddenStatic = value;
            }
        }
        internal bool CnvPerConventionalChannelOptionsTANetworkID_A7863_HiddenDynamic
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863.HiddenDynamic;
            }
            set
            {
                cnvPerConventionalChannelOptionsTANetworkID_A7863.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag for this one field, read from the field's _HasDiffs and read-only. It is
        /// separate from the section-level HasDiffs above.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsTANetworkID_A7863_HasDiffs
        {
            get
            {
                return cnvPerConventionalChannelOptionsTANetworkID_A7863._HasDiffs;
            }
        }
        /// <summary>
        /// Boolean field for the itinerant channel frequency setting. It has no limits or text
        /// form, so its group lacks the Min, Max, Step and HexUIValue members the range field has.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359Value
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Value = value;
            }
        }
        /// <summary>
        /// Typed as AcpField&lt;bool&gt;, so callers holding the object get the same Value the
        /// wrappers use.
        /// </summary>
        public AcpField<bool> CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359;
            }
        }
        /// <summary>
        /// For this boolean field the UI value is the stored bool itself: both getter and setter
        /// use Value, not a UIValue member. This property and the Value property above are
        /// therefore interchangeable, and setting one to true reads back as true from the other.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_UIValue
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Value = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_Applicable
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Applicable;
            }
            set
            {
                cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Applicable = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_Valid
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Valid;
            }
            set
            {
                cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Valid = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_Visible
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Visible;
            }
            set
            {
                cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Visible = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_Editable
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Editable;
            }
            set
            {
                cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.Editable = value;
            }
        }
        internal string CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_UILabel
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.UIName;
            }
        }
        /// <summary>
        /// Hidden flags for the itinerant field follow the same static and dynamic split as the
        /// range field, with no combining here.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_HiddenStatic
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.HiddenStatic;
            }
            set
            {
                cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.HiddenStatic = value;
            }
        }
        internal bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_HiddenDynamic
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.HiddenDynamic;
            }
            set
            {
                cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Itinerant field's own diff flag, read-only.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359_HasDiffs
        {
            get
            {
                return cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359._HasDiffs;
            }
        }
        /// <summary>
        /// PL deviation is a list field: Value is an integer and UIValue is text, both forwarded to
        /// the same AcpListField object. Any mapping between the number and the displayed entry
        /// belongs to that object.
        /// </summary>
        public int CnvPerConventionalChannelOptionsPLDeviation_A8708Value
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsPLDeviation_A8708.Value = value;
            }
        }
        /// <summary>
        /// Setting the text goes through the list field's UIValue setter, so how text that matches
        /// no entry is handled is decided there.
        /// </summary>
        public string CnvPerConventionalChannelOptionsPLDeviation_A8708_UIValue
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.UIValue;
            }
            set
            {
                cnvPerConventionalChannelOptionsPLDeviation_A8708.UIValue = value;
            }
        }
        /// <summary>
        /// List-field groups place the UIValue wrapper before the field object, but the member set
        /// is otherwise the same as the range field's, minus limits and hex text.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsPLDeviation_A8708
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708;
            }
        }
        public bool CnvPerConventionalChannelOptionsPLDeviation_A8708_Applicable
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.Applicable;
            }
            set
            {
                cnvPerConventionalChannelOptionsPLDeviation_A8708.Applicable = value;
            }
        }
        /// <summary>
        /// Validity is exposed read-write here too, so callers must leave it in a consistent state
        /// if they override it.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsPLDeviation_A8708_Valid
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.Valid;
            }
            set
            {
                cnvPerConventionalChannelOptionsPLDeviation_A8708.Valid = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsPLDeviation_A8708_Visible
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.Visible;
            }
            set
            {
                cnvPerConventionalChannelOptionsPLDeviation_A8708.Visible = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsPLDeviation_A8708_Editable
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.Editable;
            }
            set
            {
                cnvPerConventionalChannelOptionsPLDeviation_A8708.Editable = value;
            }
        }
        internal string CnvPerConventionalChannelOptionsPLDeviation_A8708_UILabel
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.UIName;
            }
        }
        internal bool CnvPerConventionalChannelOptionsPLDeviation_A8708_HiddenStatic
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.HiddenStatic;
            }
            set
            {
                cnvPerConventionalChannelOptionsPLDeviation_A8708.HiddenStatic = value;
            }
        }
        internal bool CnvPerConventionalChannelOptionsPLDeviation_A8708_HiddenDynamic
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708.HiddenDynamic;
            }
            set
            {
                cnvPerConventionalChannelOptionsPLDeviation_A8708.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// PL deviation diff flag, read-only, from the list field's _HasDiffs.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsPLDeviation_A8708_HasDiffs
        {
            get
            {
                return cnvPerConventionalChannelOptionsPLDeviation_A8708._HasDiffs;
            }
        }
        /// <summary>
        /// Rx DPL code uses the same list-field pattern as PL deviation: an integer Value and a
        /// text UIValue over one AcpListField.
        /// </summary>
        public int CnvPerConventionalChannelOptionsRxDPLCode_A8908Value
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLCode_A8908.Value = value;
            }
        }
        public string CnvPerConventionalChannelOptionsRxDPLCode_A8908_UIValue
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.UIValue;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLCode_A8908.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the Rx DPL code list field object, the same instance every wrapper in this group
        /// forwards to.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsRxDPLCode_A8908
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxDPLCode_A8908_Applicable
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.Applicable;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLCode_A8908.Applicable = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxDPLCode_A8908_Valid
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.Valid;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLCode_A8908.Valid = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxDPLCode_A8908_Visible
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.Visible;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLCode_A8908.Visible = value;
            }
        }
        /// <summary>
        /// Editable is set independently of Applicable and Visible, so code that disables this
        /// field must set each flag it cares about.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxDPLCode_A8908_Editable
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.Editable;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLCode_A8908.Editable = value;
            }
        }
        internal string CnvPerConventionalChannelOptionsRxDPLCode_A8908_UILabel
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.UIName;
            }
        }
        internal bool CnvPerConventionalChannelOptionsRxDPLCode_A8908_HiddenStatic
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.HiddenStatic;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLCode_A8908.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic hidden flag, internal and writable, separate from the static one above it.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsRxDPLCode_A8908_HiddenDynamic
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908.HiddenDynamic;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLCode_A8908.HiddenDynamic = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxDPLCode_A8908_HasDiffs
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLCode_A8908._HasDiffs;
            }
        }
        /// <summary>
        /// Rx DPL invert is the second boolean field, with the same layout as the itinerant field:
        /// no limits and no text form.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909Value
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value = value;
            }
        }
        public AcpField<bool> CnvPerConventionalChannelOptionsRxDPLInvert_A8909
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909;
            }
        }
        /// <summary>
        /// As with the other boolean field, the UI value forwards to Value in both directions. It
        /// is the same state as the Value property and not a separate display string.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909_UIValue
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909_Applicable
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Applicable;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Applicable = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909_Valid
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Valid;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Valid = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909_Visible
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Visible;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Visible = value;
            }
        }
        /// <summary>
        /// Editable flag for the invert setting, forwarded without checking it against Applicable
        /// or Visible.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909_Editable
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Editable;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLInvert_A8909.Editable = value;
            }
        }
        internal string CnvPerConventionalChannelOptionsRxDPLInvert_A8909_UILabel
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.UIName;
            }
        }
        internal bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909_HiddenStatic
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.HiddenStatic;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLInvert_A8909.HiddenStatic = value;
            }
        }
        internal bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909_HiddenDynamic
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909.HiddenDynamic;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxDPLInvert_A8909.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Invert field's own diff flag, read-only.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxDPLInvert_A8909_HasDiffs
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxDPLInvert_A8909._HasDiffs;
            }
        }
        /// <summary>
        /// Rx frequency is held as an integer in an AcpFrequencyField. Reads and writes of Value go
        /// straight to that object, which alone defines the unit and any validation.
        /// </summary>
        public int CnvPerConventionalChannelOptionsRxFrequency_A8911Value
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.Value = value;
            }
        }
        /// <summary>
        /// Text form of the receive frequency. Parsing and formatting between this string and the
        /// integer Value belong to the frequency field, not to this wrapper.
        /// </summary>
        public string CnvPerConventionalChannelOptionsRxFrequency_A8911_UIValue
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.UIValue;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.UIValue = value;
            }
        }
        /// <summary>
        /// Frequency field object, typed AcpFrequencyField. Alongside the range field it is one of
        /// only two fields in this section that expose Min, Max and Step.
        /// </summary>
        public AcpFrequencyField CnvPerConventionalChannelOptionsRxFrequency_A8911
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911;
            }
        }
        /// <summary>
        /// Lower limit of the receive frequency, internal and writable. Changing it here moves the
        /// bound the frequency field uses for later values.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsRxFrequency_A8911Min 
        {
            get 
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.Min;
            }
            set 
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.Min = value;
            }
        }
        /// <summary>
        /// Upper limit of the receive frequency, forwarded unchanged. No check here keeps it above
        /// Min.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsRxFrequency_A8911Max 
        {
            get 
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.Max;
            }
            set 
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.Max = value;
            }
        }
        /// <summary>
        /// Step maps to the frequency field's StepSize, as it does for the range field.
        /// </summary>
        internal int CnvPerConventionalChannelOptionsRxFrequency_A8911Step 
        {
            get 
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.StepSize;
            }
            set 
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.StepSize = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxFrequency_A8911_Applicable
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.Applicable;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.Applicable = value;
            }
        }
        /// <summary>
        /// Receive frequency validity is read-write, so outside logic can force the valid state
        /// whatever the current value is.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxFrequency_A8911_Valid
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.Valid;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.Valid = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxFrequency_A8911_Visible
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.Visible;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.Visible = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxFrequency_A8911_Editable
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.Editable;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.Editable = value;
            }
        }
        internal string CnvPerConventionalChannelOptionsRxFrequency_A8911_UILabel
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.UIName;
            }
        }
        internal bool CnvPerConventionalChannelOptionsRxFrequency_A8911_HiddenStatic
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.HiddenStatic;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic hidden flag for the receive frequency, internal and kept apart from HiddenStatic
        /// and Visible.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsRxFrequency_A8911_HiddenDynamic
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911.HiddenDynamic;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxFrequency_A8911.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Receive frequency diff flag, read-only.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxFrequency_A8911_HasDiffs
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxFrequency_A8911._HasDiffs;
            }
        }
        /// <summary>
        /// Rx PL code is the third list field: an integer Value and a text UIValue over one
        /// AcpListField, following the same layout as PL deviation and Rx DPL code.
        /// </summary>
        public int CnvPerConventionalChannelOptionsRxPLCode_A8917Value
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.Value;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxPLCode_A8917.Value = value;
            }
        }
        public string CnvPerConventionalChannelOptionsRxPLCode_A8917_UIValue
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.UIValue;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxPLCode_A8917.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the Rx PL code list field object itself, so callers can use list members that
        /// have no wrapper here.
        /// </summary>
        public AcpListField CnvPerConventionalChannelOptionsRxPLCode_A8917
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxPLCode_A8917_Applicable
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.Applicable;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxPLCode_A8917.Applicable = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxPLCode_A8917_Valid
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.Valid;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxPLCode_A8917.Valid = value;
            }
        }
        /// <summary>
        /// Visible flag for the Rx PL code, set on its own. HiddenStatic and HiddenDynamic are not
        /// touched when it changes.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxPLCode_A8917_Visible
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.Visible;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxPLCode_A8917.Visible = value;
            }
        }
        public bool CnvPerConventionalChannelOptionsRxPLCode_A8917_Editable
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.Editable;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxPLCode_A8917.Editable = value;
            }
        }
        internal string CnvPerConventionalChannelOptionsRxPLCode_A8917_UILabel
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.UIName;
            }
        }
        /// <summary>
        /// Static hidden flag, internal and writable. It is forwarded unchanged and has no effect
        /// on the public Visible flag through this wrapper.
        /// </summary>
        internal bool CnvPerConventionalChannelOptionsRxPLCode_A8917_HiddenStatic
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.HiddenStatic;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxPLCode_A8917.HiddenStatic = value;
            }
        }
        internal bool CnvPerConventionalChannelOptionsRxPLCode_A8917_HiddenDynamic
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917.HiddenDynamic;
            }
            set
            {
                cnvPerConventionalChannelOptionsRxPLCode_A8917.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Last per-field diff flag, read-only. As with the others, it is not folded into the
        /// section-level HasDiffs by any code here.
        /// </summary>
        public bool CnvPerConventionalChannelOptionsRxPLCode_A8917_HasDiffs
        {
            get
            {
                return cnvPerConventionalChannelOptionsRxPLCode_A8917._HasDiffs;
            }
        }
        #endregion UI Elements
    }
}

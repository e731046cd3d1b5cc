/*
 * Presents boolean feature settings of the Labtool feature section as flat properties, each of
 * which forwards to one backing AcpField<bool> member of the class. Every getter reads, and every
 * setter writes, a member of that field directly, so the field holds all the state and these
 * properties add no caching, checks or side effects of their own. Most groups follow one pattern:
 * the value under two property names, the field object itself, the Applicable, Valid, Visible and
 * Editable flags, internal label and hidden flags, and a read-only diff flag. No call order is
 * required, because each access stands alone.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// Labtool
    /// </summary>
    public partial class Labtool : AcpBusinessLayer.FeatureSection
    {
        #region RadInfoLabtoolQ507G507FCCMANDATE_A38198

        /// <summary>
        /// This group exposes only the state flags, label and diff flag of its backing field.
        /// Unlike the groups below, it has no Value, _UIValue or field accessor, so code that needs
        /// the field's boolean value or the field object cannot get it through these properties.
        /// </summary>
        public bool RadInfoLabtoolQ507G507FCCMANDATE_A38198_Applicable
        {
            get
            {
                return radInfoLabtoolQ507G507FCCMANDATE_A38198.Applicable;
            }
            set
            {
                radInfoLabtoolQ507G507FCCMANDATE_A38198.Applicable = value;
            }
        }
        /// <summary>
        /// Valid can be both read and written, so code outside the class can overwrite the field's
        /// validity flag directly. The assigned value goes straight to the field and is not checked
        /// against anything here.
        /// </summary>
        public bool RadInfoLabtoolQ507G507FCCMANDATE_A38198_Valid
        {
            get
            {
                return radInfoLabtoolQ507G507FCCMANDATE_A38198.Valid;
            }
            set
            {
                radInfoLabtoolQ507G507FCCMANDATE_A38198.Valid = value;
            }
        }
        /// <summary>
        /// Visible and Editable are separate members of the field, and neither setter touches the
        /// other. For example, Visible false with Editable true is stored exactly as given.
        /// </summary>
        public bool RadInfoLabtoolQ507G507FCCMANDATE_A38198_Visible
        {
            get
            {
                return radInfoLabtoolQ507G507FCCMANDATE_A38198.Visible;
            }
            set
            {
                radInfoLabtoolQ507G507FCCMANDATE_A38198.Visible = value;
            }
        }
        /// <summary>
        /// Both the getter and the setter go to the field on every access, so a change made to the
        /// field through another path shows up here at the next read.
        /// </summary>
        public bool RadInfoLabtoolQ507G507FCCMANDATE_A38198_Editable
        {
            get
            {
                return radInfoLabtoolQ507G507FCCMANDATE_A38198.Editable;
            }
            set
            {
                radInfoLabtoolQ507G507FCCMANDATE_A38198.Editable = value;
            }
        }
        /// <summary>
        /// This property is internal and get-only, so only code in the same assembly can read it,
        /// and the label cannot be changed through it. Note that the _UILabel property name maps to
        /// the field's UIName member.
        /// </summary>
        internal string RadInfoLabtoolQ507G507FCCMANDATE_A38198_UILabel
        {
            get
            {
                return radInfoLabtoolQ507G507FCCMANDATE_A38198.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate members of the field. Both are internal
        /// with get and set, so code in the same assembly can change either one without going
        /// through Visible.
        /// </summary>
        internal bool RadInfoLabtoolQ507G507FCCMANDATE_A38198_HiddenStatic
        {
            get
            {
                return radInfoLabtoolQ507G507FCCMANDATE_A38198.HiddenStatic;
            }

            set
            {
                radInfoLabtoolQ507G507FCCMANDATE_A38198.HiddenStatic = value;
            }
        }
        /// <summary>
        /// This setter affects only the field's HiddenDynamic member; HiddenStatic and Visible keep
        /// whatever values they already had.
        /// </summary>
        internal bool RadInfoLabtoolQ507G507FCCMANDATE_A38198_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolQ507G507FCCMANDATE_A38198.HiddenDynamic;
            }

            set
            {
                radInfoLabtoolQ507G507FCCMANDATE_A38198.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// This is a read-only view of the field's _HasDiffs member. With no setter, the class
        /// cannot raise or clear the flag through this property; only the field itself decides its
        /// value.
        /// </summary>
        public bool RadInfoLabtoolQ507G507FCCMANDATE_A38198_HasDiffs
        {
            get
            {
                return radInfoLabtoolQ507G507FCCMANDATE_A38198._HasDiffs;
            }
        }
        #endregion //RadInfoLabtoolQ507G507FCCMANDATE_A38198

        #region RadInfoLabtoolQ667G193ADPSW_38631

        /// <summary>
        /// Value and _UIValue (further down) both read and write the same Value member of the
        /// field, so they are interchangeable. For example, setting _UIValue to true and then
        /// reading this property returns true.
        /// </summary>
        public bool RadInfoLabtoolQ667G193ADPSW_38631Value
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.Value;
            }
            set
            {
                radInfoLabtoolQ667G193ADPSW_38631.Value = value;
            }
        }
        /// <summary>
        /// Returns the backing field object itself, so callers can reach field members that are not
        /// wrapped here. The property has no setter, so the field cannot be replaced through it.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolQ667G193ADPSW_38631
        {
            get { return radInfoLabtoolQ667G193ADPSW_38631; }
        }
        /// <summary>
        /// This uses the same storage as the Value property above. Both are bool, so no conversion
        /// between a display form and a stored form happens here.
        /// </summary>
        public bool RadInfoLabtoolQ667G193ADPSW_38631_UIValue
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.Value;
            }
            set
            {
                radInfoLabtoolQ667G193ADPSW_38631.Value = value;
            }
        }
        /// <summary>
        /// Applicable is stored independently of Value. Setting Applicable to false leaves Value as
        /// it was, and reading Value afterwards still returns the last value written.
        /// </summary>
        public bool RadInfoLabtoolQ667G193ADPSW_38631_Applicable
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.Applicable;
            }
            set
            {
                radInfoLabtoolQ667G193ADPSW_38631.Applicable = value;
            }
        }
        /// <summary>
        /// The Valid flag is written straight through with no check here. Assigning true does not
        /// re-check the current Value against any rule.
        /// </summary>
        public bool RadInfoLabtoolQ667G193ADPSW_38631_Valid
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.Valid;
            }
            set
            {
                radInfoLabtoolQ667G193ADPSW_38631.Valid = value;
            }
        }
        /// <summary>
        /// Visible is public and settable, while the hidden flags below are internal. Code outside
        /// the assembly can therefore change visibility only through this flag.
        /// </summary>
        public bool RadInfoLabtoolQ667G193ADPSW_38631_Visible
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.Visible;
            }
            set
            {
                radInfoLabtoolQ667G193ADPSW_38631.Visible = value;
            }
        }
        /// <summary>
        /// Editable is passed to and from the field without change. Setting it to false does not
        /// stop later writes through Value or _UIValue in this code, because those setters do not
        /// read it.
        /// </summary>
        public bool RadInfoLabtoolQ667G193ADPSW_38631_Editable
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.Editable;
            }
            set
            {
                radInfoLabtoolQ667G193ADPSW_38631.Editable = value;
            }
        }
        /// <summary>
        /// Returns the field's UIName each time it is read, so a label set on the field is seen at
        /// the next read with no stored copy in this class.
        /// </summary>
        internal string RadInfoLabtoolQ667G193ADPSW_38631_UILabel
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic is internal, so only code in the same assembly can read or set it. The
        /// setter writes the field member directly.
        /// </summary>
        internal bool RadInfoLabtoolQ667G193ADPSW_38631_HiddenStatic
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.HiddenStatic;
            }

            set
            {
                radInfoLabtoolQ667G193ADPSW_38631.HiddenStatic = value;
            }
        }
        /// <summary>
        /// This setter leaves HiddenStatic and Visible unchanged; only the HiddenDynamic member of
        /// the field is written.
        /// </summary>
        internal bool RadInfoLabtoolQ667G193ADPSW_38631_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631.HiddenDynamic;
            }

            set
            {
                radInfoLabtoolQ667G193ADPSW_38631.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only mirror of the field's _HasDiffs member, read again on every access.
        /// </summary>
        public bool RadInfoLabtoolQ667G193ADPSW_38631_HasDiffs
        {
            get
            {
                return radInfoLabtoolQ667G193ADPSW_38631._HasDiffs;
            }
        }
        #endregion //RadInfoLabtoolQ667G193ADPSW_38631

        #region RadInfoLabtoolQA01770GA01770EnhancementLev1_38632

        /// <summary>
        /// The getter and setter pass straight through to the field's Value. A write here is the
        /// same as a write through the _UIValue property or through the field object returned
        /// below.
        /// </summary>
        public bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632Value
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Value;
            }
            set
            {
                radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Value = value;
            }
        }
        /// <summary>
        /// Hands out the backing field itself, for code that works with AcpField&lt;bool&gt;
        /// objects in general rather than with these named wrappers.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolQA01770GA01770EnhancementLev1_38632
        {
            get { return radInfoLabtoolQA01770GA01770EnhancementLev1_38632; }
        }
        /// <summary>
        /// This is a second name for the same Value member. Writing false here and then reading the
        /// Value property above gives false.
        /// </summary>
        public bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_UIValue
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Value;
            }
            set
            {
                radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Value = value;
            }
        }
        /// <summary>
        /// Applicable is a separate member from Value and Valid; this setter changes neither of
        /// them.
        /// </summary>
        public bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_Applicable
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Applicable;
            }
            set
            {
                radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is kept as assigned. Any validation logic has to set it, because this wrapper
        /// computes nothing.
        /// </summary>
        public bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_Valid
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Valid;
            }
            set
            {
                radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Valid = value;
            }
        }
        /// <summary>
        /// The visibility flag is forwarded unchanged. It is separate from the internal hidden
        /// flags of the same field.
        /// </summary>
        public bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_Visible
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Visible;
            }
            set
            {
                radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Visible = value;
            }
        }
        /// <summary>
        /// Editable is forwarded unchanged, and the Value setters in this group do not consult it.
        /// </summary>
        public bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_Editable
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Editable;
            }
            set
            {
                radInfoLabtoolQA01770GA01770EnhancementLev1_38632.Editable = value;
            }
        }
        /// <summary>
        /// Internal and get-only; returns the field's UIName member.
        /// </summary>
        internal string RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_UILabel
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.UIName;
            }
        }
        /// <summary>
        /// The internal static hidden flag of this field, read and written directly.
        /// </summary>
        internal bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_HiddenStatic
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.HiddenStatic;
            }

            set
            {
                radInfoLabtoolQA01770GA01770EnhancementLev1_38632.HiddenStatic = value;
            }
        }
        /// <summary>
        /// The internal dynamic hidden flag, which is independent of HiddenStatic on the same
        /// field.
        /// </summary>
        internal bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632.HiddenDynamic;
            }

            set
            {
                radInfoLabtoolQA01770GA01770EnhancementLev1_38632.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// There is no setter, so _HasDiffs can only be changed by the field itself.
        /// </summary>
        public bool RadInfoLabtoolQA01770GA01770EnhancementLev1_38632_HasDiffs
        {
            get
            {
                return radInfoLabtoolQA01770GA01770EnhancementLev1_38632._HasDiffs;
            }
        }
        #endregion //RadInfoLabtoolQA01770GA01770EnhancementLev1_38632

        #region RadInfoLabtoolExtendedDispatch_A38638

        /// <summary>
        /// Value and _UIValue below share one storage member, so code may read or write either
        /// name. For example, writing true through one and reading the other yields true.
        /// </summary>
        public bool RadInfoLabtoolExtendedDispatch_A38638Value
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.Value;
            }
            set
            {
                radInfoLabtoolExtendedDispatch_A38638.Value = value;
            }
        }
        /// <summary>
        /// Exposes the field object for callers that need more than the wrapped members. It is
        /// get-only, so the reference held by the class cannot be reassigned through it.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolExtendedDispatch_A38638
        {
            get { return radInfoLabtoolExtendedDispatch_A38638; }
        }
        /// <summary>
        /// This is the same Value member as above, with no separate display copy kept by the class.
        /// </summary>
        public bool RadInfoLabtoolExtendedDispatch_A38638_UIValue
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.Value;
            }
            set
            {
                radInfoLabtoolExtendedDispatch_A38638.Value = value;
            }
        }
        /// <summary>
        /// Applicable is stored on the field apart from Value; changing it leaves Value as it was.
        /// </summary>
        public bool RadInfoLabtoolExtendedDispatch_A38638_Applicable
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.Applicable;
            }
            set
            {
                radInfoLabtoolExtendedDispatch_A38638.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is forwarded as given, and no check of Value takes place here.
        /// </summary>
        public bool RadInfoLabtoolExtendedDispatch_A38638_Valid
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.Valid;
            }
            set
            {
                radInfoLabtoolExtendedDispatch_A38638.Valid = value;
            }
        }
        /// <summary>
        /// Visible is forwarded as given and is independent of the internal hidden flags of this
        /// field.
        /// </summary>
        public bool RadInfoLabtoolExtendedDispatch_A38638_Visible
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.Visible;
            }
            set
            {
                radInfoLabtoolExtendedDispatch_A38638.Visible = value;
            }
        }
        /// <summary>
        /// Editable is forwarded as given. The Value setters above do not check it.
        /// </summary>
        public bool RadInfoLabtoolExtendedDispatch_A38638_Editable
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.Editable;
            }
            set
            {
                radInfoLabtoolExtendedDispatch_A38638.Editable = value;
            }
        }
        /// <summary>
        /// Returns the field's UIName; it is internal and cannot be set here.
        /// </summary>
        internal string RadInfoLabtoolExtendedDispatch_A38638_UILabel
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.UIName;
            }
        }
        /// <summary>
        /// Static hidden flag, internal, read and written directly on the field.
        /// </summary>
        internal bool RadInfoLabtoolExtendedDispatch_A38638_HiddenStatic
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.HiddenStatic;
            }

            set
            {
                radInfoLabtoolExtendedDispatch_A38638.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Dynamic hidden flag; setting it does not change HiddenStatic.
        /// </summary>
        internal bool RadInfoLabtoolExtendedDispatch_A38638_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638.HiddenDynamic;
            }

            set
            {
                radInfoLabtoolExtendedDispatch_A38638.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only; reports the field's _HasDiffs member as it currently stands.
        /// </summary>
        public bool RadInfoLabtoolExtendedDispatch_A38638_HasDiffs
        {
            get
            {
                return radInfoLabtoolExtendedDispatch_A38638._HasDiffs;
            }
        }
        #endregion //RadInfoLabtoolExtendedDispatch_A38638

        #region RadInfoLabtoolQA02006APX6000XE_A38951

        /// <summary>
        /// This getter and setter share the field's Value member with _UIValue below, so both names
        /// always agree.
        /// </summary>
        public bool RadInfoLabtoolQA02006APX6000XE_A38951Value
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.Value;
            }
            set
            {
                radInfoLabtoolQA02006APX6000XE_A38951.Value = value;
            }
        }
        /// <summary>
        /// Returns the backing field object unchanged, with no wrapping or copying step in this
        /// code.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolQA02006APX6000XE_A38951
        {
            get { return radInfoLabtoolQA02006APX6000XE_A38951; }
        }
        /// <summary>
        /// An alias of the Value property above: the same member, read and written the same way.
        /// </summary>
        public bool RadInfoLabtoolQA02006APX6000XE_A38951_UIValue
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.Value;
            }
            set
            {
                radInfoLabtoolQA02006APX6000XE_A38951.Value = value;
            }
        }
        /// <summary>
        /// Applicable is forwarded without change, separate from Value and Valid.
        /// </summary>
        public bool RadInfoLabtoolQA02006APX6000XE_A38951_Applicable
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.Applicable;
            }
            set
            {
                radInfoLabtoolQA02006APX6000XE_A38951.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is forwarded without change; this wrapper never derives it from Value.
        /// </summary>
        public bool RadInfoLabtoolQA02006APX6000XE_A38951_Valid
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.Valid;
            }
            set
            {
                radInfoLabtoolQA02006APX6000XE_A38951.Valid = value;
            }
        }
        /// <summary>
        /// Visible is a public flag, unlike HiddenStatic and HiddenDynamic, which are internal.
        /// </summary>
        public bool RadInfoLabtoolQA02006APX6000XE_A38951_Visible
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.Visible;
            }
            set
            {
                radInfoLabtoolQA02006APX6000XE_A38951.Visible = value;
            }
        }
        /// <summary>
        /// Editable is forwarded directly to the field.
        /// </summary>
        public bool RadInfoLabtoolQA02006APX6000XE_A38951_Editable
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.Editable;
            }
            set
            {
                radInfoLabtoolQA02006APX6000XE_A38951.Editable = value;
            }
        }
        /// <summary>
        /// Internal read-only access to the field's UIName member.
        /// </summary>
        internal string RadInfoLabtoolQA02006APX6000XE_A38951_UILabel
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.UIName;
            }
        }
        /// <summary>
        /// Internal static hidden flag of this field, stored as assigned.
        /// </summary>
        internal bool RadInfoLabtoolQA02006APX6000XE_A38951_HiddenStatic
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.HiddenStatic;
            }

            set
            {
                radInfoLabtoolQA02006APX6000XE_A38951.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Internal dynamic hidden flag, stored separately from the static one.
        /// </summary>
        internal bool RadInfoLabtoolQA02006APX6000XE_A38951_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951.HiddenDynamic;
            }

            set
            {
                radInfoLabtoolQA02006APX6000XE_A38951.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only; there is no path here to change _HasDiffs.
        /// </summary>
        public bool RadInfoLabtoolQA02006APX6000XE_A38951_HasDiffs
        {
            get
            {
                return radInfoLabtoolQA02006APX6000XE_A38951._HasDiffs;
            }
        }
        #endregion //RadInfoLabtoolQA02006APX6000XE_A38951

        #region RadInfoLabtoolManDown_A40006

        /// <summary>
        /// Shares the field's Value member with _UIValue below. Either name can be used, and each
        /// reads back what the other wrote.
        /// </summary>
        public bool RadInfoLabtoolManDown_A40006Value
        {
            get
            {
                return radInfoLabtoolManDown_A40006.Value;
            }
            set
            {
                radInfoLabtoolManDown_A40006.Value = value;
            }
        }
        /// <summary>
        /// The field object itself, get-only, for code that handles AcpField&lt;bool&gt; members
        /// generically.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolManDown_A40006
        {
            get { return radInfoLabtoolManDown_A40006; }
        }
        /// <summary>
        /// Same storage as the Value property above, with no display-specific handling.
        /// </summary>
        public bool RadInfoLabtoolManDown_A40006_UIValue
        {
            get
            {
                return radInfoLabtoolManDown_A40006.Value;
            }
            set
            {
                radInfoLabtoolManDown_A40006.Value = value;
            }
        }
        /// <summary>
        /// Applicable is stored independently; writing it leaves the boolean value untouched.
        /// </summary>
        public bool RadInfoLabtoolManDown_A40006_Applicable
        {
            get
            {
                return radInfoLabtoolManDown_A40006.Applicable;
            }
            set
            {
                radInfoLabtoolManDown_A40006.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is written through with no check against the current value.
        /// </summary>
        public bool RadInfoLabtoolManDown_A40006_Valid
        {
            get
            {
                return radInfoLabtoolManDown_A40006.Valid;
            }
            set
            {
                radInfoLabtoolManDown_A40006.Valid = value;
            }
        }
        /// <summary>
        /// Visible is a public flag and is separate from the internal hidden flags.
        /// </summary>
        public bool RadInfoLabtoolManDown_A40006_Visible
        {
            get
            {
                return radInfoLabtoolManDown_A40006.Visible;
            }
            set
            {
                radInfoLabtoolManDown_A40006.Visible = value;
            }
        }
        /// <summary>
        /// Editable is forwarded directly; the value setters of this group do not read it.
        /// </summary>
        public bool RadInfoLabtoolManDown_A40006_Editable
        {
            get
            {
                return radInfoLabtoolManDown_A40006.Editable;
            }
            set
            {
                radInfoLabtoolManDown_A40006.Editable = value;
            }
        }
        /// <summary>
        /// Internal and get-only; reads the field's UIName member on each access.
        /// </summary>
        internal string RadInfoLabtoolManDown_A40006_UILabel
        {
            get
            {
                return radInfoLabtoolManDown_A40006.UIName;
            }
        }
        /// <summary>
        /// Internal static hidden flag, forwarded to and from the field.
        /// </summary>
        internal bool RadInfoLabtoolManDown_A40006_HiddenStatic
        {
            get
            {
                return radInfoLabtoolManDown_A40006.HiddenStatic;
            }

            set
            {
                radInfoLabtoolManDown_A40006.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Internal dynamic hidden flag, independent of the static one.
        /// </summary>
        internal bool RadInfoLabtoolManDown_A40006_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolManDown_A40006.HiddenDynamic;
            }

            set
            {
                radInfoLabtoolManDown_A40006.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only view of the field's _HasDiffs member.
        /// </summary>
        public bool RadInfoLabtoolManDown_A40006_HasDiffs
        {
            get
            {
                return radInfoLabtoolManDown_A40006._HasDiffs;
            }
        }
        #endregion //RadInfoLabtoolManDown_A40006

        #region RadioInfoLabToolQA00631DvrsPsuActivation_A40166

        /// <summary>
        /// The properties in this group and their backing field use the RadioInfoLabTool spelling,
        /// so searching for the RadInfoLabtool prefix of the other groups misses them. This
        /// property and _UIValue below share one Value member.
        /// </summary>
        public bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166Value
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.Value;
            }
            set
            {
                radioInfoLabToolQA00631DvrsPsuActivation_A40166.Value = value;
            }
        }
        /// <summary>
        /// Returns the backing field object itself; it cannot be reassigned through this property.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadioInfoLabToolQA00631DvrsPsuActivation_A40166
        {
            get { return radioInfoLabToolQA00631DvrsPsuActivation_A40166; }
        }
        /// <summary>
        /// An alias over the same Value member, so writing true here makes the Value property above
        /// read true.
        /// </summary>
        public bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166_UIValue
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.Value;
            }
            set
            {
                radioInfoLabToolQA00631DvrsPsuActivation_A40166.Value = value;
            }
        }
        /// <summary>
        /// Applicable is forwarded directly and is independent of Value.
        /// </summary>
        public bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166_Applicable
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.Applicable;
            }
            set
            {
                radioInfoLabToolQA00631DvrsPsuActivation_A40166.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is stored exactly as assigned, with no check in this code.
        /// </summary>
        public bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166_Valid
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.Valid;
            }
            set
            {
                radioInfoLabToolQA00631DvrsPsuActivation_A40166.Valid = value;
            }
        }
        /// <summary>
        /// Visible is forwarded directly and is separate from the internal hidden flags.
        /// </summary>
        public bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166_Visible
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.Visible;
            }
            set
            {
                radioInfoLabToolQA00631DvrsPsuActivation_A40166.Visible = value;
            }
        }
        /// <summary>
        /// Editable is forwarded directly; the Value setters do not consult it.
        /// </summary>
        public bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166_Editable
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.Editable;
            }
            set
            {
                radioInfoLabToolQA00631DvrsPsuActivation_A40166.Editable = value;
            }
        }
        /// <summary>
        /// Internal and read-only; returns the field's UIName member.
        /// </summary>
        internal string RadioInfoLabToolQA00631DvrsPsuActivation_A40166_UILabel
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.UIName;
            }
        }
        /// <summary>
        /// Internal static hidden flag, written straight to the field.
        /// </summary>
        internal bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166_HiddenStatic
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.HiddenStatic;
            }

            set
            {
                radioInfoLabToolQA00631DvrsPsuActivation_A40166.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Internal dynamic hidden flag; setting it leaves HiddenStatic unchanged.
        /// </summary>
        internal bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166_HiddenDynamic
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166.HiddenDynamic;
            }

            set
            {
                radioInfoLabToolQA00631DvrsPsuActivation_A40166.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only; mirrors the field's _HasDiffs member.
        /// </summary>
        public bool RadioInfoLabToolQA00631DvrsPsuActivation_A40166_HasDiffs
        {
            get
            {
                return radioInfoLabToolQA00631DvrsPsuActivation_A40166._HasDiffs;
            }
        }
        #endregion //RadioInfoLabToolQA00631DvrsPsuActivation_A40166

        #region RadInfoLabtoolQA02751APXLiRadioTrigger_A41197

        /// <summary>
        /// Shares the field's Value member with _UIValue below, so both names return the same value
        /// at any moment.
        /// </summary>
        public bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197Value
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Value;
            }
            set
            {
                radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Value = value;
            }
        }
        /// <summary>
        /// Exposes the backing field object for callers that need members not wrapped here.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolQA02751APXLiRadioTrigger_A41197
        {
            get { return radInfoLabtoolQA02751APXLiRadioTrigger_A41197; }
        }
        /// <summary>
        /// Same member as the Value property above; writing through either one is equivalent.
        /// </summary>
        public bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_UIValue
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Value;
            }
            set
            {
                radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Value = value;
            }
        }
        /// <summary>
        /// Applicable is forwarded and stored apart from Value.
        /// </summary>
        public bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_Applicable
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Applicable;
            }
            set
            {
                radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is forwarded as given and is not computed here.
        /// </summary>
        public bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_Valid
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Valid;
            }
            set
            {
                radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Valid = value;
            }
        }
        /// <summary>
        /// Visible is the public flag; the hidden flags of this field are internal.
        /// </summary>
        public bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_Visible
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Visible;
            }
            set
            {
                radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Visible = value;
            }
        }
        /// <summary>
        /// Editable is forwarded without change.
        /// </summary>
        public bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_Editable
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Editable;
            }
            set
            {
                radInfoLabtoolQA02751APXLiRadioTrigger_A41197.Editable = value;
            }
        }
        /// <summary>
        /// Internal and get-only; reads the field's UIName member.
        /// </summary>
        internal string RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_UILabel
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.UIName;
            }
        }
        /// <summary>
        /// Internal static hidden flag of this field.
        /// </summary>
        internal bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_HiddenStatic
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.HiddenStatic;
            }

            set
            {
                radInfoLabtoolQA02751APXLiRadioTrigger_A41197.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Internal dynamic hidden flag, independent of HiddenStatic.
        /// </summary>
        internal bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197.HiddenDynamic;
            }

            set
            {
                radInfoLabtoolQA02751APXLiRadioTrigger_A41197.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Read-only; there is no way to change _HasDiffs through this class.
        /// </summary>
        public bool RadInfoLabtoolQA02751APXLiRadioTrigger_A41197_HasDiffs
        {
            get
            {
                return radInfoLabtoolQA02751APXLiRadioTrigger_A41197._HasDiffs;
            }
        }
        #endregion //RadInfoLabtoolQA02751APXLiRadioTrigger_A41197

        #region RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198

        /// <summary>
        /// This is the last group. Its Value property and its _UIValue property read and write the
        /// same member of the field.
        /// </summary>
        public bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198Value
        {
            get
            {
                return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Value;
            }
            set
            {
                radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Value = value;
            }
        }
        /// <summary>
        /// Returns the field object itself and has no setter.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198
        {
            get { return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198; }
        }
        /// <summary>
        /// An alias of the Value property above; for example, writing false here makes the Value
        /// property read false.
        /// </summary>
        public bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_UIValue
        {
            get
            {
                return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Value;
            }
            set
            {
                radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Value = value;
            }
        }
        /// <summary>
        /// Applicable is forwarded directly and leaves Value unchanged.
        /// </summary>
        public bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_Applicable
        {
            get
            {
                return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Applicable;
            }
            set
            {
                radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Applicable = value;
            }
        }
        /// <summary>
        /// Valid is forwarded as assigned, with no check against Value.
        /// </summary>
        public bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_Valid
        {
            get
            {
                return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Valid;
            }
            set
            {
                radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Valid = value;
            }
        }
        /// <summary>
        /// Visible is public and separate from the internal HiddenStatic flag below.
        /// </summary>
        public bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_Visible
        {
            get
            {
                return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Visible;
            }
            set
            {
                radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Visible = value;
            }
        }
        /// <summary>
        /// Editable is forwarded without change; the Value setters of this group ignore it.
        /// </summary>
        public bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_Editable
        {
            get
            {
                return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Editable;
            }
            set
            {
                radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Editable = value;
            }
        }
        /// <summary>
        /// Internal and get-only; returns the field's UIName on each read.
        /// </summary>
        internal string RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_UILabel
        {
            get
            {
                return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.UIName;
            }
        }
        /// <summary>
        /// Internal with get and set, so only code in the same assembly can change this field's
        /// static hidden flag. The value is written straight to the field.
        /// </summary>
        internal bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_HiddenStatic
        {
            get
            {
                return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.HiddenStatic;
            }

            set
            {
                radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.HiddenStatic = value;
            }
        }

        #endregion //RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198

    }
}

using Common;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// RadWideLabtoolArchiveReadPasswordEnable [A7462] [002]
        /// </summary>
        public bool RadWideLabtoolArchiveReadPasswordEnable_A7462_HasDiffs
        {
            // The diff flag is read straight from the field. This section has no setter, so only
            // the field itself can raise or clear it.
            get { return radWideLabtoolArchiveReadPasswordEnable_A7462._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolControlHeadConfiguration [A7722] [002]
        /// </summary>
        public bool RadWideLabtoolControlHeadConfiguration_A7722Value
        {
            // The backing field is reached only through properties. Every wrapper below reads or
            // writes this same field, so a value set here shows through all of them at once.
            get { return radWideLabtoolControlHeadConfiguration_A7722.Value; }
            set { radWideLabtoolControlHeadConfiguration_A7722.Value = value; }
        }

        /// <summary>
        /// RadWideLabtoolControlHeadConfiguration [A7722] [002]
        /// </summary>
        public AcpField<bool> RadWideLabtoolControlHeadConfiguration_A7722 { get { return radWideLabtoolControlHeadConfiguration_A7722; } }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadConfiguration [A7722] [002] Value
        /// </summary>
        public bool RadWideLabtoolControlHeadConfiguration_A7722_UIValue
        {
            // For a bool field the UI value is the raw Value, with no string conversion. Unlike
            // the list and range wrappers, this writes the same state as the plain Value property
            // above.
            get { return radWideLabtoolControlHeadConfiguration_A7722.Value; }
            set { radWideLabtoolControlHeadConfiguration_A7722.Value = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadConfiguration [A7722] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolControlHeadConfiguration_A7722_Applicable
        {
            // Applicable is forwarded to the field as it stands. This class keeps no copy of the
            // flag, so the field's own state is the only source.
            get { return radWideLabtoolControlHeadConfiguration_A7722.Applicable; }
            set { radWideLabtoolControlHeadConfiguration_A7722.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadConfiguration [A7722] [002] Valid
        /// </summary>
        public bool RadWideLabtoolControlHeadConfiguration_A7722_Valid
        {
            // Valid can be set from outside as well as read. Whatever the field reports afterwards
            // is what the UI binds to.
            get { return radWideLabtoolControlHeadConfiguration_A7722.Valid; }
            set { radWideLabtoolControlHeadConfiguration_A7722.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadConfiguration [A7722] [002] Visible
        /// </summary>
        public bool RadWideLabtoolControlHeadConfiguration_A7722_Visible
        {
            // Visible is a separate flag from the static and dynamic hide flags further down. Each
            // one is set and read on its own here.
            get { return radWideLabtoolControlHeadConfiguration_A7722.Visible; }
            set { radWideLabtoolControlHeadConfiguration_A7722.Visible = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadConfiguration [A7722] [002] Editable
        /// </summary>
        public bool RadWideLabtoolControlHeadConfiguration_A7722_Editable
        {
            // Editable is forwarded unchanged. This wrapper does not tie it to Applicable or
            // Visible.
            get { return radWideLabtoolControlHeadConfiguration_A7722.Editable; }
            set { radWideLabtoolControlHeadConfiguration_A7722.Editable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadConfiguration [A7722] [002] Label
        /// </summary>
        internal string RadWideLabtoolControlHeadConfiguration_A7722_UILabel
        {
            // The label is read-only and internal. It exposes the field's UIName, so the text can
            // only be changed on the field.
            get { return radWideLabtoolControlHeadConfiguration_A7722.UIName; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadConfiguration [A7722] [002] Static Hide
        /// </summary>
        internal bool RadWideLabtoolControlHeadConfiguration_A7722_HiddenStatic
        {
            // The static hide flag is kept apart from the dynamic one. Setting one here never
            // changes the other.
            get { return radWideLabtoolControlHeadConfiguration_A7722.HiddenStatic; }
            set { radWideLabtoolControlHeadConfiguration_A7722.HiddenStatic = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadConfiguration [A7722] [002] Dynamic Hide
        /// </summary>
        internal bool RadWideLabtoolControlHeadConfiguration_A7722_HiddenDynamic
        {
            // The dynamic hide flag is forwarded as it stands. This wrapper keeps no state between
            // calls.
            get { return radWideLabtoolControlHeadConfiguration_A7722.HiddenDynamic; }
            set { radWideLabtoolControlHeadConfiguration_A7722.HiddenDynamic = value; }
        }
        /// <summary>
        /// RadWideLabtoolControlHeadConfiguration [A7722] [002]
        /// </summary>
        public bool RadWideLabtoolControlHeadConfiguration_A7722_HasDiffs
        {
            // The diff flag is read-only here and comes from the field's _HasDiffs member.
            get { return radWideLabtoolControlHeadConfiguration_A7722._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolControlHeadSelection [A7723] [002]
        /// </summary>
        public int RadWideLabtoolControlHeadSelection_A7723Value
        {
            // For a list field the raw Value is an int. The string UI value below is a separate
            // view of the same field, so writing either one changes the selection.
            get { return radWideLabtoolControlHeadSelection_A7723.Value; }
            set { radWideLabtoolControlHeadSelection_A7723.Value = value; }
        }

        /// <summary>
        /// UI access for RadWideLabtoolControlHeadSelection [A7723] [002] Value
        /// </summary>
        public string RadWideLabtoolControlHeadSelection_A7723_UIValue
        {
            // For a list field the UI value is the field's string UIValue, not the int. A UI
            // binding goes through the field's own UIValue, while the int setter above writes
            // Value directly.
            get { return radWideLabtoolControlHeadSelection_A7723.UIValue; }
            set { radWideLabtoolControlHeadSelection_A7723.UIValue = value; }
        }
        /// <summary>
        /// RadWideLabtoolControlHeadSelection [A7723] [002]
        /// </summary>
        public AcpListField RadWideLabtoolControlHeadSelection_A7723 { get { return radWideLabtoolControlHeadSelection_A7723; } }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadSelection [A7723] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolControlHeadSelection_A7723_Applicable
        {
            // Applicable is forwarded to the list field unchanged.
            get { return radWideLabtoolControlHeadSelection_A7723.Applicable; }
            set { radWideLabtoolControlHeadSelection_A7723.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadSelection [A7723] [002] Valid
        /// </summary>
        public bool RadWideLabtoolControlHeadSelection_A7723_Valid
        {
            // The Valid flag is read and written on the list field itself.
            get { return radWideLabtoolControlHeadSelection_A7723.Valid; }
            set { radWideLabtoolControlHeadSelection_A7723.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadSelection [A7723] [002] Visible
        /// </summary>
        public bool RadWideLabtoolControlHeadSelection_A7723_Visible
        {
            // Visible is forwarded to the field. It is kept apart from the static and dynamic hide
            // flags.
            get { return radWideLabtoolControlHeadSelection_A7723.Visible; }
            set { radWideLabtoolControlHeadSelection_A7723.Visible = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadSelection [A7723] [002] Editable
        /// </summary>
        public bool RadWideLabtoolControlHeadSelection_A7723_Editable
        {
            // Editable is forwarded to the field unchanged.
            get { return radWideLabtoolControlHeadSelection_A7723.Editable; }
            set { radWideLabtoolControlHeadSelection_A7723.Editable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadSelection [A7723] [002] Label
        /// </summary>
        internal string RadWideLabtoolControlHeadSelection_A7723_UILabel
        {
            // The label is read-only and comes from the field's UIName.
            get { return radWideLabtoolControlHeadSelection_A7723.UIName; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadSelection [A7723] [002] Static Hide
        /// </summary>
        internal bool RadWideLabtoolControlHeadSelection_A7723_HiddenStatic
        {
            // The static hide flag is forwarded to the field and set apart from the dynamic flag.
            get { return radWideLabtoolControlHeadSelection_A7723.HiddenStatic; }
            set { radWideLabtoolControlHeadSelection_A7723.HiddenStatic = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolControlHeadSelection [A7723] [002] Dynamic Hide
        /// </summary>
        internal bool RadWideLabtoolControlHeadSelection_A7723_HiddenDynamic
        {
            // The dynamic hide flag is forwarded to the field.
            get { return radWideLabtoolControlHeadSelection_A7723.HiddenDynamic; }
            set { radWideLabtoolControlHeadSelection_A7723.HiddenDynamic = value; }
        }
        /// <summary>
        /// RadWideLabtoolControlHeadSelection [A7723] [002]
        /// </summary>
        public bool RadWideLabtoolControlHeadSelection_A7723_HasDiffs
        {
            // The diff flag is read-only and comes from the field.
            get { return radWideLabtoolControlHeadSelection_A7723._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolDisplayContrastConfiguration [A7873] [002]
        /// </summary>
        public int RadWideLabtoolDisplayContrastConfiguration_A7873Value
        {
            // The raw int for the range field. Min, Max and StepSize below are also exposed for
            // change, so a value that fits now may not fit after the bounds move. This setter does
            // no check of its own.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.Value; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.Value = value; }
        }

        /// <summary>
        /// RadWideLabtoolDisplayContrastConfiguration [A7873] [002]
        /// </summary>
        public AcpSimpleRangeField RadWideLabtoolDisplayContrastConfiguration_A7873 { get { return radWideLabtoolDisplayContrastConfiguration_A7873; } }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Value
        /// </summary>
        public string RadWideLabtoolDisplayContrastConfiguration_A7873_UIValue
        {
            // The decimal UI text goes through the field's UIValue. The hex view below is a second
            // string view of the same field.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.UIValue; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.UIValue = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Hex Value
        /// </summary>
        public string RadWideLabtoolDisplayContrastConfiguration_A7873_HexUIValue
        {
            // The hex UI text is a separate string property on the field. It maps to the same
            // value as the decimal UIValue, so writing either changes what both report.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.HexUIValue; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.HexUIValue = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Min Value
        /// </summary>
        internal int RadWideLabtoolDisplayContrastConfiguration_A7873Min
        {
            // The lower bound is internal and can be set. This wrapper does not compare it with
            // Max or with the current value.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.Min; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.Min = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Max Value
        /// </summary>
        internal int RadWideLabtoolDisplayContrastConfiguration_A7873Max
        {
            // The upper bound is internal and can be set. It is forwarded without any check
            // against Min.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.Max; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.Max = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Step Size
        /// </summary>
        internal int RadWideLabtoolDisplayContrastConfiguration_A7873Step
        {
            // The step size is forwarded to the field's StepSize. Here it is internal and can be
            // set, with no check on its value.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.StepSize; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.StepSize = value; }
        }        
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolDisplayContrastConfiguration_A7873_Applicable
        {
            // Applicable is forwarded to the range field unchanged.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.Applicable; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Valid
        /// </summary>
        public bool RadWideLabtoolDisplayContrastConfiguration_A7873_Valid
        {
            // Valid is forwarded to the range field and can be set from outside.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.Valid; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Visible
        /// </summary>
        public bool RadWideLabtoolDisplayContrastConfiguration_A7873_Visible
        {
            // Visible is forwarded to the range field.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.Visible; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.Visible = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Editable
        /// </summary>
        public bool RadWideLabtoolDisplayContrastConfiguration_A7873_Editable
        {
            // Editable is forwarded to the range field.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.Editable; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.Editable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Label
        /// </summary>
        internal string RadWideLabtoolDisplayContrastConfiguration_A7873_UILabel
        {
            // The label is read-only and comes from UIName.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.UIName; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Static Hide
        /// </summary>
        internal bool RadWideLabtoolDisplayContrastConfiguration_A7873_HiddenStatic
        {
            // The static hide flag is forwarded to the range field.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.HiddenStatic; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.HiddenStatic = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolDisplayContrastConfiguration [A7873] [002] Dynamic Hide
        /// </summary>
        internal bool RadWideLabtoolDisplayContrastConfiguration_A7873_HiddenDynamic
        {
            // The dynamic hide flag is forwarded to the range field.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873.HiddenDynamic; }
            set { radWideLabtoolDisplayContrastConfiguration_A7873.HiddenDynamic = value; }
        }
        /// <summary>
        /// RadWideLabtoolDisplayContrastConfiguration [A7873] [002]
        /// </summary>
        public bool RadWideLabtoolDisplayContrastConfiguration_A7873_HasDiffs
        {
            // The diff flag is read-only and comes from the field.
            get { return radWideLabtoolDisplayContrastConfiguration_A7873._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolFatalError [A8015] [002]
        /// </summary>
        public bool RadWideLabtoolFatalError_A8015Value
        {
            // This bool field follows the same wrapper pattern as the control head configuration
            // field. Value and UIValue share one backing Value.
            get { return radWideLabtoolFatalError_A8015.Value; }
            set { radWideLabtoolFatalError_A8015.Value = value; }
        }

        /// <summary>
        /// RadWideLabtoolFatalError [A8015] [002]
        /// </summary>
        public AcpField<bool> RadWideLabtoolFatalError_A8015 { get { return radWideLabtoolFatalError_A8015; } }
        /// <summary>
        /// UI access for RadWideLabtoolFatalError [A8015] [002] Value
        /// </summary>
        public bool RadWideLabtoolFatalError_A8015_UIValue
        {
            // The UI value is the raw bool, the same state as the Value property above.
            get { return radWideLabtoolFatalError_A8015.Value; }
            set { radWideLabtoolFatalError_A8015.Value = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFatalError [A8015] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolFatalError_A8015_Applicable
        {
            // Applicable is forwarded to the field unchanged.
            get { return radWideLabtoolFatalError_A8015.Applicable; }
            set { radWideLabtoolFatalError_A8015.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFatalError [A8015] [002] Valid
        /// </summary>
        public bool RadWideLabtoolFatalError_A8015_Valid
        {
            // Valid is forwarded to the field.
            get { return radWideLabtoolFatalError_A8015.Valid; }
            set { radWideLabtoolFatalError_A8015.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFatalError [A8015] [002] Visible
        /// </summary>
        public bool RadWideLabtoolFatalError_A8015_Visible
        {
            // Visible is forwarded to the field.
            get { return radWideLabtoolFatalError_A8015.Visible; }
            set { radWideLabtoolFatalError_A8015.Visible = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFatalError [A8015] [002] Editable
        /// </summary>
        public bool RadWideLabtoolFatalError_A8015_Editable
        {
            // Editable is forwarded to the field.
            get { return radWideLabtoolFatalError_A8015.Editable; }
            set { radWideLabtoolFatalError_A8015.Editable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFatalError [A8015] [002] Label
        /// </summary>
        internal string RadWideLabtoolFatalError_A8015_UILabel
        {
            // The label is read-only and comes from UIName.
            get { return radWideLabtoolFatalError_A8015.UIName; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFatalError [A8015] [002] Static Hide
        /// </summary>
        internal bool RadWideLabtoolFatalError_A8015_HiddenStatic
        {
            // The static hide flag is forwarded to the field.
            get { return radWideLabtoolFatalError_A8015.HiddenStatic; }
            set { radWideLabtoolFatalError_A8015.HiddenStatic = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFatalError [A8015] [002] Dynamic Hide
        /// </summary>
        internal bool RadWideLabtoolFatalError_A8015_HiddenDynamic
        {
            // The dynamic hide flag is forwarded to the field.
            get { return radWideLabtoolFatalError_A8015.HiddenDynamic; }
            set { radWideLabtoolFatalError_A8015.HiddenDynamic = value; }
        }
        /// <summary>
        /// RadWideLabtoolFatalError [A8015] [002]
        /// </summary>
        public bool RadWideLabtoolFatalError_A8015_HasDiffs
        {
            // The diff flag is read-only.
            get { return radWideLabtoolFatalError_A8015._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolFlipDisplayOption [A8140] [002]
        /// </summary>
        public bool RadWideLabtoolFlipDisplayOption_A8140Value
        {
            // This bool field follows the same pattern. Value and UIValue both write the field's
            // Value.
            get { return radWideLabtoolFlipDisplayOption_A8140.Value; }
            set { radWideLabtoolFlipDisplayOption_A8140.Value = value; }
        }

        /// <summary>
        /// RadWideLabtoolFlipDisplayOption [A8140] [002]
        /// </summary>
        public AcpField<bool> RadWideLabtoolFlipDisplayOption_A8140 { get { return radWideLabtoolFlipDisplayOption_A8140; } }
        /// <summary>
        /// UI access for RadWideLabtoolFlipDisplayOption [A8140] [002] Value
        /// </summary>
        public bool RadWideLabtoolFlipDisplayOption_A8140_UIValue
        {
            // The UI value is the raw bool, with no conversion.
            get { return radWideLabtoolFlipDisplayOption_A8140.Value; }
            set { radWideLabtoolFlipDisplayOption_A8140.Value = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFlipDisplayOption [A8140] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolFlipDisplayOption_A8140_Applicable
        {
            // Applicable is forwarded to the field.
            get { return radWideLabtoolFlipDisplayOption_A8140.Applicable; }
            set { radWideLabtoolFlipDisplayOption_A8140.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFlipDisplayOption [A8140] [002] Valid
        /// </summary>
        public bool RadWideLabtoolFlipDisplayOption_A8140_Valid
        {
            // Valid is forwarded to the field.
            get { return radWideLabtoolFlipDisplayOption_A8140.Valid; }
            set { radWideLabtoolFlipDisplayOption_A8140.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFlipDisplayOption [A8140] [002] Visible
        /// </summary>
        public bool RadWideLabtoolFlipDisplayOption_A8140_Visible
        {
            // Visible is forwarded to the field.
            get { return radWideLabtoolFlipDisplayOption_A8140.Visible; }
            set { radWideLabtoolFlipDisplayOption_A8140.Visible = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFlipDisplayOption [A8140] [002] Editable
        /// </summary>
        public bool RadWideLabtoolFlipDisplayOption_A8140_Editable
        {
            // Editable is forwarded to the field.
            get { return radWideLabtoolFlipDisplayOption_A8140.Editable; }
            set { radWideLabtoolFlipDisplayOption_A8140.Editable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFlipDisplayOption [A8140] [002] Label
        /// </summary>
        internal string RadWideLabtoolFlipDisplayOption_A8140_UILabel
        {
            // The label is read-only and comes from UIName.
            get { return radWideLabtoolFlipDisplayOption_A8140.UIName; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFlipDisplayOption [A8140] [002] Static Hide
        /// </summary>
        internal bool RadWideLabtoolFlipDisplayOption_A8140_HiddenStatic
        {
            // The static hide flag is forwarded to the field.
            get { return radWideLabtoolFlipDisplayOption_A8140.HiddenStatic; }
            set { radWideLabtoolFlipDisplayOption_A8140.HiddenStatic = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFlipDisplayOption [A8140] [002] Dynamic Hide
        /// </summary>
        internal bool RadWideLabtoolFlipDisplayOption_A8140_HiddenDynamic
        {
            // The dynamic hide flag is forwarded to the field.
            get { return radWideLabtoolFlipDisplayOption_A8140.HiddenDynamic; }
            set { radWideLabtoolFlipDisplayOption_A8140.HiddenDynamic = value; }
        }
        /// <summary>
        /// RadWideLabtoolFlipDisplayOption [A8140] [002]
        /// </summary>
        public bool RadWideLabtoolFlipDisplayOption_A8140_HasDiffs
        {
            // The diff flag is read-only.
            get { return radWideLabtoolFlipDisplayOption_A8140._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolFreeRevolvingRotary [A8147] [002]
        /// </summary>
        public bool RadWideLabtoolFreeRevolvingRotary_A8147Value
        {
            // This bool field follows the same pattern. Value and UIValue share one backing Value.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.Value; }
            set { radWideLabtoolFreeRevolvingRotary_A8147.Value = value; }
        }

        /// <summary>
        /// RadWideLabtoolFreeRevolvingRotary [A8147] [002]
        /// </summary>
        public AcpField<bool> RadWideLabtoolFreeRevolvingRotary_A8147 { get { return radWideLabtoolFreeRevolvingRotary_A8147; } }
        /// <summary>
        /// UI access for RadWideLabtoolFreeRevolvingRotary [A8147] [002] Value
        /// </summary>
        public bool RadWideLabtoolFreeRevolvingRotary_A8147_UIValue
        {
            // The UI value is the raw bool.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.Value; }
            set { radWideLabtoolFreeRevolvingRotary_A8147.Value = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFreeRevolvingRotary [A8147] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolFreeRevolvingRotary_A8147_Applicable
        {
            // Applicable is forwarded to the field.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.Applicable; }
            set { radWideLabtoolFreeRevolvingRotary_A8147.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFreeRevolvingRotary [A8147] [002] Valid
        /// </summary>
        public bool RadWideLabtoolFreeRevolvingRotary_A8147_Valid
        {
            // Valid is forwarded to the field.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.Valid; }
            set { radWideLabtoolFreeRevolvingRotary_A8147.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFreeRevolvingRotary [A8147] [002] Visible
        /// </summary>
        public bool RadWideLabtoolFreeRevolvingRotary_A8147_Visible
        {
            // Visible is forwarded to the field.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.Visible; }
            set { radWideLabtoolFreeRevolvingRotary_A8147.Visible = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFreeRevolvingRotary [A8147] [002] Editable
        /// </summary>
        public bool RadWideLabtoolFreeRevolvingRotary_A8147_Editable
        {
            // Editable is forwarded to the field.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.Editable; }
            set { radWideLabtoolFreeRevolvingRotary_A8147.Editable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFreeRevolvingRotary [A8147] [002] Label
        /// </summary>
        internal string RadWideLabtoolFreeRevolvingRotary_A8147_UILabel
        {
            // The label is read-only and comes from UIName.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.UIName; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFreeRevolvingRotary [A8147] [002] Static Hide
        /// </summary>
        internal bool RadWideLabtoolFreeRevolvingRotary_A8147_HiddenStatic
        {
            // The static hide flag is forwarded to the field.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.HiddenStatic; }
            set { radWideLabtoolFreeRevolvingRotary_A8147.HiddenStatic = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolFreeRevolvingRotary [A8147] [002] Dynamic Hide
        /// </summary>
        internal bool RadWideLabtoolFreeRevolvingRotary_A8147_HiddenDynamic
        {
            // The dynamic hide flag is forwarded to the field.
            get { return radWideLabtoolFreeRevolvingRotary_A8147.HiddenDynamic; }
            set { radWideLabtoolFreeRevolvingRotary_A8147.HiddenDynamic = value; }
        }
        /// <summary>
        /// RadWideLabtoolFreeRevolvingRotary [A8147] [002]
        /// </summary>
        public bool RadWideLabtoolFreeRevolvingRotary_A8147_HasDiffs
        {
            // The diff flag is read-only.
            get { return radWideLabtoolFreeRevolvingRotary_A8147._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolKeypadType [A8372] [002]
        /// </summary>
        public int RadWideLabtoolKeypadType_A8372Value
        {
            // The raw int for a list field. The string UIValue below is the UI view of the same
            // field.
            get { return radWideLabtoolKeypadType_A8372.Value; }
            set { radWideLabtoolKeypadType_A8372.Value = value; }
        }

        /// <summary>
        /// UI access for RadWideLabtoolKeypadType [A8372] [002] Value
        /// </summary>
        public string RadWideLabtoolKeypadType_A8372_UIValue
        {
            // The UI text goes through the list field's UIValue, not the int Value.
            get { return radWideLabtoolKeypadType_A8372.UIValue; }
            set { radWideLabtoolKeypadType_A8372.UIValue = value; }
        }
        /// <summary>
        /// RadWideLabtoolKeypadType [A8372] [002]
        /// </summary>
        public AcpListField RadWideLabtoolKeypadType_A8372 { get { return radWideLabtoolKeypadType_A8372; } }
        /// <summary>
        /// UI access for RadWideLabtoolKeypadType [A8372] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolKeypadType_A8372_Applicable
        {
            // Applicable is forwarded to the list field.
            get { return radWideLabtoolKeypadType_A8372.Applicable; }
            set { radWideLabtoolKeypadType_A8372.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolKeypadType [A8372] [002] Valid
        /// </summary>
        public bool RadWideLabtoolKeypadType_A8372_Valid
        {
            // Valid is forwarded to the list field.
            get { return radWideLabtoolKeypadType_A8372.Valid; }
            set { radWideLabtoolKeypadType_A8372.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolKeypadType [A8372] [002] Visible
        /// </summary>
        public bool RadWideLabtoolKeypadType_A8372_Visible
        {
            // Visible is forwarded to the list field.
            get { return radWideLabtoolKeypadType_A8372.Visible; }
            set { radWideLabtoolKeypadType_A8372.Visible = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolKeypadType [A8372] [002] Editable
        /// </summary>
        public bool RadWideLabtoolKeypadType_A8372_Editable
        {
            // Editable is forwarded to the list field.
            get { return radWideLabtoolKeypadType_A8372.Editable; }
            set { radWideLabtoolKeypadType_A8372.Editable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolKeypadType [A8372] [002] Label
        /// </summary>
        internal string RadWideLabtoolKeypadType_A8372_UILabel
        {
            // The label is read-only and comes from UIName.
            get { return radWideLabtoolKeypadType_A8372.UIName; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolKeypadType [A8372] [002] Static Hide
        /// </summary>
        internal bool RadWideLabtoolKeypadType_A8372_HiddenStatic
        {
            // The static hide flag is forwarded to the list field.
            get { return radWideLabtoolKeypadType_A8372.HiddenStatic; }
            set { radWideLabtoolKeypadType_A8372.HiddenStatic = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolKeypadType [A8372] [002] Dynamic Hide
        /// </summary>
        internal bool RadWideLabtoolKeypadType_A8372_HiddenDynamic
        {
            // The dynamic hide flag is forwarded to the list field.
            get { return radWideLabtoolKeypadType_A8372.HiddenDynamic; }
            set { radWideLabtoolKeypadType_A8372.HiddenDynamic = value; }
        }
        /// <summary>
        /// RadWideLabtoolKeypadType [A8372] [002]
        /// </summary>
        public bool RadWideLabtoolKeypadType_A8372_HasDiffs
        {
            // The diff flag is read-only.
            get { return radWideLabtoolKeypadType_A8372._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolRadioPassword [A8837] [002]
        /// </summary>
        public string RadWideLabtoolRadioPassword_A8837Value
        {
            // The string value is passed to the field as it stands. This wrapper adds no length or
            // content check, and any check is left to the field.
            get { return radWideLabtoolRadioPassword_A8837.Value; }
            set { radWideLabtoolRadioPassword_A8837.Value = value; }
        }

        /// <summary>
        /// RadWideLabtoolRadioPassword [A8837] [002]
        /// </summary>
        public AcpField<string> RadWideLabtoolRadioPassword_A8837 { get { return radWideLabtoolRadioPassword_A8837; } }
        /// <summary>
        /// UI access for RadWideLabtoolRadioPassword [A8837] [002] Value
        /// </summary>
        public string RadWideLabtoolRadioPassword_A8837_UIValue
        {
            // The UI value for this string field is the same Value as above, with no separate UI
            // conversion. Both properties write the same state.
            get { return radWideLabtoolRadioPassword_A8837.Value; }
            set { radWideLabtoolRadioPassword_A8837.Value = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioPassword [A8837] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolRadioPassword_A8837_Applicable
        {
            // Applicable is forwarded to the field.
            get { return radWideLabtoolRadioPassword_A8837.Applicable; }
            set { radWideLabtoolRadioPassword_A8837.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioPassword [A8837] [002] Valid
        /// </summary>
        public bool RadWideLabtoolRadioPassword_A8837_Valid
        {
            // Valid is forwarded to the field and can be set from outside.
            get { return radWideLabtoolRadioPassword_A8837.Valid; }
            set { radWideLabtoolRadioPassword_A8837.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioPassword [A8837] [002] Visible
        /// </summary>
        public bool RadWideLabtoolRadioPassword_A8837_Visible
        {
            // Visible is forwarded to the field.
            get { return radWideLabtoolRadioPassword_A8837.Visible; }
            set { radWideLabtoolRadioPassword_A8837.Visible = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioPassword [A8837] [002] Editable
        /// </summary>
        public bool RadWideLabtoolRadioPassword_A8837_Editable
        {
            // Editable is forwarded to the field.
            get { return radWideLabtoolRadioPassword_A8837.Editable; }
            set { radWideLabtoolRadioPassword_A8837.Editable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioPassword [A8837] [002] Label
        /// </summary>
        internal string RadWideLabtoolRadioPassword_A8837_UILabel
        {
            // The label is read-only and comes from UIName.
            get { return radWideLabtoolRadioPassword_A8837.UIName; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioPassword [A8837] [002] Static Hide
        /// </summary>
        internal bool RadWideLabtoolRadioPassword_A8837_HiddenStatic
        {
            // The static hide flag is forwarded to the field.
            get { return radWideLabtoolRadioPassword_A8837.HiddenStatic; }
            set { radWideLabtoolRadioPassword_A8837.HiddenStatic = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioPassword [A8837] [002] Dynamic Hide
        /// </summary>
        internal bool RadWideLabtoolRadioPassword_A8837_HiddenDynamic
        {
            // The dynamic hide flag is forwarded to the field.
            get { return radWideLabtoolRadioPassword_A8837.HiddenDynamic; }
            set { radWideLabtoolRadioPassword_A8837.HiddenDynamic = value; }
        }
        /// <summary>
        /// RadWideLabtoolRadioPassword [A8837] [002]
        /// </summary>
        public bool RadWideLabtoolRadioPassword_A8837_HasDiffs
        {
            // The diff flag is read-only.
            get { return radWideLabtoolRadioPassword_A8837._HasDiffs; }
        }

        /// <summary>
        /// RadWideLabtoolRadioReadPasswordEnable [A8869] [002]
        /// </summary>
        public bool RadWideLabtoolRadioReadPasswordEnable_A8869Value
        {
            // This bool field follows the same pattern. Value and UIValue both write the field's
            // Value.
            get { return radWideLabtoolRadioReadPasswordEnable_A8869.Value; }
            set { radWideLabtoolRadioReadPasswordEnable_A8869.Value = value; }
        }

        /// <summary>
        /// RadWideLabtoolRadioReadPasswordEnable [A8869] [002]
        /// </summary>
        public AcpField<bool> RadWideLabtoolRadioReadPasswordEnable_A8869 { get { return radWideLabtoolRadioReadPasswordEnable_A8869; } }
        /// <summary>
        /// UI access for RadWideLabtoolRadioReadPasswordEnable [A8869] [002] Value
        /// </summary>
        public bool RadWideLabtoolRadioReadPasswordEnable_A8869_UIValue
        {
            // The UI value is the raw bool.
            get { return radWideLabtoolRadioReadPasswordEnable_A8869.Value; }
            set { radWideLabtoolRadioReadPasswordEnable_A8869.Value = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioReadPasswordEnable [A8869] [002] Applicable
        /// </summary>
        public bool RadWideLabtoolRadioReadPasswordEnable_A8869_Applicable
        {
            // Applicable is forwarded to the field.
            get { return radWideLabtoolRadioReadPasswordEnable_A8869.Applicable; }
            set { radWideLabtoolRadioReadPasswordEnable_A8869.Applicable = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioReadPasswordEnable [A8869] [002] Valid
        /// </summary>
        public bool RadWideLabtoolRadioReadPasswordEnable_A8869_Valid
        {
            // Valid is forwarded to the field.
            get { return radWideLabtoolRadioReadPasswordEnable_A8869.Valid; }
            set { radWideLabtoolRadioReadPasswordEnable_A8869.Valid = value; }
        }
        /// <summary>
        /// UI access for RadWideLabtoolRadioReadPasswordEnable [A8869] [002] Visible
        /// </summary>
        public bool RadWideLabtoolRadioReadPasswordEnable_A8869_Visible
        {
            // Visible is forwarded to the field.
            get { return radWideLabtoolRadioReadPasswordEnable_A8869.Visible; }
            set { radWideLabtoolRadioReadPasswordEnable_A8869.Visible = value; }
        }
    }
}

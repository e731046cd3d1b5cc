/*
 * Exposes a series of audio band settings of AudioSettings as flat properties, each a pass-through
 * to one of the class's backing field objects. All state lives in those fields; these members read
 * or write the field's value, display value, range limits, step size, state flags, label and diff
 * flag, and keep nothing of their own. System.ComponentModel attributes decide how a property grid
 * or designer treats each member: Browsable(false) hides it, Localizable(true) marks it for
 * localized serialization, and Description and Category annotate and group it. Internal members
 * carry range and hidden-state data for code in the same assembly, while the public ones form the
 * surface that grids and bindings see.
 */
using System.ComponentModel;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class AudioSettings : FeatureSection
    {
        /// <summary>
        /// Step size of the field, exposed internally so same-assembly code can change the
        /// increment at runtime; the setter writes straight through without comparing the value
        /// against the range limits.
        /// </summary>
        internal int AnalogMidFrequencyBandRadio_42648Step { get { return this.analogMidFrequencyBandRadio_42648.StepSize; } set { this.analogMidFrequencyBandRadio_42648.StepSize = value; } }
        /// <summary>
        /// Applicable, Valid and Editable have no Browsable(false), so a standard property grid
        /// lists them and a user there can toggle them directly; each flag is stored only on the
        /// field.
        /// </summary>
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogMidFrequencyBandRadio_42648_Applicable { get { return this.analogMidFrequencyBandRadio_42648.Applicable; } set { this.analogMidFrequencyBandRadio_42648.Applicable = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogMidFrequencyBandRadio_42648_Valid { get { return this.analogMidFrequencyBandRadio_42648.Valid; } set { this.analogMidFrequencyBandRadio_42648.Valid = value; } }
        /// <summary>
        /// Visible is kept out of the grid by Browsable(false) but stays public, so code can still
        /// set it; it is a separate flag from the HiddenStatic and HiddenDynamic members below, and
        /// nothing here keeps them in step.
        /// </summary>
        [Browsable(false)]
        [Localizable(true)]
        public bool AnalogMidFrequencyBandRadio_42648_Visible { get { return this.analogMidFrequencyBandRadio_42648.Visible; } set { this.analogMidFrequencyBandRadio_42648.Visible = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogMidFrequencyBandRadio_42648_Editable { get { return this.analogMidFrequencyBandRadio_42648.Editable; } set { this.analogMidFrequencyBandRadio_42648.Editable = value; } }
        /// <summary>
        /// Label text comes from the field's UIName; with no setter, it can be changed only through
        /// the field itself.
        /// </summary>
        internal string AnalogMidFrequencyBandRadio_42648_UILabel { get { return this.analogMidFrequencyBandRadio_42648.UIName; } }
        /// <summary>
        /// Two independent hidden flags are exposed internally; each setter changes only its own
        /// flag, so a caller that needs both states changed must set both.
        /// </summary>
        internal bool AnalogMidFrequencyBandRadio_42648_HiddenStatic { get { return this.analogMidFrequencyBandRadio_42648.HiddenStatic; } set { this.analogMidFrequencyBandRadio_42648.HiddenStatic = value; } }
        internal bool AnalogMidFrequencyBandRadio_42648_HiddenDynamic { get { return this.analogMidFrequencyBandRadio_42648.HiddenDynamic; } set { this.analogMidFrequencyBandRadio_42648.HiddenDynamic = value; } }
        /// <summary>
        /// Reads the field's _HasDiffs member; being get-only and hidden from grids, it reports
        /// whatever the field has computed and cannot be forced from this class.
        /// </summary>
        [DescriptionAttribute(@"Indicates if Working Set data is different from Stage Block data")]
        [Category("ComponentBoard")]
        [Browsable(false)]
        public bool AnalogMidFrequencyBandRadio_42648_HasDiffs { get { return this.analogMidFrequencyBandRadio_42648._HasDiffs; } }

        /// <summary>
        /// Stored value of this setting, distinct from the UIValue member below; the wrapper
        /// applies no conversion between the two, so any mapping between them belongs to the field.
        /// </summary>
        public int AnalogMidFrequencyBandAccessory_42649Value { get { return this.analogMidFrequencyBandAccessory_42649.Value; } set { this.analogMidFrequencyBandAccessory_42649.Value = value; } }
        /// <summary>
        /// Hands out the field object itself so callers can reach members not wrapped here;
        /// Browsable(false) stops a grid from showing it as a nested, expandable property.
        /// </summary>
        [Browsable(false)]
        public AcpRangeField<int, int> AnalogMidFrequencyBandAccessory_42649 { get { return this.analogMidFrequencyBandAccessory_42649; } }
        /// <summary>
        /// Display-side value, public and listed in grids; reading it after writing Value shows
        /// whatever the field derives, since this wrapper only forwards both.
        /// </summary>
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public int AnalogMidFrequencyBandAccessory_42649_UIValue { get { return this.analogMidFrequencyBandAccessory_42649.UIValue; } set { this.analogMidFrequencyBandAccessory_42649.UIValue = value; } }
        /// <summary>
        /// Range limits are internal and writable. Setting Min to 0 and Max to 10 stores those two
        /// numbers on the field; the wrapper does not compare them, so keeping Min at or below Max
        /// is left to the caller and the field.
        /// </summary>
        internal int AnalogMidFrequencyBandAccessory_42649Min { get { return this.analogMidFrequencyBandAccessory_42649.Min; } set { this.analogMidFrequencyBandAccessory_42649.Min = value; } }
        internal int AnalogMidFrequencyBandAccessory_42649Max { get { return this.analogMidFrequencyBandAccessory_42649.Max; } set { this.analogMidFrequencyBandAccessory_42649.Max = value; } }
        /// <summary>
        /// Step is forwarded unchanged; changing it does not re-align the current Value here, so
        /// code that alters the step at runtime should recheck Value afterwards.
        /// </summary>
        internal int AnalogMidFrequencyBandAccessory_42649Step { get { return this.analogMidFrequencyBandAccessory_42649.StepSize; } set { this.analogMidFrequencyBandAccessory_42649.StepSize = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogMidFrequencyBandAccessory_42649_Applicable { get { return this.analogMidFrequencyBandAccessory_42649.Applicable; } set { this.analogMidFrequencyBandAccessory_42649.Applicable = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogMidFrequencyBandAccessory_42649_Valid { get { return this.analogMidFrequencyBandAccessory_42649.Valid; } set { this.analogMidFrequencyBandAccessory_42649.Valid = value; } }
        /// <summary>
        /// Hidden from grids like every Visible member in this file; what a false value does to
        /// presentation is decided by the code that reads the field.
        /// </summary>
        [Browsable(false)]
        [Localizable(true)]
        public bool AnalogMidFrequencyBandAccessory_42649_Visible { get { return this.analogMidFrequencyBandAccessory_42649.Visible; } set { this.analogMidFrequencyBandAccessory_42649.Visible = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogMidFrequencyBandAccessory_42649_Editable { get { return this.analogMidFrequencyBandAccessory_42649.Editable; } set { this.analogMidFrequencyBandAccessory_42649.Editable = value; } }
        /// <summary>
        /// Internal label accessor, available to same-assembly code that builds its own UI rather
        /// than relying on a property grid.
        /// </summary>
        internal string AnalogMidFrequencyBandAccessory_42649_UILabel { get { return this.analogMidFrequencyBandAccessory_42649.UIName; } }
        internal bool AnalogMidFrequencyBandAccessory_42649_HiddenStatic { get { return this.analogMidFrequencyBandAccessory_42649.HiddenStatic; } set { this.analogMidFrequencyBandAccessory_42649.HiddenStatic = value; } }
        internal bool AnalogMidFrequencyBandAccessory_42649_HiddenDynamic { get { return this.analogMidFrequencyBandAccessory_42649.HiddenDynamic; } set { this.analogMidFrequencyBandAccessory_42649.HiddenDynamic = value; } }
        /// <summary>
        /// Category groups every HasDiffs flag in this file under one heading, though
        /// Browsable(false) keeps these flags out of a standard grid anyway.
        /// </summary>
        [DescriptionAttribute(@"Indicates if Working Set data is different from Stage Block data")]
        [Category("ComponentBoard")]
        [Browsable(false)]
        public bool AnalogMidFrequencyBandAccessory_42649_HasDiffs { get { return this.analogMidFrequencyBandAccessory_42649._HasDiffs; } }

        /// <summary>
        /// Same wrapper pattern applied to a separate field; nothing in this class links this
        /// band's value to the mid-band settings above.
        /// </summary>
        public int AnalogHighFrequencyBandAccessory_42650Value { get { return this.analogHighFrequencyBandAccessory_42650.Value; } set { this.analogHighFrequencyBandAccessory_42650.Value = value; } }
        /// <summary>
        /// Raw field accessor for this band, hidden from grids; changes made through it show up in
        /// the wrapper properties only as far as the field holds them.
        /// </summary>
        [Browsable(false)]
        public AcpRangeField<int, int> AnalogHighFrequencyBandAccessory_42650 { get { return this.analogHighFrequencyBandAccessory_42650; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public int AnalogHighFrequencyBandAccessory_42650_UIValue { get { return this.analogHighFrequencyBandAccessory_42650.UIValue; } set { this.analogHighFrequencyBandAccessory_42650.UIValue = value; } }
        /// <summary>
        /// Range limits of this band. To move from 0..10 to 20..30 through these setters, raising
        /// Max to 30 before Min to 20 avoids a moment where Min exceeds Max, which matters if the
        /// field checks the pair on each write.
        /// </summary>
        internal int AnalogHighFrequencyBandAccessory_42650Min { get { return this.analogHighFrequencyBandAccessory_42650.Min; } set { this.analogHighFrequencyBandAccessory_42650.Min = value; } }
        internal int AnalogHighFrequencyBandAccessory_42650Max { get { return this.analogHighFrequencyBandAccessory_42650.Max; } set { this.analogHighFrequencyBandAccessory_42650.Max = value; } }
        internal int AnalogHighFrequencyBandAccessory_42650Step { get { return this.analogHighFrequencyBandAccessory_42650.StepSize; } set { this.analogHighFrequencyBandAccessory_42650.StepSize = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogHighFrequencyBandAccessory_42650_Applicable { get { return this.analogHighFrequencyBandAccessory_42650.Applicable; } set { this.analogHighFrequencyBandAccessory_42650.Applicable = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogHighFrequencyBandAccessory_42650_Valid { get { return this.analogHighFrequencyBandAccessory_42650.Valid; } set { this.analogHighFrequencyBandAccessory_42650.Valid = value; } }
        /// <summary>
        /// Hidden from grids; this class itself does nothing with Visible or Editable, it only
        /// passes them to and from the field.
        /// </summary>
        [Browsable(false)]
        [Localizable(true)]
        public bool AnalogHighFrequencyBandAccessory_42650_Visible { get { return this.analogHighFrequencyBandAccessory_42650.Visible; } set { this.analogHighFrequencyBandAccessory_42650.Visible = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool AnalogHighFrequencyBandAccessory_42650_Editable { get { return this.analogHighFrequencyBandAccessory_42650.Editable; } set { this.analogHighFrequencyBandAccessory_42650.Editable = value; } }
        /// <summary>
        /// Read-only label; because UILabel members are internal, they do not appear to outside
        /// assemblies even though the matching value properties are public.
        /// </summary>
        internal string AnalogHighFrequencyBandAccessory_42650_UILabel { get { return this.analogHighFrequencyBandAccessory_42650.UIName; } }
        internal bool AnalogHighFrequencyBandAccessory_42650_HiddenStatic { get { return this.analogHighFrequencyBandAccessory_42650.HiddenStatic; } set { this.analogHighFrequencyBandAccessory_42650.HiddenStatic = value; } }
        internal bool AnalogHighFrequencyBandAccessory_42650_HiddenDynamic { get { return this.analogHighFrequencyBandAccessory_42650.HiddenDynamic; } set { this.analogHighFrequencyBandAccessory_42650.HiddenDynamic = value; } }
        /// <summary>
        /// The description attribute text is shown only where a grid or tool reads it;
        /// Browsable(false) keeps a standard grid from doing so.
        /// </summary>
        [DescriptionAttribute(@"Indicates if Working Set data is different from Stage Block data")]
        [Category("ComponentBoard")]
        [Browsable(false)]
        public bool AnalogHighFrequencyBandAccessory_42650_HasDiffs { get { return this.analogHighFrequencyBandAccessory_42650._HasDiffs; } }

        /// <summary>
        /// Digital band values use the same wrapper shape as the analog ones, each bound to its own
        /// field, so editing one band leaves the others untouched in this class.
        /// </summary>
        public int DigitalLowFrequencyBandAccessory_42652Value { get { return this.digitalLowFrequencyBandAccessory_42652.Value; } set { this.digitalLowFrequencyBandAccessory_42652.Value = value; } }
        [Browsable(false)]
        public AcpRangeField<int, int> DigitalLowFrequencyBandAccessory_42652 { get { return this.digitalLowFrequencyBandAccessory_42652; } }
        /// <summary>
        /// In a designer that honours Localizable, this value is written to resources rather than
        /// to code, allowing a different stored number per culture.
        /// </summary>
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public int DigitalLowFrequencyBandAccessory_42652_UIValue { get { return this.digitalLowFrequencyBandAccessory_42652.UIValue; } set { this.digitalLowFrequencyBandAccessory_42652.UIValue = value; } }
        internal int DigitalLowFrequencyBandAccessory_42652Min { get { return this.digitalLowFrequencyBandAccessory_42652.Min; } set { this.digitalLowFrequencyBandAccessory_42652.Min = value; } }
        internal int DigitalLowFrequencyBandAccessory_42652Max { get { return this.digitalLowFrequencyBandAccessory_42652.Max; } set { this.digitalLowFrequencyBandAccessory_42652.Max = value; } }
        /// <summary>
        /// Internal step setter; as with the other bands, nothing here snaps Value to the new step.
        /// </summary>
        internal int DigitalLowFrequencyBandAccessory_42652Step { get { return this.digitalLowFrequencyBandAccessory_42652.StepSize; } set { this.digitalLowFrequencyBandAccessory_42652.StepSize = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalLowFrequencyBandAccessory_42652_Applicable { get { return this.digitalLowFrequencyBandAccessory_42652.Applicable; } set { this.digitalLowFrequencyBandAccessory_42652.Applicable = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalLowFrequencyBandAccessory_42652_Valid { get { return this.digitalLowFrequencyBandAccessory_42652.Valid; } set { this.digitalLowFrequencyBandAccessory_42652.Valid = value; } }
        /// <summary>
        /// Grid-hidden Visible flag of this band; set it through code when the band should be shown
        /// or not.
        /// </summary>
        [Browsable(false)]
        [Localizable(true)]
        public bool DigitalLowFrequencyBandAccessory_42652_Visible { get { return this.digitalLowFrequencyBandAccessory_42652.Visible; } set { this.digitalLowFrequencyBandAccessory_42652.Visible = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalLowFrequencyBandAccessory_42652_Editable { get { return this.digitalLowFrequencyBandAccessory_42652.Editable; } set { this.digitalLowFrequencyBandAccessory_42652.Editable = value; } }
        /// <summary>
        /// Label read from UIName with no setter.
        /// </summary>
        internal string DigitalLowFrequencyBandAccessory_42652_UILabel { get { return this.digitalLowFrequencyBandAccessory_42652.UIName; } }
        internal bool DigitalLowFrequencyBandAccessory_42652_HiddenStatic { get { return this.digitalLowFrequencyBandAccessory_42652.HiddenStatic; } set { this.digitalLowFrequencyBandAccessory_42652.HiddenStatic = value; } }
        /// <summary>
        /// Dynamic hidden flag, writable like the static one; the two share no code here, so which
        /// takes precedence is up to the field or its consumers.
        /// </summary>
        internal bool DigitalLowFrequencyBandAccessory_42652_HiddenDynamic { get { return this.digitalLowFrequencyBandAccessory_42652.HiddenDynamic; } set { this.digitalLowFrequencyBandAccessory_42652.HiddenDynamic = value; } }
        /// <summary>
        /// Diff flag for this band, read-only and grid-hidden like the others.
        /// </summary>
        [DescriptionAttribute(@"Indicates if Working Set data is different from Stage Block data")]
        [Category("ComponentBoard")]
        [Browsable(false)]
        public bool DigitalLowFrequencyBandAccessory_42652_HasDiffs { get { return this.digitalLowFrequencyBandAccessory_42652._HasDiffs; } }

        /// <summary>
        /// Value of the digital mid band on the radio side, kept on its own field separate from the
        /// accessory mid band below.
        /// </summary>
        public int DigitalMidFrequencyBandRadio_42653Value { get { return this.digitalMidFrequencyBandRadio_42653.Value; } set { this.digitalMidFrequencyBandRadio_42653.Value = value; } }
        /// <summary>
        /// AcpRangeField&lt;int, int&gt; has both type arguments as int, so Value, UIValue, Min,
        /// Max and StepSize all pass through these wrappers as int with no casting.
        /// </summary>
        [Browsable(false)]
        public AcpRangeField<int, int> DigitalMidFrequencyBandRadio_42653 { get { return this.digitalMidFrequencyBandRadio_42653; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public int DigitalMidFrequencyBandRadio_42653_UIValue { get { return this.digitalMidFrequencyBandRadio_42653.UIValue; } set { this.digitalMidFrequencyBandRadio_42653.UIValue = value; } }
        /// <summary>
        /// Internal range limits; outside assemblies cannot narrow or widen the range through this
        /// class.
        /// </summary>
        internal int DigitalMidFrequencyBandRadio_42653Min { get { return this.digitalMidFrequencyBandRadio_42653.Min; } set { this.digitalMidFrequencyBandRadio_42653.Min = value; } }
        internal int DigitalMidFrequencyBandRadio_42653Max { get { return this.digitalMidFrequencyBandRadio_42653.Max; } set { this.digitalMidFrequencyBandRadio_42653.Max = value; } }
        internal int DigitalMidFrequencyBandRadio_42653Step { get { return this.digitalMidFrequencyBandRadio_42653.StepSize; } set { this.digitalMidFrequencyBandRadio_42653.StepSize = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalMidFrequencyBandRadio_42653_Applicable { get { return this.digitalMidFrequencyBandRadio_42653.Applicable; } set { this.digitalMidFrequencyBandRadio_42653.Applicable = value; } }
        /// <summary>
        /// Valid is a settable flag, not a computed check here: the wrapper compares nothing and
        /// forwards whatever flag the caller gives.
        /// </summary>
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalMidFrequencyBandRadio_42653_Valid { get { return this.digitalMidFrequencyBandRadio_42653.Valid; } set { this.digitalMidFrequencyBandRadio_42653.Valid = value; } }
        [Browsable(false)]
        [Localizable(true)]
        public bool DigitalMidFrequencyBandRadio_42653_Visible { get { return this.digitalMidFrequencyBandRadio_42653.Visible; } set { this.digitalMidFrequencyBandRadio_42653.Visible = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalMidFrequencyBandRadio_42653_Editable { get { return this.digitalMidFrequencyBandRadio_42653.Editable; } set { this.digitalMidFrequencyBandRadio_42653.Editable = value; } }
        /// <summary>
        /// Internal label, read from the field's UIName.
        /// </summary>
        internal string DigitalMidFrequencyBandRadio_42653_UILabel { get { return this.digitalMidFrequencyBandRadio_42653.UIName; } }
        internal bool DigitalMidFrequencyBandRadio_42653_HiddenStatic { get { return this.digitalMidFrequencyBandRadio_42653.HiddenStatic; } set { this.digitalMidFrequencyBandRadio_42653.HiddenStatic = value; } }
        internal bool DigitalMidFrequencyBandRadio_42653_HiddenDynamic { get { return this.digitalMidFrequencyBandRadio_42653.HiddenDynamic; } set { this.digitalMidFrequencyBandRadio_42653.HiddenDynamic = value; } }
        /// <summary>
        /// Getter reads the underscore-prefixed _HasDiffs member of the field directly rather than
        /// a wrapped property of the same name.
        /// </summary>
        [DescriptionAttribute(@"Indicates if Working Set data is different from Stage Block data")]
        [Category("ComponentBoard")]
        [Browsable(false)]
        public bool DigitalMidFrequencyBandRadio_42653_HasDiffs { get { return this.digitalMidFrequencyBandRadio_42653._HasDiffs; } }

        /// <summary>
        /// Accessory-side digital mid band; a caller setting both radio and accessory mid bands
        /// must write each value separately.
        /// </summary>
        public int DigitalMidFrequencyBandAccessory_42654Value { get { return this.digitalMidFrequencyBandAccessory_42654.Value; } set { this.digitalMidFrequencyBandAccessory_42654.Value = value; } }
        [Browsable(false)]
        public AcpRangeField<int, int> DigitalMidFrequencyBandAccessory_42654 { get { return this.digitalMidFrequencyBandAccessory_42654; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public int DigitalMidFrequencyBandAccessory_42654_UIValue { get { return this.digitalMidFrequencyBandAccessory_42654.UIValue; } set { this.digitalMidFrequencyBandAccessory_42654.UIValue = value; } }
        /// <summary>
        /// Range limits for this band; for Min 0 and Max 10, both numbers go to the field as given,
        /// with no swapping or clamping in this wrapper.
        /// </summary>
        internal int DigitalMidFrequencyBandAccessory_42654Min { get { return this.digitalMidFrequencyBandAccessory_42654.Min; } set { this.digitalMidFrequencyBandAccessory_42654.Min = value; } }
        internal int DigitalMidFrequencyBandAccessory_42654Max { get { return this.digitalMidFrequencyBandAccessory_42654.Max; } set { this.digitalMidFrequencyBandAccessory_42654.Max = value; } }
        internal int DigitalMidFrequencyBandAccessory_42654Step { get { return this.digitalMidFrequencyBandAccessory_42654.StepSize; } set { this.digitalMidFrequencyBandAccessory_42654.StepSize = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalMidFrequencyBandAccessory_42654_Applicable { get { return this.digitalMidFrequencyBandAccessory_42654.Applicable; } set { this.digitalMidFrequencyBandAccessory_42654.Applicable = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalMidFrequencyBandAccessory_42654_Valid { get { return this.digitalMidFrequencyBandAccessory_42654.Valid; } set { this.digitalMidFrequencyBandAccessory_42654.Valid = value; } }
        /// <summary>
        /// Visible flag hidden from the grid, settable from code.
        /// </summary>
        [Browsable(false)]
        [Localizable(true)]
        public bool DigitalMidFrequencyBandAccessory_42654_Visible { get { return this.digitalMidFrequencyBandAccessory_42654.Visible; } set { this.digitalMidFrequencyBandAccessory_42654.Visible = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalMidFrequencyBandAccessory_42654_Editable { get { return this.digitalMidFrequencyBandAccessory_42654.Editable; } set { this.digitalMidFrequencyBandAccessory_42654.Editable = value; } }
        internal string DigitalMidFrequencyBandAccessory_42654_UILabel { get { return this.digitalMidFrequencyBandAccessory_42654.UIName; } }
        /// <summary>
        /// Static hidden flag, independent of the dynamic one that follows.
        /// </summary>
        internal bool DigitalMidFrequencyBandAccessory_42654_HiddenStatic { get { return this.digitalMidFrequencyBandAccessory_42654.HiddenStatic; } set { this.digitalMidFrequencyBandAccessory_42654.HiddenStatic = value; } }
        internal bool DigitalMidFrequencyBandAccessory_42654_HiddenDynamic { get { return this.digitalMidFrequencyBandAccessory_42654.HiddenDynamic; } set { this.digitalMidFrequencyBandAccessory_42654.HiddenDynamic = value; } }
        [DescriptionAttribute(@"Indicates if Working Set data is different from Stage Block data")]
        [Category("ComponentBoard")]
        [Browsable(false)]
        public bool DigitalMidFrequencyBandAccessory_42654_HasDiffs { get { return this.digitalMidFrequencyBandAccessory_42654._HasDiffs; } }

        /// <summary>
        /// Digital high band value, forwarded to and from its own field without checks.
        /// </summary>
        public int DigitalHighFrequencyBandAccessory_42655Value { get { return this.digitalHighFrequencyBandAccessory_42655.Value; } set { this.digitalHighFrequencyBandAccessory_42655.Value = value; } }
        [Browsable(false)]
        public AcpRangeField<int, int> DigitalHighFrequencyBandAccessory_42655 { get { return this.digitalHighFrequencyBandAccessory_42655; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public int DigitalHighFrequencyBandAccessory_42655_UIValue { get { return this.digitalHighFrequencyBandAccessory_42655.UIValue; } set { this.digitalHighFrequencyBandAccessory_42655.UIValue = value; } }
        /// <summary>
        /// Internal lower limit; changing it does not move the current Value into range here.
        /// </summary>
        internal int DigitalHighFrequencyBandAccessory_42655Min { get { return this.digitalHighFrequencyBandAccessory_42655.Min; } set { this.digitalHighFrequencyBandAccessory_42655.Min = value; } }
        internal int DigitalHighFrequencyBandAccessory_42655Max { get { return this.digitalHighFrequencyBandAccessory_42655.Max; } set { this.digitalHighFrequencyBandAccessory_42655.Max = value; } }
        internal int DigitalHighFrequencyBandAccessory_42655Step { get { return this.digitalHighFrequencyBandAccessory_42655.StepSize; } set { this.digitalHighFrequencyBandAccessory_42655.StepSize = value; } }
        /// <summary>
        /// Applicable flag shown in grids and forwarded to the field as given.
        /// </summary>
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalHighFrequencyBandAccessory_42655_Applicable { get { return this.digitalHighFrequencyBandAccessory_42655.Applicable; } set { this.digitalHighFrequencyBandAccessory_42655.Applicable = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalHighFrequencyBandAccessory_42655_Valid { get { return this.digitalHighFrequencyBandAccessory_42655.Valid; } set { this.digitalHighFrequencyBandAccessory_42655.Valid = value; } }
        [Browsable(false)]
        [Localizable(true)]
        public bool DigitalHighFrequencyBandAccessory_42655_Visible { get { return this.digitalHighFrequencyBandAccessory_42655.Visible; } set { this.digitalHighFrequencyBandAccessory_42655.Visible = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool DigitalHighFrequencyBandAccessory_42655_Editable { get { return this.digitalHighFrequencyBandAccessory_42655.Editable; } set { this.digitalHighFrequencyBandAccessory_42655.Editable = value; } }
        /// <summary>
        /// Label from UIName, read-only.
        /// </summary>
        internal string DigitalHighFrequencyBandAccessory_42655_UILabel { get { return this.digitalHighFrequencyBandAccessory_42655.UIName; } }
        internal bool DigitalHighFrequencyBandAccessory_42655_HiddenStatic { get { return this.digitalHighFrequencyBandAccessory_42655.HiddenStatic; } set { this.digitalHighFrequencyBandAccessory_42655.HiddenStatic = value; } }
        internal bool DigitalHighFrequencyBandAccessory_42655_HiddenDynamic { get { return this.digitalHighFrequencyBandAccessory_42655.HiddenDynamic; } set { this.digitalHighFrequencyBandAccessory_42655.HiddenDynamic = value; } }
        /// <summary>
        /// Diff flag grouped under the shared category and hidden from grids.
        /// </summary>
        [DescriptionAttribute(@"Indicates if Working Set data is different from Stage Block data")]
        [Category("ComponentBoard")]
        [Browsable(false)]
        public bool DigitalHighFrequencyBandAccessory_42655_HasDiffs { get { return this.digitalHighFrequencyBandAccessory_42655._HasDiffs; } }

        /// <summary>
        /// Securenet low band value, wrapped the same way as the analog and digital bands and bound
        /// to its own field.
        /// </summary>
        public int SecurenetLowFrequencyBandAccessory_42657Value { get { return this.securenetLowFrequencyBandAccessory_42657.Value; } set { this.securenetLowFrequencyBandAccessory_42657.Value = value; } }
        /// <summary>
        /// Raw field accessor for this band, hidden from grids.
        /// </summary>
        [Browsable(false)]
        public AcpRangeField<int, int> SecurenetLowFrequencyBandAccessory_42657 { get { return this.securenetLowFrequencyBandAccessory_42657; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public int SecurenetLowFrequencyBandAccessory_42657_UIValue { get { return this.securenetLowFrequencyBandAccessory_42657.UIValue; } set { this.securenetLowFrequencyBandAccessory_42657.UIValue = value; } }
        /// <summary>
        /// Internal range limits for this band; the same ordering care applies as for the other
        /// bands when both are changed.
        /// </summary>
        internal int SecurenetLowFrequencyBandAccessory_42657Min { get { return this.securenetLowFrequencyBandAccessory_42657.Min; } set { this.securenetLowFrequencyBandAccessory_42657.Min = value; } }
        internal int SecurenetLowFrequencyBandAccessory_42657Max { get { return this.securenetLowFrequencyBandAccessory_42657.Max; } set { this.securenetLowFrequencyBandAccessory_42657.Max = value; } }
        internal int SecurenetLowFrequencyBandAccessory_42657Step { get { return this.securenetLowFrequencyBandAccessory_42657.StepSize; } set { this.securenetLowFrequencyBandAccessory_42657.StepSize = value; } }
        /// <summary>
        /// Applicable flag, public and listed in grids.
        /// </summary>
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool SecurenetLowFrequencyBandAccessory_42657_Applicable { get { return this.securenetLowFrequencyBandAccessory_42657.Applicable; } set { this.securenetLowFrequencyBandAccessory_42657.Applicable = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool SecurenetLowFrequencyBandAccessory_42657_Valid { get { return this.securenetLowFrequencyBandAccessory_42657.Valid; } set { this.securenetLowFrequencyBandAccessory_42657.Valid = value; } }
        /// <summary>
        /// Grid-hidden Visible flag for this band.
        /// </summary>
        [Browsable(false)]
        [Localizable(true)]
        public bool SecurenetLowFrequencyBandAccessory_42657_Visible { get { return this.securenetLowFrequencyBandAccessory_42657.Visible; } set { this.securenetLowFrequencyBandAccessory_42657.Visible = value; } }
        [DescriptionAttribute(@"")]
        [Localizable(true)]
        public bool SecurenetLowFrequencyBandAccessory_42657_Editable { get { return this.securenetLowFrequencyBandAccessory_42657.Editable; } set { this.securenetLowFrequencyBandAccessory_42657.Editable = value; } }
        /// <summary>
        /// Label text from the field's UIName, read-only.
        /// </summary>
        internal string SecurenetLowFrequencyBandAccessory_42657_UILabel { get { return this.securenetLowFrequencyBandAccessory_42657.UIName; } }
        /// <summary>
        /// Static hidden flag, forwarded to the field without affecting the dynamic hidden flag.
        /// </summary>
        internal bool SecurenetLowFrequencyBandAccessory_42657_HiddenStatic { get { return this.securenetLowFrequencyBandAccessory_42657.HiddenStatic; } set { this.securenetLowFrequencyBandAccessory_42657.HiddenStatic = value; } }
    }
}

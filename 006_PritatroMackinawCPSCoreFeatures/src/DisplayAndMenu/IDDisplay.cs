/*
 * Defines the "ID Display" settings section: three on/off flags, two bounded integers and one list
 * choice, each wrapped by a group of pass-through properties. The public constructor links an
 * embedded table recordset to the section and then calls Init. Init builds every field with its
 * default, element name, label, user view and transfer order, and then sets the section's own
 * name, id, label and order. Init(List<String>) rebuilds only the fields a drop operation names.
 * Once the fields exist, SetConstraints attaches applicability rules and SetupDependencies
 * registers the timer and text-size fields as dependents of the list field and of a RadioWide
 * location field.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    /// <summary>
    /// Marked serializable and paired with the protected (SerializationInfo, StreamingContext)
    /// constructor, so instances can also be created through the base class's serialization path
    /// instead of the public constructor.
    /// </summary>
    [Serializable]
    public class IDDisplay : FeatureSection
    {
        /// <summary>
        /// Table recordset created once per instance in the public constructor. The same object is
        /// handed to the base as EmbeddedRecset and points back to this section through
        /// ParentSection.
        /// </summary>
        private IDDisplayTableInnerRecset innerRecset;

        /// <summary>
        /// Element 'DispMenuIDDisplayDisplayOnModeChange_A7876 (TalkGroupDisplayOnModeChange), Panel 'ID Display', Control CheckBox
        /// </summary>
        private AcpField<System.Boolean> dispMenuIDDisplayDisplayOnModeChange_A7876;
        /// <summary>
        /// Element 'DispMenuIDDisplayDisplayOnPTT_A7878 (TalkGroupDisplayOnPTT), Panel 'ID Display', Control CheckBox
        /// </summary>
        private AcpField<System.Boolean> dispMenuIDDisplayDisplayOnPTT_A7878;
        /// <summary>
        /// Element 'DispMenuIDDisplayDisplayOnReceive_A7880 (TalkGroupDisplayOnReceive), Panel 'ID Display', Control CheckBox
        /// </summary>
        private AcpField<System.Boolean> dispMenuIDDisplayDisplayOnReceive_A7880;
        /// <summary>
        /// Element 'DispMenuIDDisplayEndOfVoiceTimerSec_A7973 (EndOfVoiceTimerSec), Panel 'ID Display', Control TextBox
        /// </summary>
        private AcpSimpleRangeField dispMenuIDDisplayEndOfVoiceTimerSec_A7973;
        /// <summary>
        /// Element 'DispMenuIDDisplayPTTIDDisplay_A8221 (PTTIDDisplay), Panel 'ID Display', Control ComboBox
        /// </summary>
        private AcpListField dispMenuIDDisplayPTTIDDisplay_A8221;
        /// <summary>
        /// Element 'PrefixIDTextSize_A22465 (PrefixIDTextSize), Panel 'ID Display', Control NumericUpDown
        /// </summary>
        private AcpSimpleRangeField prefixIDTextSize_A22465;

        /// <summary>
        /// Order matters here. The embedded recordset is created and linked both ways before Init
        /// builds the fields, so the section already has its table attached when any field exists.
        /// SetConstraints and SetupDependencies are not called here, and they dereference fields
        /// that only Init creates.
        /// </summary>
        public IDDisplay(FeatureNode parent)
            : base(parent)
        {
            // embedded table recordset
            this.innerRecset = new IDDisplayTableInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;

            this.Init();
        }

        /// <summary>
        /// Deserialization path that defers entirely to the base constructor. It neither creates
        /// innerRecset nor calls Init, so this constructor builds none of the fields declared
        /// above.
        /// </summary>
        protected IDDisplay(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Section-level change flag read from the base. Each field also has its own _HasDiffs
        /// flag, exposed further down.
        /// </summary>
        public bool HasDiffs { get { return this._HasDiffs; } }

        /// <summary>
        /// Typed value of the mode-change flag. Every field gets the same set of wrappers: the
        /// field object, its value, a UI value, the Applicable, Valid, Visible and Editable states,
        /// the label, two hidden flags and a diff flag. Each wrapper forwards straight to the field
        /// and adds no checks of its own.
        /// </summary>
        public bool DispMenuIDDisplayDisplayOnModeChange_A7876Value
        {
            get
            {
                return this.dispMenuIDDisplayDisplayOnModeChange_A7876.Value;
            }
            set
            {
                this.dispMenuIDDisplayDisplayOnModeChange_A7876.Value = value;
            }
        }

        /// <summary>
        /// Hands callers the field object itself rather than its value, for example to register
        /// dependents on it, as SetupDependencies does with this class's own fields.
        /// </summary>
        public AcpField<System.Boolean> DispMenuIDDisplayDisplayOnModeChange_A7876
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876; }
        }

        /// <summary>
        /// For a boolean field the UI value is the same bool as Value. Both properties read and
        /// write the field's Value, so setting either one has the same effect.
        /// </summary>
        public bool DispMenuIDDisplayDisplayOnModeChange_A7876_UIValue
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876.Value; }
            set { this.dispMenuIDDisplayDisplayOnModeChange_A7876.Value = value; }
        }

        public bool DispMenuIDDisplayDisplayOnModeChange_A7876_Applicable
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876.Applicable; }
            set { this.dispMenuIDDisplayDisplayOnModeChange_A7876.Applicable = value; }
        }

        public bool DispMenuIDDisplayDisplayOnModeChange_A7876_Valid
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876.Valid; }
            set { this.dispMenuIDDisplayDisplayOnModeChange_A7876.Valid = value; }
        }

        public bool DispMenuIDDisplayDisplayOnModeChange_A7876_Visible
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876.Visible; }
            set { this.dispMenuIDDisplayDisplayOnModeChange_A7876.Visible = value; }
        }

        public bool DispMenuIDDisplayDisplayOnModeChange_A7876_Editable
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876.Editable; }
            set { this.dispMenuIDDisplayDisplayOnModeChange_A7876.Editable = value; }
        }

        /// <summary>
        /// Internal and read-only. The label comes from the resource string passed as uiName in
        /// Init, and no setter is offered here.
        /// </summary>
        internal string DispMenuIDDisplayDisplayOnModeChange_A7876_UILabel
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876.UIName; }
        }

        /// <summary>
        /// Static and dynamic hidden flags are two separate field properties and are set
        /// independently. These wrappers do not combine them with each other or with Visible.
        /// </summary>
        internal bool DispMenuIDDisplayDisplayOnModeChange_A7876_HiddenStatic
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876.HiddenStatic; }
            set { this.dispMenuIDDisplayDisplayOnModeChange_A7876.HiddenStatic = value; }
        }
        internal bool DispMenuIDDisplayDisplayOnModeChange_A7876_HiddenDynamic
        {
            get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876.HiddenDynamic; }
            set { this.dispMenuIDDisplayDisplayOnModeChange_A7876.HiddenDynamic = value; }
        }

        /// <summary>
        /// Per-field diff flag, read from the field's own _HasDiffs rather than from the
        /// section-level one.
        /// </summary>
        public bool DispMenuIDDisplayDisplayOnModeChange_A7876_HasDiffs { get { return this.dispMenuIDDisplayDisplayOnModeChange_A7876._HasDiffs; } }

        /// <summary>
        /// Same wrapper set as the mode-change flag, forwarding to the PTT flag field.
        /// </summary>
        public bool DispMenuIDDisplayDisplayOnPTT_A7878Value
        {
            get
            {
                return this.dispMenuIDDisplayDisplayOnPTT_A7878.Value;
            }
            set
            {
                this.dispMenuIDDisplayDisplayOnPTT_A7878.Value = value;
            }
        }

        /// <summary>
        /// Field object for the PTT flag, exposed so that other code can work with the field rather
        /// than with its bool.
        /// </summary>
        public AcpField<System.Boolean> DispMenuIDDisplayDisplayOnPTT_A7878
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878; }
        }

        public bool DispMenuIDDisplayDisplayOnPTT_A7878_UIValue
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878.Value; }
            set { this.dispMenuIDDisplayDisplayOnPTT_A7878.Value = value; }
        }

        public bool DispMenuIDDisplayDisplayOnPTT_A7878_Applicable
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878.Applicable; }
            set { this.dispMenuIDDisplayDisplayOnPTT_A7878.Applicable = value; }
        }

        public bool DispMenuIDDisplayDisplayOnPTT_A7878_Valid
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878.Valid; }
            set { this.dispMenuIDDisplayDisplayOnPTT_A7878.Valid = value; }
        }

        public bool DispMenuIDDisplayDisplayOnPTT_A7878_Visible
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878.Visible; }
            set { this.dispMenuIDDisplayDisplayOnPTT_A7878.Visible = value; }
        }

        public bool DispMenuIDDisplayDisplayOnPTT_A7878_Editable
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878.Editable; }
            set { this.dispMenuIDDisplayDisplayOnPTT_A7878.Editable = value; }
        }

        internal string DispMenuIDDisplayDisplayOnPTT_A7878_UILabel
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878.UIName; }
        }

        internal bool DispMenuIDDisplayDisplayOnPTT_A7878_HiddenStatic
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878.HiddenStatic; }
            set { this.dispMenuIDDisplayDisplayOnPTT_A7878.HiddenStatic = value; }
        }
        internal bool DispMenuIDDisplayDisplayOnPTT_A7878_HiddenDynamic
        {
            get { return this.dispMenuIDDisplayDisplayOnPTT_A7878.HiddenDynamic; }
            set { this.dispMenuIDDisplayDisplayOnPTT_A7878.HiddenDynamic = value; }
        }

        public bool DispMenuIDDisplayDisplayOnPTT_A7878_HasDiffs { get { return this.dispMenuIDDisplayDisplayOnPTT_A7878._HasDiffs; } }

        /// <summary>
        /// Same wrapper set again, forwarding to the receive flag field.
        /// </summary>
        public bool DispMenuIDDisplayDisplayOnReceive_A7880Value
        {
            get
            {
                return this.dispMenuIDDisplayDisplayOnReceive_A7880.Value;
            }
            set
            {
                this.dispMenuIDDisplayDisplayOnReceive_A7880.Value = value;
            }
        }

        public AcpField<System.Boolean> DispMenuIDDisplayDisplayOnReceive_A7880
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880; }
        }

        public bool DispMenuIDDisplayDisplayOnReceive_A7880_UIValue
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880.Value; }
            set { this.dispMenuIDDisplayDisplayOnReceive_A7880.Value = value; }
        }

        public bool DispMenuIDDisplayDisplayOnReceive_A7880_Applicable
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880.Applicable; }
            set { this.dispMenuIDDisplayDisplayOnReceive_A7880.Applicable = value; }
        }

        public bool DispMenuIDDisplayDisplayOnReceive_A7880_Valid
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880.Valid; }
            set { this.dispMenuIDDisplayDisplayOnReceive_A7880.Valid = value; }
        }

        public bool DispMenuIDDisplayDisplayOnReceive_A7880_Visible
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880.Visible; }
            set { this.dispMenuIDDisplayDisplayOnReceive_A7880.Visible = value; }
        }

        public bool DispMenuIDDisplayDisplayOnReceive_A7880_Editable
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880.Editable; }
            set { this.dispMenuIDDisplayDisplayOnReceive_A7880.Editable = value; }
        }

        internal string DispMenuIDDisplayDisplayOnReceive_A7880_UILabel
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880.UIName; }
        }

        internal bool DispMenuIDDisplayDisplayOnReceive_A7880_HiddenStatic
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880.HiddenStatic; }
            set { this.dispMenuIDDisplayDisplayOnReceive_A7880.HiddenStatic = value; }
        }
        internal bool DispMenuIDDisplayDisplayOnReceive_A7880_HiddenDynamic
        {
            get { return this.dispMenuIDDisplayDisplayOnReceive_A7880.HiddenDynamic; }
            set { this.dispMenuIDDisplayDisplayOnReceive_A7880.HiddenDynamic = value; }
        }

        public bool DispMenuIDDisplayDisplayOnReceive_A7880_HasDiffs { get { return this.dispMenuIDDisplayDisplayOnReceive_A7880._HasDiffs; } }

        /// <summary>
        /// Integer value of the end-of-voice timer. Init bounds it to 0..7 and gives it a default
        /// of 0.
        /// </summary>
        public int DispMenuIDDisplayEndOfVoiceTimerSec_A7973Value
        {
            get
            {
                return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Value;
            }
            set
            {
                this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Value = value;
            }
        }

        /// <summary>
        /// Raw range field object. Its Min, Max and StepSize are also reachable through the
        /// internal properties below.
        /// </summary>
        public AcpSimpleRangeField DispMenuIDDisplayEndOfVoiceTimerSec_A7973
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973; }
        }

        /// <summary>
        /// Unlike the boolean fields, the range field has a separate string UI value. That string
        /// is read and written through the field's own UIValue and is not converted here.
        /// </summary>
        public string DispMenuIDDisplayEndOfVoiceTimerSec_A7973_UIValue
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.UIValue; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.UIValue = value; }
        }

        /// <summary>
        /// Internal access to the range bounds. These write through to the field, so a caller can
        /// widen or narrow, after construction, the 0..7 range that Init set.
        /// </summary>
        internal int DispMenuIDDisplayEndOfVoiceTimerSec_A7973Min
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Min; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Min = value; }
        }

        internal int DispMenuIDDisplayEndOfVoiceTimerSec_A7973Max
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Max; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Max = value; }
        }

        /// <summary>
        /// Step maps to the field's StepSize property.
        /// </summary>
        internal int DispMenuIDDisplayEndOfVoiceTimerSec_A7973Step
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.StepSize; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.StepSize = value; }
        }

        /// <summary>
        /// This flag is not the only input to the field's applicability. SetConstraints also
        /// assigns a rule to the field's IsApplicable. The field is registered as a dependent of
        /// both the PTT ID list and a RadioWide location field.
        /// </summary>
        public bool DispMenuIDDisplayEndOfVoiceTimerSec_A7973_Applicable
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Applicable; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Applicable = value; }
        }

        public bool DispMenuIDDisplayEndOfVoiceTimerSec_A7973_Valid
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Valid; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Valid = value; }
        }

        public bool DispMenuIDDisplayEndOfVoiceTimerSec_A7973_Visible
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Visible; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Visible = value; }
        }

        public bool DispMenuIDDisplayEndOfVoiceTimerSec_A7973_Editable
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Editable; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.Editable = value; }
        }

        internal string DispMenuIDDisplayEndOfVoiceTimerSec_A7973_UILabel
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.UIName; }
        }

        internal bool DispMenuIDDisplayEndOfVoiceTimerSec_A7973_HiddenStatic
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.HiddenStatic; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.HiddenStatic = value; }
        }
        internal bool DispMenuIDDisplayEndOfVoiceTimerSec_A7973_HiddenDynamic
        {
            get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.HiddenDynamic; }
            set { this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.HiddenDynamic = value; }
        }

        public bool DispMenuIDDisplayEndOfVoiceTimerSec_A7973_HasDiffs { get { return this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973._HasDiffs; } }

        /// <summary>
        /// Integer value of the PTT ID display list. Init builds this as a sparse list field whose
        /// converter is made from two LOV tables, so the int Value and the string UIValue are
        /// separate views held by that field.
        /// </summary>
        public int DispMenuIDDisplayPTTIDDisplay_A8221Value
        {
            get
            {
                return this.dispMenuIDDisplayPTTIDDisplay_A8221.Value;
            }
            set
            {
                this.dispMenuIDDisplayPTTIDDisplay_A8221.Value = value;
            }
        }

        /// <summary>
        /// Declared as AcpListField while Init stores an AcpSparseLOVField in it. Callers therefore
        /// see only the list-field members through this property.
        /// </summary>
        public AcpListField DispMenuIDDisplayPTTIDDisplay_A8221
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221; }
        }

        /// <summary>
        /// String UI view of the list choice, forwarded to the sparse list field created in Init.
        /// </summary>
        public string DispMenuIDDisplayPTTIDDisplay_A8221_UIValue
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221.UIValue; }
            set { this.dispMenuIDDisplayPTTIDDisplay_A8221.UIValue = value; }
        }

        public bool DispMenuIDDisplayPTTIDDisplay_A8221_Applicable
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221.Applicable; }
            set { this.dispMenuIDDisplayPTTIDDisplay_A8221.Applicable = value; }
        }

        public bool DispMenuIDDisplayPTTIDDisplay_A8221_Valid
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221.Valid; }
            set { this.dispMenuIDDisplayPTTIDDisplay_A8221.Valid = value; }
        }

        public bool DispMenuIDDisplayPTTIDDisplay_A8221_Visible
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221.Visible; }
            set { this.dispMenuIDDisplayPTTIDDisplay_A8221.Visible = value; }
        }

        public bool DispMenuIDDisplayPTTIDDisplay_A8221_Editable
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221.Editable; }
            set { this.dispMenuIDDisplayPTTIDDisplay_A8221.Editable = value; }
        }

        internal string DispMenuIDDisplayPTTIDDisplay_A8221_UILabel
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221.UIName; }
        }

        internal bool DispMenuIDDisplayPTTIDDisplay_A8221_HiddenStatic
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221.HiddenStatic; }
            set { this.dispMenuIDDisplayPTTIDDisplay_A8221.HiddenStatic = value; }
        }
        internal bool DispMenuIDDisplayPTTIDDisplay_A8221_HiddenDynamic
        {
            get { return this.dispMenuIDDisplayPTTIDDisplay_A8221.HiddenDynamic; }
            set { this.dispMenuIDDisplayPTTIDDisplay_A8221.HiddenDynamic = value; }
        }

        /// <summary>
        /// Changes to this list field matter beyond itself. SetupDependencies registers both the
        /// timer and the prefix text-size field as its dependents.
        /// </summary>
        public bool DispMenuIDDisplayPTTIDDisplay_A8221_HasDiffs { get { return this.dispMenuIDDisplayPTTIDDisplay_A8221._HasDiffs; } }

        /// <summary>
        /// Prefix ID text size, with a default of 4 and bounds of 1..6 set by Init. Its
        /// applicability rule is set in SetConstraints.
        /// </summary>
        public int PrefixIDTextSize_A22465Value
        {
            get
            {
                return this.prefixIDTextSize_A22465.Value;
            }
            set
            {
                this.prefixIDTextSize_A22465.Value = value;
            }
        }

        /// <summary>
        /// Raw range field for the text size, the object the list field gets as a dependent in
        /// SetupDependencies.
        /// </summary>
        public AcpSimpleRangeField PrefixIDTextSize_A22465
        {
            get { return this.prefixIDTextSize_A22465; }
        }

        /// <summary>
        /// String UI view, passed straight to the range field's UIValue, the same as for the timer.
        /// </summary>
        public string PrefixIDTextSize_A22465_UIValue
        {
            get { return this.prefixIDTextSize_A22465.UIValue; }
            set { this.prefixIDTextSize_A22465.UIValue = value; }
        }

        /// <summary>
        /// Writing Min or Max here changes the field's live bounds. Raising Min to 5, for example,
        /// would leave the default of 4 below the range, and how the field treats that is left to
        /// AcpSimpleRangeField.
        /// </summary>
        internal int PrefixIDTextSize_A22465Min
        {
            get { return this.prefixIDTextSize_A22465.Min; }
            set { this.prefixIDTextSize_A22465.Min = value; }
        }

        internal int PrefixIDTextSize_A22465Max
        {
            get { return this.prefixIDTextSize_A22465.Max; }
            set { this.prefixIDTextSize_A22465.Max = value; }
        }

        internal int PrefixIDTextSize_A22465Step
        {
            get { return this.prefixIDTextSize_A22465.StepSize; }
            set { this.prefixIDTextSize_A22465.StepSize = value; }
        }

        public bool PrefixIDTextSize_A22465_Applicable
        {
            get { return this.prefixIDTextSize_A22465.Applicable; }
            set { this.prefixIDTextSize_A22465.Applicable = value; }
        }

        public bool PrefixIDTextSize_A22465_Valid
        {
            get { return this.prefixIDTextSize_A22465.Valid; }
            set { this.prefixIDTextSize_A22465.Valid = value; }
        }

        public bool PrefixIDTextSize_A22465_Visible
        {
            get { return this.prefixIDTextSize_A22465.Visible; }
            set { this.prefixIDTextSize_A22465.Visible = value; }
        }

        public bool PrefixIDTextSize_A22465_Editable
        {
            get { return this.prefixIDTextSize_A22465.Editable; }
            set { this.prefixIDTextSize_A22465.Editable = value; }
        }

        internal string PrefixIDTextSize_A22465_UILabel
        {
            get { return this.prefixIDTextSize_A22465.UIName; }
        }

        internal bool PrefixIDTextSize_A22465_HiddenStatic
        {
            get { return this.prefixIDTextSize_A22465.HiddenStatic; }
            set { this.prefixIDTextSize_A22465.HiddenStatic = value; }
        }
        internal bool PrefixIDTextSize_A22465_HiddenDynamic
        {
            get { return this.prefixIDTextSize_A22465.HiddenDynamic; }
            set { this.prefixIDTextSize_A22465.HiddenDynamic = value; }
        }

        public bool PrefixIDTextSize_A22465_HasDiffs { get { return this.prefixIDTextSize_A22465._HasDiffs; } }

        /// <summary>
        /// Looks up RadioWide on every read by taking the first entry of
        /// FeatureManager.GetFeature(2045), with no caching. If that entry is not a RadioWide, the
        /// "as" cast yields null, and the .Location access in SetupDependencies then throws.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get { return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
        }

        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset f = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                f = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return f;
        }

        /// <summary>
        /// Builds all six fields from scratch, replacing any existing field objects, and then sets
        /// the section's identity. Each field gets a default, this section as parent, its element
        /// name, a resource label, a user-view kind and a transfer order. The range fields also get
        /// explicit bounds and have hex display turned off.
        /// </summary>
        public override void Init()
        {
            #region Element: DispMenuIDDisplayDisplayOnModeChange_A7876 (TalkGroupDisplayOnModeChange)
            
            // The three flags start off (false) and use the UI-only user view.
            this.dispMenuIDDisplayDisplayOnModeChange_A7876 = new AcpField<bool>(
                defaultValue: false,
                parent: this,
                elementName: "DispMenuIDDisplayDisplayOnModeChange_A7876",
                uiName: AcgResources.ID_TALKGROUPDISPLAYONMODECHANGE);
            this.dispMenuIDDisplayDisplayOnModeChange_A7876.DifferentiatedUserView = DifferentiatedUserViewType.userView_UIOnly;
            // Transfer orders do not follow the declaration order: list 7, timer 8, PTT 12,
            // receive 13, mode change 14, text size 38, and the section itself 2. Keep these
            // numbers identical in both Init overloads.
            this.dispMenuIDDisplayDisplayOnModeChange_A7876.DataTransferOrder = 14;
            #endregion

            #region Element: DispMenuIDDisplayDisplayOnPTT_A7878 (TalkGroupDisplayOnPTT)
            
            this.dispMenuIDDisplayDisplayOnPTT_A7878 = new AcpField<bool>(
                defaultValue: false,
                parent: this,
                elementName: "DispMenuIDDisplayDisplayOnPTT_A7878",
                uiName: AcgResources.ID_TALKGROUPDISPLAYONPTT);
            this.dispMenuIDDisplayDisplayOnPTT_A7878.DifferentiatedUserView = DifferentiatedUserViewType.userView_UIOnly;
            this.dispMenuIDDisplayDisplayOnPTT_A7878.DataTransferOrder = 12;
            #endregion

            #region Element: DispMenuIDDisplayDisplayOnReceive_A7880 (TalkGroupDisplayOnReceive)
            
            this.dispMenuIDDisplayDisplayOnReceive_A7880 = new AcpField<bool>(
                defaultValue: false,
                parent: this,
                elementName: "DispMenuIDDisplayDisplayOnReceive_A7880",
                uiName: AcgResources.ID_TALKGROUPDISPLAYONRECEIVE);
            this.dispMenuIDDisplayDisplayOnReceive_A7880.DifferentiatedUserView = DifferentiatedUserViewType.userView_UIOnly;
            this.dispMenuIDDisplayDisplayOnReceive_A7880.DataTransferOrder = 13;
            #endregion

            #region Element: DispMenuIDDisplayEndOfVoiceTimerSec_A7973 (EndOfVoiceTimerSec)
            
            // The positional arguments are default 0, this section as parent, the element name,
            // the label, then the bounds 0 and 7. The default sits at the lower bound, so a
            // freshly built section starts with the timer at 0.
            this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973 = new AcpSimpleRangeField(
                0,
                this,
                "DispMenuIDDisplayEndOfVoiceTimerSec_A7973",
                AcgResources.ID_ENDOFVOICETIMERSEC,
                0,
                7,
                null,
                null,
                0,
                1);
            this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.DifferentiatedUserView = DifferentiatedUserViewType.userView_UIOnly;
            this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.DataTransferOrder = 8;
            // Hex display is switched off for both range fields.
            this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.ShowHexValue = false;
            #endregion

            #region Element: DispMenuIDDisplayPTTIDDisplay_A8221 (PTTIDDisplay)
            
            // Stored into the AcpListField-typed field. The converter pairs the index and id LOV
            // tables, and the display strings are passed separately as idLovStrs.
            this.dispMenuIDDisplayPTTIDDisplay_A8221 = new AcpSparseLOVField(
                defaultValue: 0,
                converter: new global::ConstraintHelper.SparseConverter(LOVs.indexDispMenuIDDisplayPTTIDDisplay_A8221LovStrs, LOVs.idDispMenuIDDisplayPTTIDDisplay_A8221LovStrs),
                parent: this,
                elementName: "DispMenuIDDisplayPTTIDDisplay_A8221",
                uiName: AcgResources.ID_PTTIDDISPLAY,
                idLovStrs: LOVs.DispMenuIDDisplayPTTIDDisplay_A8221LovStrs);
            // The list and the text-size field use the "other" user view, unlike the UI-only view
            // of the flags and the timer.
            this.dispMenuIDDisplayPTTIDDisplay_A8221.DifferentiatedUserView = DifferentiatedUserViewType.other;
            this.dispMenuIDDisplayPTTIDDisplay_A8221.DataTransferOrder = 7;
            #endregion

            #region Element: PrefixIDTextSize_A22465 (PrefixIDTextSize)
            
            // The default of 4 lies inside the 1..6 bounds that follow it.
            this.prefixIDTextSize_A22465 = new AcpSimpleRangeField(
                4,
                this,
                "PrefixIDTextSize_A22465",
                AcgResources.ID_PREFIXIDTEXTSIZE,
                1,
                6,
                null,
                null,
                0,
                1);
            this.prefixIDTextSize_A22465.DifferentiatedUserView = DifferentiatedUserViewType.other;
            this.prefixIDTextSize_A22465.DataTransferOrder = 38;
            this.prefixIDTextSize_A22465.ShowHexValue = false;
            #endregion

            // Section identity is set after the fields, on every call. The name "ID Display"
            // matches the Panel named in the field summaries.
            this.FeatureSectionName = "ID Display";
            this.Id = 10021;
            this.UIName = AcgResources.ID_IDDISPLAY;
            this.DataTransferOrder = 2;
        }

        /// <summary>
        /// For supporting drop operations
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            // Fields are rebuilt only while a drop is in progress and a field list is supplied. In
            // any other case only the section identity below is set. Each listed element name
            // rebuilds that one field, and fields whose names are absent keep their current
            // object. Matching uses exact, case-sensitive strings, so a name with other casing, or
            // an unknown name, rebuilds nothing.
            if (AppInfoManager.DropOperation)
            {
                if (producerFields != null)
                {
                    if (producerFields.Contains("DispMenuIDDisplayDisplayOnModeChange_A7876"))
                    {
                        // This path replaces the object the main Init created, so it must match
                        // that construction argument for argument. Otherwise a dropped field would
                        // come back with a different default, view or order.
                        this.dispMenuIDDisplayDisplayOnModeChange_A7876 = new AcpField<bool>(
                            defaultValue: false,
                            parent: this,
                            elementName: "DispMenuIDDisplayDisplayOnModeChange_A7876",
                            uiName: AcgResources.ID_TALKGROUPDISPLAYONMODECHANGE);
                        this.dispMenuIDDisplayDisplayOnModeChange_A7876.DifferentiatedUserView = DifferentiatedUserViewType.userView_UIOnly;
                        this.dispMenuIDDisplayDisplayOnModeChange_A7876.DataTransferOrder = 14;
                    }
                    if (producerFields.Contains("DispMenuIDDisplayDisplayOnPTT_A7878"))
                    {
                        this.dispMenuIDDisplayDisplayOnPTT_A7878 = new AcpField<bool>(
                            defaultValue: false,
                            parent: this,
                            elementName: "DispMenuIDDisplayDisplayOnPTT_A7878",
                            uiName: AcgResources.ID_TALKGROUPDISPLAYONPTT);
                        this.dispMenuIDDisplayDisplayOnPTT_A7878.DifferentiatedUserView = DifferentiatedUserViewType.userView_UIOnly;
                        this.dispMenuIDDisplayDisplayOnPTT_A7878.DataTransferOrder = 12;
                    }
                    if (producerFields.Contains("DispMenuIDDisplayDisplayOnReceive_A7880"))
                    {
                        this.dispMenuIDDisplayDisplayOnReceive_A7880 = new AcpField<bool>(
                            defaultValue: false,
                            parent: this,
                            elementName: "DispMenuIDDisplayDisplayOnReceive_A7880",
                            uiName: AcgResources.ID_TALKGROUPDISPLAYONRECEIVE);
                        this.dispMenuIDDisplayDisplayOnReceive_A7880.DifferentiatedUserView = DifferentiatedUserViewType.userView_UIOnly;
                        this.dispMenuIDDisplayDisplayOnReceive_A7880.DataTransferOrder = 13;
                    }
                    if (producerFields.Contains("DispMenuIDDisplayEndOfVoiceTimerSec_A7973"))
                    {
                        // As in the main Init, this call passes an explicit min and max, so the
                        // range is pinned to 0..7 on this path.
                        this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973 = new AcpSimpleRangeField(
                            0,
                            this,
                            "DispMenuIDDisplayEndOfVoiceTimerSec_A7973",
                            AcgResources.ID_ENDOFVOICETIMERSEC,
                            0,
                            7,
                            null,
                            null,
                            0,
                            1);
                        this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.DifferentiatedUserView = DifferentiatedUserViewType.userView_UIOnly;
                        this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.DataTransferOrder = 8;
                        this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.ShowHexValue = false;
                    }
                    if (producerFields.Contains("DispMenuIDDisplayPTTIDDisplay_A8221"))
                    {
                        // A new converter is built for the rebuilt list field as well, rather than
                        // reusing the previous field's converter.
                        this.dispMenuIDDisplayPTTIDDisplay_A8221 = new AcpSparseLOVField(
                            defaultValue: 0,
                            converter: new global::ConstraintHelper.SparseConverter(LOVs.indexDispMenuIDDisplayPTTIDDisplay_A8221LovStrs, LOVs.idDispMenuIDDisplayPTTIDDisplay_A8221LovStrs),
                            parent: this,
                            elementName: "DispMenuIDDisplayPTTIDDisplay_A8221",
                            uiName: AcgResources.ID_PTTIDDISPLAY,
                            idLovStrs: LOVs.DispMenuIDDisplayPTTIDDisplay_A8221LovStrs);
                        this.dispMenuIDDisplayPTTIDDisplay_A8221.DifferentiatedUserView = DifferentiatedUserViewType.other;
                        this.dispMenuIDDisplayPTTIDDisplay_A8221.DataTransferOrder = 7;
                    }
                    if (producerFields.Contains("PrefixIDTextSize_A22465"))
                    {
                        // As with the timer, the 1..6 range is passed here, as in the main Init.
                        this.prefixIDTextSize_A22465 = new AcpSimpleRangeField(
                            4,
                            this,
                            "PrefixIDTextSize_A22465",
                            AcgResources.ID_PREFIXIDTEXTSIZE,
                            1,
                            6,
                            null,
                            null,
                            0,
                            1);
                        this.prefixIDTextSize_A22465.DifferentiatedUserView = DifferentiatedUserViewType.other;
                        this.prefixIDTextSize_A22465.DataTransferOrder = 38;
                        this.prefixIDTextSize_A22465.ShowHexValue = false;
                    }
                }
            }

            // Runs whether or not any field was rebuilt. Even a call with a null list, or one made
            // outside a drop, leaves the section name, id, label and transfer order set.
            this.FeatureSectionName = "ID Display";
            this.Id = 10021;
            this.UIName = AcgResources.ID_IDDISPLAY;
            this.DataTransferOrder = 2;
        }

        /// <summary>
        /// Nothing is populated or dropped here. RadioWide is reached on demand through
        /// RefRadioWide instead.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Must run after Init, because it assigns rules to field objects that Init creates. Only
        /// the timer and the text-size field get an applicability rule here; the flags and the list
        /// get none.
        /// </summary>
        public override void SetConstraints()
        {
            // The timer's rule is a single constraint covering both the PTT ID setting and
            // peer-location display. This matches the two fields it is made dependent on in
            // SetupDependencies.
            this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973.IsApplicable = DisplayAndMenuConstraints.ConPTTIdOrDisplayPeerLocationIsEnabled;
            this.prefixIDTextSize_A22465.IsApplicable = DisplayAndMenuConstraints.ConIdDispIsEnabled;
        }

        /// <summary>
        /// Needs the fields from Init and a RefRadioWide that resolves. The timer is registered
        /// with two sources, the local PTT ID list and the RadioWide location field, so it is
        /// linked to a change in either. The text-size field depends only on the local list.
        /// </summary>
        public override void SetupDependencies()
        {
            this.dispMenuIDDisplayPTTIDDisplay_A8221.AddDependentObject(this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973);
            // The only place this class reaches into another section. RadioWide is resolved at
            // call time through FeatureManager.
            this.RefRadioWide.Location.RadWideLocationDisplayPeerLocation_42433.AddDependentObject(this.dispMenuIDDisplayEndOfVoiceTimerSec_A7973);
            this.dispMenuIDDisplayPTTIDDisplay_A8221.AddDependentObject(this.prefixIDTextSize_A22465);
        }
    }
}
